/*
 * Runs a bulk messaging screen. Recipient rows are loaded into hds.Dynamic_Sending from a search
 * result, from one or more groups, or from an imported sheet, each row carrying up to thirty extra
 * field columns. A message template with [Field] placeholders is then expanded per row, checked,
 * counted in parts, and sent now or on a schedule. Group loading, importing and sending run on
 * thread-pool threads through delegate BeginInvoke; each callback calls EndInvoke and then uses
 * Invoke to run an UpdateInterface method on the UI thread, with the shared fields _success and
 * _er carrying the worker's outcome. BasicClass._is_system_busy is raised before each job and
 * lowered in its interface step, and placeholder lookup pairs context-menu item i with table
 * column i + 6.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmDynamicMessages_en : Form
    {
        /// <summary>
        /// Shared by worker methods and the UI methods that follow them: the worker writes the
        /// outcome, and the matching UpdateInterface reads it, reports a failure once and sets it
        /// back to true. Jobs start only while BasicClass._is_system_busy is false, and each start
        /// raises that flag.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Text of the last error, or "OK" after a clean load. Several BasicClass and Server_Class
        /// calls fill it through out parameters, and every catch block overwrites it before
        /// logging.
        /// </summary>
        private string _er = "";

        /// <summary>
        /// Parallel arrays handed over by UpdateMessagesAsSent: entry i of each array describes the
        /// same message (row serial, number, result id, cost). They live in fields only so the
        /// parameterless UI-thread method UpdateFromRunningThread_Dynamic can read them.
        /// </summary>
        private int[] _Serials_Arr;
        private long[] _Numbers_Arr;
        private long[] _Msg_ids_Arr;
        private float[] _Msg_costs_Arr;

        #region Controls and designer

        /// <summary>
        /// The form constructor
        /// </summary>
        public frmDynamicMessages_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills hds.ORIGINATORS and picks a sender: the first entry by default, then the entry
        /// whose name equals ConfigClass.DefaulOriginator when more than one sender exists. The
        /// combo box shows Originator_Name and uses Originator_Id as its value, so the match is
        /// applied through SelectedValue with the id.
        /// </summary>
        private void frmDynamicMessages_en_Load(object sender, EventArgs e)
        {
            //overwrite default setting
            BasicClass.FillSenderTable(hds.ORIGINATORS);
            // Selecting index 0 first leaves a valid choice when only one sender exists or when no
            // configured default matches.
            if (hds.ORIGINATORS.Count > 0) cmbSenderForDynamicMessages.SelectedIndex = 0;
            //get default setting
            if (hds.ORIGINATORS.Count > 1 && ConfigClass.DefaulOriginator != "")
            {
                // Linear scan by name; the first matching row wins, so duplicate names resolve to
                // the earliest one in the table.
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
        #endregion Controls and designer

        #region Update all for  feed backs wit button colors
        /// <summary>
        /// Receives the results of a sending run and applies them to the rows. Invoke marshals the
        /// work onto the form's UI thread and waits for it, so it can be called from a worker
        /// thread, and the fields are fully read before a later call can overwrite them. Every
        /// array must have at least as many entries as numbers_arr, because that length drives the
        /// loop.
        /// </summary>
        internal void UpdateMessagesAsSent(int[] serilas_arr, long[] numbers_arr, long[] msg_ids_arr, float[] msg_costs_arr)
        {
            try
            {
                _Serials_Arr = serilas_arr;
                _Numbers_Arr = numbers_arr;
                _Msg_ids_Arr = msg_ids_arr;
                _Msg_costs_Arr = msg_costs_arr;
                MethodInvoker method_invoker = new MethodInvoker(UpdateFromRunningThread_Dynamic);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmDynamicMessages_en.UpdateMessagesAsSent: " + Ex.Message); }

            
        }

        /// <summary>
        /// Applies each result to its row. Ids above 12 mark the row sent and store the cost; any
        /// other id replaces the message text with MessageStatus.GetStatus text, so the grid shows
        /// the reason. Example: serial 5 with id 40 and cost 2f gets Sent = true and msg_cost
        /// "2.0", while serial 6 with id 3 stays unsent and shows the status text.
        /// </summary>
        private void UpdateFromRunningThread_Dynamic()
        {
            try
            {
                //update static data status
                BasicClass._frmMain_en.ShowCurrentBalance();

                // The balance in the main form is refreshed before this check, so it updates even
                // when the result set is empty.
                if (_Numbers_Arr == null || _Numbers_Arr.Length < 1) return;
                HDS_DynamicMessages.Dynamic_SendingRow current_row = null;
                for (int i = 0; i < _Numbers_Arr.Length; i++)
                {
                    // Rows are matched by serial rather than by position, so results land
                    // correctly after sorting or deleting rows in the grid; serials with no row
                    // are skipped.
                    current_row = hds.Dynamic_Sending.FindBySerial(_Serials_Arr[i]);
                    if (current_row == null)
                    {
                        continue;
                    }

                    if (_Msg_ids_Arr[i] > 12)
                    {
                        //Sent
                        current_row.Sent = true;
                        // Stored as text with one decimal; for example 1.5f becomes "1.5" and 2f
                        // becomes "2.0".
                        current_row.msg_cost = _Msg_costs_Arr[i].ToString("#0.0");
                    }
                    else
                    {
                        //Has Errors
                        current_row.msg_body = MessageStatus.GetStatus(_Msg_ids_Arr[i]);
                    }
                }
                // Recounts sent and pending rows and moves the progress bar after each batch of
                // results.
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmDynamicMessages_en.UpdateFromRunningThread_Dynamic: " + Ex.Message); }
        }
        #endregion Update all for  feed backs wit button colors

        #region Utils
        /// <summary>
        /// Recomputes the total, sent and pending labels and the progress bar from the table.
        /// AcceptChanges runs first, so rows marked Deleted are removed and no longer included in
        /// Count. Example: 8 rows with 3 sent give a percent of 37.5 shown as "37.5 %", a bar value
        /// of 37 from integer division, and a pending count of 5.
        /// </summary>
        private void UpdateCountersForDynamicNumbers()
        {
            try
            {
                hds.Dynamic_Sending.AcceptChanges();

                // An empty table shows zeros and returns before any division by total.
                if (hds.Dynamic_Sending.Count < 1)
                {
                    lblDynamicTotal.Text = "0";
                    lblDynamicSent.Text = "0";
                    lblDynamicRest.Text = "0";
                    pBarMulti.Value = 0;
                    return;
                }

                int total = hds.Dynamic_Sending.Count;
                int sent = hds.Dynamic_Sending.Select("Sent = 1").Length;

                // The float literal keeps the fraction for the label, while the bar uses integer
                // math that stays within its default 0 to 100 range. Once every row is sent, the
                // bar is set back to 0 while the label keeps "100.0 %".
                double percent = (sent * 100f) / total;
                pBarMulti.Value = (sent *100) /total;
                lblPercentage.Text = percent.ToString("#0.0") + " %";
                //reset when all done
                if (sent == total) pBarMulti.Value = 0;

                lblDynamicTotal.Text = total.ToString();
                lblDynamicSent.Text = sent.ToString();
                lblDynamicRest.Text = (total - sent).ToString();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.UpdateCountersForDynamicNumbers: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion Utils

        #region load from search
        /// <summary>
        /// Replaces the table with rows from a search result and offers three fields, Name, Notes
        /// and Group name, stored in table columns 6, 7 and 8. GenerateDynamicBody pairs menu item
        /// i with column i + 6, so the menu items must be added in this same order. Nothing is
        /// loaded while another operation holds the busy flag.
        /// </summary>
        internal void LoadFromSearch(HDS_Search.PhonesInCurrentSearchRow[] rows )
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Clear followed by AcceptChanges leaves an empty table with no pending changes
                // before the new rows are added.
                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();

                // Removing the old items also removes their Click handlers, so the handlers
                // attached below never stack up across loads.
                cmsDynamicFeilds.Items.Clear();

                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "Name";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "Notes";
                dgvDynamicMessages.Columns[8].Visible = true;
                dgvDynamicMessages.Columns[8].HeaderText = "Group name";

                cmsDynamicFeilds.Items.Add("Name");
                cmsDynamicFeilds.Items.Add("Notes");
                cmsDynamicFeilds.Items.Add("Group name");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[2].Click += new EventHandler(cmsDynamicFeilds_Item_Click);

                // Hides field columns 9 through 31, so columns from an earlier import do not stay
                // visible.
                for (int i = 9; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                // Serials start at 1 and rise by one per row. They are the key FindBySerial uses
                // for results and deletion, so they must stay unique within the table.
                int serial = 1;
                HDS_DynamicMessages.Dynamic_SendingRow row = null;
                for (int i = 0; i < rows.Length; i++)
                {
                    row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    row.Serial = serial;
                    row.Phone = rows[i].Mobile_Number.ToString();
                    row.Sent = false;
                    // The placeholder body and zero parts mark a row as not yet prepared;
                    // btnPrepareDynamicMessages_Click writes the real text later.
                    row.msg_body = "XXXXXXXXXXXXX";
                    row.msg_parts = 0;
                    row.msg_cost = "0.0";
                    // Indexes 6 to 8 are the first three field columns, matching the Name, Notes
                    // and Group name menu items.
                    row[6] = rows[i].Person_Name;
                    row[7] = rows[i].Person_Note;
                    row[8] = rows[i].Group_Name;

                    hds.Dynamic_Sending.AddDynamic_SendingRow(row);
                    serial++;
                }
                // Commits the new rows so they start in the Unchanged state. The direct call to
                // txtMsgBody_TextChanged that follows refreshes the preview from the first new row
                // and disables the send buttons until the rows are prepared again.
                hds.Dynamic_Sending.AcceptChanges();

                //show counters just in case
                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.LoadFromSearch: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion load from search

        #region load from group
        /// <summary>
        /// Works like LoadFromSearch, but for one group's members, and offers only Name and Notes
        /// in columns 6 and 7. If the group has a live template it is applied first. That changes
        /// the message text and language, which refreshes the preview against the old rows, so the
        /// refresh at the end is the one that reflects the new data.
        /// </summary>
        internal void LoadFromSingleGroup(HDS_Groups.GROUPS_DATARow group_row, HDS_SingleGroup.PhonesInCurrentGroupRow[] rows)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                //load template if any
                if (group_row.Template_Id > 0)
                {
                    // Template loading is best effort: any failure here is ignored and the rows
                    // still load.
                    try
                    {
                    // Templates marked deleted are skipped, as are ids that FindByTemplate_Id does
                    // not find.
                    BasicDataSet.TEMPLATES_DATARow template_row = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(group_row.Template_Id);
                    if (template_row != null && !template_row.Template_Is_Deleted)
                    {
                        LoadTemplate(template_row);
                    }
                    }
                    catch { }
                }

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();

                cmsDynamicFeilds.Items.Clear();
                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "Name";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "Notes";
                cmsDynamicFeilds.Items.Add("Name");
                cmsDynamicFeilds.Items.Add("Notes");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);

                // Hides columns 8 to 31, because only two field columns are in use.
                for (int i = 8; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                int serial = 1;
                HDS_DynamicMessages.Dynamic_SendingRow row = null;
                for (int i = 0; i < rows.Length; i++)
                {
                    row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    row.Serial = serial;
                    row.Phone = rows[i].Mobile_Number.ToString();
                    row.Sent = false;
                    row.msg_body = "XXXXXXXXXXXXX";
                    row.msg_parts = 0;
                    row.msg_cost = "0.0";
                    row[6] = rows[i].Person_Name;
                    row[7] = rows[i].Person_Note;
                    hds.Dynamic_Sending.AddDynamic_SendingRow(row);
                    serial++;
                }
                hds.Dynamic_Sending.AcceptChanges();

                //show counters just in case
                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.LoadFromSingleGroup: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion load from group

        #region add groups
        /// <summary>
        /// Starts loading the members of every group in arl on a pool thread. Columns and the field
        /// menu are set up on the UI thread, the grid is detached from the table and the busy flag
        /// is raised. LoadGroups then fills the table, LoadGroups_Callback ends the call, and
        /// LoadGroups_UpdateInterface rebinds the grid and clears the flag. Each element of arl
        /// must be a BasicDataSet.GROUPS_DATARow.
        /// </summary>
        internal void StartLoadGroups(ArrayList arl)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();

                cmsDynamicFeilds.Items.Clear();

                dgvDynamicMessages.Columns[6].Visible = true;
                dgvDynamicMessages.Columns[6].HeaderText = "Name";
                dgvDynamicMessages.Columns[7].Visible = true;
                dgvDynamicMessages.Columns[7].HeaderText = "Notes";
                cmsDynamicFeilds.Items.Add("Name");
                cmsDynamicFeilds.Items.Add("Notes");
                cmsDynamicFeilds.Items[0].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                cmsDynamicFeilds.Items[1].Click += new EventHandler(cmsDynamicFeilds_Item_Click);

                for (int i = 8; i < 32; i++)
                {
                    dgvDynamicMessages.Columns[i].Visible = false;
                }

                // A template is applied only when exactly one group is chosen; with two or more
                // groups the current message text stays as it is.
                if (arl.Count == 1)
                {
                    //load template if any
                    BasicDataSet.GROUPS_DATARow group_row = (BasicDataSet.GROUPS_DATARow)arl[0];
                    if (group_row.Template_Id > 0)
                    {
                        try
                        {
                        BasicDataSet.TEMPLATES_DATARow template_row = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(group_row.Template_Id);
                        if (template_row != null && !template_row.Template_Is_Deleted)
                        {
                            LoadTemplate(template_row);
                        }
                    }
                    catch { }
                    }
                }

                // Reset before the job, so a failure recorded earlier does not show up in this
                // run's report.
                _success = true;

                // The grid is hidden and unbound while the worker adds rows, so the bound control
                // is not updated from the pool thread; LoadGroups_UpdateInterface binds it again.
                dgvDynamicMessages.Visible = false;
                dgvDynamicMessages.DataSource = null;

                btnImportDynamicData.Enabled = false;

                pbImporDynamicTable.Visible = true;

                // Raised on the UI thread before BeginInvoke, so any click handled while the load
                // runs sees the busy flag.
                BasicClass._is_system_busy = true;
                _load_groups_delegate = new FillNumbersInCurrentGroupDelegate(LoadGroups);
                _load_groups_call_back = new AsyncCallback(LoadGroups_Callback);
                // Delegate BeginInvoke runs LoadGroups on a thread-pool thread and calls
                // LoadGroups_Callback when it returns.
                _load_groups_delegate.BeginInvoke(arl, _load_groups_call_back, null);

            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.StartLoadGroups: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the pool thread. It fetches each group's mobiles through
        /// BasicClass.Get_Mobiles_In_Group and appends one row per mobile, with Name and Notes in
        /// columns 6 and 7. The serial keeps counting across groups, so two groups of 3 and 4
        /// members give serials 1 to 7.
        /// </summary>
        private void LoadGroups(ArrayList arl)
        {
            try
            {
                int serial = 1;
                BasicDataSet.GROUPS_DATARow group_row = null;
                HDS_DynamicMessages.Dynamic_SendingRow row = null;
                HDS_General.ONLINE_MOBILESDataTable group_table = null;


                for (int i = 0; i < arl.Count; i++)
                {
                    group_row = (BasicDataSet.GROUPS_DATARow)arl[i];
                    // _er receives the fetch error text, which LoadGroups_UpdateInterface shows
                    // when _success is false.
                    group_table = BasicClass.Get_Mobiles_In_Group(group_row.Group_Id, out _er);
                    if (group_table == null)
                    {
                        // A failed fetch stops the whole load; rows already added from earlier
                        // groups stay in the table and are shown.
                        _success = false;
                        return;
                    }
                    else
                    {
                        foreach (HDS_General.ONLINE_MOBILESRow mobile in group_table)
                        {
                            row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                            row.Serial = serial;
                            row.Phone = mobile.Mobile_Number.ToString();
                            row.Sent = false;
                            row.msg_body = "XXXXXXXXXXXXX";
                            row.msg_parts = 0;
                            row.msg_cost = "0.0";
                            row[6] = mobile.Person_Name;
                            row[7] = mobile.Person_Note;
                            hds.Dynamic_Sending.AddDynamic_SendingRow(row);
                            serial++;
                        }
                    }
                }

                _success = true;
                hds.Dynamic_Sending.AcceptChanges();
                // Marks a clean finish; the interface step reads _er only when _success is false.
                _er = "OK";
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.LoadGroups: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Kept in fields so the callback can call EndInvoke on the same delegate instance that
        /// started the work.
        /// </summary>
        private FillNumbersInCurrentGroupDelegate _load_groups_delegate = null;
        private AsyncCallback _load_groups_call_back = null;

        /// <summary>
        /// Runs on the pool thread after LoadGroups. EndInvoke completes the asynchronous call and
        /// rethrows anything LoadGroups let escape. Invoke then moves the rest to the UI thread,
        /// because the grid and labels may only be touched there.
        /// </summary>
        private void LoadGroups_Callback(IAsyncResult ar)
        {
            try
            {
                _load_groups_delegate.EndInvoke(ar);

                MethodInvoker method_invoker = new MethodInvoker(LoadGroups_UpdateInterface);
                this.Invoke(method_invoker);

            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.LoadGroups_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// UI-thread end of the group load. It clears the busy flag, binds the grid to the table
        /// itself rather than to dynamicSendingBindingSource, refreshes the preview and counters,
        /// and reports a stored failure once before resetting _success to true for the next job.
        /// </summary>
        private void LoadGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbImporDynamicTable.Visible = false;
                btnImportDynamicData.Enabled = true;
                dgvDynamicMessages.DataSource = hds.Dynamic_Sending;
                dgvDynamicMessages.Visible = true;

                //show counters just in case
                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();

                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.LoadGroups_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion add groups

        #region Imoprt dynamic data and feadd grid
        /// <summary>
        /// Opens the import dialog and, on OK, copies its layout into the grid. Dialog columns 2 to
        /// 31 map to grid columns 6 to 35 with the same header and visibility, and each visible
        /// column becomes a placeholder menu item named by its header. The same detach, busy-flag
        /// and BeginInvoke sequence used for groups then runs ImportDynamicData with the dialog's
        /// Dynamic_Data table.
        /// </summary>
        private void btnImportDynamicData_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                frmImportDynamicDataFromExcel_en f_Import_Dynamic = new frmImportDynamicDataFromExcel_en();
                DialogResult result = f_Import_Dynamic.ShowDialog();

                // Cancelling the dialog leaves the current rows and fields unchanged.
                if (result != DialogResult.OK) return;

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();

                cmsDynamicFeilds.Items.Clear();

                for (int i = 2; i < 32; i++)
                {
                    // The offset of 4 lines up the dialog's field columns, which start at index 2,
                    // with the table's field columns, which start at 6. Example: dialog column 2
                    // becomes grid column 6.
                    dgvDynamicMessages.Columns[i + 4].HeaderText = f_Import_Dynamic.drvDynamicTable.Columns[i].HeaderText;
                    dgvDynamicMessages.Columns[i + 4].Visible = f_Import_Dynamic.drvDynamicTable.Columns[i].Visible;

                    if (f_Import_Dynamic.drvDynamicTable.Columns[i].Visible)
                    {
                        cmsDynamicFeilds.Items.Add(f_Import_Dynamic.drvDynamicTable.Columns[i].HeaderText);
                        // Item index i - 2 is the item just added only while every earlier dialog
                        // column was also visible. GenerateDynamicBody relies on the same
                        // contiguous layout when it pairs menu item k with column k + 6.
                        cmsDynamicFeilds.Items[i - 2].Click += new EventHandler(cmsDynamicFeilds_Item_Click);
                    }
                }

                _success = true;

                dgvDynamicMessages.Visible = false;
                dgvDynamicMessages.DataSource = null;

                btnImportDynamicData.Enabled = false;

                pbImporDynamicTable.Visible = true;

                BasicClass._is_system_busy = true;
                _import_dynamic_delegate = new ImporDynamicDataDelegate(ImportDynamicData);
                _import_dynamic_call_back = new AsyncCallback(ImportDynamicData_Callback);
                // The worker reads the grid column visibility set above, so the columns must be
                // configured before this call.
                _import_dynamic_delegate.BeginInvoke(f_Import_Dynamic.hds.Dynamic_Data, _import_dynamic_call_back, null);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.btnImportDynamicData_Click: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the pool thread and turns each imported row into a table row with a new serial,
        /// its phone and the placeholder body. For every visible grid column c from 6 to 35, it
        /// copies imported column c - 4 as text; hidden columns stay unset.
        /// </summary>
        private void ImportDynamicData(HDS_ImportDynamicData.Dynamic_DataDataTable importedTable)
        {
            try
            {
                int serial = 1;
                HDS_DynamicMessages.Dynamic_SendingRow row = null;

                foreach (HDS_ImportDynamicData.Dynamic_DataRow imported_row in importedTable)
                {
                    row = hds.Dynamic_Sending.NewDynamic_SendingRow();
                    row.Serial = serial;
                    row.Phone = imported_row.Phone;
                    row.Sent = false;
                    row.msg_body = "XXXXXXXXXXXXX";
                    row.msg_parts = 0;
                    row.msg_cost = "0.0";

                    string temp_Column="";
                    for (int i = 2; i < 32; i++)
                    {
                        if (dgvDynamicMessages.Columns[i + 4].Visible)
                        {
                            // A missing or unreadable imported cell becomes an empty string, so
                            // one bad cell does not stop the import.
                            try { temp_Column = imported_row[i].ToString(); }
                            catch { temp_Column = ""; }
                            row[i + 4] = temp_Column;
                        }
                    }

                    hds.Dynamic_Sending.AddDynamic_SendingRow(row);
                    serial++;
                }
                // Commits all imported rows at once at the end.
                hds.Dynamic_Sending.AcceptChanges();

                _success = true;
                _er = "OK";
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.ImporDynamicData: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private ImporDynamicDataDelegate _import_dynamic_delegate = null;
        private AsyncCallback _import_dynamic_call_back = null;

        /// <summary>
        /// Follows the same pattern as LoadGroups_Callback: EndInvoke on the pool thread, then the
        /// interface update on the UI thread. Unlike that callback, it also shows a message box if
        /// this step fails.
        /// </summary>
        private void ImportDynamicData_Callback(IAsyncResult ar)
        {
            try
            {
                _import_dynamic_delegate.EndInvoke(ar);

                MethodInvoker method_invoker = new MethodInvoker(ImportDynamicData_UpdateInterface);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.ImportDynamicData_Callback: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag, shows the grid bound to the table again, refreshes the preview and
        /// counters, and reports a stored import failure once.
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
                //show counters just in case
                txtMsgBody_TextChanged(null, null);
                UpdateCountersForDynamicNumbers();

                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.UpdateInterface_For_ImporDynamicData: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion Imoprt dynamic data and feadd grid

        #region Prepare, Test and direct
        /// <summary>
        /// Expands every placeholder in the template for one row. Menu item i stands for "[" + item
        /// text + "]" and is replaced by row column i + 6. For example, with items Name and Notes
        /// and a Name of Guest, "Hi [Name]" becomes "Hi Guest". Bracketed words not in the menu
        /// stay as typed. Returns null when a used value cannot be cast to string, such as a DBNull
        /// cell, and callers then mark that row invalid.
        /// </summary>
        private string GenerateDynamicBody(string template, HDS_DynamicMessages.Dynamic_SendingRow row)
        {
            try
            {
                string body = template;
                string key = "";

                for (int i = 0; i < cmsDynamicFeilds.Items.Count; i++)
                {
                    //key get values that between [ and ]
                    //dynamic keys always start from column 3 (index 2)
                    key = "["+cmsDynamicFeilds.Items[i].Text + "]";
                    // Replace swaps every occurrence, so a placeholder used twice is filled twice.
                    if (body.IndexOf(key) >= 0)
                    {
                        body = body.Replace(key, (string)row[i + 6]);
                    }
                }
                return body;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.GenerateDynamicBody: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                return null;
            }
        }

        /// <summary>
        /// Inserts "[Field]" at the caret and pads it with a space on each side, unless the
        /// neighbouring text already ends or starts with a space or a line break. Example: "Hi" +
        /// caret + "there" becomes "Hi [Name] there". Setting Text fires TextChanged, so the
        /// preview refreshes; the caret then moves to the end.
        /// </summary>
        private void cmsDynamicFeilds_Item_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem field_item = (ToolStripMenuItem)sender;
                int cursor_position = txtMsgBody.SelectionStart;
                string text_before = txtMsgBody.Text.Substring(0, cursor_position);
                string text_after = txtMsgBody.Text.Substring(cursor_position);

                //keep the inserted field separated from the text around it
                string prefix = (text_before.EndsWith(" ") || text_before.EndsWith("\r\n")) ? "" : " ";
                string suffix = (text_after.StartsWith(" ") || text_after.StartsWith("\r\n")) ? "" : " ";
                txtMsgBody.Text = text_before + prefix + "[" + field_item.Text + "]" + suffix + text_after;

                txtMsgBody.SelectionStart = txtMsgBody.Text.Length;
                txtMsgBody.Focus();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.cmsDynamicFeilds_Item_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Builds the final text for every unsent row without sending. Each row needs a valid
        /// number, a body that expands, English-only characters unless Arabic is chosen, and 1 to 7
        /// parts. Valid rows get their text and part count written back so the grid shows them; the
        /// rest get the placeholder body and 0 parts. Only after this are the send-now and schedule
        /// buttons enabled, and ShowMessageSample disables them again on any later text change.
        /// </summary>
        private void btnPrepareDynamicMessages_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Commits pending edits so Count and Select see the current rows.
                hds.Dynamic_Sending.AcceptChanges();
                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("No records found, please import data first");
                    btnImportDynamicData.Focus();
                    return;
                }
                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("Write message text first");
                    return;
                }

                //filter unsent only
                HDS_DynamicMessages.Dynamic_SendingRow[] temp_arr = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0","Phone");
                // Rows are ordered by phone here. Each row is updated in place, so this order does
                // not change what ends up in the table.
                if (temp_arr == null || temp_arr.Length < 1)
                {
                    MyMessageBox.Show("No records valid to send");
                    return;
                }

                string generated_body = "";
                // A byte is enough for a part count; anything outside 1 to 7 is rejected below.
                byte parts_count = 0;
                int total_parts = 0;
                int valid_count = 0;
                bool is_arabic = rdoArabic.Checked;

                for (int i = 0; i < temp_arr.Length; i++)
                {
                    // An invalid number, a failed expansion, non-English text in English mode or
                    // an out-of-range part count each reset the row to the placeholder body with 0
                    // parts and skip it.
                    if (!BasicClass.Is_Valid_Mobile_Number(temp_arr[i].Phone))
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        temp_arr[i].msg_parts = 0;
                        continue;
                    }

                    generated_body = GenerateDynamicBody(txtMsgBody.Text, temp_arr[i]);
                    if (generated_body == null)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        temp_arr[i].msg_parts = 0;
                        continue;
                    }

                    // English mode checks the expanded body, because a field value can bring in
                    // characters that the template itself did not have.
                    if (!is_arabic && !BasicClass.Is_Valid_English_Text(generated_body))
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        temp_arr[i].msg_parts = 0;
                        continue;
                    }

                    //get message parts
                    parts_count = BasicClass.Get_Message_Concat(generated_body, is_arabic);
                    // Example: a body counted as 3 parts is kept and adds 3 to total_parts, while
                    // a count of 0 or 8 marks the row invalid and adds nothing.
                    if (parts_count < 1 || parts_count > 7)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        temp_arr[i].msg_parts = 0;
                    }
                    else
                    {
                        temp_arr[i].msg_body = generated_body;
                        temp_arr[i].msg_parts = parts_count;
                        total_parts += parts_count;
                        valid_count++;
                    }
                }

                // When every row fails, the buttons stay disabled and the totals label keeps the
                // value ShowMessageSample left there.
                if (valid_count < 1)
                {
                    MyMessageBox.Show("No records valid to send");
                    return;
                }
                lblDynamicTotalParts.Text = total_parts.ToString();

                btnSubmitDynamicDirect.Enabled = true;
                btnSubmitDynamicScheduled.Enabled = true;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.btnSubmitDynamicDirectMessages_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
       
        /// <summary>
        /// Sends the message once to the number typed in txtSubmitTestDynamic, with placeholders
        /// filled from table row 0 whatever its sent state. It checks sender, number and text, and
        /// in English mode rejects non-English characters both before and after expansion. It
        /// limits the result to 1 to 7 parts, updates the preview counters, compares the cached
        /// balance with the part count, and then runs SubmitTestDynamic on a pool thread.
        /// </summary>
        private void btnSubmitTestDynamic_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                bool is_arabic = true;
                int originator_id = 0;
                long mobile_number = 0;
                string msg_body = "";
                byte msg_count = 1;

                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("Select sender name first");
                    return;
                }
                // SelectedValue holds the Originator_Id because the combo box uses that column as
                // its ValueMember; the cast expects an int.
                originator_id = (int)cmbSenderForDynamicMessages.SelectedValue;

                //get and validate mobile number
                if (!BasicClass.Is_Valid_Mobile_Number(txtSubmitTestDynamic.Text))
                {
                    MyMessageBox.Show("Check mobile number");
                    txtSubmitTestDynamic.Focus();
                    return;
                }
                // Parsed only after Is_Valid_Mobile_Number accepts the text; the key filter on
                // this box already limits typing to digits.
                mobile_number = long.Parse(txtSubmitTestDynamic.Text);

                //Message
                if (txtMsgBody.Text == "")
                {
                    MyMessageBox.Show("Write message text first");
                    txtMsgBody.Focus();
                    return;
                }
                msg_body = txtMsgBody.Text;
                is_arabic = rdoArabic.Checked;
                if (!is_arabic)
                {
                    if (!BasicClass.Is_Valid_English_Text(msg_body))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        MyMessageBox.Show("English messages cannot contain unicode characters.");
                        txtMsgBody.Focus();
                        return;
                    }
                }

                // With no rows, the placeholders stay as typed and the raw template is sent.
                if (cmsDynamicFeilds.Items.Count > 0 && hds.Dynamic_Sending.Count > 0)
                {
                    string key = "";
                    for (int i = 0; i < cmsDynamicFeilds.Items.Count; i++)
                    {
                        //key get values that between [ and ]
                        //dynamic keys always start from column 3 (index 2)
                        key = "[" + cmsDynamicFeilds.Items[i].Text + "]";
                        if (msg_body.IndexOf(key) >= 0)
                        {
                            // Row 0 in table order is used, so the test shows the first record's
                            // values.
                            msg_body = msg_body.Replace(key, (string)hds.Dynamic_Sending[0][i + 6]);
                        }
                    }
                }

                if (!is_arabic)
                {
                    if (!BasicClass.Is_Valid_English_Text(msg_body))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        MyMessageBox.Show("One or more fiels contains unicode characters that cannot send in english message");
                        return;
                    }
                }
                //count parts
                msg_count = BasicClass.Get_Message_Concat(msg_body, is_arabic);
                if (msg_count < 1 || msg_count > 7)
                {
                    MyMessageBox.Show("Maximum parts for message are 7");
                    return;
                }
                // Refreshes the preview. This also disables the send buttons and clears the total
                // parts, so the rows must be prepared again after a test.
                ShowMessageSample();
                string temp = msg_body;
                // A line break counts as one character: "ab\r\ncd" has length 5 after the replace.
                int temp_length = temp.Replace("\r\n", "\n").Length;

                lblDynamicSambleChars.Text = temp_length.ToString();
                lblDynamicSambleParts.Text = msg_count.ToString();
                if (is_arabic)
                {
                    // Remaining characters: Arabic allows 70 in a single part and 67 per part when
                    // split; English allows 160 and 153. Example: an English body of 200
                    // characters counted as 2 parts leaves 2 * 153 - 200 = 106.
                    if (msg_count == 1) { lblDynamicSambleCharInCurrentPart.Text = (70 - temp_length).ToString(); }
                    else { lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 67) - temp_length).ToString(); }
                }
                else
                {
                    if (msg_count == 1) { lblDynamicSambleCharInCurrentPart.Text = (160 - temp_length).ToString(); }
                    else { lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 153) - temp_length).ToString(); }
                }

                //hold on till the user has balance
                if (BasicClass.CurrentUser.Balance < msg_count)
                {
                    // The cached balance is compared with the number of parts; the bulk paths
                    // reload the balance on the worker thread before their own check.
                    MyMessageBox.Show("You do not have enough balance to send this message.");
                    return;
                }

                // The flag is checked again immediately before it is raised, so a test never
                // starts while another job holds it.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Raised here and lowered only in SubmitTestDynamic_UpdateInterface.
                BasicClass._is_system_busy = true;

                pbSubmitTestDynamic.Visible = true;
                txtSubmitTestDynamic.Enabled = false;
                btnSubmitTestDynamic.Enabled = false;

                _submit_test_delegate = new SingleDirectMessageDelegate(SubmitTestDynamic);
                _submit_test_callback = new AsyncCallback(SubmitTestDynamic_Callback);
                // is_arabic is passed as the unicode flag of BasicClass.SubmitSingleDirectMessage.
                _submit_test_delegate.BeginInvoke(originator_id, mobile_number, is_arabic, msg_body, _submit_test_callback, null);
            }
            catch (Exception Ex)
            {

                _er = "Exception in frmDynamicMessages_en.btnSubmitTestDynamic_Click: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private SingleDirectMessageDelegate _submit_test_delegate = null;
        private AsyncCallback _submit_test_callback = null;

        /// <summary>
        /// Runs on the pool thread; the send result and error text go to _success and _er for the
        /// interface step.
        /// </summary>
        private void SubmitTestDynamic(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body)
        {
            try
            {
                _success = BasicClass.SubmitSingleDirectMessage(msg_originator_id, msg_to, msg_unicode, msg_body, out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.SubmitTestDynamic: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Ends the asynchronous test send on the pool thread, then runs
        /// SubmitTestDynamic_UpdateInterface on the UI thread through Invoke.
        /// </summary>
        private void SubmitTestDynamic_Callback(IAsyncResult ar)
        {
            try
            {
                _submit_test_delegate.EndInvoke(ar);

                MethodInvoker method_invoker = new MethodInvoker(SubmitTestDynamic_UpdateInterface);
                this.Invoke(method_invoker);

            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitTestDynamic_Callback: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Unlocks the test controls, refreshes the balance shown in the main form, and reports a
        /// failure through ErrorBox once.
        /// </summary>
        private void SubmitTestDynamic_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSubmitTestDynamic.Visible = false;
                txtSubmitTestDynamic.Enabled = true;
                btnSubmitTestDynamic.Enabled = true;

                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitTestDynamic_UpdateInterface: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Validates and expands every unsent row, in serial order, into three parallel arrays
        /// (numbers, bodies and serials) and sums their parts. It then picks a sending speed, locks
        /// the editing controls and sends on a pool thread. Rows that fail a check get the
        /// placeholder body and are left out; unlike the prepare step, part counts are not written
        /// back to the rows here.
        /// </summary>
        private void btnSubmitDynamicDirect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("Select sender name first");
                    return;
                }

                // The initial value is overwritten from rdoArabic below.
                bool is_arabic = true;
                int msg_originator_id = (int)cmbSenderForDynamicMessages.SelectedValue;
                long[] msg_to = null;
                string[] msg_body = null;
                int[] msg_serials = null;

                is_arabic = rdoArabic.Checked;
                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("Write message text first");
                    return;
                }

                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("No records found please import data first.");
                    btnImportDynamicData.Focus();
                    return;
                }

                hds.Dynamic_Sending.AcceptChanges();
                // Serial order sets the order of the arrays handed to the sender.
                HDS_DynamicMessages.Dynamic_SendingRow[] temp_arr = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Serial");
                if (temp_arr == null || temp_arr.Length < 1)
                {
                    MyMessageBox.Show("No valid records found to send.");
                    return;
                }

                ArrayList m_to = new ArrayList();
                ArrayList m_bodies = new ArrayList();
                ArrayList m_serials = new ArrayList();
                string generated_body = "";
                byte parts_count = 0;
                int total_parts = 0;
                for (int i = 0; i < temp_arr.Length; i++)
                {
                    if (!BasicClass.Is_Valid_Mobile_Number(temp_arr[i].Phone))
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    generated_body = GenerateDynamicBody(txtMsgBody.Text, temp_arr[i]);
                    if (generated_body == null)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    //get message parts
                    parts_count = BasicClass.Get_Message_Concat(generated_body, is_arabic);
                    if (parts_count < 1 || parts_count > 7)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    // Here the part count is taken before the English check; the scheduled path
                    // runs them in the other order, with the same outcome for each row.
                    if (!is_arabic)
                    {
                        if (!BasicClass.Is_Valid_English_Text(generated_body))
                        {
                            temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                            continue;
                        }
                    }

                    //add to lists and count total
                    m_to.Add(long.Parse(temp_arr[i].Phone));
                    // The three lists grow together, so index k in each describes the same row;
                    // UpdateFromRunningThread_Dynamic finds rows by these serials.
                    m_bodies.Add(generated_body);

                    m_serials.Add(temp_arr[i].Serial);
                    total_parts += parts_count;
                }

                if (m_to.Count < 1) //no valid numbers found
                {
                    MyMessageBox.Show("No valid records found to send.");
                    return;
                }

                // ArrayList.ToArray(Type) builds typed arrays, and the boxed values must match
                // that type exactly, so numbers are added as long and serials as int.
                msg_to = (long[]) m_to.ToArray(typeof(long));
                msg_body =(string[])m_bodies.ToArray(typeof(string));
                msg_serials = (int[])m_serials.ToArray(typeof(int));

                //predict speed
                int avg_count_concat = total_parts / msg_to.Length;
                // Speed comes from the integer average of parts per message: 1 gives 20, 2 or 3
                // give 15, 4 or 5 give 10, and 6 or 7 keep 5. Example: 4 messages with 11 parts
                // average 2 and use 15, while 5 messages with 9 parts average 1 and use 20. msg_to
                // is never empty here because of the check above.
                byte sending_speed = 5; //default 

                if (avg_count_concat == 1) sending_speed = 20;
                if (avg_count_concat >= 2 && avg_count_concat <= 3) sending_speed = 15;
                if (avg_count_concat >= 4 && avg_count_concat <= 5) sending_speed = 10;
                //------------------------------------------

                BasicClass.Sending_Speed = sending_speed;
                // Cleared before starting, so a stop request from an earlier run does not end this
                // one.
                BasicClass.Stop_Sending = false;
                // Moves the current cell to the first row; the table holds at least one row at
                // this point.
                dgvDynamicMessages.CurrentCell = dgvDynamicMessages.Rows[0].Cells[0];
                BasicClass._is_system_busy = true;

                // Locks everything that could change the rows, text, language or sender while the
                // job runs, and shows the stop button. SubmitDynamicDirect_UpdateInterface undoes
                // each of these changes.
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

                // total_parts travels with the call so the worker can compare it with a freshly
                // loaded balance.
                _dynamic_direct_delegate.BeginInvoke(msg_originator_id, msg_to, is_arabic, msg_body, msg_serials, total_parts, _callback, null);


            }
            catch (Exception Ex)
            {

                _er = "Exception in frmDynamicMessages_en.btnSubmitDynamicDirect_Click: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private DynamicDirectDelegate _dynamic_direct_delegate = null;

        /// <summary>
        /// Runs on the pool thread. It reloads the balance from the server, refuses to send when
        /// the balance is below the total parts, and otherwise calls
        /// BasicClass.SubmitDynamicDirectMessages. Each outcome lands in _success and _er.
        /// </summary>
        private void SubmitDynamicDirect(
            int msg_originator_id, long[] msg_to, bool msg_unicode,
            string[] msg_bodies, int[] msg_serials, int total_concat)
        {
            try
            {
                //hold on till the user has balance
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                // When the balance cannot be loaded, _er already holds the reason from
                // LoadCurrentUserBalance.
                if (!_success) return;
                if (BasicClass.CurrentUser.Balance < total_concat)
                {
                    _success = false;
                    _er = "You do not have enough balance to send this message.";
                    return;
                }

                _success = BasicClass.SubmitDynamicDirectMessages(
                    msg_originator_id, msg_to, msg_unicode, msg_bodies, msg_serials, out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicDirect: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Shared by the direct and scheduled paths; the busy flag keeps them from running at the
        /// same time.
        /// </summary>
        private AsyncCallback _callback = null;

        /// <summary>
        /// Ends the direct send on the pool thread, then runs SubmitDynamicDirect_UpdateInterface
        /// on the UI thread.
        /// </summary>
        private void SubmitDynamicDirect_Callback(IAsyncResult ar)
        {
            try
            {
                _dynamic_direct_delegate.EndInvoke(ar);
                MethodInvoker method_invoker = new MethodInvoker(SubmitDynamicDirect_UpdateInterface);
                this.Invoke(method_invoker);

            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicDirect_Callback: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        
        /// <summary>
        /// Undoes the locks set by btnSubmitDynamicDirect_Click, clears the busy and stop flags,
        /// and refreshes the balance. On failure, the error box shows _er. On success, any rows
        /// still unsent are counted, announced and painted red.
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

                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                }
                else
                {
                    // The sent state comes from the table, which UpdateMessagesAsSent updates as
                    // results arrive.
                    int x = hds.Dynamic_Sending.Select("Sent = 0").Length;
                    if (x < 1) return;

                    MyMessageBox.Show("there are " + x.ToString() + " records unsent please check.");

                    bool sent_value;
                    foreach (DataGridViewRow row in dgvDynamicMessages.Rows)
                    {
                        // Cell 3 is the Sent check box column; every cell of an unsent row gets a
                        // red text style.
                        sent_value = (bool)row.Cells[3].Value;
                        if(sent_value)continue;

                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            cell.Style.ForeColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicDirect_UpdateInterface: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Uses the same validation and expansion as the direct path, in serial order. After the
        /// lists are built, it asks frmScheduleForBatch_en for a time and a name and sends through
        /// SubmitDynamicScheduled. Cancelling that dialog returns before any control is locked or
        /// any flag is raised.
        /// </summary>
        private void btnSubmitDynamicScheduled_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (cmbSenderForDynamicMessages.Items.Count < 1)
                {
                    MyMessageBox.Show("Select sender name first");
                    return;
                }


                // Filled from the dialog; DateTime.MinValue never reaches the worker, because
                // cancelling returns first.
                DateTime _msg_schedule_time = DateTime.MinValue;
                string _msg_schedule_name = "";

                bool is_arabic = true;
                int msg_originator_id = (int)cmbSenderForDynamicMessages.SelectedValue;
                long[] msg_to = null;
                string[] msg_body = null;
                int[] msg_serials = null;

                is_arabic = rdoArabic.Checked;
                if (txtMsgBody.Text.Length < 1)
                {
                    MyMessageBox.Show("Write message text first");
                    return;
                }

                if (hds.Dynamic_Sending.Count < 1)
                {
                    MyMessageBox.Show("No records found please import data first.");
                    btnImportDynamicData.Focus();
                    return;
                }

                hds.Dynamic_Sending.AcceptChanges();
                HDS_DynamicMessages.Dynamic_SendingRow[] temp_arr = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Serial");
                if (temp_arr == null || temp_arr.Length < 1)
                {
                    MyMessageBox.Show("No valid records found to send.");
                    return;
                }

                ArrayList m_to = new ArrayList();
                ArrayList m_bodies = new ArrayList();
                ArrayList m_serials = new ArrayList();
                string generated_body = "";
                byte parts_count = 0;
                int total_parts = 0;
                for (int i = 0; i < temp_arr.Length; i++)
                {
                    if (!BasicClass.Is_Valid_Mobile_Number(temp_arr[i].Phone))
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    generated_body = GenerateDynamicBody(txtMsgBody.Text, temp_arr[i]);
                    if (generated_body == null)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }
                    if (!is_arabic)
                    {
                        if (!BasicClass.Is_Valid_English_Text(generated_body))
                        {
                            temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                            continue;
                        }
                    }

                    //get message parts
                    parts_count = BasicClass.Get_Message_Concat(generated_body, is_arabic);
                    if (parts_count < 1 || parts_count > 7)
                    {
                        temp_arr[i].msg_body = "XXXXXXXXXXXXXX";
                        continue;
                    }

                    //add to lists and count total
                    m_to.Add(long.Parse(temp_arr[i].Phone));
                    m_bodies.Add(generated_body);

                    m_serials.Add(temp_arr[i].Serial);
                    total_parts += parts_count;
                }

                if (m_to.Count < 1) //no valid numbers found
                {
                    MyMessageBox.Show("No valid records found to send.");
                    return;
                }

                frmScheduleForBatch_en f2 = new frmScheduleForBatch_en();
                DialogResult result = f2.ShowDialog();

                if (result != DialogResult.OK) return;
                _msg_schedule_time = f2.schedule_time;
                // The name is trimmed; an empty name is passed on unchanged.
                _msg_schedule_name = f2.txtScheduleName.Text.Trim();

                msg_to = (long[])m_to.ToArray(typeof(long));
                msg_body = (string[])m_bodies.ToArray(typeof(string));
                msg_serials = (int[])m_serials.ToArray(typeof(int));

                //predict speed
                int avg_count_concat = total_parts / msg_to.Length;
                // Uses the same average-parts speed table as the direct path.
                byte sending_speed = 5; //default 

                if (avg_count_concat == 1) sending_speed = 20;
                if (avg_count_concat >= 2 && avg_count_concat <= 3) sending_speed = 15;
                if (avg_count_concat >= 4 && avg_count_concat <= 5) sending_speed = 10;
                //------------------------------------------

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
                // Only the schedule button is disabled here; the send-now button keeps whatever
                // state it had.
                btnSubmitDynamicScheduled.Enabled = false;

                _dynamic_scheduled_delegate = new DynamicScheduledDelegate(SubmitDynamicScheduled);
                _callback = new AsyncCallback(SubmitDynamicScheduled_Callback);

                _dynamic_scheduled_delegate.BeginInvoke(
                    msg_originator_id, msg_to, is_arabic, msg_body, msg_serials,
                    total_parts, _msg_schedule_time, _msg_schedule_name, _callback, null);
            }
            catch (Exception Ex)
            {

                _er = "Exception in frmDynamicMessages_en.btnSubmitDynamicScheduled_Click: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private DynamicScheduledDelegate _dynamic_scheduled_delegate = null;

        /// <summary>
        /// Pool-thread step for scheduled sending: the same balance reload and check as
        /// SubmitDynamicDirect, then BasicClass.SubmitDynamicScheduledMessages with the chosen time
        /// and name.
        /// </summary>
        private void SubmitDynamicScheduled(
            int msg_originator_id, long[] msg_to, bool msg_unicode,
            string[] msg_bodies, int[] msg_serials, int total_concat,
            DateTime msg_schedule_time, string msg_schedule_name)
        {
            try
            {
                //hold on till the user has balance
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success) return;
                if (BasicClass.CurrentUser.Balance < total_concat)
                {
                    _success = false;
                    _er = "You do not have enough balance to send this message.";
                    return;
                }

                _success = BasicClass.SubmitDynamicScheduledMessages(
                    msg_originator_id, msg_to, msg_unicode, msg_bodies,
                    msg_serials, msg_schedule_time, msg_schedule_name, out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicScheduled: " + Ex.Message;

                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Ends the scheduled send on the pool thread, then runs
        /// SubmitDynamicScheduled_UpdateInterface on the UI thread.
        /// </summary>
        private void SubmitDynamicScheduled_Callback(IAsyncResult ar)
        {
            try
            {
                _dynamic_scheduled_delegate.EndInvoke(ar);

                MethodInvoker method_invoker = new MethodInvoker(SubmitDynamicScheduled_UpdateInterface);
                this.Invoke(method_invoker);

            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicScheduled_Callback: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        
        /// <summary>
        /// Undoes the locks set by btnSubmitDynamicScheduled_Click. It then reports a failure, or
        /// counts, announces and paints red any rows left unsent, just as the direct path does.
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

                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                }
                else
                {
                    int x = hds.Dynamic_Sending.Select("Sent = 0").Length;
                    if (x < 1) return;

                    MyMessageBox.Show("there are " + x.ToString() + " records unsent please check.");

                    bool sent_value;
                    foreach (DataGridViewRow row in dgvDynamicMessages.Rows)
                    {
                        sent_value = (bool)row.Cells[3].Value;
                        if (sent_value) continue;

                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            cell.Style.ForeColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.SubmitDynamicScheduled_UpdateInterface: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Only raises BasicClass.Stop_Sending; the direct and scheduled handlers set it back to
        /// false when they start and when they finish.
        /// </summary>
        private void btnStopDynamicSend_Click(object sender, EventArgs e)
        {
            BasicClass.Stop_Sending = true;
        }

        /// <summary>
        /// After a Yes answer, marks every row unsent and restores the placeholder body, zero parts
        /// and zero cost; No is the default button. Nothing happens when no row is sent. The
        /// preview refresh at the end disables the send buttons, so the rows must be prepared
        /// again.
        /// </summary>
        private void btnRestDynamicMessages_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (hds.Dynamic_Sending.Select("Sent = 1").Length < 1) return;
                DialogResult r = MyMessageBox.Show("You are about to mark all records as unsent do you want to continue?", "warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (r != DialogResult.Yes) return;

                foreach (HDS_DynamicMessages.Dynamic_SendingRow row in hds.Dynamic_Sending)
                {
                    row.Sent = false;
                    row.msg_body = "XXXXXXXXXXXXX";
                    row.msg_parts = 0;
                    row.msg_cost = "0.0";
                }
                UpdateCountersForDynamicNumbers();

                txtMsgBody_TextChanged(null, null);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.btnRestDynamicMessages_Click: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Previews the message for the first row and fills the character, part and remaining-space
        /// labels. It first disables the send buttons and clears the total parts, which makes every
        /// text change undo a prepare. With no rows, the template itself is previewed; with rows,
        /// placeholders are expanded with row 0's values, and non-empty values are coloured through
        /// RTF. Counting always uses the plain expanded text.
        /// </summary>
        private void ShowMessageSample()
        {
            try
            {
                btnSubmitDynamicDirect.Enabled = false;
                btnSubmitDynamicScheduled.Enabled = false;
                lblDynamicTotalParts.Text = "";

                // Empty text shows 0 characters, 1 part, and the full single-part space for the
                // chosen language.
                if (txtMsgBody.Text == "")
                {
                    lblDynamicSambleChars.Text = "0";
                    lblDynamicSambleParts.Text = "1";
                    lblDynamicSambleCharInCurrentPart.Text = (rdoArabic.Checked) ? "70" : "160";
                    return;
                }

                if (!rdoArabic.Checked)
                {
                    // In English mode, a template with non-English characters clears the preview
                    // without a message box; the test handler shows the message instead.
                    if (!BasicClass.Is_Valid_English_Text(txtMsgBody.Text))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        
                        return;
                    }
                }

                byte msg_count = 1;
                string temp = "";
                int temp_length = 0;

                // With no rows there is nothing to expand, so the template is counted as typed.
                if (hds.Dynamic_Sending.Count < 1)
                {
                    txtDynamicBodySamble.Text = txtMsgBody.Text;
                    //count parts
                    msg_count = BasicClass.Get_Message_Concat(txtMsgBody.Text, rdoArabic.Checked);
                    temp = txtMsgBody.Text;
                    temp_length = temp.Replace("\r\n", "\n").Length;
                    lblDynamicSambleChars.Text = temp_length.ToString();
                    lblDynamicSambleParts.Text = msg_count.ToString();
                    if (rdoArabic.Checked)
                    {
                        if (msg_count == 1)
                        {
                            lblDynamicSambleCharInCurrentPart.Text = (70 - temp_length).ToString();
                        }
                        else
                        {
                            lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 67) - temp_length).ToString();
                        }
                    }
                    else
                    {
                        if (msg_count == 1) { lblDynamicSambleCharInCurrentPart.Text = (160 - temp_length).ToString(); }
                        else { lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 153) - temp_length).ToString(); }
                    }
                    return;
                }

                string msg_body = txtMsgBody.Text;
                string key = "";
                // separator is a second copy of the text used for display: each non-empty value is
                // written there inside brackets, which are later turned into colour codes, while
                // msg_body gets the bare values for counting.
                string separator = msg_body;
                System.Collections.ArrayList separator_indexes = new ArrayList();
                string value;
                for (int i = 0; i < cmsDynamicFeilds.Items.Count; i++)
                {
                    //key get values that between [ and ]
                    //dynamic keys always start from column 3 (index 2)
                    key = "[" + cmsDynamicFeilds.Items[i].Text + "]";
                    // The value is read for every menu item, whether or not its placeholder
                    // appears in the text.
                    value = (string)hds.Dynamic_Sending[0][i + 6];
                    if (msg_body.IndexOf(key) >= 0)
                    {
                        msg_body = msg_body.Replace(key, value);
                        // Blank values get no brackets, so they add no colour markers. Example:
                        // with Name "Guest", the display copy reads "Hi [Guest]" while msg_body is
                        // "Hi Guest".
                        if (value.Trim().Length > 0)
                        {
                            value = "[" + value.Trim() + "]";
                            separator_indexes.Add(value);
                            separator = separator.Replace(key, value);
                        }
                        else
                        {
                            separator = separator.Replace(key, value);
                        }
                    }
                }
                if (!rdoArabic.Checked)
                {
                    if (!BasicClass.Is_Valid_English_Text(msg_body))
                    {
                        txtDynamicBodySamble.Text = "";
                        lblDynamicSambleChars.Text = "0";
                        lblDynamicSambleParts.Text = "1";
                        lblDynamicSambleCharInCurrentPart.Text = "160";
                        return;
                    }
                }
                
                // The plain preview is set first; the RTF path below replaces it only when there
                // is something to colour.
                txtDynamicBodySamble.Text = separator;
                if (separator_indexes.Count > 0)
                {
                    txtDynamicBodySamble.Text = separator;

                    // Reads the RTF the control produced for the bracketed text, so a colour table
                    // can be added and the brackets turned into colour switches.
                    separator = txtDynamicBodySamble.Rtf;

                    txtDynamicBodySamble.Clear();

                    // If the RTF already has a colour table, its entries are rewritten to red,
                    // green and blue. Otherwise a new table with red, green and black is inserted
                    // before the first group after \rtf, or just before the first closing brace
                    // when no such group exists.
                    int col = separator.IndexOf("colortbl;");

                    if (col != -1)
                    {
                        int li = separator.IndexOf('}', col);
                        separator = separator.Remove(col, li - col);
                        separator = separator.Insert(col, "colortbl ;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}");
                    }
                    else
                    {
                        int first = separator.IndexOf("\\rtf");
                        int s = separator.IndexOf('{', first); if(s == -1) s =separator.IndexOf('}', first) - 1;
                        separator = separator.Insert(s, "{\\colortbl ;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue0;}");
                    }
                    // Every "[" becomes a switch to colour 1 (red) and every "]" a switch to
                    // colour 3, so each value shows in red and the text after it in the third
                    // colour. Brackets typed as plain text in the template are switched the same
                    // way.
                    separator = separator.Replace("[", "\\cf1 ");
                    separator = separator.Replace("]", "\\cf3 ");
                    
                    txtDynamicBodySamble.Rtf = separator;
                    
                    
                }

                //count parts
                msg_count = BasicClass.Get_Message_Concat(msg_body, rdoArabic.Checked);
                // The counts use msg_body, which holds the values without brackets, so the labels
                // match what would be sent for row 0.
                temp = msg_body;
                temp_length = temp.Replace("\r\n", "\n").Length;
                lblDynamicSambleChars.Text = temp_length.ToString();
                lblDynamicSambleParts.Text = msg_count.ToString();
                if (rdoArabic.Checked)
                {
                    if (msg_count == 1) { lblDynamicSambleCharInCurrentPart.Text = (70 - temp_length).ToString(); }
                    else { lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 67) - temp_length).ToString(); }
                }
                else
                {
                    if (msg_count == 1) { lblDynamicSambleCharInCurrentPart.Text = (160 - temp_length).ToString(); }
                    else { lblDynamicSambleCharInCurrentPart.Text = ((msg_count * 153) - temp_length).ToString(); }
                }
            }
            catch (Exception Ex)
            {

                _er = "Exception in frmDynamicMessages_en.ShowMessageSample: " + Ex.Message;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs when the Arabic choice flips either way, because checking English unchecks Arabic.
        /// Arabic turns on right-to-left for both text boxes. The preview is redone because the
        /// limits differ: 70 and 67 per part against 160 and 153.
        /// </summary>
        private void rdoArabic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //change the right to left
                txtMsgBody.RightToLeft = (rdoArabic.Checked) ? RightToLeft.Yes : RightToLeft.No;
                txtDynamicBodySamble.RightToLeft = txtMsgBody.RightToLeft;
                txtMsgBody_TextChanged(null, null);
            }
            catch { }
        }
        #endregion Prepare, Test and direct

        #region pddgvClent_KeyDown
        /// <summary>
        /// Key value 46 is the Delete key. After a Yes answer, the selected rows are deleted by
        /// serial; serials are collected first because deleting bound rows changes the selection.
        /// Any other key is ignored, and nothing happens while the busy flag is set.
        /// </summary>
        private void dgvDynamicMessages_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) return;
                switch (e.KeyValue)
                {
                    case 46:
                        if (dgvDynamicMessages.SelectedRows.Count < 1) return;
                        DialogResult r = MyMessageBox.Show("You are about to delete all selected recors do yuo want to continue?",
                            "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (r != DialogResult.Yes) return;

                        ArrayList del_ids = new ArrayList();
                        for(int i=0; i < dgvDynamicMessages.SelectedRows.Count; i++)
                        {
                            // Cell 0 is the Serial column, which holds the int key.
                            del_ids.Add((int)dgvDynamicMessages.SelectedRows[i].Cells[0].Value);
                        }

                        HDS_DynamicMessages.Dynamic_SendingRow temp_row;
                        for (int j = 0; j < del_ids.Count; j++)
                        {
                            temp_row = hds.Dynamic_Sending.FindBySerial((int)del_ids[j]);
                            if (temp_row != null) temp_row.Delete();
                        }
                        hds.Dynamic_Sending.AcceptChanges();
                        // Blanked here and filled again by UpdateCountersForDynamicNumbers below.
                        lblDynamicTotal.Text = "";
                        txtMsgBody_TextChanged(null, null);
                        UpdateCountersForDynamicNumbers();

                        break;
                    default:
                        break;
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.dgvDynamicMessages_KeyDown: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion pddgvClent_KeyDown

        #region images for buttons
        /// <summary>
        /// Each two-image list holds the normal image at index 0 and the hover image at index 1.
        /// Pressing shows the normal image, and releasing over the button shows the hover image
        /// again.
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
        #endregion images for buttons

        #region delete
        /// <summary>
        /// Deletes the selected rows without asking, unlike the Delete key handler. When the table
        /// ends up empty, the field menu is cleared and field columns 6 to 31 are hidden, so the
        /// next load starts with no stale fields.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (dgvDynamicMessages.SelectedRows == null) return;
                if (dgvDynamicMessages.SelectedRows.Count < 1) return;
                // Serials are copied out before any delete, because removing bound rows changes
                // SelectedRows.
                int[] rows_serials = new int[dgvDynamicMessages.SelectedRows.Count];

                for (int i = 0; i < dgvDynamicMessages.SelectedRows.Count; i++)
                {
                    rows_serials[i] = (int)dgvDynamicMessages.SelectedRows[i].Cells[0].Value;
                }

                for (int j = 0; j < rows_serials.Length; j++)
                {
                    // Each serial was read from a visible grid row, so FindBySerial is expected to
                    // find its row here.
                    hds.Dynamic_Sending.FindBySerial(rows_serials[j]).Delete();
                }
                hds.Dynamic_Sending.AcceptChanges();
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
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.btnDeleteSelected_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// This button uses entries 6 (normal) and 7 (hover) of il42X30.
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
        #endregion delete

        /// <summary>
        /// Applies a stored template. It sets the language radio buttons from Template_Is_Unicode,
        /// which fires rdoArabic_CheckedChanged when the choice changes, and sets the text, which
        /// fires TextChanged and a preview refresh. It then selects the template's sender by name,
        /// when that name is longer than one character and exists in hds.ORIGINATORS.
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
                // Black replaces the grey used for the initial hint text.
                txtMsgBody.ForeColor = Color.Black;
                txtMsgBody.Text = trow.Template_Body;

                if (trow.Template_Originator.Length > 1)
                {
                    // Single quotes are doubled for the DataTable filter expression, so a name
                    // containing an apostrophe still matches instead of breaking the filter.
                    HDS_DynamicMessages.ORIGINATORSRow[] orig = (HDS_DynamicMessages.ORIGINATORSRow[])hds.ORIGINATORS.Select("Originator_Name = '" + trow.Template_Originator.Replace("'", "''") + "'");
                    if (orig != null && orig.Length > 0)
                    {
                        cmbSenderForDynamicMessages.SelectedValue = orig[0].Originator_Id;
                    }
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.LoadTemplate: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #region Key downs
        /// <summary>
        /// Clears the preview and rebuilds it on every text change. Other methods call it directly
        /// with null arguments as their common refresh step.
        /// </summary>
        private void txtMsgBody_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtDynamicBodySamble.Text = "";
                ShowMessageSample();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.txtMsgBody_TextChanged: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// On first focus, the hint text is removed and the colour set to black. If the keyboard
        /// layout does not fit the chosen language ("US" for English, anything else for Arabic),
        /// Shift+Alt is sent, which Windows uses by default to switch input language. Any failure
        /// is ignored.
        /// </summary>
        private void txtMsgBody_Enter(object sender, EventArgs e)
        {
            try
            {
                //clear message body if it's the first time
                if (txtMsgBody.Text == "Note: message body contains static and dynamic parts right click to insert dynamic part.")
                {
                    txtMsgBody.Text = "";
                    txtMsgBody.ForeColor = Color.Black;
                }

                if (rdoArabic.Checked)
                {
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

        private void txtMsgBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A, Ctrl+C and Ctrl+X are handled explicitly for this multiline box; Ctrl+V is
            // left to the control.
            if (e.Control & e.KeyCode == Keys.A) txtMsgBody.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtMsgBody.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtMsgBody.Cut();
        }
        private void txtSubmitTestDynamic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtSubmitTestDynamic.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) txtSubmitTestDynamic.Paste();
            if (e.Control & e.KeyCode == Keys.C) txtSubmitTestDynamic.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtSubmitTestDynamic.Cut();
        }
        /// <summary>
        /// Accepts digits and Backspace (8). Enter (13) moves focus to the test send button instead
        /// of being typed, and every other character is dropped. Example: typing "9a6" leaves "96".
        /// </summary>
        private void txtSubmitTestDynamic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8) return;

            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnSubmitTestDynamic.Focus();
            }
            else if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }
        #endregion Key downs

        /// <summary>
        /// Empties the table with no confirmation, clears the field menu and hides columns 6 to 31.
        /// It does nothing unless at least one grid row is selected.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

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
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.btnDeleteAll_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hands the current text, language and sender name to the templates form; the sender name
        /// is passed only when senders exist. The main form first shows its sub form number 3.
        /// Empty text or a busy application stops it.
        /// </summary>
        private void lnkSaveAsTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (txtMsgBody.Text == "") return;
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                string originator = "";
                if (hds.ORIGINATORS.Count > 0) originator = cmbSenderForDynamicMessages.Text;
                bool is_arabic = rdoArabic.Checked;
                string msg_body = txtMsgBody.Text;

                BasicClass._frmMain_en.ShowSubForm(3);

                BasicClass._frmTemplatesManagement_en.SaveMessageAsTemplate(msg_body, is_arabic, originator);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmDynamicMessages_en.lnkSaveAsTemplate_LinkClicked: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void txtMsgBody_RightToLeftChanged(object sender, EventArgs e)
        {
            txtDynamicBodySamble.RightToLeft = txtMsgBody.RightToLeft;
        }

        private void lnkClearText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtMsgBody.Text = "";
        }

        /// <summary>
        /// Writes all rows to an XML file the user chooses: six fixed columns, then field columns
        /// from index 6 onward for as long as they are visible, stopping at the first hidden one.
        /// Example: if columns 6 and 7 are visible and 8 is hidden, dynamic_end_index ends at 8 and
        /// each row gets eight values. Any failure is dropped silently, with no message.
        /// </summary>
        private void btnExportCurrentAsXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (hds.Dynamic_Sending.Count < 1) return;

                SaveFileDialog s = new SaveFileDialog();
                s.CheckPathExists = true;
                s.AddExtension = true;
                s.ValidateNames = true;
                s.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                s.DefaultExt = ".xml";
                s.Filter = "XML document (*.xml)|*.xml";
                if (s.ShowDialog(this) != DialogResult.OK) return;

                DataTable dtab = new DataTable("ExportedTable");
                dtab.Columns.Add("Serial", typeof(int));
                dtab.Columns.Add("Mobile", typeof(string));
                dtab.Columns.Add("Message text", typeof(string));
                dtab.Columns.Add("Sent", typeof(bool));
                dtab.Columns.Add("Parts", typeof(byte));
                dtab.Columns.Add("Points", typeof(string));

                // Starts at 6 and rises by one per visible field column, giving the exclusive end
                // index used in the row loop.
                int dynamic_end_index = 6; //default
                for (int i = 6; i < 32; i++)
                {
                    if (dgvDynamicMessages.Columns[i].Visible)
                    {
                        dynamic_end_index++;
                        dtab.Columns.Add(dgvDynamicMessages.Columns[i].HeaderText, typeof(string));
                    }
                    else break;
                }

                DataRow drow;
                for (int j = 0; j < hds.Dynamic_Sending.Count; j++)
                {
                    drow = dtab.NewRow();
                    drow[0] = hds.Dynamic_Sending[j].Serial;
                    drow[1] = hds.Dynamic_Sending[j].Phone;
                    drow[2] = hds.Dynamic_Sending[j].msg_body;
                    drow[3] = hds.Dynamic_Sending[j].Sent;
                    drow[4] = hds.Dynamic_Sending[j].msg_parts;
                    drow[5] = hds.Dynamic_Sending[j].msg_cost;
                    for (int k = 6; k < dynamic_end_index; k++)
                    {
                        // Field values are written as text through ToString, so DBNull cells
                        // become empty strings.
                        drow[k] = hds.Dynamic_Sending[j][k].ToString();
                    }
                    dtab.Rows.Add(drow);
                }
                dtab.AcceptChanges();
                // DataTable.WriteXml names each row element ExportedTable and encodes column names
                // with spaces, such as "Message text", into valid XML element names.
                dtab.WriteXml(s.FileName);

                MyMessageBox.Show("Data saved successfully in:\r\n" + s.FileName);
            }
            catch { }
        }

        /// <summary>
        /// Delete-all uses entries 4 (normal) and 5 (hover) of il42X30.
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
        /// Export uses entries 0 (normal) and 1 (hover) of il42X30.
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
    }
}
