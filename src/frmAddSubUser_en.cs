/*
 * Dialog that registers a sub user under the current user. It loads states, areas and
 * nationalities from the server on a background thread, binds them to combo boxes, checks the
 * typed details, and sends them to Server_Class.AddSubUser in a second background run. Both server
 * calls follow one chain: a Shown or Click handler sets BasicClass._is_system_busy and starts a
 * VoidDelegate with BeginInvoke. The worker method stores its outcome in _success and _er, and the
 * AsyncCallback ends the call and moves to the UI thread with Invoke. An UpdateInterface method
 * then clears the flag and shows the result. While the flag is set, Cancel, Register and closing
 * the form are refused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace win_app
{
    class frmAddSubUser_en : System.Windows.Forms.Form
    {
        System.Windows.Forms.PictureBox pbRegister;
        /// <summary>
        /// The three binding sources below and oRIGINATORSBindingSource each point at one table of
        /// helperDataSet, so filling those tables fills the combo boxes bound to them.
        /// </summary>
        System.Windows.Forms.BindingSource nATIONALITIESDATABindingSource;
        HDS_AddSubUser helperDataSet;
        System.Windows.Forms.BindingSource sTATESDATABindingSource;
        System.Windows.Forms.BindingSource aREASDATABindingSource;
        System.Windows.Forms.Label lblLoading;
        System.Windows.Forms.TextBox txtU_FullName;
        System.Windows.Forms.ComboBox cmbU_State_Name;
        System.Windows.Forms.RadioButton rdoFeMaleU_Gender;
        System.Windows.Forms.ComboBox cmbU_Area_Name;
        System.Windows.Forms.RadioButton rdoMaleU_Gender;
        System.Windows.Forms.TextBox txtU_Address;
        System.Windows.Forms.ComboBox cmbU_Nationality;
        System.Windows.Forms.TextBox txtU_Email;
        System.Windows.Forms.TextBox txtU_ID_Number;
        System.Windows.Forms.Label lblCountryCode;
        internal System.Windows.Forms.TextBox txtU_Mobile;
        System.Windows.Forms.ComboBox cmbSender;
        System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.ToolTip ttGenera;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.RadioButton rdoCant_Own_DB;
        System.Windows.Forms.RadioButton rdoCan_Own_DB;
        System.Windows.Forms.Button btnRegister;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.ImageList ilRegister;
        System.Windows.Forms.ImageList ilCancel;
        private System.Windows.Forms.Panel pnlLoading;




        /// <summary>
        /// Outcome of the latest background call, written on the worker thread and read on the UI
        /// thread only after Invoke has marshalled back, so the two never run together.
        /// </summary>
        string _er = "";
        bool _success = true;
        /// <summary>
        /// Kept in fields because the callback must call EndInvoke on the same delegate instance
        /// that BeginInvoke started.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;


        /// <summary>
        /// Set in the constructor when the form must not be used; the Shown handler reads it and
        /// closes the form before any loading starts.
        /// </summary>
        bool CloseMe = false;

        /// <summary>
        /// Copies of the form's inputs taken on the UI thread in btnRegister_Click, so
        /// RegisterNewUser can read them on the worker thread without touching controls.
        /// </summary>
        int Originator_Id = 0;
        string Nationality_Name = "";
        string State_Name = "";
        string Area_Name = "";
        long Mobile_Number = 0;
        bool Can_Own_DB = true;
        string Gender = "M";
        string ID_Number = "";
        string Full_Name = "";
        string Address = "";
        string Email = "";


        /// <summary>
        /// Runs the two preconditions before the form appears: a user whose Parent_Code is above
        /// zero is refused, and so is an empty sender list, which btnRegister_Click needs because
        /// it casts cmbSender.SelectedValue.
        /// </summary>
        internal frmAddSubUser_en()
        {
            InitializeComponent();
            if (BasicClass.CurrentUser.Parent_Code > 0)
            {
                MyMessageBox.Show("Current user cannot perform this operation.");
                CloseMe = true;

            }
            // Load Sender
            BasicClass.FillSenderTable(this.helperDataSet.ORIGINATORS);
            // FillSenderTable fills the ORIGINATORS table that cmbSender is bound to through
            // oRIGINATORSBindingSource.
            if (this.helperDataSet.ORIGINATORS.Count < 1)
            {
                MyMessageBox.Show("Internal system error");
                CloseMe = true;
            }

        }


        /// <summary>
        /// Starts the first background load once the form is on screen; pnlLoading and both buttons
        /// stay disabled from the designer until UpdateInterface_LoadBasicData enables them.
        /// </summary>
        private void frmAddSubUser_en_Shown(object sender, EventArgs e)
        {

            try
            {
                if (CloseMe)
                {
                    // The busy flag is not yet set at this point, so AddUserForm_ar_FormClosing
                    // lets this close go through.
                    this.DialogResult = DialogResult.Cancel; this.Close();
                    return;
                }
                BasicClass._is_system_busy = true;
                this.pbRegister.Visible = true;
                // Unbinding the combo boxes keeps them detached while the worker thread fills the
                // tables behind their binding sources; they are rebound on the UI thread after the
                // load.
                this.cmbU_Nationality.DataSource = null;
                this.cmbU_Area_Name.DataSource = null;
                this.cmbU_State_Name.DataSource = null;
                _delegate = new VoidDelegate(LoadBasicData);
                _callback = new AsyncCallback(CallBack_LoadBasicData);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                // If starting the load fails, the UI update is called directly, already on the UI
                // thread, so it clears the busy flag and closes the form with the error.
                _success = false;
                _er = "Exception in frmAddSubUser_en.frmAddSubUser_en_Shown: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateInterface_LoadBasicData();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through BeginInvoke; GetBasicDataForRegistration fills the
        /// states, areas and nationalities tables and reports failure through its return value and
        /// out message.
        /// </summary>
        private void LoadBasicData()
        {
            try
            {
                _success = Server_Class.GetBasicDataForRegistration(this.helperDataSet.STATES_DATA,
                    this.helperDataSet.AREAS_DATA, this.helperDataSet.NATIONALITIES_DATA, out _er);

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddSubUser_en.LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Called on the worker thread when LoadBasicData ends; EndInvoke finishes the async call,
        /// and Invoke blocks until the UI update has run on the form's thread.
        /// </summary>
        private void CallBack_LoadBasicData(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                System.Windows.Forms.MethodInvoker MI = new System.Windows.Forms.MethodInvoker(this.UpdateInterface_LoadBasicData);
                this.Invoke(MI);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddSubUser_en.CallBack_LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateInterface_LoadBasicData()
        {
            string er;
            try
            {

                // The flag is cleared before the failure branch so the Close below is not
                // cancelled by the FormClosing handler.
                BasicClass._is_system_busy = false;
                this.pnlLoading.Enabled = true;
                this.pbRegister.Visible = false;
                this.lblLoading.Text = "";
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;
                if (!_success)
                {
                    ErrorBox.Show("Loading data error", _er);
                    this.DialogResult = DialogResult.Cancel; this.Close();
                    return;
                }
                // Rebinding uses the English name columns (the designer binds the Arabic *_A_Name
                // columns); ValueMember gives each item its id.
                this.cmbU_Nationality.DataSource = nATIONALITIESDATABindingSource;
                this.cmbU_Nationality.DisplayMember = "Nationality_E_Name";
                this.cmbU_Nationality.ValueMember = "Nationality_Id";

                this.cmbU_State_Name.DataSource = sTATESDATABindingSource;
                this.cmbU_State_Name.DisplayMember = "State_E_Name";
                this.cmbU_State_Name.ValueMember = "State_Id";

                this.cmbU_Area_Name.DataSource = aREASDATABindingSource;
                this.cmbU_Area_Name.DisplayMember = "Area_E_Name";
                // Only the area combo's Text is read when registering, so its ValueMember does not
                // reach the server.
                this.cmbU_Area_Name.ValueMember = "State_Id";

                this.txtU_FullName.Focus();
            }
            catch (Exception ex)
            {
                er = "Exception in frmAddSubUser_en.UpdateInterface_LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the field at fault and returns without starting any server call.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // The mobile is checked as the full number with the country code from
                // lblCountryCode, for example "965" plus "12345678".
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(this.lblCountryCode.Text + this.txtU_Mobile.Text))
                {
                    MyMessageBox.Show("Check mobile number.");
                    this.txtU_Mobile.Focus();
                    return;
                }
                if (!BasicClass.Is_Valid_Kuwaiti_ID(this.txtU_ID_Number.Text))
                {
                    MyMessageBox.Show("Check civil ID number.");
                    this.txtU_ID_Number.Focus();
                    return;
                }
                // The trimmed length counts, so "  Ali Khan " gives 8 characters and is rejected.
                if (this.txtU_FullName.Text.Trim().Length < 10)
                {
                    MyMessageBox.Show("Full name must be at least 10 characters.");
                    this.txtU_FullName.Focus();
                    return;
                }
                // E-mail is optional; an empty box skips both checks, and a filled one must pass
                // the English-text check and then the e-mail format check.
                if (this.txtU_Email.Text.Length > 0)
                {
                    if (!BasicClass.Is_Valid_English_Text(this.txtU_Email.Text))
                    {
                        MyMessageBox.Show("Check E-mail.");
                        this.txtU_Email.Focus();
                        return;
                    }
                    if (!BasicClass.Is_Valid_Email(this.txtU_Email.Text))
                    {
                        MyMessageBox.Show("Check E-mail.");
                        this.txtU_Email.Focus();
                        return;
                    }
                }
                // The area combo is not a drop-down list, so a typed area is accepted if its text
                // is 3 to 50 characters long.
                if (this.cmbU_Area_Name.Text.Length < 3 || this.cmbU_Area_Name.Text.Length > 50)
                {
                    MyMessageBox.Show("Select or write area.");
                    this.cmbU_Area_Name.Focus();
                    return;
                }

                // Unboxing to int needs a selected sender whose Originator_Id value is an int; a
                // null SelectedValue throws here and the catch below reports it.
                Originator_Id = (int)cmbSender.SelectedValue;
                Nationality_Name = cmbU_Nationality.Text;
                State_Name = cmbU_State_Name.Text;
                Area_Name = cmbU_Area_Name.Text;
                // The country code label and the mobile digits form one number. For example, "965"
                // + "12345678" gives 96512345678, which fits in a long. Is_Valid_Kuwaiti_Mobile
                // has already checked the same string above.
                Mobile_Number = long.Parse(this.lblCountryCode.Text + this.txtU_Mobile.Text);
                Can_Own_DB = this.rdoCan_Own_DB.Checked;
                Gender = this.rdoMaleU_Gender.Checked ? "M" : "F";
                ID_Number = this.txtU_ID_Number.Text.Trim();
                Full_Name = this.txtU_FullName.Text.Trim();
                Address = this.txtU_Address.Text.Trim();
                Email = this.txtU_Email.Text;
                

                // The flag and disabled buttons are set before BeginInvoke, so Cancel, Register
                // and closing are all blocked for the whole server call.
                BasicClass._is_system_busy = true;
                _success = true;
                this.pbRegister.Visible = true;
                this.btnRegister.Enabled = false;
                this.btnCancel.Enabled = false;

                _delegate = new VoidDelegate(RegisterNewUser);
                _callback = new AsyncCallback(CallBack_RegisterNewUser);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                // An exception here happens on the UI thread, so the UI update runs directly to
                // clear the busy flag and show the error.
                _success = false;
                _er = "Exception in frmAddSubUser_en.btnRegister_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateInterface_RegisterNewUser();
            }
        }


        /// <summary>
        /// Runs on a thread-pool thread; AddSubUser's boolean result becomes _success and its out
        /// message becomes _er.
        /// </summary>
        private void RegisterNewUser()
        {
            try
            {
                // All values were copied from the controls on the UI thread in btnRegister_Click.
                _success = Server_Class.AddSubUser(Mobile_Number,
                        Can_Own_DB, true
                        , Gender, ID_Number
                        , Full_Name, State_Name, Area_Name
                        , Address, Email,
                        Nationality_Name, Originator_Id, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddSubUser_en.RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }


        /// <summary>
        /// Same pattern as CallBack_LoadBasicData: end the call on the worker thread, then run the
        /// UI update on the form's thread.
        /// </summary>
        private void CallBack_RegisterNewUser(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                System.Windows.Forms.MethodInvoker MI = new System.Windows.Forms.MethodInvoker(this.UpdateInterface_RegisterNewUser);
                this.Invoke(MI);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddSubUser_en.CallBack_RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On failure the form stays open with the inputs as typed, so the user can correct them
        /// and press Register again; on success it closes with DialogResult.OK.
        /// </summary>
        private void UpdateInterface_RegisterNewUser()
        {
            string er;
            try
            {

                BasicClass._is_system_busy = false;

                this.pbRegister.Visible = false;
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("Add sub user error", _er);
                    // Resets the flag so that a later exception path does not see a leftover
                    // failure; btnRegister_Click also sets it to true before each attempt.
                    _success = true;
                    return;
                }

                MyMessageBox.Show("Sub user added successfully:\r\nServer will send SMS to sub user mobile contains account credentials.");
                this.DialogResult = DialogResult.OK; this.Close();

            }
            catch (Exception ex)
            {
                er = "Exception in frmAddSubUser_en.UpdateInterface_RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                return;
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Limits the area list to the selected state by filtering the areas binding source; for
        /// example, State_Id 3 sets the filter to "State_Id = 3".
        /// </summary>
        private void cmbU_State_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            //// Make filter on U_Area_Name column
            try
            {
                // Fires while the combo is empty or unbound, as when Shown clears its DataSource,
                // so those cases are skipped.
                if (this.cmbU_State_Name.Items.Count < 1)
                    return;
                if (this.cmbU_State_Name.SelectedValue == null)
                    return;
                // The unboxing cast only works if the State_Id column holds byte values; any other
                // type throws and the empty catch leaves the filter unchanged.
                byte State_Id = (byte)this.cmbU_State_Name.SelectedValue;
                this.aREASDATABindingSource.Filter = "State_Id = " + State_Id;
            }
            catch { }
        }

        /// <summary>
        /// Catches every close, including the title-bar close button, and cancels it while a
        /// background call holds the busy flag.
        /// </summary>
        private void AddUserForm_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Enter (character 13) moves focus through a chain: full name, civil ID, mobile, male,
        /// female, nationality, e-mail, state, area, address, sender, can own, cannot own, then the
        /// Register button.
        /// </summary>
        private void cmbSender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.rdoCan_Own_DB.Focus();
            }
        }
        /// <summary>
        /// Backspace (character 8) is let through, Enter moves on, and every other character that
        /// is not a digit is swallowed, so typing gives only digits.
        /// </summary>
        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.rdoMaleU_Gender.Focus();
                return;
            }
            if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.txtU_Mobile.Focus();
                return;
            }
            if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marking the Enter key handled stops it from reaching the control's default handling
        /// before focus moves.
        /// </summary>
        private void txtU_FullName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.txtU_ID_Number.Focus();
            }
        }

        private void cmbU_Nationality_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.txtU_Email.Focus();
            }
        }

        private void cmbU_State_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.cmbU_Area_Name.Focus();
            }
        }

        private void cmbU_Area_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.txtU_Address.Focus();
            }
        }

        private void txtU_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.cmbSender.Focus();
            }
        }

        private void txtU_Email_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.cmbU_State_Name.Focus();
            }
        }

        /// <summary>
        /// When the current input layout is not named "US", SendKeys sends Shift+Alt; the same
        /// check runs on entering the e-mail, area, address, nationality and state fields.
        /// </summary>
        private void txtU_FullName_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }

        private void txtU_Email_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }
        private void cmbU_Area_Name_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }
        private void txtU_Address_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }
        private void cmbU_Nationality_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }
        /// <summary>
        /// Ctrl+A, Ctrl+C and Ctrl+X call the TextBox's own SelectAll, Copy and Cut; the ID and
        /// mobile handlers also map Ctrl+V to Paste.
        /// </summary>
        private void txtU_FullName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) & (e.KeyCode == Keys.A))
            {
                this.txtU_FullName.SelectAll();
            }
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                this.txtU_FullName.Copy();
            }
            if ((e.Control) & (e.KeyCode == Keys.X))
            {
                this.txtU_FullName.Cut();
            }

        }

        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {

            if ((e.Control) & (e.KeyCode == Keys.A))
            {
                this.txtU_ID_Number.SelectAll();
            }
            if ((e.Control) & (e.KeyCode == Keys.V))
            {
                this.txtU_ID_Number.Paste();
            }
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                this.txtU_ID_Number.Copy();
            }
            if ((e.Control) & (e.KeyCode == Keys.X))
            {
                this.txtU_ID_Number.Cut();
            }

        }

        private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) & (e.KeyCode == Keys.A))
            {
                this.txtU_Mobile.SelectAll();
            }
            if ((e.Control) & (e.KeyCode == Keys.V))
            {
                this.txtU_Mobile.Paste();
            }
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                this.txtU_Mobile.Copy();
            }
            if ((e.Control) & (e.KeyCode == Keys.X))
            {
                this.txtU_Mobile.Cut();
            }
        }

        private void txtU_Email_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) & (e.KeyCode == Keys.A))
            {
                this.txtU_Email.SelectAll();
            }
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                this.txtU_Email.Copy();
            }
            if ((e.Control) & (e.KeyCode == Keys.X))
            {
                this.txtU_Email.Cut();
            }

        }

        private void txtU_Address_KeyDown(object sender, KeyEventArgs e)
        {

            if ((e.Control) & (e.KeyCode == Keys.A))
            {
                this.txtU_Address.SelectAll();
            }
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                this.txtU_Address.Copy();
            }
            if ((e.Control) & (e.KeyCode == Keys.X))
            {
                this.txtU_Address.Cut();
            }
        }

        private void rdoMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.rdoFeMaleU_Gender.Focus();
            }
        }

        private void rdoFeMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.cmbU_Nationality.Focus();
            }

        }

        private void cmbU_State_Name_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }

        private void rdoCan_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.rdoCant_Own_DB.Focus();
            }
        }

        private void rdoCant_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.btnRegister.Focus();
            }
        }

        /// <summary>
        /// Image index 0 is the normal picture and 1 the hover picture, as the ilCancel key names
        /// show; pressing or leaving shows 0, entering or releasing shows 1.
        /// </summary>
        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            this.btnCancel.ImageIndex = 1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            this.btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnCancel.ImageIndex = 1;
        }

        /// <summary>
        /// Same image swap for Register, using the ilRegister list where index 0 is the normal
        /// image and 1 the hover image.
        /// </summary>
        private void btnRegister_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnRegister.ImageIndex = 0;

        }

        private void btnRegister_MouseEnter(object sender, EventArgs e)
        {
            this.btnRegister.ImageIndex = 1;
        }

        private void btnRegister_MouseLeave(object sender, EventArgs e)
        {
            this.btnRegister.ImageIndex = 0;
        }

        private void btnRegister_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnRegister.ImageIndex = 1;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the binding sources, image lists and tooltip created with this container, so
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with the start-up state the rest of the form relies on: pnlLoading
        /// and both buttons disabled, male and can-own checked, country code "965", mobile limited
        /// to 8 characters and civil ID to 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSubUser_en));
            this.sTATESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helperDataSet = new win_app.HDS_AddSubUser();
            this.aREASDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nATIONALITIESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbRegister = new System.Windows.Forms.PictureBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.txtU_FullName = new System.Windows.Forms.TextBox();
            this.cmbU_State_Name = new System.Windows.Forms.ComboBox();
            this.rdoFeMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.cmbU_Area_Name = new System.Windows.Forms.ComboBox();
            this.rdoMaleU_Gender = new System.Windows.Forms.RadioButton();
            this.txtU_Address = new System.Windows.Forms.TextBox();
            this.cmbU_Nationality = new System.Windows.Forms.ComboBox();
            this.txtU_Email = new System.Windows.Forms.TextBox();
            this.txtU_ID_Number = new System.Windows.Forms.TextBox();
            this.txtU_Mobile = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.cmbSender = new System.Windows.Forms.ComboBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoCant_Own_DB = new System.Windows.Forms.RadioButton();
            this.rdoCan_Own_DB = new System.Windows.Forms.RadioButton();
            this.btnRegister = new System.Windows.Forms.Button();
            this.ilRegister = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.ilCancel = new System.Windows.Forms.ImageList(this.components);
            this.ttGenera = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sTATESDATABindingSource
            // 
            this.sTATESDATABindingSource.AllowNew = true;
            this.sTATESDATABindingSource.DataMember = "STATES_DATA";
            this.sTATESDATABindingSource.DataSource = this.helperDataSet;
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_AddSubUser";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aREASDATABindingSource
            // 
            this.aREASDATABindingSource.AllowNew = true;
            this.aREASDATABindingSource.DataMember = "AREAS_DATA";
            this.aREASDATABindingSource.DataSource = this.helperDataSet;
            // 
            // nATIONALITIESDATABindingSource
            // 
            this.nATIONALITIESDATABindingSource.AllowNew = true;
            this.nATIONALITIESDATABindingSource.DataMember = "NATIONALITIES_DATA";
            this.nATIONALITIESDATABindingSource.DataSource = this.helperDataSet;
            // 
            // pbRegister
            // 
            this.pbRegister.BackColor = System.Drawing.Color.Transparent;
            this.pbRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRegister.ErrorImage = null;
            this.pbRegister.Image = ((System.Drawing.Image)(resources.GetObject("pbRegister.Image")));
            this.pbRegister.InitialImage = null;
            this.pbRegister.Location = new System.Drawing.Point(213, 400);
            this.pbRegister.Margin = new System.Windows.Forms.Padding(0);
            this.pbRegister.Name = "pbRegister";
            this.pbRegister.Size = new System.Drawing.Size(34, 34);
            this.pbRegister.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRegister.TabIndex = 88;
            this.pbRegister.TabStop = false;
            this.pbRegister.Visible = false;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLoading.Location = new System.Drawing.Point(18, 402);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(184, 29);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Loading basic data please wait.";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_FullName
            // 
            this.txtU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_FullName.Location = new System.Drawing.Point(157, 61);
            this.txtU_FullName.MaxLength = 125;
            this.txtU_FullName.Name = "txtU_FullName";
            this.txtU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_FullName.Size = new System.Drawing.Size(265, 22);
            this.txtU_FullName.TabIndex = 0;
            this.txtU_FullName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_FullName_KeyDown);
            this.txtU_FullName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_FullName_KeyPress);
            this.txtU_FullName.Enter += new System.EventHandler(this.txtU_FullName_Enter);
            // 
            // cmbU_State_Name
            // 
            this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;
            this.cmbU_State_Name.DisplayMember = "State_A_Name";
            this.cmbU_State_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_State_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_State_Name.FormattingEnabled = true;
            this.cmbU_State_Name.Location = new System.Drawing.Point(156, 243);
            this.cmbU_State_Name.Name = "cmbU_State_Name";
            this.cmbU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_State_Name.Size = new System.Drawing.Size(106, 23);
            this.cmbU_State_Name.TabIndex = 7;
            this.cmbU_State_Name.ValueMember = "State_Id";
            this.cmbU_State_Name.SelectedIndexChanged += new System.EventHandler(this.cmbU_State_Name_SelectedIndexChanged);
            this.cmbU_State_Name.Enter += new System.EventHandler(this.cmbU_State_Name_Enter);
            this.cmbU_State_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_State_Name_KeyPress);
            // 
            // rdoFeMaleU_Gender
            // 
            this.rdoFeMaleU_Gender.AutoSize = true;
            this.rdoFeMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.rdoFeMaleU_Gender.Location = new System.Drawing.Point(213, 174);
            this.rdoFeMaleU_Gender.Name = "rdoFeMaleU_Gender";
            this.rdoFeMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoFeMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoFeMaleU_Gender.TabIndex = 4;
            this.rdoFeMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoFeMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoFeMaleU_Gender_KeyPress);
            // 
            // cmbU_Area_Name
            // 
            this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
            this.cmbU_Area_Name.DisplayMember = "Area_A_Name";
            this.cmbU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_Area_Name.FormattingEnabled = true;
            this.cmbU_Area_Name.Location = new System.Drawing.Point(317, 244);
            this.cmbU_Area_Name.Name = "cmbU_Area_Name";
            this.cmbU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Area_Name.Size = new System.Drawing.Size(105, 23);
            this.cmbU_Area_Name.TabIndex = 8;
            this.cmbU_Area_Name.ValueMember = "State_Id";
            this.cmbU_Area_Name.Enter += new System.EventHandler(this.cmbU_Area_Name_Enter);
            this.cmbU_Area_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Area_Name_KeyPress);
            // 
            // rdoMaleU_Gender
            // 
            this.rdoMaleU_Gender.AutoSize = true;
            this.rdoMaleU_Gender.Checked = true;
            this.rdoMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.rdoMaleU_Gender.Location = new System.Drawing.Point(167, 174);
            this.rdoMaleU_Gender.Name = "rdoMaleU_Gender";
            this.rdoMaleU_Gender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoMaleU_Gender.TabIndex = 3;
            this.rdoMaleU_Gender.TabStop = true;
            this.rdoMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoMaleU_Gender_KeyPress);
            // 
            // txtU_Address
            // 
            this.txtU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Address.Location = new System.Drawing.Point(158, 282);
            this.txtU_Address.MaxLength = 125;
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Address.Size = new System.Drawing.Size(265, 22);
            this.txtU_Address.TabIndex = 9;
            this.txtU_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Address_KeyDown);
            this.txtU_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Address_KeyPress);
            this.txtU_Address.Enter += new System.EventHandler(this.txtU_Address_Enter);
            // 
            // cmbU_Nationality
            // 
            this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;
            this.cmbU_Nationality.DisplayMember = "Nationality_A_Name";
            this.cmbU_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_Nationality.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbU_Nationality.FormattingEnabled = true;
            this.cmbU_Nationality.Location = new System.Drawing.Point(334, 168);
            this.cmbU_Nationality.Name = "cmbU_Nationality";
            this.cmbU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbU_Nationality.Size = new System.Drawing.Size(90, 23);
            this.cmbU_Nationality.TabIndex = 5;
            this.cmbU_Nationality.ValueMember = "Nationality_Id";
            this.cmbU_Nationality.Enter += new System.EventHandler(this.cmbU_Nationality_Enter);
            this.cmbU_Nationality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Nationality_KeyPress);
            // 
            // txtU_Email
            // 
            this.txtU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Email.Location = new System.Drawing.Point(157, 206);
            this.txtU_Email.MaxLength = 150;
            this.txtU_Email.Name = "txtU_Email";
            this.txtU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Email.Size = new System.Drawing.Size(140, 22);
            this.txtU_Email.TabIndex = 6;
            this.txtU_Email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Email_KeyDown);
            this.txtU_Email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Email_KeyPress);
            this.txtU_Email.Enter += new System.EventHandler(this.txtU_Email_Enter);
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_ID_Number.Location = new System.Drawing.Point(157, 94);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(140, 22);
            this.txtU_ID_Number.TabIndex = 1;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_ID_Number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_ID_Number_KeyDown);
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // txtU_Mobile
            // 
            this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtU_Mobile.Location = new System.Drawing.Point(201, 131);
            this.txtU_Mobile.MaxLength = 8;
            this.txtU_Mobile.Name = "txtU_Mobile";
            this.txtU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Mobile.Size = new System.Drawing.Size(94, 22);
            this.txtU_Mobile.TabIndex = 2;
            this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Mobile_KeyDown);
            this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.White;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCountryCode.Location = new System.Drawing.Point(157, 131);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCountryCode.Size = new System.Drawing.Size(35, 20);
            this.lblCountryCode.TabIndex = 15;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSender
            // 
            this.cmbSender.DataSource = this.oRIGINATORSBindingSource;
            this.cmbSender.DisplayMember = "Originator_Name";
            this.cmbSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSender.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbSender.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbSender.IntegralHeight = false;
            this.cmbSender.ItemHeight = 15;
            this.cmbSender.Location = new System.Drawing.Point(485, 50);
            this.cmbSender.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSender.Name = "cmbSender";
            this.cmbSender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSender.Size = new System.Drawing.Size(154, 23);
            this.cmbSender.TabIndex = 10;
            this.cmbSender.ValueMember = "Originator_Id";
            this.cmbSender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSender_KeyPress);
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.helperDataSet;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pnlLoading);
            this.panel1.Controls.Add(this.btnRegister);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblLoading);
            this.panel1.Controls.Add(this.pbRegister);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(690, 445);
            this.panel1.TabIndex = 0;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoading.Controls.Add(this.cmbSender);
            this.pnlLoading.Controls.Add(this.txtU_FullName);
            this.pnlLoading.Controls.Add(this.cmbU_State_Name);
            this.pnlLoading.Controls.Add(this.panel2);
            this.pnlLoading.Controls.Add(this.rdoFeMaleU_Gender);
            this.pnlLoading.Controls.Add(this.rdoMaleU_Gender);
            this.pnlLoading.Controls.Add(this.cmbU_Area_Name);
            this.pnlLoading.Controls.Add(this.lblCountryCode);
            this.pnlLoading.Controls.Add(this.cmbU_Nationality);
            this.pnlLoading.Controls.Add(this.txtU_Mobile);
            this.pnlLoading.Controls.Add(this.txtU_ID_Number);
            this.pnlLoading.Controls.Add(this.txtU_Email);
            this.pnlLoading.Controls.Add(this.txtU_Address);
            this.pnlLoading.Enabled = false;
            this.pnlLoading.Location = new System.Drawing.Point(12, 81);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(675, 316);
            this.pnlLoading.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdoCant_Own_DB);
            this.panel2.Controls.Add(this.rdoCan_Own_DB);
            this.panel2.Location = new System.Drawing.Point(480, 190);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(169, 35);
            this.panel2.TabIndex = 11;
            // 
            // rdoCant_Own_DB
            // 
            this.rdoCant_Own_DB.AutoSize = true;
            this.rdoCant_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.rdoCant_Own_DB.Location = new System.Drawing.Point(83, 10);
            this.rdoCant_Own_DB.Name = "rdoCant_Own_DB";
            this.rdoCant_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCant_Own_DB.TabIndex = 1;
            this.rdoCant_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCant_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCant_Own_DB_KeyPress);
            // 
            // rdoCan_Own_DB
            // 
            this.rdoCan_Own_DB.AutoSize = true;
            this.rdoCan_Own_DB.Checked = true;
            this.rdoCan_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.rdoCan_Own_DB.Location = new System.Drawing.Point(23, 10);
            this.rdoCan_Own_DB.Name = "rdoCan_Own_DB";
            this.rdoCan_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCan_Own_DB.TabIndex = 0;
            this.rdoCan_Own_DB.TabStop = true;
            this.rdoCan_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCan_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCan_Own_DB_KeyPress);
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnRegister.Enabled = false;
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.ForeColor = System.Drawing.Color.Transparent;
            this.btnRegister.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnRegister.ImageIndex = 0;
            this.btnRegister.ImageList = this.ilRegister;
            this.btnRegister.Location = new System.Drawing.Point(564, 402);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(0);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(105, 35);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.MouseLeave += new System.EventHandler(this.btnRegister_MouseLeave);
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            this.btnRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRegister_MouseDown);
            this.btnRegister.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRegister_MouseUp);
            this.btnRegister.MouseEnter += new System.EventHandler(this.btnRegister_MouseEnter);
            // 
            // ilRegister
            // 
            this.ilRegister.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRegister.ImageStream")));
            this.ilRegister.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRegister.Images.SetKeyName(0, "SIGN-UP-NORM.png");
            this.ilRegister.Images.SetKeyName(1, "SIGN-UP-OVER.png");
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Enabled = false;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.ilCancel;
            this.btnCancel.Location = new System.Drawing.Point(466, 402);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // ilCancel
            // 
            this.ilCancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCancel.ImageStream")));
            this.ilCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCancel.Images.SetKeyName(0, "CANCEL-UP.png");
            this.ilCancel.Images.SetKeyName(1, "CANCEL-OVER.png");
            // 
            // ttGenera
            // 
            this.ttGenera.AutomaticDelay = 700;
            this.ttGenera.AutoPopDelay = 5000;
            this.ttGenera.InitialDelay = 700;
            this.ttGenera.ReshowDelay = 140;
            // 
            // frmAddSubUser_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(690, 445);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSubUser_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmAddSubUser_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddUserForm_ar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.sTATESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aREASDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nATIONALITIESDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
