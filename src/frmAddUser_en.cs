/*
 * Registers a new account in two background rounds that share one pattern. First the form's Shown
 * handler starts a worker that fills the three reference tables in helperDataSet. A callback then
 * calls Invoke so the combos are bound on the UI thread. Next btnRegister_Click validates the
 * input, copies it into string fields and starts a second worker that sends it to Server_Class.
 * That round's callback ends in UpdateInterface_RegisterNewUser. Both rounds report through the
 * shared _success and _er fields, and the global BasicClass._is_system_busy blocks Register,
 * Cancel and closing from the start of each worker until its UI step clears the flag.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Registers a new main account before login. The reference lists load on a worker thread
    /// once the form is shown, and the registration runs on a worker too. OK is returned only
    /// after a successful registration; the caller then opens the activation with txtU_Mobile.
    /// </summary>
    internal partial class frmAddUser_en : Form
    {
        /// <summary>
        /// Shared by the UI thread and the current worker; the busy flag keeps one operation at a
        /// time.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Starts true and holds the last server call's result. btnRegister_Click sets it back to
        /// true before each registration, and the failure branch resets it after showing the error,
        /// so a stale false cannot carry into the next attempt.
        /// </summary>
        bool _success = true;
        /// <summary>
        /// Holds the delegate that is running now, so the callback can call EndInvoke on that same
        /// instance. It is replaced for each operation, and the busy flag keeps a second operation
        /// from starting while one is still running.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// Filled on the UI thread in btnRegister_Click and read by RegisterNewUser.
        /// </summary>
        string U_Mobile = "";
        string U_Gender = "";
        string U_ID_Number = "";
        string U_Full_Name = "";
        string Nationality_Name = "";
        string State_Name = "";
        string Area_Name = "";
        string U_Address = "";
        string U_Email = "";

        internal frmAddUser_en()
        {
            InitializeComponent();
        }

        private void frmAddUser_en_Shown(object sender, EventArgs e)
        {
            try
            {
                // Set before the worker starts, so a Register click, Cancel or close attempt made
                // during the load is refused until UpdateInterface_LoadBasicData clears the flag.
                BasicClass._is_system_busy = true;
                this.pbRegister.Visible = true;
                // The combos are detached while the worker fills their tables off the UI thread.
                this.cmbU_Nationality.DataSource = null;
                this.cmbU_Area_Name.DataSource = null;
                this.cmbU_State_Name.DataSource = null;
                _delegate = new VoidDelegate(LoadBasicData);
                _callback = new AsyncCallback(CallBack_LoadBasicData);
                // Delegate BeginInvoke runs LoadBasicData on a thread-pool thread and then calls
                // CallBack_LoadBasicData on that same thread, not on the UI thread.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddUser_en.frmAddUser_en_Shown: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // If the worker could not be started, the UI step runs here directly on the UI
                // thread. With _success false, it clears the busy flag and closes the form with
                // Cancel.
                UpdateInterface_LoadBasicData();
            }
        }

        private void LoadBasicData()
        {
            try
            {
                // Fills the dataset tables in place. The boolean result and the error text go
                // straight into the shared fields, which the UI step reads once Invoke hands
                // control back.
                _success = Server_Class.GetBasicDataForRegistration(this.helperDataSet.STATES_DATA,
                    this.helperDataSet.AREAS_DATA, this.helperDataSet.NATIONALITIES_DATA, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddUser_en.LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void CallBack_LoadBasicData(IAsyncResult ar)
        {
            try
            {
                // EndInvoke finishes the asynchronous call. LoadBasicData already catches its own
                // exceptions and records them in _success and _er.
                _delegate.EndInvoke(ar);
                MethodInvoker MI = new MethodInvoker(this.UpdateInterface_LoadBasicData);
                // Invoke blocks this worker thread until UpdateInterface_LoadBasicData has run on
                // the UI thread, because the controls may only be touched there.
                this.Invoke(MI);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddUser_en.CallBack_LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateInterface_LoadBasicData()
        {
            string er;
            try
            {
                // Cleared before the Close below, which FormClosing refuses while it is set.
                BasicClass._is_system_busy = false;
                this.pnlLoading.Enabled = true;
                this.pbRegister.Visible = false;
                this.lblLoading.Text = "";
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;
                // When the load fails, the form closes with Cancel, so the caller never gets OK
                // and never opens the activation.
                if (!_success)
                {
                    ErrorBox.Show("Loading data error", _er);
                    this.DialogResult = DialogResult.Cancel; this.Close();
                    return;
                }
                // The combos are bound only after a successful load. Each binding source reads a
                // helperDataSet table that the worker has just filled.
                this.cmbU_Nationality.DataSource = nATIONALITIESDATABindingSource;
                this.cmbU_Nationality.DisplayMember = "Nationality_E_Name";
                this.cmbU_Nationality.ValueMember = "Nationality_Id";

                this.cmbU_State_Name.DataSource = sTATESDATABindingSource;
                this.cmbU_State_Name.DisplayMember = "State_E_Name";
                this.cmbU_State_Name.ValueMember = "State_Id";

                this.cmbU_Area_Name.DataSource = aREASDATABindingSource;
                this.cmbU_Area_Name.DisplayMember = "Area_E_Name";
                this.cmbU_Area_Name.ValueMember = "State_Id";

                this.txtU_FullName.Focus();
            }
            catch (Exception ex)
            {
                er = "Exception in frmAddUser_en.UpdateInterface_LoadBasicData: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // The country-code label is joined in front of the typed digits before validation.
                // The same joined string is stored in U_Mobile and sent to the server.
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
                // The length is measured after trimming. For example, "  Ali Hassan " trims to
                // "Ali Hassan", which is 10 characters and passes, while a 9-character name is
                // rejected.
                if (this.txtU_FullName.Text.Trim().Length < 10)
                {
                    MyMessageBox.Show("Full name must be at least 10 characters.");
                    this.txtU_FullName.Focus();
                    return;
                }
                // E-mail is optional.
                if (this.txtU_Email.Text.Length > 0)
                {
                    // An e-mail that is filled in must pass both checks. Failing either one
                    // returns focus to the e-mail box.
                    if (!BasicClass.Is_Valid_English_Text(this.txtU_Email.Text) || !BasicClass.Is_Valid_Email(this.txtU_Email.Text))
                    {
                        MyMessageBox.Show("Check E-mail.");
                        this.txtU_Email.Focus();
                        return;
                    }
                }
                // The area box takes free text as well as list entries.
                if (this.cmbU_Area_Name.Text.Length < 3 || this.cmbU_Area_Name.Text.Length > 50)
                {
                    MyMessageBox.Show("Select or write area.");
                    this.cmbU_Area_Name.Focus();
                    return;
                }

                // The control values are copied here on the UI thread, so RegisterNewUser on the
                // worker reads only these plain strings and never the controls.
                U_Mobile = this.lblCountryCode.Text + this.txtU_Mobile.Text;
                // Only the male radio button is checked. If it is not selected, the value is "F".
                U_Gender = this.rdoMaleU_Gender.Checked ? "M" : "F";
                U_ID_Number = this.txtU_ID_Number.Text.Trim();
                U_Full_Name = this.txtU_FullName.Text.Trim();
                Nationality_Name = cmbU_Nationality.Text;
                State_Name = cmbU_State_Name.Text;
                Area_Name = cmbU_Area_Name.Text;
                U_Address = this.txtU_Address.Text.Trim();
                U_Email = this.txtU_Email.Text;

                // The flag is set and both buttons are disabled before the worker starts. Together
                // they keep a second registration or a close from starting while this one is in
                // flight.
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
                _success = false;
                _er = "Exception in frmAddUser_en.btnRegister_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateInterface_RegisterNewUser();
            }
        }

        private void RegisterNewUser()
        {
            try
            {
                // The server call's result overwrites _success and its message fills _er.
                // CallBack_RegisterNewUser then hands both to the UI step.
                _success = Server_Class.AddBasicUser(U_Mobile, U_Gender, U_ID_Number, U_Full_Name, State_Name, Area_Name,
                    U_Address, U_Email, Nationality_Name, ConfigClass.Use_Arabic_Interface, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddUser_en.RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void CallBack_RegisterNewUser(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker MI = new MethodInvoker(this.UpdateInterface_RegisterNewUser);
                // Runs the result display on the UI thread and blocks the worker until that
                // display finishes.
                this.Invoke(MI);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmAddUser_en.CallBack_RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateInterface_RegisterNewUser()
        {
            string er;
            try
            {
                // Cleared before the Close below, because FormClosing cancels any close while the
                // flag is set.
                BasicClass._is_system_busy = false;
                this.pbRegister.Visible = false;
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;

                // A failed registration keeps the dialog open with the entered data.
                if (!_success)
                {
                    ErrorBox.Show("Registration error", _er);
                    // Resets the flag so that the next attempt, or the catch path in
                    // btnRegister_Click, starts from true.
                    _success = true;
                    return;
                }

                MyMessageBox.Show("Your account registered successfully:\r\nServer will send SMS to your mobile contains account number and activation code.");
                // OK is set only on this path. The caller then uses txtU_Mobile for the activation
                // step.
                this.DialogResult = DialogResult.OK; this.Close();
            }
            catch (Exception ex)
            {
                er = "Exception in frmAddUser_en.UpdateInterface_RegisterNewUser: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Refused while a worker runs. The Close call would be cancelled by FormClosing
            // anyway, but this check shows the message without trying to close.
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                return;
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmbU_State_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndexChanged can fire while the combo is being bound, when the list is
                // still empty or SelectedValue is still null. In those cases no filter is applied.
                if (this.cmbU_State_Name.Items.Count < 1)
                    return;
                if (this.cmbU_State_Name.SelectedValue == null)
                    return;
                // The value is unboxed directly as a byte, so the State_Id column must hold byte
                // values. Any other type throws, the empty catch swallows it, and the area filter
                // stays as it was.
                byte State_Id = (byte)this.cmbU_State_Name.SelectedValue;
                // For example, State_Id 3 gives the filter "State_Id = 3", so the area combo lists
                // only that state's areas. Text typed freely into the area box is not affected by
                // the filter.
                this.aREASDATABindingSource.Filter = "State_Id = " + State_Id;
            }
            catch { }
        }

        private void frmAddUser_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                // Setting Cancel keeps the form open for every kind of close, whether the
                // title-bar button or a Close call, until the busy flag is cleared.
                e.Cancel = true;
            }
        }

        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and Backspace only.
            if (e.KeyChar == 8) return;
            // IndexOf returns -1 for any character that is not a digit. Marking the key as handled
            // drops it, so only digits and Backspace reach the box.
            if ("0123456789".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as txtU_Mobile_KeyPress: character 8 (Backspace) passes and any
            // character that is not a digit is dropped.
            if (e.KeyChar == 8) return;
            if ("0123456789".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }
    }
}
