/*
 * A dialog takes a sender name and a description, checks the name, and sends a registration
 * request off the UI thread. btnRegister_Click validates the name, sets the shared
 * BasicClass._is_system_busy flag, disables the inputs and starts RegisterNewOriginator
 * asynchronously. RegisterNewOriginator_Callback then hands RegisterNewOriginator_UpdateInterface
 * to the UI thread, which clears the flag, re-enables the controls and either shows _er or closes
 * with DialogResult.OK. _success and _er carry the outcome from the worker to that UI step. While
 * the flag is set, Cancel and FormClosing refuse to close the form.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmRequestOriginator_ar : Form
    {
        /// <summary>
        /// Error text, filled by Server_Class.RequestOriginator through its out parameter or by a
        /// catch block, and shown when _success is false.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Outcome of the current request: set true before the worker starts and then overwritten
        /// by the worker's result.
        /// </summary>
        bool _success = false;
        /// <summary>
        /// Kept in fields so that the callback can call EndInvoke on the same delegate instance
        /// that BeginInvoke was called on.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _call_back = null;

        // allowed originator characters
        string _allowed_chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz -_.'()*&";

        public frmRequestOriginator_ar()
        {
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // The busy flag is shared across the application, so any other running operation
                // also blocks this request.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Checked before any trimming, so "  abc" or "abc " is rejected here instead of
                // being trimmed without notice.
                if (txtOrigin_Name.Text.StartsWith(" ") || txtOrigin_Name.Text.EndsWith(" "))
                {
                    MyMessageBox.Show("يجب ان لا تكون بداية او نهاية إسم المرسل مسافة فارغة");
                    txtOrigin_Name.Focus();
                    return;
                }

                // The designer sets MaxLength to 11 on this box, so an accepted name has 3 to 11
                // characters; "ab" stops here.
                if (txtOrigin_Name.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("يجب ان لا يقل اسم المرسل عن ثلاثة احرف باللغة الإنجليزية");
                    txtOrigin_Name.Focus();
                    return;
                }

                // the exceptions of Latin characters remove it from originator this is: اسماء عربية او خانات فارغة
                txtOrigin_Name.Text = txtOrigin_Name.Text.Trim();
                // Every character is checked again because Ctrl+V text goes in through Paste() in
                // KeyDown and skips the KeyPress filter; for example, "Shop#1" stops at '#'.
                for (int i = 0; i < txtOrigin_Name.Text.Length; i++)
                {
                    if (_allowed_chars.IndexOf(txtOrigin_Name.Text[i]) < 0)
                    {
                        MyMessageBox.Show("يجب إستخدام الحروف الإنجليزية فقط في حقل اسم المرسل , الحروف المسموح بها هي\r\n" + _allowed_chars);
                        txtOrigin_Name.Focus();
                        return;
                    }
                }

                // set system busy true
                BasicClass._is_system_busy = true;
                // Success is assumed until the worker returns, so only a false result from the
                // request or a caught exception shows an error.
                _success = true;
                pbRegister.Visible = true;
                txtOrigin_Name.Enabled = false;
                txtOrigin_Description.Enabled = false;
                btnRegister.Enabled = false;
                btnCancel.Enabled = false;

                _delegate = new VoidDelegate(RegisterNewOriginator);
                _call_back = new AsyncCallback(RegisterNewOriginator_Callback);
                // Runs RegisterNewOriginator on a thread-pool thread and returns at once;
                // RegisterNewOriginator_Callback runs on that thread when the call ends.
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_ar.btnRegister_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // The code is still on the UI thread here, so the interface step is called
                // directly to clear the busy flag, re-enable the controls and show _er.
                RegisterNewOriginator_UpdateInterface();
            }
        }

        private void RegisterNewOriginator()
        {
            try
            {
                // Runs on the worker thread; both fields written here are read by
                // RegisterNewOriginator_UpdateInterface after EndInvoke.
                _success = Server_Class.RequestOriginator(txtOrigin_Name.Text.Trim(), txtOrigin_Description.Text.Trim(), out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_ar.RegisterNewOriginator: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RegisterNewOriginator_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker theDelegate = new MethodInvoker(RegisterNewOriginator_UpdateInterface);
                // The callback runs on the worker thread, so control updates go to the UI thread
                // through Invoke, which blocks until they finish.
                this.Invoke(theDelegate);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_ar.RegisterNewOriginator_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RegisterNewOriginator_UpdateInterface()
        {
            try
            {
                // set system busy false
                BasicClass._is_system_busy = false;
                pbRegister.Visible = false;
                txtOrigin_Name.Enabled = true;
                txtOrigin_Description.Enabled = true;
                btnRegister.Enabled = true;
                btnCancel.Enabled = true;

                if (!_success)
                {
                    // On failure the form stays open with its inputs enabled, so the user can edit
                    // the values and try again.
                    _success = true;
                    ErrorBox.Show("خطأ في تسجيل اسم المرسل", _er);
                    return;
                }

                MyMessageBox.Show("تم طلب تسجيل اسم المرسل بنجاح");
                DialogResult = DialogResult.OK;
                // This close succeeds only because the busy flag was cleared above; while the flag
                // is set, frmRequestOriginator_FormClosing cancels every close.
                Close();
            }
            catch (Exception ex)
            {
                string s = "Exception in frmRequestOriginator_ar.RegisterNewOriginator_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(s);
                MyMessageBox.Show(s);
            }
        }

        private void frmRequestOriginator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }

        private void txtOrigin_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter moves the focus to the description box instead of reaching the name box.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    txtOrigin_Description.Focus();
                    return;
                }

                // المسموح بها مفاتيح التعديل بتوفرها في قبول الادخال في حقل اسم المرسل
                if (e.KeyChar == (char)8) return; 
                // Other control keys (Ctrl+A, Ctrl+V, ...) are served by KeyDown, so they are swallowed silently
                if (char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                // تواجد حروف غير مسموح بها في حقل اسم المرسل
                if (_allowed_chars.IndexOf(e.KeyChar) < 0)
                {
                    // Drops the typed character before it is inserted; only digits, Latin letters,
                    // space and - _ . ' ( ) * & get through.
                    e.Handled = true;
                    MyMessageBox.Show("يجب إستخدام الحروف الإنجليزية فقط في حقل اسم المرسل , الحروف المسموح بها هي\r\n" + _allowed_chars);
                    return;
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                return;
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtOrigin_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts go through TextBox methods because KeyPress swallows their control
            // characters.
            if (e.Control && e.KeyCode == Keys.A) txtOrigin_Name.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtOrigin_Name.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtOrigin_Name.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtOrigin_Name.Cut();
        }

        private void txtOrigin_Description_KeyDown(object sender, KeyEventArgs e)
        {
            // The same shortcuts for the description box, which has no KeyPress filter.
            if (e.Control && e.KeyCode == Keys.A) txtOrigin_Description.SelectAll();
            if (e.Control && e.KeyCode == Keys.C) txtOrigin_Description.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtOrigin_Description.Cut();
        }
    }
}
