/*
 * Shows two grids of message templates and moves templates between them: the local list, built
 * from the program's loaded template data, and the list kept on the server. The local list is
 * built in Load. The server list is fetched on a worker thread once the form is shown, into the
 * private _OnlineTemplates table, and then copied into the bound table on the UI thread. Upload
 * and delete follow the same pattern: BeginInvoke on a VoidDelegate, a callback that calls
 * EndInvoke and then Invoke, and an UpdateInterface method on the UI thread. The global
 * BasicClass._is_system_busy flag lets only one such operation run at a time. Download runs
 * directly on the UI thread.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace win_app
{
    public partial class frmOnlineTemplates_ar : Form
    {
        #region Fields

        /// <summary>
        /// Carry the result of a worker-thread operation to its UI-thread update method; the update
        /// methods reset _success to true after reporting a failure.
        /// </summary>
        bool _success = false;
        string _er = "";

        /// <summary>
        /// Filled on the worker thread instead of the grid-bound table, so the bound table is only
        /// changed on the UI thread, in ShowOnlineTemplates.
        /// </summary>
        HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable _OnlineTemplates = new HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable();
        /// <summary>
        /// Each background operation reuses these fields, and its callback calls EndInvoke on
        /// whatever delegate _delegate holds, so the busy flag must keep a second operation from
        /// starting before the first callback runs.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// Set when Load fails; Shown reads it and closes the form instead of starting the server
        /// fetch.
        /// </summary>
        bool CloseMe = false;

        #endregion

        #region Init

        public frmOnlineTemplates_ar()
        {
            InitializeComponent();
        }

        #endregion

        #region frmOnlineTemplates_ar_Load

        /// <summary>
        /// Builds the local grid before the form appears; on failure it marks the form for closing
        /// in Shown.
        /// </summary>
        private void frmOnlineTemplates_ar_Load(object sender, EventArgs e)
        {
            try
            {
                ShowCurrentTemplates();
            }
            catch (Exception exc)
            {
                CloseMe = true;
                _er = "Exception in frmOnlineTemplates_ar.frmOnlineTemplates_ar_Load: " + exc.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs after the form is visible, so the progress picture can show while the server list
        /// loads in the background.
        /// </summary>
        private void frmOnlineTemplates_ar_Shown(object sender, EventArgs e)
        {
            try
            {
                if (CloseMe)
                {
                    this.Close(); return;
                }

                StartLoadOnlineTemplates();
            }
            catch (Exception exc)
            {
                CloseMe = true;
                _er = "Exception in frmOnlineTemplates_ar.frmOnlineTemplates_ar_Shown: " + exc.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er); this.Close();
            }
        }

        #endregion

        #region frmOnlineTemplates_ar_FormClosing

        /// <summary>
        /// Keeps the form open while a background operation runs, because that operation's callback
        /// calls Invoke on this form.
        /// </summary>
        private void frmOnlineTemplates_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }

        #endregion

        #region LoadOnlineTemplates

        /// <summary>
        /// Starts the server fetch, unless another operation holds the busy flag, in which case it
        /// shows a wait message and returns.
        /// </summary>
        private void StartLoadOnlineTemplates()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // The flag is taken before BeginInvoke, and only
                // LoadOnlineTemplates_UpdateInterface clears it.
                BasicClass._is_system_busy = true;
                pbOnlineTemplates.Visible = true;

                _delegate = new VoidDelegate(LoadOnlineTemplates);
                _callback = new AsyncCallback(LoadOnlineTemplates_Callback);
                // BeginInvoke runs LoadOnlineTemplates on a thread-pool thread, and
                // LoadOnlineTemplates_Callback runs on that thread when it finishes.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception exc)
            {
                _success = false;
                _er = "Exception in frmOnlineTemplates_ar.StartLoadOnlineTemplates: " + exc.Message;
                BasicClass.WriteToLog(_er);

                // Called directly because this is already the UI thread; with _success false, it
                // clears the busy flag and reports _er.
                LoadOnlineTemplates_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on the worker thread and records its result only in _success and _er, because
        /// nothing here may touch controls.
        /// </summary>
        private void LoadOnlineTemplates()
        {
            try
            {
                _success = Server_Class.FillOnlineTemplates(_OnlineTemplates, out _er);
            }
            catch (Exception exc)
            {
                _success = false;
                _er = "Exception in frmOnlineTemplates_ar.LoadBasicDataFromWeb: " + exc.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the pool thread; Invoke blocks until the UI-thread update has finished.
        /// </summary>
        private void LoadOnlineTemplates_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker method = new MethodInvoker(LoadOnlineTemplates_UpdateInterface);
                this.Invoke(method);
            }
            catch (Exception exc)
            {
                _er = "Exception in frmOnlineTemplates_ar.LoadOnlineTemplates_Callback: " + exc.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag before anything else, so a later operation can start even if
        /// showing the error fails. It then shows whatever _OnlineTemplates holds, including after
        /// a failed fetch.
        /// </summary>
        private void LoadOnlineTemplates_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOnlineTemplates.Visible = false;

                if (!_success)
                {
                    // Reset before the error box, so the next operation does not inherit this
                    // failure.
                    _success = true;

                    ErrorBox.Show("خطأ أثناء تحميل بيانات النماذج المحفوظة على السيرفر", _er);
                }

                ShowOnlineTemplates();
            }
            catch (Exception exc)
            {
                _er = "Exception in frmOnlineTemplates_ar.LoadOnlineTemplates_UpdateInterface: " + exc.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region ShowCurrentTemplates

        /// <summary>
        /// Rebuilds the bound local table from the loaded template data, leaving out deleted
        /// templates. A user whose Parent_Code is 0 sees every template; any other user sees only
        /// templates that have a USERS_FOR_TEMPLATES row for that template id and the user's code.
        /// Every row starts unselected.
        /// </summary>
        private void ShowCurrentTemplates()
        {
            try
            {
                hds.CURRENT_TEMPLATES.Clear();
                // AcceptChanges after Clear leaves no pending row states behind before the table
                // is refilled.
                hds.CURRENT_TEMPLATES.AcceptChanges();

                foreach (BasicDataSet.TEMPLATES_DATARow r in BasicClass._basicDataSet.TEMPLATES_DATA)
                {
                    if (r.Template_Is_Deleted) continue;

                    if (BasicClass.CurrentUser.Parent_Code == 0)
                    {
                        hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(r.Template_Id, r.Template_Last_Edit_At,
                            r.Template_Name, r.Template_Is_Unicode, r.Template_Body, r.Template_Originator,
                            false);
                    }
                    else
                    {
                        // Looks up the link by its two-part key of template id and user code; null
                        // means this user has no link to the template.
                        if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(r.Template_Id, BasicClass.CurrentUser.Code) != null)
                        {
                            hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(r.Template_Id, r.Template_Last_Edit_At,
                                r.Template_Name, r.Template_Is_Unicode, r.Template_Body, r.Template_Originator,
                                false);
                        }
                    }
                }

                // Marks the new rows as unchanged, so the table holds no pending changes.
                hds.CURRENT_TEMPLATES.AcceptChanges();

                // Matches the header box to the rows, which were all added with Selected false.
                chkSelectAllCurrentTemplates.Checked = false;
            }
            catch (Exception exc)
            {
                _er = "Exception in frmOnlineTemplates_ar.ShowCurrentTemplates: " + exc.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region ShowOnlineTemplates

        /// <summary>
        /// Copies every row of _OnlineTemplates into the bound table and keeps each row's Selected
        /// value.
        /// </summary>
        private void ShowOnlineTemplates()
        {
            try
            {
                hds.ONLINE_TEMPLATES.Clear();
                hds.ONLINE_TEMPLATES.AcceptChanges();

                // Deleted rows were already removed from _OnlineTemplates by AcceptChanges in
                // DeleteSelectedOnlineTemplates, so every row read here still has readable fields.
                foreach (HDS_OnlineTemplates.ONLINE_TEMPLATESRow r in _OnlineTemplates)
                {
                    hds.ONLINE_TEMPLATES.AddONLINE_TEMPLATESRow(r.Template_Id, r.Template_Last_Edit_At,
                        r.Template_Name, r.Template_Is_Unicode, r.Template_Body, r.Template_Originator,
                        r.Selected);
                }

                hds.ONLINE_TEMPLATES.AcceptChanges();

                dgvOnlineTemplates.Refresh();

                chkSelectAllOnlineTemplates.Checked = false;
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.ShowOnlineTemplates: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion

        #region btnDownloadSelectedTemplates_Click

        /// <summary>
        /// Inserts the selected server templates into local data on the UI thread, without taking
        /// the busy flag. A failed insert shows its message and the loop moves on to the next row.
        /// If at least one insert succeeds, the templates tree on the management form and the local
        /// grid are rebuilt.
        /// </summary>
        private void btnDownloadSelectedTemplates_Click(object sender, EventArgs e)
        {
            string er;
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // An empty server list is ignored without a message.
                if (hds.ONLINE_TEMPLATES.Count < 1) return;

                // The filter keeps rows whose boolean Selected column is true and sorts them by
                // Template_Id, so inserts run in ascending id order.
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])
                    hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");

                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("حدد النماذج المراد تحميلها من السيرفر الرئيسي");
                    return;
                }

                // Counts successful inserts; for example, three selected rows with one failure
                // give added = 2, which still triggers the rebuild below.
                int added = 0;
                bool success;
                for (int i = 0; i < rows.Length; i++)
                {
                    success = BasicClass.InsertDownloadedTemplate(rows[i], out er);
                    if (!success)
                    {
                        MyMessageBox.Show(er);
                    }
                    else added += 1;
                }

                if (added > 0)
                {
                    // Refreshes the templates tree on the management form, so it lists the new
                    // templates.
                    BasicClass._frmTemplatesManagement_ar.BuildTemplatesNodes();

                    // Rebuilds the local list like ShowCurrentTemplates; every row comes back
                    // unselected.
                    hds.CURRENT_TEMPLATES.Clear();
                    hds.CURRENT_TEMPLATES.AcceptChanges();

                    foreach (BasicDataSet.TEMPLATES_DATARow r in BasicClass._basicDataSet.TEMPLATES_DATA)
                    {
                        if (r.Template_Is_Deleted) continue;

                        if (BasicClass.CurrentUser.Parent_Code == 0)
                        {
                            hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(r.Template_Id, r.Template_Last_Edit_At,
                                r.Template_Name, r.Template_Is_Unicode, r.Template_Body, r.Template_Originator,
                                false);
                        }
                        else
                        {
                            if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(r.Template_Id, BasicClass.CurrentUser.Code) != null)
                            {
                                hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(r.Template_Id, r.Template_Last_Edit_At,
                                    r.Template_Name, r.Template_Is_Unicode, r.Template_Body, r.Template_Originator,
                                    false);
                            }
                        }
                    }

                    hds.CURRENT_TEMPLATES.AcceptChanges();
                    // The rebuilt rows are all unselected, so the header box is cleared to match.
                    chkSelectAllCurrentTemplates.Checked = false;
                }
            }
            catch (Exception exc)
            {
                er = "Exception in frmOnlineTemplates_ar.btnDownloadSelectedTemplates_Click: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion

        #region btnUploadSelectedTemplates_Click

        /// <summary>
        /// Checks the selection on the UI thread, then takes the busy flag, locks the local-grid
        /// controls and uploads on a worker thread.
        /// </summary>
        private void btnUploadSelectedTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (hds.CURRENT_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.CURRENT_TEMPLATESRow[] rows = (HDS_OnlineTemplates.CURRENT_TEMPLATESRow[])
                    hds.CURRENT_TEMPLATES.Select("Selected = 1");

                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("حدد النماذج المراد حفظها على السيرفر الرئيسي");
                    return;
                }

                BasicClass._is_system_busy = true;
                pbCurrentTemplates.Visible = true;
                // These controls stay disabled until UpdateInterface_UploadSelectedTemplates runs,
                // so the selection cannot change while the worker reads the table.
                btnUploadSelectedTemplates.Enabled = false;
                chkSelectAllCurrentTemplates.Enabled = false;
                dgvCurrentTemplates.Enabled = false;

                _delegate = new VoidDelegate(UploadSelectedTemplates);
                _callback = new AsyncCallback(CallBack_UploadSelectedTemplates);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.btnUploadSelectedTemplates_Click: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);

                // Restores the controls and clears the busy flag after an exception, which also
                // starts a server reload.
                UpdateInterface_UploadSelectedTemplates();
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads the selected rows again, sorted by id. It sends each
        /// row to the server. A failed row shows its message and the loop goes on to the rest.
        /// Failures are not stored in _success.
        /// </summary>
        private void UploadSelectedTemplates()
        {
            string er;
            try
            {
                if (hds.CURRENT_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.CURRENT_TEMPLATESRow[] rows = (HDS_OnlineTemplates.CURRENT_TEMPLATESRow[])
                    hds.CURRENT_TEMPLATES.Select("Selected = 1", "Template_Id");

                if (rows == null || rows.Length < 1) return;

                bool success;

                for (int i = 0; i < rows.Length; i++)
                {
                    success = Server_Class.AddOrUpdateUserTemplate(rows[i].Template_Id, rows[i].Template_Is_Unicode,
                        rows[i].Template_Last_Edit_At,
                        rows[i].Template_Name, rows[i].Template_Body, rows[i].Template_Originator,
                        out er);

                    if (!success) MyMessageBox.Show(er);
                }
            }
            catch (Exception exc)
            {
                er = "Exception in frmOnlineTemplates_ar.UploadSelectedTemplates: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Runs on the pool thread and passes control to the UI-thread update.
        /// </summary>
        private void CallBack_UploadSelectedTemplates(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker method = new MethodInvoker(UpdateInterface_UploadSelectedTemplates);
                this.Invoke(method);
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.CallBack_UploadSelectedTemplates: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Re-enables the controls and then reloads the server list, so uploaded templates appear
        /// there. The busy flag must be cleared first, or StartLoadOnlineTemplates would refuse to
        /// start.
        /// </summary>
        private void UpdateInterface_UploadSelectedTemplates()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbCurrentTemplates.Visible = false;
                btnUploadSelectedTemplates.Enabled = true;
                chkSelectAllCurrentTemplates.Enabled = true;
                dgvCurrentTemplates.Enabled = true;

                StartLoadOnlineTemplates();
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.UpdateInterface_UploadSelectedTemplates: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion

        #region btnDeleteSelectedOnlineTemplates_Click

        /// <summary>
        /// Asks for confirmation, with No as the default button, before deleting the selected
        /// server templates on a worker thread; any answer but Yes cancels.
        /// </summary>
        private void btnDeleteSelectedOnlineTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (hds.ONLINE_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])
                    hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");

                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("إختر النماذج المراد إلغاؤها بوضع علامة صح في عمود الإختيار");
                    return;
                }

                DialogResult result = MyMessageBox.Show("سوف يتم سوف يتم إلغاء وحذف كافة بيانات النماذج المختارة من على السيرفر الرئيسي هل انت متأكد وتريد الإستمرار",
                    "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes) return;

                BasicClass._is_system_busy = true;
                pbOnlineTemplates.Visible = true;

                // Disabled until DeleteSelectedOnlineTemplates_UpdateInterface runs, so a second
                // delete or select-all cannot start during this one.
                btnDeleteSelectedOnlineTemplates.Enabled = false;
                chkSelectAllOnlineTemplates.Enabled = false;

                _delegate = new VoidDelegate(DeleteSelectedOnlineTemplates);
                _callback = new AsyncCallback(DeleteSelectedOnlineTemplates_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception exc)
            {
                _success = false;
                _er = "Exception in frmOnlineTemplates_ar.btnDeleteSelectedOnlineTemplates_Click: " + exc.Message;
                BasicClass.WriteToLog(_er);

                DeleteSelectedOnlineTemplates_UpdateInterface();
            }
        }

        /// <summary>
        /// Starts with _success true, so an empty selection counts as success. It deletes rows on
        /// the server in id order and stops at the first failure, so later rows are not tried. For
        /// example, with ids 3, 5 and 8 selected and a server failure on 5, only 3 is removed; 5
        /// and 8 remain and the error is shown.
        /// </summary>
        private void DeleteSelectedOnlineTemplates()
        {
            _success = true;

            try
            {
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])
                    hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");

                if (rows.Length < 1) return;

                for (int i = 0; i < rows.Length; i++)
                {
                    _success = Server_Class.DeleteOnlineTemplate(rows[i].Template_Id, out _er);
                    if (!_success)
                    {
                        // Commits the removals made before the failure, so ShowOnlineTemplates
                        // sees only rows still on the server.
                        _OnlineTemplates.AcceptChanges();
                        return;
                    }

                    // The selected rows belong to the bound table, so the matching row in
                    // _OnlineTemplates has to be found by id.
                    _OnlineTemplates.FindByTemplate_Id(rows[i].Template_Id).Delete();
                }

                _OnlineTemplates.AcceptChanges();
            }
            catch (Exception exc)
            {
                _success = false;
                _er = "Exception in frmOnlineTemplates_ar.DeleteSelectedOnlineTemplates: " + exc.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void DeleteSelectedOnlineTemplates_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker method = new MethodInvoker(DeleteSelectedOnlineTemplates_UpdateInterface);
                this.Invoke(method);
            }
            catch (Exception exc)
            {
                _er = "Exception in frmOnlineTemplates_ar.DeleteSelectedOnlineTemplates_Callback: " + exc.Message;
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag, restores the controls, reports any failure, then rebuilds the grid
        /// from _OnlineTemplates, which drops the deleted rows.
        /// </summary>
        private void DeleteSelectedOnlineTemplates_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOnlineTemplates.Visible = false;

                btnDeleteSelectedOnlineTemplates.Enabled = true;
                chkSelectAllOnlineTemplates.Enabled = true;

                if (!_success)
                {
                    _success = true;

                    ErrorBox.Show("خطأ أثناء حذف بيانات النماذج", _er);
                }

                ShowOnlineTemplates();
            }
            catch (Exception exc)
            {
                _er = "Exception in frmOnlineTemplates_ar.DeleteSelectedOnlineTemplates_UpdateInterface: " + exc.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region OnlineTemplates

        #region chkSelectAllOnlineTemplates_Click
        /// <summary>
        /// Click fires after the box has already toggled, so while busy it is flipped back to undo
        /// the user's click. Otherwise every row's Selected value is set to the new state.
        /// </summary>
        private void chkSelectAllOnlineTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    chkSelectAllOnlineTemplates.Checked = !chkSelectAllOnlineTemplates.Checked;
                    return;
                }

                foreach (HDS_OnlineTemplates.ONLINE_TEMPLATESRow r in hds.ONLINE_TEMPLATES)
                {
                    r.Selected = chkSelectAllOnlineTemplates.Checked;
                }
            }
            catch { }
        }
        #endregion

        #region dgvOnlineTemplates_CellContentClick

        /// <summary>
        /// The grid is read-only, so selection is toggled here in the data row. Column 5 is the
        /// Selected check box column and cell 0 holds Template_Id, following the column order set
        /// in InitializeComponent.
        /// </summary>
        private void dgvOnlineTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) return;

                if (e.ColumnIndex != 5) return;
                if (e.RowIndex < 0) return;

                // The cast assumes Template_Id holds an int.
                int template_id = (int)dgvOnlineTemplates.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow r = hds.ONLINE_TEMPLATES.FindByTemplate_Id(template_id);
                if (r == null) return;

                r.Selected = !r.Selected;

                int selected = hds.ONLINE_TEMPLATES.Select("Selected = 1").Length;
                // The header box is checked only when every row is selected; for example, 4 of 4
                // selected checks it, and 3 of 4 clears it.
                chkSelectAllOnlineTemplates.Checked = (selected == hds.ONLINE_TEMPLATES.Count);
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.dgvOnlineTemplates_CellContentClick: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion

        #endregion

        #region CurrentTemplates

        #region chkSelectAllCurrentTemplates_Click
        /// <summary>
        /// Works like chkSelectAllOnlineTemplates_Click, but on the local table.
        /// </summary>
        private void chkSelectAllCurrentTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    chkSelectAllCurrentTemplates.Checked = !chkSelectAllCurrentTemplates.Checked;
                    return;
                }

                foreach (HDS_OnlineTemplates.CURRENT_TEMPLATESRow r in hds.CURRENT_TEMPLATES)
                {
                    r.Selected = chkSelectAllCurrentTemplates.Checked;
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Works like dgvOnlineTemplates_CellContentClick, but on the local grid: column 5 toggles
        /// Selected, and the header box reflects whether all rows are selected.
        /// </summary>
        private void dgvCurrentTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) return;

                if (e.ColumnIndex != 5) return;
                if (e.RowIndex < 0) return;

                int template_id = (int)dgvCurrentTemplates.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineTemplates.CURRENT_TEMPLATESRow r = hds.CURRENT_TEMPLATES.FindByTemplate_Id(template_id);
                if (r == null) return;

                r.Selected = !r.Selected;

                int selected = hds.CURRENT_TEMPLATES.Select("Selected = 1").Length;
                chkSelectAllCurrentTemplates.Checked = (hds.CURRENT_TEMPLATES.Count == selected);
            }
            catch (Exception exc)
            {
                string er = "Exception in frmOnlineTemplates_ar.dgvCurrentTemplates_CellContentClick: " + exc.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion
    }
}
