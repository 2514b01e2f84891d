/*
 * Collects a mobile number, a six-digit account number split over two boxes and a nine-digit
 * activation code split over three, then calls Server_Class.ActivateUser on a background thread
 * through an asynchronous delegate. Digit-only key filters and focus jumps at full length move the
 * user through the boxes, and the click handler rechecks every part before parsing. A busy flag in
 * BasicClass is set before either server call and cleared in the matching UI update method, and it
 * blocks a second call and closing the form while one runs. Both operations share the callback,
 * success and error fields, and each callback returns to the UI thread with Invoke before touching
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace win_app
{
    public class frmActivateUser_en : Form
    {
        /// <summary>
        /// Designer-created controls; InitializeComponent sets the text boxes' MaxLength to 8 for
        /// the mobile and 3 for each account and code part, which the length checks below rely on.
        /// </summary>
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.TextBox txtUAC1;
        internal System.Windows.Forms.TextBox txtU_Mobile;
        internal System.Windows.Forms.TextBox txtU_Account_Number1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList il_108X29;
        private System.Windows.Forms.TextBox txtUAC3;
        private System.Windows.Forms.TextBox txtUAC2;
        private System.Windows.Forms.LinkLabel lnkQueryActivationMessage;
        internal System.Windows.Forms.TextBox txtU_Account_Number2;

        /// <summary>
        /// InitializeComponent must run first, because every handler below reads or enables these
        /// controls.
        /// </summary>
        public frmActivateUser_en()
        {
            InitializeComponent();
        }

        #region " Class code "

        /// <summary>
        /// Activate delegate
        /// </summary>
        internal delegate bool ActivateDelegate(int U_Account_Number, int U_Activation_Code, long U_Mobile_Number, out string er);
        /// <summary>
        /// Kept in a field so Activate_Callback can call EndInvoke on the same delegate instance
        /// that started the call.
        /// </summary>
        ActivateDelegate ad = null;

        /// <summary>
        /// Asynchronous operation callback
        /// </summary>
        AsyncCallback cb = null;
        /// <summary>
        /// Result slots written on the worker thread by EndInvoke and read on the UI thread
        /// afterwards; both server operations reuse them, which works only because the busy flag
        /// allows one call at a time.
        /// </summary>
        bool _success = false;
        string _er = "";

        /// <summary>
        /// Activate user asynchronic method
        /// </summary>
        /// <param name="isr"></param>
        private void Activate_Callback(IAsyncResult isr)
        {
            //get results
            _success = ad.EndInvoke(out _er, isr);
            // The callback runs on a thread-pool thread, so the control updates are marshalled to
            // the UI thread; Invoke blocks this thread until Activate_UpdateInterface returns.
            MethodInvoker mi = new MethodInvoker(Activate_UpdateInterface);
            Invoke(mi);
        }
        
        /// <summary>
        /// After activate asynchronic operation
        /// </summary>
        private void Activate_UpdateInterface()
        {
            // Runs on the UI thread after a call ends or after btnActivate_Click catches an
            // exception, so it clears the busy flag and re-enables everything before looking at
            // the outcome.
            try
            {
                //remove busy.
                BasicClass._is_system_busy = false;

                pbWorking.Visible = false;
                txtU_Mobile.Enabled = true;
                txtU_Account_Number1.Enabled = true;
                txtU_Account_Number2.Enabled = true;
                txtUAC1.Enabled = true;
                txtUAC2.Enabled = true;
                txtUAC3.Enabled = true;
                btnActivate.Enabled = true;
                lnkQueryActivationMessage.Enabled = true;

                if (!_success)
                {
                    // Failures, including exceptions caught in btnActivate_Click, are counted for
                    // the life of the form; the third one, e.g. counts 1, 2, 3, ends the whole
                    // application after the error box closes.
                    FailedActivation += 1;

                    //show error
                    ErrorBox.Show("Activation failed", _er);
                    if (FailedActivation >= 3)
                        Application.Exit();
                    return;
                }

                MyMessageBox.Show("Activation success", "Activation success", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1);

                // Setting DialogResult to OK tells a caller that used ShowDialog that activation
                // succeeded; Close then passes through FormClosing, which lets it through because
                // the busy flag is already cleared.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exc)
            {
                _er = "Exception in frmActivateUser_en.Activate_UpdateInterface: " + exc.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        /// <summary>
        /// Lets through only digits, Enter ('\r') and Backspace (8); other characters are swallowed
        /// by setting Handled.
        /// </summary>
        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && txtU_Mobile.Text.Length == 8)
            {
                // Enter moves on only when all 8 digits are typed and the country-code label text
                // plus those digits passes the mobile check; otherwise focus stays here.
                if (BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {          
                    e.Handled = true;
                    txtU_Account_Number1.Focus();                    
                }
            }
        }

        /// <summary>
        /// Auto-advances as soon as the eighth digit makes a valid number, so Enter is not needed
        /// in normal typing.
        /// </summary>
        private void txtU_Mobile_TextChanged(object sender, EventArgs e)
        {
            if (txtU_Mobile.Text.Length == 8)
            {
                if (BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {
                    txtU_Account_Number1.Focus();
             
                }
            }
        }

        /// <summary>
        /// Same digit filter as the mobile box; Enter with 3 digits moves to the second account
        /// part without further checking.
        /// </summary>
        private void txtU_Account_Number1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && txtU_Account_Number1.Text.Length == 3)
            {
                e.Handled = true;
                txtU_Account_Number2.Focus();
            }
        }

        /// <summary>
        /// Enter leaves this box only when both three-digit parts together form an account number
        /// that BasicClass accepts.
        /// </summary>
        private void txtU_Account_Number2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && txtU_Account_Number2.Text.Length == 3)
            {
                string s = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                if (BasicClass.Is_Valid_User_Account_Number(s))
                {
                    e.Handled = true;
                    txtUAC1.Focus();
                }
            }
        }

        /// <summary>
        /// Jumps to the second part on the third digit; MaxLength 3 keeps the length from going
        /// past it.
        /// </summary>
        private void txtU_Account_Number1_TextChanged(object sender, EventArgs e)
        {
            if (txtU_Account_Number1.Text.Length == 3)
            {
                txtU_Account_Number2.Focus();
            }
        }

        private void txtU_Account_Number2_TextChanged(object sender, EventArgs e)
        {
            // The first part is rechecked too, since focus can reach this box by mouse or Tab
            // while the first part is still short.
            if (txtU_Account_Number1.Text.Length == 3 && txtU_Account_Number2.Text.Length == 3)
            {
                string s = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                if (BasicClass.Is_Valid_User_Account_Number(s))
                {
                    txtUAC1.Focus();
                }
            }
        }

        /// <summary>
        /// Validates in field order and stops at the first bad part, showing a message and focusing
        /// that box; only after every check passes does it lock the form and start the server call.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                //check is busy
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // The label text is prepended, so the number checked and parsed carries the
                // country code as well as the 8 typed digits.
                string s1 = lblCountryCode.Text + txtU_Mobile.Text;

                //check mobile
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(s1))
                {
                    MyMessageBox.Show("Check your mobile number.");
                    txtU_Mobile.Focus();
                    return;
                }

                // Parsed as long because the combined value has 11 digits, which is above the int
                // maximum of 2,147,483,647.
                long U_Mobile_Number = long.Parse(s1);

                //check account number
                if (txtU_Account_Number1.Text.Length != 3)
                {
                    MyMessageBox.Show("Check your account number.");
                    txtU_Account_Number1.Focus();
                    return;
                }
                if (txtU_Account_Number2.Text.Length != 3)
                {
                    MyMessageBox.Show("Check your account number.");
                    txtU_Account_Number2.Focus();
                    return;
                }

                string s3 = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                if (!BasicClass.Is_Valid_User_Account_Number(s3))
                {
                    MyMessageBox.Show("Check your account number.");
                    txtU_Account_Number1.Focus();
                    return;
                }
                // Six digits fit in int: the largest, 999999, is far below the int maximum.
                int U_Account_Number = int.Parse(s3);

                //check activation code
                if (txtUAC1.Text.Length != 3)
                {
                    MyMessageBox.Show("Check your activation code.");
                    txtUAC1.Focus();
                    return;
                }
                if (txtUAC2.Text.Length != 3)
                {
                    MyMessageBox.Show("Check your activation code.");
                    txtUAC2.Focus();
                    return;
                }
                if (txtUAC3.Text.Length != 3)
                {
                    MyMessageBox.Show("Check your activation code.");
                    txtUAC3.Focus();
                    return;
                }
                string s4 = txtUAC1.Text + txtUAC2.Text + txtUAC3.Text;
                if (!BasicClass.Is_Valid_User_Activation_Code(s4))
                {
                    MyMessageBox.Show("Check your activation code.");
                    return;
                }
                // Nine digits still fit in int: 999,999,999 is below 2,147,483,647, so a tenth
                // digit could not be parsed here.
                int U_Activation_Code = int.Parse(s4);

                //start                 
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;

                txtU_Mobile.Enabled = false;
                txtU_Account_Number1.Enabled = false;
                txtU_Account_Number2.Enabled = false;
                txtUAC1.Enabled = false;
                txtUAC2.Enabled = false;
                txtUAC3.Enabled = false;
                btnActivate.Enabled = false;
                lnkQueryActivationMessage.Enabled = false;

                // Repaints now so the disabled boxes and the working image show before the message
                // loop runs again.
                this.Refresh();

                ad = new ActivateDelegate(Server_Class.ActivateUser);
                cb = new AsyncCallback(Activate_Callback);
                //start
                ad.BeginInvoke(U_Account_Number, U_Activation_Code, U_Mobile_Number, out _er, cb, null);

                this.Refresh();
            }
            catch (Exception exc)
            {
                // An exception anywhere above is routed through the normal failure path, so it
                // re-enables the form, shows the error box and counts toward the three-failure
                // exit.
                _success = false;
                _er = "Exception in frmActivateUser_en.btnActivate_Click: " + exc.Message;
                BasicClass.WriteToLog(_er);
                Activate_UpdateInterface();
            }
        }

        private void txtU_Account_Number_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }

        /// <summary>
        /// Image 0 of il_108X29 is the normal picture and image 1 the hover picture, so the button
        /// shows normal while pressed or outside and hover while the pointer rests on it.
        /// </summary>
        private void btnActivate_MouseDown(object sender, MouseEventArgs e)
        {
            btnActivate.ImageIndex = 0;
        }

        private void btnActivate_MouseEnter(object sender, EventArgs e)
        {
            btnActivate.ImageIndex = 1;
        }

        private void btnActivate_MouseLeave(object sender, EventArgs e)
        {
            btnActivate.ImageIndex = 0;
        }

        private void btnActivate_MouseUp(object sender, MouseEventArgs e)
        {
            btnActivate.ImageIndex = 1;
        }

        /// <summary>
        /// The three code boxes only filter keys here; moving on is left to their TextChanged
        /// handlers, so Enter does nothing special in them.
        /// </summary>
        private void txtUAC1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }           
        }

        private void txtUAC1_TextChanged(object sender, EventArgs e)
        {
            if (txtUAC1.Text.Length == 3)
            {
                txtUAC2.Focus();
            }
        }

        private void txtUAC2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }           
        }

        private void txtUAC2_TextChanged(object sender, EventArgs e)
        {
            if (txtUAC2.Text.Length == 3)
            {
                txtUAC3.Focus();
            }
        }

        private void txtUAC3_KeyPress(object sender, KeyPressEventArgs e)
        {
            //bloc non number chars
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }           
        }

        /// <summary>
        /// The last part sends focus to the button only when all nine digits pass the
        /// activation-code check, so Enter or Space can then trigger it.
        /// </summary>
        private void txtUAC3_TextChanged(object sender, EventArgs e)
        {
            if (txtUAC3.Text.Length == 3)
            {
                
                string s = txtUAC1.Text + txtUAC2.Text + txtUAC3.Text;
                if (BasicClass.Is_Valid_User_Activation_Code(s))
                {
                    btnActivate.Focus();
                }
            }
        }

        #region " Activation Message query"

        /// <summary>
        /// Check status delegate
        /// </summary>
        internal delegate bool QueryActivationMessageDelegate(int U_Parent_Code, long U_Mobile_Number, out byte Msg_Staus, out string er);
        /// <summary>
        /// Held for QueryActivationMessage_Callback to call EndInvoke on the same instance.
        /// </summary>
        QueryActivationMessageDelegate qd = null;
        /// <summary>
        /// Status code returned by the server query; it is written only through EndInvoke and read
        /// in QueryActivationMessage_UpdateInterface.
        /// </summary>
        byte _message_status = 0;

        /// <summary>
        /// Needs only a valid mobile number, not the account or code fields, and uses the same busy
        /// flag and control locking as activation.
        /// </summary>
        private void lnkQueryActivationMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                //check is busy
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                string s1 = lblCountryCode.Text + txtU_Mobile.Text;
                //check mobile
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(s1))
                {
                    MyMessageBox.Show("Check your mobile number.");
                    txtU_Mobile.Focus();
                    return;
                }

                long U_Mobile_Number = long.Parse(s1);

                //start                 
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;

                txtU_Mobile.Enabled = false;
                txtU_Account_Number1.Enabled = false;
                txtU_Account_Number2.Enabled = false;
                txtUAC1.Enabled = false;
                txtUAC2.Enabled = false;
                txtUAC3.Enabled = false;
                btnActivate.Enabled = false;
                lnkQueryActivationMessage.Enabled = false;

                this.Refresh();

                qd = new QueryActivationMessageDelegate(Server_Class.QueryActivationMessage);
                // cb is shared with activation and simply replaced here; the busy flag keeps the
                // two callbacks from being pending together.
                cb = new AsyncCallback(QueryActivationMessage_Callback);
                //start
                qd.BeginInvoke(0, U_Mobile_Number, out _message_status, out _er, cb, null);

                this.Refresh();
            }
            catch (Exception exc)
            {
                _success = false;
                _er = "Exception in frmActivateUser_en.lnkQueryActivationMessage_LinkClicked: " + exc.Message;
                BasicClass.WriteToLog(_er);
                QueryActivationMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; the status and error outs are filled by EndInvoke before
        /// the UI update is marshalled with Invoke.
        /// </summary>
        private void QueryActivationMessage_Callback(IAsyncResult isr)
        {
            //get results
            _success = qd.EndInvoke(out _message_status, out _er, isr);
            MethodInvoker mi = new MethodInvoker(QueryActivationMessage_UpdateInterface);
            Invoke(mi);
        }

        /// <summary>
        /// Unlike activation, a failed query is not counted and never closes the form or the
        /// application.
        /// </summary>
        private void QueryActivationMessage_UpdateInterface()
        {
            try
            {
                //remove busy.
                BasicClass._is_system_busy = false;

                pbWorking.Visible = false;
                txtU_Mobile.Enabled = true;
                txtU_Account_Number1.Enabled = true;
                txtU_Account_Number2.Enabled = true;
                txtUAC1.Enabled = true;
                txtUAC2.Enabled = true;
                txtUAC3.Enabled = true;
                btnActivate.Enabled = true;
                lnkQueryActivationMessage.Enabled = true;

                if (!_success)
                {
                    //show error                    
                    ErrorBox.Show("Query activation SMS status failed.", _er);
                    return;
                }

                // Status 5 gets a fixed warning listing reasons the message could not be
                // delivered; any other value is turned into text by MessageStatus.GetStatus.
                if (_message_status == 5)
                {
                    string z = "The system cannot send activation code to your mobile because one of the following errors" + "\r\n";
                    z += "1 - Your mobile register in sum service that blocking incoming info SMS." + "\r\n";
                    z += "2 - Your mobile blocked or rejected by operator." + "\r\n";
                    z += "3 - Your mobile working by card system that out of validity period." + "\r\n";
                    z += "If you have another mobile please use it to register new account.";
                    MyMessageBox.Show(z, "Sorry: Sending activation SMS failed", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MyMessageBox.Show("Activation SMS status is:" + "\r\n" + MessageStatus.GetStatus(_message_status), "Activation SMS status", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception exc)
            {
                _er = "Exception in frmActivateUser_en.Activate_UpdateInterface: " + exc.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion              

        /// <summary>
        /// Cancels every close, including the window's close button, while a server call is
        /// running, so the callback never invokes onto a disposed form.
        /// </summary>
        private void frmActivateUser_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            //check is busy
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each Ctrl shortcut calls the matching TextBox method directly; pasted text does not pass
        /// through the KeyPress digit filter.
        /// </summary>
        private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Mobile.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtU_Mobile.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtU_Mobile.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Mobile.Cut();
        }

        private void txtU_Account_Number1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Account_Number1.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtU_Account_Number1.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtU_Account_Number1.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Account_Number1.Cut();
        }

        private void txtU_Account_Number2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Account_Number2.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtU_Account_Number2.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtU_Account_Number2.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Account_Number2.Cut();
        }

        private void txtUAC1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtUAC1.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtUAC1.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtUAC1.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtUAC1.Cut();
        }

        private void txtUAC2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtUAC2.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtUAC2.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtUAC2.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtUAC2.Cut();
        }

        private void txtUAC3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtUAC3.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtUAC3.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtUAC3.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtUAC3.Cut();
        }
        /// <summary>
        /// Per-form count of failed activations read in Activate_UpdateInterface; it starts at zero
        /// for each new form instance.
        /// </summary>
        int FailedActivation = 0;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container that owns the image list when the form itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, hooks every handler above to its event and sets the tab order
        /// mobile, account parts, code parts, button, link, which matches the order of the
        /// automatic focus jumps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivateUser_en));
            this.btnActivate = new System.Windows.Forms.Button();
            this.il_108X29 = new System.Windows.Forms.ImageList(this.components);
            this.txtU_Mobile = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.txtU_Account_Number1 = new System.Windows.Forms.TextBox();
            this.txtUAC1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtU_Account_Number2 = new System.Windows.Forms.TextBox();
            this.lnkQueryActivationMessage = new System.Windows.Forms.LinkLabel();
            this.txtUAC3 = new System.Windows.Forms.TextBox();
            this.txtUAC2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnActivate
            // 
            this.btnActivate.BackColor = System.Drawing.Color.Transparent;
            this.btnActivate.FlatAppearance.BorderSize = 0;
            this.btnActivate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnActivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivate.ForeColor = System.Drawing.Color.Transparent;
            this.btnActivate.ImageIndex = 0;
            this.btnActivate.ImageList = this.il_108X29;
            this.btnActivate.Location = new System.Drawing.Point(319, 193);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(121, 32);
            this.btnActivate.TabIndex = 6;
            this.btnActivate.UseVisualStyleBackColor = false;
            this.btnActivate.MouseLeave += new System.EventHandler(this.btnActivate_MouseLeave);
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            this.btnActivate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnActivate_MouseDown);
            this.btnActivate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnActivate_MouseUp);
            this.btnActivate.MouseEnter += new System.EventHandler(this.btnActivate_MouseEnter);
            // 
            // il_108X29
            // 
            this.il_108X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_108X29.ImageStream")));
            this.il_108X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_108X29.Images.SetKeyName(0, "ACTIVATENORM.png");
            this.il_108X29.Images.SetKeyName(1, "ACTIVATE-OVER.png");
            // 
            // txtU_Mobile
            // 
            this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Mobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtU_Mobile.Location = new System.Drawing.Point(206, 79);
            this.txtU_Mobile.MaxLength = 8;
            this.txtU_Mobile.Name = "txtU_Mobile";
            this.txtU_Mobile.Size = new System.Drawing.Size(93, 22);
            this.txtU_Mobile.TabIndex = 0;
            this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Mobile.TextChanged += new System.EventHandler(this.txtU_Mobile_TextChanged);
            this.txtU_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Mobile_KeyDown);
            this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCountryCode.Location = new System.Drawing.Point(152, 81);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(36, 17);
            this.lblCountryCode.TabIndex = 8;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbWorking
            // 
            this.pbWorking.BackColor = System.Drawing.Color.Transparent;
            this.pbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWorking.ErrorImage = null;
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.InitialImage = null;
            this.pbWorking.Location = new System.Drawing.Point(267, 194);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(35, 35);
            this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWorking.TabIndex = 34;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // txtU_Account_Number1
            // 
            this.txtU_Account_Number1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Account_Number1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtU_Account_Number1.Location = new System.Drawing.Point(150, 114);
            this.txtU_Account_Number1.MaxLength = 3;
            this.txtU_Account_Number1.Name = "txtU_Account_Number1";
            this.txtU_Account_Number1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Account_Number1.Size = new System.Drawing.Size(38, 22);
            this.txtU_Account_Number1.TabIndex = 1;
            this.txtU_Account_Number1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Account_Number1.TextChanged += new System.EventHandler(this.txtU_Account_Number1_TextChanged);
            this.txtU_Account_Number1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number1_KeyDown);
            this.txtU_Account_Number1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number1_KeyPress);
            // 
            // txtUAC1
            // 
            this.txtUAC1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUAC1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtUAC1.Location = new System.Drawing.Point(150, 153);
            this.txtUAC1.MaxLength = 3;
            this.txtUAC1.Name = "txtUAC1";
            this.txtUAC1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUAC1.Size = new System.Drawing.Size(38, 22);
            this.txtUAC1.TabIndex = 3;
            this.txtUAC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUAC1.TextChanged += new System.EventHandler(this.txtUAC1_TextChanged);
            this.txtUAC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC1_KeyDown);
            this.txtUAC1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC1_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.txtU_Account_Number2);
            this.panel1.Controls.Add(this.lnkQueryActivationMessage);
            this.panel1.Controls.Add(this.txtUAC3);
            this.panel1.Controls.Add(this.txtUAC2);
            this.panel1.Controls.Add(this.txtU_Account_Number1);
            this.panel1.Controls.Add(this.txtUAC1);
            this.panel1.Controls.Add(this.btnActivate);
            this.panel1.Controls.Add(this.txtU_Mobile);
            this.panel1.Controls.Add(this.pbWorking);
            this.panel1.Controls.Add(this.lblCountryCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(466, 271);
            this.panel1.TabIndex = 0;
            // 
            // txtU_Account_Number2
            // 
            this.txtU_Account_Number2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Account_Number2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtU_Account_Number2.Location = new System.Drawing.Point(206, 114);
            this.txtU_Account_Number2.MaxLength = 3;
            this.txtU_Account_Number2.Name = "txtU_Account_Number2";
            this.txtU_Account_Number2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Account_Number2.Size = new System.Drawing.Size(38, 22);
            this.txtU_Account_Number2.TabIndex = 2;
            this.txtU_Account_Number2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Account_Number2.TextChanged += new System.EventHandler(this.txtU_Account_Number2_TextChanged);
            this.txtU_Account_Number2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number2_KeyDown);
            this.txtU_Account_Number2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number2_KeyPress);
            // 
            // lnkQueryActivationMessage
            // 
            this.lnkQueryActivationMessage.AutoSize = true;
            this.lnkQueryActivationMessage.BackColor = System.Drawing.Color.Transparent;
            this.lnkQueryActivationMessage.DisabledLinkColor = System.Drawing.Color.Gray;
            this.lnkQueryActivationMessage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkQueryActivationMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lnkQueryActivationMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkQueryActivationMessage.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkQueryActivationMessage.Location = new System.Drawing.Point(35, 207);
            this.lnkQueryActivationMessage.Name = "lnkQueryActivationMessage";
            this.lnkQueryActivationMessage.Size = new System.Drawing.Size(205, 15);
            this.lnkQueryActivationMessage.TabIndex = 7;
            this.lnkQueryActivationMessage.TabStop = true;
            this.lnkQueryActivationMessage.Text = "Query status for activation message ";
            this.lnkQueryActivationMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQueryActivationMessage_LinkClicked);
            // 
            // txtUAC3
            // 
            this.txtUAC3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUAC3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtUAC3.Location = new System.Drawing.Point(261, 153);
            this.txtUAC3.MaxLength = 3;
            this.txtUAC3.Name = "txtUAC3";
            this.txtUAC3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUAC3.Size = new System.Drawing.Size(38, 22);
            this.txtUAC3.TabIndex = 5;
            this.txtUAC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUAC3.TextChanged += new System.EventHandler(this.txtUAC3_TextChanged);
            this.txtUAC3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC3_KeyDown);
            this.txtUAC3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC3_KeyPress);
            // 
            // txtUAC2
            // 
            this.txtUAC2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUAC2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtUAC2.Location = new System.Drawing.Point(206, 153);
            this.txtUAC2.MaxLength = 3;
            this.txtUAC2.Name = "txtUAC2";
            this.txtUAC2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUAC2.Size = new System.Drawing.Size(38, 22);
            this.txtUAC2.TabIndex = 4;
            this.txtUAC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUAC2.TextChanged += new System.EventHandler(this.txtUAC2_TextChanged);
            this.txtUAC2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC2_KeyDown);
            this.txtUAC2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC2_KeyPress);
            // 
            // frmActivateUser_en
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 271);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(290, 198);
            this.Name = "frmActivateUser_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmActivateUser_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
