/*
 * Lets the user view, reschedule and delete pending bulk schedules (batches) and single scheduled
 * messages, shown in two grids bound to tables of the hds dataset. Each server operation runs in
 * three steps. A UI handler checks and sets the shared BasicClass._is_system_busy flag, stores its
 * inputs in fields and starts a worker with VoidDelegate.BeginInvoke. The worker calls
 * Server_Class and writes _success and _er. The callback calls EndInvoke and marshals an
 * _UpdateInterface method onto the UI thread, which clears the busy flag, restores the controls
 * and then reports the error or applies the change locally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmScheduledMessagesManagement_en : Form
    {
        #region Parameters And Constructor

        /// <summary>
        /// Key of the row being acted on: the Serial of a batch row or the Counter of a message
        /// row. The click handler sets it, and the worker and the UI update method both look the
        /// row up again by it.
        /// </summary>
        private int _current_serial;
        /// <summary>
        /// New schedule time taken from the dialog, written on the UI thread before the worker
        /// starts and read by both the worker and the UI update method.
        /// </summary>
        private DateTime _new_time;
        /// <summary>
        /// Trimmed schedule name from the batch dialog; it is sent to the server and, on success,
        /// copied into the local row.
        /// </summary>
        private string _new_scheduled_batch_name;

        /// <summary>
        /// Outcome shared between the UI handler, the worker thread and the UI update method; each
        /// update method resets it to true after showing an error, so the next operation starts
        /// clean.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text filled either by the Server_Class calls through their out parameter or by the
        /// catch blocks, and shown by ErrorBox when _success is false.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Guards the initial load so it runs once per form instance, even if Shown fires again.
        /// </summary>
        private bool _load_all = false;

        /// <summary>
        /// Each delegate is kept in a field so its callback can call EndInvoke on the same instance
        /// that BeginInvoke was called on.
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
        /// Only builds the controls; no data is fetched until the form is first shown.
        /// </summary>
        public frmScheduledMessagesManagement_en()
        {
            InitializeComponent();
        }

        #endregion

        #region Load All

        private void frmScheduledMessagesManagement_en_Shown(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the load starts and also in the catch, so a failed first
                // attempt is not retried on a later Shown.
                if (_load_all == true) return; _load_all = true;
                StartLoadAll();
            }
            catch (Exception ex)
            {
                _load_all = true;
                _er = "Exception in frmScheduledMessagesManagement_en.frmScheduledMessagesManagement_en_Shown: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Starts loading both grids in one background call; it does nothing but show a message if
        /// another operation holds the shared busy flag.
        /// </summary>
        private void StartLoadAll()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                // Claims the application-wide busy flag; LoadAll_UpdateInterface releases it on
                // the UI thread once both tables are filled.
                _success = true; BasicClass._is_system_busy = true;

                // Each grid is hidden and unbound while the worker thread refills its table, and a
                // progress picture is shown in its place; LoadAll_UpdateInterface rebinds and
                // shows them again.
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
                // Runs LoadAll on a background thread; LoadAll_Callback is invoked on that thread
                // when it finishes.
                _load_all_delegate.BeginInvoke(_load_all_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.StartLoadAll: " + ex.Message;
                // On a failure before the worker starts, this hands the error to
                // LoadScheduledBatchs_UpdateInterface, which clears the busy flag, re-shows the
                // batch grid and shows _er.
                BasicClass.WriteToLog(_er); LoadScheduledBatchs_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the worker thread: fills the batch table first and then the message table, one
        /// after the other on the same thread.
        /// </summary>
        private void LoadAll()
        {
            try
            {
                LoadScheduledBatchs(); LoadScheduledMessages();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadAll: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        private void LoadAll_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the asynchronous call; this.Invoke then runs the UI update
                // on the form's thread and blocks this callback until that update returns.
                _load_all_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(LoadAll_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadAll_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the UI thread: releases the busy flag, binds both grids to their refreshed
        /// tables and shows _er if the load reported a failure.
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

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadAll_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Scheduled Batchs

        #region Load Scheduled Batchs

        #region Start

        /// <summary>
        /// Reloads only the batch table, with the same busy check, unbinding and background pattern
        /// as the full load.
        /// </summary>
        private void lnkLoadScheduledBatchs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                _success = true; BasicClass._is_system_busy = true;

                lnkLoadScheduledBatchs.Enabled = false;
                pbScheduledBatchs.Visible = true;
                dgvScheduledBatchs.Visible = false;
                dgvScheduledBatchs.DataSource = null;

                _load_scheduled_batchs_delegate = new VoidDelegate(LoadScheduledBatchs);
                _load_scheduled_batchs_callback = new AsyncCallback(LoadScheduledBatchs_Callback);
                _load_scheduled_batchs_delegate.BeginInvoke(_load_scheduled_batchs_callback, null);

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.lnkLoadScheduledBatchs_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er); LoadScheduledBatchs_UpdateInterface();
            }

        }

        #endregion

        #region Load

        /// <summary>
        /// Worker step: Server_Class fills hds.SCHEDULED_BATCHS directly and returns whether it
        /// succeeded, with any error text in _er.
        /// </summary>
        private void LoadScheduledBatchs()
        {
            try
            {
                _success = Server_Class.FillScheduledBatchs(hds.SCHEDULED_BATCHS, out _er);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledBatchs: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        private void LoadScheduledBatchs_Callback(IAsyncResult ar)
        {
            try
            {
                _load_scheduled_batchs_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(LoadScheduledBatchs_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledBatchs_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of the batch load; it is also called directly from the catch blocks, which
        /// is why it must not assume that the worker ran.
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

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledBatchs_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #endregion

        #region ContextMenuStrip

        /// <summary>
        /// Sets the menu to null first, so header cells (row index -1) get no menu. It then selects
        /// the right-clicked row so that the Opening and menu item handlers, which read
        /// SelectedRows[0], act on that row.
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
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.dgvScheduledBatchs_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Cancels the batch menu unless the selected row still exists and has Batch_Type 4 or 6,
        /// the only types the update and delete calls handle. With no row selected, SelectedRows[0]
        /// throws, and the catch also cancels the menu.
        /// </summary>
        private void cmsScheduledBatchs_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Cells[0] is the Serial column, the first column of the batch grid, and its value
                // is the key used by FindBySerial.
                int batch_serial = (int)(dgvScheduledBatchs.SelectedRows[0].Cells[0].Value);

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(batch_serial);

                if (row == null)
                {
                    e.Cancel = true; MyMessageBox.Show("Internal System Error"); return;
                }

                if ((row.Batch_Type != 4) && (row.Batch_Type != 6)) // not multi and not dynamic batch
                {
                    e.Cancel = true; MyMessageBox.Show("Internal System Error"); return;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                _er = "Exception in frmScheduledMessagesManagement_en.cmsScheduledBatchs_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Update Or Delete

        /// <summary>
        /// Opens the batch schedule dialog prefilled from the selected row and, if the user
        /// confirms, sends the new time and name to the server in the background.
        /// </summary>
        private void tsmiScheduledBatchs_UpdateSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                // MultiSelect is off, so this count is 1 when a row is selected and 0 when none
                // is.
                if (dgvScheduledBatchs.SelectedRows.Count != 1) { MyMessageBox.Show("Select record"); return; }

                _current_serial = (int)dgvScheduledBatchs.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);

                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6))) { MyMessageBox.Show("Internal error"); return; }

                frmScheduleForBatch_en ScheduleForBatch = new frmScheduleForBatch_en();

                ScheduleForBatch.OpendeForUpdate = true;

                // The dialog is filled from the current row. A time of 09:45:30 gives hour 9 and
                // minute 45, and the seconds are not carried into the dialog.
                ScheduleForBatch.txtScheduleName.Text = row.Scheduel_Name;
                ScheduleForBatch.dtpScheduleDate.Value = row.Schedule_Time.Date;
                ScheduleForBatch.nudHour.Value = row.Schedule_Time.Hour;
                ScheduleForBatch.nudMinute.Value = row.Schedule_Time.Minute;

                DialogResult result = ScheduleForBatch.ShowDialog();

                if (result != DialogResult.OK) return;

                // The new time comes from the dialog's schedule_time property, not from reading
                // its date and time controls here.
                _new_time = ScheduleForBatch.schedule_time;

                _new_scheduled_batch_name = ScheduleForBatch.txtScheduleName.Text.Trim();

                _success = true; BasicClass._is_system_busy = true;

                // Unlike a reload, update and delete leave the grid bound and visible and only
                // show the progress picture.
                pbScheduledBatchs.Visible = true;

                _update_scheduled_batch_delegate = new VoidDelegate(UpdateScheduledBatch);
                _update_scheduled_batch_callback = new AsyncCallback(UpdateScheduledBatch_Callback);
                _update_scheduled_batch_delegate.BeginInvoke(_update_scheduled_batch_callback, null);

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.tsmiScheduledBatchs_UpdateSchedule_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateScheduledBatch_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step: finds the row again by _current_serial and calls the server method that
        /// matches its type, 4 to the MultiScheduled call and 6 to the DynamicScheduled call. On
        /// success the local database is updated with the new time.
        /// </summary>
        private void UpdateScheduledBatch()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);

                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_en.UpdateScheduledBatch: ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))";
                    BasicClass.WriteToLog(_er); return;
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
                    // The local database step receives only the batch id and new time, not the new
                    // name.
                    BasicClass.UpdateScheduledBatch_For_Local_Database(row.Batch_Id, _new_time);
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledBatch: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateScheduledBatch_Callback(IAsyncResult ar)
        {
            try
            {
                _update_scheduled_batch_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(UpdateScheduledBatch_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledBatch_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// On success, copies the new time and name into the dataset row on the UI thread.
        /// AcceptChanges then marks the row Unchanged, so the table holds no pending edits.
        /// </summary>
        private void UpdateScheduledBatch_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er); _success = true; return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);

                // The row can be gone if the table was reloaded meanwhile; in that case the grid
                // is simply left as it is.
                if (row == null) return;

                row.Schedule_Time = _new_time;

                row.Scheduel_Name = _new_scheduled_batch_name;

                hds.SCHEDULED_BATCHS.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledBatch_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Confirms and then deletes the whole selected bulk schedule on the server in the
        /// background; only types 4 and 6 are accepted.
        /// </summary>
        private void tsmiScheduledBatchs_DeleteSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                if (dgvScheduledBatchs.SelectedRows.Count != 1) { MyMessageBox.Show("Select record"); return; }


                _current_serial = (int)dgvScheduledBatchs.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);

                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6))) { MyMessageBox.Show("Internal error"); return; }

                // Button2 makes No the default button, so pressing Enter does not confirm the
                // deletion.
                DialogResult result = MyMessageBox.Show("you are about to delete entire scheduled bulk, do you want to continue?", "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes) return;

                _success = true; BasicClass._is_system_busy = true;

                pbScheduledBatchs.Visible = true;

                _delete_scheduled_batch_delegate = new VoidDelegate(DeleteScheduledBatch);
                _delete_scheduled_batch_callback = new AsyncCallback(DeleteScheduledBatch_Callback);
                _delete_scheduled_batch_delegate.BeginInvoke(_delete_scheduled_batch_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.tsmiScheduledBatchs_DeleteSchedule_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                DeleteScheduledBatch_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step: picks the delete call by Batch_Type, 4 to MultiScheduled_Delete_Batch and 6
        /// to DynamicScheduled_Delete_Batch, and removes the batch from the local database only
        /// when the server reports success.
        /// </summary>
        private void DeleteScheduledBatch()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);

                if ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_en.DeleteScheduledBatch: ((row == null) || ((row.Batch_Type != 4) && (row.Batch_Type != 6)))";
                    BasicClass.WriteToLog(_er); return;
                }

                if (row.Batch_Type == 4)
                {
                    _success = Server_Class.MultiScheduled_Delete_Batch(row.Batch_Id, out _er);
                }
                else
                {
                    _success = Server_Class.DynamicScheduled_Delete_Batch(row.Batch_Id, out _er);
                }

                if (_success)
                {
                    BasicClass.DeleteScheduledBatch_For_Local_Database(row.Batch_Id);
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledBatch: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void DeleteScheduledBatch_Callback(IAsyncResult ar)
        {
            try
            {
                _delete_scheduled_batch_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(DeleteScheduledBatch_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledBatch_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        private void DeleteScheduledBatch_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledBatchs.Visible = false;

                // The main form's balance is refreshed before the success check, so it runs
                // whether or not the deletion succeeded.
                BasicClass._frmMain_en.ShowCurrentBalance();

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er); _success = true; return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = hds.SCHEDULED_BATCHS.FindBySerial(_current_serial);
                if (row == null) return;

                // Delete followed by AcceptChanges removes the row from the table outright, so the
                // bound grid drops it at once.
                row.Delete();

                hds.SCHEDULED_BATCHS.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledBatch_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #endregion

        #region Scheduled Messages

        #region Load Scheduled Messages

        #region Start

        /// <summary>
        /// Reloads only the single-message table, using the same busy check, unbinding and
        /// background pattern as the batch reload.
        /// </summary>
        private void lnkLoadScheduledMessages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                _success = true; BasicClass._is_system_busy = true;

                lnkLoadScheduledMessages.Enabled = false;
                pbScheduledMessages.Visible = true;
                dgvScheduledMessages.Visible = false;
                dgvScheduledMessages.DataSource = null;

                _load_scheduled_messages_delegate = new VoidDelegate(LoadScheduledMessages);
                _load_scheduled_messages_callback = new AsyncCallback(LoadScheduledMessages_Callback);
                _load_scheduled_messages_delegate.BeginInvoke(_load_scheduled_messages_callback, null);

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.lnkLoadScheduledMessages_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er); LoadScheduledMessages_UpdateInterface();
            }

        }

        #endregion

        #region Load

        /// <summary>
        /// Worker step: pages through the server's single scheduled messages, using the largest
        /// msg_trans_id seen so far as the cursor. It collects distinct messages in a temporary
        /// table, then rebuilds SCHEDULED_MESSAGES sorted by schedule time, numbering rows from 1.
        /// </summary>
        private void LoadScheduledMessages()
        {
            try
            {
                long last_msg_id = 0;

                // The table is emptied before fetching, so if both fetch attempts fail it stays
                // empty rather than showing stale rows.
                hds.SCHEDULED_MESSAGES.Clear(); hds.SCHEDULED_MESSAGES.AcceptChanges();

                HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable _list = null;
                HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable _temp_list = new HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable();

                while (true)
                {
                    // Get (10) Messages PER Session ---------------------------------------------------------

                    _list = Server_Class.GetSingleScheduledMessages(last_msg_id, out _er);

                    // ---------------------------------------------------------------------------------------

                    if (_list == null)
                    {
                        // Try To Get (10) Messages Again -----------------------------------------------------

                        _list = Server_Class.GetSingleScheduledMessages(last_msg_id, out _er);

                        // ------------------------------------------------------------------------------------

                        if (_list == null) { _success = false; return; }
                    }

                    // Paging ends on an empty page or on a page shorter than 10. For 25 messages
                    // the pages hold 10, 10 and 5, and the short third page stops the loop. For
                    // exactly 20, a third call returns 0 rows and the loop stops here.
                    if (_list.Count < 1) break;

                    for (int i = 0; i < _list.Count; i++)
                    {
                        // last_msg_id only grows, so the next request asks for messages after the
                        // highest id already received, whatever order the page is in.
                        if (_list[i].msg_trans_id > last_msg_id) last_msg_id = _list[i].msg_trans_id;

                        // A message already collected, for example one repeated across pages, is
                        // skipped so each msg_trans_id appears once.
                        if (_temp_list.FindBymsg_trans_id(_list[i].msg_trans_id) != null) { continue; }

                        HDS_ScheduledMessagesManagement.TempSingleScheduledRow row = _temp_list.NewTempSingleScheduledRow();

                        row.msg_trans_id = _list[i].msg_trans_id;
                        row.msg_to = _list[i].msg_to;
                        row.msg_is_unicode = _list[i].msg_is_unicode;
                        row.msg_concat = _list[i].msg_concat;
                        row.msg_cost = _list[i].msg_cost;
                        row.msg_scheduled_time = _list[i].msg_scheduled_time;
                        row.msg_from = _list[i].msg_from;
                        row.msg_body = _list[i].msg_body;

                        _temp_list.AddTempSingleScheduledRow(row);
                    }

                    if (_list.Count < 10) break;
                }

                // With no messages this still counts as success, and the grid shows an empty
                // table.
                if (_temp_list.Count < 1) { _success = true; return; }

                // Rows are sorted by schedule time and then by id, so messages with the same time
                // keep a stable order.
                HDS_ScheduledMessagesManagement.TempSingleScheduledRow[] rows = (HDS_ScheduledMessagesManagement.TempSingleScheduledRow[])_temp_list.Select("", "msg_scheduled_time, msg_trans_id");

                for (int i = 0; i < rows.Length; i++)
                {
                    HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.NewSCHEDULED_MESSAGESRow();

                    // Counter is the 1-based position in that sorted order. It is shown in the
                    // Serial column and is the key that FindByCounter uses in the update, delete
                    // and resend handlers.
                    row.Counter = i + 1;
                    // The id and the recipient are stored as text; later handlers check the id's
                    // length and parse it back to a long.
                    row.Msg_Id = rows[i].msg_trans_id.ToString();
                    row.Msg_From = rows[i].msg_from;
                    row.Msg_To = rows[i].msg_to.ToString();
                    row.Msg_Body = rows[i].msg_body;
                    row.Msg_Unicode = rows[i].msg_is_unicode;
                    row.Msg_Cost = rows[i].msg_cost;
                    row.Msg_Scheduled_At = rows[i].msg_scheduled_time;
                    row.Msg_Parts = rows[i].msg_concat;

                    hds.SCHEDULED_MESSAGES.AddSCHEDULED_MESSAGESRow(row);
                }

                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledMessages: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void LoadScheduledMessages_Callback(IAsyncResult ar)
        {
            try
            {
                _load_scheduled_messages_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(LoadScheduledMessages_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledMessages_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// UI-thread end of the message load: releases the busy flag, rebinds and shows the message
        /// grid, then shows _er if the load failed.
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

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.LoadScheduledBatchs_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #endregion

        #region ContextMenuStrip

        /// <summary>
        /// Same pattern as the batch grid: no menu on header cells, and the right-clicked row is
        /// selected so that later handlers read it from SelectedRows[0].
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
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.dgvScheduledMessages_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Cancels the message menu when the selected Counter has no row or the row's id is shorter
        /// than 19 characters; an exception, such as having no selected row, also cancels it.
        /// </summary>
        private void cmsScheduledMessages_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int batch_serial = (int)(dgvScheduledMessages.SelectedRows[0].Cells[0].Value);

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(batch_serial);

                if (row == null)
                {
                    e.Cancel = true; MyMessageBox.Show("Error with Message"); return;
                }

                if (row.Msg_Id.Length < 19)
                {
                    e.Cancel = true; MyMessageBox.Show("Error with Message"); return;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                _er = "Exception in frmScheduledMessagesManagement_en.cmsScheduledMessages_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Update Or Delete

        /// <summary>
        /// Opens the message schedule dialog prefilled with the row's date, hour and minute and, if
        /// the user confirms, sends the new time to the server in the background.
        /// </summary>
        private void tsmiScheduledMessages_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1) { MyMessageBox.Show("Select record"); return; }

                _current_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);

                if ((row == null) || (row.Msg_Id.Length < 19)) { MyMessageBox.Show("Error with Message"); return; }

                frmScheduleForMessag_en ScheduleForMessage = new frmScheduleForMessag_en();

                ScheduleForMessage.dtpScheduleDate.Value = row.Msg_Scheduled_At.Date;
                ScheduleForMessage.nudHour.Value = row.Msg_Scheduled_At.Hour;
                ScheduleForMessage.nudMinute.Value = row.Msg_Scheduled_At.Minute;

                DialogResult result = ScheduleForMessage.ShowDialog();

                if (result != DialogResult.OK) return;

                _new_time = ScheduleForMessage.schedule_time;

                _success = true; BasicClass._is_system_busy = true;

                pbScheduledMessages.Visible = true;

                _update_scheduled_message_delegate = new VoidDelegate(UpdateScheduledMessage);
                _update_scheduled_message_callback = new AsyncCallback(UpdateScheduledMessage_Callback);
                _update_scheduled_message_delegate.BeginInvoke(_update_scheduled_message_callback, null);

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.tsmiScheduledMessages_Update_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                UpdateScheduledMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step: finds the row by Counter, checks the id length, parses it to a long for
        /// SingleScheduled_Update and, on success, updates the local database under the id's text
        /// form.
        /// </summary>
        private void UpdateScheduledMessage()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);

                if ((row == null) || (row.Msg_Id.Length < 19))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_en.UpdateScheduledMessage: ((row == null) || (row.Msg_Id.Length < 19))";
                    BasicClass.WriteToLog(_er); return;
                }

                // long.Parse throws on non-numeric text, and the catch below turns that into a
                // failed result.
                long msg_id = long.Parse(row.Msg_Id);

                _success = Server_Class.SingleScheduled_Update(msg_id, _new_time, out _er);

                if (_success)
                {
                    BasicClass.UpdateSingleScheduledMessage_For_Local_Database(row.Msg_Id, _new_time);
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void UpdateScheduledMessage_Callback(IAsyncResult ar)
        {
            try
            {
                _update_scheduled_message_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(UpdateScheduledMessage_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// On success, writes the new time into the dataset row and accepts the change. The row
        /// keeps its Counter and place in the grid; it is not re-sorted until the next reload.
        /// </summary>
        private void UpdateScheduledMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledMessages.Visible = false;

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er); _success = true; return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);

                if (row == null) return;

                row.Msg_Scheduled_At = _new_time;

                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.UpdateScheduledMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Checks the selected message, asks for confirmation and deletes it on the server in the
        /// background.
        /// </summary>
        private void tsmiScheduledMessages_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1) { MyMessageBox.Show("Select record"); return; }

                _current_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);

                if (row.Msg_Id.Length < 19) { MyMessageBox.Show("Error with Message"); return; }

                long temp_id = 0;

                // Parsing here checks that the id is numeric before the user is asked to confirm;
                // a failure shows the error and stops.
                try { temp_id = long.Parse(row.Msg_Id); }
                catch { MyMessageBox.Show("Error with Message"); return; }

                DialogResult result = MyMessageBox.Show("You are about to delete scheduled message, do you want to continue?", "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes) return;

                _success = true; BasicClass._is_system_busy = true;

                pbScheduledMessages.Visible = true;

                _delete_scheduled_message_delegate = new VoidDelegate(DeleteScheduledMessage);
                _delete_scheduled_message_callback = new AsyncCallback(DeleteScheduledMessage_Callback);
                _delete_scheduled_message_delegate.BeginInvoke(_delete_scheduled_message_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.tsmiScheduledMessages_Delete_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                DeleteScheduledMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker step: re-reads the row by Counter, deletes it on the server by its numeric id
        /// and, on success, removes it from the local database by its text id.
        /// </summary>
        private void DeleteScheduledMessage()
        {
            try
            {
                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);

                if ((row == null) || (row.Msg_Id.Length < 19))
                {
                    _success = false;
                    _er = "Error in frmScheduledMessagesManagement_en.DeleteScheduledMessage: ((row == null) || (row.Msg_Id.Length < 19))";
                    BasicClass.WriteToLog(_er); return;
                }

                long msg_id = long.Parse(row.Msg_Id);

                _success = Server_Class.SingleScheduled_Delete(msg_id, out _er);

                if (_success)
                {
                    BasicClass.DeleteSingleScheduledMessage_For_Local_Database(row.Msg_Id);
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void DeleteScheduledMessage_Callback(IAsyncResult ar)
        {
            try
            {
                _delete_scheduled_message_delegate.EndInvoke(ar); MethodInvoker method = new MethodInvoker(DeleteScheduledMessage_UpdateInterface); this.Invoke(method);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        private void DeleteScheduledMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;

                pbScheduledMessages.Visible = false;

                // As with batch deletion, the main form's balance is refreshed whether or not the
                // deletion succeeded.
                BasicClass._frmMain_en.ShowCurrentBalance();

                if (_success == false)
                {
                    ErrorBox.Show("Error", _er); _success = true; return;
                }

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(_current_serial);
                if (row == null) return;

                // Removing the row does not renumber the others, so Counter values can have gaps
                // until the next reload.
                row.Delete();

                hds.SCHEDULED_MESSAGES.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.DeleteScheduledMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs entirely on the UI thread without taking the busy flag: switches the main form to
        /// sub-form 1 and passes the selected row to the normal-messages form's ResendMessage.
        /// </summary>
        private void tsmiScheduledMessages_Resend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait."); return;
                }

                if (dgvScheduledMessages.SelectedRows.Count != 1) { MyMessageBox.Show("Select record"); return; }

                // A local variable is used here, so _current_serial, which may belong to an
                // operation still running, is left unchanged.
                int current_serial = (int)dgvScheduledMessages.SelectedRows[0].Cells[0].Value;

                HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row = hds.SCHEDULED_MESSAGES.FindByCounter(current_serial);

                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.ResendMessage(row);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmScheduledMessagesManagement_en.tsmiScheduledMessages_Resend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er); MyMessageBox.Show(_er);
            }
        }

        #endregion
        #endregion

    }
}
