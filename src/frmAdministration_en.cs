/*
 * Lists the current user's sub users in a grid and lets the owner reload them, block or unblock
 * them, send them their credentials by SMS, or open dialogs to add, update or manage them.
 * ShowSubUsers rebuilds helperDataSet.SUB_USERS from BasicClass.CurrentUser.Sub_Users and totals
 * their balances, and the grid reads that table through a binding source. Reload, block, unblock
 * and send-credentials each follow the same three steps: a click handler checks the selection and
 * BasicClass._is_system_busy, then starts a worker with BeginInvoke; the worker calls Server_Class
 * and stores the outcome in _success and _er; a callback calls EndInvoke and uses Invoke to run an
 * _UpdateInterface method on the UI thread. These operations share _delegate, _callback, _success,
 * _er and _current_sub_user_serial, so the busy flag must be checked before a new one starts. The
 * other actions open modal dialogs and then redraw the grid or the main form's balance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Administration functions for parents only (sub users cannot access these). 
    /// Manage subusers balance and permissions and add new subusers
    /// English form
    /// </summary>
    class frmAdministration_en : Form
    {
        /// <summary>
        /// Its SUB_USERS table is emptied and refilled on every ShowSubUsers call. Rows are looked
        /// up with FindBySerial using the grid's sequence number.
        /// </summary>
        internal HDS_Administration helperDataSet;     //  helperDataSet which is used as data source of datagridview (sub users list).
        private BindingSource sUBUSERSBindingSource;    //  Data source for datagridview (sub users list).
        private DataGridView dgvSubUsers;               //  Controls for displaying and managing subusers accounts.
        private PictureBox pbSubUsers;
        private LinkLabel lnkGroupsAndTemplatesForSubUsers;
        private LinkLabel lnkRequestOriginator;
        private LinkLabel lnkShowRequestedOriginators;
        private ImageList ilRefrsh;
        private ContextMenuStrip cmsSubUsers;
        private ToolStripMenuItem tsmiAddSubUser;
        private ToolStripMenuItem tsmiManageSubUser;
        private ToolStripMenuItem tsmiReloadSubUsers;
        private ToolStripMenuItem tsmiBlockSubUser;
        private ToolStripMenuItem tsmiActivateSubUser;
        private ToolStripMenuItem tsmiSendSubUserCredentials;
        private ToolStripMenuItem tsmiUpdateSubUser;
        private LinkLabel lnkAddSubUser;
        private Label label1;
        private Label lblSubUsersBalance;               //  Control to display subusers total balance.
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn uFullNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uMobileDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uBalanceDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn uBlockedByParentDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn uCodeDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn U_Can_Own_DB;

        /// <summary>
        /// Written by a worker thread and read later on the UI thread. Each _UpdateInterface method
        /// sets it back to true after showing an error, so the next operation starts from success.
        /// </summary>
        bool _success = false;                          //  Used to save the success (or failure) state of the Server_Class methods.
        /// <summary>
        /// Filled through the out parameter of each Server_Class call, or by a catch block. Shown
        /// in ErrorBox when _success is false.
        /// </summary>
        string _er = "";                                //  Used to save the exception text in the Server_Class methods.
        /// <summary>
        /// A single delegate field serves all four async operations, and each callback calls
        /// EndInvoke on it. It must therefore still hold the delegate that started the running
        /// call; the busy flag stops a second BeginInvoke from replacing it.
        /// </summary>
        VoidDelegate _delegate = null;                  //  Used to call the target function in async mode.
        AsyncCallback _callback = null;                 //  Used to call back the target function after its finish its job.
        /// <summary>
        /// Holds the grid's sequence serial, not the user's own serial. The activate, block and
        /// send handlers set it before BeginInvoke, so the worker and the _UpdateInterface method
        /// find the same row. ShowSubUsers resets it to 0.
        /// </summary>
        int _current_sub_user_serial = 0;               //  Used to save the serial number of the subuser which was selected in datagridview.

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Administration functions for parents only (sub users cannot access these). 
        /// Manage subusers balance and permissions and add new subusers
        /// </summary>
        internal frmAdministration_en()
        {
            // Must come first, because ShowSubUsers uses helperDataSet and lblSubUsersBalance,
            // which are created here.
            InitializeComponent();

            // Show subusers list.
            ShowSubUsers();
        }

        /// <summary>
        /// Raised when the user attempts to use the context menu for the sub users owner
        /// </summary>
        private void cmsSubUsers_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Items are disabled before any check, so every early return leaves them off. This
                // handler toggles only Manage, Block and Activate; the other items stay enabled
                // and make their own checks when clicked.
                tsmiManageSubUser.Enabled = false;

                tsmiBlockSubUser.Enabled = false;
                tsmiActivateSubUser.Enabled = false;

                // An empty table or anything other than exactly one selected row opens the menu
                // with the three items disabled.
                if ((helperDataSet.SUB_USERS.Count < 1) ||
                    (dgvSubUsers.SelectedRows.Count != 1))
                    return;

                // Cells[0] is the Serial column, the first column added to the grid, so this gives
                // the key that FindBySerial expects.
                int user_serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(user_serial);

                if (suser == null)
                    return;

                tsmiManageSubUser.Enabled = true;

                // Exactly one of Block and Unblock is enabled. For example, a blocked row enables
                // Unblock and disables Block.
                tsmiActivateSubUser.Enabled = suser.U_Blocked_By_Parent;
                tsmiBlockSubUser.Enabled = !suser.U_Blocked_By_Parent;
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.cmsSubUsers_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempts to press on reload sub users button located on the context menu strip
        /// </summary>
        private void tsmiReloadSubUsers_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to start while any other operation holds the shared busy flag.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Set before the worker starts. It is cleared in LoadSubUsers_UpdateInterface, or
                // in the callback's catch if that method never runs.
                BasicClass._is_system_busy = true;

                pbSubUsers.Visible = true;

                // Starts from success, so the worker alone decides the outcome.
                _success = true;

                _delegate = new VoidDelegate(this.LoadSubUsers);
                _callback = new AsyncCallback(this.LoadSubUsers_Callback);
                // Runs LoadSubUsers on a thread-pool thread and then LoadSubUsers_Callback on that
                // same thread. No state object is passed because all results travel through the
                // form's fields.
                _delegate.BeginInvoke(_callback, null);
            }

            catch (Exception ex)
            {
                // The worker was never started, so the outcome is set to failure here.
                _success = false;

                _er = "Exception in frmAdministration_en.tsmiReloadSubUsers_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Called directly on the UI thread to clear the busy flag, hide the indicator and
                // show the error.
                LoadSubUsers_UpdateInterface();
            }
        }

        /// <summary>
        /// Used to reload sub users accounts details (balance, permissions, etc...)
        /// In async mode.
        /// </summary>
        private void LoadSubUsers()
        {
            try
            {
                // Runs off the UI thread, so it touches no controls and only stores the result and
                // the error text for LoadSubUsers_UpdateInterface to read.
                _success = Server_Class.ReloadSubUsers(out _er);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.LoadSubUsers: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Raised when the LoadSubUsers() method finish its job
        /// </summary>
        private void LoadSubUsers_Callback(IAsyncResult ar)
        {
            try
            {
                // Completes the BeginInvoke/EndInvoke pair on the same delegate that started the
                // call.
                _delegate.EndInvoke(ar);

                MethodInvoker _mi = new MethodInvoker(LoadSubUsers_UpdateInterface);
                // Invoke moves the interface update onto the UI thread and blocks this worker
                // thread until it returns. Controls may only be changed from the UI thread.
                this.Invoke(_mi);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.LoadSubUsers_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // The update method did not run, so release the busy state here.
                BasicClass._is_system_busy = false;
            }
        }
        /// <summary>
        /// Update the interface for the result of reload sub user operation
        /// Called by the LoadSubUsers_Callback() callback
        /// </summary>
        private void LoadSubUsers_UpdateInterface()
        {
            try
            {
                // Cleared first, so the flag is released even if a later line throws.
                BasicClass._is_system_busy = false;

                pbSubUsers.Visible = false;

                if (!_success)
                {
                    // Reports the failure but does not return, so the grid is still rebuilt below.
                    ErrorBox.Show("Error while loading sub users.", _er);
                    // Reset so the next operation does not inherit the failure.
                    _success = true;
                }

                // Runs whether or not the reload succeeded and redraws the grid from whatever
                // BasicClass.CurrentUser.Sub_Users now holds.
                ShowSubUsers();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.LoadSubUsers_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Used to show sub users and their permissions.
        /// Called on load, after reload, after managing a sub user and after adding a sub user.
        /// </summary>
        private void ShowSubUsers()
        {
            try
            {
                // Clear old points.
                helperDataSet.SUB_USERS.Clear();
                // Leaves the emptied table with no pending changes before the new rows are added.
                helperDataSet.SUB_USERS.AcceptChanges();

                // default points to zero.
                lblSubUsersBalance.Text = "0.0";

                // Reset current sub user serial.
                _current_sub_user_serial = 0;

                // If no sub users found, quit.
                if (BasicClass.CurrentUser.Sub_Users == null ||
                    BasicClass.CurrentUser.Sub_Users.Count < 1)
                    return;

                // The helperDataSet row that represents, and used to add sub users temporaraly.
                HDS_Administration.SUB_USERSRow suser = null;

                // Incremented before each row is added, so serials run 1..N in collection order;
                // three sub users get 1, 2 and 3. The numbers are rebuilt on every call, so a
                // serial only identifies a user until the next rebuild.
                int row_serial = 0;         // After adding row, it will contain serial number of the row.
                // Sums the balances as float. For example, balances 10.5 and 4 give 14.5, shown as
                // "14.5"; no sub users leaves the "0.0" set above.
                float total_balance = 0.0f; // Contain subusers total balance.
                User u = null;              // Temporary User variable, Used as container of the sub user details when get it from arraylist.

                // For each sub user:
                for (int index = 0; index < BasicClass.CurrentUser.Sub_Users.Count; index++)
                {
                    // GetByIndex reads the collection by position, so grid order follows the
                    // collection's own order.
                    u = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(index);
                    suser  = helperDataSet.SUB_USERS.NewSUB_USERSRow();

                    row_serial++;
                    suser.Serial = row_serial;                  // Sub user serial (not the same as u.Serial, Just a sequenced number used to display inthe datagridview).

                    suser.U_Code = u.Code;
                    suser.U_Balance = u.Balance;
                    suser.U_Mobile = u.Mobile;
                    // Kept in a hidden grid column together with U_Code.
                    suser.U_Can_Own_DB = u.Can_Own_Db;
                    suser.U_Blocked_By_Parent = u.Blocked_By_Parent;
                    suser.U_Full_Name = u.Full_Name;

                    // Once added, the row appears in dgvSubUsers through sUBUSERSBindingSource.
                    helperDataSet.SUB_USERS.AddSUB_USERSRow(suser);
                   
                    total_balance += u.Balance;
                }

                // Display subusers total balance.
                lblSubUsersBalance.Text = total_balance.ToString("#0.0");
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.ShowSubUsers: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempts to select a menu item for record (add new sub user).
        /// </summary>
        private void tsmiAddSubUser_Click(object sender, EventArgs e)
        {
            // Reuses the link handler, which ignores its sender and event arguments, so passing
            // nulls is enough.
            try
            {
                // Add sub user.
                lnkAddSubUser_LinkClicked(null, null);
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.tsmiAddSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempt to manage sub users balance and permissions from context menu (tsmiManageSubUser).
        /// </summary>
        private void tsmiManageSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the dialog is refused while an async operation runs.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Check if no sub users, quit.
                if (helperDataSet.SUB_USERS.Count < 1)
                    return;

              
                // Check if there is no selected rows, quit.
                if (dgvSubUsers.SelectedRows == null)
                    return;

                // Check that the user select just one row, quit if it is not one row.
                if (dgvSubUsers.SelectedRows.Count != 1)
                    return;

                // Get the row serial.
                int serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;

                // Select it from the sub users table.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(serial);

                // Double check the row existence.
                if (suser == null)
                    return;

                // Open the sub user management form.
                frmSubUserManagement_en usm = new frmSubUserManagement_en(suser);
                // Modal, and the dialog receives the table row itself. ShowSubUsers runs after it
                // closes, so changes made in the dialog appear in the grid.
                usm.ShowDialog();

                // Reload sub user details (the owner may change sub user balance).
                ShowSubUsers();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.tsmiManageSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user clicks on groups and templates for sub users.
        /// </summary>
        private void lnkGroupsAndTemplatesForSubUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // This check comes first; the sub-user count check below returns silently.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Check that there are user sub users:
                if (BasicClass.CurrentUser.Sub_Users == null ||
                    BasicClass.CurrentUser.Sub_Users.Count < 1)
                    return;

                // Open the sub users group and templates management form.
                frmSubUsersGroupsAndTemplates_en sugat = new frmSubUsersGroupsAndTemplates_en();
                // Modal; nothing in this form is refreshed after it closes.
                sugat.ShowDialog();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.lnkGroupsAndTemplatesForSubUsers_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user clicks on request new originator link.
        /// </summary>
        private void lnkRequestOriginator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Open originator request form.
                frmRequestOriginator_en ro_form = new frmRequestOriginator_en();
                // The dialog result is not acted on here.
                DialogResult ro_result = ro_form.ShowDialog();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.lnkRequestOriginator_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user double clicks on a sub user line, Just attempt to manage the sub user.
        /// </summary>
        private void dgvSubUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click reuses the manage handler. That handler works from the current
            // selection, not from the clicked cell's position in e.
            tsmiManageSubUser_Click(null, null);
        }

        /// <summary>
        /// Raised when the user clicks on Show Requested Originators.
        /// </summary>
        private void lnkShowRequestedOriginators_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Open show requested origintors form.
                frmShowRequestedOriginators_en sro_form = new frmShowRequestedOriginators_en();
                // Modal; nothing in this form is refreshed after it closes.
                DialogResult ro_result = sro_form.ShowDialog();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.lnkShowRequestedOriginators_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user clicks on datagridview cell with left mouse button, Used to select the row.
        /// </summary>
        private void dgvSubUsers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header give RowIndex -1 and are ignored.
            try
            {
                // Check that the clicked item is valid, Quit if not.
                if (e.RowIndex < 0)
                    return;

                // Select the clicked row.
                dgvSubUsers.Rows[e.RowIndex].Selected = true;
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.dgvSubUsers_CellMouseClick: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempt to use the context menu strip for the clicked row.
        /// </summary>
        private void dgvSubUsers_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A right click selects the row under the pointer before cmsSubUsers_Opening runs, so
            // the menu acts on that row.
            try
            {
                // Check that the clicked item is valid, Quit if not.
                if (e.RowIndex < 0)
                    return;

                // Select the clicked row.
                dgvSubUsers.Rows[e.RowIndex].Selected = true;
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.dgvSubUsers_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempt to activate sub users account from context menu strip (tsmiActivateSubUser)
        /// In async mode.
        /// </summary>
        private void tsmiActivateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Selection checks come before the busy check, so an invalid selection returns
                // without any message.
                if (helperDataSet.SUB_USERS.Count < 1)              // Check that there are sub user(s).
                    return;

                if (dgvSubUsers.SelectedRows == null)               // Check that there are selected rows.
                    return;

                if (dgvSubUsers.SelectedRows.Count != 1)            // Check that the user just select one row.
                    return;

                // The busy message is shown only once a single row is selected.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Get the serial number of the selected sub user account.
                _current_sub_user_serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;

                // Get the sub user details.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user detaisl are loaded successfully.
                if (suser == null)
                    return;

                // Check that the sub user account is blocked.
                if (!suser.U_Blocked_By_Parent)
                    return;

                // The busy flag is set only after every check has passed, so an early return never
                // leaves it set.
                BasicClass._is_system_busy = true;

                pbSubUsers.Visible = true;

                _success = true;

                // Activta sub user account in async mode.
                _delegate = new VoidDelegate(this.ActivateSubUserAccount);
                _callback = new AsyncCallback(this.ActivateSubUserAccount_Callback);
                // ActivateSubUserAccount runs on a pool thread and then
                // ActivateSubUserAccount_Callback runs on that thread.
                _delegate.BeginInvoke(_callback, null);
            }

            catch (Exception ex)
            {
                // Reached if building or starting the delegate throws.
                _success = false;

                _er = "Exception in frmAdministration_en.tsmiActivateSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Called directly on the UI thread to release the busy flag and report the error.
                ActivateSubUserAccount_UpdateInterface();
            }
        }
        /// <summary>
        /// Used to activate sub user account.
        /// Called by tsmiActivateSubUser_Click();
        /// </summary>
        private void ActivateSubUserAccount()
        {
            try
            {
                // Get the sub user details from the row.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user row was loaded correctly.
                if((suser == null) || (!suser.U_Blocked_By_Parent))
                {
                    // The row is checked again because the worker runs later on another thread. A
                    // missing or already active row is reported as failure and the server is not
                    // called.
                    _success = false;

                    _er = "Error In frmAdministration_en.ActivateSubUserAccount: Internal System Error ((sur == null) || (!sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);

                    return;
                }

                // The server call uses U_Code, the account code kept in the hidden column, not the
                // grid serial.
                _success = Server_Class.UnBlockSubUser(suser.U_Code, out _er);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.ActivateSubUserAccount: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Raised when the activate sub user finish its job.
        /// </summary>
        private void ActivateSubUserAccount_Callback(IAsyncResult ar)
        {
            try
            {
                // Completes the async call started with _delegate.
                _delegate.EndInvoke(ar);

                MethodInvoker _mi = new MethodInvoker(ActivateSubUserAccount_UpdateInterface);
                // Moves the result onto the UI thread.
                this.Invoke(_mi);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.ActivateSubUserAccount_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Update the interface for the result of sub user activation
        /// Called by the ActivateSubUserAccount_Callback() callback
        /// </summary>
        private void ActivateSubUserAccount_UpdateInterface()
        {
            try
            {
                // Released before anything else, so a later exception cannot leave the form
                // locked.
                BasicClass._is_system_busy = false;

                pbSubUsers.Visible = false;

                if (!_success)
                {
                    // Shows a fixed caption with the error text, and the row is left unchanged.
                    ErrorBox.Show("خطأ في تفعيل حساب المستخدم الفرعي", _er);
                    _success = true;

                    return;
                }

                // Get the selected sub user.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // The row can be missing if the grid was rebuilt while the call ran.
                if (suser == null)
                    return;

                // Change the visual.
                suser.U_Blocked_By_Parent = false;

                // Commit the changes to the source table.
                helperDataSet.SUB_USERS.AcceptChanges();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.ActivateSubUserAccount_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempt to block sub users account from the context menu (tsmiBlockSubUser)
        /// In async mode.
        /// </summary>
        private void tsmiBlockSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (helperDataSet.SUB_USERS.Count < 1)              // Check that there are sub user(s).
                    return;

                if (dgvSubUsers.SelectedRows == null)               // Check that there are selected rows.
                    return;

                if (dgvSubUsers.SelectedRows.Count != 1)            // Check that the user just select one row.
                    return;

                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                
                // Asks for confirmation. The default is the second button, No, so pressing Enter
                // cancels the block.
                DialogResult _r = MyMessageBox.Show("أنت على وشك إغلاق حساب المستخدم الفرعي هل انت متأكد وتريد الإستمرار",
                    "تنبيه",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button2);

                // Any answer other than Yes ends the handler before the busy flag is touched.
                if (_r != DialogResult.Yes)
                    return;


                // Get the serial number of the selected sub user account.
                _current_sub_user_serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;

                // Get the sub user details.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user detaisl are loaded successfully.
                if (suser == null)
                    return;

                // Check that the sub user account is unblocked.
                if (suser.U_Blocked_By_Parent)
                    return;

                // The busy flag is set only after the confirmation and every row check have
                // passed.
                BasicClass._is_system_busy = true;

                pbSubUsers.Visible = true;

                _success = true;

                // Block sub user account in async mode.
                _delegate = new VoidDelegate(this.BlockSubUserAccount);
                _callback = new AsyncCallback(this.BlockSubUserAccount_Callback);
                // BlockSubUserAccount runs on a pool thread and BlockSubUserAccount_Callback
                // follows it.
                _delegate.BeginInvoke(_callback, null);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.tsmiBlockSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Called directly on the UI thread to release the busy flag and report the error.
                BlockSubUserAccount_UpdateInterface();
            }
        }
        /// <summary>
        /// Used to block sub user account.
        /// Called by tsmiBlockSubUser_Click()
        /// </summary>
        private void BlockSubUserAccount()
        {
            try
            {
                // Get the sub user details from the row.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user row was loaded correctly.
                if ((suser == null) || (suser.U_Blocked_By_Parent))
                {
                    // Mirrors the activate worker: a missing row, or one that is already blocked,
                    // is reported as failure without calling the server.
                    _success = false;

                    _er = "Error In frmAdministration_en.BlockSubUserAccount: Internal System Error ((sur == null) || (sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);

                    return;
                }

                // Sends the account code, not the grid serial.
                _success = Server_Class.BlockSubUser(suser.U_Code, out _er);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.BlockSubUserAccount: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Raised when the BlockSubUserAccount() method finish its job.
        /// </summary>
        private void BlockSubUserAccount_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker _mi = new MethodInvoker(BlockSubUserAccount_UpdateInterface);
                // Moves the result onto the UI thread.
                this.Invoke(_mi);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.BlockSubUserAccount_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Update the interface for the result of block sub user
        /// Called by the BlockSubUserAccount_Callback() callback
        /// </summary>
        private void BlockSubUserAccount_UpdateInterface()
        {
            try
            {
                // Released before anything else, so a later exception cannot leave the form
                // locked.
                BasicClass._is_system_busy = false;

                pbSubUsers.Visible = false;

                if (!_success)
                {
                    // Shows a fixed caption with the error text, and the row keeps its old blocked
                    // value.
                    ErrorBox.Show("خطأ في إغلاق حساب المستخدم الفرعي", _er);
                    _success = true;

                    return;
                }

                // Get the selected sub user.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // The row can be missing if the grid was rebuilt while the call ran.
                if (suser == null)
                    return;

                // Change the visual.
                suser.U_Blocked_By_Parent = true;

                // Commit the changes to the source table.
                helperDataSet.SUB_USERS.AcceptChanges();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.BlockSubUserAccount_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user click on sub user sub user credentials in context menu strip (tsmiSendSubUserCredentials).
        /// In async mode.
        /// </summary>
        private void tsmiSendSubUserCredentials_Click(object sender, EventArgs e)
        {
            try
            {
                if (helperDataSet.SUB_USERS.Count < 1)              // Check that there are sub user(s).
                    return;

                if (dgvSubUsers.SelectedRows == null)               // Check that there are selected rows.
                    return;

                if (dgvSubUsers.SelectedRows.Count != 1)            // Check that the user just select one row.
                    return;

                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // The default button is Yes, unlike the block confirmation.
                DialogResult _r = MyMessageBox.Show("Sub user credentials will send deducting from your balance, do you want to continue?",
                                                    "warning",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question,
                                                    MessageBoxDefaultButton.Button1);

                if (_r != DialogResult.Yes)
                    return;


                // Get the serial number of the selected sub user account.
                _current_sub_user_serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;

                // Get the sub user details.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user detaisl are loaded successfully.
                if (suser == null)
                    return;

                // The busy flag is set only after the confirmation and the row lookup have passed.
                BasicClass._is_system_busy = true;

                pbSubUsers.Visible = true;

                _success = true;

                // Send sub user account credentials in async mode.
                _delegate = new VoidDelegate(this.SendSubUserCredentials);
                _callback = new AsyncCallback(this.SendSubUserCredentials_Callback);
                // SendSubUserCredentials runs on a pool thread and SendSubUserCredentials_Callback
                // follows it.
                _delegate.BeginInvoke(_callback, null);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.tsmiSendSubUserCredentials_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Called directly on the UI thread to release the busy flag, refresh the balance
                // and show the error.
                SendSubUserCredentials_UpdateInterface();
            }
        }

        /// <summary>
        /// Used to send sub user account credentials.
        /// Called by tsmiSendSubUserCredentials();
        /// </summary>
        private void SendSubUserCredentials()
        {
            try
            {
                // Get the sub user details from the row.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(_current_sub_user_serial);

                // Check that the sub user row was loaded correctly.
                if ((suser == null) || (suser.U_Blocked_By_Parent))
                {
                    // The click handler does not check the blocked flag, so a blocked account is
                    // turned away here and reported as failure.
                    _success = false;

                    _er = "Error In frmAdministration_en.SendSubUserCredentials: Internal System Error ((sur == null) || (sur.U_Blocked_By_Parent))";
                    BasicClass.WriteToLog(_er);

                    return;
                }

                long sms_serial = 0;
                float sms_cost = 0.0f;
                // Besides the outcome, the server returns the SMS serial and its cost through out
                // parameters.
                _success = Server_Class.SendAccountDataToSubUser(suser.U_Code, out sms_serial, out sms_cost, out _er);

                // Insert into sent messages table.
                if (_success)
                {
                    // The sent-messages record is written only after a successful send, using the
                    // sub user's mobile and the returned serial and cost.
                    BasicClass.InsertToSentMessages_AccountCredentials_For_Sub_User(suser.U_Mobile, sms_serial, sms_cost);
                }
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.SendSubUserCredentials: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Raised when the SendSubUserCredentials() method finish its job.
        /// </summary>
        private void SendSubUserCredentials_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);

                MethodInvoker _mi = new MethodInvoker(SendSubUserCredentials_UpdateInterface);
                // Moves the result onto the UI thread.
                this.Invoke(_mi);
            }

            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmAdministration_en.SendSubUserCredentials_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Update the interface for the result of sending sub user credentials
        /// Called by the SendSubUserCredentials_Callback() callback
        /// </summary>
        private void SendSubUserCredentials_UpdateInterface()
        {
            try
            {
                // Released before anything else, so a later exception cannot leave the form
                // locked.
                BasicClass._is_system_busy = false;

                pbSubUsers.Visible = false;

                // The main form's balance is refreshed before the outcome is checked, so it is
                // redrawn after a failed send as well.
                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    ErrorBox.Show("Error", _er);
                    _success = true;

                    return;
                }

                // Shown only on success; the failure branch above has already returned.
                MyMessageBox.Show("Sub user credentials sent successfully.");
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.SendSubUserCredentials_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user attempt to edit the selected sub user details.
        /// </summary>
        private void tsmiUpdateSubUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Check if no sub users, quit.
                if (helperDataSet.SUB_USERS.Count < 1)
                    return;


                // Check if there is no selected rows, quit.
                if (dgvSubUsers.SelectedRows == null)
                    return;

                // Check that the user select just one row, quit if it is not one row.
                if (dgvSubUsers.SelectedRows.Count != 1)
                    return;

                // Get the row serial.
                int serial = (int)dgvSubUsers.SelectedRows[0].Cells[0].Value;

                // Select it from the sub users table.
                HDS_Administration.SUB_USERSRow suser = helperDataSet.SUB_USERS.FindBySerial(serial);

                // Double check the row existence.
                if (suser == null)
                    return;

                // Open the sub user update form.
                frmUpdateSubUser_en usm = new frmUpdateSubUser_en(suser);
                // Modal. Unlike the manage dialog, this one is not followed by ShowSubUsers, so
                // the grid keeps its old values until the next rebuild.
                usm.ShowDialog();
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.tsmiUpdateSubUser_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Raised when the user clicks on Add new sub account link.
        /// </summary>
        private void lnkAddSubUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // The owner needs a balance of at least 1.0. For example, 0.5 is refused and 1.0
                // passes.
                if (BasicClass.CurrentUser.Balance < 1.0f)
                {
                    MyMessageBox.Show("You should have at least 1 point in your balance to perform this operation.");
                    return;
                }

                // Confirm sending the sub user credentials on the owner's balance.
                DialogResult _r = MyMessageBox.Show("The application will send SMS contain sub user credentials deducting from your balance, do you want to continue?",
                    "warning",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1);

                // Any answer other than Yes ends the handler before the dialog is opened.
                if (_r != DialogResult.Yes)
                    return;


                // Open add new sub user form.
                frmAddSubUser_en ausu_form = new frmAddSubUser_en();
                // _r is reused, now holding the add dialog's result.
                _r = ausu_form.ShowDialog();

                
                // The main form's balance is refreshed whatever the dialog returned.
                BasicClass._frmMain_en.ShowCurrentBalance();

                // Show subusers list.
                if (_r == DialogResult.OK)
                {
                    // The list is rebuilt only when the dialog closes with OK.
                    ShowSubUsers();
                }
            }

            catch (Exception ex)
            {
                _er = "Exception in frmAdministration_en.lnkAddSubUser_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clean resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the binding source, context menu and
            // image list, and only when called with disposing set to true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then disposes its controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministration_en));
            this.helperDataSet = new win_app.HDS_Administration();
            this.sUBUSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvSubUsers = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uFullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uBalanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uBlockedByParentDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.uCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_Can_Own_DB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsSubUsers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReloadSubUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdateSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBlockSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiActivateSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSendSubUserCredentials = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pbSubUsers = new System.Windows.Forms.PictureBox();
            this.lnkGroupsAndTemplatesForSubUsers = new System.Windows.Forms.LinkLabel();
            this.lnkRequestOriginator = new System.Windows.Forms.LinkLabel();
            this.lnkShowRequestedOriginators = new System.Windows.Forms.LinkLabel();
            this.ilRefrsh = new System.Windows.Forms.ImageList(this.components);
            this.lnkAddSubUser = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSubUsersBalance = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubUsers)).BeginInit();
            this.cmsSubUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_Administration";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sUBUSERSBindingSource
            // 
            this.sUBUSERSBindingSource.DataMember = "SUB_USERS";
            this.sUBUSERSBindingSource.DataSource = this.helperDataSet;
            // 
            // dgvSubUsers
            // 
            this.dgvSubUsers.AllowUserToAddRows = false;
            this.dgvSubUsers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSubUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubUsers.AutoGenerateColumns = false;
            this.dgvSubUsers.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSubUsers.ColumnHeadersHeight = 40;
            this.dgvSubUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSubUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn4,
            this.uFullNameDataGridViewTextBoxColumn,
            this.uMobileDataGridViewTextBoxColumn,
            this.uBalanceDataGridViewTextBoxColumn,
            this.uBlockedByParentDataGridViewCheckBoxColumn,
            this.uCodeDataGridViewTextBoxColumn,
            this.U_Can_Own_DB});
            this.dgvSubUsers.ContextMenuStrip = this.cmsSubUsers;
            this.dgvSubUsers.DataSource = this.sUBUSERSBindingSource;
            this.dgvSubUsers.GridColor = System.Drawing.Color.Silver;
            this.dgvSubUsers.Location = new System.Drawing.Point(25, 103);
            this.dgvSubUsers.MultiSelect = false;
            this.dgvSubUsers.Name = "dgvSubUsers";
            this.dgvSubUsers.ReadOnly = true;
            this.dgvSubUsers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvSubUsers.RowHeadersVisible = false;
            this.dgvSubUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubUsers.Size = new System.Drawing.Size(662, 184);
            this.dgvSubUsers.TabIndex = 1;
            this.dgvSubUsers.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSubUsers_CellMouseClick);
            this.dgvSubUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubUsers_CellDoubleClick);
            this.dgvSubUsers.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSubUsers_CellContextMenuStripNeeded);
            // 
            // serialDataGridViewTextBoxColumn4
            // 
            this.serialDataGridViewTextBoxColumn4.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn4.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn4.MinimumWidth = 55;
            this.serialDataGridViewTextBoxColumn4.Name = "serialDataGridViewTextBoxColumn4";
            this.serialDataGridViewTextBoxColumn4.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn4.Width = 55;
            // 
            // uFullNameDataGridViewTextBoxColumn
            // 
            this.uFullNameDataGridViewTextBoxColumn.DataPropertyName = "U_Full_Name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uFullNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.uFullNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.uFullNameDataGridViewTextBoxColumn.MinimumWidth = 330;
            this.uFullNameDataGridViewTextBoxColumn.Name = "uFullNameDataGridViewTextBoxColumn";
            this.uFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.uFullNameDataGridViewTextBoxColumn.Width = 330;
            // 
            // uMobileDataGridViewTextBoxColumn
            // 
            this.uMobileDataGridViewTextBoxColumn.DataPropertyName = "U_Mobile";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000-00000000";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uMobileDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.uMobileDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.uMobileDataGridViewTextBoxColumn.MinimumWidth = 105;
            this.uMobileDataGridViewTextBoxColumn.Name = "uMobileDataGridViewTextBoxColumn";
            this.uMobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMobileDataGridViewTextBoxColumn.Width = 105;
            // 
            // uBalanceDataGridViewTextBoxColumn
            // 
            this.uBalanceDataGridViewTextBoxColumn.DataPropertyName = "U_Balance";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uBalanceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.uBalanceDataGridViewTextBoxColumn.HeaderText = "Current Balance";
            this.uBalanceDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.uBalanceDataGridViewTextBoxColumn.Name = "uBalanceDataGridViewTextBoxColumn";
            this.uBalanceDataGridViewTextBoxColumn.ReadOnly = true;
            this.uBalanceDataGridViewTextBoxColumn.Width = 85;
            // 
            // uBlockedByParentDataGridViewCheckBoxColumn
            // 
            this.uBlockedByParentDataGridViewCheckBoxColumn.DataPropertyName = "U_Blocked_By_Parent";
            this.uBlockedByParentDataGridViewCheckBoxColumn.HeaderText = "Blocked Account";
            this.uBlockedByParentDataGridViewCheckBoxColumn.MinimumWidth = 55;
            this.uBlockedByParentDataGridViewCheckBoxColumn.Name = "uBlockedByParentDataGridViewCheckBoxColumn";
            this.uBlockedByParentDataGridViewCheckBoxColumn.ReadOnly = true;
            this.uBlockedByParentDataGridViewCheckBoxColumn.Width = 55;
            // 
            // uCodeDataGridViewTextBoxColumn
            // 
            this.uCodeDataGridViewTextBoxColumn.DataPropertyName = "U_Code";
            this.uCodeDataGridViewTextBoxColumn.HeaderText = "U_Code";
            this.uCodeDataGridViewTextBoxColumn.Name = "uCodeDataGridViewTextBoxColumn";
            this.uCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.uCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // U_Can_Own_DB
            // 
            this.U_Can_Own_DB.DataPropertyName = "U_Can_Own_DB";
            this.U_Can_Own_DB.HeaderText = "U_Can_Own_DB";
            this.U_Can_Own_DB.Name = "U_Can_Own_DB";
            this.U_Can_Own_DB.ReadOnly = true;
            this.U_Can_Own_DB.Visible = false;
            // 
            // cmsSubUsers
            // 
            this.cmsSubUsers.ImageScalingSize = new System.Drawing.Size(25, 19);
            this.cmsSubUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReloadSubUsers,
            this.tsmiAddSubUser,
            this.tsmiUpdateSubUser,
            this.tsmiBlockSubUser,
            this.tsmiActivateSubUser,
            this.tsmiSendSubUserCredentials,
            this.tsmiManageSubUser});
            this.cmsSubUsers.Name = "cmsSingleScheduledMessages";
            this.cmsSubUsers.Size = new System.Drawing.Size(327, 186);
            this.cmsSubUsers.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSubUsers_Opening);
            // 
            // tsmiReloadSubUsers
            // 
            this.tsmiReloadSubUsers.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReloadSubUsers.Image")));
            this.tsmiReloadSubUsers.Name = "tsmiReloadSubUsers";
            this.tsmiReloadSubUsers.Size = new System.Drawing.Size(326, 26);
            this.tsmiReloadSubUsers.Text = "Refresh sub users accounts.";
            this.tsmiReloadSubUsers.Click += new System.EventHandler(this.tsmiReloadSubUsers_Click);
            // 
            // tsmiAddSubUser
            // 
            this.tsmiAddSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAddSubUser.Image")));
            this.tsmiAddSubUser.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmiAddSubUser.Name = "tsmiAddSubUser";
            this.tsmiAddSubUser.Size = new System.Drawing.Size(326, 26);
            this.tsmiAddSubUser.Text = "Add new sub user.";
            this.tsmiAddSubUser.Click += new System.EventHandler(this.tsmiAddSubUser_Click);
            // 
            // tsmiUpdateSubUser
            // 
            this.tsmiUpdateSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUpdateSubUser.Image")));
            this.tsmiUpdateSubUser.Name = "tsmiUpdateSubUser";
            this.tsmiUpdateSubUser.Size = new System.Drawing.Size(326, 26);
            this.tsmiUpdateSubUser.Text = "Update sub user data.";
            this.tsmiUpdateSubUser.Click += new System.EventHandler(this.tsmiUpdateSubUser_Click);
            // 
            // tsmiBlockSubUser
            // 
            this.tsmiBlockSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlockSubUser.Image")));
            this.tsmiBlockSubUser.Name = "tsmiBlockSubUser";
            this.tsmiBlockSubUser.Size = new System.Drawing.Size(326, 26);
            this.tsmiBlockSubUser.Text = "Block sub user  account.";
            this.tsmiBlockSubUser.Click += new System.EventHandler(this.tsmiBlockSubUser_Click);
            // 
            // tsmiActivateSubUser
            // 
            this.tsmiActivateSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiActivateSubUser.Image")));
            this.tsmiActivateSubUser.Name = "tsmiActivateSubUser";
            this.tsmiActivateSubUser.Size = new System.Drawing.Size(326, 26);
            this.tsmiActivateSubUser.Text = "Unblock sub user account.";
            this.tsmiActivateSubUser.Click += new System.EventHandler(this.tsmiActivateSubUser_Click);
            // 
            // tsmiSendSubUserCredentials
            // 
            this.tsmiSendSubUserCredentials.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSendSubUserCredentials.Image")));
            this.tsmiSendSubUserCredentials.Name = "tsmiSendSubUserCredentials";
            this.tsmiSendSubUserCredentials.Size = new System.Drawing.Size(326, 26);
            this.tsmiSendSubUserCredentials.Text = "Send sub user account credentials via SMS.";
            this.tsmiSendSubUserCredentials.Click += new System.EventHandler(this.tsmiSendSubUserCredentials_Click);
            // 
            // tsmiManageSubUser
            // 
            this.tsmiManageSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiManageSubUser.Image")));
            this.tsmiManageSubUser.Name = "tsmiManageSubUser";
            this.tsmiManageSubUser.Size = new System.Drawing.Size(326, 26);
            this.tsmiManageSubUser.Text = "Manage balance and originators for sub users.";
            this.tsmiManageSubUser.Click += new System.EventHandler(this.tsmiManageSubUser_Click);
            // 
            // pbSubUsers
            // 
            this.pbSubUsers.BackColor = System.Drawing.Color.Transparent;
            this.pbSubUsers.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbSubUsers.ErrorImage = null;
            this.pbSubUsers.Image = ((System.Drawing.Image)(resources.GetObject("pbSubUsers.Image")));
            this.pbSubUsers.InitialImage = null;
            this.pbSubUsers.Location = new System.Drawing.Point(344, 174);
            this.pbSubUsers.Margin = new System.Windows.Forms.Padding(0);
            this.pbSubUsers.Name = "pbSubUsers";
            this.pbSubUsers.Size = new System.Drawing.Size(32, 32);
            this.pbSubUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSubUsers.TabIndex = 96;
            this.pbSubUsers.TabStop = false;
            this.pbSubUsers.Visible = false;
            // 
            // lnkGroupsAndTemplatesForSubUsers
            // 
            this.lnkGroupsAndTemplatesForSubUsers.AutoSize = true;
            this.lnkGroupsAndTemplatesForSubUsers.BackColor = System.Drawing.Color.Transparent;
            this.lnkGroupsAndTemplatesForSubUsers.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkGroupsAndTemplatesForSubUsers.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkGroupsAndTemplatesForSubUsers.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkGroupsAndTemplatesForSubUsers.Location = new System.Drawing.Point(69, 400);
            this.lnkGroupsAndTemplatesForSubUsers.Name = "lnkGroupsAndTemplatesForSubUsers";
            this.lnkGroupsAndTemplatesForSubUsers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkGroupsAndTemplatesForSubUsers.Size = new System.Drawing.Size(162, 19);
            this.lnkGroupsAndTemplatesForSubUsers.TabIndex = 115;
            this.lnkGroupsAndTemplatesForSubUsers.TabStop = true;
            this.lnkGroupsAndTemplatesForSubUsers.Text = "Sub accounts privilege.";
            this.lnkGroupsAndTemplatesForSubUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGroupsAndTemplatesForSubUsers_LinkClicked);
            // 
            // lnkRequestOriginator
            // 
            this.lnkRequestOriginator.AutoSize = true;
            this.lnkRequestOriginator.BackColor = System.Drawing.Color.Transparent;
            this.lnkRequestOriginator.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRequestOriginator.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRequestOriginator.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkRequestOriginator.Location = new System.Drawing.Point(496, 358);
            this.lnkRequestOriginator.Name = "lnkRequestOriginator";
            this.lnkRequestOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkRequestOriginator.Size = new System.Drawing.Size(167, 19);
            this.lnkRequestOriginator.TabIndex = 116;
            this.lnkRequestOriginator.TabStop = true;
            this.lnkRequestOriginator.Text = "Request new originator.";
            this.lnkRequestOriginator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRequestOriginator_LinkClicked);
            // 
            // lnkShowRequestedOriginators
            // 
            this.lnkShowRequestedOriginators.AutoSize = true;
            this.lnkShowRequestedOriginators.BackColor = System.Drawing.Color.Transparent;
            this.lnkShowRequestedOriginators.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkShowRequestedOriginators.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkShowRequestedOriginators.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkShowRequestedOriginators.Location = new System.Drawing.Point(496, 400);
            this.lnkShowRequestedOriginators.Name = "lnkShowRequestedOriginators";
            this.lnkShowRequestedOriginators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkShowRequestedOriginators.Size = new System.Drawing.Size(215, 19);
            this.lnkShowRequestedOriginators.TabIndex = 117;
            this.lnkShowRequestedOriginators.TabStop = true;
            this.lnkShowRequestedOriginators.Text = "Requested originator(s) status.";
            this.lnkShowRequestedOriginators.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowRequestedOriginators_LinkClicked);
            // 
            // ilRefrsh
            // 
            this.ilRefrsh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
            this.ilRefrsh.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
            this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");
            // 
            // lnkAddSubUser
            // 
            this.lnkAddSubUser.AutoSize = true;
            this.lnkAddSubUser.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddSubUser.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddSubUser.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAddSubUser.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkAddSubUser.Location = new System.Drawing.Point(69, 360);
            this.lnkAddSubUser.Name = "lnkAddSubUser";
            this.lnkAddSubUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkAddSubUser.Size = new System.Drawing.Size(152, 19);
            this.lnkAddSubUser.TabIndex = 118;
            this.lnkAddSubUser.TabStop = true;
            this.lnkAddSubUser.Text = "Add new sub account.";
            this.lnkAddSubUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddSubUser_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(394, 301);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "Sub users total balance.";
            // 
            // lblSubUsersBalance
            // 
            this.lblSubUsersBalance.BackColor = System.Drawing.Color.White;
            this.lblSubUsersBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubUsersBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubUsersBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSubUsersBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSubUsersBalance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSubUsersBalance.Location = new System.Drawing.Point(522, 299);
            this.lblSubUsersBalance.Name = "lblSubUsersBalance";
            this.lblSubUsersBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSubUsersBalance.Size = new System.Drawing.Size(78, 18);
            this.lblSubUsersBalance.TabIndex = 120;
            this.lblSubUsersBalance.Text = "0.0";
            this.lblSubUsersBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAdministration_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.pbSubUsers);
            this.Controls.Add(this.lblSubUsersBalance);
            this.Controls.Add(this.lnkAddSubUser);
            this.Controls.Add(this.lnkRequestOriginator);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lnkGroupsAndTemplatesForSubUsers);
            this.Controls.Add(this.lnkShowRequestedOriginators);
            this.Controls.Add(this.dgvSubUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdministration_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubUsers)).EndInit();
            this.cmsSubUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSubUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
