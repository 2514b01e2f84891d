/*
 * Edits an existing sub-user's account details in a right-to-left dialog. The row-taking
 * constructor stores the row. When the form is first shown, a delegate runs LoadSubUserData on a
 * worker thread to fill the helper dataset's states, areas and nationalities tables and to fetch
 * the account's XML details. Its callback then marshals LoadSubUserData_UpdateInterface back to
 * the UI thread, which binds the combo boxes and fills the fields. Saving follows the same
 * pattern: btnUpdateSubUser_Click validates the input and copies it into private fields,
 * UpdateSubUser sends those fields to the server in the background, and
 * UpdateSubUser_UpdateInterface writes the result into the row and into the current user's
 * sub-user list. The shared BasicClass._is_system_busy flag and the _success and _er fields link
 * each background step to its UI step, and the busy flag blocks saving, cancelling and closing
 * while a call runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Text;

namespace win_app
{

    /// <summary>
    /// The dialog can only be created from outside through the row-taking constructor, because the
    /// parameterless one is private.
    /// </summary>
    internal class frmUpdateSubUser_ar : Form
    {
        private PictureBox pbRegister;
        private BindingSource nATIONALITIESDATABindingSource;
        private HDS_AddSubUser helperDataSet;
        private BindingSource sTATESDATABindingSource;
        private BindingSource aREASDATABindingSource;
        private Label lblLoading;
        private TextBox txtU_FullName;
        private ComboBox cmbU_State_Name;
        private RadioButton rdoFeMaleU_Gender;
        private ComboBox cmbU_Area_Name;
        private RadioButton rdoMaleU_Gender;
        private TextBox txtU_Address;
        private ComboBox cmbU_Nationality;
        private TextBox txtU_Email;
        private TextBox txtU_ID_Number;
        private Label lblCountryCode;
        private BindingSource oRIGINATORSBindingSource;
        private Panel panel1;
        private ToolTip ttGenera;
        private Panel panel2;
        private RadioButton rdoCant_Own_DB;
        private RadioButton rdoCan_Own_DB;
        private Button btnUpdateSubUser;
        private Button btnCancel;
        private ImageList il_102X29;
        private ImageList ilCancel;
        private Panel pnlLoading;
        private Label lblU_Mobile;
        /// <summary>
        /// Chains to the private constructor so the controls exist before the row is stored. The
        /// row is read while loading and updated in place after a successful save.
        /// </summary>
        internal frmUpdateSubUser_ar(HDS_Administration.SUB_USERSRow sur):this()
        {
            _sub_user_row = sur;
        }

        /// <summary>
        /// U_Code identifies the account on the server and U_Mobile is shown and sent back
        /// unchanged. U_Full_Name and U_Can_Own_DB are overwritten after a successful save.
        /// </summary>
        internal HDS_Administration.SUB_USERSRow _sub_user_row = null;
        /// <summary>
        /// Holds the last error text, set by the server calls through out parameters or by the
        /// catch blocks, and shown by ErrorBox.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Result of the latest background step. It is written on the worker thread and read on the
        /// UI thread only after EndInvoke has returned.
        /// </summary>
        private bool _success = true;
        /// <summary>
        /// The callbacks call EndInvoke on this same delegate, so it must not be replaced while a
        /// step is in flight. The save button is disabled during loading and checks the busy flag,
        /// which keeps the two steps from overlapping.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;
        /// <summary>
        /// The name fields hold the decoded names while loading. All of these value fields are
        /// later captured on the UI thread in btnUpdateSubUser_Click, so UpdateSubUser can send
        /// them without touching controls from the worker thread.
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
        /// Account details returned by the server, read by tag name when the fields are filled. A
        /// null value marks a failed fetch.
        /// </summary>
        private XmlDocument _doc = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the row is supplied by the chaining constructor.
        /// </summary>
        private frmUpdateSubUser_ar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts loading once the form is visible. The combo boxes are unbound first so they are
        /// not bound while the tables are filled from the worker thread;
        /// LoadSubUserData_UpdateInterface rebinds them. If starting fails, the UI step runs
        /// directly with _success false, which shows the error and closes the form.
        /// </summary>
        private void frmUpdateSubUser_ar_Shown(object sender, EventArgs e)
        {
            try
            {
                // Set before the work starts, so Cancel and closing are refused until the UI step
                // clears it.
                BasicClass._is_system_busy = true;
                pbRegister.Visible = true;
                cmbU_Nationality.DataSource = null;
                cmbU_Area_Name.DataSource = null;
                cmbU_State_Name.DataSource = null;
                _delegate = new VoidDelegate(LoadSubUserData);
                _callback = new AsyncCallback(LoadSubUserData_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.frmUpdateSubUser_ar_Shown: " + ex.Message;
                BasicClass.WriteToLog(_er);
                LoadSubUserData_UpdateInterface();
            }
        } //end frmUpdateSubUser_ar_Shown
        /// <summary>
        /// Runs on a worker thread. The lookup tables are filled first, and the account details are
        /// requested only if that succeeded. A null document counts as failure regardless of what
        /// the call wrote to _er.
        /// </summary>
        private void LoadSubUserData()
        {
            try
            {
                _success = Server_Class.GetBasicDataForRegistration(helperDataSet.STATES_DATA, helperDataSet.AREAS_DATA, helperDataSet.NATIONALITIES_DATA, out _er);
                if (_success) 
                {
                    _doc = Server_Class.GetSubUserAccountDetails(_sub_user_row.U_Code, out _er);
                    if (_doc == null) _success = false;
                }
            }
            catch (Exception e)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.LoadBasicData: " + e.Message;
                BasicClass.WriteToLog(_er);
            }
        } //end LoadSubUserData
        /// <summary>
        /// Runs when the worker finishes. EndInvoke completes the asynchronous call, then Invoke
        /// runs the UI step synchronously on the form's thread, the only thread where controls may
        /// be touched.
        /// </summary>
        private void LoadSubUserData_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker method = new MethodInvoker(LoadSubUserData_UpdateInterface);
                Invoke(method);
            }
            catch (Exception e)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.LoadSubUserData_Callback: " + e.Message;
                BasicClass.WriteToLog(_er);
            }
        } //end LoadSubUserData_Callback
        /// <summary>
        /// Runs on the UI thread after loading. It clears the busy flag and enables the inputs
        /// first, so that on failure Close can succeed, because FormClosing refuses while the flag
        /// is set. On success it binds the three combo boxes to the now-filled tables and copies
        /// values from the row and the XML into the controls.
        /// </summary>
        private void LoadSubUserData_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pnlLoading.Enabled = true;
                pbRegister.Visible = false;
                lblLoading.Text = "";
                btnUpdateSubUser.Enabled = true;
                btnCancel.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ أثناء تحميل بيانات المستخدم الأساسية", _er);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                } //end if not _success

                //load nationalities
                cmbU_Nationality.DataSource = nATIONALITIESDATABindingSource;
                cmbU_Nationality.DisplayMember = "Nationality_A_Name";
                cmbU_Nationality.ValueMember = "Nationality_Id";
                //load states
                cmbU_State_Name.DataSource = sTATESDATABindingSource;
                cmbU_State_Name.DisplayMember = "State_A_Name";
                cmbU_State_Name.ValueMember = "State_Id";
                //load areas
                cmbU_Area_Name.DataSource = aREASDATABindingSource;
                cmbU_Area_Name.DisplayMember = "Area_A_Name";
                cmbU_Area_Name.ValueMember = "State_Id";

                txtU_FullName.Text = _sub_user_row.U_Full_Name;

                // Each tag is read as its first matching element. If a tag is missing, the list
                // indexer returns null and InnerText throws, which lands in the catch below.
                txtU_ID_Number.Text = _doc.GetElementsByTagName("U_ID_Number")[0].InnerText;
                //print U_Mobile number without the country code
                lblU_Mobile.Text = _sub_user_row.U_Mobile.ToString().Substring(3); //cut off country code
                // Only female is set here. Otherwise the male button, checked in the designer,
                // stays selected.
                if (_doc.GetElementsByTagName("U_Gender")[0].InnerText == "F") rdoFeMaleU_Gender.Checked = true;
                //then nationality
                if (_doc.GetElementsByTagName("U_Nationality")[0].InnerText.Length > 0)
                {
                    _Nationality_Name = System.Text.Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Nationality")[0].InnerText));
                    // The decoded name is compared with both the Arabic and the English name. The
                    // first matching row's Id becomes the selected value; with no match the
                    // selection stays as bound.
                    foreach (HDS_AddSubUser.NATIONALITIES_DATARow nrow in helperDataSet.NATIONALITIES_DATA)
                    {
                        if (nrow.Nationality_A_Name == _Nationality_Name || nrow.Nationality_E_Name == _Nationality_Name)
                        {
                            cmbU_Nationality.SelectedValue = nrow.Nationality_Id;
                            break;
                        }//end if
                    } //end foreach
                }
                txtU_Email.Text = _doc.GetElementsByTagName("U_Email")[0].InnerText;

                // Selecting the state can raise SelectedIndexChanged, which narrows the area list
                // to that state. Keeping this step before the area step lets the area text match
                // within the filtered list.
                if (_doc.GetElementsByTagName("U_State_Name")[0].InnerText.Length > 0)
                {
                    _State_Name = System.Text.Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_State_Name")[0].InnerText));
                    foreach (HDS_AddSubUser.STATES_DATARow srow in helperDataSet.STATES_DATA)
                    {
                        if (srow.State_A_Name == _State_Name || srow.State_E_Name == _State_Name)
                        {
                            cmbU_State_Name.SelectedValue = srow.State_Id;
                            break;
                        }
                    } //end foreach
                }
                if (_doc.GetElementsByTagName("U_Area_Name")[0].InnerText.Length > 0)
                {
                    _Area_Name = System.Text.Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Area_Name")[0].InnerText));
                    // The area combo is editable, so setting Text either selects a matching item
                    // or keeps free text. The save check accepts free text of 3 to 50 characters.
                    cmbU_Area_Name.Text = _Area_Name; //Auto-matches to existing list of Area_Name
                }
                if (_doc.GetElementsByTagName("U_Address")[0].InnerText.Length > 0)
                {
                    txtU_Address.Text = System.Text.Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(_doc.GetElementsByTagName("U_Address")[0].InnerText));
                }

                // As with gender, only the non-default choice is set, because the designer checks
                // rdoCan_Own_DB.
                if (!_sub_user_row.U_Can_Own_DB) rdoCant_Own_DB.Checked = true;

                txtU_FullName.Focus();
            }
            catch (Exception e)
            {
                string er = "Exception in frmUpdateSubUser_ar.LoadSubUserData_UpdateInterface: " + e.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
                this.Close();
            }
        } //end LoadSubUserData_UpdateInterface
        /// <summary>
        /// Validates on the UI thread field by field, stopping at the first failure and focusing
        /// that field. The order is ID number, full name of at least 10 characters after trimming,
        /// optional email, then area name of 3 to 50 characters. For example, a trimmed name of 9
        /// characters is refused even if everything else is valid.
        /// </summary>
        private void btnUpdateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                //warn if the system is busy
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                } //end if system busy
                if (!BasicClass.Is_Valid_Kuwaiti_ID(txtU_ID_Number.Text.Trim()))
                {
                    MyMessageBox.Show("الرقم المدني غير صحيح");
                    txtU_ID_Number.Focus();
                    return;
                }
                if (txtU_FullName.Text.Trim().Length < 10)
                {
                    MyMessageBox.Show("يجب ان لا يقل حقل الاسم بالكامل عن 10 حروف بالعربيه او اللاتينيه");
                    txtU_FullName.Focus();
                    return;
                }
                // An empty email is accepted. A non-empty one must pass the English-text check and
                // then the email check, and both failures show the same message.
                if (txtU_Email.Text.Length > 0)
                {
                    if (!BasicClass.Is_Valid_English_Text(txtU_Email.Text))
                    {
                        MyMessageBox.Show("البريد الإلكتروني غير صحيح");
                        txtU_Email.Focus();
                        return;
                    }
                    if (!BasicClass.Is_Valid_Email(txtU_Email.Text))
                    {
                        MyMessageBox.Show("البريد الإلكتروني غير صحيح");
                        txtU_Email.Focus();
                        return;
                    }
                } //end if email exists
                // The length check uses the untrimmed text, whether it was picked from the list or
                // typed.
                if (cmbU_Area_Name.Text.Length < 3 || cmbU_Area_Name.Text.Length > 50)
                {
                    MyMessageBox.Show("قم بإختيار او كتابة اسم المنطقة");
                    cmbU_Area_Name.Focus();
                    return;
                }

                //register new sub user area values for profile
                _Nationality_Name = cmbU_Nationality.Text;
                _State_Name = cmbU_State_Name.Text;
                _Area_Name = cmbU_Area_Name.Text;
                _Can_Own_DB = rdoCan_Own_DB.Checked;
                _Gender = rdoMaleU_Gender.Checked ? "M" : "F";
                _ID_Number = txtU_ID_Number.Text.Trim();
                _Full_Name = txtU_FullName.Text.Trim();
                _Address = txtU_Address.Text.Trim();
                _Email = txtU_Email.Text;

                //update interface
                BasicClass._is_system_busy = true;
                _success = true;
                pbRegister.Visible = true;
                btnUpdateSubUser.Enabled = false;
                btnCancel.Enabled = false;
                _delegate = new VoidDelegate(UpdateSubUser);
                _callback = new AsyncCallback(UpdateSubUser_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.btnUpdateSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateSubUser_UpdateInterface();
            }
        } //end btnUpdateSubUser_Click
        /// <summary>
        /// Runs on a worker thread and reads only the captured fields plus the row's code and
        /// mobile. The server call returns the success flag and fills _er.
        /// </summary>
        private void UpdateSubUser()
        {
            try
            {
                _success = Server_Class.UpdateSubUser(_sub_user_row.U_Code, _sub_user_row.U_Mobile, _Can_Own_DB,
                    _Gender,
                    _ID_Number, _Full_Name,
                    _State_Name, _Area_Name, _Address,
                    _Email,
                    _Nationality_Name,
                    out _er);
            }
            catch (Exception e)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.UpdateSubUser: " + e.Message;
                BasicClass.WriteToLog(_er);
            }
        } //end UpdateSubUser
        /// <summary>
        /// Same completion path as the load callback: EndInvoke, then the UI step runs on the
        /// form's thread.
        /// </summary>
        private void UpdateSubUser_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker method = new MethodInvoker(UpdateSubUser_UpdateInterface);
                Invoke(method);
            }
            catch (Exception e)
            {
                _success = false;
                _er = "Exception in frmUpdateSubUser_ar.UpdateSubUser_Callback: " + e.Message;
                BasicClass.WriteToLog(_er);
            }
        } //end UpdateSubUser_Callback
        /// <summary>
        /// Clears the busy flag and re-enables the buttons before either branch. After a failed
        /// save the user can correct the input and retry, and after a success the form can close.
        /// </summary>
        private void UpdateSubUser_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbRegister.Visible = false;            
                btnUpdateSubUser.Enabled = true;
                btnCancel.Enabled = true;
                // AcceptChanges marks the edited row unchanged, so its table holds no pending
                // edits for the new name and database option.
                if (_success)
                {
                    //update row in main list
                    _sub_user_row.U_Full_Name = txtU_FullName.Text.Trim();
                    _sub_user_row.U_Can_Own_DB = rdoCan_Own_DB.Checked;
                    _sub_user_row.AcceptChanges();
                    //if _CurrentUser.Sub_Users exists and has _sub_user_row - update it also:
                    if (BasicClass.CurrentUser.Sub_Users != null && BasicClass.CurrentUser.Sub_Users.Count > 0)
                    {
                        User au;
                        for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                        {
                            au = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                            if (au.Code == _sub_user_row.U_Code)
                            {
                                au.Mobile = _sub_user_row.U_Mobile;
                                au.Full_Name = _sub_user_row.U_Full_Name;
                                au.Can_Own_Db = _sub_user_row.U_Can_Own_DB;
                                break;
                            }
                        } //end for each
                        
                    } //end if _CurrentUser.Sub_Users exists

                    //close form
                    MyMessageBox.Show("تم تحديث بيانات المستخدم الفرعي بنجاح");
                    DialogResult = DialogResult.OK;
                    Close();
                }//end if _success
                else
                {
                    // On failure the form stays open with the user's input intact, and _success is
                    // set back to true.
                    ErrorBox.Show("خطأ أثناء تحديث بيانات المستخدم الفرعي", _er);
                    _success = true;
                    return;
                }

            }
            catch (Exception e)
            {
                string er = "Exception in frmUpdateSubUser_ar.UpdateSubUser_UpdateInterface: " + e.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        } //end UpdateSubUser_UpdateInterface
        /// <summary>
        /// Cancel is refused while a background step runs; otherwise the dialog returns Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        } //end btnCancel_Click
        /// <summary>
        /// Narrows the areas binding source to the chosen state through a filter expression; for
        /// example, an Id of 3 gives "State_Id = 3". The early returns skip an empty or unselected
        /// list. The cast expects a byte value, and any exception is swallowed, leaving the
        /// previous filter in place.
        /// </summary>
        private void cmbU_State_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbU_State_Name.Items.Count < 1) return;
                if (cmbU_State_Name.SelectedValue == null) return;
                byte state_id = (byte)cmbU_State_Name.SelectedValue;
                aREASDATABindingSource.Filter = "State_Id = " + state_id;
            }
            catch {; }
        } //end cmbU_State_Name_SelectedIndexChanged

        /// <summary>
        /// Cancels any close, including from the title bar, while the busy flag is set.
        /// </summary>
        private void AddUserForm_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true; //abort closing
            }
        }
        private void txtU_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8) return; //allow backspace
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                txtU_ID_Number.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0) //disallow all chars except digits
            {
                e.Handled = true;
            }
        } //end txtU_Mobile_KeyPress

        /// <summary>
        /// Backspace passes through, Enter is swallowed and moves focus to the male button, and
        /// every other non-digit key is blocked.
        /// </summary>
        private void txtU_ID_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8) return; //allow backspace
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                rdoMaleU_Gender.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0) //disallow all chars except digits
            {
                e.Handled = true;
            }
        } //end txtU_ID_Number_KeyPress

        /// <summary>
        /// The Enter handlers chain focus through the form in this order: full name, ID, male,
        /// female, nationality, email, state, area, address, the two database options, then the
        /// save button.
        /// </summary>
        private void txtU_FullName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                txtU_ID_Number.Focus();
            }
        } //end txtU_FullName_KeyPress

        private void cmbU_Nationality_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                txtU_Email.Focus();
            }
        } //end cmbU_Nationality_KeyPress

        private void cmbU_State_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                cmbU_Area_Name.Focus();
            }
        } //end cmbU_State_Name_KeyPress

        private void cmbU_Area_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                txtU_Address.Focus();
            }
        } //end cmbU_Area_Name_KeyPress

        private void txtU_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                rdoCan_Own_DB.Focus();
            }
        } //end txtU_Address_KeyPress

        private void txtU_Email_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                cmbU_State_Name.Focus();
            }
        } //end txtU_Email_KeyPress

        /// <summary>
        /// Sending Shift+Alt through SendKeys toggles the keyboard layout. The Arabic-text fields
        /// send it when the layout name is US, and the email field sends it when it is not. Because
        /// it toggles rather than picks a layout, the result depends on which layouts are
        /// installed.
        /// </summary>
        private void txtU_FullName_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                //switch to Arabic
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// The reverse of the other Enter handlers: it toggles away from any non-US layout.
        /// </summary>
        private void txtU_Email_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
            {
                //switch to English
                System.Windows.Forms.SendKeys.Send("+(%)");
           }
        }

        private void cmbU_Area_Name_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                //switch to Arabic
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        private void txtU_Address_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        private void cmbU_Nationality_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }
        #region Buttons_Styles
        /// <summary>
        /// Image 0 is the normal picture and image 1 the hover picture from il_102X29. Pressing
        /// shows 0, and releasing over the button shows 1 again.
        /// </summary>
        private void btnUpdateSubUser_MouseDown(object sender, MouseEventArgs e)
        {
            btnUpdateSubUser.ImageIndex = 0;
        }

        private void btnUpdateSubUser_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateSubUser.ImageIndex = 1;
        }

        private void btnUpdateSubUser_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateSubUser.ImageIndex = 0;
        }

        private void btnUpdateSubUser_MouseUp(object sender, MouseEventArgs e)
        {
            btnUpdateSubUser.ImageIndex = 1;
        }

        /// <summary>
        /// Same image scheme for the cancel button, using ilCancel.
        /// </summary>
        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }
        #endregion

        #region TextBox edit keyDown events

        /// <summary>
        /// Select-all, copy and cut are handled explicitly on each text box. Only the ID field also
        /// handles paste.
        /// </summary>
        private void txtU_FullName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtU_FullName.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtU_FullName.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_FullName.Cut();
        }
        private void txtU_ID_Number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtU_ID_Number.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) txtU_ID_Number.Paste();
            if (e.Control & e.KeyCode == Keys.C) txtU_ID_Number.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_ID_Number.Cut();
        }
        private void txtU_Email_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtU_Email.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtU_Email.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_Email.Cut();
        }
        private void txtU_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtU_Address.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtU_Address.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtU_Address.Cut();
        }
        #endregion

        /// <summary>
        /// Enter on a gender button moves to the other gender button, then on to nationality.
        /// </summary>
        private void rdoMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                rdoFeMaleU_Gender.Focus();
            }
        }

        private void rdoFeMaleU_Gender_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                cmbU_Nationality.Focus();
            }
        }

        private void cmbU_State_Name_Enter(object sender, EventArgs e)
        {
            if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
            {
                System.Windows.Forms.SendKeys.Send("+(%)");
            }
        }

        /// <summary>
        /// Enter steps from the first database option to the second, then on to the save button.
        /// </summary>
        private void rdoCan_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                rdoCant_Own_DB.Focus();
            }
        }

        private void rdoCant_Own_DB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)//ENTER
            {
                e.Handled = true;
                btnUpdateSubUser.Focus();
            }
        }

        /// <summary>
        /// Disposing the components container also disposes the binding sources, image lists and
        /// tooltip created with it, before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inputs sit in pnlLoading, which starts disabled, and both buttons also start
        /// disabled, so nothing can be edited or saved until loading completes. The male and
        /// can-own-database buttons start checked; they are the defaults that loading only
        /// overrides.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateSubUser_ar));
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
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.lblU_Mobile = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoCant_Own_DB = new System.Windows.Forms.RadioButton();
            this.rdoCan_Own_DB = new System.Windows.Forms.RadioButton();
            this.btnUpdateSubUser = new System.Windows.Forms.Button();
            this.il_102X29 = new System.Windows.Forms.ImageList(this.components);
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
            this.pbRegister.Location = new System.Drawing.Point(215, 431);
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
            this.lblLoading.Location = new System.Drawing.Point(259, 431);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(197, 34);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "جاري تحميل بيانات المستخدم الفرعي برجاء الانتظار";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtU_FullName
            // 
            this.txtU_FullName.BackColor = System.Drawing.Color.White;
            this.txtU_FullName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_FullName.Location = new System.Drawing.Point(17, 12);
            this.txtU_FullName.MaxLength = 125;
            this.txtU_FullName.Name = "txtU_FullName";
            this.txtU_FullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtU_FullName.Size = new System.Drawing.Size(264, 22);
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
            this.cmbU_State_Name.Location = new System.Drawing.Point(176, 195);
            this.cmbU_State_Name.Name = "cmbU_State_Name";
            this.cmbU_State_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_State_Name.Size = new System.Drawing.Size(105, 23);
            this.cmbU_State_Name.TabIndex = 6;
            this.cmbU_State_Name.ValueMember = "State_Id";
            this.cmbU_State_Name.SelectedIndexChanged += new System.EventHandler(this.cmbU_State_Name_SelectedIndexChanged);
            this.cmbU_State_Name.Enter += new System.EventHandler(this.cmbU_State_Name_Enter);
            this.cmbU_State_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_State_Name_KeyPress);
            // 
            // rdoFeMaleU_Gender
            // 
            this.rdoFeMaleU_Gender.AutoSize = true;
            this.rdoFeMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFeMaleU_Gender.Location = new System.Drawing.Point(212, 126);
            this.rdoFeMaleU_Gender.Name = "rdoFeMaleU_Gender";
            this.rdoFeMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoFeMaleU_Gender.TabIndex = 3;
            this.rdoFeMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoFeMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoFeMaleU_Gender_KeyPress);
            // 
            // cmbU_Area_Name
            // 
            this.cmbU_Area_Name.DataSource = this.aREASDATABindingSource;
            this.cmbU_Area_Name.DisplayMember = "Area_A_Name";
            this.cmbU_Area_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbU_Area_Name.FormattingEnabled = true;
            this.cmbU_Area_Name.Location = new System.Drawing.Point(17, 195);
            this.cmbU_Area_Name.Name = "cmbU_Area_Name";
            this.cmbU_Area_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_Area_Name.Size = new System.Drawing.Size(103, 23);
            this.cmbU_Area_Name.TabIndex = 7;
            this.cmbU_Area_Name.ValueMember = "State_Id";
            this.cmbU_Area_Name.Enter += new System.EventHandler(this.cmbU_Area_Name_Enter);
            this.cmbU_Area_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Area_Name_KeyPress);
            // 
            // rdoMaleU_Gender
            // 
            this.rdoMaleU_Gender.AutoSize = true;
            this.rdoMaleU_Gender.Checked = true;
            this.rdoMaleU_Gender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMaleU_Gender.Location = new System.Drawing.Point(276, 126);
            this.rdoMaleU_Gender.Name = "rdoMaleU_Gender";
            this.rdoMaleU_Gender.Size = new System.Drawing.Size(14, 13);
            this.rdoMaleU_Gender.TabIndex = 2;
            this.rdoMaleU_Gender.TabStop = true;
            this.rdoMaleU_Gender.UseVisualStyleBackColor = true;
            this.rdoMaleU_Gender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoMaleU_Gender_KeyPress);
            // 
            // txtU_Address
            // 
            this.txtU_Address.BackColor = System.Drawing.Color.White;
            this.txtU_Address.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Address.Location = new System.Drawing.Point(17, 233);
            this.txtU_Address.MaxLength = 125;
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtU_Address.Size = new System.Drawing.Size(263, 22);
            this.txtU_Address.TabIndex = 8;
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
            this.cmbU_Nationality.Location = new System.Drawing.Point(15, 119);
            this.cmbU_Nationality.Name = "cmbU_Nationality";
            this.cmbU_Nationality.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbU_Nationality.Size = new System.Drawing.Size(90, 23);
            this.cmbU_Nationality.TabIndex = 4;
            this.cmbU_Nationality.ValueMember = "Nationality_Id";
            this.cmbU_Nationality.Enter += new System.EventHandler(this.cmbU_Nationality_Enter);
            this.cmbU_Nationality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbU_Nationality_KeyPress);
            // 
            // txtU_Email
            // 
            this.txtU_Email.BackColor = System.Drawing.Color.White;
            this.txtU_Email.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Email.Location = new System.Drawing.Point(141, 157);
            this.txtU_Email.MaxLength = 150;
            this.txtU_Email.Name = "txtU_Email";
            this.txtU_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Email.Size = new System.Drawing.Size(139, 22);
            this.txtU_Email.TabIndex = 5;
            this.txtU_Email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_Email, "البريد الإلكتروني الخاص بالمستخدم الفرعي إذا لم يكن لديه بريد إلكتروني اترك الحقل فارغا");
            this.txtU_Email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Email_KeyDown);
            this.txtU_Email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Email_KeyPress);
            this.txtU_Email.Enter += new System.EventHandler(this.txtU_Email_Enter);
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.BackColor = System.Drawing.Color.White;
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_ID_Number.Location = new System.Drawing.Point(142, 46);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(139, 22);
            this.txtU_ID_Number.TabIndex = 1;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttGenera.SetToolTip(this.txtU_ID_Number, "الرقم المدني الخاص بالمستخدم الفرعي");
            this.txtU_ID_Number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_ID_Number_KeyDown);
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.Location = new System.Drawing.Point(142, 82);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCountryCode.Size = new System.Drawing.Size(34, 20);
            this.lblCountryCode.TabIndex = 10;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panel1.Controls.Add(this.btnUpdateSubUser);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblLoading);
            this.panel1.Controls.Add(this.pbRegister);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(468, 476);
            this.panel1.TabIndex = 0;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoading.Controls.Add(this.lblU_Mobile);
            this.pnlLoading.Controls.Add(this.txtU_FullName);
            this.pnlLoading.Controls.Add(this.cmbU_State_Name);
            this.pnlLoading.Controls.Add(this.rdoFeMaleU_Gender);
            this.pnlLoading.Controls.Add(this.panel2);
            this.pnlLoading.Controls.Add(this.rdoMaleU_Gender);
            this.pnlLoading.Controls.Add(this.cmbU_Area_Name);
            this.pnlLoading.Controls.Add(this.lblCountryCode);
            this.pnlLoading.Controls.Add(this.cmbU_Nationality);
            this.pnlLoading.Controls.Add(this.txtU_ID_Number);
            this.pnlLoading.Controls.Add(this.txtU_Email);
            this.pnlLoading.Controls.Add(this.txtU_Address);
            this.pnlLoading.Enabled = false;
            this.pnlLoading.Location = new System.Drawing.Point(20, 111);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(426, 309);
            this.pnlLoading.TabIndex = 0;
            // 
            // lblU_Mobile
            // 
            this.lblU_Mobile.BackColor = System.Drawing.Color.White;
            this.lblU_Mobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU_Mobile.Location = new System.Drawing.Point(188, 83);
            this.lblU_Mobile.Name = "lblU_Mobile";
            this.lblU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Mobile.Size = new System.Drawing.Size(92, 19);
            this.lblU_Mobile.TabIndex = 11;
            this.lblU_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdoCant_Own_DB);
            this.panel2.Controls.Add(this.rdoCan_Own_DB);
            this.panel2.Location = new System.Drawing.Point(8, 264);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(169, 35);
            this.panel2.TabIndex = 9;
            // 
            // rdoCant_Own_DB
            // 
            this.rdoCant_Own_DB.AutoSize = true;
            this.rdoCant_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCant_Own_DB.Location = new System.Drawing.Point(56, 12);
            this.rdoCant_Own_DB.Name = "rdoCant_Own_DB";
            this.rdoCant_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCant_Own_DB.TabIndex = 1;
            this.rdoCant_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCant_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCant_Own_DB_KeyPress);
            // 
            // rdoCan_Own_DB
            // 
            this.rdoCan_Own_DB.AutoSize = true;
            this.rdoCan_Own_DB.Checked = true;
            this.rdoCan_Own_DB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCan_Own_DB.Location = new System.Drawing.Point(129, 12);
            this.rdoCan_Own_DB.Name = "rdoCan_Own_DB";
            this.rdoCan_Own_DB.Size = new System.Drawing.Size(14, 13);
            this.rdoCan_Own_DB.TabIndex = 0;
            this.rdoCan_Own_DB.TabStop = true;
            this.rdoCan_Own_DB.UseVisualStyleBackColor = true;
            this.rdoCan_Own_DB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rdoCan_Own_DB_KeyPress);
            // 
            // btnUpdateSubUser
            // 
            this.btnUpdateSubUser.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.Enabled = false;
            this.btnUpdateSubUser.FlatAppearance.BorderSize = 0;
            this.btnUpdateSubUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSubUser.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdateSubUser.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnUpdateSubUser.ImageIndex = 0;
            this.btnUpdateSubUser.ImageList = this.il_102X29;
            this.btnUpdateSubUser.Location = new System.Drawing.Point(108, 432);
            this.btnUpdateSubUser.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdateSubUser.Name = "btnUpdateSubUser";
            this.btnUpdateSubUser.Size = new System.Drawing.Size(107, 34);
            this.btnUpdateSubUser.TabIndex = 1;
            this.btnUpdateSubUser.UseVisualStyleBackColor = false;
            this.btnUpdateSubUser.MouseLeave += new System.EventHandler(this.btnUpdateSubUser_MouseLeave);
            this.btnUpdateSubUser.Click += new System.EventHandler(this.btnUpdateSubUser_Click);
            this.btnUpdateSubUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpdateSubUser_MouseDown);
            this.btnUpdateSubUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpdateSubUser_MouseUp);
            this.btnUpdateSubUser.MouseEnter += new System.EventHandler(this.btnUpdateSubUser_MouseEnter);
            // 
            // il_102X29
            // 
            this.il_102X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_102X29.ImageStream")));
            this.il_102X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_102X29.Images.SetKeyName(0, "Save-User-up.png");
            this.il_102X29.Images.SetKeyName(1, "Save-User-over.png");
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
            this.btnCancel.Location = new System.Drawing.Point(12, 431);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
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
            // frmUpdateSubUser_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(468, 476);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateSubUser_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmUpdateSubUser_ar_Shown);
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
