/*
 * Builds and sends one personalised text message per row of the Dynamic_Sending table by filling
 * bracketed field tokens in a typed template with that row's own columns. Rows come from a search
 * result, one or more groups, or an imported spreadsheet. Each load clears the table, rebuilds the
 * context menu of tokens and shows grid columns 6 onward to match. Editing the template refreshes
 * a live sample built from the first row and disables both send buttons, so Prepare has to run
 * again before a direct or scheduled send. Long work runs through a delegate's BeginInvoke while
 * BasicClass._is_system_busy is set, and each callback uses Invoke to return to the UI thread,
 * restore the controls and report _success and _er.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmDynamicMessages_ar : Form
    {
        /// <summary>
        /// Outcome of the last background step. Worker methods write it and the UI-thread finish
        /// methods read it, show _er when it is false and then set it back to true, so one failure
        /// is reported only once. Load and import starters set it to true before they begin.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Text of the last error, written by worker code, callbacks and UI handlers alike; service
        /// calls fill it through their out parameter, and the load and import workers set it to
        /// "OK" when they succeed.
        /// </summary>
        private string _er = "";

        /// <summary>
        /// Parallel result arrays handed over by UpdateMessagesAsSent and read on the UI thread by
        /// UpdateFromRunningThread_Dynamic. Entry i of every array describes the same message, so
        /// all four must be at least as long as _Numbers_Arr.
        /// </summary>
        private int[] _Serials_Arr;
        private long[] _Numbers_Arr;
        /// <summary>
        /// Per-message id or status code: values up to 12 are treated as a status to display,
        /// larger values as a sent message.
        /// </summary>
        private long[] _Msg_ids_arr;
        /// <summary>
        /// Per-message cost, stored in the row's msg_cost text with one decimal.
        /// </summary>
        private float[] _Msg_costs_arr;

        #region Constructor
        public frmDynamicMessages_ar()
        {
            InitializeComponent();
        }
        #endregion

        #region >> _load_groups_delegate
        /// <summary>
        /// Each background operation keeps the delegate it started so that its callback can call
        /// EndInvoke on that same instance. These two belong to the group load started by
        /// StartLoadGroups.
        /// </summary>
        FillNumbersInCurrentGroupDelegate _load_groups_delegate = null;
        AsyncCallback _load_groups_call_back = null;
        #endregion

        #region >> _import_dynamic_delegate
        /// <summary>
        /// Delegate and callback for the spreadsheet import started by btnImportDynamicData_Click;
        /// same EndInvoke pattern as the group load.
        /// </summary>
        ImporDynamicDataDelegate _import_dynamic_delegate = null;
        AsyncCallback _import_dynamic_call_back = null;
        #endregion

        #region >> _submit_test_delegate
        /// <summary>
        /// Delegate and callback for the single test message started by btnSubmitTestDynamic_Click.
        /// </summary>
        SingleDirectMessageDelegate _submit_test_delegate = null;
        AsyncCallback _submit_test_callback = null;
        #endregion

        #region >> _dynamic_direct_delegate
        /// <summary>
        /// Delegate for the direct send; its AsyncCallback is kept in the shared _callback field
        /// below.
        /// </summary>
        DynamicDirectDelegate _dynamic_direct_delegate = null;
        #endregion

        #region >> _dynamic_scheduled_delegate
        /// <summary>
        /// Delegate for the scheduled send. It shares _callback with the direct send; both start
        /// only when the busy flag is clear, and each sets it before starting.
        /// </summary>
        DynamicScheduledDelegate _dynamic_scheduled_delegate = null;
        #endregion
        /// <summary>
        /// Callback of whichever send was started last, direct or scheduled.
        /// </summary>
        AsyncCallback _callback = null;
        /// <summary>
        /// Container the designer fills with the image lists, tooltip, binding sources and context
        /// menu; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Form Events
        #region >> frmDynamicMessages_ar_Load
        /// <summary>
        /// Fills the sender list and picks the default sender. With no senders the combo stays
        /// empty, and the test, direct and scheduled sends then stop at their sender check.
        /// </summary>
        private void frmDynamicMessages_ar_Load(object sender, EventArgs e)
        {
            // Loads the originators into hds.ORIGINATORS, which the combo reads through
            // oRIGINATORSBindingSource with Originator_Name shown and Originator_Id as the value.
            BasicClass.FillSenderTable(hds.ORIGINATORS);
            if (hds.ORIGINATORS.Count > 0)
                cmbSenderForDynamicMessages.SelectedIndex = 0;
            // With a single sender it is already selected, so the configured default name is
            // searched only when there are two or more; the first exact name match wins and its id
            // becomes the SelectedValue.
            if (hds.ORIGINATORS.Count > 1 && ConfigClass.DefaulOriginator != "")
            {
                for (int i = 0; i < hds.ORIGINATORS.Count; i++)
                {
                    if (hds.ORIGINATORS[i].Originator_Name == ConfigClass.DefaulOriginator)
                    {
                        cmbSenderForDynamicMessages.SelectedValue = hds.ORIGINATORS[i].Originator_Id;
                        break;
                    }
                }
            }
        }
        #endregion

        #region >> UpdateMessagesAsSent
        /// <summary>
        /// Entry point for per-message results: stores the four parallel arrays in fields and runs
        /// UpdateFromRunningThread_Dynamic on the UI thread. Invoke blocks the calling thread until
        /// that update has finished, so the fields are not replaced by the same caller's next batch
        /// while the table is still being updated. Any failure is only logged, never shown.
        /// </summary>
        internal void UpdateMessagesAsSent(int[] serilas_arr, long[] numbers_arr, long[] msg_ids_arr, float[] msg_costs_arr)
        {
            try
            {
                _Serials_Arr = serilas_arr;
                _Numbers_Arr = numbers_arr;
                _Msg_ids_arr = msg_ids_arr;
                _Msg_costs_arr = msg_costs_arr;
                MethodInvoker m = new MethodInvoker(UpdateFromRunningThread_Dynamic);
                // Synchronous hop to the UI thread; the table and labels it touches are bound to
                // controls and must be changed there.
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                BasicClass.WriteToLog("Exception in frmDynamicMessages_ar.UpdateMessagesAsSent: " + ex.Message);
            }
        }
        #endregion

        #region > txtMsgBody_TextChanged
        /// <summary>
        /// Any template change clears the preview and rebuilds it. Other methods call this with
        /// null arguments as a plain refresh after the table, the rows or the language change.
        /// </summary>
        private void txtMsgBody_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtDynamicBodySamble.Text = "";
                ShowMessageSample();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.txtMsgBody_TextChanged: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region >> txtMsgBody_Enter
        /// <summary>
        /// Clears the grey hint text the first time the box gets focus, then matches the keyboard
        /// layout to the chosen message language.
        /// </summary>
        private void txtMsgBody_Enter(object sender, EventArgs e)
        {
            try
            {
                // The literal must match the designer's initial Text exactly; otherwise the hint
                // stays in the box and is treated as real message text.
                if (txtMsgBody.Text == "ملاحظة: هيكل الرسالة يتكون من مقاطع ثابتة وأخرى ديناميكة لإدراج النص الديناميكي من الحقول إضغط بزر الفأرة الأيمن")
                {
                    txtMsgBody.Text = "";
                    txtMsgBody.ForeColor = Color.Black;
                }

                if (rdoArabic.Checked)
                {
                    // When Arabic is chosen but the active layout is named "US", SendKeys sends
                    // Shift+Alt, the default Windows shortcut for switching input language;
                    // English mode does the reverse. Only the "US" layout name is recognised, so
                    // every other layout counts as non-US. Any failure is ignored by the empty
                    // catch.
                    if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
                    {
                        SendKeys.Send("+(%)");
                    }
                }
                else
                {
                    if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
                    {
                        SendKeys.Send("+(%)");
                    }
                }
            }
            catch { }
        }
        #endregion
        #endregion

        #region > LoadFromSearch
        /// <summary>
        /// Replaces the table with the phones from a search result and exposes three fields as
        /// tokens: name, note and group, in grid columns 6, 7 and 8. It refuses to run while
        /// another operation holds the busy flag.
        /// </summary>
        internal void LoadFromSearch(HDS_Search.PhonesInCurrentSearchRow[] rows)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Clear followed by AcceptChanges leaves no pending deleted rows, so Count, Select
                // and FindBySerial all see an empty table.
                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                // The menu is rebuilt to match the columns shown. GenerateDynamicBody and
                // ShowMessageSample map menu item c to data column c + 6, so the order of the Add
                // calls must follow the column order.
                cmsDynamicFeilds.Items.Clear();


                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "الإسم";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "ملاحظات";
                dgvDynamicMessages.Columns[8].Visible = true;
                dgvDynamicMessages.Columns[8].HeaderText = "المجموعة";
                cmsDynamicFeilds.Items.Add("الإسم");
                cmsDynamicFeilds.Items.Add("ملاحظات");
                cmsDynamicFeilds.Items.Add("المجموعة");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[2].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                // Columns 9 through 31 carry no search data, so they are hidden.
                for (int i = 9; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                // Serials start at 1 and rise by one per row in input order; they are the key that
                // FindBySerial uses for result updates and deletes.
                int count = 1;
                HDS_DynamicMessages.Dynamic_SendingRow new_dynamic_row = null;
                for (int i = 0; i < rows.Length; i++)
                {
                    new_dynamic_row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    new_dynamic_row.Serial = count;
                    new_dynamic_row.Phone = rows[i].Mobile_Number.ToString();
                    new_dynamic_row.Sent = false;
                    // This marker body, 0 parts and cost "0.0" mark a row as not yet prepared;
                    // Prepare or a send later writes the generated text.
                    new_dynamic_row.msg_body = "XXXXXXXXXXXXX";
                    new_dynamic_row.msg_parts = 0;
                    new_dynamic_row.msg_cost = "0.0";
                    new_dynamic_row[6] = rows[i].Person_Name;
                    new_dynamic_row[7] = rows[i].Person_Note;
                    new_dynamic_row[8] = rows[i].Group_Name;
                    hds.Dynamic_Sending.AddDynamic_SendingRow(new_dynamic_row);
                    count++;
                }
                // Commits the new rows so they count as unchanged rows before the grid and
                // counters read them.
                hds.Dynamic_Sending.AcceptChanges();

                // Refreshes the preview against the new first row and then the total, sent and
                // remaining counters.
                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.LoadFromSearch: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region > LoadFromSingleGroup
        /// <summary>
        /// Same as LoadFromSearch for one group, with two tokens (name and note). If the group has
        /// a live template it is applied first, which replaces the body, the language and possibly
        /// the sender.
        /// </summary>
        internal void LoadFromSingleGroup(HDS_Groups.GROUPS_DATARow group_row, HDS_SingleGroup.PhonesInCurrentGroupRow[] rows)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // A Template_Id of 0 or less means no template. Lookup errors are swallowed, so a
                // missing template never stops the phones from loading.
                if (group_row.Template_Id > 0)
                {
                    try
                    {
                        BasicDataSet.TEMPLATES_DATARow trow = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(group_row.Template_Id);
                        if (trow != null && !trow.Template_Is_Deleted)
                        {
                            LoadTemplate(trow);
                        }
                    }
                    catch { }
                }

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                cmsDynamicFeilds.Items.Clear();


                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "الإسم";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "ملاحظات";
                cmsDynamicFeilds.Items.Add("الإسم");
                cmsDynamicFeilds.Items.Add("ملاحظات");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                // Only name and note are filled here, so columns 8 through 31 are hidden.
                for (int i = 8; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                int count = 1;
                HDS_DynamicMessages.Dynamic_SendingRow new_dynamic_row = null;
                for (int i = 0; i < rows.Length; i++)
                {
                    new_dynamic_row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    new_dynamic_row.Serial = count;
                    new_dynamic_row.Phone = rows[i].Mobile_Number.ToString();
                    new_dynamic_row.Sent = false;
                    new_dynamic_row.msg_body = "XXXXXXXXXXXXX";
                    new_dynamic_row.msg_parts = 0;
                    new_dynamic_row.msg_cost = "0.0";
                    new_dynamic_row[6] = rows[i].Person_Name;
                    new_dynamic_row[7] = rows[i].Person_Note;
                    hds.Dynamic_Sending.AddDynamic_SendingRow(new_dynamic_row);
                    count++;
                }
                hds.Dynamic_Sending.AcceptChanges();

                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.LoadFromSingleGroup: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > StartLoadGroups
        /// <summary>
        /// Loads several groups in the background. It shows name and note tokens, applies the
        /// template only when exactly one group was passed, then hides the grid, sets the busy flag
        /// and starts LoadGroups; LoadGroups_UpdateInterface undoes those steps on the UI thread.
        /// </summary>
        internal void StartLoadGroups(ArrayList arl)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                cmsDynamicFeilds.Items.Clear();

                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "الإسم";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "ملاحظات";
                cmsDynamicFeilds.Items.Add("الإسم");
                cmsDynamicFeilds.Items.Add("ملاحظات");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                for (int i = 8; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                // With several groups there is no single template to choose, so the body is left
                // as typed.
                if (arl.Count == 1)
                {
                    BasicDataSet.GROUPS_DATARow group_row = (BasicDataSet.GROUPS_DATARow)arl[0];
                    if (group_row.Template_Id > 0)
                    {
                        try
                        {
                            BasicDataSet.TEMPLATES_DATARow trow = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(group_row.Template_Id);
                            if (trow != null && !trow.Template_Is_Deleted)
                            {
                                LoadTemplate(trow);
                            }
                        }
                        catch { }
                    }
                }

                // From here until LoadGroups_UpdateInterface the busy flag blocks imports, loads,
                // prepares and sends.
                BasicClass._is_system_busy = true;
                _success = true;
                // The grid is detached and hidden before rows are added from the worker thread, so
                // it does not react to table changes made off the UI thread.
                dgvDynamicMessages.Visible = false;
                dgvDynamicMessages.DataSource = null;

                btnImportDynamicData.Enabled = false;
                pbImporDynamicTable.Visible = true;

                _load_groups_delegate = new FillNumbersInCurrentGroupDelegate(LoadGroups);
                _load_groups_call_back = new AsyncCallback(LoadGroups_Callback);
                // The ArrayList must hold BasicDataSet.GROUPS_DATARow items; the worker casts each
                // element to that type.
                _load_groups_delegate.BeginInvoke(arl, _load_groups_call_back, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.StartLoadGroups: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Runs on the worker thread. Fetches each group's mobiles and appends one row per mobile,
        /// numbering serials across all groups: groups of 3 and 2 numbers give serials 1 to 3 and
        /// then 4 to 5. A phone that belongs to two groups yields two rows.
        /// </summary>
        private void LoadGroups(ArrayList arl)
        {
            try
            {
                int count = 1;
                BasicDataSet.GROUPS_DATARow group_row;
                HDS_DynamicMessages.Dynamic_SendingRow new_dynamic_row = null;
                HDS_General.ONLINE_MOBILESDataTable table;
                for (int i = 0; i < arl.Count; i++)
                {
                    group_row = (BasicDataSet.GROUPS_DATARow)arl[i];
                    // A null table ends the whole load with _success false and _er as filled by
                    // Get_Mobiles_In_Group; rows already added from earlier groups stay in the
                    // table.
                    table = BasicClass.Get_Mobiles_In_Group(group_row.Group_Id, out _er);
                    if (table == null)
                    {
                        _success = false;
                        return;
                    }
                    foreach (HDS_General.ONLINE_MOBILESRow prow in table)
                    {
                        new_dynamic_row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                        new_dynamic_row.Serial = count;
                        new_dynamic_row.Phone = prow.Mobile_Number.ToString();
                        new_dynamic_row.Sent = false;
                        new_dynamic_row.msg_body = "XXXXXXXXXXXXX";
                        new_dynamic_row.msg_parts = 0;
                        new_dynamic_row.msg_cost = "0.0";
                        new_dynamic_row[6] = prow.Person_Name;
                        new_dynamic_row[7] = prow.Person_Note;
                        hds.Dynamic_Sending.AddDynamic_SendingRow(new_dynamic_row);
                        count++;
                    }
                }
                // Reached only when every group was fetched; commits all rows and reports success.
                hds.Dynamic_Sending.AcceptChanges();
                _success = true;
                _er = "OK";
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.LoadGroups: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when LoadGroups returns. EndInvoke completes the call and
        /// rethrows any exception it raised; Invoke then moves the interface work to the UI thread.
        /// If either fails, the error is only logged and the busy flag is not cleared here.
        /// </summary>
        private void LoadGroups_Callback(IAsyncResult ar)
        {
            try
            {
                _load_groups_delegate.EndInvoke(ar);
                MethodInvoker m = new MethodInvoker(LoadGroups_UpdateInterface);
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.LoadGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// UI-thread finish for the group load: clears the busy flag, rebinds the grid to the
        /// table, refreshes preview and counters, then reports a failure once and resets _success.
        /// </summary>
        private void LoadGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbImporDynamicTable.Visible = false;
                btnImportDynamicData.Enabled = true;
                // Binds straight to hds.Dynamic_Sending rather than to the designer's
                // dynamicSendingBindingSource.
                dgvDynamicMessages.DataSource = hds.Dynamic_Sending;
                dgvDynamicMessages.Visible = true;

                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.LoadGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region ImportDynamicData
        #region > btnImportDynamicData_Click
        /// <summary>
        /// Opens the spreadsheet import dialog and, when it returns OK, copies its column layout
        /// and starts ImportDynamicData in the background. Cancelling leaves the table untouched.
        /// </summary>
        private void btnImportDynamicData_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                frmImportDynamicDataFromExcel_ar fmImport = new frmImportDynamicDataFromExcel_ar();
                DialogResult res = fmImport.ShowDialog();
                if (res != DialogResult.OK) return;

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                cmsDynamicFeilds.Items.Clear();
                // The dialog grid's columns 2 to 31 map onto this grid's columns 6 to 35, copying
                // header and visibility; each visible column becomes a token named after its
                // header text.
                for (int i = 2; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i + 4].HeaderText = fmImport.drvDynamicTable.Columns[i].HeaderText;
                    dgvDynamicMessages.Columns[i + 4].Visible = fmImport.drvDynamicTable.Columns[i].Visible;
                    if (fmImport.drvDynamicTable.Columns[i].Visible)
                    {
                        cmsDynamicFeilds.Items.Add(fmImport.drvDynamicTable.Columns[i].HeaderText);
                        // Items[i - 2] is the item just added only while every earlier dialog
                        // column was also visible, because the item list holds no entries for
                        // hidden columns.
                        cmsDynamicFeilds.Items[i - 2].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                    }
                }

                // Same busy and hidden-grid preparation as StartLoadGroups, for the same reason.
                BasicClass._is_system_busy = true;
                _success = true;
                dgvDynamicMessages.Visible = false;
                dgvDynamicMessages.DataSource = null;

                btnImportDynamicData.Enabled = false;
                pbImporDynamicTable.Visible = true;

                _import_dynamic_delegate = new ImporDynamicDataDelegate(ImportDynamicData);
                _import_dynamic_call_back = new AsyncCallback(ImportDynamicData_Callback);
                // Passes the dialog's Dynamic_Data table; the worker reads it after the dialog has
                // closed.
                _import_dynamic_delegate.BeginInvoke(fmImport.helperDataSet.Dynamic_Data, _import_dynamic_call_back, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnImportDynamicData_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region > ImportDynamicData
        /// <summary>
        /// Worker for the import: one Dynamic_Sending row per imported row, serials from 1. For
        /// each visible grid column 6 to 35 it copies the imported column four places lower, so
        /// imported column 2 lands in column 6; a cell that cannot be read becomes an empty string.
        /// Phone is copied as text without checks; Prepare and the sends validate it.
        /// </summary>
        private void ImportDynamicData(HDS_ImportDynamicData.Dynamic_DataDataTable importedTable)
        {
            try
            {
                int count = 1;
                HDS_DynamicMessages.Dynamic_SendingRow new_dynamic_row = null;
                foreach (HDS_ImportDynamicData.Dynamic_DataRow row in importedTable)
                {
                    new_dynamic_row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    new_dynamic_row.Serial = count;
                    new_dynamic_row.Phone = row.Phone;
                    new_dynamic_row.Sent = false;
                    new_dynamic_row.msg_body = "XXXXXXXXXXXXX";
                    new_dynamic_row.msg_parts = 0;
                    new_dynamic_row.msg_cost = "0.0";
                    string msg = "";
                    for (int i = 2; i < 32; i++)
                    {
                        // Visibility was set on the UI thread before the worker started, so it
                        // decides which imported fields are copied.
                        if (dgvDynamicMessages.Columns[i + 4].Visible)
                        {
                            try
                            {
                                msg = row[i].ToString();
                            }
                            catch
                            {
                                msg = "";
                            }
                            new_dynamic_row[i + 4] = msg;
                        }
                    }
                    hds.Dynamic_Sending.AddDynamic_SendingRow(new_dynamic_row);
                    count++;
                }
                // Commits the imported rows and reports success to
                // ImportDynamicData_UpdateInterface.
                hds.Dynamic_Sending.AcceptChanges();
                _success = true;
                _er = "OK";
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.ImporDynamicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion

        #region > ImporDynamicData_Callback
        /// <summary>
        /// Thread-pool callback for the import, with the same EndInvoke then Invoke pattern as
        /// LoadGroups_Callback; on failure it also shows the error from this thread, and the busy
        /// flag stays set.
        /// </summary>
        private void ImportDynamicData_Callback(IAsyncResult ar)
        {
            try
            {
                _import_dynamic_delegate.EndInvoke(ar);
                MethodInvoker m = new MethodInvoker(ImportDynamicData_UpdateInterface);
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.ImportDynamicData_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region > UpdateInterface_For_ImporDynamicData
        /// <summary>
        /// UI-thread finish for the import, with the same steps as LoadGroups_UpdateInterface:
        /// clear busy, rebind and show the grid, refresh, report a failure once.
        /// </summary>
        private void ImportDynamicData_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbImporDynamicTable.Visible = false;
                btnImportDynamicData.Enabled = true;
                dgvDynamicMessages.DataSource = hds.Dynamic_Sending;
                dgvDynamicMessages.Visible = true;

                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.UpdateInterface_For_ImporDynamicData: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region Generate Body
        #region > GenerateDynamicBody
        /// <summary>
        /// Replaces every "[header]" token in the template with the row's matching field, using
        /// menu item c for data column c + 6. Example: items "Code" and "Town" with fields "42" and
        /// "North" turn "[Code] in [Town]" into "42 in North". Every occurrence of a token is
        /// replaced. A DBNull field fails the string cast; the error is logged and null is
        /// returned, which callers treat as an invalid row.
        /// </summary>
        private string GenerateDynamicBody(string template, HDS_DynamicMessages.Dynamic_SendingRow row)
        {
            try
            {
                string msg = template;
                string key = "";
                for (int c = 0; c < cmsDynamicFeilds.Items.Count; c++)
                {
                    key = "[" + cmsDynamicFeilds.Items[c].Text + "]";
                    // Tokens absent from the text are skipped, which also skips reading that
                    // field.
                    if (msg.IndexOf(key) < 0)
                        continue;
                    msg = msg.Replace(key, (string)row[c + 6]);
                }
                return msg;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.GenerateDynamicBody: " + ex.Message;
                BasicClass.WriteToLog(_er);
                return null;
            }
        }
        #endregion
        #region > cmsDynamicFeilds_Item_Click
        /// <summary>
        /// Inserts the clicked token at the caret, with one space on each side unless a space or
        /// line break is already there. Example: text "Dear" with the caret at the end and item "X"
        /// becomes "Dear [X] ". Setting Text raises TextChanged, so the preview refreshes.
        /// </summary>
        private void cmsDynamicFeilds_Item_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                int sel = txtMsgBody.SelectionStart;
                string part1 = txtMsgBody.Text.Substring(0, sel);
                string part2 = txtMsgBody.Text.Substring(sel);
                if (part1.EndsWith(" ") || part1.EndsWith("\r\n"))
                {
                    if (part2.StartsWith(" ") || part2.StartsWith("\r\n"))
                        txtMsgBody.Text = part1 + "[" + item.Text + "]" + part2;
                    else
                        txtMsgBody.Text = part1 + "[" + item.Text + "] " + part2;
                }
                else
                {
                    if (part2.StartsWith(" ") || part2.StartsWith("\r\n"))
                        txtMsgBody.Text = part1 + " [" + item.Text + "]" + part2;
                    else
                        txtMsgBody.Text = part1 + " [" + item.Text + "] " + part2;
                }
                // The caret is moved to the end of the whole text, not to just after the inserted
                // token.
                txtMsgBody.SelectionStart = txtMsgBody.Text.Length;
                txtMsgBody.Focus();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.cmsDynamicFeilds_Item_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region > PrepareDynamicMessages
        #region >> UpdateFromRunningThread_Dynamic
        /// <summary>
        /// UI-thread half of UpdateMessagesAsSent. Refreshes the main form's balance, then walks
        /// the results by index and finds each row by serial. Unknown serials are skipped, ids up
        /// to 12 replace the body with MessageStatus text and leave the row unsent, and larger ids
        /// mark it sent. It ends by recounting.
        /// </summary>
        private void UpdateFromRunningThread_Dynamic()
        {
            try
            {
                BasicClass._frmMain_ar.ShowCurrentBalance();
                if (_Numbers_Arr == null || _Numbers_Arr.Length < 1) return;
                HDS_DynamicMessages.Dynamic_SendingRow tempRow = null;
                for (int i = 0; i < _Numbers_Arr.Length; i++)
                {
                    tempRow = hds.Dynamic_Sending.FindBySerial(_Serials_Arr[i]);
                    // Rows deleted since the batch started are no longer found and are simply
                    // ignored.
                    if (tempRow == null)
                        continue;
                    else if (_Msg_ids_arr[i] <= 12)
                        tempRow.msg_body = MessageStatus.GetStatus(_Msg_ids_arr[i]);
                    else
                    {
                        // Message Sent Successfully
                        tempRow.Sent = true;
                        // Cost is shown with one decimal: 1.5f becomes "1.5" and 2f becomes "2.0".
                        tempRow.msg_cost = _Msg_costs_arr[i].ToString("#0.0");
                    }
                }
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception ex)
            {
                BasicClass.WriteToLog("Exception in frmDynamicMessages_ar.UpdateFromRunningThread_Dynamic: " + ex.Message);
            }
        }
        #endregion
        #region >> UpdateCountersForDynamicNumbers
        /// <summary>
        /// Recomputes total, sent and remaining counts and the progress bar. AcceptChanges first
        /// commits pending edits, such as rows updated by results. Example: 3 sent of 8 gives 37 on
        /// the bar through integer division and "37.5 %" in the label. An empty table zeroes the
        /// labels and bar but leaves the percentage text as it was.
        /// </summary>
        private void UpdateCountersForDynamicNumbers()
        {
            try
            {
                hds.Dynamic_Sending.AcceptChanges();
                if (hds.Dynamic_Sending.Count < 1)
                {
                    lblDynamicTotal.Text = "0";
                    lblDynamicSent.Text = "0";
                    lblDynamicRest.Text = "0";                    
                    pBarMulti.Value = 0;
                    return;
                }

                int total, sent, percent;
                double fp;
                total = hds.Dynamic_Sending.Count;
                // Counts rows whose boolean Sent column is true.
                sent = hds.Dynamic_Sending.Select("Sent = 1").Length;
                fp = ((double)sent * 100) / total;
                percent = (sent * 100) / total;
                pBarMulti.Value = percent;
                lblPercentage.Text = fp.ToString("#0.0") + " %";
                // When every row is sent the bar drops back to 0 instead of staying full.
                if (sent == total) pBarMulti.Value = 0;

                lblDynamicTotal.Text = total.ToString();
                lblDynamicSent.Text = sent.ToString();
                lblDynamicRest.Text = (total - sent).ToString();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.UpdateCountersForDynamicNumbers: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion
        #region > btnPrepareDynamicMessages_Click
        /// <summary>
        /// Checks the template against every unsent row, stores each generated body and part count,
        /// shows the total parts and enables direct and scheduled sends. A row gets the X marker
        /// and 0 parts when its phone is invalid, a field cannot be substituted, English mode finds
        /// disallowed characters, or its part count lies outside 1 to 7.
        /// </summary>
        private void btnPrepareDynamicMessages_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Commits pending edits so Count and Select reflect the current rows.
                hds.Dynamic_Sending.AcceptChanges();
                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("لا توجد سجلات قم بإستيراد جدول البيانات أولا");
                    btnImportDynamicData.Focus();
                    return;
                }

                // The grey hint counts as text here, since it is only cleared when the box first
                // gets focus.
                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("أكتب نص الرسالة أولا");
                    return;
                }

                // Unsent rows are visited ordered by Phone; the sends later read them ordered by
                // Serial.
                HDS_DynamicMessages.Dynamic_SendingRow[] sending_rows = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Phone");
                if (sending_rows == null || sending_rows.Length < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }

                string msg = "";
                byte concat = 0;
                int total_concat = 0;
                int total_recipients = 0;
                // Arabic mode sends Unicode; English mode requires text accepted by
                // Is_Valid_English_Text.
                bool unicode = rdoArabic.Checked;

                for (int i = 0; i < sending_rows.Length; i++)
                {
                    if (!BasicClass.Is_Valid_Mobile_Number(sending_rows[i].Phone))
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        sending_rows[i].msg_parts = 0;
                        continue;
                    }

                    msg = GenerateDynamicBody(txtMsgBody.Text, sending_rows[i]);
                    if (msg == null)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        sending_rows[i].msg_parts = 0;
                        continue;
                    }
                    if (!unicode)
                    {
                        if (!BasicClass.Is_Valid_English_Text(msg))
                        {
                            sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                            sending_rows[i].msg_parts = 0;
                            continue;
                        }
                    }
                    // At most 7 parts per message; a result of 0 or above 7 marks the row invalid.
                    concat = BasicClass.Get_Message_Concat(msg, unicode);
                    if (concat < 1 || concat > 7)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        sending_rows[i].msg_parts = 0;
                        continue;
                    }
                    sending_rows[i].msg_body = msg;
                    sending_rows[i].msg_parts = concat;
                    // total_concat sums parts of valid rows only: two rows of 1 and 3 parts show
                    // 4.
                    total_concat += concat;
                    total_recipients++;
                }

                // If every row failed, the send buttons stay disabled from the last
                // ShowMessageSample call.
                if (total_recipients < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }

                lblDynamicTotalParts.Text = total_concat.ToString();
                btnSubmitDynamicDirect.Enabled = true;
                btnSubmitDynamicScheduled.Enabled = true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnSubmitDynamicDirectMessages_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region SubmitTesstDynamic
        #region > btnSubmitTestDynamic_Click
        /// <summary>
        /// Sends one test message to the number typed in the box, using the first table row's
        /// fields for the tokens. It checks sender, number and body and, in English mode, both the
        /// raw template and the substituted text, then shows character and part counts and checks
        /// the local balance before starting SubmitTestDynamic in the background.
        /// </summary>
        private void btnSubmitTestDynamic_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                bool unicode = true;
                int orig_id = 0;
                long msg_to = 0;
                string msg_body = "";
                byte total_concat = 1;
                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("حدد اسم المرسل أولا");
                    return;
                }
                // SelectedValue is the Originator_Id of the selected sender row; the cast expects
                // an int.
                orig_id = (int)cmbSenderForDynamicMessages.SelectedValue;
                if (!BasicClass.Is_Valid_Mobile_Number(txtSubmitTestDynamic.Text))
                {
                    MyMessageBox.Show("رقم التليفون غير ملائم ");
                    txtSubmitTestDynamic.Focus();
                    return;
                }
                // Is_Valid_Mobile_Number has accepted the text, so it is parsed as a 64-bit
                // number.
                msg_to = Int64.Parse(txtSubmitTestDynamic.Text);
                if (txtMsgBody.Text == "")
                {
                    MyMessageBox.Show("قم بكتابة نص الرسالة أولا");
                    txtMsgBody.Focus();
                    return;
                }
                msg_body = txtMsgBody.Text;
                unicode = rdoArabic.Checked;
                if (!unicode)
                {
                    if (!BasicClass.Is_Valid_English_Text(msg_body))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        MyMessageBox.Show("نص الرسالة يحتوي على حروف لا يمكن إرسالها في الرسالة الإنجليزية");
                        txtMsgBody.Focus();
                        return;
                    }
                }

                // Substitution uses row 0 of the table, the same row the preview shows; without
                // rows or tokens the template goes out as typed, tokens included.
                if (cmsDynamicFeilds.Items.Count > 0 && hds.Dynamic_Sending.Count > 0)
                {
                    string key = "";
                    for (int c = 0; c < cmsDynamicFeilds.Items.Count; c++)
                    {
                        key = "[" + cmsDynamicFeilds.Items[c].Text + "]";
                        if (msg_body.IndexOf(key) < 0)
                            continue;
                        msg_body = msg_body.Replace(key, (string)hds.Dynamic_Sending[0][c + 6]);
                    }
                }
                // A second English check is needed because field values can bring in characters
                // the template itself did not have.
                if (!unicode)
                {
                    if (!BasicClass.Is_Valid_English_Text(msg_body))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        MyMessageBox.Show("أحد الحقول تحتوي على نص لا يمكن إرسالة داخل الرسالة الإنجليزية");
                        return;
                    }
                }

                // Same 1 to 7 part limit as the batch paths; here a failure stops the test with a
                // message.
                total_concat = BasicClass.Get_Message_Concat(msg_body, unicode);
                if (total_concat < 1 || total_concat > 7)
                {
                    MyMessageBox.Show("الحد الأقى لعدد الاجزاء في الرسالة هو 7 اجزاء");
                    return;
                }
                ShowMessageSample();
                string msg = msg_body;
                // A line break counts as one character: collapsing \r\n to \n first makes
                // "ab\r\ncd" count 5.
                int len = msg.Replace("\r\n", "\n").Length;
                lblDynamicSambleChars.Text = len + "";
                lblDynamicSambleParts.Text = total_concat + "";
                // Remaining room: a single part holds 70 Unicode or 160 English characters, while
                // longer messages hold 67 or 153 per part. Example: a Unicode body of 100
                // characters in 2 parts shows 2 × 67 − 100 = 34.
                if (unicode)
                {
                    if (total_concat == 1)
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (70 - len).ToString();
                    }
                    else
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (total_concat * 67 - len).ToString();
                    }
                }
                else
                {
                    if (total_concat == 1)
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (160 - len).ToString();
                    }
                    else
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (total_concat * 153 - len).ToString();
                    }
                }

                // The local balance is compared with the part count; the direct and scheduled
                // sends reload the balance from the server before their own comparison.
                if (BasicClass.CurrentUser.Balance < total_concat)
                {
                    if (BasicClass.CurrentUser.Parent_Code > 0)
                    {
                        MyMessageBox.Show("لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nإتصل بمدير حسابك لإضافة الرصيد");
                    }
                    else
                    {
                        MyMessageBox.Show("لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nيمكنك إضافة رصيد بالضغط على الرابط في أسفل الشاشة بجوار حقل رصيدك الآن");
                    }
                    return;
                }
                // The busy flag is checked once more right before it is set, after the message
                // boxes above.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                // The test controls are locked and the progress image shown until
                // SubmitTestDynamic_UpdateInterface restores them.
                BasicClass._is_system_busy = true;
                pbSubmitTestDynamic.Visible = true;
                txtSubmitTestDynamic.Enabled = false;
                btnSubmitTestDynamic.Enabled = false;
                _submit_test_delegate = new SingleDirectMessageDelegate(SubmitTestDynamic);
                _submit_test_callback = new AsyncCallback(SubmitTestDynamic_Callback);
                _submit_test_delegate.BeginInvoke(orig_id, msg_to, unicode, msg_body, _submit_test_callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnSubmitTestDynamic_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitTestDynamic
        /// <summary>
        /// Worker for the test message; SubmitSingleDirectMessage returns success and fills _er
        /// through its out parameter.
        /// </summary>
        private void SubmitTestDynamic(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body)
        {
            try
            {
                _success = BasicClass.SubmitSingleDirectMessage(msg_originator_id, msg_to, msg_unicode, msg_body, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.SubmitTestDynamic: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion
        #region > SubmitTestDynamic_Callback
        /// <summary>
        /// Thread-pool callback for the test: EndInvoke completes the call, Invoke runs the
        /// interface update on the UI thread.
        /// </summary>
        private void SubmitTestDynamic_Callback(IAsyncResult ar)
        {
            try
            {
                _submit_test_delegate.EndInvoke(ar);
                MethodInvoker m = new MethodInvoker(SubmitTestDynamic_UpdateInterface);
                this.Invoke(m);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitTestDynamic_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitTestDynamic_UpdateInterface
        /// <summary>
        /// Clears the busy flag, unlocks the test controls, refreshes the main balance and shows an
        /// ErrorBox once if the test failed.
        /// </summary>
        private void SubmitTestDynamic_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSubmitTestDynamic.Visible = false;
                txtSubmitTestDynamic.Enabled = true;
                btnSubmitTestDynamic.Enabled = true;
                BasicClass._frmMain_ar.ShowCurrentBalance();
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("خطأ أثناء إرسال رسالة التجربة", _er);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitTestDynamic_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region SubmitDynamicDirect
        #region > btnSubmitDynamicDirect_Click
        /// <summary>
        /// Direct send of all unsent rows. Each body is rebuilt here rather than taken from
        /// Prepare's stored text. It collects parallel lists of numbers, bodies and serials, picks
        /// a sending speed, locks the editing controls and starts SubmitDynamicDirect in the
        /// background.
        /// </summary>
        private void btnSubmitDynamicDirect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("حدد اسم المرسل أولا");
                    return;
                }

                bool unicode = true;
                int orig_id = (int)cmbSenderForDynamicMessages.SelectedValue;
                long[] msg_to = null;
                string[] msg_bodies = null;
                int[] msg_serials = null;
                unicode = rdoArabic.Checked;

                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("أكتب نص الرسالة أولا");
                    return;
                }

                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("لا توجد سجلات قم بإستيراد جدول البيانات أولا");
                    btnImportDynamicData.Focus();
                    return;
                }
                hds.Dynamic_Sending.AcceptChanges();
                // Ordered by Serial, so the arrays follow table order.
                HDS_DynamicMessages.Dynamic_SendingRow[] sending_rows = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Serial");
                if (sending_rows == null || sending_rows.Length < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }

                ArrayList numbers_list = new ArrayList();
                ArrayList bodies_list = new ArrayList();
                ArrayList serilas_list = new ArrayList();

                string msg = "";
                byte concat = 0;
                int total_concat = 0;
                // Rejected rows get the X marker but keep their stored parts; they are left out of
                // all three lists, so index i in each list always refers to the same row.
                for (int i = 0; i < sending_rows.Length; i++)
                {
                    if (!BasicClass.Is_Valid_Mobile_Number(sending_rows[i].Phone))
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    msg = GenerateDynamicBody(txtMsgBody.Text, sending_rows[i]);
                    if (msg == null)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }
                    concat = BasicClass.Get_Message_Concat(msg, unicode);
                    if (concat < 1 || concat > 7)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    if (!unicode)
                    {
                        if (!BasicClass.Is_Valid_English_Text(msg))
                        {
                            sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                            continue;
                        }
                    }

                    // The three lists grow together and become the parallel arrays passed to the
                    // worker.
                    numbers_list.Add(Int64.Parse(sending_rows[i].Phone));
                    bodies_list.Add(msg);
                    serilas_list.Add(sending_rows[i].Serial);
                    total_concat += concat;
                }

                if (numbers_list.Count < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }
                msg_to = (long[])numbers_list.ToArray(typeof(long));
                msg_bodies = (string[])bodies_list.ToArray(typeof(string));
                msg_serials = (int[])serilas_list.ToArray(typeof(int));

                // The integer average of parts per message picks the speed: 1 gives 20, 2 or 3
                // give 15, 4 or 5 give 10, and 6 or 7 keep 5. Example: 10 parts over 4 numbers
                // averages 2 and gives 15.
                int average_concat = total_concat / msg_to.Length;
                byte sending_speed = 5;
                if (average_concat == 1) sending_speed = 20;
                if (average_concat >= 2 && average_concat <= 3) sending_speed = 15;
                if (average_concat >= 4 && average_concat <= 5) sending_speed = 10;

                BasicClass.Sending_Speed = sending_speed;
                // The stop flag is cleared before starting so an earlier stop request cannot end
                // the new run.
                BasicClass.Stop_Sending = false;
                // Moves the current cell to the first row's serial cell; the table is known to
                // have rows here.
                dgvDynamicMessages.CurrentCell = dgvDynamicMessages.Rows[0].Cells[0];
                // Locks the editing and loading controls and shows the stop button;
                // SubmitDynamicDirect_UpdateInterface restores every one of them.
                BasicClass._is_system_busy = true;
                pBarMulti.Visible = true;
                lblPercentage.Visible = true;
                rdoArabic.Enabled = false;
                rdoEnglish.Enabled = false;
                txtMsgBody.Enabled = false;
                dgvDynamicMessages.Enabled = false;
                btnImportDynamicData.Enabled = false;
                cmbSenderForDynamicMessages.Enabled = false;
                btnStopDynamicScheduled.Visible = true;
                btnSubmitDynamicDirect.Enabled = false;
                _dynamic_direct_delegate = new DynamicDirectDelegate(SubmitDynamicDirect);
                _callback = new AsyncCallback(SubmitDynamicDirect_Callback);
                _dynamic_direct_delegate.BeginInvoke(orig_id, msg_to, unicode, msg_bodies, msg_serials, total_concat, _callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnSubmitDynamicDirect_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitDynamicDirect
        /// <summary>
        /// Worker for the direct send: reloads the balance from the server, refuses when it is
        /// below the total parts, otherwise submits every message with its serial.
        /// </summary>
        private void SubmitDynamicDirect
            (int msg_originator_id, long[] msg_to, bool msg_unicode, string[] msg_bodies, int[] msg_serials, int total_concat)
        {
            try
            {
                // A failed balance load ends the send with _success false and _er filled by the
                // call.
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success)
                    return;

                // The refusal text depends on Parent_Code: above 0 it points to the account
                // manager, otherwise to adding balance from the main screen.
                if (BasicClass.CurrentUser.Balance < total_concat)
                {
                    _success = false;
                    if (BasicClass.CurrentUser.Parent_Code > 0)
                    {
                        _er = "لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nإتصل بمدير حسابك لإضافة الرصيد";
                    }
                    else
                    {
                        _er = "لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nيمكنك إضافة رصيد بالضغط على الرابط في أسفل الشاشة بجوار حقل رصيدك الآن";
                    }
                    return;
                }
                _success = BasicClass.SubmitDynamicDirectMessages(msg_originator_id, msg_to, msg_unicode, msg_bodies, msg_serials, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicDirect: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion
        #region > SubmitDynamicDirect_Callback
        /// <summary>
        /// Thread-pool callback for the direct send, with the same EndInvoke then Invoke pattern as
        /// the other callbacks.
        /// </summary>
        private void SubmitDynamicDirect_Callback(IAsyncResult ar)
        {
            try
            {
                _dynamic_direct_delegate.EndInvoke(ar);
                MethodInvoker d = new MethodInvoker(SubmitDynamicDirect_UpdateInterface);
                this.Invoke(d);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicDirect_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitDynamicDirect_UpdateInterface
        /// <summary>
        /// UI-thread finish for the direct send: resets the busy and stop flags, unlocks the
        /// controls and refreshes the balance. On failure it shows an ErrorBox; on success it
        /// counts rows still unsent and, if any, reports the count and paints every cell of those
        /// grid rows red.
        /// </summary>
        private void SubmitDynamicDirect_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                BasicClass.Stop_Sending = false;
                btnStopDynamicScheduled.Visible = false;
                pBarMulti.Visible = false;
                lblPercentage.Visible = false;
                rdoArabic.Enabled = true;
                rdoEnglish.Enabled = true;
                txtMsgBody.Enabled = true;
                dgvDynamicMessages.Enabled = true;
                btnImportDynamicData.Enabled = true;
                cmbSenderForDynamicMessages.Enabled = true;
                btnSubmitDynamicDirect.Enabled = true;
                BasicClass._frmMain_ar.ShowCurrentBalance();
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("خطأ أثناء الإرسال المخصص إلى مجموعة", _er);
                }
                else
                {
                    // 27/05/2013 هنا يتم إظهار الأرقام الغير مرسلة
                    int count = hds.Dynamic_Sending.Select("Sent=0").Length;
                    // With every row sent there is nothing to report.
                    if (count < 1) return;
                    MyMessageBox.Show("يوجد " + count + " رقم لم يتم الارسال لهم برجاء مراجعة هذه الارقام");
                    bool rowIsSent;
                    foreach (DataGridViewRow row in dgvDynamicMessages.Rows)
                    {
                        // Cells[3] is the Sent check box column; the cast expects a bool in every
                        // row.
                        rowIsSent = (bool)row.Cells[3].Value;
                        if (rowIsSent)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicDirect_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region SubmitDynamicScheduled
        #region > btnSubmitDynamicScheduled_Click
        /// <summary>
        /// Same as the direct send, except English text is checked before the part count, and after
        /// the rows are checked a schedule dialog supplies the time and name. Cancelling the dialog
        /// starts nothing, but rows already marked with X keep that marker.
        /// </summary>
        private void btnSubmitDynamicScheduled_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("حدد اسم المرسل أولا");
                    return;
                }

                DateTime schedule_time = DateTime.MinValue;
                string schedule_name = "";
                bool unicode = true;
                int orig_id = (int)cmbSenderForDynamicMessages.SelectedValue;
                long[] msg_to = null;
                string[] msg_bodies = null;
                int[] msg_serials = null;
                unicode = rdoArabic.Checked;

                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("أكتب نص الرسالة أولا");
                    return;
                }
                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("لا توجد سجلات قم بإستيراد جدول البيانات أولا");
                    btnImportDynamicData.Focus();
                    return;
                }
                hds.Dynamic_Sending.AcceptChanges();
                HDS_DynamicMessages.Dynamic_SendingRow[] sending_rows = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Serial");
                if (sending_rows == null || sending_rows.Length < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }

                ArrayList numbers_list = new ArrayList();
                ArrayList bodies_list = new ArrayList();
                ArrayList serilas_list = new ArrayList();

                string msg = "";
                byte concat = 0;
                int total_concat = 0;
                for (int i = 0; i < sending_rows.Length; i++)
                {
                    if (!BasicClass.Is_Valid_Mobile_Number(sending_rows[i].Phone))
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    msg = GenerateDynamicBody(txtMsgBody.Text, sending_rows[i]);
                    if (msg == null)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }
                    // English validation comes before the part count here, the reverse of the
                    // direct path; either order rejects the same rows.
                    if (!unicode)
                    {
                        if (!BasicClass.Is_Valid_English_Text(msg))
                        {
                            sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                            continue;
                        }
                    }
                    concat = BasicClass.Get_Message_Concat(msg, unicode);
                    if (concat < 1 || concat > 7)
                    {
                        sending_rows[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }
                    numbers_list.Add(Int64.Parse(sending_rows[i].Phone));
                    bodies_list.Add(msg);
                    serilas_list.Add(sending_rows[i].Serial);
                    total_concat += concat;
                }
                if (numbers_list.Count < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإرسال");
                    return;
                }
                // The dialog opens only after at least one valid row exists, so an empty batch
                // never asks for a schedule.
                frmScheduleForBatch_ar fmSch = new frmScheduleForBatch_ar();
                DialogResult resSch = fmSch.ShowDialog();
                if (resSch != DialogResult.OK) return;
                schedule_time = fmSch.schedule_time;
                schedule_name = fmSch.txtScheduleName.Text.Trim();
                msg_to = (long[])numbers_list.ToArray(typeof(long));
                msg_bodies = (string[])bodies_list.ToArray(typeof(string));
                msg_serials = (int[])serilas_list.ToArray(typeof(int));
                // Same integer-average speed choice as the direct send.
                int average_concat = total_concat / msg_to.Length;
                byte sending_speed = 5;
                if (average_concat == 1) sending_speed = 20;
                if (average_concat >= 2 && average_concat <= 3) sending_speed = 15;
                if (average_concat >= 4 && average_concat <= 5) sending_speed = 10;

                BasicClass.Sending_Speed = sending_speed;
                BasicClass.Stop_Sending = false;
                dgvDynamicMessages.CurrentCell = dgvDynamicMessages.Rows[0].Cells[0];
                BasicClass._is_system_busy = true;
                pBarMulti.Visible = true;
                lblPercentage.Visible = true;
                rdoArabic.Enabled = false;
                rdoEnglish.Enabled = false;
                txtMsgBody.Enabled = false;
                dgvDynamicMessages.Enabled = false;
                btnImportDynamicData.Enabled = false;
                cmbSenderForDynamicMessages.Enabled = false;
                btnStopDynamicScheduled.Visible = true;
                btnSubmitDynamicScheduled.Enabled = false;
                _dynamic_scheduled_delegate = new DynamicScheduledDelegate(SubmitDynamicScheduled);
                _callback = new AsyncCallback(SubmitDynamicScheduled_Callback);
                _dynamic_scheduled_delegate.BeginInvoke(orig_id, msg_to, unicode,
                    msg_bodies, msg_serials, total_concat,
                    schedule_time, schedule_name,
                    _callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnSubmitDynamicScheduled_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitDynamicScheduled
        /// <summary>
        /// Worker for the scheduled send: same server balance reload and check as
        /// SubmitDynamicDirect, then submits all messages with the chosen time and name.
        /// </summary>
        private void SubmitDynamicScheduled
            (int msg_originator_id, long[] msg_to, bool msg_unicode, string[] msg_bodies, int[] msg_serials, int total_concat,
            DateTime msg_schedule_time, string msg_schedule_name)
        {
            try
            {
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success)
                    return;

                if (BasicClass.CurrentUser.Balance < total_concat)
                {
                    _success = false;
                    if (BasicClass.CurrentUser.Parent_Code > 0)
                    {
                        _er = "لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nإتصل بمدير حسابك لإضافة الرصيد";
                    }
                    else
                    {
                        _er = "لا يوجد لديك رصيد كافي لإرسال هذه الرسالة\r\nيمكنك إضافة رصيد بالضغط على الرابط في أسفل الشاشة بجوار حقل رصيدك الآن";
                    }
                    return;
                }
                _success = BasicClass.SubmitDynamicScheduledMessages
                    (msg_originator_id, msg_to, msg_unicode, msg_bodies, msg_serials, msg_schedule_time, msg_schedule_name, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicScheduled: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion
        #region > SubmitDynamicScheduled_Callback
        /// <summary>
        /// Thread-pool callback for the scheduled send; EndInvoke then Invoke as elsewhere.
        /// </summary>
        private void SubmitDynamicScheduled_Callback(IAsyncResult ar)
        {
            try
            {
                _dynamic_scheduled_delegate.EndInvoke(ar);
                MethodInvoker d = new MethodInvoker(SubmitDynamicScheduled_UpdateInterface);
                this.Invoke(d);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicScheduled_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > SubmitDynamicScheduled_UpdateInterface
        /// <summary>
        /// UI-thread finish for the scheduled send, mirroring SubmitDynamicDirect_UpdateInterface
        /// but re-enabling the scheduled button instead of the direct one.
        /// </summary>
        private void SubmitDynamicScheduled_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                BasicClass.Stop_Sending = false;
                btnStopDynamicScheduled.Visible = false;
                pBarMulti.Visible = false;
                lblPercentage.Visible = false;
                rdoArabic.Enabled = true;
                rdoEnglish.Enabled = true;
                txtMsgBody.Enabled = true;
                dgvDynamicMessages.Enabled = true;
                btnImportDynamicData.Enabled = true;
                cmbSenderForDynamicMessages.Enabled = true;
                btnSubmitDynamicScheduled.Enabled = true;
                BasicClass._frmMain_ar.ShowCurrentBalance();
                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("خطأ أثناء الإرسال المخصص إلى مجموعة", _er);
                }
                else
                {
                    // 27/05/2013 هنا يتم إظهار الأرقام الغير مرسلة
                    int count = hds.Dynamic_Sending.Select("Sent=0").Length;
                    if (count < 1) return;
                    MyMessageBox.Show("يوجد " + count + " رقم لم يتم الارسال لهم برجاء مراجعة هذه الارقام");
                    bool rowIsSent;
                    foreach (DataGridViewRow row in dgvDynamicMessages.Rows)
                    {
                        rowIsSent = (bool)row.Cells[3].Value;
                        if (rowIsSent)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.SubmitDynamicScheduled_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion

        #region StopDynamicSend
        /// <summary>
        /// Sets the shared stop flag that the sending code reads; both send paths set it back to
        /// false before starting and again after finishing.
        /// </summary>
        private void btnStopDynamicSend_Click(object sender, EventArgs e)
        {
            BasicClass.Stop_Sending = true;
        }
        #endregion
        #region > btnRestDynamicMessages_Click
        /// <summary>
        /// After confirmation, resets every row to unsent and unprepared so the whole table can be
        /// sent again. Does nothing when no row is marked sent. The confirmation's default button
        /// is the second one, No.
        /// </summary>
        private void btnRestDynamicMessages_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (hds.Dynamic_Sending.Select("Sent = 1").Length < 1)
                    return;
                // Button2 as default means pressing Enter does not reset the table by accident.
                DialogResult res = MyMessageBox.Show("انت على وشك جعل كافة الرسائل في الحالة غير مرسلة هل تريد الإستمرار", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res != DialogResult.Yes)
                    return;
                foreach (HDS_DynamicMessages.Dynamic_SendingRow row in hds.Dynamic_Sending)
                {
                    row.Sent = false;
                    row.msg_body = "XXXXXXXXXXXXX";
                    row.msg_parts = 0;
                    row.msg_cost = "0.0";
                }
                // The refresh disables the send buttons again, so Prepare must run before the next
                // send.
                UpdateCountersForDynamicNumbers();
                txtMsgBody_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnRestDynamicMessages_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > ShowMessageSample
        /// <summary>
        /// Builds the preview and counters. An empty body gives 0 characters, 1 part and the full
        /// single-part room; invalid English text clears everything; with no rows the template
        /// itself is measured; otherwise tokens are filled from row 0, non-empty values are
        /// highlighted in the preview, and the substituted text is measured.
        /// </summary>
        private void ShowMessageSample()
        {
            try
            {
                //vars
                string temp = "";
                int msg_len = 0;
                byte total_concat = 1;

                //initialize controls
                btnSubmitDynamicDirect.Enabled = false;
                // Both send buttons are disabled on every call, so any change to text, language or
                // rows forces Prepare again.
                btnSubmitDynamicScheduled.Enabled = false;
                lblDynamicTotalParts.Text = "";
                //1. check if there is no text
                if (txtMsgBody.Text == "")
                {
                    lblDynamicSambleChars.Text = "0";
                    lblDynamicSambleParts.Text = "1";
                    // 70 and 160 are the single-part limits these counters use for Unicode and
                    // English text.
                    lblDynamicSambleCharInCurrentPart.Text = (rdoArabic.Checked) ? "70" : "160";
                    return;
                }
                //2. check if invalid english
                if (!rdoArabic.Checked)
                {
                    if (!BasicClass.Is_Valid_English_Text(txtMsgBody.Text))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        return;
                    }
                }

                //3. check no data 
                total_concat = 1;
                // Without rows the raw template, tokens included, is shown and measured.
                if (hds.Dynamic_Sending.Count < 1)
                {
                    txtDynamicBodySamble.Text = txtMsgBody.Text;
                    total_concat = BasicClass.Get_Message_Concat(txtMsgBody.Text, rdoArabic.Checked);
                    msg_len = 0;
                    temp = txtMsgBody.Text;
                    msg_len = temp.Replace("\r\n", "\n").Length;
                    lblDynamicSambleChars.Text = msg_len + "";
                    lblDynamicSambleParts.Text = total_concat + "";
                    if (rdoArabic.Checked)
                    {
                        if (total_concat == 1)
                        {
                            lblDynamicSambleCharInCurrentPart.Text = (70 - msg_len).ToString();
                        }
                        else
                        {
                            lblDynamicSambleCharInCurrentPart.Text = (total_concat * 67 - msg_len).ToString();
                        }
                    }
                    else
                    {
                        if (total_concat == 1)
                        {
                            lblDynamicSambleCharInCurrentPart.Text = (160 - msg_len).ToString();
                        }
                        else
                        {
                            lblDynamicSambleCharInCurrentPart.Text = (total_concat * 153 - msg_len).ToString();
                        }
                    }
                    return;
                }
                //3. start logic 
                //3-1. replace with original and mark nonempty values

                string body_orig = txtMsgBody.Text;
                // Two strings are built side by side: body_text is the real substituted message
                // used for counting, and body_orig is the preview, where each non-empty value is
                // wrapped in brackets as a highlight marker and empty values disappear. Example:
                // "[X] ok" with X = "5" gives body_text "5 ok" and body_orig "[5] ok".
                string key = "";
                string body_text = body_orig;

                ArrayList al = new ArrayList();
                for (int c = 0; c < cmsDynamicFeilds.Items.Count; c++)
                {
                    key = "[" + cmsDynamicFeilds.Items[c].Text + "]";
                    // Row 0's field is read for every token, used or not; a DBNull field fails the
                    // string cast and lands in the catch below.
                    temp = (string)hds.Dynamic_Sending[0][c + 6];
                    if (body_text.IndexOf(key) < 0)
                        continue;
                    body_text = body_text.Replace(key, temp);
                    if (temp.Trim().Length > 0)
                    {
                        temp = "[" + temp.Trim() + "]";
                        // al is used only for its count, which says whether any highlight markers
                        // exist.
                        al.Add(temp);
                        body_orig = body_orig.Replace(key, temp);
                    }
                    else
                    {
                        body_orig = body_orig.Replace(key, temp);
                    }
                }

                //4. Test BodyText for English only
                if (!rdoArabic.Checked)
                {
                    if (!BasicClass.Is_Valid_English_Text(body_text))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        return;
                    }
                }

                //5. All Okey Update Sample                       
                txtDynamicBodySamble.Text = body_orig;
                //6. Change Fore Color for nonempty fields
                if (al.Count > 0)
                {
                    // The plain preview is converted to RTF so its colour table can be replaced:
                    // an existing table is rewritten with red, green and blue entries, or one with
                    // red, green and black is inserted before the first '{' after \rtf, or before
                    // the closing brace when none follows. The RTF then goes back into the box.
                    txtDynamicBodySamble.Text = body_orig;
                    body_orig = txtDynamicBodySamble.Rtf;
                    txtDynamicBodySamble.Clear();
                    int tblStart = body_orig.IndexOf("colortbl;");
                    if (tblStart != -1)
                    {
                        int tblEnd = body_orig.IndexOf('}', tblStart);
                        body_orig = body_orig.Remove(tblStart, tblEnd - tblStart);
                        body_orig = body_orig.Insert(tblStart, "colortbl ;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}");
                    }
                    else
                    {
                        int start = body_orig.IndexOf(@"\rtf");
                        int min = body_orig.IndexOf('{', start);
                        if (min == -1)
                            min = body_orig.IndexOf('}', start) - 1;
                        body_orig = body_orig.Insert(min, @"{\colortbl ;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue0;}");
                    }
                    // Every '[' becomes \cf1 (red) and every ']' becomes \cf3, switching the
                    // colour back; brackets typed in fixed text are converted the same way.
                    body_orig = body_orig.Replace("[", @"\cf1 ");
                    body_orig = body_orig.Replace("]", @"\cf3 ");
                    txtDynamicBodySamble.Rtf = body_orig;
                }
                // Counts are taken from body_text, the substituted message, not from the
                // highlighted preview.
                total_concat = BasicClass.Get_Message_Concat(body_text, rdoArabic.Checked);
                msg_len = 0;
                temp = body_text;
                msg_len = temp.Replace("\r\n", "\n").Length;
                lblDynamicSambleChars.Text = msg_len + "";
                lblDynamicSambleParts.Text = total_concat + "";
                if (rdoArabic.Checked)
                {
                    if (total_concat == 1)
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (70 - msg_len).ToString();
                    }
                    else
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (total_concat * 67 - msg_len).ToString();
                    }
                }
                else
                {
                    if (total_concat == 1)
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (160 - msg_len).ToString();
                    }
                    else
                    {
                        lblDynamicSambleCharInCurrentPart.Text = (total_concat * 153 - msg_len).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.ShowMessageSample: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #region > rdoArabic_CheckedChanged
        /// <summary>
        /// Both radio buttons sit in one panel, so checking either one changes rdoArabic and this
        /// single handler covers both. It flips text direction and refreshes the preview, since the
        /// limits and the English check depend on the language.
        /// </summary>
        private void rdoArabic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtMsgBody.RightToLeft = (rdoArabic.Checked) ? RightToLeft.Yes : RightToLeft.No;
                txtDynamicBodySamble.RightToLeft = txtMsgBody.RightToLeft;

                txtMsgBody_TextChanged(null, null);
            }
            catch { }
        }
        #endregion
        #region > dgvDynamicMessages_KeyDown
        /// <summary>
        /// The Delete key removes the selected rows after confirmation. Serials are gathered first,
        /// because deleting rows while walking SelectedRows would change that collection; Cells[0]
        /// holds the serial. Serials that are no longer found are skipped.
        /// </summary>
        private void dgvDynamicMessages_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) return;
                if (e.KeyValue == (int)Keys.Delete)
                {
                    if (dgvDynamicMessages.SelectedRows.Count < 1) return;
                    DialogResult res = MyMessageBox.Show("سوف يتم إلغاء السجلات المظلله نهائيا هل تريد في الإستمرار", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res != DialogResult.Yes) return;

                    ArrayList numbers = new ArrayList();
                    for (int i = 0; i < dgvDynamicMessages.SelectedRows.Count; i++)
                    {
                        // The cast expects the Serial cell to hold an int.
                        numbers.Add((int)dgvDynamicMessages.SelectedRows[i].Cells[0].Value);
                    }
                    HDS_DynamicMessages.Dynamic_SendingRow dr;
                    for (int i = 0; i < numbers.Count; i++)
                    {
                        dr = hds.Dynamic_Sending.FindBySerial((int)numbers[i]);
                        if (dr != null) dr.Delete();
                    }
                    hds.Dynamic_Sending.AcceptChanges();
                    // Blanked here and written again by UpdateCountersForDynamicNumbers a few
                    // lines below.
                    lblDynamicTotal.Text = "";
                    txtMsgBody_TextChanged(null, null);
                    UpdateCountersForDynamicNumbers();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.dgvDynamicMessages_KeyDown: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region MouseDown, MouseEnter, MouseLeave, MouseUp
        /// <summary>
        /// Hover images for the image-list buttons: index 0 is the normal picture and 1 the
        /// highlighted one. Pressing shows the normal image and releasing shows the highlighted
        /// image again while the pointer is still over the button. The same pattern repeats for
        /// each button below.
        /// </summary>
        private void btnImportDynamicData_MouseDown(object sender, MouseEventArgs e)
        {
            btnImportDynamicData.ImageIndex = 0;
        }

        private void btnImportDynamicData_MouseEnter(object sender, EventArgs e)
        {
            btnImportDynamicData.ImageIndex = 1;
        }

        private void btnImportDynamicData_MouseLeave(object sender, EventArgs e)
        {
            btnImportDynamicData.ImageIndex = 0;
        }

        private void btnImportDynamicData_MouseUp(object sender, MouseEventArgs e)
        {
            btnImportDynamicData.ImageIndex = 1;
        }

        private void btnPrepareDynamicMessages_MouseDown(object sender, MouseEventArgs e)
        {
            btnPrepareDynamicMessages.ImageIndex = 0;
        }

        private void btnPrepareDynamicMessages_MouseEnter(object sender, EventArgs e)
        {
            btnPrepareDynamicMessages.ImageIndex = 1;
        }

        private void btnPrepareDynamicMessages_MouseLeave(object sender, EventArgs e)
        {
            btnPrepareDynamicMessages.ImageIndex = 0;
        }

        private void btnPrepareDynamicMessages_MouseUp(object sender, MouseEventArgs e)
        {
            btnPrepareDynamicMessages.ImageIndex = 1;
        }

        private void btnRestDynamicMessages_MouseDown(object sender, MouseEventArgs e)
        {
            btnRestDynamicMessages.ImageIndex = 0;
        }

        private void btnRestDynamicMessages_MouseEnter(object sender, EventArgs e)
        {
            btnRestDynamicMessages.ImageIndex = 1;
        }

        private void btnRestDynamicMessages_MouseLeave(object sender, EventArgs e)
        {
            btnRestDynamicMessages.ImageIndex = 0;
        }

        private void btnRestDynamicMessages_MouseUp(object sender, MouseEventArgs e)
        {
            btnRestDynamicMessages.ImageIndex = 1;
        }

        private void btnSubmitTestDynamic_MouseDown(object sender, MouseEventArgs e)
        {
            btnSubmitTestDynamic.ImageIndex = 0;
        }

        private void btnSubmitTestDynamic_MouseEnter(object sender, EventArgs e)
        {
            btnSubmitTestDynamic.ImageIndex = 1;
        }

        private void btnSubmitTestDynamic_MouseLeave(object sender, EventArgs e)
        {
            btnSubmitTestDynamic.ImageIndex = 0;
        }

        private void btnSubmitTestDynamic_MouseUp(object sender, MouseEventArgs e)
        {
            btnSubmitTestDynamic.ImageIndex = 1;
        }

        private void btnSubmitDynamicDirect_MouseDown(object sender, MouseEventArgs e)
        {
            btnSubmitDynamicDirect.ImageIndex = 0;
        }

        private void btnSubmitDynamicDirect_MouseEnter(object sender, EventArgs e)
        {
            btnSubmitDynamicDirect.ImageIndex = 1;
        }

        private void btnSubmitDynamicDirect_MouseLeave(object sender, EventArgs e)
        {
            btnSubmitDynamicDirect.ImageIndex = 0;
        }

        private void btnSubmitDynamicDirect_MouseUp(object sender, MouseEventArgs e)
        {
            btnSubmitDynamicDirect.ImageIndex = 1;
        }

        private void btnStopDynamicScheduled_MouseDown(object sender, MouseEventArgs e)
        {
            btnStopDynamicScheduled.ImageIndex = 0;
        }

        private void btnStopDynamicScheduled_MouseEnter(object sender, EventArgs e)
        {
            btnStopDynamicScheduled.ImageIndex = 1;
        }

        private void btnStopDynamicScheduled_MouseLeave(object sender, EventArgs e)
        {
            btnStopDynamicScheduled.ImageIndex = 0;
        }

        private void btnStopDynamicScheduled_MouseUp(object sender, MouseEventArgs e)
        {
            btnStopDynamicScheduled.ImageIndex = 1;
        }

        private void btnSubmitDynamicScheduled_MouseDown(object sender, MouseEventArgs e)
        {
            btnSubmitDynamicScheduled.ImageIndex = 0;
        }

        private void btnSubmitDynamicScheduled_MouseEnter(object sender, EventArgs e)
        {
            btnSubmitDynamicScheduled.ImageIndex = 1;
        }

        private void btnSubmitDynamicScheduled_MouseLeave(object sender, EventArgs e)
        {
            btnSubmitDynamicScheduled.ImageIndex = 0;
        }

        private void btnSubmitDynamicScheduled_MouseUp(object sender, MouseEventArgs e)
        {
            btnSubmitDynamicScheduled.ImageIndex = 1;
        }
        #endregion

        /// <summary>
        /// Button version of row deletion, without confirmation. It collects serials first, deletes
        /// each row, and when the table becomes empty also clears the tokens and hides every
        /// dynamic column, leaving a blank layout for the next load.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (dgvDynamicMessages.SelectedRows == null) return;
                if (dgvDynamicMessages.SelectedRows.Count < 1) return;
                int[] selected = new int[dgvDynamicMessages.SelectedRows.Count];
                for (int i = 0; i < dgvDynamicMessages.SelectedRows.Count; i++)
                {
                    selected[i] = (int)dgvDynamicMessages.SelectedRows[i].Cells[0].Value;
                }
                for (int i = 0; i < selected.Length; i++)
                {
                    hds.Dynamic_Sending.FindBySerial(selected[i]).Delete();
                }
                hds.Dynamic_Sending.AcceptChanges();
                // With no rows left the token menu and dynamic columns no longer describe any
                // data, so both are reset.
                if (hds.Dynamic_Sending.Count < 1)
                {
                    cmsDynamicFeilds.Items.Clear();
                    for (int i = 6; i < 32; i++)
                    {
                        dgvDynamicMessages.Columns[i].Visible = false;
                    }
                }
                UpdateCountersForDynamicNumbers();
                txtMsgBody_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnDeleteSelected_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// This button uses il42X30 images 6 and 7, the delete pair in that list.
        /// </summary>
        private void btnDeleteSelected_MouseDown(object sender, MouseEventArgs e)
        {
            btnDeleteSelected.ImageIndex = 6;
        }

        private void btnDeleteSelected_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteSelected.ImageIndex = 7;
        }

        private void btnDeleteSelected_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteSelected.ImageIndex = 6;
        }

        private void btnDeleteSelected_MouseUp(object sender, MouseEventArgs e)
        {
            btnDeleteSelected.ImageIndex = 7;
        }
        #region > LoadTemplate
        /// <summary>
        /// Applies a saved template: language radios first, whose change handler flips direction
        /// and refreshes; then the body in black so it is not treated as the grey hint; then the
        /// sender, when a name longer than one character matches an originator.
        /// </summary>
        internal void LoadTemplate(BasicDataSet.TEMPLATES_DATARow trow)
        {
            try
            {
                if (trow.Template_Is_Unicode)
                {
                    rdoArabic.Checked = true;
                    rdoEnglish.Checked = false;
                }
                else
                {
                    rdoEnglish.Checked = true;
                    rdoArabic.Checked = false;
                }
                txtMsgBody.ForeColor = Color.Black;
                txtMsgBody.Text = trow.Template_Body;
                if (trow.Template_Originator.Length > 1)
                {
                    // Quotes in the name are doubled for the DataTable filter syntax; the first
                    // match wins.
                    HDS_DynamicMessages.ORIGINATORSRow[] rows = (HDS_DynamicMessages.ORIGINATORSRow[])hds.ORIGINATORS.Select("Originator_Name = '" + trow.Template_Originator.Replace("'", "''") + "'");
                    if (rows != null && rows.Length != 0)
                    {
                        cmbSenderForDynamicMessages.SelectedValue = rows[0].Originator_Id;
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.LoadTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        /// <summary>
        /// Handles Ctrl+A, Ctrl+C and Ctrl+X on the template box explicitly. The single &amp;
        /// evaluates both sides but gives the same result as &amp;&amp;.
        /// </summary>
        private void txtMsgBody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A)    // Ctrl + A  === Select All
                txtMsgBody.SelectAll();
            if (e.Control & e.KeyCode == Keys.C)    // Ctrl + C  === Copy
                txtMsgBody.Copy();
            if (e.Control & e.KeyCode == Keys.X)    // Ctrl + X  === Cut
                txtMsgBody.Cut();
        }

        /// <summary>
        /// Same shortcut handling for the test number box, with Ctrl+V added.
        /// </summary>
        private void txtSubmitTestDynamic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A)    // Ctrl + A  === Select All
                txtSubmitTestDynamic.SelectAll();
            if (e.Control & e.KeyCode == Keys.V)    // Ctrl + V  === Paste
                txtSubmitTestDynamic.Paste();
            if (e.Control & e.KeyCode == Keys.C)    // Ctrl + C  === Copy
                txtSubmitTestDynamic.Copy();
            if (e.Control & e.KeyCode == Keys.X)    // Ctrl + X  === Cut
                txtSubmitTestDynamic.Cut();
        }

        /// <summary>
        /// Allows only digits and Backspace to reach the box; Enter is swallowed and moves focus to
        /// the test button instead of adding a character.
        /// </summary>
        private void txtSubmitTestDynamic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) // Backspace
                return;
            else if (e.KeyChar == 13)
            {
                e.Handled = true;
                btnSubmitTestDynamic.Focus();
                return;
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Empties the table, the token menu and all dynamic columns, without confirmation.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                // Returns without clearing unless at least one grid row is selected.
                if (dgvDynamicMessages.SelectedRows.Count < 1) return;
                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                cmsDynamicFeilds.Items.Clear();
                for (int i = 6; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }
                UpdateCountersForDynamicNumbers();
                txtMsgBody_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.btnDeleteAll_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hands the body, language and displayed sender name to the template screen. Nothing
        /// happens for an empty body, and a busy system shows the wait message instead.
        /// </summary>
        private void lnkSaveAsTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (txtMsgBody.Text == "")
                    return;
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                string senderName = "";
                if (hds.ORIGINATORS.Count > 0)
                    senderName = cmbSenderForDynamicMessages.Text;
                bool unicode = rdoArabic.Checked;
                string body = txtMsgBody.Text;
                // Sub-form 3 of the main form is shown first, then the templates form receives the
                // data through SaveMessageAsTemplate.
                BasicClass._frmMain_ar.ShowSubForm(3);
                BasicClass._frmTemplatesManagement_ar.SaveMessageAsTemplate(body, unicode, senderName);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmDynamicMessages_ar.lnkSaveAsTemplate_LinkClicked: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Keeps the preview's text direction the same as the template box's.
        /// </summary>
        private void txtMsgBody_RightToLeftChanged(object sender, EventArgs e)
        {
            txtDynamicBodySamble.RightToLeft = txtMsgBody.RightToLeft;
        }

        private void lnkClearText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtMsgBody.Text = "";
        }

        /// <summary>
        /// Exports the whole table to an XML file the user picks, using the grid's fixed header
        /// texts as column names. Dynamic columns are copied from 6 onward only while they stay
        /// visible, stopping at the first hidden one. Every error is swallowed without a message.
        /// </summary>
        private void btnExportCurrentAsXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (hds.Dynamic_Sending.Count < 1)
                    return;
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.CheckPathExists = true;
                fileDialog.AddExtension = true;
                fileDialog.ValidateNames = true;
                fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fileDialog.DefaultExt = ".xml";
                fileDialog.Filter = "XML document (*.xml)|*.xml";
                if (fileDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                System.Data.DataTable tempExport = new System.Data.DataTable("ExportedTable");
                tempExport.Columns.Add("م", typeof(int));
                tempExport.Columns.Add("الهاتف", typeof(string));
                tempExport.Columns.Add("نص الرسالة", typeof(string));
                tempExport.Columns.Add("تم", typeof(bool));
                tempExport.Columns.Add("أجزاء", typeof(byte));
                tempExport.Columns.Add("نقاط", typeof(string));

                // count ends one past the last copied column: with 6 and 7 visible and 8 hidden it
                // becomes 8, and fields 6 and 7 are written.
                int count = 6;
                for (int i = 6; i < 32; i++)
                {
                    if (dgvDynamicMessages.Columns[i].Visible)
                    {
                        count++;
                        tempExport.Columns.Add(dgvDynamicMessages.Columns[i].HeaderText, typeof(string));
                    }
                    else
                        break;
                }

                System.Data.DataRow newRow;
                for (int i = 0; i < hds.Dynamic_Sending.Count; i++)
                {
                    newRow = tempExport.NewRow();
                    newRow[0] = hds.Dynamic_Sending[i].Serial;
                    newRow[1] = hds.Dynamic_Sending[i].Phone;
                    newRow[2] = hds.Dynamic_Sending[i].msg_body;
                    newRow[3] = hds.Dynamic_Sending[i].Sent;
                    newRow[4] = hds.Dynamic_Sending[i].msg_parts;
                    newRow[5] = hds.Dynamic_Sending[i].msg_cost;
                    for (int j = 6; j < count; j++)
                    {
                        newRow[j] = hds.Dynamic_Sending[i][j].ToString();
                    }
                    tempExport.Rows.Add(newRow);
                }
                tempExport.AcceptChanges();
                // The table is not part of a DataSet, so each row is written as an element named
                // after the table, "ExportedTable".
                tempExport.WriteXml(fileDialog.FileName);
                MyMessageBox.Show("تم حفظ البيانات بنجاح في الملف\n" + fileDialog.FileName);
            }
            catch { }
        }

        /// <summary>
        /// This button uses il42X30 images 4 and 5, the delete-all pair in that list.
        /// </summary>
        private void btnDeleteAll_MouseDown(object sender, MouseEventArgs e)
        {
            btnDeleteAll.ImageIndex = 4;
        }

        private void btnDeleteAll_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteAll.ImageIndex = 5;
        }

        private void btnDeleteAll_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteAll.ImageIndex = 4;
        }

        private void btnDeleteAll_MouseUp(object sender, MouseEventArgs e)
        {
            btnDeleteAll.ImageIndex = 5;
        }

        /// <summary>
        /// This button uses il42X30 images 0 and 1, the XML pair at the start of that list.
        /// </summary>
        private void btnExportCurrentAsXML_MouseDown(object sender, MouseEventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 0;
        }

        private void btnExportCurrentAsXML_MouseEnter(object sender, EventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 1;
        }

        private void btnExportCurrentAsXML_MouseLeave(object sender, EventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 0;
        }

        private void btnExportCurrentAsXML_MouseUp(object sender, MouseEventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 1;
        }

        /// <summary>
        /// Releases the designer components with the form; the base call disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
