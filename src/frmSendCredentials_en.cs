/*
 * Asks a server to resend account credentials, either by SMS to the typed mobile or by e-mail,
 * after checking the civil ID and mobile number. Each link handler checks the shared
 * BasicClass._is_system_busy flag, copies the inputs into fields, sets the flag and starts the
 * send on a background thread with delegate BeginInvoke. The worker leaves its outcome in _success
 * and _er, and the callback ends the call and hands off to an UpdateInterface method on the UI
 * thread, which clears the flag, re-enables the links and reports. The mobile path first finds a
 * local database file to read a user code from, and afterwards records the sent message in it. The
 * mail path uses no such file.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    partial class frmSendCredentials_en : Form
    {
        #region Fields (8)

        /// <summary>
        /// Written by the worker thread and read on the UI thread only after EndInvoke has
        /// returned, so both paths share them without locking.
        /// </summary>
        bool _success = false;
        string _er = "";
        /// <summary>
        /// Holds the method that runs in the background. The callback calls EndInvoke on this same
        /// delegate, so it must stay unchanged until the callback fires; the busy flag blocks a
        /// second start meanwhile.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;
        int _usere_code = 0;
        /// <summary>
        /// Country code followed by the typed digits, e.g. "965" + "12345678" gives 96512345678.
        /// </summary>
        long _mobile = 0;
        string _id_number = "";
        string _database_file_path = "";

        #endregion Fields

        #region Constructors (1)

        internal frmSendCredentials_en()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (14)

        // Private Methods (14) 

        private void lnkSendCredentialsToMobile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Checked before any field changes, so a click during a running send leaves the
                // pending operation's state intact.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!BasicClass.Is_Valid_Kuwaiti_ID(txtU_ID_Number.Text.Trim()))
                {
                    MyMessageBox.Show("Check your civil ID.");
                    txtU_ID_Number.Focus();
                    return;
                }
                _id_number = txtU_ID_Number.Text.Trim();
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {
                    MyMessageBox.Show("Check your mobile number.");
                    txtU_Mobile.Focus();
                    return;
                }
                // Built from the same string that passed the mobile check just above.
                _mobile = Int64.Parse(lblCountryCode.Text + txtU_Mobile.Text);
                DialogResult dr;
                int database_user_code = 0;
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Kuwait SMS EASY Database|Kuwait_SMS_Easy.mdb";
                op.Title = "Select file path for your database that you used before.";
                // Starts the file dialog in Documents\SMS_EASY when that folder exists, otherwise
                // in Documents itself.
                string s = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (System.IO.Directory.Exists(s + "\\SMS_EASY"))
                    s += "\\SMS_EASY";
                op.InitialDirectory = s;
                string file_path = ConfigClass.Database_File_Path;
                bool select_file = false;
                // The stored path is used unless it is empty or the file is gone. In that case the
                // user must agree to pick a file, and answering No ends the click with nothing
                // started.
                if (file_path == null || file_path == "" || !System.IO.File.Exists(file_path))
                {
                    dr = MyMessageBox.Show("The application cannot find your database file path, do you have database that you used before  and want to select?", "select your database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                        return;
                    select_file = true;
                }
                // Repeats until a file yields a user code. Each failure offers another pick, and
                // cancelling or declining returns before the busy flag is set.
                while (true)
                {
                    if (select_file)
                    {
                        dr = op.ShowDialog();
                        if (dr != DialogResult.OK)
                            return;
                        // The chosen file must be named Kuwait_SMS_Easy.mdb. Slashes are
                        // normalised first so both separator styles match, and any other name ends
                        // the click silently.
                        if (!op.FileName.Replace('/', '\\').EndsWith("\\Kuwait_SMS_Easy.mdb"))
                            return;
                        file_path = op.FileName;
                    }
                    // This call overwrites _success and _er through its out parameters, which is
                    // why _success is set back to true before the send starts.
                    database_user_code = BasicClass.GetUserCodeFromDatabaseFile(file_path, out _success, out _er);
                    if (_success)
                        break;
                    dr = MyMessageBox.Show("Error with selected database\r\n" + _er + "\r\nDo you want to select another database?", "select your database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                        return;
                    select_file = true;
                }
                _usere_code = database_user_code;
                _database_file_path=file_path;
                // The busy flag is set and both links disabled before the background start, so a
                // second click or closing the form is refused while the send runs.
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lnkSendCredentialsToMobile.Enabled = false;
                lnkSendCredentialsToMail.Enabled = false;
                _success = true;
                _delegate = SendCredentialsToMobile;
                _callback = SendCredentialsToMobile_Callback;
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.lnkSendCredentialsToMobile_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Reuses the UI update to undo whatever was already changed and to show the error
                // held in _er.
                SendCredentialsToMobile_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls and only fills the shared
        /// fields. The local record is written only when the server reports success, using the SMS
        /// code and point total it returns.
        /// </summary>
        private void SendCredentialsToMobile()
        {
            try
            {
                long sms_code;
                float total_points;
                _success = Server_Class.SendAccountDataToBasicUserMobile(_usere_code, _mobile, true, _id_number,
                    out sms_code, out total_points, out _er);
                if (_success)
                {
                    BasicClass.InsertToSentMessages_AccountCredentials_For_Basic_User(_usere_code, _database_file_path, _mobile,
                        sms_code, total_points);
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMobile: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker thread once the send finishes. Invoke blocks until the UI update has
        /// run on the form's thread.
        /// </summary>
        private void SendCredentialsToMobile_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = SendCredentialsToMobile_UpdateInterface;
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMobile_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag before closing, because FormClosing cancels the close while the
        /// flag is set. On failure _success is reset to true and the form stays open so the user
        /// can retry.
        /// </summary>
        private void SendCredentialsToMobile_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                lnkSendCredentialsToMobile.Enabled = true;
                lnkSendCredentialsToMail.Enabled = true;
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Sending credentials error.", _er);
                    return;
                }
                MyMessageBox.Show("Your credentials have been sent to your mobile.");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMobile_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void lnkSendCredentialsToMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!BasicClass.Is_Valid_Kuwaiti_ID(txtU_ID_Number.Text.Trim()))
                {
                    MyMessageBox.Show("Check your civil ID.");
                    txtU_ID_Number.Focus();
                    return;
                }
                _id_number = txtU_ID_Number.Text.Trim();
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {
                    MyMessageBox.Show("Check your mobile number.");
                    txtU_Mobile.Focus();
                    return;
                }
                _mobile = Int64.Parse(lblCountryCode.Text + txtU_Mobile.Text);
                // The mail path needs no database, so values left by an earlier mobile attempt are
                // cleared.
                _usere_code = 0;
                _database_file_path = "";
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lnkSendCredentialsToMobile.Enabled = false;
                lnkSendCredentialsToMail.Enabled = false;
                _success = true;
                _delegate = SendCredentialsToMail;
                _callback = SendCredentialsToMail_Callback;
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.lnkSendCredentialsToMobile_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                SendCredentialsToMobile_UpdateInterface();
            }
        }

        /// <summary>
        /// Sends only the mobile number and civil ID. Nothing is recorded locally on success.
        /// </summary>
        private void SendCredentialsToMail()
        {
            try
            {
                _success = Server_Class.SendAccountDataToBasicUserMail(_mobile, true, _id_number, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMail: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SendCredentialsToMail_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = SendCredentialsToMail_UpdateInterface;
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMail_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SendCredentialsToMail_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                lnkSendCredentialsToMobile.Enabled = true;
                lnkSendCredentialsToMail.Enabled = true;
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Sending credentials error.", _er);
                    return;
                }
                MyMessageBox.Show("Your credentials have been sent to your E-mail.");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSendCredentials_en.SendCredentialsToMail_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Backspace (8) is passed through. Enter (13) is swallowed and moves focus to the mobile
        /// box, and any other non-digit character is dropped.
        /// </summary>
        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                txtU_Mobile.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar == 13)
            {
                // Enter moves on to the send link only when the full number passes the check.
                // Otherwise the key is left unhandled.
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                    return;
                e.Handled = true;
                lnkSendCredentialsToMobile.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        private void txtU_ID_Number_TextChanged(object sender, EventArgs e)
        {
            // The designer sets MaxLength to 12, so reaching 12 characters means the ID box is
            // full and focus jumps ahead.
            if (txtU_ID_Number.Text.Length == 12)
                txtU_Mobile.Focus();
        }

        /// <summary>
        /// Keeps the form open while a send is in progress, so the callback's Invoke still has a
        /// form to run on.
        /// </summary>
        private void frmSendCredentials_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A, Ctrl+V, Ctrl+C and Ctrl+X are handled explicitly on this box; each test is
            // separate, so only the matching key acts.
            if (e.Control & e.KeyCode == Keys.A)
                txtU_ID_Number.SelectAll();
            if (e.Control & e.KeyCode == Keys.V)
                txtU_ID_Number.Paste();
            if (e.Control & e.KeyCode == Keys.C)
                txtU_ID_Number.Copy();
            if (e.Control & e.KeyCode == Keys.X)
                txtU_ID_Number.Cut();
        }

        private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            // The same clipboard and select-all shortcuts as on the ID box, applied to the mobile
            // box.
            if (e.Control & e.KeyCode == Keys.A)
                txtU_Mobile.SelectAll();
            if (e.Control & e.KeyCode == Keys.V)
                txtU_Mobile.Paste();
            if (e.Control & e.KeyCode == Keys.C)
                txtU_Mobile.Copy();
            if (e.Control & e.KeyCode == Keys.X)
                txtU_Mobile.Cut();
        }

        #endregion Methods


    }
}
