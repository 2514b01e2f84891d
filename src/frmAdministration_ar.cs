/*
 * Lists the current user's sub-users in a grid and runs account actions on the selected one.
 * ShowSubUsers copies BasicClass.CurrentUser.Sub_Users into helperDataSet.SUB_USERS, which the
 * grid is bound to, and sums their balances into the total label. Reload, activate, block,
 * send-credentials and clear-log share one three-step flow: a UI handler checks and sets
 * BasicClass._is_system_busy and starts a worker with VoidDelegate.BeginInvoke. The worker stores
 * its outcome in _success and _er, and the callback marshals an _UpdateInterface method back to
 * the UI thread, which clears the busy flag and reports the result. These operations share
 * _delegate, _success, _er and _current_sub_user_serial, so the busy flag is what keeps them from
 * overlapping; the other actions open modal dialogs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace win_app
{
    internal partial class frmAdministration_ar : Form
    {

        /// <summary>
        /// Outcome of the last background operation, written by the worker and read by the matching
        /// _UpdateInterface; it is reset to true after a failure is reported, so the next run
        /// starts from success.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text for the last failure, filled either by a server call's out parameter or by an
        /// exception handler, and shown to the user by the _UpdateInterface methods.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// The worker delegate currently running; the callback must call EndInvoke on this same
        /// instance, so starting a new operation replaces it.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;

        /// <summary>
        /// Serial of the row targeted by activate, block or send-credentials. It is set on the UI
        /// thread before the worker starts, so the worker and the _UpdateInterface step can find
        /// the row again. ShowSubUsers resets it to 0, and since serials start at 1, 0 matches no
        /// row.
        /// </summary>
        private int _current_sub_user_serial = 0;
        /// <summary>
        /// Modal wait dialog shown while the sent-messages log is being cleared;
        /// ClearSentMessagesLog_UpdateInterface closes it.
        /// </summary>
        private frmClearLog_ar _frmClearLog_ar = null;
        internal frmAdministration_ar()
        {
            InitializeComponent();

            // The grid is filled at once from the in-memory sub-user list, with no server call.
            ShowSubUsers();
        }

        /// <summary>
        /// Decides which selection-dependent menu items are usable. Manage, block and activate are
        /// disabled first, so they stay disabled if any check fails or an exception occurs. The
        /// reload, add, update and send items are not changed here.
        /// </summary>
        private void cmsSubUsers_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                this.tsmiManageSubUser.Enabled = false;
                this.tsmiBlockSubUser.Enabled = false;
                this.tsmiActivateSubUser.Enabled = false;

                // Selection is valid only if the table has rows and exactly one grid row is
                // selected.
                bool right_to_manage_sub_users_selection = (this.helperDataSet.SUB_USERS.Count > 0) && (this.dgvSubUsers.SelectedRows.Count == 1);
                if (!right_to_manage_sub_users_selection) { return; }

                // Cells[0] is the Serial column, the first grid column, and serves as the key for
                // FindBySerial.
                int selected_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(selected_sub_user_serial);
                if (sur == null) { return; }

                this.tsmiManageSubUser.Enabled = true;
                // Exactly one of activate and block is enabled, chosen by the row's blocked flag:
                // if U_Blocked_By_Parent is true, activate is enabled and block is disabled, and
                // the reverse when it is false.
                this.tsmiActivateSubUser.Enabled = sur.U_Blocked_By_Parent;
                this.tsmiBlockSubUser.Enabled = !sur.U_Blocked_By_Parent;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.cmsSubUsers_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void tsmiReloadSubUsers_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to start while any other background operation holds the shared busy
                // flag.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // The flag is set before the worker starts, so a second click during the load is
                // refused.
                BasicClass._is_system_busy = true;
                this.pbSubUsers.Visible = true;
                this._success = true;

                _delegate = new VoidDelegate(LoadSubUsers);
                _callback = new AsyncCallback(LoadSubUsers_Callback);
                // Runs LoadSubUsers on a thread-pool thread; LoadSubUsers_Callback is called when
                // it finishes, and no state object is passed.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.tsmiReloadSubUsers_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Called directly on the UI thread, so the busy flag is cleared and the failure is
                // reported even though no worker started.
                LoadSubUsers_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step of the reload. It only asks the server to reload and records the outcome;
        /// the grid is rebuilt later by ShowSubUsers from BasicClass.CurrentUser.Sub_Users.
        /// </summary>
        private void LoadSubUsers()
        {
            try
            {
                this._success = Server_Class.ReloadSubUsers(out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.LoadSubUsers: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }

        }

        /// <summary>
        /// Runs on the worker's thread after LoadSubUsers returns. EndInvoke completes the
        /// asynchronous call and rethrows any exception that escaped the worker.
        /// </summary>
        private void LoadSubUsers_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(LoadSubUsers_UpdateInterface);
                // Controls belong to the UI thread, so the interface update is marshaled there
                // with Invoke, and this thread waits until it finishes.
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.LoadSubUsers_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // If EndInvoke or Invoke throws, LoadSubUsers_UpdateInterface never runs, so the
                // busy flag is cleared here instead.
                BasicClass._is_system_busy = false;
            }
        }

        /// <summary>
        /// Final UI-thread step of the reload. It clears the busy flag and hides the indicator
        /// first, then reports any failure, and rebuilds the grid whether or not the reload
        /// succeeded.
        /// </summary>
        private void LoadSubUsers_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbSubUsers.Visible = false;

                if (!this._success)
                {
                    ErrorBox.Show("خطأ اثناء تحميل بيانات المستخدمين الفرعيين", this._er);
                    // Resets the shared flag so the next operation starts from success.
                    this._success = true;
                }

                ShowSubUsers();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.LoadSubUsers_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Rebuilds SUB_USERS and the balance total from BasicClass.CurrentUser.Sub_Users. Any
        /// edits made directly to table rows are discarded.
        /// </summary>
        private void ShowSubUsers()
        {
            try
            {
                this.helperDataSet.SUB_USERS.Clear();
                // Commits the cleared state, so the table has no pending deletions before the new
                // rows are added.
                this.helperDataSet.SUB_USERS.AcceptChanges();
                this.lblSubUsersBalance.Text = "0.0";

                this._current_sub_user_serial = 0;

                // With a null or empty list, the grid stays empty and the total stays "0.0".
                if ((BasicClass.CurrentUser.Sub_Users == null) || (BasicClass.CurrentUser.Sub_Users.Count < 1)) { return; }
                HDS_Administration.SUB_USERSRow sur = null;
                int ordering = 0;
                // Running sum of the sub-user balances, shown in the total label after the loop.
                float subUsersBalance = 0;
                User u = null;
                for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                {
                    // Items are read by position, so grid order follows the list's index order.
                    u = (User)(BasicClass.CurrentUser.Sub_Users.GetByIndex(i));

                    sur = this.helperDataSet.SUB_USERS.NewSUB_USERSRow();
                    ordering++;
                    // Serial is the 1-based position in the list, so it is unique within a
                    // rebuild. Every FindBySerial lookup in this form depends on that.
                    sur.Serial = ordering;
                    sur.U_Code = u.Code;
                    sur.U_Balance = u.Balance;
                    sur.U_Mobile = u.Mobile;
                    sur.U_Can_Own_DB = u.Can_Own_Db;
                    sur.U_Blocked_By_Parent = u.Blocked_By_Parent;
                    sur.U_Full_Name = u.Full_Name;

                    this.helperDataSet.SUB_USERS.AddSUB_USERSRow(sur);
                    subUsersBalance += u.Balance;
                }

                // Formats the total with one decimal place: balances of 12.5 and 3 give 15.5,
                // shown as "15.5", and a total of 0.04 is shown as "0.0".
                this.lblSubUsersBalance.Text = subUsersBalance.ToString("#0.0");
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.ShowSubUsers: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }



        private void tsmiAddSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the link's logic; that handler ignores its sender and event arguments, so
                // passing nulls is harmless.
                lnkAddSubUser_LinkClicked(null, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.tsmiAddSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the management dialog for the single selected sub-user. The guards return silently
        /// when there is no valid selection.
        /// </summary>
        private void tsmiManageSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                if (this.helperDataSet.SUB_USERS.Count < 1) { return; }
                if (this.dgvSubUsers.SelectedRows == null) { return; }
                if (this.dgvSubUsers.SelectedRows.Count != 1) { return; }

                int selected_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;


                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(selected_sub_user_serial);
                if (sur == null) { return; }

                // The dialog receives the row object itself, which is looked up by its Serial.
                frmSubUserManagement_ar f = new frmSubUserManagement_ar(sur);

                f.ShowDialog();

                // The grid is rebuilt after the dialog closes, whatever its result, so it reflects
                // the user objects and not the row passed to the dialog.
                ShowSubUsers();


            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.tsmiManageSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the groups-and-templates dialog only when the current user has at least one
        /// sub-user; otherwise it returns without any message.
        /// </summary>
        private void lnkGroupsAndTemplatesForSubUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }
                if ((BasicClass.CurrentUser.Sub_Users == null) || (BasicClass.CurrentUser.Sub_Users.Count < 1)) { return; }

                frmSubUsersGroupsAndTemplates_ar f = new frmSubUsersGroupsAndTemplates_ar();

                f.ShowDialog();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.lnkGroupsAndTemplatesForSubUsers_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the sender-name request dialog modally; the grid is not refreshed afterwards.
        /// </summary>
        private void lnkRequestOriginator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                frmRequestOriginator_ar f = new frmRequestOriginator_ar();

                DialogResult dr = f.ShowDialog();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.lnkRequestOriginator_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }

        }

        /// <summary>
        /// Acts on the selected row rather than e.RowIndex, so double-clicking a header still opens
        /// whichever row is selected.
        /// </summary>
        private void dgvSubUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsmiManageSubUser_Click(null, null);
        }

        private void lnkShowRequestedOriginators_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                frmShowRequestedOriginators_ar f = new frmShowRequestedOriginators_ar();

                DialogResult dr = f.ShowDialog();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.lnkShowRequestedOriginators_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }

        }

        /// <summary>
        /// Selects the clicked row, including on a right-click, so the menu handlers act on the row
        /// under the pointer; a negative RowIndex means a header was clicked.
        /// </summary>
        private void dgvSubUsers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; }
                this.dgvSubUsers.Rows[e.RowIndex].Selected = true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.dgvSubUsers_CellMouseClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Selects the row before the context menu opens, so cmsSubUsers_Opening finds it in
        /// SelectedRows when it enables the menu items.
        /// </summary>
        private void dgvSubUsers_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; }
                this.dgvSubUsers.Rows[e.RowIndex].Selected = true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.dgvSubUsers_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Starts unblocking the selected sub-user in the background. It returns silently if there
        /// is no valid selection or the row is not blocked.
        /// </summary>
        private void tsmiActivateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.helperDataSet.SUB_USERS.Count < 1) { return; }
                if (this.dgvSubUsers.SelectedRows == null) { return; }
                if (this.dgvSubUsers.SelectedRows.Count != 1) { return; }
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                // Stored in the shared field because the worker and
                // ActivateSubUserAccount_UpdateInterface look the row up again later.
                _current_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if (sur == null) { return; }
                if (!sur.U_Blocked_By_Parent) { return; }

                BasicClass._is_system_busy = true;
                this.pbSubUsers.Visible = true;
                this._success = true;

                _delegate = new VoidDelegate(ActivateSubUserAccount);
                _callback = new AsyncCallback(ActivateSubUserAccount_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.tsmiActivateSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                ActivateSubUserAccount_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step of the activation. It looks the row up again and repeats the blocked check
        /// before sending the account's U_Code to the server.
        /// </summary>
        private void ActivateSubUserAccount()
        {
            try
            {
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                // A missing or already active row is treated as an internal error rather than sent
                // to the server.
                if ((sur == null) || (!sur.U_Blocked_By_Parent))
                {
                    this._success = false;
                    _er = "Error In frmAdministration_ar.ActivateSubUserAccount: Internal System Error ((sur == null) || (!sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                this._success = Server_Class.UnBlockSubUser(sur.U_Code, out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.ActivateSubUserAccount: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }

        }



        /// <summary>
        /// Same EndInvoke and marshal step as LoadSubUsers_Callback, but a failure here is only
        /// logged.
        /// </summary>
        private void ActivateSubUserAccount_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(ActivateSubUserAccount_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.ActivateSubUserAccount_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On success it updates the local row rather than reloading the list; on failure it
        /// reports the error and leaves the row unchanged.
        /// </summary>
        private void ActivateSubUserAccount_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbSubUsers.Visible = false;

                if (!this._success)
                {
                    ErrorBox.Show("خطأ في تفعيل حساب المستخدم الفرعي", this._er);
                    this._success = true;
                    return;
                }

                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if (sur == null) { return; }
                sur.U_Blocked_By_Parent = false;
                // Commits the change so the row does not stay in a modified state; the bound grid
                // shows the new checkbox value.
                this.helperDataSet.SUB_USERS.AcceptChanges();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.ActivateSubUserAccount_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Starts blocking the selected sub-user in the background, after the user confirms.
        /// </summary>
        private void tsmiBlockSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.helperDataSet.SUB_USERS.Count < 1) { return; }
                if (this.dgvSubUsers.SelectedRows == null) { return; }
                if (this.dgvSubUsers.SelectedRows.Count != 1) { return; }


                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                // Button2 makes No the default, so pressing Enter cancels the block.
                DialogResult dr = MyMessageBox.Show("أنت على وشك إغلاق حساب المستخدم الفرعي هل انت متأكد وتريد الإستمرار", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) { return; }

                _current_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if (sur == null) { return; }
                // An already blocked row is left alone without any message.
                if (sur.U_Blocked_By_Parent) { return; }

                BasicClass._is_system_busy = true;
                this.pbSubUsers.Visible = true;
                this._success = true;

                _delegate = new VoidDelegate(BlockSubUserAccount);
                _callback = new AsyncCallback(BlockSubUserAccount_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.tsmiBlockSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                BlockSubUserAccount_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step of the block. It repeats the lookup and the not-blocked check, then asks the
        /// server to block the account by its U_Code.
        /// </summary>
        private void BlockSubUserAccount()
        {
            try
            {
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if ((sur == null) || (sur.U_Blocked_By_Parent))
                {
                    this._success = false;
                    _er = "Error In frmAdministration_ar.BlockSubUserAccount: Internal System Error ((sur == null) || (sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                this._success = Server_Class.BlockSubUser(sur.U_Code, out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.BlockSubUserAccount: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }

        }

        /// <summary>
        /// Same EndInvoke and marshal step as the other callbacks; a failure is only logged.
        /// </summary>
        private void BlockSubUserAccount_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(BlockSubUserAccount_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.BlockSubUserAccount_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// On success it marks the local row blocked and commits the change; on failure it reports
        /// the error and leaves the row unchanged.
        /// </summary>
        private void BlockSubUserAccount_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbSubUsers.Visible = false;

                if (!this._success)
                {
                    ErrorBox.Show("خطأ في إغلاق حساب المستخدم الفرعي", this._er);
                    this._success = true;
                    return;
                }

                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if (sur == null) { return; }
                sur.U_Blocked_By_Parent = true;
                this.helperDataSet.SUB_USERS.AcceptChanges();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.BlockSubUserAccount_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Asks the server to send the selected sub-user's account details by SMS. Unlike the block
        /// and activate actions, this handler does not check the blocked flag; the worker refuses
        /// blocked rows.
        /// </summary>
        private void tsmiSendSubUserCredentials_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.helperDataSet.SUB_USERS.Count < 1) { return; }
                if (this.dgvSubUsers.SelectedRows == null) { return; }
                if (this.dgvSubUsers.SelectedRows.Count != 1) { return; }

                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                // Button1 makes Yes the default for this confirmation.
                DialogResult dr = MyMessageBox.Show("سوف يتم إرسال رسالة معلومات الحساب للمستخدم الفرعي بالخصم من حسابك هل انت متأكد وتريد الإستمرار", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr != DialogResult.Yes) { return; }

                _current_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if (sur == null) { return; }


                BasicClass._is_system_busy = true;
                this.pbSubUsers.Visible = true;
                this._success = true;

                _delegate = new VoidDelegate(SendSubUserCredentials);
                _callback = new AsyncCallback(SendSubUserCredentials_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.tsmiSendSubUserCredentials_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                SendSubUserCredentials_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step of send-credentials. A missing or blocked row ends with an internal error
        /// and no server call.
        /// </summary>
        private void SendSubUserCredentials()
        {
            try
            {
                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);
                if ((sur == null) || (sur.U_Blocked_By_Parent))
                {
                    this._success = false;
                    _er = "Error In frmAdministration_ar.SendSubUserCredentials: Internal System Error ((sur == null) || (sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                long smsCount = 0;
                float cost = 0;
                // The server reports the number of messages sent and their cost through out
                // parameters.
                this._success = Server_Class.SendAccountDataToSubUser(sur.U_Code, out smsCount, out cost, out this._er);
                if (this._success)
                {
                    // Only a successful send is recorded in the sent-messages log, under the
                    // sub-user's mobile number, with that count and cost.
                    BasicClass.InsertToSentMessages_AccountCredentials_For_Sub_User(sur.U_Mobile, smsCount, cost);
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.SendSubUserCredentials: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }

        }

        /// <summary>
        /// Same EndInvoke and marshal step as the other callbacks.
        /// </summary>
        private void SendSubUserCredentials_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(SendSubUserCredentials_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.SendSubUserCredentials_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy state, then refreshes the main form's balance before checking the
        /// outcome, so the balance is refreshed after a failure too.
        /// </summary>
        private void SendSubUserCredentials_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbSubUsers.Visible = false;

                BasicClass._frmMain_ar.ShowCurrentBalance();

                if (!this._success)
                {
                    ErrorBox.Show("خطأ في إرسال بيانات المستخدم الفرعي", this._er);
                    this._success = true;
                    return;
                }

                MyMessageBox.Show("تم إرسال رسالة معلومات الحساب بنجاح إلى الهاتف النقال الخاص بالمستخدم الفرعي");

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.SendSubUserCredentials_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the update dialog for the selected row. Unlike the manage action, the grid is not
        /// rebuilt after the dialog closes.
        /// </summary>
        private void tsmiUpdateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                if (this.helperDataSet.SUB_USERS.Count < 1) { return; }
                if (this.dgvSubUsers.SelectedRows == null) { return; }
                if (this.dgvSubUsers.SelectedRows.Count != 1) { return; }

                int selected_sub_user_serial = (int)this.dgvSubUsers.SelectedRows[0].Cells[0].Value;


                HDS_Administration.SUB_USERSRow sur = this.helperDataSet.SUB_USERS.FindBySerial(selected_sub_user_serial);
                if (sur == null) { return; }

                frmUpdateSubUser_ar f = new frmUpdateSubUser_ar(sur);

                f.ShowDialog();


            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.tsmiUpdateSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Adds a new sub-user through frmAddSubUser_ar, after checks for the busy flag, the
        /// balance and a confirmation.
        /// </summary>
        private void lnkAddSubUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }
                // The current user needs a balance of at least 1: a balance of 0.5 is refused,
                // while 1.0 passes.
                if (BasicClass.CurrentUser.Balance < 1) { MyMessageBox.Show("لا يوجد لديك رصيد كافي لإضافة المستخدم الفرعي , يجب ان يكون لديك نقطة واحدة على الأقل"); return; }

                // Button2 makes No the default for this confirmation.
                DialogResult dr = MyMessageBox.Show("سوف يتم إرسال رسالة معلومات الحساب للمستخدم الفرعي بالخصم من رصيدك هل انت متأكد وتريد الإستمرار ", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) { return; }

                frmAddSubUser_ar f = new frmAddSubUser_ar();
                dr = f.ShowDialog();

                // The main form's balance is refreshed whatever the dialog returns.
                BasicClass._frmMain_ar.ShowCurrentBalance();

                // The grid is rebuilt only when the add dialog returns OK.
                if (dr == DialogResult.OK)
                {
                    ShowSubUsers();

                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.lnkAddSubUser_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the stored sent-messages log in the background while a modal wait dialog blocks
        /// the form; pbSubUsers is not used for this operation.
        /// </summary>
        private void lnkClearSentMessagesLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }

                DialogResult dr = MyMessageBox.Show("سوف يتم إلغاء كافة بيانات الرسائل المرسلة المخزنة في قاعدة البيانات هل انت متأكد وتريد الإستمرار؟ ", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) { return; }

                // The dialog is created before the worker starts, so _frmClearLog_ar is already
                // set when ClearSentMessagesLog_UpdateInterface closes it.
                _frmClearLog_ar = new frmClearLog_ar();

                BasicClass._is_system_busy = true;

                _delegate = new VoidDelegate(ClearSentMessagesLog);
                _callback = new AsyncCallback(ClearSentMessagesLog_Callback);
                _delegate.BeginInvoke(_callback, null);

                // Blocks this handler until ClearSentMessagesLog_UpdateInterface calls Close. The
                // marshaled update is processed when the UI thread pumps messages, which it does
                // inside this modal loop.
                _frmClearLog_ar.ShowDialog();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.lnkClearSentMessagesLog_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Worker step of the log clearing; the result and error text come from
        /// BasicClass.ClearSentMessagesLog.
        /// </summary>
        private void ClearSentMessagesLog()
        {
            try
            {
                this._success = BasicClass.ClearSentMessagesLog(out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.ClearSentMessagesLog: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same EndInvoke and marshal step as the other callbacks; a failure is only logged.
        /// </summary>
        private void ClearSentMessagesLog_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(ClearSentMessagesLog_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._success = false;
                _er = "Exception in frmAdministration_ar.ClearSentMessagesLog_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag and closes the wait dialog, which lets the link handler's
        /// ShowDialog return, and then reports the outcome.
        /// </summary>
        private void ClearSentMessagesLog_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                _frmClearLog_ar.Close();
                if (this._success) { MyMessageBox.Show("تم تفريغ قاعدة البيانات بنجاح"); return; }

                // A failure shows the raw error text in a plain message box rather than ErrorBox,
                // then resets _success.
                if (!this._success) { MyMessageBox.Show(this._er); this._success = true; }


            }
            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_ar.ClearSentMessagesLog_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
    }
}
