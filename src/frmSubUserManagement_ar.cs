/*
 * Lets the logged-in user manage one sub-user, given as a SUB_USERS row. The user can view the
 * sub-user's name, balance and blocked state, move credit units to or from it, and assign or
 * unassign originators taken from the main account's list. Every server action follows one
 * pattern. A click handler checks the global BasicClass._is_system_busy flag, validates input,
 * sets the flag, shows a progress picture and copies its inputs into fields. It then starts a
 * worker with VoidDelegate.BeginInvoke; the worker calls Server_Class and writes _success, _er and
 * result fields. The callback calls EndInvoke and marshals with Invoke to an _UpdateInterface
 * method, which clears the flag, restores controls and shows either the error or the new data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace win_app
{
    internal partial class frmSubUserManagement_ar : Form
    {
        #region Private Members

        /// <summary>
        /// Outcome flag shared by every operation. Each start sets it to true, the worker
        /// overwrites it from the server call or a catch block, and the UI update resets it to true
        /// after it has shown an error.
        /// </summary>
        bool _success                                         = false;
	    /// <summary>
	    /// Last error text. Server_Class calls fill it through an out parameter, and catch blocks
	    /// fill it with a prefixed exception message; ErrorBox.Show receives it as the detail.
	    /// </summary>
	    string _er                                            = "";
        /// <summary>
        /// Kept in a field so the callback can call EndInvoke on the same delegate instance that
        /// BeginInvoke started. The busy flag keeps one operation in flight, so a single field is
        /// enough.
        /// </summary>
        VoidDelegate _delegate                                = null;
        AsyncCallback _callback                               = null;

        /// <summary>
        /// Balance that the server returns from a refresh, add or remove call. It is written on the
        /// worker thread and copied into the row and label only on the UI thread.
        /// </summary>
        float _sub_user_balance                               = 0;

        /// <summary>
        /// Originator id chosen in the add or remove click handler. The worker reads it later, off
        /// the UI thread, instead of reading the list boxes.
        /// </summary>
        int _current_originator_id                            = 0;

        /// <summary>
        /// Credit amount parsed on the UI thread before BeginInvoke, so the balance workers do not
        /// have to read the text boxes.
        /// </summary>
        int _credit_number                                    = 0;

        /// <summary>
        /// Row passed to the constructor. U_Code identifies the sub-user in every server call, and
        /// U_Balance is overwritten after each successful balance operation, so the remove check
        /// always compares against the latest known value.
        /// </summary>
        internal HDS_Administration.SUB_USERSRow  _sub_user_row          = null;

        /// <summary>
        /// Filled by the server on load and changed by the add and remove workers only after the
        /// server reports success. It is not bound to any control; ShowSubUserOriginators copies it
        /// into the bound SUB_USER_ORIGINATORS table on the UI thread.
        /// </summary>
        HDS_SubUserManagement.ORIGINATORSDataTable _sub_user_originators = new HDS_SubUserManagement.ORIGINATORSDataTable(); //stroes the Originator used by the current Sub_User

        #endregion

        #region Constructor & Form Load
        /// <summary>
        /// Chains to this() so InitializeComponent has built the controls before the row is stored;
        /// Load then reads the row to fill the labels.
        /// </summary>
        internal frmSubUserManagement_ar(HDS_Administration.SUB_USERSRow sur): this()
        {
            _sub_user_row = sur;
        }

        /// <summary>
        /// Private, so code outside the class can only create the form through the overload that
        /// supplies a sub-user row.
        /// </summary>
        private frmSubUserManagement_ar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the row's data. The balance uses the "#0.0" format, so 12.5 shows as "12.5", 7 as
        /// "7.0" and 0.04 as "0.0". U_Blocked_By_Parent picks both the status text and its colour,
        /// red when blocked and green otherwise. BasicClass.FillSenderTable then fills ORIGINATORS,
        /// the main-account list bound to lstAllOriginators. Any failure is logged and shown, and
        /// the form stays open.
        /// </summary>
        private void frmSubUserManagement_ar_Load(object sender, EventArgs e)
        {
            try
            {
                lblSubUserName.Text = _sub_user_row.U_Full_Name;
                lblSubUserBalance.Text = _sub_user_row.U_Balance.ToString("#0.0");
                lblSubUserAccountStatus.Text = _sub_user_row.U_Blocked_By_Parent ? "حساب العميل مغلق" : "حساب العميل نشط";
                lblSubUserAccountStatus.ForeColor = _sub_user_row.U_Blocked_By_Parent ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                BasicClass.FillSenderTable(helperDataSet.ORIGINATORS);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.frmSubUserManagement_ar_Load: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The sub-user's originators load here rather than in Load, so the form is already on
        /// screen when the progress picture appears and the worker starts.
        /// </summary>
        private void frmSubUserManagement_ar_Shown(object sender, EventArgs e)
        {
            StartLoadSubUserOriginators();
        }

        /// <summary>
        /// Blocks closing while any operation is running. Every callback ends with this.Invoke on
        /// this form and then updates its controls.
        /// </summary>
        private void frmSubUserManagement_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }
        #endregion

        #region Any Change On sub_user Balance

        #region Refreshing sub_user Balane
        /// <summary>
        /// Re-reads the sub-user's balance from the server. It refuses to start while another
        /// operation holds the busy flag.
        /// </summary>
        private void btnRefreshSubUserBalance_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                // Preset to success; the worker replaces it with the out value from the server
                // call or with false from its catch block.
                _success = true;
                // Set before BeginInvoke, so any other handler clicked in the meantime sees the
                // flag and refuses to start.
                BasicClass._is_system_busy = true;

                pbBalance.Visible = true;
                btnRefreshSubUserBalance.Enabled = false;

                _delegate = new VoidDelegate(RefreshSubUserBalance);
                _callback = new AsyncCallback(RefreshSubUserBalance_Callback);
                // Runs RefreshSubUserBalance on a thread-pool thread; the callback runs on a pool
                // thread once it finishes. The state argument is null because all data travels
                // through fields.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnRefreshSubUserBalance_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // If anything threw before the worker started, the UI update is called directly.
                // It clears the busy flag, re-enables the button and, because _success is false,
                // shows the error.
                RefreshSubUserBalance_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs off the UI thread and touches no controls. The server returns the balance and also
        /// sets _success and _er through out parameters.
        /// </summary>
        private void RefreshSubUserBalance()
        {
            try
            {
                _sub_user_balance = Server_Class.GetSubUserBalance(_sub_user_row.U_Code, out  _success, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RefreshSubUserBalance: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// EndInvoke finishes the asynchronous call. Invoke then runs the UI update synchronously
        /// on the UI thread, which owns the controls. An exception in this method is only logged.
        /// </summary>
        private void RefreshSubUserBalance_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker med = new MethodInvoker(RefreshSubUserBalance_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RefreshSubUserBalance_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag and hides the progress picture before anything else, so these steps
        /// run whether or not the operation succeeded.
        /// </summary>
        private void RefreshSubUserBalance_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbBalance.Visible = false;
                btnRefreshSubUserBalance.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ في تحميل رصيد المستخدم الفرعي", _er);
                    // Resets the shared flag after the error is shown.
                    _success = true;
                }
                else
                {
                    // Storing the refreshed balance in the row keeps later withdrawal checks,
                    // which compare against U_Balance, in step with the label.
                    _sub_user_row.U_Balance = _sub_user_balance;
                    lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.RefreshSubUserBalance_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region Add Balance
        /// <summary>
        /// Filters typed characters. Code 8 (backspace) passes through. Code 13 (Enter) with
        /// non-empty text is swallowed and moves focus to the add button. Any other character
        /// outside 0-9 is swallowed, including Enter on an empty box. Text can still arrive by
        /// paste, so the click handler parses it again inside a try.
        /// </summary>
        private void txtAddBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(e.KeyChar) == 8) return;
                if (Convert.ToInt32(e.KeyChar) == 13 && txtAddBalance.Text.Length > 0)
                {
                    e.Handled = true;
                    btnAddBalance.Focus();
                    return;
                }
                if ("0123456789".IndexOf(e.KeyChar) < 0)
                {
                    e.Handled = true;
                    return;
                }
            }
            catch
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks run in order: the busy flag, the blocked sub-user, empty text, then an int parse
        /// with a range of 1 to BasicClass.CurrentUser.Balance. With a balance of 100, "0" and
        /// "150" are rejected and "100" is accepted. Text too large for an int, such as
        /// "99999999999", makes int.Parse throw, and the inner catch shows the same message.
        /// </summary>
        private void btnAddBalance_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (_sub_user_row.U_Blocked_By_Parent)
                {
                    MyMessageBox.Show("لا يمكن إضافة رصيد وحدات إلى حساب مستخدم فرعي مغلق");
                    return;
                }
                if (txtAddBalance.Text.Length < 1)
                {
                    MyMessageBox.Show("حدد عدد الوحدات المطلوب إضافتها أولا");
                    txtAddBalance.Focus();
                    return;
                }
                else
                {
                    try
                    {
                        int units = int.Parse(txtAddBalance.Text);
                        // The upper bound is the logged-in user's own balance, not the sub-user's.
                        if (units < 1 || units > BasicClass.CurrentUser.Balance)
                        {
                            MyMessageBox.Show("يجب ان يكون عدد الوحدات المطلوب إضافتها رقم صحيح موجب ويقل عن أو يساوي رصيدك الحالي");
                            txtAddBalance.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        MyMessageBox.Show("يجب ان يكون عدد الوحدات المطلوب إضافتها رقم صحيح موجب ويقل عن أو يساوي رصيدك الحالي");
                        txtAddBalance.Focus();
                        return;
                    }
                }

                // From here the operation is committed. The flag, progress picture and disabled
                // controls stay set until AddBalance_UpdateInterface undoes them.
                _success = true;
                BasicClass._is_system_busy = true;
                pbBalance.Visible = true;
                btnAddBalance.Enabled = false;
                // The text box stays disabled until AddBalance_UpdateInterface, so the worker
                // sends the validated amount.
                txtAddBalance.Enabled = false;
                // Parsed again because the value checked above belongs to the inner try's scope.
                // The text is the same string that just passed validation.
                _credit_number = int.Parse(txtAddBalance.Text);

                _delegate = new VoidDelegate(AddBalance);
                _callback = new AsyncCallback(AddBalance_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnAddBalance_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Same fallback as the refresh handler: it undoes the busy state and reports the
                // error through the UI update.
                AddBalance_UpdateInterface();
            }
        }
        
        /// <summary>
        /// The server adds the units and returns the sub-user's new balance through an out
        /// parameter. Its return value becomes _success.
        /// </summary>
        private void AddBalance()
        {
            try
            {
                // Parsed in btnAddBalance_Click from the value checked there.
                int units = _credit_number;
                _success = Server_Class.AddCreditsToSubUser(_sub_user_row.U_Code, units, out _sub_user_balance, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.AddBalance: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same callback pattern as the refresh: EndInvoke, then a synchronous Invoke of the
        /// matching UI update.
        /// </summary>
        private void AddBalance_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                
                MethodInvoker med = new MethodInvoker(AddBalance_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.AddBalance_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Restores the add controls. It asks the main form to redraw the current user's balance
        /// after every attempt, whether it succeeded or failed.
        /// </summary>
        private void AddBalance_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbBalance.Visible = false;
                btnAddBalance.Enabled = true;
                txtAddBalance.Enabled = true;

                BasicClass._frmMain_ar.ShowCurrentBalance();

                if (!_success)
                {
                    ErrorBox.Show("خطأ في إضافة رصيد للمستخدم الفرعي", _er);
                    _success = true;
                }
                else
                {
                    // The input is cleared only on success, so after a failure the amount stays in
                    // the box for another try.
                    txtAddBalance.Text = "";

                    // Row and label take the balance the server returned, not a locally computed
                    // sum.
                    _sub_user_row.U_Balance = _sub_user_balance;
                    lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.AddBalance_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region Remove Balance
        /// <summary>
        /// Same key filter as the add box: backspace passes, Enter with text moves focus to the
        /// withdraw button, and other non-digits are swallowed.
        /// </summary>
        private void txtRemoveBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(e.KeyChar) == 8) return;
                if (Convert.ToInt32(e.KeyChar) == 13 && txtRemoveBalance.Text.Length > 0)
                {
                    e.Handled = true;
                    btnRemoveBalance.Focus();
                    return;
                }
                if ("0123456789".IndexOf(e.KeyChar) < 0)
                {
                    e.Handled = true;
                    return;
                }
            }
            catch
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same check order as adding, but with no blocked-account check. The upper bound is the
        /// sub-user's own U_Balance, a float compared with the int: with a balance of 10.5, "10"
        /// passes and "11" is rejected.
        /// </summary>
        private void btnRemoveBalance_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (txtRemoveBalance.Text.Length < 1)
                {
                    MyMessageBox.Show("حدد عدد الوحدات المطلوب سحبها أولا");
                    txtRemoveBalance.Focus();
                    return;
                }
                else
                {
                    try
                    {
                        int units = int.Parse(txtRemoveBalance.Text);
                        if (units < 1 || units > _sub_user_row.U_Balance)
                        {
                            MyMessageBox.Show("يجب ان يكون عدد الوحدات المطلوب سحبها رقم صحيح موجب ويقل عن أو يساوي رصيد المستخدم الفرعي");
                            txtRemoveBalance.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        MyMessageBox.Show("يجب ان يكون عدد الوحدات المطلوب سحبها رقم صحيح موجب ويقل عن أو يساوي رصيد المستخدم الفرعي");
                        txtRemoveBalance.Focus();
                        return;
                    }
                }

                _success = true;
                BasicClass._is_system_busy = true;
                pbBalance.Visible = true;
                btnRemoveBalance.Enabled = false;
                // Disabled for the same reason as the add box.
                txtRemoveBalance.Enabled = false;
                // Parsed again from the text that was validated just above; the worker reads only
                // this field.
                _credit_number = int.Parse(txtRemoveBalance.Text);
                
                _delegate = new VoidDelegate(RemoveBalance);
                _callback = new AsyncCallback(RemoveBalance_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnRemoveBalance_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                RemoveBalance_UpdateInterface();
            }
        }
        
        /// <summary>
        /// The server withdraws the units and returns the sub-user's new balance through an out
        /// parameter.
        /// </summary>
        private void RemoveBalance()
        {
            try
            {
                int units = _credit_number;
                _success = Server_Class.RemoveCreditsFromSubUser(_sub_user_row.U_Code, units, out _sub_user_balance, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RemoveBalance: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// EndInvoke completes the withdrawal call, then the UI update runs on the UI thread
        /// through Invoke.
        /// </summary>
        private void RemoveBalance_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                
                MethodInvoker med = new MethodInvoker(RemoveBalance_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RemoveBalance_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Mirrors AddBalance_UpdateInterface: it re-enables the withdraw controls, refreshes the
        /// main form's balance display, and on success clears the box and stores the returned
        /// balance.
        /// </summary>
        private void RemoveBalance_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbBalance.Visible = false;
                btnRemoveBalance.Enabled = true;
                txtRemoveBalance.Enabled = true;

                BasicClass._frmMain_ar.ShowCurrentBalance();

                if (!_success)
                {
                    ErrorBox.Show("خطأ في سحب رصيد من المستخدم الفرعي", _er);
                    _success = true;
                }
                else
                {
                    txtRemoveBalance.Text = "";
                    
                    _sub_user_row.U_Balance = _sub_user_balance;
                    lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.RemoveBalance_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #endregion

        #region Any Change On Sub_User Senders

        #region Do Sub_User Sender Refresh
        /// <summary>
        /// Reuses the same start path that the Shown event uses, including the busy check.
        /// </summary>
        private void btnRefreshSubUseOriginators_Click(object sender, EventArgs e)
        {
            StartLoadSubUserOriginators();
        }

        /// <summary>
        /// Begins reloading the sub-user's originators from the server. Only the sub-user refresh
        /// button is disabled while this runs.
        /// </summary>
        private void StartLoadSubUserOriginators()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                _success = true;
                BasicClass._is_system_busy = true;

                pbOriginators.Visible = true;
                btnRefreshSubUseOriginators.Enabled = false;

                _delegate = new VoidDelegate(LoadSubUserOriginators);
                _callback = new AsyncCallback(LoadSubUserOriginators_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.StartLoadSubUserOriginators: " + ex.Message;
                BasicClass.WriteToLog(_er);
                LoadSubUserOriginators_UpdateInterface();
            }
        }

        /// <summary>
        /// Fills only the unbound _sub_user_originators table. The bound table that the list box
        /// shows is rebuilt later on the UI thread by ShowSubUserOriginators.
        /// </summary>
        private void LoadSubUserOriginators()
        {
            try
            {
                _success = Server_Class.FillSubUserOriginators(_sub_user_originators, _sub_user_row.U_Code, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.LoadSubUserOriginators: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void LoadSubUserOriginators_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker med = new MethodInvoker(LoadSubUserOriginators_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.LoadSubUserOriginators_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On success it rebuilds the visible list; on failure the list keeps its previous
        /// contents.
        /// </summary>
        private void LoadSubUserOriginators_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOriginators.Visible = false;
                btnRefreshSubUseOriginators.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء تحميل بيانات أسماء المرسل للمستخدم الفرعي", _er);
                    _success = true;
                }
                else
                {
                    ShowSubUserOriginators();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.LoadSubUserOriginators_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Rebuilds the bound SUB_USER_ORIGINATORS table from _sub_user_originators. Select with an
        /// empty filter returns every row sorted by Originator_Name, so the rows {3,"B"} and
        /// {1,"A"} are listed as A then B. AcceptChanges leaves the copied rows unchanged, with no
        /// pending edits.
        /// </summary>
        private void ShowSubUserOriginators()
        {
            try
            {
                helperDataSet.SUB_USER_ORIGINATORS.Clear();
                HDS_SubUserManagement.ORIGINATORSRow[] sortedOriginators = (HDS_SubUserManagement.ORIGINATORSRow[])_sub_user_originators.Select("", "Originator_Name");
                for (int i = 0; i < sortedOriginators.Length; i++)
                {
                    helperDataSet.SUB_USER_ORIGINATORS.AddSUB_USER_ORIGINATORSRow(sortedOriginators[i].Originator_Id, sortedOriginators[i].Originator_Name);
                }
                helperDataSet.SUB_USER_ORIGINATORS.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.ShowSubUserOriginators: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region Basic User Originator Refresh
        /// <summary>
        /// Asks the server to reload the main account's originators and refills the right-hand list
        /// afterwards. It shares the progress picture with the other originator operations.
        /// </summary>
        private void btnRefreshBasicUseOriginators_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                _success = true;
                BasicClass._is_system_busy = true;

                pbOriginators.Visible = true;
                btnRefreshBasicUseOriginators.Enabled = false;

                _delegate = new VoidDelegate(RefreshBasicUseOriginators);
                _callback = new AsyncCallback(RefreshBasicUseOriginators_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnRefreshBasicUseOriginators_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                RefreshBasicUseOriginators_UpdateInterface();
            }
        }

        private void RefreshBasicUseOriginators()
        {
            try
            {
                // The server call returns only success and an error text; the refreshed data is
                // read later through BasicClass.FillSenderTable.
                _success = Server_Class.ReloadUserOriginators(out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RefreshBasicUseOriginators: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RefreshBasicUseOriginators_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker med = new MethodInvoker(RefreshBasicUseOriginators_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RefreshBasicUseOriginators_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// ORIGINATORS is refilled even after a failed reload, so the list always shows whatever
        /// BasicClass currently holds.
        /// </summary>
        private void RefreshBasicUseOriginators_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOriginators.Visible = false;
                btnRefreshBasicUseOriginators.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ في تحميل اسماء المرسل للحساب الرئيسي", _er);
                    _success = true;
                }
                BasicClass.FillSenderTable(helperDataSet.ORIGINATORS);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.RefreshBasicUseOriginators_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region Add Originator
        /// <summary>
        /// Checks run in order: the busy flag, the blocked sub-user, an empty main list (focus
        /// moves to its refresh button), exactly one selected item, the id existing in ORIGINATORS,
        /// and the id not already assigned to the sub-user. The last check prevents adding the same
        /// originator twice.
        /// </summary>
        private void btnAddOriginator_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (_sub_user_row.U_Blocked_By_Parent)
                {
                    MyMessageBox.Show("لا يمكن إضافة اسماء المرسل إلى حساب مستخدم فرعي مغلق");
                    return;
                }
                if (lstAllOriginators.Items.Count < 1)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب إضافته للمستخدم الفرعي");
                    btnRefreshBasicUseOriginators.Focus();
                    return;
                }
                if (lstAllOriginators.SelectedItems == null)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب إضافته للمستخدم الفرعي");
                    return;
                }
                if (lstAllOriginators.SelectedItems.Count != 1)
                {
                    MyMessageBox.Show("قم بتظليل إسم المرسل المطلوب إضافته للمستخدم الفرعي");
                    return;
                }
                // SelectedValue is the Originator_Id column because the list's ValueMember is set
                // to it.
                int originatorId = (int)lstAllOriginators.SelectedValue;
                HDS_SubUserManagement.ORIGINATORSRow originatorRow = helperDataSet.ORIGINATORS.FindByOriginator_Id(originatorId);
                if (originatorRow == null)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب إضافته للمستخدم الفرعي");
                    return;
                }
                HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(originatorId);
                if (subUserOriginatorRow != null)
                {
                    MyMessageBox.Show("المستخدم الفرعي لديه إسم المرسل المطلوب إضافتة لا يمكن إضافة إسم المرسل مرتين");
                    return;
                }

                // The chosen id is handed to the worker through this field.
                _current_originator_id = originatorId;
                _success = true;
                BasicClass._is_system_busy = true;

                pbOriginators.Visible = true;
                btnAddOriginator.Enabled = false;

                _delegate = new VoidDelegate(AddOriginator);
                _callback = new AsyncCallback(AddOriginator_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnAddOriginator_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                AddOriginator_UpdateInterface();
            }
        }

        /// <summary>
        /// Looks up the row again to get its name. Only after the server confirms the assignment
        /// does it append the originator to the unbound table; the UI update then rebuilds the
        /// bound one from it.
        /// </summary>
        private void AddOriginator()
        {
            try
            {
                HDS_SubUserManagement.ORIGINATORSRow originatorRow = helperDataSet.ORIGINATORS.FindByOriginator_Id(_current_originator_id);
                if (originatorRow == null)
                {
                    _success = false;
                    _er = "Error in frmSubUserManagement_ar.AddOriginator: (or == null)";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                _success = Server_Class.AddOriginatorToSubUser(_sub_user_row.U_Code, _current_originator_id, out _er);
                if (_success)
                {
                    _sub_user_originators.AddORIGINATORSRow(originatorRow.Originator_Id, originatorRow.Originator_Name);
                    _sub_user_originators.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.AddOriginator: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Finishes the asynchronous add and hands over to AddOriginator_UpdateInterface on the UI
        /// thread.
        /// </summary>
        private void AddOriginator_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                
                MethodInvoker med = new MethodInvoker(AddOriginator_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.AddOriginator_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On success it rebuilds the sub-user list and selects the new originator so it appears
        /// highlighted.
        /// </summary>
        private void AddOriginator_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOriginators.Visible = false;
                btnAddOriginator.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء إضافة إسم المرسل للمستخدم الفرعي", _er);
                    _success = true;
                }
                else
                {
                    ShowSubUserOriginators();
                    // Works because lstSubUserOriginators uses Originator_Id as its ValueMember
                    // and the rebuilt table now contains the id.
                    lstSubUserOriginators.SelectedValue = (object)_current_originator_id;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.AddOriginator_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region Remove Originator
        /// <summary>
        /// Refuses to remove when the sub-user has fewer than two originators, in either the bound
        /// or the unbound table, so at least one always remains. With a count of 1 it refuses; with
        /// 2 it proceeds and leaves 1. It then requires exactly one selected item whose id exists
        /// in both tables.
        /// </summary>
        private void btnRemoveOriginator_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // check to see if the sub-user will have no existing Originator if this Sender is is deleted
                if (helperDataSet.SUB_USER_ORIGINATORS.Count < 2 )
                {
                    MyMessageBox.Show("لا يمكن حذف إسم المرسل الوحيد الخاصة بالمستخدم الفرعي");
                    return;
                }

                if (_sub_user_originators.Count < 2)
                {
                    MyMessageBox.Show("لا يمكن حذف إسم المرسل الوحيد الخاصة بالمستخدم الفرعي");
                    return;
                }

                if (lstSubUserOriginators.Items.Count < 2)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب حذفه من المستخدم الفرعي");
                    btnRefreshSubUseOriginators.Focus();
                    return;
                }
                if (lstSubUserOriginators.SelectedItems == null)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب حذفه من المستخدم الفرعي");
                    return;
                }
                if (lstSubUserOriginators.SelectedItems.Count != 1)
                {
                    MyMessageBox.Show("قم بتظليل إسم المرسل المطلوب حذفه من المستخدم الفرعي");
                    return;
                }
                // Originator_Id of the highlighted item, read through the list's ValueMember.
                int originatorId = (int)lstSubUserOriginators.SelectedValue;

                HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(originatorId);
                if (subUserOriginatorRow == null)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب حذفه من المستخدم الفرعي");
                    return;
                }

                // The unbound row is needed later so the worker can remove that exact row after
                // the server succeeds.
                HDS_SubUserManagement.ORIGINATORSRow originatorRow = _sub_user_originators.FindByOriginator_Id(originatorId);
                if (originatorRow == null)
                {
                    MyMessageBox.Show("لم يتم التعرف على إسم المرسل المطلوب حذفه من المستخدم الفرعي");
                    return;
                }

                // Stored for the worker, which looks both rows up again by this id.
                _current_originator_id = originatorId;
                _success = true;
                BasicClass._is_system_busy = true;

                pbOriginators.Visible = true;
                btnRemoveOriginator.Enabled = false;

                _delegate = new VoidDelegate(RemoveOriginator);
                _callback = new AsyncCallback(RemoveOriginator_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.btnRemoveOriginator_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                RemoveOriginator_UpdateInterface();
            }
        }
        
        /// <summary>
        /// Looks up both rows again by the stored id and fails without calling the server if either
        /// is missing. On server success it removes the row from the unbound table only.
        /// </summary>
        private void RemoveOriginator()
        {
            try
            {
                HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(_current_originator_id);
                if (subUserOriginatorRow == null)
                {
                    _success = false;
                    _er = "Error in frmSubUserManagement_ar.RemoveOriginator: (or == null)";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                HDS_SubUserManagement.ORIGINATORSRow originatorRow = _sub_user_originators.FindByOriginator_Id(_current_originator_id);
                if (originatorRow == null)
                {
                    _success = false;
                    _er = "Error in frmSubUserManagement_ar.RemoveOriginator: (_tor == null)";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                _success = Server_Class.RemoveOriginatorFromSubUser(_sub_user_row.U_Code, _current_originator_id, out _er);
                if (_success)
                {
                    _sub_user_originators.RemoveORIGINATORSRow(originatorRow);
                    _sub_user_originators.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RemoveOriginator: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Finishes the asynchronous removal and runs RemoveOriginator_UpdateInterface through
        /// Invoke.
        /// </summary>
        private void RemoveOriginator_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                
                MethodInvoker med = new MethodInvoker(RemoveOriginator_UpdateInterface);
                this.Invoke(med);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSubUserManagement_ar.RemoveOriginator_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On success, ShowSubUserOriginators rebuilds the list from the unbound table, which no
        /// longer contains the removed id.
        /// </summary>
        private void RemoveOriginator_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOriginators.Visible = false;
                btnRemoveOriginator.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء حذف إسم المرسل من المستخدم الفرعي", _er);
                    _success = true;
                }
                else
                {
                    ShowSubUserOriginators();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUserManagement_ar.RemoveOriginator_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #endregion

        #region KeyDown To Copy/Cut All
        /// <summary>
        /// Performs Ctrl+A, Ctrl+C and Ctrl+X itself. The non-short-circuit &amp; evaluates both
        /// sides but gives the same result as &amp;&amp;.
        /// </summary>
        private void txtAddBalance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtAddBalance.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtAddBalance.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtAddBalance.Cut();
        }

        /// <summary>
        /// Same Ctrl+A, Ctrl+C and Ctrl+X handling as the add box, applied to the withdraw box.
        /// </summary>
        private void txtRemoveBalance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtRemoveBalance.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtRemoveBalance.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtRemoveBalance.Cut();
        }
        #endregion
    }
}
