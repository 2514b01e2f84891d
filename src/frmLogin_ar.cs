/*
 * Checks a six-digit account number typed as two three-character halves and a password of at least
 * four characters, then runs Server_Class.LoginToSystem through an asynchronous delegate while the
 * inputs are disabled and the shared BasicClass._is_system_busy flag is set. StartLogin_Callback
 * collects the result on the worker thread and marshals StartLogin_UpdateInterface back to the UI
 * thread. That method clears the busy flag, then either counts a failure (closing the form on the
 * third) or saves the remember-me settings and closes with DialogResult.OK. The saved settings are
 * an XML fragment passed through BasicClass.EncodeOrDecode and kept in
 * ConfigClass.Saved_Login_Settings; LoadLoginInfo reads them back when the form is shown and can
 * start a login by itself. Four checkboxes keep a nesting rule: auto-login needs the password, the
 * password needs the account number, and all three are usable only while remember-me is checked.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace win_app
{
    internal partial class frmLogin_ar : Form
    {
        /// <summary>
        /// Kept in a field so the callback can call EndInvoke on the same delegate instance that
        /// started the call.
        /// </summary>
        LoginDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// Written on the worker thread in the callback and read on the UI thread in
        /// StartLogin_UpdateInterface. _er also carries the last exception text from the other
        /// handlers.
        /// </summary>
        volatile bool _success = false;
        volatile string _er = "";
        /// <summary>
        /// Counts failed attempts for the lifetime of this form instance and is never reset.
        /// </summary>
        int FailedLogin = 0;
        internal frmLogin_ar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings load only after the form is on screen, so an auto-login starts with the window
        /// visible. Any exception is swallowed so the form still opens.
        /// </summary>
        private void frmLogin_ar_Shown(object sender, EventArgs e)
        {
            try
            {
                LoadLoginInfo();
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Closing is refused while the busy flag is set, so the window stays open until the
        /// background login reports back. StartLogin_UpdateInterface clears the flag before its own
        /// Close, so that Close passes this check.
        /// </summary>
        private void frmLogin_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
           try
            {
                if (BasicClass._is_system_busy)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Also called with null arguments from Enter in the password box and from auto-login in
        /// LoadLoginInfo. The checks run in order; the first one that fails shows a message,
        /// focuses the offending box where there is one, and returns without starting a call.
        /// </summary>
        private void btnStartLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (txtU_Account_Number1.Text.Length != 3)
                {
                    MyMessageBox.Show("تأكد من رقم الحساب");
                    txtU_Account_Number1.Focus();
                    return;
                }
                if (txtU_Account_Number2.Text.Length != 3)
                {
                    MyMessageBox.Show("تأكد من رقم الحساب");
                    txtU_Account_Number2.Focus();
                    return;
                }
                // For example "123" and "456" give "123456". The lengths are already checked, so
                // BasicClass.Is_Valid_User_Account_Number decides the rest.
                string u_account_number_text = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                bool valid = BasicClass.Is_Valid_User_Account_Number(u_account_number_text);
                if (!valid)
                {
                    MyMessageBox.Show("تأكد من رقم الحساب");
                    return;
                }
                if (txtU_Password.Text.Length < 4)
                {
                    MyMessageBox.Show("تأكد من كلمة المرور");
                    txtU_Password.Focus();
                    return;
                }
                // If parsing throws, the catch below reports the error through the same path as a
                // failed login.
                int u_account_number = int.Parse(u_account_number_text);
                // The busy flag is set and the inputs disabled before the call starts, so a second
                // click or Enter cannot start a parallel login. Refresh repaints at once so the
                // busy picture shows.
                BasicClass._is_system_busy = true;
                LoginPictureBox.Visible = true;
                txtU_Account_Number1.Enabled = false;
                txtU_Account_Number2.Enabled = false;
                txtU_Password.Enabled = false;
                btnStartLogin.Enabled = false;
                this.Refresh();
                _delegate = new LoginDelegate(Server_Class.LoginToSystem);
                _callback = new AsyncCallback(StartLogin_Callback);
                // The out argument is only part of the delegate signature here; the real error
                // text arrives through EndInvoke in the callback.
                _delegate.BeginInvoke(u_account_number, txtU_Password.Text, out _er, _callback, null);
                this.Refresh();
            }
            catch (Exception ex)
            {
                // A failure before the call starts is handled like a failed login: the busy flag
                // clears, the controls come back, and the attempt counts toward FailedLogin.
                _success = false;
                _er = "Exception in frmLogin_ar.btnStartLogin_Click: " + ex.Message;
                StartLogin_UpdateInterface();
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. EndInvoke returns LoginToSystem's bool and fills _er, and
        /// Invoke blocks until the UI thread has applied the result.
        /// </summary>
        private void StartLogin_Callback(IAsyncResult isr)
        {
            try
            {
                _success = _delegate.EndInvoke(out _er, isr);
                MethodInvoker mi = new MethodInvoker(StartLogin_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmLogin_ar.StartLogin_Callback: " + ex.Message;
                // Invoke can itself throw if the form is no longer usable, and there is nowhere
                // left to report that, so it is swallowed.
                try
                {
                    this.Invoke(new MethodInvoker(StartLogin_UpdateInterface));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Always runs on the UI thread. The controls are restored first so that both the failure
        /// and the success branch leave the form consistent.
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
                    // _success is reset here; the next attempt overwrites it in the callback or in
                    // a catch. On the third failure FailedLogin reaches 3 and the form closes
                    // without DialogResult.OK.
                    _success = true;
                    FailedLogin++;
                    ErrorBox.Show("خطأ في تسجيل الدخول", _er);
                    if (FailedLogin >= 3)
                        this.Close();
                    return;
                }
                // Settings are saved before closing with OK. A save failure only shows a message
                // and does not stop the successful close.
                SaveLoginInfo();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmLogin_ar.StartLogin_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Only digits, Enter and Backspace get through. Ctrl+letter combinations arrive as control
        /// characters and are swallowed too, which is why the KeyDown handlers do select-all, copy,
        /// cut and paste themselves. Enter on a full three-character half moves focus to the second
        /// box.
        /// </summary>
        private void txtU_Account_Number1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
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
        /// Enter moves to the password box only when the combined six characters pass
        /// account-number validation; otherwise the key passes through.
        /// </summary>
        private void txtU_Account_Number2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == '\r')
            {
                string u_account_number_text = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
                bool valid = BasicClass.Is_Valid_User_Account_Number(u_account_number_text);
                if (valid)
                {
                    e.Handled = true;
                    txtU_Password.Focus();
                }
            }
        }
        /// <summary>
        /// Typing the third character advances focus. This also fires when code sets the text, as
        /// LoadLoginInfo and the link handlers do.
        /// </summary>
        private void txtU_Account_Number1_TextChanged(object sender, EventArgs e)
        {
            if (txtU_Account_Number1.Text.Length == 3)
                txtU_Account_Number2.Focus();
        }
        /// <summary>
        /// With the first half empty the combined text is only three characters, so whether focus
        /// moves depends entirely on the validator.
        /// </summary>
        private void txtU_Account_Number2_TextChanged(object sender, EventArgs e)
        {
            string u_account_number_text = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
            bool valid = BasicClass.Is_Valid_User_Account_Number(u_account_number_text);
            if (valid)
                txtU_Password.Focus();
        }
        /// <summary>
        /// The length checks are repeated silently. Only when all pass is Enter marked handled and
        /// the click handler run, which validates fully, including Is_Valid_User_Account_Number.
        /// </summary>
        private void txtU_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtU_Account_Number1.Text.Length != 3) return;
                if (txtU_Account_Number2.Text.Length != 3) return;
                if (txtU_Password.Text.Length < 4) return;
                e.Handled = true;
                btnStartLogin_Click(null, null);
            }
        }

        /// <summary>
        /// Each assignment here fires that checkbox's own CheckedChanged handler, so the nesting
        /// rules cascade. Checking remember-me re-enables the panel and turns on the account-number
        /// box.
        /// </summary>
        private void chkRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            pnlRememberMe.Enabled = chkRememberMe.Checked;
            if (chkRememberMe.Checked) chkU_Account_Number.Checked = true;
            if (!chkRememberMe.Checked)
            {
                chkU_Account_Number.Checked = false;
                chkPassword.Checked = false;
                chkLoginAutomatically.Checked = false;
            }
        }
        /// <summary>
        /// Reads the same tags that SaveLoginInfo writes. A value shorter than 3 means nothing is
        /// saved. Reading stops at the first level that is off, so auto-login can start only when
        /// remember-me, account number and password are all on.
        /// </summary>
        private void LoadLoginInfo()
        {
            try
            {
                if (ConfigClass.Saved_Login_Settings == null || ConfigClass.Saved_Login_Settings.Length < 3) return;
                string xml = (string)BasicClass.EncodeOrDecode(ConfigClass.Saved_Login_Settings);
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the XML is
                // loaded.
                xmldoc.XmlResolver = null;
                try
                {
                    xmldoc.LoadXml(xml);
                    // A missing tag makes the [0] index return null. The resulting exception is
                    // caught by the inner catch and only logged, and checkboxes already set keep
                    // their values.
                    if (xmldoc.GetElementsByTagName("R_D")[0].InnerText != "1")
                    {
                        chkRememberMe.Checked = false;
                        chkU_Account_Number.Checked = false;
                        chkPassword.Checked = false;
                        chkLoginAutomatically.Checked = false;
                        return;
                    }
                    chkRememberMe.Checked = true;
                    if (xmldoc.GetElementsByTagName("F01")[0].InnerText == "1")
                    {
                        chkU_Account_Number.Checked = true;
                        string u_account_number_text = xmldoc.GetElementsByTagName("F01_V")[0].InnerText;
                        // Only a six-character value is used, split 3 and 3, so "123456" fills
                        // "123" and "456". Setting these texts also fires the TextChanged focus
                        // moves.
                        if (u_account_number_text.Length == 6)
                        {
                            txtU_Account_Number1.Text = u_account_number_text.Substring(0, 3);
                            txtU_Account_Number2.Text = u_account_number_text.Substring(3, 3);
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
                    if (xmldoc.GetElementsByTagName("F03")[0].InnerText == "1")
                    {
                        chkPassword.Checked = true;
                        // The stored value is the hex text produced by
                        // GetHexStringFromArabicString in SaveLoginInfo, turned back with the
                        // matching function.
                        txtU_Password.Text = BasicClass.GetArabicStringFromHexString(xmldoc.GetElementsByTagName("F03_V")[0].InnerText);
                        btnStartLogin.Focus();
                    }
                    else
                    {
                        chkPassword.Checked = false;
                        txtU_Password.Text = "";
                        return;
                    }
                    if (xmldoc.GetElementsByTagName("L_A")[0].InnerText == "1")
                    {
                        chkLoginAutomatically.Checked = true;
                        // This starts a full login from inside the Shown handler, with the same
                        // validation and background call as a click.
                        btnStartLogin_Click(null, null);
                    }
                }
                catch (XmlException ex)
                {
                    _er = "XmlException in frmLogin_ar.LoadLoginInfo: " + ex.Message;
                    BasicClass.WriteToLog(_er);
                    return;
                }
                catch (Exception ex)
                {
                    _er = "Exception in frmLogin_ar.LoadLoginInfo.inner: " + ex.Message;
                    BasicClass.WriteToLog(_er);
                    return;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmLogin_ar.LoadLoginInfo: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Each flag is written as "1" or "0", and a value stays empty when its flag is off. For
        /// example, remember-me and account number 123456 on with the password off gives
        /// &lt;R&gt;&lt;R_D&gt;1&lt;/R_D&gt;&lt;F01&gt;1&lt;/F01&gt;&lt;F01_V&gt;123456&lt;/F01_V&gt;&lt;F03&gt;0&lt;/F03&gt;&lt;F03_V&gt;&lt;/F03_V&gt;&lt;L_A&gt;0&lt;/L_A&gt;&lt;/R&gt;.
        /// </summary>
        private void SaveLoginInfo()
        {
            try
            {
                string xml = "<R>" +
                 "<R_D>" + (chkRememberMe.Checked ? "1" : "0") + "</R_D>" +
                 "<F01>" + (chkU_Account_Number.Checked ? "1" : "0") + "</F01>" +
                 "<F01_V>" + (chkU_Account_Number.Checked ? txtU_Account_Number1.Text + txtU_Account_Number2.Text : "") + "</F01_V>" +
                 "<F03>" + (chkPassword.Checked ? "1" : "0") + "</F03>" +
                 "<F03_V>" + (chkPassword.Checked ? BasicClass.GetHexStringFromArabicString(txtU_Password.Text) : "") + "</F03_V>" +
                 "<L_A>" + (chkLoginAutomatically.Checked ? "1" : "0") + "</L_A>" +
                "</R>";
                // Given a string, EncodeOrDecode's result is cast to bytes. A null result is
                // logged and the previously stored settings are left as they were.
                byte[] bts = (byte[])BasicClass.EncodeOrDecode(xml);
                if (bts == null)
                {
                    BasicClass.WriteToLog("Error in frmLogin_ar.SaveLoginInfo: bts == null");
                    return;
                }
                // The bytes are stored on ConfigClass first, then Save_Current_Config persists
                // them. A persist failure is only shown to the user.
                ConfigClass.Saved_Login_Settings = bts;
                string er;
                bool success = ConfigClass.Save_Current_Config(out er);
                if (!success)
                {
                    MyMessageBox.Show(er);
                }
            }
            catch (Exception ex)
            {
                string er = "Exception in frmLogin_ar.SaveLoginInfo: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Without the account number neither the password nor auto-login may stay on.
        /// </summary>
        private void chkU_Account_Number_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkU_Account_Number.Checked)
            {
                chkPassword.Checked = false;
                chkLoginAutomatically.Checked = false;
            }
        }

        /// <summary>
        /// Checking the password forces the account number on; unchecking it turns auto-login off.
        /// </summary>
        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPassword.Checked)
            {
                chkLoginAutomatically.Checked = false;
                return;
            }
            else
            {
                chkU_Account_Number.Checked = true;
            }
        }

        /// <summary>
        /// Auto-login forces both earlier levels on. chkPassword's own handler then sets the
        /// account number again, which changes nothing.
        /// </summary>
        private void chkLoginAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoginAutomatically.Checked)
            {
                chkU_Account_Number.Checked = true;
                chkPassword.Checked = true;
            }
        }

        /// <summary>
        /// The login form hides while the registration dialogs run. The add-user dialog chains into
        /// activation, prefilled with its mobile text; a successful activation fills both account
        /// halves. On the busy early return the form was never hidden, so skipping Show below is
        /// harmless.
        /// </summary>
        private void lnkAddNewParentUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                this.Hide();
                frmAddUser_ar frm = new frmAddUser_ar();
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    frmActivateUser_ar frm2 = new frmActivateUser_ar();
                    frm2.txtU_Mobile.Text = frm.txtU_Mobile.Text;
                    res = frm2.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        chkRememberMe.Checked = true;
                        chkU_Account_Number.Checked = true;
                        txtU_Account_Number1.Text = frm2.txtU_Account_Number1.Text;
                        txtU_Account_Number2.Text = frm2.txtU_Account_Number2.Text;
                        txtU_Password.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmLogin_ar.lnkAddNewUser_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
            // Outside the try, so the form reappears after a completed or failed dialog chain.
            this.Show();
        }

        /// <summary>
        /// The form is shown again right after the dialog. On success the password box is cleared
        /// and password saving and auto-login are turned off, so the user must type the password.
        /// </summary>
        private void lnkActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                frmActivateUser_ar frm = new frmActivateUser_ar();
                this.Hide();
                DialogResult res = frm.ShowDialog(); 
                this.Show();
                if (res == DialogResult.OK)
                {
                    chkRememberMe.Checked = true;
                    chkU_Account_Number.Checked = true;
                    chkPassword.Checked = false;
                    chkLoginAutomatically.Checked = false;
                    txtU_Password.Text = "";
                    txtU_Account_Number1.Text = frm.txtU_Account_Number1.Text;
                    txtU_Account_Number2.Text = frm.txtU_Account_Number2.Text;
                    txtU_Password.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmLogin_ar.lnkActivate_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Index 0 is the "Login-up.png" image and index 1 "Login-Over.png" in imageList1. Hover
        /// and release show 1; press and leave show 0.
        /// </summary>
        private void btnStartLogin_MouseDown(object sender, MouseEventArgs e)
        {
            btnStartLogin.ImageIndex = 0;
        }

        private void btnStartLogin_MouseEnter(object sender, EventArgs e)
        {
            btnStartLogin.ImageIndex = 1;
        }

        private void btnStartLogin_MouseLeave(object sender, EventArgs e)
        {
            btnStartLogin.ImageIndex = 0;
        }

        private void btnStartLogin_MouseUp(object sender, MouseEventArgs e)
        {
            btnStartLogin.ImageIndex = 1;
        }

        /// <summary>
        /// The three links turn Blue on hover and go back to the designer's RoyalBlue on leave.
        /// </summary>
        private void lnkAddNewParentUser_MouseHover(object sender, EventArgs e)
        {
            lnkAddNewParentUser.LinkColor = System.Drawing.Color.Blue;
        }

        private void lnkActivate_MouseHover(object sender, EventArgs e)
        {
            lnkActivate.LinkColor = System.Drawing.Color.Blue;
        }

        private void lnkSendAccountData_MouseHover(object sender, EventArgs e)
        {
            lnkSendAccountData.LinkColor = System.Drawing.Color.Blue;
        }

        private void lnkAddNewParentUser_MouseLeave(object sender, EventArgs e)
        {
            lnkAddNewParentUser.LinkColor = System.Drawing.Color.RoyalBlue;
        }

        private void lnkActivate_MouseLeave(object sender, EventArgs e)
        {
            lnkActivate.LinkColor = System.Drawing.Color.RoyalBlue;
        }

        private void lnkSendAccountData_MouseLeave(object sender, EventArgs e)
        {
            lnkSendAccountData.LinkColor = System.Drawing.Color.RoyalBlue;
        }

        /// <summary>
        /// Exceptions from the credentials dialog are swallowed, and the login form is shown again
        /// afterwards.
        /// </summary>
        private void lnkSendAccountData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                this.Hide();
                frmSendCredentials_ar frm = new frmSendCredentials_ar();
                frm.ShowDialog();
            }
            catch 
            {
            }
            this.Show();
        }

        /// <summary>
        /// Performs the clipboard and select-all actions explicitly, because the KeyPress filter
        /// swallows the control characters these shortcuts produce.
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
        /// Only Ctrl+A is handled for the password box; copy, cut and paste get no handling here.
        /// </summary>
        private void txtU_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Password.SelectAll();
        }
    }
}
