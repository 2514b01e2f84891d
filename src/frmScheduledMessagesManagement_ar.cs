/*
 * Lists scheduled single messages and scheduled batches in two read-only grids, and lets the user
 * reschedule, cancel or resend them from right-click menus. Most operations follow one path. A UI
 * handler checks and sets BasicClass._is_system_busy, shows a progress picture and starts a worker
 * delegate with BeginInvoke. The worker calls Server_Class and stores the outcome in _success and
 * _er, then the callback ends the delegate and runs an _UpdateInterface method on the UI thread.
 * That method clears the busy flag and either shows an ErrorBox or applies the change to the hds
 * tables; the chosen row's key moves through _current_serial.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// The grids bind to the SCHEDULED_BATCHS and SCHEDULED_MESSAGES tables of hds, and these
    /// tables are the local copy that every menu action reads from and writes to.
    /// </summary>
    public class frmScheduledMessagesManagement_ar : Form
    {
        /// <summary>
        /// Key of the row an update or delete acts on: Serial for a batch, Counter for a message.
        /// The click handler sets it and the worker and UI step look the row up by it again. It
        /// must not change until the operation ends, and the busy flag rejects new operations until
        /// then.
        /// </summary>
        private int _current_serial;
        /// <summary>
        /// Schedule time returned by the dialog. The worker sends it to the server and the UI step
        /// copies it into the local row, so both use the same value.
        /// </summary>
        private DateTime _new_time;
        /// <summary>
        /// Trimmed batch name taken from the dialog; only the batch update flow uses it.
        /// </summary>
        private string _new_scheduled_batch_name;
        private PictureBox pbScheduledMessages;
        private LinkLabel lnkLoadScheduledMessages;
        private LinkLabel lnkLoadScheduledBatchs;
        private PictureBox pbScheduledBatchs;
        /// <summary>
        /// Typed dataset holding the two grid tables; being internal, it can be reached from
        /// elsewhere in the assembly.
        /// </summary>
        internal HDS_ScheduledMessagesManagement hds;
        private BindingSource sCHEDULEDBATCHSBindingSource;
        private BindingSource sCHEDULEDMESSAGESBindingSource;
        private DataGridView dgvScheduledBatchs;
        private DataGridView dgvScheduledMessages;
        private ContextMenuStrip cmsScheduledMessages;
        private ToolStripMenuItem tsmiScheduledMessages_Update;
        private ToolStripMenuItem tsmiScheduledMessages_Delete;
        private ToolStripMenuItem tsmiScheduledMessages_Resend;
        private ContextMenuStrip cmsScheduledBatchs;
        private ToolStripMenuItem tsmiScheduledBatchs_UpdateSchedule;
        private ToolStripMenuItem tsmiScheduledBatchs_DeleteSchedule;
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn scheduleTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scheduelNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn originatorNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgsCountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn partsCountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Batch_Cost;
        private DataGridViewTextBoxColumn batchIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn batchTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createdAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn counterDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgScheduledAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Msg_Body;
        private DataGridViewTextBoxColumn msgFromDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn msgToDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn msgPartsDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn msgCostDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn msgIdDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn Msg_Unicode;

        /// <summary>
        /// Outcome and error text shared by every operation. Each starter resets _success to true
        /// and the worker overwrites it with the server result. When it is false, the UI step shows
        /// _er in an ErrorBox and then sets it back to true.
        /// </summary>
        private bool _success = false;
        private string _er = "";

        /// <summary>
        /// Set before the first load starts, so the Shown handler begins the combined load at most
        /// once.
        /// </summary>
        private bool _load_all = false;
        /// <summary>
        /// Each operation keeps its delegate in a field because the callback must call EndInvoke on
        /// the same delegate instance that began the call. The AsyncCallback fields hold the
        /// matching completion handlers.
        /// </summary>
        private VoidDelegate _load_all_delegate = null;
        private AsyncCallback _load_all_callback = null;

        private VoidDelegate _load_scheduled_batchs_delegate = null;
        private AsyncCallback _load_scheduled_batchs_callback = null;

        private VoidDelegate _load_scheduled_messages_delegate = null;
        private AsyncCallback _load_scheduled_messages_callback = null;

        private VoidDelegate _update_scheduled_batch_delegate = null;
        private AsyncCallback _update_scheduled_batch_callback = null;

        private VoidDelegate _delete_scheduled_batch_delegate = null;
        private AsyncCallback _delete_scheduled_batch_callback = null;

        private VoidDelegate _update_scheduled_message_delegate = null;
        private AsyncCallback _update_scheduled_message_callback = null;

        private VoidDelegate _delete_scheduled_message_delegate = null;
        private AsyncCallback _delete_scheduled_message_callback = null;

        /// <summary>
        /// Designer container that owns the binding sources and context menus created with it;
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmScheduledMessagesManagement_ar()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts loading both grids when the form is shown. _load_all is set before StartLoadAll
        /// runs. If the system is busy at that moment, StartLoadAll returns early and the automatic
        /// load is skipped, so the grids stay empty until a link is clicked.
        /// </summary>
        private void frmScheduledMessagesManagement_ar_Shown(object sender, EventArgs e)
        {
            try
            {
                if (_load_all) return;
                _load_all = true;
                StartLoadAll();
            }
            catch (Exception exp)
            {
                // The flag is set on failure too, so the automatic load is not attempted again.
                _load_all = true;
                _er = "Exception in frmScheduledMessagesManagement_ar.frmScheduledMessagesManagement_ar_Shown: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Prepares both grids for one background pass that fills batches and then messages. Each
        /// grid is hidden, its link disabled and its DataSource cleared, so no bound control reacts
        /// while the worker thread changes the tables. LoadAll_UpdateInterface rebinds them on the
        /// UI thread.
        /// </summary>
        private void StartLoadAll()
        {
            try
            {
                // Only one server operation may run at a time across the application. When the
                // shared flag is already set, the user is told to wait and nothing starts.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Reset before the worker runs, because the message loader leaves _success
                // untouched on its normal success path; a false left over from an earlier
                // operation would otherwise raise an error box.
                _success = true;
                BasicClass._is_system_busy = true;

                lnkLoadScheduledBatchs.Enabled = false;
                pbScheduledBatchs.Visible = true;
                dgvScheduledBatchs.Visible = false;
                dgvScheduledBatchs.DataSource = null;

                lnkLoadScheduledMessages.Enabled = false;
                pbScheduledMessages.Visible = true;
                dgvScheduledMessages.Visible = false;
                dgvScheduledMessages.DataSource = null;

                _load_all_delegate = new VoidDelegate(LoadAll);
                _load_all_callback = new AsyncCallback(LoadAll_Callback);

                // BeginInvoke queues LoadAll on a thread-pool thread and returns at once, so the
                // UI stays responsive; LoadAll_Callback runs when LoadAll finishes.
                _load_all_delegate.BeginInvoke(_load_all_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.StartLoadAll: " + exp.Message;
                BasicClass.WriteToLog(_er);
                // If starting fails, the batch UI step clears the busy flag and reports _er,
                // because no worker will do it.
                this.LoadScheduledBatchs_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for the combined load, running on a thread-pool thread. Batches load first, then
        /// messages. Both write the shared _success and _er, so the single error box afterwards
        /// shows whatever the two loaders left there.
        /// </summary>
        private void LoadAll()
        {
            try
            {
                this.LoadScheduledBatchs();
                this.LoadScheduledMessages();
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadAll: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread when LoadAll finishes. EndInvoke completes the asynchronous
        /// call and rethrows anything the worker let escape. Invoke then runs
        /// LoadAll_UpdateInterface on the UI thread and waits for it, because controls may only be
        /// touched from the thread that created them.
        /// </summary>
        private void LoadAll_Callback(IAsyncResult ar)
        {
            try
            {
                _load_all_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(LoadAll_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadAll_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of the combined load. The busy flag is cleared first, so later operations
        /// are not blocked even if rebinding throws. Both grids are rebound to the filled tables
        /// and shown. On failure one error box appears and _success is reset for the next
        /// operation.
        /// </summary>
        private void LoadAll_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;
                dgvScheduledBatchs.DataSource = hds.SCHEDULED_BATCHS;
                dgvScheduledBatchs.Visible = true;
                lnkLoadScheduledBatchs.Enabled = true;

                pbScheduledMessages.Visible = false;
                dgvScheduledMessages.DataSource = hds.SCHEDULED_MESSAGES;
                dgvScheduledMessages.Visible = true;
                lnkLoadScheduledMessages.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء الحصول علي بيانات الرسائل المؤقتة", _er);
                    _success = true;
                }
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadAll_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Reloads only the batch grid. It uses the same busy-flag and detach steps as
        /// StartLoadAll, with its own delegate pair.
        /// </summary>
        private void lnkLoadScheduledBatchs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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

                lnkLoadScheduledBatchs.Enabled = false;
                pbScheduledBatchs.Visible = true;
                dgvScheduledBatchs.Visible = false;
                dgvScheduledBatchs.DataSource = null;

                _load_scheduled_batchs_delegate = new VoidDelegate(LoadScheduledBatchs);
                _load_scheduled_batchs_callback = new AsyncCallback(LoadScheduledBatchs_Callback);

                _load_scheduled_batchs_delegate.BeginInvoke(_load_scheduled_batchs_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.lnkLoadScheduledBatchs_LinkClicked: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.LoadScheduledBatchs_UpdateInterface();
            }
        }

        /// <summary>
        /// Fills hds.SCHEDULED_BATCHS with one Server_Class.FillScheduledBatchs call; its return
        /// value becomes _success and its error text becomes _er. It runs on a worker thread,
        /// either alone or from LoadAll.
        /// </summary>
        private void LoadScheduledBatchs()
        {
            try
            {
                _success = Server_Class.FillScheduledBatchs(hds.SCHEDULED_BATCHS, out _er);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledBatchs: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Completes the batch load and hands over to the UI thread, as LoadAll_Callback does for
        /// the combined load.
        /// </summary>
        private void LoadScheduledBatchs_Callback(IAsyncResult ar)
        {
            try
            {
                _load_scheduled_batchs_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(LoadScheduledBatchs_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledBatchs_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Rebinds the batch grid and reports a failed load. The starter's catch also calls it
        /// directly, when no worker ran.
        /// </summary>
        private void LoadScheduledBatchs_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;
                dgvScheduledBatchs.DataSource = hds.SCHEDULED_BATCHS;
                dgvScheduledBatchs.Visible = true;
                lnkLoadScheduledBatchs.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء الحصول علي بيانات الرسائل الجماعية المؤقته", _er);
                    _success = true;
                }
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledBatchs_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Reloads only the message grid. The grid is detached first because the worker clears and
        /// refills SCHEDULED_MESSAGES.
        /// </summary>
        private void lnkLoadScheduledMessages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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

                lnkLoadScheduledMessages.Enabled = false;
                pbScheduledMessages.Visible = true;
                dgvScheduledMessages.Visible = false;
                dgvScheduledMessages.DataSource = null;

                _load_scheduled_messages_delegate = new VoidDelegate(LoadScheduledMessages);
                _load_scheduled_messages_callback = new AsyncCallback(LoadScheduledMessages_Callback);

                _load_scheduled_messages_delegate.BeginInvoke(_load_scheduled_messages_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.lnkLoadScheduledMessages_LinkClicked: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.LoadScheduledMessages_UpdateInterface();
            }
        }

        /// <summary>
        /// Pages through the server's scheduled single messages and rebuilds SCHEDULED_MESSAGES
        /// from them. Each request passes the highest msg_trans_id seen so far. Rows go into a
        /// temporary table that drops duplicate ids, are then sorted by scheduled time and id, and
        /// are copied into the display table numbered 1, 2, 3 and so on in Counter.
        /// </summary>
        private void LoadScheduledMessages()
        {
            try
            {
                // Paging cursor. It starts at 0 and becomes the largest id received, which the
                // next request passes back.
                long last_msg_trans_id = 0;
                // Clear and AcceptChanges leave the table empty with no pending changes before
                // refilling, so a failed fetch ends with an empty grid.
                hds.SCHEDULED_MESSAGES.Clear();
                hds.SCHEDULED_MESSAGES.AcceptChanges();
                HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable retrieved_data = null;
                HDS_ScheduledMessagesManagement.TempSingleScheduledRow temp_row;
                HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable collected_data = new HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable();
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow new_row;
                HDS_ScheduledMessagesManagement.TempSingleScheduledRow[] sorted_rows;

                while (true)
                {
                    retrieved_data = Server_Class.GetSingleScheduledMessages(last_msg_trans_id, out _er);
                    // A null result counts as a failed request and is retried once with the same
                    // cursor. A second null ends the load with _success false, and rows already
                    // collected are not copied to the display table.
                    if (retrieved_data == null)
                    {
                        retrieved_data = Server_Class.GetSingleScheduledMessages(last_msg_trans_id, out _er);
                        if (retrieved_data == null)
                        {
                            _success = false;
                            return;
                        }
                    }

                    // An empty page means there is nothing more to fetch.
                    if (retrieved_data.Count < 1) break;

                    for (int i = 0; i < retrieved_data.Count; i++)
                    {
                        // The cursor takes the largest id in the page rather than the last one, so
                        // the order of rows within a page does not matter.
                        if (retrieved_data[i].msg_trans_id > last_msg_trans_id) last_msg_trans_id = retrieved_data[i].msg_trans_id;

                        // Skips ids already collected, so a row repeated across pages appears
                        // once.
                        if (collected_data.FindBymsg_trans_id(retrieved_data[i].msg_trans_id) != null) continue;

                        temp_row = collected_data.NewTempSingleScheduledRow();
                        temp_row.msg_trans_id = retrieved_data[i].msg_trans_id;
                        temp_row.msg_to = retrieved_data[i].msg_to;
                        temp_row.msg_is_unicode = retrieved_data[i].msg_is_unicode;
                        temp_row.msg_concat = retrieved_data[i].msg_concat;
                        temp_row.msg_cost = retrieved_data[i].msg_cost;
                        temp_row.msg_scheduled_time = retrieved_data[i].msg_scheduled_time;
                        temp_row.msg_from = retrieved_data[i].msg_from;
                        temp_row.msg_body = retrieved_data[i].msg_body;
                        collected_data.AddTempSingleScheduledRow(temp_row);
                    }

                    // A page of fewer than 10 rows is treated as the last. Example: the first call
                    // with cursor 0 returns 10 rows whose highest id is 120, so the next call
                    // passes 120; if that returns 4 rows, they are added and the loop ends. A full
                    // page of exactly 10 always triggers another request, which may come back
                    // empty.
                    if (retrieved_data.Count < 10) break;
                }

                // Collecting nothing counts as success with an empty grid, not as an error.
                if (collected_data.Count < 1)
                {
                    _success = true;
                    return;
                }

                // The empty filter selects every row. The sort puts earlier schedules first and
                // breaks ties by id, and this order decides the Counter each row receives.
                sorted_rows = (HDS_ScheduledMessagesManagement.TempSingleScheduledRow[])collected_data.Select("", "msg_scheduled_time, msg_trans_id");
                for (int i = 0; i < sorted_rows.Length; i++)
                {
                    new_row = hds.SCHEDULED_MESSAGES.NewSCHEDULED_MESSAGESRow();
                    // Counter is the row's position in the sorted order, starting at 1. The
                    // message grid shows it in its first column and FindByCounter uses it as the
                    // key in the menu handlers, so it changes whenever the list is reloaded.
                    new_row.Counter = i + 1;
                    // Id and recipient are stored as text; the update and delete paths parse
                    // Msg_Id back to a long.
                    new_row.Msg_Id = sorted_rows[i].msg_trans_id.ToString();
                    new_row.Msg_From = sorted_rows[i].msg_from;
                    new_row.Msg_To = sorted_rows[i].msg_to.ToString();
                    new_row.Msg_Body = sorted_rows[i].msg_body;
                    new_row.Msg_Unicode = sorted_rows[i].msg_is_unicode;
                    new_row.Msg_Cost = sorted_rows[i].msg_cost;
                    new_row.Msg_Scheduled_At = sorted_rows[i].msg_scheduled_time;
                    new_row.Msg_Parts = sorted_rows[i].msg_concat;
                    hds.SCHEDULED_MESSAGES.AddSCHEDULED_MESSAGESRow(new_row);
                }

                // Accepts the new rows so the table holds no pending changes.
                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledMessages: " + exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Completes the message load and runs LoadScheduledMessages_UpdateInterface on the UI
        /// thread.
        /// </summary>
        private void LoadScheduledMessages_Callback(IAsyncResult ar)
        {
            try
            {
                _load_scheduled_messages_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(LoadScheduledMessages_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledMessages_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Rebinds the message grid on the UI thread and reports a failed load. The starter's catch
        /// also calls it directly.
        /// </summary>
        private void LoadScheduledMessages_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledMessages.Visible = false;
                dgvScheduledMessages.DataSource = hds.SCHEDULED_MESSAGES;
                dgvScheduledMessages.Visible = true;
                lnkLoadScheduledMessages.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء الحصول علي بيانات الرسائل الفردية المؤقته", _er);
                    _success = true;
                }
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.LoadScheduledBatchs_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Decides which menu a right-click shows. Header cells (RowIndex below 0) get no menu. For
        /// a data row, the row is selected first, so SelectedRows[0], read by the Opening and Click
        /// handlers, is the row under the mouse.
        /// </summary>
        private void dgvScheduledBatchs_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0) return;

                dgvScheduledBatchs.Rows[e.RowIndex].Selected = true;
                e.ContextMenuStrip = cmsScheduledBatchs;
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.dgvScheduledBatchs_CellContextMenuStripNeeded: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Checks the selected batch before its menu appears. Cells[0] is the bound Serial column,
        /// and the cast needs it to hold an int. The menu is cancelled if no local row has that
        /// Serial, or if Batch_Type is neither 4 nor 6, the only types the update and delete
        /// workers accept. Any exception also cancels it.
        /// </summary>
        private void cmsScheduledBatchs_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int row_serial = (int)dgvScheduledBatchs.SelectedRows[0].Cells[0].Value;
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(row_serial);
                if (row == null)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("Internal System Error");
                    return;
                }

                if ((row.Batch_Type != 4) && (row.Batch_Type != 6))
                {
                    e.Cancel = true;
                    MyMessageBox.Show("Internal System Error");
                    return;
                }
            }
            catch (Exception exp)
            {
                e.Cancel = true;
                _er = "Exception in frmScheduledMessagesManagement_ar.cmsScheduledBatchs_Opening: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Same as the batch handler, for the message grid and its menu.
        /// </summary>
        private void dgvScheduledMessages_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0) return;

                dgvScheduledMessages.Rows[e.RowIndex].Selected = true;
                e.ContextMenuStrip = cmsScheduledMessages;
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.dgvScheduledMessages_CellContextMenuStripNeeded: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Checks the selected message before its menu appears; Cells[0] is the Counter column,
        /// looked up with FindByCounter. A missing row or a Msg_Id shorter than 19 characters
        /// cancels the menu; the update and delete workers repeat these checks.
        /// </summary>
        private void cmsScheduledMessages_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int row_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(row_serial);
                if (row == null)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                if (row.Msg_Id.Length < 19)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("Error with Message");
                    return;
                }
            }
            catch (Exception exp)
            {
                e.Cancel = true;
                _er = "Exception in frmScheduledMessagesManagement_ar.cmsScheduledMessages_Opening: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Reschedules and renames the selected batch. It checks the selection, then opens
        /// frmScheduleForBatch_ar prefilled with the current name, date, hour and minute. Only on
        /// OK does it store the dialog's time and trimmed name and start UpdateScheduledBatch in
        /// the background.
        /// </summary>
        private void tsmiScheduledBatchs_UpdateSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // The grid has MultiSelect off, so this check mainly rejects the case where no row
                // is selected.
                if (dgvScheduledBatchs.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه");
                    return;
                }

                // Kept in a field because the worker and the UI step look the row up again by this
                // Serial.
                _current_serial = (int)dgvScheduledBatchs.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    MyMessageBox.Show("Internal error");
                    return;
                }

                frmScheduleForBatch_ar new_schedule_time = new frmScheduleForBatch_ar();
                new_schedule_time.OpendeForUpdate = true;
                new_schedule_time.txtScheduleName.Text = row.Scheduel_Name;
                new_schedule_time.dtpScheduleDate.Value = row.Schedule_Time.Date;
                // Only the date, hour and minute go into the dialog; the stored time's seconds are
                // not shown there.
                new_schedule_time.nudHour.Value = new decimal(row.Schedule_Time.Hour);
                new_schedule_time.nudMinute.Value = new decimal(row.Schedule_Time.Minute);
                DialogResult result = new_schedule_time.ShowDialog();
                // Any result other than OK returns here, before the busy flag is set, so nothing
                // has to be undone.
                if (result != DialogResult.OK) return;

                _new_time = new_schedule_time.schedule_time;
                _new_scheduled_batch_name = new_schedule_time.txtScheduleName.Text.Trim();

                _success = true;
                BasicClass._is_system_busy = true;

                // The batch grid stays bound and visible and only the progress picture appears,
                // since the worker reads the table but does not change it.
                pbScheduledBatchs.Visible = true;

                _update_scheduled_batch_delegate = new VoidDelegate(UpdateScheduledBatch);
                _update_scheduled_batch_callback = new AsyncCallback(UpdateScheduledBatch_Callback);

                _update_scheduled_batch_delegate.BeginInvoke(_update_scheduled_batch_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.tsmiScheduledBatchs_UpdateSchedule_Click: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.UpdateScheduledBatch_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for a batch reschedule. It finds the row again by _current_serial and re-checks
        /// its type, then sends the batch id, new time and new name to the server. Type 4 goes to
        /// MultiScheduled_Update_Schedule and type 6 to DynamicScheduled_Update_Schedule. Only
        /// after the server succeeds does the local database get the batch id and new time; the
        /// in-memory row changes later on the UI thread.
        /// </summary>
        private void UpdateScheduledBatch()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_ar.UpdateScheduledBatch: ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                if (row.Batch_Type == 4)
                {
                    _success = Server_Class.MultiScheduled_Update_Schedule(row.Batch_Id, _new_time, _new_scheduled_batch_name, out _er);
                }
                else
                {
                    _success = Server_Class.DynamicScheduled_Update_Schedule(row.Batch_Id, _new_time, _new_scheduled_batch_name, out _er);
                }

                if (_success)
                {
                    BasicClass.UpdateScheduledBatch_For_Local_Database(row.Batch_Id, _new_time);
                }
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledBatch: " + exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateScheduledBatch_Callback(IAsyncResult ar)
        {
            try
            {
                _update_scheduled_batch_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(UpdateScheduledBatch_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledBatch_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of a batch reschedule. On failure it shows the error and changes nothing.
        /// On success it writes the new time and name into the row found by _current_serial and
        /// accepts the change, so the grid shows the new values without a reload. A row no longer
        /// present is skipped.
        /// </summary>
        private void UpdateScheduledBatch_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء تحديث بيانات الرسائل الجماعية المؤقته", _er);
                    _success = true;
                    return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if (row == null) return;

                row.Schedule_Time = _new_time;
                row.Scheduel_Name = _new_scheduled_batch_name;
                hds.SCHEDULED_BATCHS.AcceptChanges();
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledBatch_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Cancels the selected batch after a Yes/No confirmation whose default is the second
        /// button (No), so pressing Enter does not cancel. The selection and type checks match the
        /// update flow.
        /// </summary>
        private void tsmiScheduledBatchs_DeleteSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvScheduledBatchs.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه");
                    return;
                }

                _current_serial = (int)dgvScheduledBatchs.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    MyMessageBox.Show("Internal error");
                    return;
                }

                DialogResult answer;
                answer = MyMessageBox.Show("انت على وشك إلغاء عملية الارسال المؤقت كليا هل انت متأكد وتريد الاستمرار في عملية الإلغاء",
                    "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != DialogResult.Yes) return;

                _success = true;
                BasicClass._is_system_busy = true;

                pbScheduledBatchs.Visible = true;

                _delete_scheduled_batch_delegate = new VoidDelegate(DeleteScheduledBatch);
                _delete_scheduled_batch_callback = new AsyncCallback(DeleteScheduledBatch_Callback);

                _delete_scheduled_batch_delegate.BeginInvoke(_delete_scheduled_batch_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.tsmiScheduledBatchs_DeleteSchedule_Click: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.DeleteScheduledBatch_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for a batch cancellation. It re-finds and re-checks the row, then calls
        /// MultiScheduled_Delete_Batch for type 4 or DynamicScheduled_Delete_Batch for type 6. The
        /// batch is removed from the local database only if the server call succeeded.
        /// </summary>
        private void DeleteScheduledBatch()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_ar.DeleteScheduledBatch: ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                if (row.Batch_Type == 4)
                {
                    _success = Server_Class.MultiScheduled_Delete_Batch(row.Batch_Id, out _er);
                } else
                {
                    _success = Server_Class.DynamicScheduled_Delete_Batch(row.Batch_Id, out _er);
                }

                if (_success)
                {
                    BasicClass.DeleteScheduledBatch_For_Local_Database(row.Batch_Id);
                }
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledBatch: " + exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void DeleteScheduledBatch_Callback(IAsyncResult ar)
        {
            try
            {
                _delete_scheduled_batch_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(DeleteScheduledBatch_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledBatch_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of a batch cancellation. The main form's balance is refreshed before the
        /// success check, so it updates whatever the outcome. On success the row is deleted and
        /// AcceptChanges removes it from the table, and so from the grid.
        /// </summary>
        private void DeleteScheduledBatch_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;
                BasicClass._frmMain_ar.ShowCurrentBalance();

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء إلغاء بيانات الرسائل الجماعية المؤقته", _er);
                    _success = true;
                    return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if (row == null) return;

                row.Delete();
                hds.SCHEDULED_BATCHS.AcceptChanges();
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledBatch_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Reschedules the selected single message. The flow mirrors the batch update, but it uses
        /// frmScheduleForMessag_ar, takes only a time from it and changes no name.
        /// </summary>
        private void tsmiScheduledMessages_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه");
                    return;
                }

                _current_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if ((row == null) || (row.Msg_Id.Length < 19))
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                frmScheduleForMessag_ar new_schedule_time = new frmScheduleForMessag_ar();
                new_schedule_time.dtpScheduleDate.Value = row.Msg_Scheduled_At.Date;
                new_schedule_time.nudHour.Value = new decimal(row.Msg_Scheduled_At.Hour);
                new_schedule_time.nudMinute.Value = new decimal(row.Msg_Scheduled_At.Minute);
                DialogResult result = new_schedule_time.ShowDialog();
                if (result != DialogResult.OK) return;

                _new_time = new_schedule_time.schedule_time;

                _success = true;
                BasicClass._is_system_busy = true;

                pbScheduledMessages.Visible = true;

                _update_scheduled_message_delegate = new VoidDelegate(UpdateScheduledMessage);
                _update_scheduled_message_callback = new AsyncCallback(UpdateScheduledMessage_Callback);

                _update_scheduled_message_delegate.BeginInvoke(_update_scheduled_message_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.tsmiScheduledMessages_Update_Click: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.UpdateScheduledMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for a message reschedule. It re-finds the row by Counter, parses Msg_Id into the
        /// long id passed to SingleScheduled_Update, and on success updates the local database by
        /// the string Msg_Id. A Msg_Id that does not parse throws and is reported through the
        /// catch.
        /// </summary>
        private void UpdateScheduledMessage()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if ((row == null) || (row.Msg_Id.Length < 19))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_ar.UpdateScheduledMessage: ((row == null) || (row.Msg_Id.Length < 19))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                long msg_trans_id = long.Parse(row.Msg_Id);
                _success = Server_Class.SingleScheduled_Update(msg_trans_id, _new_time, out _er);

                if (_success)
                {
                    BasicClass.UpdateSingleScheduledMessage_For_Local_Database(row.Msg_Id, _new_time);
                }
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledMessage: " + exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateScheduledMessage_Callback(IAsyncResult ar)
        {
            try
            {
                _update_scheduled_message_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(UpdateScheduledMessage_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledMessage_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Applies the new time to the message row after success. Counter and the sort order are
        /// not recomputed, so a rescheduled row keeps its position until the next reload.
        /// </summary>
        private void UpdateScheduledMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledMessages.Visible = false;

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء تحديث بيانات رسالة فردية مؤقته", _er);
                    _success = true;
                    return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if (row == null) return;

                row.Msg_Scheduled_At = _new_time;
                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.UpdateScheduledMessage_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Cancels the selected single message. The id is parsed here, before the confirmation, so
        /// an unparsable Msg_Id is rejected before any background work starts.
        /// </summary>
        private void tsmiScheduledMessages_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه");
                    return;
                }

                _current_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if (row.Msg_Id.Length < 19)
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                long msg_trans_id = 0;
                try
                {
                    msg_trans_id = long.Parse(row.Msg_Id);
                }
                catch
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                DialogResult answer;
                answer = MyMessageBox.Show("انت على وشك إلغاء الرسالة المؤجله كليا هل انت متأكد وتريد الاستمرار في عملية الإلغاء",
                    "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != DialogResult.Yes) return;

                _success = true;
                BasicClass._is_system_busy = true;

                pbScheduledMessages.Visible = true;

                _delete_scheduled_message_delegate = new VoidDelegate(DeleteScheduledMessage);
                _delete_scheduled_message_callback = new AsyncCallback(DeleteScheduledMessage_Callback);

                _delete_scheduled_message_delegate.BeginInvoke(_delete_scheduled_message_callback, null);
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.tsmiScheduledMessages_Delete_Click: " + exp.Message;
                BasicClass.WriteToLog(_er);
                this.DeleteScheduledMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for a message cancellation. It parses the id, calls SingleScheduled_Delete and
        /// removes the message from the local database only if the server accepted it.
        /// </summary>
        private void DeleteScheduledMessage()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if ((row == null) || (row.Msg_Id.Length < 19))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_ar.DeleteScheduledMessage: ((row == null) || (row.Msg_Id.Length < 19))";
                    BasicClass.WriteToLog(_er);
                    return;
                }

                long msg_trans_id = long.Parse(row.Msg_Id);
                _success = Server_Class.SingleScheduled_Delete(msg_trans_id, out _er);

                if (_success)
                {
                    BasicClass.DeleteSingleScheduledMessage_For_Local_Database(row.Msg_Id);
                }
            }
            catch (Exception exp)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledMessage: " + exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void DeleteScheduledMessage_Callback(IAsyncResult ar)
        {
            try
            {
                _delete_scheduled_message_delegate.EndInvoke(ar);

                MethodInvoker methodUI = new MethodInvoker(DeleteScheduledMessage_UpdateInterface);
                this.Invoke(methodUI);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledMessage_Callback: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of a message cancellation. It refreshes the balance whatever the outcome,
        /// then on success deletes the row and accepts the change. The other rows keep their
        /// Counter values, so the numbering can have a gap until the next reload.
        /// </summary>
        private void DeleteScheduledMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledMessages.Visible = false;
                BasicClass._frmMain_ar.ShowCurrentBalance();

                if (!_success)
                {
                    ErrorBox.Show("خطأ اثناء إلغاء بيانات رسالة فردية مؤقته", _er);
                    _success = true;
                    return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if (row == null) return;

                row.Delete();
                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.DeleteScheduledMessage_UpdateInterface: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hands the selected message to the normal-messages screen to be sent again. It checks the
        /// busy flag and the selection like the other actions but starts no background call. It
        /// switches the main form with ShowSubForm(1) and passes the row to ResendMessage.
        /// </summary>
        private void tsmiScheduledMessages_Resend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه");
                    return;
                }

                int row_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(row_serial);

                BasicClass._frmMain_ar.ShowSubForm(1);
                BasicClass._frmNormalMessages_ar.ResendMessage(row);
            }
            catch (Exception exp)
            {
                _er = "Exception in frmScheduledMessagesManagement_ar.tsmiScheduledMessages_Resend_Click: " + exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Releases the designer container and the components it owns, then the form itself.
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
        /// Builds the controls and wires their events: Shown, both LinkClicked handlers,
        /// CellContextMenuStripNeeded, the menus' Opening and each item's Click. Both grids turn
        /// off AutoGenerateColumns and bind to binding sources over hds. Their first columns are
        /// Serial and Counter, which the handlers read through Cells[0], so reordering the columns
        /// changes which value they read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduledMessagesManagement_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbScheduledMessages = new System.Windows.Forms.PictureBox();
            this.lnkLoadScheduledMessages = new System.Windows.Forms.LinkLabel();
            this.lnkLoadScheduledBatchs = new System.Windows.Forms.LinkLabel();
            this.pbScheduledBatchs = new System.Windows.Forms.PictureBox();
            this.hds = new win_app.HDS_ScheduledMessagesManagement();
            this.sCHEDULEDBATCHSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sCHEDULEDMESSAGESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvScheduledBatchs = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Batch_Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvScheduledMessages = new System.Windows.Forms.DataGridView();
            this.counterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Msg_Body = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgFromDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgToDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgPartsDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCostDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Msg_Unicode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsScheduledMessages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiScheduledMessages_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledMessages_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledMessages_Resend = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsScheduledBatchs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiScheduledBatchs_UpdateSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledBatchs_DeleteSchedule = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledBatchs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDBATCHSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDMESSAGESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledBatchs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledMessages)).BeginInit();
            this.cmsScheduledMessages.SuspendLayout();
            this.cmsScheduledBatchs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbScheduledMessages
            // 
            this.pbScheduledMessages.BackColor = System.Drawing.Color.Transparent;
            this.pbScheduledMessages.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbScheduledMessages.ErrorImage = null;
            this.pbScheduledMessages.Image = ((System.Drawing.Image)(resources.GetObject("pbScheduledMessages.Image")));
            this.pbScheduledMessages.InitialImage = null;
            this.pbScheduledMessages.Location = new System.Drawing.Point(496, 61);
            this.pbScheduledMessages.Name = "pbScheduledMessages";
            this.pbScheduledMessages.Size = new System.Drawing.Size(28, 28);
            this.pbScheduledMessages.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScheduledMessages.TabIndex = 113;
            this.pbScheduledMessages.TabStop = false;
            this.pbScheduledMessages.Visible = false;
            // 
            // lnkLoadScheduledMessages
            // 
            this.lnkLoadScheduledMessages.AutoSize = true;
            this.lnkLoadScheduledMessages.BackColor = System.Drawing.Color.Transparent;
            this.lnkLoadScheduledMessages.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLoadScheduledMessages.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLoadScheduledMessages.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkLoadScheduledMessages.Location = new System.Drawing.Point(540, 66);
            this.lnkLoadScheduledMessages.Name = "lnkLoadScheduledMessages";
            this.lnkLoadScheduledMessages.Size = new System.Drawing.Size(275, 19);
            this.lnkLoadScheduledMessages.TabIndex = 112;
            this.lnkLoadScheduledMessages.TabStop = true;
            this.lnkLoadScheduledMessages.Text = "إضغط هنا لعرض معلومات الرسائل الفرديه المؤجله";
            this.lnkLoadScheduledMessages.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadScheduledMessages_LinkClicked);
            // 
            // lnkLoadScheduledBatchs
            // 
            this.lnkLoadScheduledBatchs.AutoSize = true;
            this.lnkLoadScheduledBatchs.BackColor = System.Drawing.Color.Transparent;
            this.lnkLoadScheduledBatchs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLoadScheduledBatchs.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLoadScheduledBatchs.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkLoadScheduledBatchs.Location = new System.Drawing.Point(529, 272);
            this.lnkLoadScheduledBatchs.Name = "lnkLoadScheduledBatchs";
            this.lnkLoadScheduledBatchs.Size = new System.Drawing.Size(286, 19);
            this.lnkLoadScheduledBatchs.TabIndex = 111;
            this.lnkLoadScheduledBatchs.TabStop = true;
            this.lnkLoadScheduledBatchs.Text = "إضغط هنا لعرض معلومات الرسائل الجماعية المؤجله";
            this.lnkLoadScheduledBatchs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadScheduledBatchs_LinkClicked);
            // 
            // pbScheduledBatchs
            // 
            this.pbScheduledBatchs.BackColor = System.Drawing.Color.Transparent;
            this.pbScheduledBatchs.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbScheduledBatchs.ErrorImage = null;
            this.pbScheduledBatchs.Image = ((System.Drawing.Image)(resources.GetObject("pbScheduledBatchs.Image")));
            this.pbScheduledBatchs.InitialImage = null;
            this.pbScheduledBatchs.Location = new System.Drawing.Point(496, 267);
            this.pbScheduledBatchs.Name = "pbScheduledBatchs";
            this.pbScheduledBatchs.Size = new System.Drawing.Size(28, 28);
            this.pbScheduledBatchs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScheduledBatchs.TabIndex = 110;
            this.pbScheduledBatchs.TabStop = false;
            this.pbScheduledBatchs.Visible = false;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_ScheduledMessagesManagement";
            this.hds.Locale = new System.Globalization.CultureInfo("");
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sCHEDULEDBATCHSBindingSource
            // 
            this.sCHEDULEDBATCHSBindingSource.DataMember = "SCHEDULED_BATCHS";
            this.sCHEDULEDBATCHSBindingSource.DataSource = this.hds;
            // 
            // sCHEDULEDMESSAGESBindingSource
            // 
            this.sCHEDULEDMESSAGESBindingSource.DataMember = "SCHEDULED_MESSAGES";
            this.sCHEDULEDMESSAGESBindingSource.DataSource = this.hds;
            // 
            // dgvScheduledBatchs
            // 
            this.dgvScheduledBatchs.AllowUserToAddRows = false;
            this.dgvScheduledBatchs.AllowUserToDeleteRows = false;
            this.dgvScheduledBatchs.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvScheduledBatchs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScheduledBatchs.AutoGenerateColumns = false;
            this.dgvScheduledBatchs.BackgroundColor = System.Drawing.Color.White;
            this.dgvScheduledBatchs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScheduledBatchs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScheduledBatchs.ColumnHeadersHeight = 40;
            this.dgvScheduledBatchs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScheduledBatchs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn2,
            this.scheduleTimeDataGridViewTextBoxColumn,
            this.scheduelNameDataGridViewTextBoxColumn,
            this.originatorNameDataGridViewTextBoxColumn,
            this.msgsCountDataGridViewTextBoxColumn,
            this.partsCountDataGridViewTextBoxColumn,
            this.Batch_Cost,
            this.batchIdDataGridViewTextBoxColumn1,
            this.batchTypeDataGridViewTextBoxColumn,
            this.createdAtDataGridViewTextBoxColumn});
            this.dgvScheduledBatchs.DataSource = this.sCHEDULEDBATCHSBindingSource;
            this.dgvScheduledBatchs.Location = new System.Drawing.Point(29, 297);
            this.dgvScheduledBatchs.MultiSelect = false;
            this.dgvScheduledBatchs.Name = "dgvScheduledBatchs";
            this.dgvScheduledBatchs.ReadOnly = true;
            this.dgvScheduledBatchs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvScheduledBatchs.RowHeadersVisible = false;
            this.dgvScheduledBatchs.RowTemplate.Height = 33;
            this.dgvScheduledBatchs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduledBatchs.Size = new System.Drawing.Size(786, 148);
            this.dgvScheduledBatchs.TabIndex = 114;
            this.dgvScheduledBatchs.ContextMenuStrip = this.cmsScheduledBatchs;
            this.dgvScheduledBatchs.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvScheduledBatchs_CellContextMenuStripNeeded);
            // 
            // serialDataGridViewTextBoxColumn2
            // 
            this.serialDataGridViewTextBoxColumn2.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn2.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn2.MinimumWidth = 45;
            this.serialDataGridViewTextBoxColumn2.Name = "serialDataGridViewTextBoxColumn2";
            this.serialDataGridViewTextBoxColumn2.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.serialDataGridViewTextBoxColumn2.Width = 45;
            // 
            // scheduleTimeDataGridViewTextBoxColumn
            // 
            this.scheduleTimeDataGridViewTextBoxColumn.DataPropertyName = "Schedule_Time";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scheduleTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.scheduleTimeDataGridViewTextBoxColumn.HeaderText = "توقيت الإرسال";
            this.scheduleTimeDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.scheduleTimeDataGridViewTextBoxColumn.Name = "scheduleTimeDataGridViewTextBoxColumn";
            this.scheduleTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.scheduleTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.scheduleTimeDataGridViewTextBoxColumn.Width = 80;
            // 
            // scheduelNameDataGridViewTextBoxColumn
            // 
            this.scheduelNameDataGridViewTextBoxColumn.DataPropertyName = "Scheduel_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scheduelNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.scheduelNameDataGridViewTextBoxColumn.HeaderText = "عنوان الإرسال المؤقت";
            this.scheduelNameDataGridViewTextBoxColumn.MinimumWidth = 290;
            this.scheduelNameDataGridViewTextBoxColumn.Name = "scheduelNameDataGridViewTextBoxColumn";
            this.scheduelNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.scheduelNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.scheduelNameDataGridViewTextBoxColumn.Width = 290;
            // 
            // originatorNameDataGridViewTextBoxColumn
            // 
            this.originatorNameDataGridViewTextBoxColumn.DataPropertyName = "Originator_Name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.originatorNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.originatorNameDataGridViewTextBoxColumn.HeaderText = "إسم المرسل";
            this.originatorNameDataGridViewTextBoxColumn.MinimumWidth = 110;
            this.originatorNameDataGridViewTextBoxColumn.Name = "originatorNameDataGridViewTextBoxColumn";
            this.originatorNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.originatorNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.originatorNameDataGridViewTextBoxColumn.Width = 110;
            // 
            // msgsCountDataGridViewTextBoxColumn
            // 
            this.msgsCountDataGridViewTextBoxColumn.DataPropertyName = "Msgs_Count";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgsCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.msgsCountDataGridViewTextBoxColumn.HeaderText = "عدد الرسائل";
            this.msgsCountDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgsCountDataGridViewTextBoxColumn.Name = "msgsCountDataGridViewTextBoxColumn";
            this.msgsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgsCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgsCountDataGridViewTextBoxColumn.Width = 95;
            // 
            // partsCountDataGridViewTextBoxColumn
            // 
            this.partsCountDataGridViewTextBoxColumn.DataPropertyName = "Parts_Count";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.partsCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.partsCountDataGridViewTextBoxColumn.HeaderText = "أجزاء";
            this.partsCountDataGridViewTextBoxColumn.MinimumWidth = 75;
            this.partsCountDataGridViewTextBoxColumn.Name = "partsCountDataGridViewTextBoxColumn";
            this.partsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.partsCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.partsCountDataGridViewTextBoxColumn.Width = 75;
            // 
            // Batch_Cost
            // 
            this.Batch_Cost.DataPropertyName = "Batch_Cost";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Batch_Cost.DefaultCellStyle = dataGridViewCellStyle9;
            this.Batch_Cost.HeaderText = "نقاط";
            this.Batch_Cost.MinimumWidth = 70;
            this.Batch_Cost.Name = "Batch_Cost";
            this.Batch_Cost.ReadOnly = true;
            this.Batch_Cost.Width = 70;
            // 
            // batchIdDataGridViewTextBoxColumn1
            // 
            this.batchIdDataGridViewTextBoxColumn1.DataPropertyName = "Batch_Id";
            this.batchIdDataGridViewTextBoxColumn1.HeaderText = "Batch_Id";
            this.batchIdDataGridViewTextBoxColumn1.Name = "batchIdDataGridViewTextBoxColumn1";
            this.batchIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.batchIdDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.batchIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // batchTypeDataGridViewTextBoxColumn
            // 
            this.batchTypeDataGridViewTextBoxColumn.DataPropertyName = "Batch_Type";
            this.batchTypeDataGridViewTextBoxColumn.HeaderText = "Batch_Type";
            this.batchTypeDataGridViewTextBoxColumn.Name = "batchTypeDataGridViewTextBoxColumn";
            this.batchTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.batchTypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.batchTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // createdAtDataGridViewTextBoxColumn
            // 
            this.createdAtDataGridViewTextBoxColumn.DataPropertyName = "Created_At";
            this.createdAtDataGridViewTextBoxColumn.HeaderText = "Created_At";
            this.createdAtDataGridViewTextBoxColumn.Name = "createdAtDataGridViewTextBoxColumn";
            this.createdAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.createdAtDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.createdAtDataGridViewTextBoxColumn.Visible = false;
            // 
            // dgvScheduledMessages
            // 
            this.dgvScheduledMessages.AllowUserToAddRows = false;
            this.dgvScheduledMessages.AllowUserToDeleteRows = false;
            this.dgvScheduledMessages.AllowUserToResizeColumns = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvScheduledMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvScheduledMessages.AutoGenerateColumns = false;
            this.dgvScheduledMessages.BackgroundColor = System.Drawing.Color.White;
            this.dgvScheduledMessages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScheduledMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvScheduledMessages.ColumnHeadersHeight = 40;
            this.dgvScheduledMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScheduledMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.counterDataGridViewTextBoxColumn,
            this.msgScheduledAtDataGridViewTextBoxColumn,
            this.Msg_Body,
            this.msgFromDataGridViewTextBoxColumn1,
            this.msgToDataGridViewTextBoxColumn1,
            this.msgPartsDataGridViewTextBoxColumn2,
            this.msgCostDataGridViewTextBoxColumn2,
            this.msgIdDataGridViewTextBoxColumn1,
            this.Msg_Unicode});
            this.dgvScheduledMessages.DataSource = this.sCHEDULEDMESSAGESBindingSource;
            this.dgvScheduledMessages.Location = new System.Drawing.Point(29, 92);
            this.dgvScheduledMessages.MultiSelect = false;
            this.dgvScheduledMessages.Name = "dgvScheduledMessages";
            this.dgvScheduledMessages.ReadOnly = true;
            this.dgvScheduledMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvScheduledMessages.RowHeadersVisible = false;
            this.dgvScheduledMessages.RowTemplate.Height = 33;
            this.dgvScheduledMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduledMessages.Size = new System.Drawing.Size(786, 146);
            this.dgvScheduledMessages.TabIndex = 115;
            this.dgvScheduledMessages.ContextMenuStrip = this.cmsScheduledMessages;
            this.dgvScheduledMessages.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvScheduledMessages_CellContextMenuStripNeeded);
            // 
            // counterDataGridViewTextBoxColumn
            // 
            this.counterDataGridViewTextBoxColumn.DataPropertyName = "Counter";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.counterDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.counterDataGridViewTextBoxColumn.HeaderText = "م";
            this.counterDataGridViewTextBoxColumn.MinimumWidth = 45;
            this.counterDataGridViewTextBoxColumn.Name = "counterDataGridViewTextBoxColumn";
            this.counterDataGridViewTextBoxColumn.ReadOnly = true;
            this.counterDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.counterDataGridViewTextBoxColumn.Width = 45;
            // 
            // msgScheduledAtDataGridViewTextBoxColumn
            // 
            this.msgScheduledAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Scheduled_At";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgScheduledAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.msgScheduledAtDataGridViewTextBoxColumn.HeaderText = "توقيت الارسال";
            this.msgScheduledAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.msgScheduledAtDataGridViewTextBoxColumn.Name = "msgScheduledAtDataGridViewTextBoxColumn";
            this.msgScheduledAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgScheduledAtDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgScheduledAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // Msg_Body
            // 
            this.Msg_Body.DataPropertyName = "Msg_Body";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Msg_Body.DefaultCellStyle = dataGridViewCellStyle14;
            this.Msg_Body.HeaderText = "نص الرسالة";
            this.Msg_Body.MinimumWidth = 290;
            this.Msg_Body.Name = "Msg_Body";
            this.Msg_Body.ReadOnly = true;
            this.Msg_Body.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Msg_Body.Width = 290;
            // 
            // msgFromDataGridViewTextBoxColumn1
            // 
            this.msgFromDataGridViewTextBoxColumn1.DataPropertyName = "Msg_From";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgFromDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.msgFromDataGridViewTextBoxColumn1.HeaderText = "اسم المرسل";
            this.msgFromDataGridViewTextBoxColumn1.MinimumWidth = 110;
            this.msgFromDataGridViewTextBoxColumn1.Name = "msgFromDataGridViewTextBoxColumn1";
            this.msgFromDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgFromDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgFromDataGridViewTextBoxColumn1.Width = 110;
            // 
            // msgToDataGridViewTextBoxColumn1
            // 
            this.msgToDataGridViewTextBoxColumn1.DataPropertyName = "Msg_To";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgToDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.msgToDataGridViewTextBoxColumn1.HeaderText = "الهاتف";
            this.msgToDataGridViewTextBoxColumn1.MinimumWidth = 95;
            this.msgToDataGridViewTextBoxColumn1.Name = "msgToDataGridViewTextBoxColumn1";
            this.msgToDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgToDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgToDataGridViewTextBoxColumn1.Width = 95;
            // 
            // msgPartsDataGridViewTextBoxColumn2
            // 
            this.msgPartsDataGridViewTextBoxColumn2.DataPropertyName = "Msg_Parts";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgPartsDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.msgPartsDataGridViewTextBoxColumn2.HeaderText = "أجزاء";
            this.msgPartsDataGridViewTextBoxColumn2.MinimumWidth = 70;
            this.msgPartsDataGridViewTextBoxColumn2.Name = "msgPartsDataGridViewTextBoxColumn2";
            this.msgPartsDataGridViewTextBoxColumn2.ReadOnly = true;
            this.msgPartsDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgPartsDataGridViewTextBoxColumn2.Width = 70;
            // 
            // msgCostDataGridViewTextBoxColumn2
            // 
            this.msgCostDataGridViewTextBoxColumn2.DataPropertyName = "Msg_Cost";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgCostDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle18;
            this.msgCostDataGridViewTextBoxColumn2.HeaderText = "نقاط";
            this.msgCostDataGridViewTextBoxColumn2.MinimumWidth = 75;
            this.msgCostDataGridViewTextBoxColumn2.Name = "msgCostDataGridViewTextBoxColumn2";
            this.msgCostDataGridViewTextBoxColumn2.ReadOnly = true;
            this.msgCostDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgCostDataGridViewTextBoxColumn2.Width = 75;
            // 
            // msgIdDataGridViewTextBoxColumn1
            // 
            this.msgIdDataGridViewTextBoxColumn1.DataPropertyName = "Msg_Id";
            this.msgIdDataGridViewTextBoxColumn1.HeaderText = "Msg_Id";
            this.msgIdDataGridViewTextBoxColumn1.Name = "msgIdDataGridViewTextBoxColumn1";
            this.msgIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgIdDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // Msg_Unicode
            // 
            this.Msg_Unicode.DataPropertyName = "Msg_Unicode";
            this.Msg_Unicode.HeaderText = "Msg_Unicode";
            this.Msg_Unicode.Name = "Msg_Unicode";
            this.Msg_Unicode.ReadOnly = true;
            this.Msg_Unicode.Visible = false;
            // 
            // cmsScheduledMessages
            // 
            this.cmsScheduledMessages.ImageScalingSize = new System.Drawing.Size(38, 22);
            this.cmsScheduledMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiScheduledMessages_Update,
            this.tsmiScheduledMessages_Delete,
            this.tsmiScheduledMessages_Resend});
            this.cmsScheduledMessages.Name = "cmsSingleScheduledMessages";
            this.cmsScheduledMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsScheduledMessages.Size = new System.Drawing.Size(187, 88);
            this.cmsScheduledMessages.Opening += new System.ComponentModel.CancelEventHandler(this.cmsScheduledMessages_Opening);
            // 
            // tsmiScheduledMessages_Update
            // 
            this.tsmiScheduledMessages_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Update.Image")));
            this.tsmiScheduledMessages_Update.Name = "tsmiScheduledMessages_Update";
            this.tsmiScheduledMessages_Update.Size = new System.Drawing.Size(186, 28);
            this.tsmiScheduledMessages_Update.Text = "تغيير توقيت الإرسال";
            this.tsmiScheduledMessages_Update.Click += new System.EventHandler(this.tsmiScheduledMessages_Update_Click);
            // 
            // tsmiScheduledMessages_Delete
            // 
            this.tsmiScheduledMessages_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Delete.Image")));
            this.tsmiScheduledMessages_Delete.Name = "tsmiScheduledMessages_Delete";
            this.tsmiScheduledMessages_Delete.Size = new System.Drawing.Size(186, 28);
            this.tsmiScheduledMessages_Delete.Text = "إلغاء الرسالة";
            this.tsmiScheduledMessages_Delete.Click += new System.EventHandler(this.tsmiScheduledMessages_Delete_Click);
            // 
            // tsmiScheduledMessages_Resend
            // 
            this.tsmiScheduledMessages_Resend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Resend.Image")));
            this.tsmiScheduledMessages_Resend.Name = "tsmiScheduledMessages_Resend";
            this.tsmiScheduledMessages_Resend.Size = new System.Drawing.Size(186, 28);
            this.tsmiScheduledMessages_Resend.Text = "إعادة إرسال";
            this.tsmiScheduledMessages_Resend.Click += new System.EventHandler(this.tsmiScheduledMessages_Resend_Click);
            // 
            // cmsScheduledBatchs
            // 
            this.cmsScheduledBatchs.ImageScalingSize = new System.Drawing.Size(38, 22);
            this.cmsScheduledBatchs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiScheduledBatchs_UpdateSchedule,
            this.tsmiScheduledBatchs_DeleteSchedule});
            this.cmsScheduledBatchs.Name = "cmsScheduled";
            this.cmsScheduledBatchs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsScheduledBatchs.Size = new System.Drawing.Size(215, 60);
            this.cmsScheduledBatchs.Opening += new System.ComponentModel.CancelEventHandler(this.cmsScheduledBatchs_Opening);
            // 
            // tsmiScheduledBatchs_UpdateSchedule
            // 
            this.tsmiScheduledBatchs_UpdateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledBatchs_UpdateSchedule.Image")));
            this.tsmiScheduledBatchs_UpdateSchedule.Name = "tsmiScheduledBatchs_UpdateSchedule";
            this.tsmiScheduledBatchs_UpdateSchedule.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledBatchs_UpdateSchedule.Text = "تغيير توقيت الارسال";
            this.tsmiScheduledBatchs_UpdateSchedule.Click += new System.EventHandler(this.tsmiScheduledBatchs_UpdateSchedule_Click);
            // 
            // tsmiScheduledBatchs_DeleteSchedule
            // 
            this.tsmiScheduledBatchs_DeleteSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledBatchs_DeleteSchedule.Image")));
            this.tsmiScheduledBatchs_DeleteSchedule.Name = "tsmiScheduledBatchs_DeleteSchedule";
            this.tsmiScheduledBatchs_DeleteSchedule.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledBatchs_DeleteSchedule.Text = "إلغاء عملية الارسال المؤقت";
            this.tsmiScheduledBatchs_DeleteSchedule.Click += new System.EventHandler(this.tsmiScheduledBatchs_DeleteSchedule_Click);
            // 
            // frmScheduledMessagesManagement_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.dgvScheduledMessages);
            this.Controls.Add(this.dgvScheduledBatchs);
            this.Controls.Add(this.pbScheduledMessages);
            this.Controls.Add(this.lnkLoadScheduledBatchs);
            this.Controls.Add(this.lnkLoadScheduledMessages);
            this.Controls.Add(this.pbScheduledBatchs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduledMessagesManagement_ar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.frmScheduledMessagesManagement_ar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledBatchs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDBATCHSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDMESSAGESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledBatchs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledMessages)).EndInit();
            this.cmsScheduledMessages.ResumeLayout(false);
            this.cmsScheduledBatchs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
