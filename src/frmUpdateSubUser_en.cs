/*
 * Edits an existing sub user in a modal dialog. On Shown the form marks the application busy and
 * runs LoadSubUserData on a worker thread, which fills the state, area and nationality tables and
 * fetches the sub user's details as XML; its callback marshals LoadSubUserData_UpdateInterface
 * onto the UI thread to bind the combos and fill the fields. The update button validates the
 * inputs, copies them into fields and runs UpdateSubUser the same way, and
 * UpdateSubUser_UpdateInterface writes the result back into the passed row and the current user's
 * sub user list. BasicClass._is_system_busy blocks the buttons and closing while either worker
 * runs.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace win_app
{
    partial class frmUpdateSubUser_en : Form
    {
        #region Declarations
        
        /// <summary>
        /// The sub user being edited, set by the internal constructor. Its U_Code keys both server
        /// calls, and on a successful update its name and database flag are overwritten and
        /// accepted.
        /// </summary>
        internal HDS_Administration.SUB_USERSRow _sub_user_row = null;

        /// <summary>
        /// Result of the latest background call. The worker writes it, and the UI thread reads it
        /// only after the callback has marshalled there. It starts true so that a run counts as a
        /// success until some step fails.
        /// </summary>
        private string _er = "";
        private bool _success = true;

        /// <summary>
        /// The load and the update share these two fields. Each callback calls EndInvoke on
        /// whatever delegate is stored here, so only one background operation can be in flight at a
        /// time, and the busy flag enforces that.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;

        /// <summary>
        /// Snapshots of the inputs, taken on the UI thread before UpdateSubUser runs, so the worker
        /// never reads controls. During loading the three name fields also hold the names decoded
        /// from the server.
        /// </summary>
        private string _Nationality_Name = "";
        private string _State_Name = "";
        private string _Area_Name = "";

        private bool _Can_Own_DB = true;
        private string _Gender = "M";
        private string _ID_Number = "";
        private string _Full_Name = "";
        private string _Address = "";
        private string _Email = "";

        /// <summary>
        /// The sub user details returned by the server. Fields are read by tag name, always from
        /// the first matching element.
        /// </summary>
        private XmlDocument _doc = null;

        #endregion
        
        #region Constructor

        /// <summary>
        /// The constructor callers use. It chains to the private one so the controls exist before
        /// the row is stored.
        /// </summary>
        internal frmUpdateSubUser_en(HDS_Administration.SUB_USERSRow sur)
            :this()
        {
            _sub_user_row = sur;
        }

        private frmUpdateSubUser_en()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Code

        private void frmUpdateSubUser_en_Shown(object sender, EventArgs e)
        {
            try
            {
                // Set before the worker starts, so closing the form and pressing Cancel are
                // refused until LoadSubUserData_UpdateInterface clears it.
                BasicClass._is_system_busy = true;

                this.pbRegister  .Visible = true;

                // The worker fills the tables behind these combos. Unbinding them first means the
                // fill pushes no list changes into controls from the worker thread. They are
                // rebound on the UI thread afterwards.
                this.cmbU_Nationality.DataSource = null;
                this.cmbU_Area_Name .DataSource = null;
                this.cmbU_State_Name.DataSource = null;

                _delegate = LoadSubUserData;
                _callback = LoadSubUserData_Callback;
                // Runs LoadSubUserData on a thread-pool thread and calls the callback there when
                // it returns. No state object is passed because results travel through fields.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.frmUpdateSubUser_en_Shown: " + x.Message;
                
                BasicClass.WriteToLog(_er);
                
                // If starting the worker fails, _success is false, so the interface step clears
                // the busy flag, shows _er and closes the dialog.
                LoadSubUserData_UpdateInterface();                
            }
        }

        /// <summary>
        /// Cancels every close while busy, including the dialog's own Close calls. That is why both
        /// interface steps clear the flag before they can close.
        /// </summary>
        private void frmUpdateSubUser_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");

                e.Cancel = true;
            }
        }

        #endregion

        #region Load Sub User Data

        /// <summary>
        /// Runs on the worker thread. The details are fetched only if the basic tables loaded, and
        /// a null document counts as a failure.
        /// </summary>
        private void LoadSubUserData()
        {
            try
            {
                _success = Server_Class.GetBasicDataForRegistration(
                               this.helperDataSet.STATES_DATA,
                               this.helperDataSet.AREAS_DATA,
                               this.helperDataSet.NATIONALITIES_DATA, out _er);

                if (_success)
                {
                    _doc = Server_Class.GetSubUserAccountDetails(_sub_user_row.U_Code, out _er);

                    if (_doc == null) _success = false;
                }
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.LoadBasicData: " + x.Message;

                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the thread-pool thread once LoadSubUserData returns.
        /// </summary>
        private void LoadSubUserData_Callback(IAsyncResult ar)
        {
            try
            {
                // Completes the asynchronous call and rethrows anything the worker threw.
                // LoadSubUserData catches its own exceptions, so this normally just returns.
                _delegate.EndInvoke(ar);

                MethodInvoker mi = LoadSubUserData_UpdateInterface;

                // Blocks this thread until the UI thread has run the interface update.
                this.Invoke(mi);
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.LoadSubUserData_Callback: " + x.Message;

                BasicClass.WriteToLog(_er);
            }
        }

        private void LoadSubUserData_UpdateInterface()
        {
            string er = "";

            try
            {
                // Cleared before anything else so that the Close calls below are not cancelled by
                // the FormClosing check.
                BasicClass._is_system_busy = false;

                this.pnlLoading   .Enabled = true;
                this.pbRegister   .Visible = false;
                this.lblLoading   .Text    = "";
                this.btnUpdateSubUser  .Enabled = true;
                this.btnCancel    .Enabled = true;

                // A failed load shows the error and ends the dialog with Cancel.
                if (_success == false)
                {
                    ErrorBox.Show("Error", _er);

                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    
                    return;
                }

                // Rebinding switches the displayed columns to the E name columns, where the
                // designer used the A columns. The value members stay ids.
                this.cmbU_Nationality.DataSource = this.nATIONALITIESDATABindingSource;

                this.cmbU_Nationality.DisplayMember = "Nationality_E_Name";

                this.cmbU_Nationality.ValueMember = "Nationality_Id";

                this.cmbU_State_Name.DataSource = this.sTATESDATABindingSource;

                this.cmbU_State_Name.DisplayMember = "State_E_Name";

                this.cmbU_State_Name.ValueMember = "State_Id";

                this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;

                this.cmbU_Area_Name.DisplayMember = "Area_E_Name";

                this.cmbU_Area_Name.ValueMember = "State_Id";

                // If an expected tag is missing, indexing [0] yields null and the InnerText access
                // throws. The catch below then logs the error, shows it and closes the form.
                this.txtU_FullName    .Text = _sub_user_row.U_Full_Name;

                this.txtU_ID_Number.Text = _doc.GetElementsByTagName("U_ID_Number")[0].InnerText;

                // Shows the mobile number without its first three characters. A value that prints
                // as 11 digits appears as its last 8.
                this.lblU_Mobile.Text    = _sub_user_row.U_Mobile.ToString().Substring(3);

                // The designer checks male by default, so only "F" needs action. Any other value
                // leaves male selected.
                if(_doc.GetElementsByTagName("U_Gender")[0].InnerText == "F")
                {
                    this.rdoFeMaleU_Gender.Checked = true;
                }

                // An empty tag means no value was stored. Otherwise the text is a hex string that
                // is turned into bytes and read as big-endian UTF-16.
                if (_doc.GetElementsByTagName("U_Nationality")[0].InnerText.Length > 0)
                {
                    _Nationality_Name = Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Nationality")[0].InnerText));

                    foreach (HDS_AddSubUser.NATIONALITIES_DATARow n in helperDataSet.NATIONALITIES_DATA)
                    {
                        // The stored name may match either name column. Selecting by id then shows
                        // the matching row. With no match, the selection stays where the rebind
                        // left it.
                        if (n.Nationality_A_Name == _Nationality_Name || n.Nationality_E_Name == _Nationality_Name)
                        {
                            this.cmbU_Nationality.SelectedValue = n.Nationality_Id;

                            break;
                        }
                    }
                }

                this.txtU_Email.Text = _doc.GetElementsByTagName("U_Email")[0].InnerText;

                // Choosing a state fires cmbU_State_Name_SelectedIndexChanged, which filters the
                // areas. This must therefore come before the area is set.
                if (_doc.GetElementsByTagName("U_State_Name")[0].InnerText.Length > 0)
                {
                    _State_Name = Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_State_Name")[0].InnerText));
                    
                    foreach (HDS_AddSubUser.STATES_DATARow s in helperDataSet.STATES_DATA)
                    {
                        if (s.State_A_Name == _State_Name || s.State_E_Name == _State_Name)
                        {
                            this.cmbU_State_Name.SelectedValue = s.State_Id;

                            break;
                        }
                    }
                }

                if (_doc.GetElementsByTagName("U_Area_Name")[0].InnerText.Length > 0)
                {
                    _Area_Name = Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Area_Name")[0].InnerText));

                    // The area combo accepts free text, so the decoded name is set as text even if
                    // no row in the filtered list matches it.
                    this.cmbU_Area_Name.Text = _Area_Name;                    
                }

                if (_doc.GetElementsByTagName("U_Address")[0].InnerText.Length > 0)
                {
                    this.txtU_Address.Text = Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Address")[0].InnerText));
                }

                // The designer checks the can-own option by default, so only the false case needs
                // action.
                if (_sub_user_row.U_Can_Own_DB == false)
                {
                    this.rdoCant_Own_DB.Checked = true;
                }

                this.txtU_FullName.Focus();
            }
            catch (Exception x)
            {
                er = "Exception in frmUpdateSubUser_en.LoadSubUserData_UpdateInterface: " + x.Message;

                BasicClass.WriteToLog(er);

                MyMessageBox.Show(er);

                this.Close();
            }
        }

        #endregion

        #region Update Sub User

        /// <summary>
        /// Validates the form, snapshots the inputs and starts UpdateSubUser on a worker thread.
        /// </summary>
        private void btnUpdateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                // The busy flag is global on BasicClass, so this refuses the click while any
                // operation it guards is running.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");

                    return;
                }

                // Checks run in this order: ID number, full name, email, area. The first failure
                // shows a message, focuses that field and returns before anything is sent.
                if (BasicClass.Is_Valid_Kuwaiti_ID(this.txtU_ID_Number.Text.Trim()) == false)
                {
                    MyMessageBox.Show("check civile ID.");
                    
                    this.txtU_ID_Number.Focus();

                    return;
                }

                // The name must have at least 10 characters after trimming. For example, "  abcde
                // fghi " trims to 10 characters and passes.
                if (this.txtU_FullName.Text.Trim().Length < 10)
                {
                    MyMessageBox.Show("Sub user name should be at least 10 characters.");
                    
                    this.txtU_FullName.Focus();

                    return;
                }

                // Email is optional. Only non-empty text must pass both checks, and the untrimmed
                // text is what gets validated and sent.
                if (this.txtU_Email.Text.Length > 0)
                {
                    if (BasicClass.Is_Valid_English_Text(this.txtU_Email.Text) == false)
                    {
                        MyMessageBox.Show("check E-mail.");

                        this.txtU_Email.Focus();

                        return;
                    }

                    if (BasicClass.Is_Valid_Email(this.txtU_Email.Text) == false)
                    {
                        MyMessageBox.Show("check E-mail.");

                        this.txtU_Email.Focus();

                        return;
                    }
                }

                // The area may be selected or typed. Its text must be 3 to 50 characters
                // inclusive, so an empty area fails.
                if (this.cmbU_Area_Name.Text.Length < 3 || this.cmbU_Area_Name.Text.Length > 50)
                {
                    MyMessageBox.Show("Select or write area.");

                    this.cmbU_Area_Name.Focus();

                    return;
                }

                // The combo texts and the other inputs are copied here on the UI thread, and the
                // worker sends these copies. The server receives display names, not ids.
                _Nationality_Name = this.cmbU_Nationality.Text;
                _State_Name       = this.cmbU_State_Name.Text;
                _Area_Name        = this.cmbU_Area_Name.Text;
                _Can_Own_DB       = this.rdoCan_Own_DB.Checked;
                _Gender           = this.rdoMaleU_Gender.Checked ? "M" : "F";
                _ID_Number        = this.txtU_ID_Number.Text.Trim();
                _Full_Name        = this.txtU_FullName.Text.Trim();
                _Address          = this.txtU_Address.Text.Trim();
                _Email            = this.txtU_Email.Text;

                // Setting the flag locks closing and both buttons. Resetting _success clears any
                // failure left over from an earlier attempt.
                BasicClass._is_system_busy = true;

                _success = true;

                this.pbRegister  .Visible = true;
                this.btnUpdateSubUser .Enabled = false;
                this.btnCancel   .Enabled = false;

                _delegate = UpdateSubUser;
                _callback = UpdateSubUser_Callback;
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.btnUpdateSubUser_Click: " + x.Message;
                
                BasicClass.WriteToLog(_er);
                
                UpdateSubUser_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads only the snapshot fields and the row's code and
        /// mobile, never the controls.
        /// </summary>
        private void UpdateSubUser()
        {
            try
            {
                _success = Server_Class.UpdateSubUser(
                                _sub_user_row.U_Code,
                                _sub_user_row.U_Mobile,
                                _Can_Own_DB,
                                _Gender,
                                _ID_Number,
                                _Full_Name,
                                _State_Name,
                                _Area_Name,
                                _Address,
                                _Email,
                                _Nationality_Name,
                                out _er);
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.UpdateSubUser: " + x.Message;

                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same pattern as the load callback: EndInvoke first, then a blocking Invoke of the
        /// interface step on the UI thread.
        /// </summary>
        private void UpdateSubUser_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker mi = UpdateSubUser_UpdateInterface;

                this.Invoke(mi);
            }
            catch (Exception x)
            {
                _success = false; _er = "Exception in frmUpdateSubUser_en.UpdateSubUser_Callback: " + x.Message;

                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateSubUser_UpdateInterface()
        {
            string er = "";

            try
            {
                // Cleared first so the Close on success is not cancelled by the FormClosing check.
                BasicClass._is_system_busy = false;

                this.pbRegister  .Visible = false;
                this.btnUpdateSubUser .Enabled = true;
                this.btnCancel   .Enabled = true;

                // Only the name and the database flag are kept locally. The other fields were sent
                // to the server but are not stored in the row.
                if (_success == true)
                {
                    this._sub_user_row.U_Full_Name  = this.txtU_FullName.Text.Trim();
                    this._sub_user_row.U_Can_Own_DB = this.rdoCan_Own_DB.Checked;
                                    
                    // Marks the row unchanged so the edit does not show as a pending change in its
                    // table.
                    this._sub_user_row.AcceptChanges();

                    // Mirrors the edit into the in-memory sub user list entry with the same Code,
                    // stopping at the first match. If nothing matches, the list is left as it was.
                    if (BasicClass.CurrentUser.Sub_Users != null && BasicClass.CurrentUser.Sub_Users.Count > 0)
                    {
                        User _u = null;

                        for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                        {
                            _u = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);

                            if (_u.Code == this._sub_user_row.U_Code)
                            {
                                _u.Mobile     = this._sub_user_row.U_Mobile;
                                _u.Full_Name  = this._sub_user_row.U_Full_Name;
                                _u.Can_Own_Db = this._sub_user_row.U_Can_Own_DB;
                                
                                break;
                            }
                        }
                    }

                    MyMessageBox.Show("Sub user updated successfully.");
                    
                    this.DialogResult = DialogResult.OK;

                    this.Close();
                }
                else
                {
                    // On failure the dialog stays open with its buttons re-enabled so the user can
                    // correct the input and retry.
                    ErrorBox.Show("Error", _er);
                    
                    _success = true;

                    return;
                }
            }
            catch (Exception x)
            {
                er = "Exception in frmUpdateSubUser_en.UpdateSubUser_UpdateInterface: " + x.Message;

                BasicClass.WriteToLog(er);

                MyMessageBox.Show(er);
            }
        }

        #endregion
        
        #region Buttons & Combos & Text

        /// <summary>
        /// Refuses to close while busy. Otherwise it ends the dialog with Cancel.
        /// </summary>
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
        /// Filters the area list to the chosen state, so id 4 sets the filter "State_Id = 4". It
        /// returns early while the list is empty or nothing is selected, as happens during
        /// unbinding and rebinding. SelectedValue must unbox as a byte; any other type throws, and
        /// the empty catch leaves the filter unchanged.
        /// </summary>
        private void cmbU_State_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbU_State_Name.Items.Count < 1) return;

                if (this.cmbU_State_Name.SelectedValue == null) return;

                byte _State_Id = (byte)this.cmbU_State_Name.SelectedValue;

                this.aREASDATABindingSource.Filter = "State_Id = " + _State_Id;
            }
            catch
            {
                ;
            }
        }
        
        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;

            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtU_ID_Number.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts only digits and backspace. Enter moves focus to the male option instead of being
        /// typed.
        /// </summary>
        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;

            if (e.KeyChar == (char)13)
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
        /// Enter moves focus along a fixed chain: full name, ID number, male, female, nationality,
        /// email, state, area, address, can own, cannot own, update button. Each handler marks the
        /// key handled so it is not processed further.
        /// </summary>
        private void txtU_FullName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtU_ID_Number.Focus();
            }
        }

        /// <summary>
        /// Enter moves from nationality to the email box.
        /// </summary>
        private void cmbU_Nationality_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtU_Email.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the state to the area combo.
        /// </summary>
        private void cmbU_State_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.cmbU_Area_Name.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the area to the address box.
        /// </summary>
        private void cmbU_Area_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtU_Address.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the address to the first database option.
        /// </summary>
        private void txtU_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                
                this.rdoCan_Own_DB.Focus();
            }
        }

        /// <summary>
        /// Enter moves from email to the state combo.
        /// </summary>
        private void txtU_Email_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.cmbU_State_Name.Focus();
            }
        }

        #endregion

        #region Language

        /// <summary>
        /// SendKeys "+(%)" sends Shift+Alt, which is the default Windows hotkey for cycling input
        /// languages. It is sent whenever the active layout is not named "US". The other Enter
        /// handlers in this and the later region do the same.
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

        #endregion
        
        #region Buttons Enter Leave Down Up

        /// <summary>
        /// Image 0 is the normal save image and image 1 the hover image. Pressing shows the normal
        /// image, and releasing or entering shows the hover image again.
        /// </summary>
        private void btnUpdateSubUser_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnUpdateSubUser.ImageIndex = 0;
        }

        private void btnUpdateSubUser_MouseEnter(object sender, EventArgs e)
        {
            this.btnUpdateSubUser.ImageIndex = 1;
        }

        private void btnUpdateSubUser_MouseLeave(object sender, EventArgs e)
        {
            this.btnUpdateSubUser.ImageIndex = 0;
        }

        private void btnUpdateSubUser_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnUpdateSubUser.ImageIndex = 1;
        }


        /// <summary>
        /// The cancel button swaps images the same way, from its own two-image list.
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
        
        #endregion
        
        #region Ctrl C X V A

        /// <summary>
        /// The Ctrl shortcuts are handled explicitly for each box. The ID number box is the only
        /// one that also handles Ctrl+V.
        /// </summary>
        private void txtU_FullName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) this.txtU_FullName.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) this.txtU_FullName.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtU_FullName.Cut();
        }

        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) this.txtU_ID_Number.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) this.txtU_ID_Number.Paste();
            if (e.Control & e.KeyCode == Keys.C) this.txtU_ID_Number.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtU_ID_Number.Cut();
        }

        private void txtU_Email_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) this.txtU_Email.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) this.txtU_Email.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtU_Email.Cut();
        }

        private void txtU_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) this.txtU_Address.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) this.txtU_Address.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtU_Address.Cut();
        }

        #endregion

        #region Genders

        /// <summary>
        /// Enter moves from the male option to the female option, and from there to nationality.
        /// </summary>
        private void rdoMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.rdoFeMaleU_Gender.Focus();
            }
        }

        private void rdoFeMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.cmbU_Nationality.Focus();
            }
        }

        #endregion
        
        #region Rdo

        private void cmbU_State_Name_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// Enter moves from the can-own option to the cannot-own option, and from there to the
        /// update button.
        /// </summary>
        private void rdoCan_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.rdoCant_Own_DB.Focus();
            }
        }

        private void rdoCant_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.btnUpdateSubUser.Focus();
            }
        }

        #endregion
    }
}
