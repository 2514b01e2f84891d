/*
 * Collects a twelve-digit civil ID and an eight-digit mobile number, then asks a server to send
 * the user's account data by SMS or by email. Each link handler validates the input, sets the
 * shared BasicClass._is_system_busy flag, disables both links and starts a worker through a
 * delegate's BeginInvoke. The callback ends the call and uses Invoke to move to the UI thread,
 * where the matching UpdateInterface method clears the flag, re-enables the links and reports the
 * result. The SMS path first finds a local database file to read the user code from.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    internal partial class frmSendCredentials_ar : Form
    {
        #region Constructor of the Class

        internal frmSendCredentials_ar()
        {
            InitializeComponent();
        }

        #endregion

        #region Variables Declaration

        /// <summary>
        /// _success and _er carry the outcome from the worker thread to the UI-thread update
        /// method. The worker assigns both before its callback runs.
        /// </summary>
        bool _success = false;
        string _er = "";

        /// <summary>
        /// Kept in fields so the callback can call EndInvoke on the same delegate instance that
        /// BeginInvoke was called on.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;
        /// <summary>
        /// These inputs are copied from the controls before the worker starts, so the worker
        /// methods read only these fields and never touch the controls from their own thread.
        /// </summary>
        int _usere_code = 0;
        long _mobile = 0;
        string _id_number = "";
        string _database_file_path = "";

        #endregion

        #region Event Handlers

        /// <summary>
        /// Validates the ID and the mobile, finds a database file that yields a user code, then
        /// starts the SMS send in the background. Every early return comes before the busy flag is
        /// set, so nothing needs to be undone.
        /// </summary>
        private void lnkSendCredentialsToMobile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The flag is shared across the program, so the handler refuses to start instead
                // of queuing behind the running operation.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!BasicClass.Is_Valid_Kuwaiti_ID(txtU_ID_Number.Text.Trim()))
                {
                    MyMessageBox.Show("الرقم المدني يبدو غير صحيح تأكد من الرقم المدني");
                    txtU_ID_Number.Focus();
                    return;
                }

                _id_number = txtU_ID_Number.Text.Trim();

                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {
                    MyMessageBox.Show("رقم الهاتف الجوال غير صحيح");
                    txtU_Mobile.Focus();
                    return;
                }

                // Example: country code 965 and mobile 12345678 give 96512345678, well within the
                // range of long. Parsing happens only after the mobile check has passed.
                _mobile = long.Parse(lblCountryCode.Text + txtU_Mobile.Text);

                DialogResult dr;
                int user_code = 0;
                OpenFileDialog dlg = new OpenFileDialog();
                // The filter accepts only files with exactly this name.
                dlg.Filter = "Kuwait SMS EASY Database|Kuwait_SMS_Easy.mdb";
                dlg.Title = "حدد مسار قاعدة البيانات التي قد سبق لك العمل عليها";
                // The dialog starts in the Personal (Documents) folder, or in its SMS_EASY
                // subfolder when that folder exists.
                string p = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (System.IO.Directory.Exists(p + @"\SMS_EASY")) p += @"\SMS_EASY";
                dlg.InitialDirectory = p;
                string database_file_path = ConfigClass.Database_File_Path;
                bool ask_for_file = false;
                // When no path is configured, or the configured file is missing, the user is asked
                // whether they have an existing database. The default button is No, and declining
                // cancels the whole send.
                if (database_file_path == null || database_file_path == "" || !System.IO.File.Exists(database_file_path))
                {
                    dr = MyMessageBox.Show("لم يتم العثور على مسار قاعدة البيانات الخاصة بك, هل لديك قاعة بيانات تم الدخول عليها مسبقاوتريد العمل عليها",
                        "أختر قاعدة بياناتك", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes) return;
                    ask_for_file = true;
                }

                // The configured path is tried first without showing the dialog. The loop repeats
                // until a file yields a user code, and each failure offers another choice; a No
                // answer or a cancelled dialog leaves without sending.
                while (true)
                {
                    if (ask_for_file)
                    {
                        dr = dlg.ShowDialog();
                        if (dr != DialogResult.OK) return;
                        // Slashes are normalised, so a path like C:/Data/Kuwait_SMS_Easy.mdb still
                        // matches. Any other file name ends the attempt without a message.
                        if (!dlg.FileName.Replace('/', '\\').EndsWith(@"\Kuwait_SMS_Easy.mdb")) return;

                        database_file_path = dlg.FileName;
                    }

                    // Sets _success and _er through out parameters, and _er is shown in the retry
                    // prompt below.
                    user_code = BasicClass.GetUserCodeFromDatabaseFile(database_file_path, out _success, out _er);
                    if (_success) break;

                    dr = MyMessageBox.Show("خطأ في قاعدة البيانات المختارة" + "\r\n" + _er + "\r\n" + 
                        "هل ترغب في إختيار قاعدة بيانات أخرى", "أختر قاعدة بياناتك", MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes) return;
                    ask_for_file = true;
                }

                // Copied into the fields only after the loop has ended with a valid user code.
                _usere_code = user_code;
                _database_file_path = database_file_path;

                // While this flag is set, FormClosing also refuses to close the form, until
                // UpdateInterface clears it.
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lnkSendCredentialsToMobile.Enabled = false;
                lnkSendCredentialsToMail.Enabled = false;

                _success = true;
                _delegate = new VoidDelegate(SendCredentialsToMobile);
                _callback = new AsyncCallback(SendCredentialsToMobile_Callback);
                // No state object is passed, because the callback reaches the delegate through the
                // _delegate field.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                // A failure before the worker starts goes straight to the update method on the UI
                // thread, which clears the busy flag and shows the error.
                _success = false;
                _er = "Exception in frmSendCredentials_ar.lnkSendCredentialsToMobile_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                SendCredentialsToMobile_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the delegate's asynchronous thread, so it reads only fields and no controls.
        /// </summary>
        private void SendCredentialsToMobile()
        {
            try
            {
                long msg_id;
                float msg_cost;

                // The server returns the message id and its cost, and both are stored in the local
                // record below.
                _success = Server_Class.SendAccountDataToBasicUserMobile(_usere_code, _mobile, true, _id_number, out msg_id, out msg_cost, out _er);

                if (_success)
                {
                    // Records the sent message in the database file chosen earlier. An exception
                    // here is caught below and reported as a failure.
                    BasicClass.InsertToSentMessages_AccountCredentials_For_Basic_User(_usere_code, _database_file_path, _mobile, msg_id, msg_cost);
                    
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMobile: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SendCredentialsToMobile_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the asynchronous call before the interface is updated.
                _delegate.EndInvoke(ar);

                MethodInvoker m = new MethodInvoker(SendCredentialsToMobile_UpdateInterface);
                // The callback runs off the UI thread, so the control updates go through Invoke.
                // Invoke waits until the update method has finished.
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMobile_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SendCredentialsToMobile_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                lnkSendCredentialsToMobile.Enabled = true;
                lnkSendCredentialsToMail.Enabled = true;

                // After a failure _success is reset to true and the form stays open, so the user
                // can try again.
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("خطأ اثناء إرسال رسالة  معلومات الحساب", _er);
                    return;
                }

                MyMessageBox.Show("تم إرسال رسالة رقم الحساب وكلمة المرور إلى هاتفك النقال");
                this.DialogResult = DialogResult.OK;
                // Closing with DialogResult.OK happens only after a successful send.
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMobile_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Same validation as the SMS link, but no database file is needed, because the worker
        /// sends only the mobile number and the ID.
        /// </summary>
        private void lnkSendCredentialsToMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!BasicClass.Is_Valid_Kuwaiti_ID(txtU_ID_Number.Text.Trim()))
                {
                    MyMessageBox.Show("الرقم المدني يبدو غير صحيح تأكد من الرقم المدني");
                    txtU_ID_Number.Focus();
                    return;
                }

                _id_number = txtU_ID_Number.Text.Trim();

                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
                {
                    MyMessageBox.Show("رقم الهاتف الجوال غير صحيح");
                    txtU_Mobile.Focus();
                    return;
                }

                _mobile = long.Parse(lblCountryCode.Text + txtU_Mobile.Text);

                // Cleared so that values left from an earlier SMS attempt do not linger. The mail
                // worker does not read them.
                _usere_code = 0;
                _database_file_path = "";

                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lnkSendCredentialsToMobile.Enabled = false;
                lnkSendCredentialsToMail.Enabled = false;

                _success = true;
                _delegate = new VoidDelegate(SendCredentialsToMail);
                _callback = new AsyncCallback(SendCredentialsToMail_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_ar.lnkSendCredentialsToMobile_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                SendCredentialsToMobile_UpdateInterface();
            }
        }

        private void SendCredentialsToMail()
        {
            try
            {
                // Unlike the SMS path, nothing is recorded locally after a successful send.
                _success = Server_Class.SendAccountDataToBasicUserMail(_mobile, true, _id_number, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMail: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SendCredentialsToMail_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker m = new MethodInvoker(SendCredentialsToMail_UpdateInterface);
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMail_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same as the SMS update method except for its success message.
        /// </summary>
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
                    ErrorBox.Show("خطأ اثناء إرسال رسالة  معلومات الحساب", _er);
                    return;
                }

                MyMessageBox.Show("تم إرسال رسالة معلومات الحساب إلى بريدك الإلكتروني");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSendCredentials_ar.SendCredentialsToMail_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) passes through, Enter (13) moves focus to the mobile box, and any
            // other keystroke that is not a digit is swallowed.
            if (e.KeyChar == (char)8) return;
            if (e.KeyChar == (char)13)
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
            if (e.KeyChar == (char)8) return;
            if (e.KeyChar == (char)13)
            {
                // Enter moves on to the SMS link only when 965 followed by these digits passes the
                // mobile check. Otherwise the keystroke is left unhandled.
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text)) return;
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
            // Twelve is the box's MaxLength, so reaching it means the ID is complete and focus
            // jumps to the mobile box.
            if (txtU_ID_Number.Text.Length == 12) txtU_Mobile.Focus();
        }

        private void frmSendCredentials_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close while a worker runs keeps the form alive for the callback's
            // Invoke.
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }

        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {
            // == binds before &, so each test means Control held together with that key, and the
            // matching clipboard or selection method is called directly.
            if (e.Control & e.KeyCode == Keys.A) txtU_ID_Number.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) txtU_ID_Number.Paste();
            if (e.Control & e.KeyCode == Keys.C) txtU_ID_Number.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_ID_Number.Cut();
        }

        private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            // Same keyboard shortcuts as the ID box.
            if (e.Control & e.KeyCode == Keys.A) txtU_Mobile.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) txtU_Mobile.Paste();
            if (e.Control & e.KeyCode == Keys.C) txtU_Mobile.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_Mobile.Cut();
        }

        #endregion
    }
}
