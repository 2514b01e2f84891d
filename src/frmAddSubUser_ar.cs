/*
 * An Arabic-language dialog that registers a sub-user under the current account. The constructor
 * refuses users whose Parent_Code is above zero and loads the originator list. The Shown handler
 * then starts a background load of states, areas and nationalities into helperDataSet. Its
 * callback moves to the UI thread to bind the combo boxes and enable the inputs. Register
 * validates the inputs, copies them into private fields and runs the server call on a worker
 * thread in the same delegate-and-callback pattern, then closes with OK or shows the error and
 * stays open. While either background job runs, BasicClass._is_system_busy is true, and Register,
 * Cancel and closing the form all refuse to proceed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Worker threads write _success and _er, and the UI thread reads them only after EndInvoke has
    /// returned. btnRegister is disabled while a job runs, and the busy flag is checked on click,
    /// so a second job is not started on top of a running one.
    /// </summary>
    internal class frmAddSubUser_ar : Form
    {
        /// <summary>
        /// Holds the error text from the last server call or exception. It is passed as an out
        /// argument to Server_Class, so the worker thread overwrites it.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Result of the last background job. It is set back to true before each registration and
        /// after a failure has been shown, so a retry starts clean.
        /// </summary>
        private bool _success = true;
        /// <summary>
        /// The delegate currently running asynchronously. Both callbacks call EndInvoke on this
        /// field, so it must not be replaced while a job is pending.
        /// </summary>
        private VoidDelegate _delegate = null;
        private System.AsyncCallback _callback = null;
        /// <summary>
        /// Set by the constructor when the form must not be used. A form cannot be closed before it
        /// is shown, so the Shown handler checks this flag and closes with Cancel.
        /// </summary>
        private bool CloseMe = false;
        /// <summary>
        /// These fields are a snapshot of the inputs, taken on the UI thread in btnRegister_Click.
        /// RegisterNewUser reads only these fields and never the controls, because it runs on a
        /// worker thread.
        /// </summary>
        private int Originator_Id = 0;
        private string Nationality_Name = "";
        private string State_Name = "";
        private string Area_Name = "";
        private string Mobile_Text = "";
        private bool Can_Own_DB = true;
        private string Gender_Code = "M";
        private string ID_Number = "";
        private string Full_Name = "";
        private string Address_Text = "";
        private string Email_Text = "";
        private System.Windows.Forms.PictureBox pbRegister;
        private System.Windows.Forms.BindingSource nATIONALITIESDATABindingSource;
        /// <summary>
        /// Typed dataset holding the ORIGINATORS, STATES_DATA, AREAS_DATA and NATIONALITIES_DATA
        /// tables, which the binding sources expose to the combo boxes.
        /// </summary>
        private HDS_AddSubUser helperDataSet;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.BindingSource sTATESDATABindingSource;
        private System.Windows.Forms.BindingSource aREASDATABindingSource;
        private System.Windows.Forms.TextBox txtU_FullName;
        private System.Windows.Forms.ComboBox cmbU_State_Name;
        private System.Windows.Forms.RadioButton rdoFeMaleU_Gender;
        private System.Windows.Forms.ComboBox cmbU_Area_Name;
        private System.Windows.Forms.RadioButton rdoMaleU_Gender;
        private System.Windows.Forms.TextBox txtU_Address;
        private System.Windows.Forms.ComboBox cmbU_Nationality;
        private System.Windows.Forms.TextBox txtU_Email;
        private System.Windows.Forms.TextBox txtU_ID_Number;
        internal System.Windows.Forms.TextBox txtU_Mobile;
        /// <summary>
        /// Its Text is prefixed to the typed mobile digits, both for validation and for the number
        /// sent to the server.
        /// </summary>
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.ComboBox cmbSender;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip ttGenera;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoCant_Own_DB;
        private System.Windows.Forms.RadioButton rdoCan_Own_DB;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.ImageList ilRegister;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList ilCancel;
        /// <summary>
        /// Contains every input control. It starts disabled and is enabled only after the basic
        /// data load finishes.
        /// </summary>
        private System.Windows.Forms.Panel pnlLoading;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs before the form is visible, so a failure here only shows a message and sets
        /// CloseMe; the Shown handler does the actual closing.
        /// </summary>
        internal frmAddSubUser_ar()
        {
            this.InitializeComponent();

            if (BasicClass.CurrentUser.Parent_Code > 0)
            {
                MyMessageBox.Show("المستخدم الحالي ليس له صلاحية إجراء هذه العملية");
                this.CloseMe = true;
            }

            // Get the list of Senders (Originators) IDs & Names which assigned to this user
            BasicClass.FillSenderTable(this.helperDataSet.ORIGINATORS);

            // With no originator rows, cmbSender would have no SelectedValue, and
            // btnRegister_Click casts that value to int.
            if (this.helperDataSet.ORIGINATORS.Count < 1)
            {
                MyMessageBox.Show("لم يستطع البرنامج تحميل بيانات اسماء المرسل الخاصة بك");
                this.CloseMe = true;
                return;
            }
        }

        /// <summary>
        /// Either closes a form flagged by the constructor, or shows the spinner and starts the
        /// basic-data load off the UI thread.
        /// </summary>
        private void frmAddSubUserForm_ar_Shown(object sender, System.EventArgs e)
        {
            try
            {
                if (this.CloseMe == true)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // Set before the worker starts, so Cancel and closing the form are blocked until
                // UpdateInterface_LoadBasicData clears the flag.
                BasicClass._is_system_busy = true;

                this.pbRegister.Visible = true;
                // Detaches the combo boxes while the worker fills the tables behind their binding
                // sources, so the controls do not react to rows added from another thread.
                // UpdateInterface_LoadBasicData attaches them again.
                this.cmbU_Nationality.DataSource = null;
                this.cmbU_Area_Name.DataSource = null;
                this.cmbU_State_Name.DataSource = null;

                this._delegate = new VoidDelegate(LoadBasicData);
                this._callback = new System.AsyncCallback(CallBack_LoadBasicData);
                // BeginInvoke runs LoadBasicData on a thread-pool thread and returns at once. When
                // the method ends, CallBack_LoadBasicData is called on that same pool thread.
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (System.Exception Ex)
            {
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.frmAddSubUserForm_ar_Shown: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
                // If starting the worker fails, the UI update runs directly instead. That clears
                // the busy flag, shows the error and closes the dialog.
                this.UpdateInterface_LoadBasicData();
            }
        }

        /// <summary>
        /// Runs on the worker thread and fills all three lookup tables in one server call.
        /// Exceptions become _success = false, so the callback still reports the failure.
        /// </summary>
        private void LoadBasicData()
        {
            try
            {
                this._success = Server_Class.GetBasicDataForRegistration(this.helperDataSet.STATES_DATA, this.helperDataSet.AREAS_DATA,
                    this.helperDataSet.NATIONALITIES_DATA, out this._er);
            }
            catch (System.Exception Ex)
            {
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.LoadBasicData: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Runs on the pool thread. EndInvoke completes the async call, and Invoke blocks until
        /// UpdateInterface_LoadBasicData has run on the UI thread, the only thread allowed to touch
        /// the controls.
        /// </summary>
        private void CallBack_LoadBasicData(System.IAsyncResult ar)
        {
            try
            {
                // Retrieve the delegate.
                this._delegate.EndInvoke(ar);

                // Call the UpdateGUI method to update the interface.
                MethodInvoker m = new MethodInvoker(UpdateInterface_LoadBasicData);
                this.Invoke(m);
            }
            catch (System.Exception Ex)
            {
                // Errors here are only logged, because no UI call can be made from this thread.
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.CallBack_LoadBasicData: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the load, either through Invoke or directly from the Shown
        /// handler's catch block.
        /// </summary>
        private void UpdateInterface_LoadBasicData()
        {
            // ReSharper disable once TooWideLocalVariableScope
            string MyErr;
            try
            {
                // Unlock other forms
                BasicClass._is_system_busy = false;

                pnlLoading.Enabled = true;
                pbRegister.Visible = false;
                lblLoading.Text = "";
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;

                // A failed load ends the dialog with Cancel, because the form cannot work without
                // the lookup lists.
                if (this._success == false)
                {
                    ErrorBox.Show("خطأ أثناء تحميل بيانات التسجيل الأساسية", this._er);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }

                // 2. Get the Nationalities DATA
                this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;
                this.cmbU_Nationality.DisplayMember = "Nationality_A_Name";
                this.cmbU_Nationality.ValueMember = "Nationality_Id";

                // 3. Get the States DATA
                this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;
                this.cmbU_State_Name.DisplayMember = "State_A_Name";
                this.cmbU_State_Name.ValueMember = "State_Id";

                // 3. Get the Areas DATA
                this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
                this.cmbU_Area_Name.DisplayMember = "Area_A_Name";
                this.cmbU_Area_Name.ValueMember = "State_Id";

                this.txtU_FullName.Focus();
            }
            catch (System.Exception Ex)
            {
                MyErr = "Exception in frmAddSubUserForm_ar.UpdateInterface_LoadBasicData: " + Ex.Message;
                BasicClass.WriteToLog(MyErr);
                MyMessageBox.Show(MyErr);
            }
        }

        /// <summary>
        /// Checks run in a fixed order. The first check that fails shows a message, focuses that
        /// field and returns before anything is started.
        /// </summary>
        private void btnRegister_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy == true)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                // The prefix is joined to the typed digits. For example, "965" plus "12345678"
                // gives "96512345678", the same string later parsed to long.
                if (BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + this.txtU_Mobile.Text) == false)
                {
                    MyMessageBox.Show("رقم الهاتف الجوال غير صحيح");
                    this.txtU_Mobile.Focus();
                    return;
                }
                else if (BasicClass.Is_Valid_Kuwaiti_ID(this.txtU_ID_Number.Text) == false)
                {
                    MyMessageBox.Show("الرقم المدني غير صحيح");
                    this.txtU_ID_Number.Focus();
                    return;
                }
                else if (this.txtU_FullName.Text.Trim().Length < 10)
                {
                    MyMessageBox.Show("يجب ان لا يقل حقل الاسم بالكامل عن 10 حروف بالعربيه او اللاتينيه");
                    this.txtU_FullName.Focus();
                    return;
                }
                // Email is optional. An empty box skips both checks; text that is entered must
                // pass the English-text check and then the email-format check.
                if (this.txtU_Email.Text.Length > 0)
                {
                    if (BasicClass.Is_Valid_English_Text(this.txtU_Email.Text) == false)
                    {
                        MyMessageBox.Show("البريد الإلكتروني غير صحيح");
                        this.txtU_Email.Focus();
                        return;
                    }
                    else if (BasicClass.Is_Valid_Email(this.txtU_Email.Text) == false)
                    {
                        MyMessageBox.Show("البريد الإلكتروني غير صحيح");
                        this.txtU_Email.Focus();
                        return;
                    }
                }
                // Area is checked by its Text because this combo box is editable, not
                // DropDownList, so a typed name outside the list is accepted if it is 3 to 50
                // characters long.
                if (this.cmbU_Area_Name.Text.Length < 3 || this.cmbU_Area_Name.Text.Length > 50)
                {
                    MyMessageBox.Show("قم بإختيار او كتابة اسم المنطقة");
                    this.cmbU_Area_Name.Focus();
                    return;
                }

                // The unboxing cast needs the Originator_Id column to hold int; any other type
                // throws and ends up in the catch block below.
                this.Originator_Id = (int)this.cmbSender.SelectedValue;
                this.Nationality_Name = this.cmbU_Nationality.Text;
                this.State_Name = this.cmbU_State_Name.Text;
                this.Area_Name = this.cmbU_Area_Name.Text;
                this.Mobile_Text = lblCountryCode.Text + txtU_Mobile.Text;
                this.Can_Own_DB = this.rdoCan_Own_DB.Checked;
                // Gender is "M" when the male button is checked and "F" otherwise.
                this.Gender_Code = rdoMaleU_Gender.Checked ? "M" : "F";
                this.ID_Number = txtU_ID_Number.Text.Trim();
                this.Full_Name = txtU_FullName.Text.Trim();
                this.Address_Text = txtU_Address.Text.Trim();
                this.Email_Text = txtU_Email.Text;

                // Lock other forms
                BasicClass._is_system_busy = true;

                this._success = true;
                this.pbRegister.Visible = true;
                this.btnRegister.Enabled = false;
                this.btnCancel.Enabled = false;

                this._delegate = new VoidDelegate(RegisterNewUser);
                this._callback = new System.AsyncCallback(CallBack_RegisterNewUser);
                // Same async pattern as the load: RegisterNewUser runs on the pool thread, then
                // CallBack_RegisterNewUser runs.
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (System.Exception Ex)
            {
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.btnRegister_Click: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
                // Runs the UI update directly, so the busy flag is cleared, the buttons come back
                // and the error is shown.
                this.UpdateInterface_RegisterNewUser();
            }
        }

        /// <summary>
        /// Runs on the worker thread using only the snapshot fields. A Mobile_Text that long.Parse
        /// rejects lands in the catch block as a failure.
        /// </summary>
        private void RegisterNewUser()
        {
            try
            {

                _success = Server_Class.AddSubUser(
                    long.Parse(Mobile_Text),
                    this.Can_Own_DB,
                    true, Gender_Code,
                    ID_Number, Full_Name, State_Name, Area_Name, Address_Text, Email_Text,
                    Nationality_Name, Originator_Id, out _er);
            }
            catch (System.Exception Ex)
            {
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.RegisterNewUser: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Mirrors CallBack_LoadBasicData: complete the call on the pool thread, then hand control
        /// to the UI thread with a blocking Invoke.
        /// </summary>
        private void CallBack_RegisterNewUser(System.IAsyncResult ar)
        {
            try
            {
                // Retrieve the delegate.
                this._delegate.EndInvoke(ar);

                // Call the UpdateGUI method to update the interface.
                MethodInvoker m = new MethodInvoker(UpdateInterface_RegisterNewUser);
                this.Invoke(m);
            }
            catch (System.Exception Ex)
            {
                this._success = false;
                this._er = "Exception in frmAddSubUserForm_ar.CallBack_RegisterNewUser: " + Ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// On failure the dialog stays open with the inputs unchanged, so the user can correct them
        /// and register again.
        /// </summary>
        private void UpdateInterface_RegisterNewUser()
        {
            // ReSharper disable once TooWideLocalVariableScope
            string MyErr;
            try
            {
                // Unlock other forms
                BasicClass._is_system_busy = false;
                this.pbRegister.Visible = false;
                this.btnRegister.Enabled = true;
                this.btnCancel.Enabled = true;

                if (this._success == false)
                {
                    ErrorBox.Show("خطأ أثناء إضافة المستخدم الفرعي", this._er);
                    // Reset so a failure does not carry over into the next attempt.
                    _success = true;
                    return;
                }
                // Confirms the sub-user was added and says the account number and password will be
                // sent to the sub-user's mobile; the dialog then ends with OK.
                MyMessageBox.Show("تم إضافة بيانات المستخدم الفرعي بنجاح\r\nسوف يتم إرسال رسالة تحتوي على رقم الحساب وكلمة المرور إلى الهاتف النقال الخاص بالمستخدم الفرعي");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (System.Exception Ex)
            {
                MyErr = "Exception in frmAddSubUserForm_ar.UpdateInterface_RegisterNewUser: " + Ex.Message;
                BasicClass.WriteToLog(MyErr);
                MyMessageBox.Show(MyErr);
            }
        }

        /// <summary>
        /// Refuses to close while a background job is running, because its callback would then call
        /// Invoke on a closed form.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (BasicClass._is_system_busy == true)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Keeps the area list limited to the selected state. The guards skip the calls made while
        /// the combo box is being unbound or rebound.
        /// </summary>
        private void cmbU_State_Name_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Filter the areas by the selected state
            try
            {
                if (this.cmbU_State_Name.Items.Count <= 0) return;
                if (this.cmbU_State_Name.SelectedValue == null) return;
                // The unboxing cast needs SelectedValue to be a boxed byte; anything else throws
                // and the empty catch block leaves the current filter unchanged.
                byte State_Id = (byte)this.cmbU_State_Name.SelectedValue;

                // Sets a DataView row filter. For example, state 3 gives "State_Id = 3", so the
                // area combo box shows only rows with that state id.
                this.aREASDATABindingSource.Filter = "State_Id = " + State_Id;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Covers every close path, including the title-bar button, while the busy flag is set;
        /// code paths must clear the flag before calling Close.
        /// </summary>
        private void AddUserForm_ar_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy == true)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter moves on to the database-ownership choice; Handled stops the key from reaching the
        /// combo box.
        /// </summary>
        private void cmbSender_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.rdoCan_Own_DB.Focus();
            }
        }

        /// <summary>
        /// Backspace (char 8) passes through unchanged and Enter jumps to the gender buttons; any
        /// other character that is not an ASCII digit is suppressed.
        /// </summary>
        private void txtU_Mobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.rdoMaleU_Gender.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the mobile box; here Enter moves focus to the mobile field.
        /// </summary>
        private void txtU_ID_Number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.txtU_Mobile.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter walks the fields in this order: name, ID, mobile, male, female, nationality,
        /// email, state, area, address, sender, database ownership, Register. Each handler sets
        /// Handled so the Enter key itself is discarded.
        /// </summary>
        private void txtU_FullName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.txtU_ID_Number.Focus();
            }
        }

        private void cmbU_Nationality_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.txtU_Email.Focus();
            }
        }

        private void cmbU_State_Name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.cmbU_Area_Name.Focus();
            }
        }

        private void cmbU_Area_Name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.txtU_Address.Focus();
            }
        }

        private void txtU_Address_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.cmbSender.Focus();
            }
        }

        private void txtU_Email_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.cmbU_State_Name.Focus();
            }
        }

        /// <summary>
        /// SendKeys "+(%)" presses Shift+Alt, the Windows hotkey for switching input language. Here
        /// the switch happens only when the current layout is "US", so Arabic-text fields move away
        /// from that layout.
        /// </summary>
        private void txtU_FullName_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// The reverse of the other Enter handlers: the email field switches when the current
        /// layout is not "US".
        /// </summary>
        private void txtU_Email_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        private void cmbU_Area_Name_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        private void txtU_Address_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        private void cmbU_Nationality_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// Maps Ctrl+A, Ctrl+C and Ctrl+X to the text box methods of the same name.
        /// </summary>
        private void txtU_FullName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_FullName.SelectAll();
            if (e.Control && e.KeyCode == Keys.C) txtU_FullName.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_FullName.Cut();
        }

        /// <summary>
        /// The ID and mobile boxes also map Ctrl+V to Paste.
        /// </summary>
        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_ID_Number.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtU_ID_Number.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtU_ID_Number.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_ID_Number.Cut();
        }

        private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Mobile.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtU_Mobile.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtU_Mobile.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Mobile.Cut();
        }

        private void txtU_Email_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Email.SelectAll();
            if (e.Control && e.KeyCode == Keys.C) txtU_Email.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Email.Cut();
        }

        private void txtU_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtU_Address.SelectAll();
            if (e.Control && e.KeyCode == Keys.C) txtU_Address.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtU_Address.Cut();
        }

        private void cmbU_State_Name_Enter(object sender, System.EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// The last step of the Enter chain: focus moves to the Register button.
        /// </summary>
        private void rdoCan_Own_DB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.btnRegister.Focus();
            }
        }

        private void rdoMaleU_Gender_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.rdoFeMaleU_Gender.Focus();
            }
        }

        private void rdoFeMaleU_Gender_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.cmbU_Nationality.Focus();
            }
        }

        /// <summary>
        /// The components container owns the binding sources, image lists and tooltip created with
        /// it; base.Dispose then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The form starts with pnlLoading and both buttons disabled, the spinner
        /// hidden and lblLoading showing its waiting text until UpdateInterface_LoadBasicData
        /// changes that state. Four binding sources expose the helperDataSet tables to the combo
        /// boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSubUser_ar));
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
            this.pbRegister.Location = new System.Drawing.Point(237, 400);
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
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLoading.Location = new System.Drawing.Point(274, 402);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(303, 29);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "جاري تحميل البيانات الاِساسيه برجاء الانتظار";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtU_FullName
            // 
            this.txtU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_FullName.Location = new System.Drawing.Point(227, 39);
            this.txtU_FullName.MaxLength = 125;
            this.txtU_FullName.Name = "txtU_FullName";
            this.txtU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtU_FullName.Size = new System.Drawing.Size(265, 22);
            this.txtU_FullName.TabIndex = 0;
            this.ttGenera.SetToolTip(this.txtU_FullName, "إسم المستخدم الفرعي بالكامل من واقع بيانات البطاقة المدنية");
            this.txtU_FullName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_FullName_KeyDown);
            this.txtU_FullName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_FullName_KeyPress);
            this.txtU_FullName.Enter += new System.EventHandler(this.txtU_FullName_Enter);
            // 
            // cmbU_State_Name
            // 
            this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;
            this.cmbU_State_Name.DisplayMember = "State_A_Name";
            this.cmbU_State_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_State_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_State_Name.FormattingEnabled = true;
            this.cmbU_State_Name.Location = new System.Drawing.Point(387, 222);
            this.cmbU_State_Name.Name = "cmbU_State_Name";
            this.cmbU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_State_Name.Size = new System.Drawing.Size(105, 23);
            this.cmbU_State_Name.TabIndex = 7;
            this.cmbU_State_Name.ValueMember = "State_Id";
            this.cmbU_State_Name.SelectedIndexChanged += new System.EventHandler(this.cmbU_State_Name_SelectedIndexChanged);
            this.cmbU_State_Name.Enter += new System.EventHandler(this.cmbU_State_Name_Enter);
            this.cmbU_State_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_State_Name_KeyPress);
            // 
            // rdoFeMaleU_Gender
            // 
            this.rdoFeMaleU_Gender.AutoSize = true;
            this.rdoFeMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFeMaleU_Gender.Location = new System.Drawing.Point(423, 152);
            this.rdoFeMaleU_Gender.Name = "rdoFeMaleU_Gender";
            this.rdoFeMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoFeMaleU_Gender.TabIndex = 4;
            this.rdoFeMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoFeMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoFeMaleU_Gender_KeyPress);
            // 
            // cmbU_Area_Name
            // 
            this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
            this.cmbU_Area_Name.DisplayMember = "Area_A_Name";
            this.cmbU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_Area_Name.FormattingEnabled = true;
            this.cmbU_Area_Name.Location = new System.Drawing.Point(228, 222);
            this.cmbU_Area_Name.Name = "cmbU_Area_Name";
            this.cmbU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_Area_Name.Size = new System.Drawing.Size(103, 23);
            this.cmbU_Area_Name.TabIndex = 8;
            this.cmbU_Area_Name.ValueMember = "State_Id";
            this.cmbU_Area_Name.Enter += new System.EventHandler(this.cmbU_Area_Name_Enter);
            this.cmbU_Area_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Area_Name_KeyPress);
            // 
            // rdoMaleU_Gender
            // 
            this.rdoMaleU_Gender.AutoSize = true;
            this.rdoMaleU_Gender.Checked = true;
            this.rdoMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMaleU_Gender.Location = new System.Drawing.Point(487, 152);
            this.rdoMaleU_Gender.Name = "rdoMaleU_Gender";
            this.rdoMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoMaleU_Gender.TabIndex = 3;
            this.rdoMaleU_Gender.TabStop = true;
            this.rdoMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoMaleU_Gender_KeyPress);
            // 
            // txtU_Address
            // 
            this.txtU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Address.Location = new System.Drawing.Point(228, 260);
            this.txtU_Address.MaxLength = 125;
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtU_Address.Size = new System.Drawing.Size(263, 22);
            this.txtU_Address.TabIndex = 9;
            this.ttGenera.SetToolTip(this.txtU_Address, "العنوان التفصيلي الخاص بالمستخدم الفرعي");
            this.txtU_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Address_KeyDown);
            this.txtU_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Address_KeyPress);
            this.txtU_Address.Enter += new System.EventHandler(this.txtU_Address_Enter);
            // 
            // cmbU_Nationality
            // 
            this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;
            this.cmbU_Nationality.DisplayMember = "Nationality_A_Name";
            this.cmbU_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbU_Nationality.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_Nationality.FormattingEnabled = true;
            this.cmbU_Nationality.Location = new System.Drawing.Point(225, 147);
            this.cmbU_Nationality.Name = "cmbU_Nationality";
            this.cmbU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_Nationality.Size = new System.Drawing.Size(90, 23);
            this.cmbU_Nationality.TabIndex = 5;
            this.cmbU_Nationality.ValueMember = "Nationality_Id";
            this.cmbU_Nationality.Enter += new System.EventHandler(this.cmbU_Nationality_Enter);
            this.cmbU_Nationality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Nationality_KeyPress);
            // 
            // txtU_Email
            // 
            this.txtU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Email.Location = new System.Drawing.Point(352, 185);
            this.txtU_Email.MaxLength = 150;
            this.txtU_Email.Name = "txtU_Email";
            this.txtU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Email.Size = new System.Drawing.Size(140, 22);
            this.txtU_Email.TabIndex = 6;
            this.txtU_Email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_Email, "البريد الإلكتروني الخاص بالمستخدم الفرعي إذا لم يكن لديه بريد إلكتروني اترك الحقل فارغا");
            this.txtU_Email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Email_KeyDown);
            this.txtU_Email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Email_KeyPress);
            this.txtU_Email.Enter += new System.EventHandler(this.txtU_Email_Enter);
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_ID_Number.Location = new System.Drawing.Point(352, 73);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(140, 22);
            this.txtU_ID_Number.TabIndex = 1;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_ID_Number, "الرقم المدني الخاص بالمستخدم الفرعي");
            this.txtU_ID_Number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_ID_Number_KeyDown);
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // txtU_Mobile
            // 
            this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Mobile.Location = new System.Drawing.Point(398, 108);
            this.txtU_Mobile.MaxLength = 8;
            this.txtU_Mobile.Name = "txtU_Mobile";
            this.txtU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Mobile.Size = new System.Drawing.Size(94, 22);
            this.txtU_Mobile.TabIndex = 2;
            this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_Mobile, "الهاتف النقال الخاص بالمستخدم الفرعي والذي يتم إرسال كود التفعيل إليه");
            this.txtU_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Mobile_KeyDown);
            this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.White;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.Location = new System.Drawing.Point(354, 109);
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
            this.cmbSender.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSender.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbSender.IntegralHeight = false;
            this.cmbSender.ItemHeight = 15;
            this.cmbSender.Location = new System.Drawing.Point(12, 29);
            this.cmbSender.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSender.Name = "cmbSender";
            this.cmbSender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSender.Size = new System.Drawing.Size(153, 23);
            this.cmbSender.TabIndex = 10;
            this.ttGenera.SetToolTip(this.cmbSender, "تعيين اسم مرسل خاص بالمستخدم الفرعي المراد إنشاؤه");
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
            this.pnlLoading.Location = new System.Drawing.Point(31, 102);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(570, 289);
            this.pnlLoading.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdoCant_Own_DB);
            this.panel2.Controls.Add(this.rdoCan_Own_DB);
            this.panel2.Location = new System.Drawing.Point(12, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(169, 35);
            this.panel2.TabIndex = 11;
            // 
            // rdoCant_Own_DB
            // 
            this.rdoCant_Own_DB.AutoSize = true;
            this.rdoCant_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCant_Own_DB.Location = new System.Drawing.Point(55, 12);
            this.rdoCant_Own_DB.Name = "rdoCant_Own_DB";
            this.rdoCant_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCant_Own_DB.TabIndex = 1;
            this.rdoCant_Own_DB.UseVisualStyleBackColor = true;
            // 
            // rdoCan_Own_DB
            // 
            this.rdoCan_Own_DB.AutoSize = true;
            this.rdoCan_Own_DB.Checked = true;
            this.rdoCan_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCan_Own_DB.Location = new System.Drawing.Point(128, 12);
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
            this.btnRegister.Location = new System.Drawing.Point(120, 400);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(0);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(105, 35);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // ilRegister
            // 
            this.ilRegister.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRegister.ImageStream")));
            this.ilRegister.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRegister.Images.SetKeyName(0, "Register-new-user-up.png");
            this.ilRegister.Images.SetKeyName(1, "Register-new-user-over.png");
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
            this.btnCancel.Location = new System.Drawing.Point(12, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ilCancel
            // 
            this.ilCancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCancel.ImageStream")));
            this.ilCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCancel.Images.SetKeyName(0, "Cancel-User-up.png");
            this.ilCancel.Images.SetKeyName(1, "Cancel-User-over.png");
            // 
            // ttGenera
            // 
            this.ttGenera.AutomaticDelay = 700;
            this.ttGenera.AutoPopDelay = 5000;
            this.ttGenera.InitialDelay = 700;
            this.ttGenera.ReshowDelay = 140;
            // 
            // frmAddSubUser_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(690, 445);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSubUser_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmAddSubUserForm_ar_Shown);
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
    }
}
