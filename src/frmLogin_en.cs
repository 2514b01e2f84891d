/*
 * Collects a six-digit account number, typed into two three-digit boxes, and a password, then
 * validates them and runs Server_Class.LoginToSystem on a worker thread through
 * LoginDelegate.BeginInvoke. When the call finishes, StartLogin_Callback collects the result and
 * marshals StartLogin_UpdateInterface onto the UI thread, which re-enables the inputs and then
 * either counts a failure or saves the settings and closes with OK. The shared flag
 * BasicClass._is_system_busy blocks a new login, the link actions and closing the form while a
 * call is running. Remember-me choices are written as a small XML string, passed through
 * BasicClass.EncodeOrDecode and kept in ConfigClass.Saved_Login_Settings. LoadLoginInfo restores
 * them when the form is shown and may start a login at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace win_app
{
    internal partial class frmLogin_en : Form
    {
        #region Declarations

        /// <summary>
        /// Kept in a field because StartLogin_Callback must call EndInvoke on the same delegate
        /// instance that BeginInvoke was called on.
        /// </summary>
        LoginDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// _success and _er carry the outcome from the worker callback to
        /// StartLogin_UpdateInterface on the UI thread; other handlers also reuse _er for the text
        /// of logged errors.
        /// </summary>
        bool _success = false;
        string _er = "";

        /// <summary>
        /// Counts failed attempts for this form instance; StartLogin_UpdateInterface closes the
        /// form when it reaches 3, without setting DialogResult.OK.
        /// </summary>
        int FailedLogin = 0;

        #endregion

        #region Constructor

        internal frmLogin_en()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Running here rather than in the constructor means the window handle already exists,
        /// which the callback's Invoke needs if the saved settings start an automatic login;
        /// LoadLoginInfo logs its own errors, so anything left over is ignored.
        /// </summary>
        private void frmLogin_en_Shown(object sender, EventArgs e)
        {
            try
            {
                LoadLoginInfo();
            }
            catch
            { }
        }

        private void frmLogin_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Refusing to close while a call is outstanding keeps the controls alive until the
                // callback's Invoke reaches StartLogin_UpdateInterface.
                if (BasicClass._is_system_busy)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("The application processing another operation please wait.");
                }
            }
            catch
            { }
        }

        private void btnStartLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Also stops re-entry, because Enter in the password box and automatic login both
                // call this handler directly with null arguments.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                #region Validate Login Data
                // The KeyPress handlers only let digits through when typing, but the KeyDown
                // handlers can insert text through Paste, so the joined six characters are checked
                // again by BasicClass.Is_Valid_User_Account_Number.
                if (txtU_Account_Number1.Text.Length != 3)
                {
                    MyMessageBox.Show("Invalid account number");
                    txtU_Account_Number1.Focus();
                    return;
                }
                if (txtU_Account_Number2.Text.Length != 3)
                {
                    MyMessageBox.Show("Invalid account number");
                    txtU_Account_Number2.Focus();
                    return;
                }

                // For example, "123" and "456" give "123456", which int.Parse below turns into
                // 123456; "012" and "345" become 12345.
                string uan = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                if (BasicClass.Is_Valid_User_Account_Number(uan) == false)
                {
                    MyMessageBox.Show("Invalid account number");
                    return;
                }
                // Only a minimum of 4 characters is checked here; the designer caps the box at 50.
                if (txtU_Password.Text.Length < 4)
                {
                    MyMessageBox.Show("Invalid password");
                    txtU_Password.Focus();
                    return;
                }
                #endregion Validate Login Data

                #region Call login Function As Async

                // An exception thrown here is caught below and reported through
                // StartLogin_UpdateInterface like any other failure.
                int U_Account_Number = int.Parse(uan);

                // The flag is set before the call starts and cleared either in
                // StartLogin_UpdateInterface or in the callback's catch; while it stays set,
                // login, the link actions and closing are all refused.
                BasicClass._is_system_busy = true;
                LoginPictureBox.Visible = true;
                txtU_Account_Number1.Enabled = false;
                txtU_Account_Number2.Enabled = false;
                txtU_Password.Enabled = false;
                btnStartLogin.Enabled = false;
                // Forces a repaint so the disabled fields and the progress picture appear before
                // the UI thread goes back to its message loop.
                this.Refresh();

                _delegate = new LoginDelegate(Server_Class.LoginToSystem);
                _callback = new AsyncCallback(StartLogin_Callback);
                // LoginToSystem runs on a thread-pool thread; its bool result and its out error
                // text are both read later through EndInvoke in StartLogin_Callback.
                _delegate.BeginInvoke(
                    U_Account_Number,
                    txtU_Password.Text,
                    out _er,
                    _callback,
                    null);

                this.Refresh();
                #endregion Call login Function As Async
            }
            catch (Exception ee)
            {
                // A synchronous failure takes the same reset path as a server failure: the busy
                // flag is cleared, the inputs are re-enabled and the attempt counts toward the
                // three-failure limit.
                _success = false;
                _er = "Exception in frmLogin_en.btnStartLogin_Click: " + ee.Message;
                StartLogin_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it reads the result with EndInvoke and leaves all control
        /// changes to StartLogin_UpdateInterface, which it runs on the UI thread with a blocking
        /// Invoke.
        /// </summary>
        private void StartLogin_Callback(IAsyncResult isr)
        {
            try
            {
                // EndInvoke returns LoginToSystem's bool and fills _er with its out value; if
                // LoginToSystem threw, EndInvoke throws the same exception here.
                _success = _delegate.EndInvoke(out _er, isr);

                MethodInvoker method = new MethodInvoker(this.StartLogin_UpdateInterface);
                this.Invoke(method);
            }
            catch (Exception ee)
            {
                _success = false;
                _er = "Exception in frmLogin_en.StartLogin_Callback: " + ee.Message;
                // Cleared here as well, because the UI update may not run if the form has already
                // been disposed.
                BasicClass._is_system_busy = false;
                BasicClass.WriteToLog(_er);
                try
                {
                    // BeginInvoke does not block the worker; if the handle is gone by now the call
                    // throws, and the empty catch absorbs that.
                    if (!this.IsDisposed)
                        this.BeginInvoke(new MethodInvoker(this.StartLogin_UpdateInterface));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Must run on the UI thread. The controls are restored first, so they are usable whatever
        /// the outcome; on failure the error is shown and the failure count goes up, and on the
        /// third failure the form closes.
        /// </summary>
        private void StartLogin_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                LoginPictureBox.Visible = false;
                txtU_Account_Number1.Enabled = true;
                txtU_Account_Number2.Enabled = true;
                txtU_Password.Enabled = true;
                btnStartLogin.Enabled = true;

                if (!_success)
                {
                    _success = true;
                    FailedLogin++;
                    ErrorBox.Show("Login error", _er);
                    if (FailedLogin >= 3)
                        Close();
                    return;
                }

                // Settings are written only after a successful login, so a failed attempt leaves
                // the stored remember-me data as it was.
                SaveLoginInfo();
                // Setting OK before Close lets the form's DialogResult tell a successful login
                // apart from a close after three failures.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ee)
            {
                _er = "Exception in frmLogin_en.StartLogin_UpdateInterface: " + ee.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Accepts only digits, backspace (char 8) and Enter; Enter moves to the second box once
        /// three digits are in, and otherwise passes through unhandled.
        /// </summary>
        private void txtU_Account_Number1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && (e.KeyChar != Convert.ToChar(8)) && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                if (txtU_Account_Number1.Text.Length == 3)
                {
                    e.Handled = true;
                    txtU_Account_Number2.Focus();
                }
            }
        }

        /// <summary>
        /// Same filter as the first box, but Enter jumps to the password only when both halves
        /// together pass Is_Valid_User_Account_Number.
        /// </summary>
        private void txtU_Account_Number2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && (e.KeyChar != Convert.ToChar(8)) && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                string uan = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                if (BasicClass.Is_Valid_User_Account_Number(uan))
                {
                    e.Handled = true;
                    txtU_Password.Focus();
                }
            }
        }

        /// <summary>
        /// The third character moves focus to the second box; this also fires when LoadLoginInfo or
        /// the link handlers set Text, so focus moves as a side effect.
        /// </summary>
        private void txtU_Account_Number1_TextChanged(object sender, EventArgs e)
        {
            if (txtU_Account_Number1.Text.Length == 3)
                txtU_Account_Number2.Focus();
        }

        /// <summary>
        /// Moves to the password as soon as the joined six characters are valid, so the last digit
        /// advances focus the way the first box does.
        /// </summary>
        private void txtU_Account_Number2_TextChanged(object sender, EventArgs e)
        {
            string uan = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
            if (BasicClass.Is_Valid_User_Account_Number(uan))
                txtU_Password.Focus();
        }

        /// <summary>
        /// Enter submits only if the lengths pass (3, 3 and at least 4); the full account-number
        /// check is left to btnStartLogin_Click.
        /// </summary>
        private void txtU_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (
                    txtU_Account_Number1.Text.Length == 3
                    &&
                    txtU_Account_Number2.Text.Length == 3
                    &&
                    txtU_Password.Text.Length >= 4
                    )
                {
                    e.Handled = true;
                    btnStartLogin_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Unchecking Remember me clears the three dependent boxes and disables their panel;
        /// checking it enables the panel and re-checks the account-number box, while password and
        /// auto login stay as they were.
        /// </summary>
        private void chkRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            pnlRememberMe.Enabled = this.chkRememberMe.Checked;
            if (chkRememberMe.Checked)
            {
                this.chkU_Account_Number.Checked = true;
            }
            if (!chkRememberMe.Checked)
            {
                this.chkU_Account_Number.Checked = false;
                this.chkPassword.Checked = false;
                this.chkLoginAutomatically.Checked = false;
            }
        }

        /// <summary>
        /// The restore steps run in order and each can stop early: if R_D is not "1" everything is
        /// cleared, if F01 is not "1" the account is cleared and the rest is skipped, and L_A is
        /// read only after the password was restored. For example, R_D=1, F01=1, F01_V=123456,
        /// F03=0 fills in "123" and "456", clears the password and returns.
        /// </summary>
        private void LoadLoginInfo()
        {
            try
            {
                // A value shorter than 3 bytes is treated as nothing saved.
                if (ConfigClass.Saved_Login_Settings == null || ConfigClass.Saved_Login_Settings.Length < 3)
                    return;

                // Given the stored bytes, EncodeOrDecode returns a string here; SaveLoginInfo uses
                // it the other way round, turning the XML string into bytes.
                string xmlRoot = (string)BasicClass.EncodeOrDecode(ConfigClass.Saved_Login_Settings);

                XmlDocument openxD = new XmlDocument();
                try
                {

                    // If an element is missing, GetElementsByTagName(...)[0] is null and reading
                    // InnerText throws; the inner general catch logs it, and the controls keep
                    // whatever state they had reached.
                    openxD.LoadXml(xmlRoot);

                    // <R><R_D>...</R_D><F01>...</F01><F01_V>...</F01_V><F03>...</F03><F03_V>...</F03_V><L_A>...</L_A></R>

                    #region Remember Me
                    if (openxD.GetElementsByTagName("R_D")[0].InnerText != "1")
                    {
                        chkRememberMe.Checked = false;
                        chkU_Account_Number.Checked = false;
                        chkPassword.Checked = false;
                        chkLoginAutomatically.Checked = false;
                        return;
                    }
                    else
                    {
                        chkRememberMe.Checked = true;
                    }
                    #endregion Remember Me
                    #region User Account Number
                    if (openxD.GetElementsByTagName("F01")[0].InnerText == "1")
                    {
                        chkU_Account_Number.Checked = true;
                        string uan = openxD.GetElementsByTagName("F01_V")[0].InnerText;
                        // Only a value of exactly six characters is split into the two halves;
                        // otherwise the box stays checked and the text fields are left unchanged.
                        if (uan.Length == 6)
                        {
                            txtU_Account_Number1.Text = uan.Substring(0, 3);
                            txtU_Account_Number2.Text = uan.Substring(3, 3);
                            txtU_Password.Focus();
                        }
                    }
                    else
                    {
                        chkU_Account_Number.Checked = false;
                        txtU_Account_Number1.Text = "";
                        txtU_Account_Number2.Text = "";
                        return;
                    }
                    #endregion User Account Number
                    #region Login Password
                    if (openxD.GetElementsByTagName("F03")[0].InnerText == "1")
                    {
                        chkPassword.Checked = true;
                        // SaveLoginInfo stores the password as the hex string from
                        // GetHexStringFromArabicString, and the matching method turns it back
                        // here.
                        txtU_Password.Text = BasicClass.GetArabicStringFromHexString(openxD.GetElementsByTagName("F03_V")[0].InnerText);
                        this.btnStartLogin.Focus();
                    }
                    else
                    {
                        chkPassword.Checked = false;
                        txtU_Password.Text = "";
                        return;
                    }
                    #endregion Login Password
                    #region Login Automatically
                    if (openxD.GetElementsByTagName("L_A")[0].InnerText == "1")
                    {
                        this.chkLoginAutomatically.Checked = true;
                        // Calls the click handler directly, so the same validation and busy check
                        // apply; an invalid saved value stops at a message box instead of logging
                        // in.
                        this.btnStartLogin_Click(null, null);
                    }
                    #endregion Login Automatically
                }
                catch (XmlException exmlE)
                {
                    _er = "XmlException in frmLogin_en.LoadLoginInfo: " + exmlE.Message;
                    BasicClass.WriteToLog(_er);
                }
                catch (Exception ee)
                {
                    _er = "Exception in frmLogin_en.LoadLoginInfo.inner: " + ee.Message;
                    BasicClass.WriteToLog(_er);
                }
            }
            catch (Exception ee)
            {
                _er = "Exception in frmLogin_en.LoadLoginInfo: " + ee.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Builds the XML that LoadLoginInfo reads, using the same element names and "1"/"0" flags;
        /// a value is written only when its box is checked, so with Remember me off both F01_V and
        /// F03_V are saved empty.
        /// </summary>
        private void SaveLoginInfo()
        {
            string er;
            try
            {

                // With Remember me and account number checked and password unchecked, this gives
                // "<R><R_D>1</R_D><F01>1</F01><F01_V>123456</F01_V><F03>0</F03><F03_V></F03_V><L_A>0</L_A></R>".
                string xData = "<R><R_D>" +
                    (chkRememberMe.Checked ? "1" : "0") +
                    "</R_D><F01>" +
                    (chkU_Account_Number.Checked ? "1" : "0") +
                    "</F01><F01_V>" +
                    (chkU_Account_Number.Checked ? txtU_Account_Number1.Text + txtU_Account_Number2.Text : "") +
                    "</F01_V><F03>" +
                    (chkPassword.Checked ? "1" : "0") +
                    "</F03><F03_V>" +
                    (chkPassword.Checked ? BasicClass.GetHexStringFromArabicString(txtU_Password.Text) : "") +
                    "</F03_V><L_A>" +
                    (chkLoginAutomatically.Checked ? "1" : "0") +
                    "</L_A></R>";

                // A null result is logged and nothing is stored, so the earlier value in
                // ConfigClass stays in place.
                byte[] bts = (byte[])BasicClass.EncodeOrDecode(xData);
                if (bts == null)
                {
                    BasicClass.WriteToLog("Error in frmLogin_en.SaveLoginInfo: bts == null");
                    return;
                }
                ConfigClass.Saved_Login_Settings = bts;

                // The in-memory value is replaced before saving, so if Save_Current_Config fails
                // the new value still stays in ConfigClass for this run while the error is shown.
                bool ret = ConfigClass.Save_Current_Config(out er);
                if (ret == false)
                {
                    MyMessageBox.Show(er);
                }
            }
            catch (Exception ee)
            {
                er = "Exception in frmLogin_en.SaveLoginInfo: " + ee.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// This handler and the next two keep the chain auto login, then password, then account
        /// number: clearing a box clears the ones that depend on it, and checking one checks those
        /// it depends on. Each Checked change fires the other handlers in turn; checking auto login
        /// checks the account number and then the password, whose handler re-checks the account
        /// number, which is already checked.
        /// </summary>
        private void chkU_Account_Number_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkU_Account_Number.Checked)
            {
                chkPassword.Checked = false;
                chkLoginAutomatically.Checked = false;
            }
        }

        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPassword.Checked)
            {
                chkLoginAutomatically.Checked = false;
            }
            else
            {
                chkU_Account_Number.Checked = true;
            }
        }

        private void chkLoginAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoginAutomatically.Checked)
            {
                chkU_Account_Number.Checked = true;
                chkPassword.Checked = true;
            }
        }

        /// <summary>
        /// This form is hidden while the new-user and activation dialogs run modally, and shown
        /// again after them even when an error occurs. On the busy path it returns before Hide and
        /// then shows the form again. After both dialogs succeed, the new account number is copied
        /// in and Remember me is checked.
        /// </summary>
        private void lnkAddNewParentUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                this.Hide();
                frmAddUser_en f = new frmAddUser_en();
                DialogResult d = f.ShowDialog();
                if (d == DialogResult.OK)
                {
                    frmActivateUser_en ff = new frmActivateUser_en();
                    // Passes the mobile number typed in the new-user dialog to the activation
                    // dialog.
                    ff.txtU_Mobile.Text = f.txtU_Mobile.Text;
                    DialogResult dd = ff.ShowDialog();
                    if (dd == DialogResult.OK)
                    {
                        this.chkRememberMe.Checked = true;
                        this.chkU_Account_Number.Checked = true;
                        this.txtU_Account_Number1.Text = ff.txtU_Account_Number1.Text;
                        this.txtU_Account_Number2.Text = ff.txtU_Account_Number2.Text;
                        this.txtU_Password.Focus();
                    }
                }
            }
            catch (Exception ee)
            {
                _er = "Exception in frmLogin_en.lnkAddNewUser_LinkClicked: " + ee.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
            this.Show();
        }

        /// <summary>
        /// Here the form is shown again straight after the dialog closes. On success the password
        /// and its save and auto-login options are cleared, so a password has to be typed for the
        /// newly activated account.
        /// </summary>
        private void lnkActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                frmActivateUser_en f = new frmActivateUser_en();
                this.Hide();
                DialogResult d = f.ShowDialog();
                this.Show();
                if (d == DialogResult.OK)
                {
                    this.chkRememberMe.Checked = true;
                    this.chkU_Account_Number.Checked = true;
                    this.chkPassword.Checked = false;
                    this.chkLoginAutomatically.Checked = false;
                    this.txtU_Password.Text = "";
                    this.txtU_Account_Number1.Text = f.txtU_Account_Number1.Text;
                    this.txtU_Account_Number2.Text = f.txtU_Account_Number2.Text;
                    this.txtU_Password.Focus();
                }
            }
            catch (Exception ee)
            {
                _er = "Exception in frmLogin_en.lnkActivate_LinkClicked: " + ee.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// These four handlers swap the il_Login images: index 0 when the pointer leaves or the
        /// button is pressed, index 1 while the pointer is over it or when the button is released.
        /// </summary>
        private void btnStartLogin_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnStartLogin.ImageIndex = 0;
        }

        private void btnStartLogin_MouseEnter(object sender, EventArgs e)
        {
            this.btnStartLogin.ImageIndex = 1;
        }

        private void btnStartLogin_MouseLeave(object sender, EventArgs e)
        {
            this.btnStartLogin.ImageIndex = 0;
        }

        private void btnStartLogin_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnStartLogin.ImageIndex = 1;
        }

        /// <summary>
        /// Hovering turns the link Blue; the matching MouseLeave handlers set it back to RoyalBlue,
        /// the colour the designer gives it.
        /// </summary>
        private void lnkAddNewParentUser_MouseHover(object sender, EventArgs e)
        {
            lnkAddNewParentUser.LinkColor = Color.Blue;
        }

        private void lnkActivate_MouseHover(object sender, EventArgs e)
        {
            lnkActivate.LinkColor = Color.Blue;
        }

        private void lnkSendAccountData_MouseHover(object sender, EventArgs e)
        {
            lnkSendAccountData.LinkColor = Color.Blue;
        }

        private void lnkAddNewParentUser_MouseLeave(object sender, EventArgs e)
        {
            lnkAddNewParentUser.LinkColor = Color.RoyalBlue;
        }

        private void lnkActivate_MouseLeave(object sender, EventArgs e)
        {
            lnkActivate.LinkColor = Color.RoyalBlue;
        }

        private void lnkSendAccountData_MouseLeave(object sender, EventArgs e)
        {
            lnkSendAccountData.LinkColor = Color.RoyalBlue;
        }

        /// <summary>
        /// Any error while opening the credentials dialog is ignored, and the form is shown again
        /// either way.
        /// </summary>
        private void lnkSendAccountData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                this.Hide();
                frmSendCredentials_en f = new frmSendCredentials_en();
                f.ShowDialog();
            }
            catch (Exception)
            { }
            this.Show();
        }

        /// <summary>
        /// Maps Ctrl+A, V, C and X to the TextBox methods; text inserted by Paste does not go
        /// through the KeyPress digit filter.
        /// </summary>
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

        /// <summary>
        /// Only Select all is mapped for the password box; copy, cut and paste are not added here.
        /// </summary>
        private void txtU_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Password.SelectAll();
        }
    }
}
