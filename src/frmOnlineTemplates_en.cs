/*
 * Lists two sets of templates in two grids, those held on a server and those held locally that the
 * current user may see, and lets the user download, upload or delete the selected ones. Load fills
 * the local grid from the shared basic data set. Shown then starts a background fetch of the
 * server list into _OnlineTemplates, which is copied into the bound hds table once control is back
 * on the UI thread. Upload and delete follow the same pattern: a click handler checks and sets the
 * shared BasicClass._is_system_busy flag and runs the work through an async delegate. A callback
 * then marshals a UI-update method that clears the flag and refreshes the grids. Per-row selection
 * lives in each table's Selected column and drives every bulk action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    public class frmOnlineTemplates_en : Form
    {
        #region Vars

        private DataGridView dgvCurrentTemplates;
        private DataGridView dgvOnlineTemplates;
        /// <summary>
        /// Typed data set bound to both grids through the two binding sources. Its ONLINE_TEMPLATES
        /// and CURRENT_TEMPLATES tables are display copies, rebuilt in full by ShowOnlineTemplates
        /// and ShowCurrentTemplates.
        /// </summary>
        private HDS_OnlineTemplates hds;
        private BindingSource cURRENTTEMPLATESBindingSource;
        private PictureBox pbOnlineTemplates;
        private Button btnDownloadSelectedTemplates;
        private CheckBox chkSelectAllOnlineTemplates;
        private CheckBox chkSelectAllCurrentTemplates;
        private Button btnUploadSelectedTemplates;
        private PictureBox pbCurrentTemplates;
        private BindingSource oNLINETEMPLATESBindingSource;

        /// <summary>
        /// Outcome of the last background load or delete. It is written on the worker thread and
        /// read by the matching UI-update method, which shows _er and resets this to true when it
        /// is false.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text paired with _success, filled by the background methods through out parameters
        /// or their catch blocks.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// The server list as fetched by Server_Class.FillOnlineTemplates. Deletions remove rows
        /// here first, and ShowOnlineTemplates copies this table into hds for display.
        /// </summary>
        private HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable _OnlineTemplates = new HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable();
        private Panel panel1;
        private Button btnDeleteSelectedOnlineTemplates;
        private ToolTip ttForAllButtons;
        private DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn templateLastEditAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Template_Last_Edit_At;
        private DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn;
        /// <summary>
        /// Delegate and callback of whichever background job ran last. Each callback calls
        /// EndInvoke on this field, and each starter checks the busy flag before replacing it.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;
        /// <summary>
        /// Set when loading the local list fails during Load. The Shown handler sees it and closes
        /// the form before any server fetch starts.
        /// </summary>
        private bool CloseMe = false;
        private System.ComponentModel.IContainer components = null;

        #endregion // Vars

        #region Init

        public frmOnlineTemplates_en()
        {
            InitializeComponent();
        }

        #endregion // Init

        #region Private methods

        #region Form related

        /// <summary>
        /// Runs before the form appears. A failure here marks the form to be closed in Shown.
        /// </summary>
        private void frmOnlineTemplates_en_Load(object sender, EventArgs e)
        {
            try
            {
                ShowCurrentTemplates();
            }
            catch (Exception ex)
            {
                CloseMe = true;
                _er = "Exception in " + Name + ".frmOnlineTemplates_en_Load: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Checks CloseMe first, so a form whose Load failed closes without contacting the server.
        /// Otherwise the server list fetch starts once the window is visible.
        /// </summary>
        private void frmOnlineTemplates_en_Shown(object sender, EventArgs e)
        {
            try
            {
                if (CloseMe)
                {
                    this.Close();
                    return;
                }

                StartLoadOnlineTemplates();
            }
            catch (Exception ex)
            {
                CloseMe = true;
                _er = "Exception in " + Name + ".frmOnlineTemplates_en_Shown: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                this.Close();
            }
        }

        /// <summary>
        /// Cancels closing while the shared busy flag is set. The callbacks below Invoke onto this
        /// form when their work ends.
        /// </summary>
        private void frmOnlineTemplates_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        #endregion // Form related

        #region StartLoadOnlineTemplates

        /// <summary>
        /// Entry point for fetching the server list. If another job holds the busy flag, it shows a
        /// message and returns. Otherwise it sets the flag, shows the progress image and runs
        /// LoadOnlineTemplates on a thread-pool thread, with LoadOnlineTemplates_Callback as
        /// completion. If starting fails, the catch records the error and calls the UI-update
        /// method directly, so the flag and progress image are reset.
        /// </summary>
        private void StartLoadOnlineTemplates()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                BasicClass._is_system_busy = true;
                pbOnlineTemplates.Visible = true;

                _delegate = new VoidDelegate(LoadOnlineTemplates);
                _callback = new AsyncCallback(LoadOnlineTemplates_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in " + Name + ".StartLoadOnlineTemplates: " + ex.Message;
                BasicClass.WriteToLog(_er);
                LoadOnlineTemplates_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs off the UI thread and touches no controls. It only fills _OnlineTemplates and
        /// records the outcome in _success and _er for the UI-update step.
        /// </summary>
        private void LoadOnlineTemplates()
        {
            try
            {
                _success = Server_Class.FillOnlineTemplates(_OnlineTemplates, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in " + Name + ".LoadBasicDataFromWeb: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker thread when the load finishes. EndInvoke completes the async call,
        /// and Invoke blocks until LoadOnlineTemplates_UpdateInterface has run on the UI thread,
        /// where the controls live.
        /// </summary>
        private void LoadOnlineTemplates_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker invoker = new MethodInvoker(LoadOnlineTemplates_UpdateInterface);
                this.Invoke(invoker);
            }
            catch (Exception ex)
            {
                _er = "Exception in " + Name + ".LoadOnlineTemplates_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag and hides the progress image first, so the form is unlocked even if
        /// a later step throws. It shows the stored error if the load failed, then redraws the
        /// online grid from whatever _OnlineTemplates holds, even after a failure.
        /// </summary>
        private void LoadOnlineTemplates_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOnlineTemplates.Visible = false;

                if (!_success)
                {
                    // Reset before showing the error, so the next job starts from a success state.
                    _success = true;
                    ErrorBox.Show("Loadin error", _er);
                }

                ShowOnlineTemplates();
            }
            catch (Exception ex)
            {
                _er = "Exception in " + Name + ".LoadOnlineTemplates_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion // StartLoadOnlineTemplates

        #region Load current templates

        /// <summary>
        /// Rebuilds CURRENT_TEMPLATES from the shared TEMPLATES_DATA table, skipping rows flagged
        /// as deleted. A user whose Parent_Code is 0 sees every remaining template. Any other user
        /// sees only templates that have a USERS_FOR_TEMPLATES row for that template id and the
        /// user's Code. Every row starts unselected, and the header checkbox is cleared to match.
        /// </summary>
        private void ShowCurrentTemplates()
        {
            try
            {
                hds.CURRENT_TEMPLATES.Clear();
                // Committing the clear leaves no pending deleted rows behind before the table is
                // refilled.
                hds.CURRENT_TEMPLATES.AcceptChanges();
                foreach (BasicDataSet.TEMPLATES_DATARow tr in BasicClass._basicDataSet.TEMPLATES_DATA)
                {
                    if (tr.Template_Is_Deleted) continue;

                    if (BasicClass.CurrentUser.Parent_Code == 0)
                    {
                        hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(tr.Template_Id, tr.Template_Last_Edit_At, tr.Template_Name, tr.Template_Is_Unicode,
                                                                     tr.Template_Body, tr.Template_Originator, false);
                    }
                    else
                    {
                        if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(tr.Template_Id, BasicClass.CurrentUser.Code) != null)
                        {
                            hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(tr.Template_Id, tr.Template_Last_Edit_At, tr.Template_Name, tr.Template_Is_Unicode,
                                                                     tr.Template_Body, tr.Template_Originator, false);
                        }
                    }
                }

                // Marks the new rows as unchanged, so the table holds no pending changes.
                hds.CURRENT_TEMPLATES.AcceptChanges();

                chkSelectAllCurrentTemplates.Checked = false;
            }
            catch (Exception ex)
            {
                _er = "Exception in " + Name + ".ShowCurrentTemplates: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion // Load current templates

        #region Show Online Templates

        /// <summary>
        /// Copies every row of _OnlineTemplates into the bound ONLINE_TEMPLATES table, keeping each
        /// row's Selected value as fetched. It then refreshes the grid and clears the header
        /// checkbox. It runs on the UI thread after a load or a delete, so the displayed list is
        /// rebuilt from the fetched table rather than edited in place.
        /// </summary>
        private void ShowOnlineTemplates()
        {
            string er;
            try
            {
                hds.ONLINE_TEMPLATES.Clear();
                hds.ONLINE_TEMPLATES.AcceptChanges();
                foreach (HDS_OnlineTemplates.ONLINE_TEMPLATESRow tr in _OnlineTemplates)
                {
                    hds.ONLINE_TEMPLATES.AddONLINE_TEMPLATESRow(tr.Template_Id, tr.Template_Last_Edit_At, tr.Template_Name, tr.Template_Is_Unicode,
                                                                 tr.Template_Body, tr.Template_Originator, tr.Selected);
                }
                hds.ONLINE_TEMPLATES.AcceptChanges();
                dgvOnlineTemplates.Refresh();

                chkSelectAllOnlineTemplates.Checked = false;
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".ShowOnlineTemplates: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion // Show Online Templates

        #endregion // Private methods

        #region Events

        #region Online Templates

        #region btnDownloadSelectedTemplates_Click
        /// <summary>
        /// Download runs synchronously on the UI thread, unlike upload and delete. Each selected
        /// server row, in Template_Id order, goes to BasicClass.InsertDownloadedTemplate; a failure
        /// shows its message and the loop moves on. For example, with ids 4, 7 and 9 selected and 7
        /// failing, two templates are inserted, count is 2, and the local views are rebuilt.
        /// </summary>
        private void btnDownloadSelectedTemplates_Click(object sender, EventArgs e)
        {
            string er;

            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // An empty server list ends the click silently; only a list with no selected rows
                // gets a message.
                if (hds.ONLINE_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");
                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("Select Template(s) to download.");
                    return;
                }

                int count = 0;
                bool b;
                for (int i = 0; i < rows.Length; i++)
                {
                    b = BasicClass.InsertDownloadedTemplate(rows[i], out er);
                    if (!b)
                    {
                        MyMessageBox.Show(er);
                    }
                    else count++;
                }

                // The templates tree and the local list are rebuilt only if at least one download
                // succeeded. The rebuilt local rows all come back unselected.
                if (count > 0)
                {
                    // Refreshes the templates tree held by the management form. It then repeats
                    // the filtering of ShowCurrentTemplates: deleted rows are skipped, and users
                    // with a nonzero Parent_Code are limited to their USERS_FOR_TEMPLATES entries.
                    BasicClass._frmTemplatesManagement_en.BuildTemplatesNodes();
                    hds.CURRENT_TEMPLATES.Clear();
                    hds.CURRENT_TEMPLATES.AcceptChanges();
                    foreach (BasicDataSet.TEMPLATES_DATARow tr in BasicClass._basicDataSet.TEMPLATES_DATA)
                    {
                        if (tr.Template_Is_Deleted) continue;

                        if (BasicClass.CurrentUser.Parent_Code == 0)
                        {
                            hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(tr.Template_Id, tr.Template_Last_Edit_At, tr.Template_Name, tr.Template_Is_Unicode,
                                                                         tr.Template_Body, tr.Template_Originator, false);
                        }
                        else
                        {
                            if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(tr.Template_Id, BasicClass.CurrentUser.Code) != null)
                            {
                                hds.CURRENT_TEMPLATES.AddCURRENT_TEMPLATESRow(tr.Template_Id, tr.Template_Last_Edit_At, tr.Template_Name, tr.Template_Is_Unicode,
                                                                         tr.Template_Body, tr.Template_Originator, false);
                            }
                        }
                    }

                    hds.CURRENT_TEMPLATES.AcceptChanges();
                    chkSelectAllCurrentTemplates.Checked = false;
                }
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".btnDownloadSelectedTemplates_Click: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion // btnDownloadSelectedTemplates_Click

        #region btnUploadSelectedTemplates_Click
        /// <summary>
        /// Validates on the UI thread, then locks the current-templates side: busy flag, progress
        /// image, button, header checkbox and grid. This keeps the selection from changing while
        /// UploadSelectedTemplates reads it on a worker thread.
        /// </summary>
        private void btnUploadSelectedTemplates_Click(object sender, EventArgs e)
        {
            string er;

            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (hds.CURRENT_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.CURRENT_TEMPLATESRow[] rows = (HDS_OnlineTemplates.CURRENT_TEMPLATESRow[])hds.CURRENT_TEMPLATES.Select("Selected = 1");
                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("Select template(s) to upload.");
                    return;
                }

                BasicClass._is_system_busy = true;
                pbCurrentTemplates.Visible = true;
                btnUploadSelectedTemplates.Enabled = false;
                chkSelectAllCurrentTemplates.Enabled = false;
                dgvCurrentTemplates.Enabled = false;

                _delegate = new VoidDelegate(UploadSelectedTemplates);
                _callback = new AsyncCallback(CallBack_UploadSelectedTemplates);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".btnUploadSelectedTemplates_Click: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
                // On a start failure, the UI-update method re-enables the controls and clears the
                // flag. It also begins a server reload.
                UpdateInterface_UploadSelectedTemplates();
            }
        }

        /// <summary>
        /// Sends each selected local row, in Template_Id order, to
        /// Server_Class.AddOrUpdateUserTemplate with its id, Unicode flag, edit time, name, body
        /// and originator. A failed row shows its message and the rest are still sent. Nothing is
        /// recorded in _success, so no summary error follows. The empty and no-selection checks
        /// repeat because the selection is read again here rather than passed in.
        /// </summary>
        private void UploadSelectedTemplates()
        {
            string er;

            try
            {
                if (hds.CURRENT_TEMPLATES.Count < 1) return;

                HDS_OnlineTemplates.CURRENT_TEMPLATESRow[] rows = (HDS_OnlineTemplates.CURRENT_TEMPLATESRow[])hds.CURRENT_TEMPLATES.Select("Selected = 1", "Template_Id");
                if (rows == null || rows.Length < 1) return;

                bool b;
                for (int i = 0; i < rows.Length; i++)
                {
                    b = Server_Class.AddOrUpdateUserTemplate(rows[i].Template_Id, rows[i].Template_Is_Unicode, rows[i].Template_Last_Edit_At,
                                                          rows[i].Template_Name, rows[i].Template_Body, rows[i].Template_Originator, out er);
                    if (!b) MyMessageBox.Show(er);

                }
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".UploadSelectedTemplates: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Same hand-off as the load callback: EndInvoke, then a blocking Invoke of the UI-update
        /// method.
        /// </summary>
        private void CallBack_UploadSelectedTemplates(IAsyncResult ar)
        {
            string er;
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker invoker = new MethodInvoker(UpdateInterface_UploadSelectedTemplates);
                this.Invoke(invoker);
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".CallBack_UploadSelectedTemplates: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Re-enables the controls the upload click disabled.
        /// </summary>
        private void UpdateInterface_UploadSelectedTemplates()
        {
            string er;

            try
            {
                BasicClass._is_system_busy = false;
                pbCurrentTemplates.Visible = false;
                btnUploadSelectedTemplates.Enabled = true;
                chkSelectAllCurrentTemplates.Enabled = true;
                dgvCurrentTemplates.Enabled = true;

                // The busy flag must already be clear here, because StartLoadOnlineTemplates
                // refuses to run while it is set. This fetches the server list again after the
                // upload.
                StartLoadOnlineTemplates();
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".UpdateInterface_UploadSelectedTemplates: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion // btnUploadSelectedTemplates_Click

        #region btnDeleteSelectedOnlineTemplates_Click

        /// <summary>
        /// Asks for confirmation with No as the default button, then locks the online side and runs
        /// DeleteSelectedOnlineTemplates in the background. Only the delete button and header
        /// checkbox are disabled; the grid's cell-click handler instead ignores clicks while the
        /// busy flag is set.
        /// </summary>
        private void btnDeleteSelectedOnlineTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (hds.ONLINE_TEMPLATES.Count < 1) return;
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");
                if (rows == null || rows.Length < 1)
                {
                    MyMessageBox.Show("Select template(s) to delete.");
                    return;
                }

                DialogResult Result = MyMessageBox.Show("You are about to delete selected template(s) are you sure?", "warning",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Result != DialogResult.Yes) return;

                BasicClass._is_system_busy = true;
                pbOnlineTemplates.Visible = true;
                btnDeleteSelectedOnlineTemplates.Enabled = false;
                chkSelectAllOnlineTemplates.Enabled = false;

                _delegate = new VoidDelegate(DeleteSelectedOnlineTemplates);
                _callback = new AsyncCallback(DeleteSelectedOnlineTemplates_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in " + Name + ".btnDeleteSelectedOnlineTemplates_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                DeleteSelectedOnlineTemplates_UpdateInterface();
            }
        }

        /// <summary>
        /// _success starts true, so an empty selection counts as success. Rows are deleted on the
        /// server one by one in Template_Id order, and each success also deletes the matching row
        /// from _OnlineTemplates. The first failure stops the loop and commits the deletions made
        /// so far. For example, with ids 3, 5 and 8 selected and 5 failing, 3 is gone from both the
        /// server and the local copy, 5 and 8 remain, and _er carries the error.
        /// </summary>
        private void DeleteSelectedOnlineTemplates()
        {
            _success = true;
            try
            {
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow[] rows = (HDS_OnlineTemplates.ONLINE_TEMPLATESRow[])hds.ONLINE_TEMPLATES.Select("Selected = 1", "Template_Id");
                if (rows.Length < 1) return;

                for (int i = 0; i < rows.Length; i++)
                {
                    _success = Server_Class.DeleteOnlineTemplate(rows[i].Template_Id, out _er);
                    if (!_success)
                    {
                        _OnlineTemplates.AcceptChanges();
                        return;
                    }
                    _OnlineTemplates.FindByTemplate_Id(rows[i].Template_Id).Delete();
                }

                // AcceptChanges removes rows marked deleted from the table. This matters because
                // ShowOnlineTemplates iterates _OnlineTemplates, and reading fields of a deleted
                // row throws.
                _OnlineTemplates.AcceptChanges();

            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in " + Name + ".DeleteSelectedOnlineTemplates: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same hand-off as the other callbacks, targeting
        /// DeleteSelectedOnlineTemplates_UpdateInterface.
        /// </summary>
        private void DeleteSelectedOnlineTemplates_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker invoker = new MethodInvoker(DeleteSelectedOnlineTemplates_UpdateInterface);
                this.Invoke(invoker);
            }
            catch (Exception ex)
            {
                _er = "Exception in " + Name + ".DeleteSelectedOnlineTemplates_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Restores the controls and the busy flag, reports a stored failure once, and redraws the
        /// online grid from _OnlineTemplates, which no longer holds the deleted rows.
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
                    ErrorBox.Show("Error", _er);
                }

                ShowOnlineTemplates();
            }
            catch (Exception ex)
            {
                _er = "Exception in " + Name + ".DeleteSelectedOnlineTemplates_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion // btnDeleteSelectedOnlineTemplates_Click

        #region chkSelectAllOnlineTemplates_Click

        /// <summary>
        /// The Click event fires after the checkbox has toggled itself, so while busy the handler
        /// flips it back to cancel the user's click. Otherwise every row's Selected takes the new
        /// header state. Any exception is swallowed.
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

                foreach (HDS_OnlineTemplates.ONLINE_TEMPLATESRow tr in hds.ONLINE_TEMPLATES)
                {
                    tr.Selected = chkSelectAllOnlineTemplates.Checked;
                }
            }
            catch { }
        }

        #endregion // chkSelectAllOnlineTemplates_Click

        #region dgvOnlineTemplates_CellContentClick

        /// <summary>
        /// The grid is read-only, so its checkbox column cannot toggle itself; this handler toggles
        /// the row's Selected flag instead. Column 5 is the Selected column and cell 0 holds
        /// Template_Id, so both lookups depend on the designer's column order. Afterwards the
        /// header checkbox is checked only when every row is selected: with 4 rows, ticking the
        /// last unselected one gives 4 of 4 and checks it, while unticking any gives 3 of 4 and
        /// clears it.
        /// </summary>
        private void dgvOnlineTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string er;
            try
            {
                if (BasicClass._is_system_busy) return;
                if (e.ColumnIndex != 5) return;
                if (e.RowIndex < 0) return;
                int id = (int)dgvOnlineTemplates.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineTemplates.ONLINE_TEMPLATESRow tr = hds.ONLINE_TEMPLATES.FindByTemplate_Id(id);
                if (tr == null) return;
                tr.Selected = !tr.Selected;
                int select = hds.ONLINE_TEMPLATES.Select("Selected = 1").Length;
                // Setting Checked in code does not raise Click, so select-all does not run again
                // here.
                chkSelectAllOnlineTemplates.Checked = (select == hds.ONLINE_TEMPLATES.Count);
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".dgvOnlineTemplates_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion // dgvOnlineTemplates_CellContentClick

        #endregion // Online Templates

        #region Current Templates

        #region chkSelectAllCurrentTemplates_Click
        /// <summary>
        /// Mirrors chkSelectAllOnlineTemplates_Click for the local list, including the flip-back
        /// while busy.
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

                foreach (HDS_OnlineTemplates.CURRENT_TEMPLATESRow tr in hds.CURRENT_TEMPLATES)
                {
                    tr.Selected = chkSelectAllCurrentTemplates.Checked;
                }
            }
            catch { }
        }
        #endregion // chkSelectAllCurrentTemplates_Click

        #region dgvCurrentTemplates_CellContentClick
        /// <summary>
        /// Mirrors the online cell handler for the local grid, where column 5 is also the Selected
        /// column and cell 0 holds Template_Id.
        /// </summary>
        private void dgvCurrentTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string er;
            try
            {
                if (BasicClass._is_system_busy) return;
                if (e.ColumnIndex != 5) return;
                if (e.RowIndex < 0) return;
                int id = (int)dgvCurrentTemplates.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineTemplates.CURRENT_TEMPLATESRow tr = hds.CURRENT_TEMPLATES.FindByTemplate_Id(id);
                if (tr == null) return;
                tr.Selected = !tr.Selected;
                int select = hds.CURRENT_TEMPLATES.Select("Selected = 1").Length;
                chkSelectAllCurrentTemplates.Checked = (hds.CURRENT_TEMPLATES.Count == select);
            }
            catch (Exception ex)
            {
                er = "Exception in " + Name + ".dgvCurrentTemplates_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        #endregion // dgvCurrentTemplates_CellContentClick
        #endregion // Current Templates

        #endregion // Events

        #region Designer code

        /// <summary>
        /// Disposes the designer container, which owns the two binding sources and the tooltip,
        /// before the base form disposes its controls.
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
        /// Builds both grids with hand-defined columns, since AutoGenerateColumns is off, and binds
        /// them through binding sources to the hds tables. It also wires the Load, Shown,
        /// FormClosing, click and cell-content-click handlers used above. The cell handlers' column
        /// indexes rely on the column order fixed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineTemplates_en));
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
            this.chkSelectAllOnlineTemplates = new System.Windows.Forms.CheckBox();
            this.btnDownloadSelectedTemplates = new System.Windows.Forms.Button();
            this.pbOnlineTemplates = new System.Windows.Forms.PictureBox();
            this.dgvOnlineTemplates = new System.Windows.Forms.DataGridView();
            this.templateIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateBodyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.templateIsUnicodeDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oNLINETEMPLATESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_OnlineTemplates();
            this.pbCurrentTemplates = new System.Windows.Forms.PictureBox();
            this.btnUploadSelectedTemplates = new System.Windows.Forms.Button();
            this.chkSelectAllCurrentTemplates = new System.Windows.Forms.CheckBox();
            this.dgvCurrentTemplates = new System.Windows.Forms.DataGridView();
            this.templateIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Template_Last_Edit_At = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateBodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.templateIsUnicodeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cURRENTTEMPLATESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteSelectedOnlineTemplates = new System.Windows.Forms.Button();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINETEMPLATESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTTEMPLATESBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSelectAllOnlineTemplates
            // 
            this.chkSelectAllOnlineTemplates.AutoSize = true;
            this.chkSelectAllOnlineTemplates.Location = new System.Drawing.Point(700, 95);
            this.chkSelectAllOnlineTemplates.Name = "chkSelectAllOnlineTemplates";
            this.chkSelectAllOnlineTemplates.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOnlineTemplates.TabIndex = 36;
            this.chkSelectAllOnlineTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllOnlineTemplates.Click += new System.EventHandler(this.chkSelectAllOnlineTemplates_Click);
            // 
            // btnDownloadSelectedTemplates
            // 
            this.btnDownloadSelectedTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadSelectedTemplates.BackgroundImage")));
            this.btnDownloadSelectedTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownloadSelectedTemplates.FlatAppearance.BorderSize = 0;
            this.btnDownloadSelectedTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadSelectedTemplates.Location = new System.Drawing.Point(690, 247);
            this.btnDownloadSelectedTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownloadSelectedTemplates.Name = "btnDownloadSelectedTemplates";
            this.btnDownloadSelectedTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDownloadSelectedTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnDownloadSelectedTemplates.TabIndex = 35;
            this.ttForAllButtons.SetToolTip(this.btnDownloadSelectedTemplates, "Download Selected template(s) from server.");
            this.btnDownloadSelectedTemplates.UseVisualStyleBackColor = true;
            this.btnDownloadSelectedTemplates.Click += new System.EventHandler(this.btnDownloadSelectedTemplates_Click);
            // 
            // pbOnlineTemplates
            // 
            this.pbOnlineTemplates.BackColor = System.Drawing.Color.Transparent;
            this.pbOnlineTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbOnlineTemplates.ErrorImage = null;
            this.pbOnlineTemplates.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineTemplates.Image")));
            this.pbOnlineTemplates.InitialImage = null;
            this.pbOnlineTemplates.Location = new System.Drawing.Point(776, 220);
            this.pbOnlineTemplates.Name = "pbOnlineTemplates";
            this.pbOnlineTemplates.Size = new System.Drawing.Size(72, 12);
            this.pbOnlineTemplates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOnlineTemplates.TabIndex = 34;
            this.pbOnlineTemplates.TabStop = false;
            this.pbOnlineTemplates.Visible = false;
            // 
            // dgvOnlineTemplates
            // 
            this.dgvOnlineTemplates.AllowUserToAddRows = false;
            this.dgvOnlineTemplates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOnlineTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnlineTemplates.AutoGenerateColumns = false;
            this.dgvOnlineTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvOnlineTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOnlineTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnlineTemplates.ColumnHeadersHeight = 40;
            this.dgvOnlineTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnlineTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.templateIdDataGridViewTextBoxColumn2,
            this.templateLastEditAtDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn2,
            this.templateBodyDataGridViewTextBoxColumn1,
            this.templateOriginatorDataGridViewTextBoxColumn1,
            this.selectedDataGridViewCheckBoxColumn,
            this.templateIsUnicodeDataGridViewCheckBoxColumn1});
            this.dgvOnlineTemplates.DataSource = this.oNLINETEMPLATESBindingSource;
            this.dgvOnlineTemplates.Location = new System.Drawing.Point(23, 73);
            this.dgvOnlineTemplates.Name = "dgvOnlineTemplates";
            this.dgvOnlineTemplates.ReadOnly = true;
            this.dgvOnlineTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvOnlineTemplates.RowHeadersVisible = false;
            this.dgvOnlineTemplates.RowTemplate.Height = 30;
            this.dgvOnlineTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOnlineTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnlineTemplates.Size = new System.Drawing.Size(725, 168);
            this.dgvOnlineTemplates.TabIndex = 1;
            this.dgvOnlineTemplates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnlineTemplates_CellContentClick);
            // 
            // templateIdDataGridViewTextBoxColumn2
            // 
            this.templateIdDataGridViewTextBoxColumn2.DataPropertyName = "Template_Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateIdDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.templateIdDataGridViewTextBoxColumn2.HeaderText = "Tem. No.";
            this.templateIdDataGridViewTextBoxColumn2.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn2.Name = "templateIdDataGridViewTextBoxColumn2";
            this.templateIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn2.Width = 50;
            // 
            // templateLastEditAtDataGridViewTextBoxColumn
            // 
            this.templateLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Template_Last_Edit_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.templateLastEditAtDataGridViewTextBoxColumn.HeaderText = "Last edit at";
            this.templateLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.templateLastEditAtDataGridViewTextBoxColumn.Name = "templateLastEditAtDataGridViewTextBoxColumn";
            this.templateLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateLastEditAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // templateNameDataGridViewTextBoxColumn2
            // 
            this.templateNameDataGridViewTextBoxColumn2.DataPropertyName = "Template_Name";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.templateNameDataGridViewTextBoxColumn2.HeaderText = "Template name";
            this.templateNameDataGridViewTextBoxColumn2.MinimumWidth = 130;
            this.templateNameDataGridViewTextBoxColumn2.Name = "templateNameDataGridViewTextBoxColumn2";
            this.templateNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn2.Width = 130;
            // 
            // templateBodyDataGridViewTextBoxColumn1
            // 
            this.templateBodyDataGridViewTextBoxColumn1.DataPropertyName = "Template_Body";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateBodyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.templateBodyDataGridViewTextBoxColumn1.HeaderText = "Template text";
            this.templateBodyDataGridViewTextBoxColumn1.MinimumWidth = 300;
            this.templateBodyDataGridViewTextBoxColumn1.Name = "templateBodyDataGridViewTextBoxColumn1";
            this.templateBodyDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateBodyDataGridViewTextBoxColumn1.Width = 300;
            // 
            // templateOriginatorDataGridViewTextBoxColumn1
            // 
            this.templateOriginatorDataGridViewTextBoxColumn1.DataPropertyName = "Template_Originator";
            this.templateOriginatorDataGridViewTextBoxColumn1.HeaderText = "Originator";
            this.templateOriginatorDataGridViewTextBoxColumn1.MinimumWidth = 95;
            this.templateOriginatorDataGridViewTextBoxColumn1.Name = "templateOriginatorDataGridViewTextBoxColumn1";
            this.templateOriginatorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn1.Width = 95;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Select    .";
            this.selectedDataGridViewCheckBoxColumn.MinimumWidth = 50;
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 50;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn1
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.HeaderText = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.Name = "templateIsUnicodeDataGridViewCheckBoxColumn1";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // oNLINETEMPLATESBindingSource
            // 
            this.oNLINETEMPLATESBindingSource.AllowNew = true;
            this.oNLINETEMPLATESBindingSource.DataMember = "ONLINE_TEMPLATES";
            this.oNLINETEMPLATESBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_OnlineTemplates";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pbCurrentTemplates
            // 
            this.pbCurrentTemplates.BackColor = System.Drawing.Color.Transparent;
            this.pbCurrentTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbCurrentTemplates.ErrorImage = null;
            this.pbCurrentTemplates.Image = ((System.Drawing.Image)(resources.GetObject("pbCurrentTemplates.Image")));
            this.pbCurrentTemplates.InitialImage = null;
            this.pbCurrentTemplates.Location = new System.Drawing.Point(776, 455);
            this.pbCurrentTemplates.Name = "pbCurrentTemplates";
            this.pbCurrentTemplates.Size = new System.Drawing.Size(72, 12);
            this.pbCurrentTemplates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCurrentTemplates.TabIndex = 39;
            this.pbCurrentTemplates.TabStop = false;
            this.pbCurrentTemplates.Visible = false;
            // 
            // btnUploadSelectedTemplates
            // 
            this.btnUploadSelectedTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUploadSelectedTemplates.BackgroundImage")));
            this.btnUploadSelectedTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadSelectedTemplates.FlatAppearance.BorderSize = 0;
            this.btnUploadSelectedTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadSelectedTemplates.Location = new System.Drawing.Point(690, 494);
            this.btnUploadSelectedTemplates.Name = "btnUploadSelectedTemplates";
            this.btnUploadSelectedTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUploadSelectedTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnUploadSelectedTemplates.TabIndex = 38;
            this.ttForAllButtons.SetToolTip(this.btnUploadSelectedTemplates, "Upload Selected template(s) to server.");
            this.btnUploadSelectedTemplates.UseVisualStyleBackColor = true;
            this.btnUploadSelectedTemplates.Click += new System.EventHandler(this.btnUploadSelectedTemplates_Click);
            // 
            // chkSelectAllCurrentTemplates
            // 
            this.chkSelectAllCurrentTemplates.AutoSize = true;
            this.chkSelectAllCurrentTemplates.Location = new System.Drawing.Point(696, 342);
            this.chkSelectAllCurrentTemplates.Name = "chkSelectAllCurrentTemplates";
            this.chkSelectAllCurrentTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkSelectAllCurrentTemplates.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllCurrentTemplates.TabIndex = 37;
            this.chkSelectAllCurrentTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllCurrentTemplates.Click += new System.EventHandler(this.chkSelectAllCurrentTemplates_Click);
            // 
            // dgvCurrentTemplates
            // 
            this.dgvCurrentTemplates.AllowUserToAddRows = false;
            this.dgvCurrentTemplates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCurrentTemplates.AutoGenerateColumns = false;
            this.dgvCurrentTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCurrentTemplates.ColumnHeadersHeight = 40;
            this.dgvCurrentTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.templateIdDataGridViewTextBoxColumn,
            this.Template_Last_Edit_At,
            this.templateNameDataGridViewTextBoxColumn,
            this.templateBodyDataGridViewTextBoxColumn,
            this.templateOriginatorDataGridViewTextBoxColumn,
            this.dataGridViewCheckBoxColumn1,
            this.templateIsUnicodeDataGridViewCheckBoxColumn});
            this.dgvCurrentTemplates.DataSource = this.cURRENTTEMPLATESBindingSource;
            this.dgvCurrentTemplates.Location = new System.Drawing.Point(23, 319);
            this.dgvCurrentTemplates.Name = "dgvCurrentTemplates";
            this.dgvCurrentTemplates.ReadOnly = true;
            this.dgvCurrentTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvCurrentTemplates.RowHeadersVisible = false;
            this.dgvCurrentTemplates.RowTemplate.Height = 30;
            this.dgvCurrentTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCurrentTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentTemplates.Size = new System.Drawing.Size(725, 169);
            this.dgvCurrentTemplates.TabIndex = 0;
            this.dgvCurrentTemplates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentTemplates_CellContentClick);
            // 
            // templateIdDataGridViewTextBoxColumn
            // 
            this.templateIdDataGridViewTextBoxColumn.DataPropertyName = "Template_Id";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.templateIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.templateIdDataGridViewTextBoxColumn.HeaderText = "Tem. No.";
            this.templateIdDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn.Name = "templateIdDataGridViewTextBoxColumn";
            this.templateIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn.Width = 50;
            // 
            // Template_Last_Edit_At
            // 
            this.Template_Last_Edit_At.DataPropertyName = "Template_Last_Edit_At";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Template_Last_Edit_At.DefaultCellStyle = dataGridViewCellStyle10;
            this.Template_Last_Edit_At.HeaderText = "Last edit at";
            this.Template_Last_Edit_At.MinimumWidth = 80;
            this.Template_Last_Edit_At.Name = "Template_Last_Edit_At";
            this.Template_Last_Edit_At.ReadOnly = true;
            this.Template_Last_Edit_At.Width = 80;
            // 
            // templateNameDataGridViewTextBoxColumn
            // 
            this.templateNameDataGridViewTextBoxColumn.DataPropertyName = "Template_Name";
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.templateNameDataGridViewTextBoxColumn.HeaderText = "Template name";
            this.templateNameDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.templateNameDataGridViewTextBoxColumn.Name = "templateNameDataGridViewTextBoxColumn";
            this.templateNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // templateBodyDataGridViewTextBoxColumn
            // 
            this.templateBodyDataGridViewTextBoxColumn.DataPropertyName = "Template_Body";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateBodyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.templateBodyDataGridViewTextBoxColumn.HeaderText = "Template text";
            this.templateBodyDataGridViewTextBoxColumn.MinimumWidth = 300;
            this.templateBodyDataGridViewTextBoxColumn.Name = "templateBodyDataGridViewTextBoxColumn";
            this.templateBodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateBodyDataGridViewTextBoxColumn.Width = 300;
            // 
            // templateOriginatorDataGridViewTextBoxColumn
            // 
            this.templateOriginatorDataGridViewTextBoxColumn.DataPropertyName = "Template_Originator";
            this.templateOriginatorDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.templateOriginatorDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.templateOriginatorDataGridViewTextBoxColumn.Name = "templateOriginatorDataGridViewTextBoxColumn";
            this.templateOriginatorDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn.Width = 95;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select    .";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 50;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Name = "templateIsUnicodeDataGridViewCheckBoxColumn";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.ReadOnly = true;
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cURRENTTEMPLATESBindingSource
            // 
            this.cURRENTTEMPLATESBindingSource.DataMember = "CURRENT_TEMPLATES";
            this.cURRENTTEMPLATESBindingSource.DataSource = this.hds;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnDeleteSelectedOnlineTemplates);
            this.panel1.Controls.Add(this.btnUploadSelectedTemplates);
            this.panel1.Controls.Add(this.chkSelectAllCurrentTemplates);
            this.panel1.Controls.Add(this.pbCurrentTemplates);
            this.panel1.Controls.Add(this.dgvCurrentTemplates);
            this.panel1.Controls.Add(this.pbOnlineTemplates);
            this.panel1.Controls.Add(this.chkSelectAllOnlineTemplates);
            this.panel1.Controls.Add(this.btnDownloadSelectedTemplates);
            this.panel1.Controls.Add(this.dgvOnlineTemplates);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(883, 544);
            this.panel1.TabIndex = 2;
            // 
            // btnDeleteSelectedOnlineTemplates
            // 
            this.btnDeleteSelectedOnlineTemplates.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelectedOnlineTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedOnlineTemplates.BackgroundImage")));
            this.btnDeleteSelectedOnlineTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteSelectedOnlineTemplates.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelectedOnlineTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelectedOnlineTemplates.Location = new System.Drawing.Point(648, 247);
            this.btnDeleteSelectedOnlineTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSelectedOnlineTemplates.Name = "btnDeleteSelectedOnlineTemplates";
            this.btnDeleteSelectedOnlineTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteSelectedOnlineTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteSelectedOnlineTemplates.TabIndex = 42;
            this.ttForAllButtons.SetToolTip(this.btnDeleteSelectedOnlineTemplates, "Delete Selected template(s) from server.");
            this.btnDeleteSelectedOnlineTemplates.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedOnlineTemplates.Click += new System.EventHandler(this.btnDeleteSelectedOnlineTemplates_Click);
            // 
            // frmOnlineTemplates_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 544);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOnlineTemplates_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmOnlineTemplates_en_Load);
            this.Shown += new System.EventHandler(this.frmOnlineTemplates_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOnlineTemplates_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINETEMPLATESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTTEMPLATESBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion // Designer code
    }
}
