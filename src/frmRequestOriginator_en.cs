/*
 * A dialog takes a sender name and a description, checks the name, and sends a registration
 * request without blocking the UI thread. btnRegister_Click validates the name, sets the shared
 * BasicClass._is_system_busy flag, disables the inputs and starts RegisterNewOriginator through an
 * asynchronous delegate call. RegisterNewOriginator_Callback then runs
 * RegisterNewOriginator_UpdateInterface on the UI thread, which clears the flag, re-enables
 * everything and either shows _er or closes with DialogResult.OK. _success and _er pass the
 * outcome between the threads. The mouse handlers swap each button's image between index 0
 * (normal) and index 1 (hover).
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmRequestOriginator_en : Form
    {
        /// <summary>
        /// Error text from the out parameter of Server_Class.RequestOriginator or from a catch
        /// block; it is shown only when _success ends up false.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Set true before the worker starts, then replaced by the request result or set false by a
        /// catch block.
        /// </summary>
        bool _success = false;
        /// <summary>
        /// The delegate is kept so that the callback can call EndInvoke on the instance that
        /// BeginInvoke was called on.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _call_back = null;

        // allowed originator characters
        string _allowed_chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz -_.'()*&";

        public frmRequestOriginator_en()
        {
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is application-wide, so this form waits for any running operation, not
                // only its own.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Runs on the untrimmed text, so a leading or trailing space is reported instead
                // of being trimmed without notice.
                if (txtOrigin_Name.Text.StartsWith(" ") || txtOrigin_Name.Text.EndsWith(" "))
                {
                    MyMessageBox.Show("Originator must not end or start with space");
                    txtOrigin_Name.Focus();
                    return;
                }

                // Together with the designer's MaxLength of 11, this keeps names between 3 and 11
                // characters; "ab" is rejected.
                if (txtOrigin_Name.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("Originator must be at least 3 characters.");
                    txtOrigin_Name.Focus();
                    return;
                }

                // the exceptions of Latin characters remove it from originator this is: Arabic names or empty space
                txtOrigin_Name.Text = txtOrigin_Name.Text.Trim();
                // Text pasted through Ctrl+V never passes the KeyPress filter, so every character
                // is checked again here; in "Shop#1" the '#' is rejected.
                for (int i = 0; i < txtOrigin_Name.Text.Length; i++)
                {
                    if (_allowed_chars.IndexOf(txtOrigin_Name.Text[i]) < 0)
                    {
                        MyMessageBox.Show("Insert Latin characters only the allowed characters are:\r\n" + _allowed_chars);
                        txtOrigin_Name.Focus();
                        return;
                    }
                }

                // set system busy true
                BasicClass._is_system_busy = true;
                // Success is the default, so only a false return value or a caught exception leads
                // to the error box.
                _success = true;
                // The progress image stays visible, and the inputs and buttons stay disabled,
                // until RegisterNewOriginator_UpdateInterface undoes this.
                pbRegister.Visible = true;
                txtOrigin_Name.Enabled = false;
                txtOrigin_Description.Enabled = false;
                btnRegister.Enabled = false;
                btnCancel.Enabled = false;

                _delegate = new VoidDelegate(RegisterNewOriginator);
                _call_back = new AsyncCallback(RegisterNewOriginator_Callback);
                // Starts RegisterNewOriginator on a thread-pool thread; the click handler returns
                // at once and RegisterNewOriginator_Callback runs when the call ends.
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_en.btnRegister_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // The code is still on the UI thread, so the interface step runs directly to
                // restore the controls, clear the flag and show _er.
                RegisterNewOriginator_UpdateInterface();
            }
        }

        private void RegisterNewOriginator()
        {
            try
            {
                // Runs off the UI thread and writes _success and _er, which are read once the
                // callback has marshalled back.
                _success = Server_Class.RequestOriginator(txtOrigin_Name.Text.Trim(), txtOrigin_Description.Text.Trim(), out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_en.RegisterNewOriginator: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RegisterNewOriginator_Callback(IAsyncResult ar)
        {
            try
            {
                // RegisterNewOriginator catches its own exceptions, so this call mainly completes
                // the asynchronous invocation.
                _delegate.EndInvoke(ar);
                MethodInvoker theDelegate = new MethodInvoker(RegisterNewOriginator_UpdateInterface);
                // The controls belong to the UI thread, so Invoke runs the update there and blocks
                // this worker thread until the update finishes.
                this.Invoke(theDelegate);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmRequestOriginator_en.RegisterNewOriginator_Callback: " + ex.Message;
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
                    // A failed request leaves the dialog open and editable so the user can retry.
                    _success = true;
                    ErrorBox.Show("Adding Originator error", _er);
                    return;
                }

                MyMessageBox.Show("Originator registered success.");
                DialogResult = DialogResult.OK;
                // The busy flag was cleared first; otherwise frmRequestOriginator_FormClosing
                // would cancel this close.
                Close();
            }
            catch (Exception ex)
            {
                string s = "Exception in frmRequestOriginator_en.RegisterNewOriginator_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(s);
                MyMessageBox.Show(s);
            }
        }

        private void frmRequestOriginator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close path while a request runs, including the title-bar button.
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        private void txtOrigin_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter moves the focus to the description box and is not passed to the name box.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    txtOrigin_Description.Focus();
                    return;
                }

                // Allow it to enter Originator Field to acceptable control keys
                if (e.KeyChar == (char)8) return; 
                // Other control keys (Ctrl+A, Ctrl+V, ...) are served by KeyDown, so they are swallowed silently
                if (char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                // existence of characters not allowed in field Requester name
                if (_allowed_chars.IndexOf(e.KeyChar) < 0)
                {
                    // The character is dropped before it is inserted; allowed are digits, Latin
                    // letters, space and - _ . ' ( ) * &.
                    e.Handled = true;
                    MyMessageBox.Show("Insert Latin characters only the allowed characters are:\r\n" + _allowed_chars);
                    return;
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                return;
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtOrigin_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // Clipboard and select-all shortcuts are done here because KeyPress swallows their
            // control characters.
            if (e.Control && e.KeyCode == Keys.A) txtOrigin_Name.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtOrigin_Name.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtOrigin_Name.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtOrigin_Name.Cut(); 
        }

        private void txtOrigin_Description_KeyDown(object sender, KeyEventArgs e)
        {
            // The description box has no KeyPress filter; these three shortcuts are handled in the
            // same way.
            if (e.Control && e.KeyCode == Keys.A) txtOrigin_Description.SelectAll();
            if (e.Control && e.KeyCode == Keys.C) txtOrigin_Description.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtOrigin_Description.Cut(); 
        }

        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the button shows the normal image (index 0) as press feedback.
            this.btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Index 1 of ilCancel is the hover image.
            btnCancel.ImageIndex = 1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button restores the normal image.
            btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse returns the button to the hover image, since the pointer is
            // still over it.
            this.btnCancel.ImageIndex = 1;
        }

        private void btnRegister_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing shows image 0 of il_90X29, the normal image, as press feedback.
            this.btnRegister.ImageIndex = 0;
        }

        private void btnRegister_MouseEnter(object sender, EventArgs e)
        {
            // Image 1 of il_90X29 is the hover image.
            this.btnRegister.ImageIndex = 1;
        }

        private void btnRegister_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button restores the normal image.
            this.btnRegister.ImageIndex = 0;
        }

        private void btnRegister_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse puts back the hover image, since the pointer is still over the
            // button.
            this.btnRegister.ImageIndex = 1;
        }
    }
}
