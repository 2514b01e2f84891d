/*
 * Runs the options panel: Load fills the default-sender list, the language buttons and the update
 * check box from ConfigClass and the current user, and the save link writes them back through
 * SaveConfig, which briefly swaps ConfigClass.Use_Arabic_Interface to the language chosen for the
 * next start. A password change is checked on the UI thread, copied into fields, and run on a
 * thread-pool worker through VoidDelegate.BeginInvoke. Its callback calls EndInvoke and marshals
 * ChangePassword_UpdateInterface back to the UI thread. That method releases
 * BasicClass._is_system_busy and shows the error. On success it instead stores the new password
 * and rewrites the remembered login settings. The worker and the UI thread share _success, _er and
 * the two password fields.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace win_app
{
    /// <summary>
    /// The options panel of the main window (index 7): the account password and the program
    /// settings that no other window edits. Settings are kept by ConfigClass.Save_Current_Config.
    /// </summary>
    internal partial class frmOptions_en : Form
    {
        /// <summary>
        /// Last error text of a password change, written on the worker thread and shown by
        /// ChangePassword_UpdateInterface.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Set to true before the worker starts, then replaced by the server's result or by false
        /// on any exception.
        /// </summary>
        bool _success = false;
        /// <summary>
        /// Kept so the callback can call EndInvoke on the same delegate instance that started the
        /// call.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// Filled on the UI thread before the worker starts.
        /// </summary>
        string _old_password = "";
        /// <summary>
        /// Still read after the worker ends, when a successful change becomes
        /// BasicClass.CurrentUser_Password.
        /// </summary>
        string _new_password = "";

        /// <summary>
        /// The interface language saved for the next start. The running windows keep the one
        /// they were opened with, so ConfigClass.Use_Arabic_Interface is left as it is.
        /// </summary>
        bool _saved_arabic_interface = ConfigClass.Use_Arabic_Interface;

        internal frmOptions_en()
        {
            InitializeComponent();
        }

        private void frmOptions_en_Load(object sender, EventArgs e)
        {
            try
            {
                // The sender names of the current user; an empty default means none is chosen.
                cmbDefaultOriginator.Items.Clear();
                if (BasicClass.CurrentUser != null && BasicClass.CurrentUser.Originators != null)
                {
                    for (int i = 0; i < BasicClass.CurrentUser.Originators.Count; i++)
                        cmbDefaultOriginator.Items.Add(BasicClass.CurrentUser.Originators[i].Originator_Name);
                }
                // IndexOf gives -1 when the saved default is not in the list, for example an empty
                // string or a sender the user no longer has, so nothing is selected.
                cmbDefaultOriginator.SelectedIndex = cmbDefaultOriginator.Items.IndexOf(ConfigClass.DefaulOriginator);
                // Reflects the language saved for the next start, which can differ from the one
                // the running windows use.
                rdoArabicInterface.Checked = _saved_arabic_interface;
                rdoEnglishInterface.Checked = !_saved_arabic_interface;
                chkDownloadUpdatesAutomatically.Checked = ConfigClass.Download_Updates_Automatically;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmOptions_en.frmOptions_en_Load: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #region Save settings

        private void lnkSaveSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string er;
            try
            {
                // The flag stays set while a password change runs on the worker, so saving is
                // refused until it is released.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // No selection (-1) is stored as an empty string, which Load then turns back into
                // no selection.
                ConfigClass.DefaulOriginator = (cmbDefaultOriginator.SelectedIndex >= 0) ? cmbDefaultOriginator.Text : "";
                ConfigClass.Download_Updates_Automatically = chkDownloadUpdatesAutomatically.Checked;
                // Compared before the field is overwritten. Example: saved English (false), Arabic
                // now checked (true), so the restart notice is shown.
                bool language_changed = (rdoArabicInterface.Checked != _saved_arabic_interface);
                // Must be set before SaveConfig, which writes this field into ConfigClass.
                _saved_arabic_interface = rdoArabicInterface.Checked;

                if (!SaveConfig(out er))
                {
                    ErrorBox.Show("Save settings error", er);
                    return;
                }
                if (language_changed)
                    MyMessageBox.Show("Settings saved successfully.\r\nThe interface language will change the next time the application starts.");
                else
                    MyMessageBox.Show("Settings saved successfully.");
            }
            catch (Exception ex)
            {
                er = "Exception in frmOptions_en.lnkSaveSettings_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Saves ConfigClass with the language chosen for the next start, then puts the running
        /// language back.
        /// </summary>
        private bool SaveConfig(out string er)
        {
            // Example: running Arabic (true), English chosen (false). Save_Current_Config sees
            // false, and the finally restores true even if it throws.
            bool current_arabic_interface = ConfigClass.Use_Arabic_Interface;
            ConfigClass.Use_Arabic_Interface = _saved_arabic_interface;
            try
            {
                return ConfigClass.Save_Current_Config(out er);
            }
            finally
            {
                ConfigClass.Use_Arabic_Interface = current_arabic_interface;
            }
        }

        #endregion

        #region Change password

        private void lnkChangePassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Checked against the password held in memory since login, with no server call.
                if (txtOldPassword.Text != BasicClass.CurrentUser_Password)
                {
                    MyMessageBox.Show("Current password is not correct.");
                    txtOldPassword.Focus();
                    return;
                }
                // The same minimum as at login.
                if (txtNewPassword.Text.Length < 4)
                {
                    MyMessageBox.Show("New password must be at least 4 characters.");
                    txtNewPassword.Focus();
                    return;
                }
                if (txtNewPassword.Text != txtConfirmPassword.Text)
                {
                    MyMessageBox.Show("New password and its confirmation do not match.");
                    txtConfirmPassword.Focus();
                    return;
                }
                // Copied here because the worker thread must not read the text boxes, which belong
                // to the UI thread.
                _old_password = txtOldPassword.Text;
                _new_password = txtNewPassword.Text;

                // Busy flag and disabled inputs keep a second change from starting while the
                // worker runs; ChangePassword_UpdateInterface undoes all of them.
                BasicClass._is_system_busy = true;
                _success = true;
                txtOldPassword.Enabled = false;
                txtNewPassword.Enabled = false;
                txtConfirmPassword.Enabled = false;
                lnkChangePassword.Enabled = false;
                lblPleaseWait.Visible = true;

                _delegate = new VoidDelegate(ChangePassword);
                _callback = new AsyncCallback(ChangePassword_Callback);
                // Runs ChangePassword on a thread-pool thread and calls ChangePassword_Callback on
                // that thread when it ends; no state object is passed.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmOptions_en.lnkChangePassword_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Called directly on the UI thread so the controls are enabled again and the error
                // is shown.
                ChangePassword_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads only the fields filled beforehand.
        /// </summary>
        private void ChangePassword()
        {
            try
            {
                _success = Server_Class.ChangePassword(BasicClass.CurrentUser_AccountNumner, _old_password, _new_password, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmOptions_en.ChangePassword: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Invoke blocks until the interface update has run on the UI
        /// thread. An exception here is only logged.
        /// </summary>
        private void ChangePassword_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(ChangePassword_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmOptions_en.ChangePassword_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The busy flag is cleared first so failures release it too.
        /// </summary>
        private void ChangePassword_UpdateInterface()
        {
            string er;
            try
            {
                BasicClass._is_system_busy = false;
                txtOldPassword.Enabled = true;
                txtNewPassword.Enabled = true;
                txtConfirmPassword.Enabled = true;
                lnkChangePassword.Enabled = true;
                lblPleaseWait.Visible = false;

                if (!_success)
                {
                    ErrorBox.Show("Change password error", _er);
                    // Reset so that the next attempt starts from true.
                    _success = true;
                    return;
                }
                // Must come before UpdateSavedLoginPassword, which encodes CurrentUser_Password.
                // It also makes the old-password check accept the new value from now on.
                BasicClass.CurrentUser_Password = _new_password;
                txtOldPassword.Text = "";
                txtNewPassword.Text = "";
                txtConfirmPassword.Text = "";
                UpdateSavedLoginPassword();
                MyMessageBox.Show("Password changed successfully.");
            }
            catch (Exception ex)
            {
                er = "Exception in frmOptions_en.ChangePassword_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// A password remembered by the login window for this account is replaced by the new one,
        /// so the next login does not fill in the old one.
        /// </summary>
        private void UpdateSavedLoginPassword()
        {
            string er;
            try
            {
                // Fewer than 3 bytes is treated as nothing remembered.
                if (ConfigClass.Saved_Login_Settings == null || ConfigClass.Saved_Login_Settings.Length < 3) return;
                // Called with the stored bytes and cast to string here, and later with the XML
                // string and cast to byte array.
                string xml = (string)BasicClass.EncodeOrDecode(ConfigClass.Saved_Login_Settings);
                if (xml == null) return;
                XmlDocument doc = new XmlDocument();
                // No resolver, so external entities and DTDs in the stored XML are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                // The rewrite goes ahead only when F03 is "1" and F01_V parses to the current
                // account number; otherwise the remembered settings stay as they are.
                if (doc.GetElementsByTagName("F03")[0].InnerText != "1") return;
                int account_number;
                if (!int.TryParse(doc.GetElementsByTagName("F01_V")[0].InnerText, out account_number) || account_number != BasicClass.CurrentUser_AccountNumner) return;
                doc.GetElementsByTagName("F03_V")[0].InnerText = BasicClass.GetHexStringFromArabicString(BasicClass.CurrentUser_Password);
                byte[] bts = (byte[])BasicClass.EncodeOrDecode(doc.OuterXml);
                if (bts == null)
                {
                    BasicClass.WriteToLog("Error in frmOptions_en.UpdateSavedLoginPassword: bts == null");
                    return;
                }
                // Saved through SaveConfig, so the language chosen for the next start is written
                // with it.
                ConfigClass.Saved_Login_Settings = bts;
                if (!SaveConfig(out er)) MyMessageBox.Show(er);
            }
            catch (Exception ex)
            {
                // Malformed XML or a missing element, whose list index gives null, ends here. It
                // is only logged, and the password change is still reported as successful.
                er = "Exception in frmOptions_en.UpdateSavedLoginPassword: " + ex.Message;
                BasicClass.WriteToLog(er);
            }
        }

        #endregion
    }
}
