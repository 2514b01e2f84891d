/*
 * Runs a search dialog over phone records kept in groups: the user searches by mobile number or by
 * name and note, then edits, copies, cuts, deletes, check-marks or forwards the matching rows. A
 * search button sets the shared busy flag, hides the grid and starts a worker method through a
 * delegate. The worker fills the PhonesInCurrentSearch table of the form's own typed dataset. The
 * async callback then marshals back to the UI thread to rebind the grid, clear the busy flag and
 * refresh the counters. Most handlers return early while the busy flag is set, and the grid
 * actions find their data row by the value in the Serial column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;

namespace win_app
{
    /// <summary>
    /// A fixed-size dialog with no minimize or maximize box, hidden from the taskbar and centred on
    /// its parent; its working state is the search table in hds plus the busy flag shared through
    /// BasicClass.
    /// </summary>
    internal class frmSearch_en : Form
    {
        /// <summary>
        /// The three counter labels show the total rows, the rows without a check mark and the rows
        /// with one; UpdateCountersForCurrentGroup keeps all three in step with the Selected
        /// column.
        /// </summary>
        private Label lblGroupReadyCounter;
        private Label lblGroupUncheckCounter;
        private Label lblGroupTotalCounter;
        private CheckBox chkSelectAll;
        private Button btnMoveToSend;
        /// <summary>
        /// Wait image that is visible only while a search runs on the worker thread.
        /// </summary>
        private PictureBox pbSearchInGroup;
        /// <summary>
        /// Row menu for the grid; cmsPhones_Opening decides which of its items are enabled each
        /// time it opens.
        /// </summary>
        private ContextMenuStrip cmsPhones;
        private ToolStripMenuItem tsmiPhones_Update;
        private ToolStripMenuItem tsmiPhones_Copy;
        private ToolStripMenuItem tsmiPhones_Cut;
        private ToolStripMenuItem tsmiPhones_Delete;
        private ToolStripMenuItem tsmiPhones_Select;
        private ToolStripMenuItem tsmiPhones_Unselect;
        /// <summary>
        /// Read-only grid whose columns are bound by DataPropertyName; the check box column is
        /// toggled by code, not by the grid itself.
        /// </summary>
        private DataGridView dgvSerch;
        private BindingSource phonesInCurrentSearchBindingSource;
        /// <summary>
        /// Typed dataset owned by this form; its PhonesInCurrentSearch table is what the searches
        /// fill, the grid shows and every handler edits.
        /// </summary>
        private HDS_Search hds;
        private TextBox txtSearchByNameOrNote;
        private Button btnSeachByNameOrNote;
        private Button btnSeachByMobile;
        private TextBox txtSearchByMobile;
        private Label lblSearchType;
        private Panel panel1;
        private ImageList ilSmallButtons;
        private Button btnMoveToDynamicSend;
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn personNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn personNoteDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private ImageList il_173X29;
        private ImageList ilMoveToSend;

        /// <summary>
        /// _success and _er carry the outcome of the last operation from the worker thread to
        /// SeachInGroups_UpdateInterface, and the edit handlers reuse them for their own results.
        /// </summary>
        bool _success = false;
        string _er = "";
        /// <summary>
        /// Search text read on the UI thread before the worker starts.
        /// </summary>
        string _searchText = "";
        /// <summary>
        /// Kept in a field because the callback must call EndInvoke on the same delegate instance
        /// that BeginInvoke was called on; each search replaces it.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;
        /// <summary>
        /// Holds the components created with a container in InitializeComponent so that Dispose can
        /// release them together.
        /// </summary>
        private IContainer components = null;

        internal frmSearch_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refuses to close while a search or other operation holds the busy flag; e.Cancel keeps
        /// the form open and the user is told to wait.
        /// </summary>
        private void frmSearch_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.frmSearch_en_FormClosing: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Starts a mobile-number search in the background; the UI stays disabled until
        /// SeachInGroups_UpdateInterface runs.
        /// </summary>
        private void btnSeachByMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Whitespace-only input counts as empty here, but _searchText below takes the text
                // exactly as typed, including any spaces.
                if (txtSearchByMobile.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("Write text to search");
                    txtSearchByMobile.Focus();
                    return;
                }
                lblSearchType.Text = "Result for search " + txtSearchByMobile.Text.Trim() + "  on mobiles numbers";
                // Busy is set before the worker starts, so other handlers and closing the form are
                // refused until SeachInGroups_UpdateInterface clears it.
                BasicClass._is_system_busy = true;
                pbSearchInGroup.Visible = true;
                chkSelectAll.Visible = false;

                dgvSerch.Visible = false;
                // Unbinding the grid before the worker writes into PhonesInCurrentSearch means the
                // grid gets no change notifications from the other thread; binding is restored on
                // the UI thread afterwards.
                dgvSerch.DataSource = null;

                btnSeachByNameOrNote.Enabled = false;
                btnSeachByMobile.Enabled = false;
                _searchText = txtSearchByMobile.Text;
                _delegate = new VoidDelegate(SeachInGroups_ByMobile);
                _callback = new AsyncCallback(SeachInGroups_Callback);
                // BeginInvoke runs the worker on a thread-pool thread and returns at once;
                // SeachInGroups_Callback then runs on that thread when the worker ends. The state
                // argument is passed as null.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception er)
            {
                _success = false;
                _er = "Exception in frmSearch_en.btnSeachByMobile_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                // If setup throws, the worker and callback never run, so this restores the
                // buttons, the grid and the busy flag at once and shows _er.
                SeachInGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Same flow as btnSeachByMobile_Click; only the input box, the label wording and the
        /// worker method differ.
        /// </summary>
        private void btnSeachByNameOrNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (txtSearchByNameOrNote.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("Write text for search");
                    txtSearchByNameOrNote.Focus();
                    return;
                }
                lblSearchType.Text = "Result for search " + txtSearchByNameOrNote.Text.Trim() + "  on names or notes";
                BasicClass._is_system_busy = true;
                pbSearchInGroup.Visible = true;
                chkSelectAll.Visible = false;
                dgvSerch.Visible = false;
                dgvSerch.DataSource = null;

                btnSeachByNameOrNote.Enabled = false;
                btnSeachByMobile.Enabled = false;
                _searchText = txtSearchByNameOrNote.Text;
                _delegate = new VoidDelegate(SeachInGroups_ByNameOrNote);
                _callback = new AsyncCallback(SeachInGroups_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception er)
            {
                _success = false;
                _er = "Exception in frmSearch_en.btnSeachByNameOrNote_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                SeachInGroups_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it touches only hds and the fields, never controls; any
        /// exception becomes _success = false plus a logged message for the UI update to show.
        /// </summary>
        private void SeachInGroups_ByMobile()
        {
            try
            {
                // The BasicClass helper receives the table to fill and the search text; its bool
                // result and out message become the shared outcome.
                _success = BasicClass.SearchInGroupsByMobile(hds.PhonesInCurrentSearch, _searchText, out _er);
            }
            catch (Exception er)
            {
                _success = false;
                _er = "Exception in frmSearch_en.SeachInGroups_ByMobile: " + er.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Worker for the name-or-note search, with the same threading limits and error handling as
        /// SeachInGroups_ByMobile.
        /// </summary>
        private void SeachInGroups_ByNameOrNote()
        {
            try
            {
                _success = BasicClass.SearchInGroupsByNameOrNote(hds.PhonesInCurrentSearch, _searchText, out _er);
            }
            catch (Exception er)
            {
                _success = false;
                _er = "Exception in frmSearch_en.SeachInGroups_ByNameOrNote: " + er.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Runs on the worker thread after the search; it finishes the async call and hands control
        /// back to the UI thread.
        /// </summary>
        private void SeachInGroups_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke ends the asynchronous call and would rethrow any exception that
                // escaped the worker.
                _delegate.EndInvoke(ar);
                MethodInvoker _methodUpdate = new MethodInvoker(SeachInGroups_UpdateInterface);
                // Invoke blocks this thread until the UI thread has run the update, because
                // controls may only be touched on the thread that created them.
                Invoke(_methodUpdate);
            }
            catch (Exception er)
            {
                _success = false;
                _er = "Exception in frmSearch_en.SeachInGroups_Callback: " + er.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Always runs on the UI thread, either through the callback or from a click handler's
        /// catch; it undoes everything the click handler disabled or hid.
        /// </summary>
        private void SeachInGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSearchInGroup.Visible = false;
                // The grid is bound directly to the table here, not to the designer's binding
                // source; it is the same table object the worker filled.
                dgvSerch.DataSource = hds.PhonesInCurrentSearch;
                dgvSerch.Visible = true;
                chkSelectAll.Visible = true;
                btnSeachByMobile.Enabled = true;
                btnSeachByNameOrNote.Enabled = true;
                // An error is shown once, and then _success goes back to true so the next pass
                // does not show the same message again.
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.SeachInGroups_UpdateInterface: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Recomputes the three counters and the Select All box from the Selected column of the
        /// search table.
        /// </summary>
        private void UpdateCountersForCurrentGroup()
        {
            try
            {
                // AcceptChanges first commits pending edits and drops rows marked deleted, so
                // Count and the Select below see only the rows that remain.
                hds.PhonesInCurrentSearch.AcceptChanges();
                // With no rows, every counter shows 0 and Select All is cleared rather than left
                // as it was.
                if (hds.PhonesInCurrentSearch.Count < 1)
                {
                    chkSelectAll.Checked = false;
                    lblGroupTotalCounter.Text = "0";
                    lblGroupUncheckCounter.Text = "0";
                    lblGroupReadyCounter.Text = "0";
                    return;
                }

                int _total = hds.PhonesInCurrentSearch.Count;
                // Example: 10 rows with 3 lacking a check mark give total 10, unchecked 3 and
                // ready 10 - 3 = 7, and Select All is cleared; with 0 unchecked the box becomes
                // checked.
                int _unchecked = hds.PhonesInCurrentSearch.Select("Selected = 0").Length;

                lblGroupTotalCounter.Text = _total.ToString();
                lblGroupUncheckCounter.Text = _unchecked.ToString();
                lblGroupReadyCounter.Text = (_total - _unchecked).ToString();
                chkSelectAll.Checked = _unchecked == 0;
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.UpdateCountersForCurrentGroup: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Toggles the check mark of a row when its check box cell is clicked; clicks in other
        /// columns are ignored.
        /// </summary>
        private void dgvSerch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                    return;

                // The grid is read-only, so the check box column does not toggle by itself; this
                // handler flips Selected in the data row, and the binding redraws the cell.
                if (e.ColumnIndex != dgvSerch.Columns["selectedDataGridViewCheckBoxColumn"].Index)
                    return;

                // Clicks on the column header report RowIndex -1.
                if (e.RowIndex < 0)
                    return;

                // The row is found through its Serial value, not the grid index, because the
                // display order can differ from the table order, for example after the user sorts
                // by a column header.
                int _serial = (int)dgvSerch.Rows[e.RowIndex].Cells["serialDataGridViewTextBoxColumn"].Value;
                HDS_Search.PhonesInCurrentSearchRow _row = hds.PhonesInCurrentSearch.FindBySerial(_serial);

                if (_row == null)
                    return;
                _row.Selected = !_row.Selected;
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.dgvSerch_CellContentClick: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Opens the edit dialog for the double-clicked row, subject to the group edit permission.
        /// </summary>
        private void dgvSerch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                    return;

                if (e.RowIndex < 0)
                    return;

                int _serial = (int)dgvSerch.Rows[e.RowIndex].Cells["serialDataGridViewTextBoxColumn"].Value;

                HDS_Search.PhonesInCurrentSearchRow _row = hds.PhonesInCurrentSearch.FindBySerial(_serial);
                if (_row == null)
                    return;

                //Only the owener or the creator of the group can make changes
                if (BasicClass.CurrentUser.Parent_Code != 0)
                {
                    // Users with a nonzero Parent_Code need a USERS_FOR_GROUPS entry for this
                    // row's group and their own code, with U_Can_Edit set; otherwise the double
                    // click does nothing and shows no message.
                    BasicDataSet.USERS_FOR_GROUPSRow _users_for_groups = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(_row.Group_Id, BasicClass.CurrentUser.Code);
                    if (_users_for_groups == null || !_users_for_groups.U_Can_Edit)
                        return;
                }

                // The edit dialog is filled from the row; only an OK result goes on to save.
                frmAddOrUpdatePhone_en _updatePhone = new frmAddOrUpdatePhone_en();
                _updatePhone.lblGroupName.Text = _row.Group_Name;
                _updatePhone.txtPhone.Text = _row.Mobile_Number.ToString();
                _updatePhone.txtName.Text = _row.Person_Name;
                _updatePhone.txtNote.Text = _row.Person_Note;
                DialogResult _result = _updatePhone.ShowDialog();
                if (_result != DialogResult.OK)
                    return;

                // long.Parse throws on a non-numeric phone, which lands in the catch below and is
                // shown. On a failed update, _success goes back to true before _er is shown.
                _success = BasicClass.Update_Phone_Row_For_Search(_row, long.Parse(_updatePhone.txtPhone.Text.Trim()), _updatePhone.txtName.Text.Trim(), _updatePhone.txtNote.Text.Trim(), out _er);
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                    return;
                }
                // Commits the row's new values so the table no longer holds them as pending
                // changes.
                hds.PhonesInCurrentSearch.AcceptChanges();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.dgvSerch_CellDoubleClick: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Decides per cell whether the row menu appears.
        /// </summary>
        private void dgvSerch_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0)
                    return;

                // Right-clicking a row adds it to the selection, with any other selected rows left
                // selected, so the menu acts on it; header cells get no menu.
                dgvSerch.Rows[e.RowIndex].Selected = true;
                e.ContextMenuStrip = cmsPhones;
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.dgvSerch_CellContextMenuStripNeeded: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Applies the Select All box to every row of the search table.
        /// </summary>
        private void chkCurrentGroup_SelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    // The box has already toggled by the time Click fires, so flipping it back
                    // undoes the user's click while the application is busy.
                    chkSelectAll.Checked = !chkSelectAll.Checked;
                    return;
                }
                foreach (HDS_Search.PhonesInCurrentSearchRow _row in hds.PhonesInCurrentSearch)
                {
                    // Every row takes the box's new state; the counters then recompute and set the
                    // box again from the data.
                    _row.Selected = chkSelectAll.Checked;
                }
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.chkCurrentGroup_SelectAll_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Hands the check-marked rows to the normal send form and closes this dialog.
        /// </summary>
        private void btnMoveToSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Only check-marked rows move, in ascending mobile-number order; which grid rows
                // are highlighted does not matter here.
                HDS_Search.PhonesInCurrentSearchRow[] _moveList = (HDS_Search.PhonesInCurrentSearchRow[])hds.PhonesInCurrentSearch.Select("Selected = 1", "Mobile_Number");
                if (_moveList == null || _moveList.Length < 1)
                {
                    MyMessageBox.Show("Select recorde first");
                    return;
                }

                // The target sub-form is shown before it receives the rows, and this dialog closes
                // only after the hand-off returns; an exception leaves it open.
                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.MovePhonesFromSearchToSend(_moveList);
                this.Close();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.btnMoveToSend_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Enables menu items from the number of highlighted grid rows.
        /// </summary>
        private void cmsPhones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Update needs exactly one highlighted row; Cut and Delete need at least one.
                // Copy, Select and Unselect stay enabled and simply return when nothing is
                // highlighted.
                tsmiPhones_Update.Enabled = dgvSerch.SelectedRows.Count == 1;
                tsmiPhones_Cut.Enabled = dgvSerch.SelectedRows.Count >= 1;
                tsmiPhones_Delete.Enabled = dgvSerch.SelectedRows.Count >= 1;
            }
            catch (Exception er)
            {
                e.Cancel = true;
                _er = "Exception in frmSearch_en.cmsPhones_Opening: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Menu version of the double-click edit; it works on the single highlighted row and tells
        /// the user why it stops.
        /// </summary>
        private void tsmiPhones_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (hds.PhonesInCurrentSearch.Count < 1)
                {
                    MyMessageBox.Show("Selecte recodr");
                    return;
                }

                // For example, two highlighted rows stop here with a message, although the menu
                // item was disabled for that case when it opened.
                if (dgvSerch.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("select record");
                    return;
                }
                int _serial = (int)dgvSerch.SelectedRows[0].Cells["serialDataGridViewTextBoxColumn"].Value;
                HDS_Search.PhonesInCurrentSearchRow _row = hds.PhonesInCurrentSearch.FindBySerial(_serial);
                if (_row == null)
                    return;

                //Only the owener or the creator of the group can make changes
                if (BasicClass.CurrentUser.Parent_Code != 0)
                {
                    BasicDataSet.USERS_FOR_GROUPSRow _users_for_groups = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(_row.Group_Id, BasicClass.CurrentUser.Code);
                    if (_users_for_groups == null || !_users_for_groups.U_Can_Edit)
                    {
                        MyMessageBox.Show("Current user cannot edit this record");
                        return;
                    }
                }

                frmAddOrUpdatePhone_en _updatePhone = new frmAddOrUpdatePhone_en();
                _updatePhone.lblGroupName.Text = _row.Group_Name;
                _updatePhone.txtPhone.Text = _row.Mobile_Number.ToString();
                _updatePhone.txtName.Text = _row.Person_Name;
                _updatePhone.txtNote.Text = _row.Person_Note;
                DialogResult _result = _updatePhone.ShowDialog();
                if (_result != DialogResult.OK)
                    return;

                _success = BasicClass.Update_Phone_Row_For_Search(_row, long.Parse(_updatePhone.txtPhone.Text.Trim()), _updatePhone.txtName.Text.Trim(), _updatePhone.txtNote.Text.Trim(), out _er);
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                    return;
                }
                hds.PhonesInCurrentSearch.AcceptChanges();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Update_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Records the highlighted rows in the shared cut-or-copy table as a copy and marks them on
        /// screen.
        /// </summary>
        private void tsmiPhones_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSerch.SelectedRows.Count < 1)
                    return;

                // Each copy starts a new shared table, so any earlier copy or cut is discarded;
                // operation code 1 here and 2 in the cut handler tell the two apart.
                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                BasicClass.Copy_Or_Cut_Operation = 1;
                HDS_General.CUT_OR_COPIEDRow _row;



                // Backgroundd color white
                foreach (DataGridViewRow _r in dgvSerch.Rows)
                {
                    // Every row is reset to white first, so only the current copy set stays
                    // coloured.
                    _r.DefaultCellStyle.BackColor = Color.White;
                }


                HDS_Search.PhonesInCurrentSearchRow[] _rows = new HDS_Search.PhonesInCurrentSearchRow[dgvSerch.SelectedRows.Count];
                int _serial = 0;
                for (int i = 0; i < _rows.Length; i++)
                {
                    _serial = (int)dgvSerch.SelectedRows[i].Cells["serialDataGridViewTextBoxColumn"].Value;

                    // Copied rows are painted yellow; the cut handler paints red instead.
                    dgvSerch.SelectedRows[i].DefaultCellStyle.BackColor = Color.Yellow;

                    _rows[i] = hds.PhonesInCurrentSearch.FindBySerial(_serial);

                    // Only the mobile number, group id, name and note are carried over; Serial and
                    // the check mark are not.
                    _row = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    _row.Mobile_Number = _rows[i].Mobile_Number;
                    _row.Group_Id = _rows[i].Group_Id;
                    _row.Person_Name = _rows[i].Person_Name;
                    _row.Person_Note = _rows[i].Person_Note;
                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(_row);
                }
                // Clearing the selection lets the new back colour show instead of the selection
                // highlight.
                dgvSerch.ClearSelection();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Copy_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Mirrors the copy handler with operation code 2 and red colouring; the rows are only
        /// recorded here and stay in the table.
        /// </summary>
        private void tsmiPhones_Cut_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSerch.SelectedRows.Count < 1)
                    return;

                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                BasicClass.Copy_Or_Cut_Operation = 2;
                HDS_General.CUT_OR_COPIEDRow _row;



                // Backgroundd color white
                foreach (DataGridViewRow _r in dgvSerch.Rows)
                {
                    _r.DefaultCellStyle.BackColor = Color.White;
                }


                HDS_Search.PhonesInCurrentSearchRow[] _rows = new HDS_Search.PhonesInCurrentSearchRow[dgvSerch.SelectedRows.Count];
                int _serial = 0;
                for (int i = 0; i < _rows.Length; i++)
                {
                    _serial = (int)dgvSerch.SelectedRows[i].Cells["serialDataGridViewTextBoxColumn"].Value;

                    dgvSerch.SelectedRows[i].DefaultCellStyle.BackColor = Color.Red;

                    _rows[i] = hds.PhonesInCurrentSearch.FindBySerial(_serial);

                    _row = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    _row.Mobile_Number = _rows[i].Mobile_Number;
                    _row.Group_Id = _rows[i].Group_Id;
                    _row.Person_Name = _rows[i].Person_Name;
                    _row.Person_Note = _rows[i].Person_Note;
                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(_row);
                }
                dgvSerch.ClearSelection();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Cut_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Deletes the highlighted rows through BasicClass after the user confirms.
        /// </summary>
        private void tsmiPhones_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (dgvSerch.SelectedRows.Count < 1)
                {
                    MyMessageBox.Show("Select rerords to delete");
                    return;
                }

                // The confirmation defaults to its second button, No, so pressing Enter does not
                // delete.
                DialogResult _result = MyMessageBox.Show("You are about to delete selected record(s) are you sure?", "warning", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (_result != DialogResult.Yes)
                    return;

                //Convert selected rows to array
                HDS_Search.PhonesInCurrentSearchRow[] _rows = new HDS_Search.PhonesInCurrentSearchRow[dgvSerch.SelectedRows.Count];
                int _serial = 0;
                for (int i = 0; i < _rows.Length; i++)
                {
                    _serial = (int)dgvSerch.SelectedRows[i].Cells["serialDataGridViewTextBoxColumn"].Value;
                    // The rows are collected by Serial before the helper is called, so the grid's
                    // selection is read before any row disappears.
                    _rows[i] = hds.PhonesInCurrentSearch.FindBySerial(_serial);
                }
                // This _success is a local variable that hides the field, so the field keeps its
                // previous value.
                bool _success = BasicClass.DeletePersonRecords_From_Search(_rows, out _er);
                if (!_success)
                    MyMessageBox.Show(_er);
                // Changes are committed and the counters refreshed whether or not the helper
                // reported success.
                hds.PhonesInCurrentSearch.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Delete_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Puts a check mark on each highlighted row; highlighting a row and checking it are
        /// separate states.
        /// </summary>
        private void tsmiPhones_Select_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSerch.SelectedRows.Count < 1)
                    return;

                //Convert selected rows to array
                HDS_Search.PhonesInCurrentSearchRow[] _rows = new HDS_Search.PhonesInCurrentSearchRow[dgvSerch.SelectedRows.Count];
                int _serial = 0;
                for (int i = 0; i < _rows.Length; i++)
                {
                    _serial = (int)dgvSerch.SelectedRows[i].Cells["serialDataGridViewTextBoxColumn"].Value;
                    hds.PhonesInCurrentSearch.FindBySerial(_serial).Selected = true;
                }
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Select_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Removes the check mark from each highlighted row, then commits the change and refreshes
        /// the counters.
        /// </summary>
        private void tsmiPhones_Unselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSerch.SelectedRows.Count < 1)
                    return;

                //Convert selected rows to array
                HDS_Search.PhonesInCurrentSearchRow[] _rows = new HDS_Search.PhonesInCurrentSearchRow[dgvSerch.SelectedRows.Count];
                int _serial = 0;
                for (int i = 0; i < _rows.Length; i++)
                {
                    _serial = (int)dgvSerch.SelectedRows[i].Cells["serialDataGridViewTextBoxColumn"].Value;
                    hds.PhonesInCurrentSearch.FindBySerial(_serial).Selected = false;
                }
                hds.PhonesInCurrentSearch.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.tsmiPhones_Unselect_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Filters keys in the mobile box and turns Enter into a search.
        /// </summary>
        private void txtSearchByMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace, character 8, always passes so that digits can be erased.
                if (e.KeyChar == 8)
                    return;

                if (e.KeyChar == '\r')
                {
                    // Enter searches only when more than one character is typed. With one
                    // character or none it falls through to the digit check below and is
                    // swallowed; for example, "5" followed by Enter does nothing.
                    if (txtSearchByMobile.Text.Length > 1)
                    {
                        e.Handled = true;
                        btnSeachByMobile_Click(null, null);
                        return;
                    }
                }

                // Any key that is not a digit is suppressed, including control keys other than
                // backspace.
                string _allowedChars = "0123456789";
                if (_allowedChars.IndexOf(e.KeyChar) < 0)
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
        /// Turns Enter into a name-or-note search and blocks one character.
        /// </summary>
        private void txtSearchByNameOrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 8)
                    return;

                if (e.KeyChar == '\r' )
                {
                    // Same length rule as the mobile box; a short Enter falls through and is not
                    // suppressed here.
                    if (txtSearchByNameOrNote.Text.Length > 1)
                    {
                        e.Handled = true;
                        btnSeachByNameOrNote_Click(null, null);
                        return;
                    }
                }

                // The apostrophe is the only character this handler blocks; everything else typed
                // passes through.
                if (e.KeyChar == '\'')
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
        /// Clears the busy flag once the form is gone, so the rest of the application is not left
        /// waiting on it.
        /// </summary>
        private void frmSearch_en_FormClosed(object sender, FormClosedEventArgs e)
        {
            BasicClass._is_system_busy = false;
        }

        /// <summary>
        /// Each image button has four mouse handlers that switch between images 0 and 1 of its
        /// image list: Enter and MouseUp show 1, while MouseDown and Leave show 0.
        /// </summary>
        private void btnMoveToSend_MouseDown(object sender, MouseEventArgs e)
        {
            btnMoveToSend.ImageIndex = 0;
        }
        private void btnMoveToSend_MouseEnter(object sender, EventArgs e)
        {
            btnMoveToSend.ImageIndex = 1;
        }
        private void btnMoveToSend_MouseLeave(object sender, EventArgs e)
        {
            btnMoveToSend.ImageIndex = 0;
        }
        private void btnMoveToSend_MouseUp(object sender, MouseEventArgs e)
        {
            btnMoveToSend.ImageIndex = 1;
        }
        /// <summary>
        /// Same image switching for the mobile search button, using ilSmallButtons.
        /// </summary>
        private void btnSeachByMobile_MouseDown(object sender, MouseEventArgs e)
        {
            btnSeachByMobile.ImageIndex = 0;
        }
        private void btnSeachByMobile_MouseEnter(object sender, EventArgs e)
        {
            btnSeachByMobile.ImageIndex = 1;
        }
        private void btnSeachByMobile_MouseLeave(object sender, EventArgs e)
        {
            btnSeachByMobile.ImageIndex = 0;
        }
        private void btnSeachByMobile_MouseUp(object sender, MouseEventArgs e)
        {
            btnSeachByMobile.ImageIndex = 1;
        }
        /// <summary>
        /// Same image switching for the name-or-note search button.
        /// </summary>
        private void btnSeachByNameOrNote_MouseDown(object sender, MouseEventArgs e)
        {
            btnSeachByNameOrNote.ImageIndex = 0;
        }
        private void btnSeachByNameOrNote_MouseEnter(object sender, EventArgs e)
        {
            btnSeachByNameOrNote.ImageIndex = 1;
        }
        private void btnSeachByNameOrNote_MouseLeave(object sender, EventArgs e)
        {
            btnSeachByNameOrNote.ImageIndex = 0;
        }
        private void btnSeachByNameOrNote_MouseUp(object sender, MouseEventArgs e)
        {
            btnSeachByNameOrNote.ImageIndex = 1;
        }

        /// <summary>
        /// On entering the name box, if the active keyboard layout is not named "US", this sends
        /// the keystroke "+(%)", which SendKeys reads as Shift held while Alt is pressed.
        /// </summary>
        private void txtSearchByNameOrNote_Enter(object sender, EventArgs e)
        {
            try
            {
                if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
                {
                    SendKeys.Send("+(%)");
                }
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.txtSearchByNameOrNote_Enter: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }

        }
        /// <summary>
        /// Same flow as btnMoveToSend_Click, but the check-marked rows go to the dynamic message
        /// form through LoadFromSearch.
        /// </summary>
        private void btnMoveToDynamicSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                HDS_Search.PhonesInCurrentSearchRow[] _moveList = (HDS_Search.PhonesInCurrentSearchRow[])hds.PhonesInCurrentSearch.Select("Selected = 1", "Mobile_Number");
                if (_moveList == null || _moveList.Length < 1)
                {
                    MyMessageBox.Show("Select record(s) first");
                    return;
                }

                // The sub-form is shown first and then loaded with the rows; this dialog closes
                // only if both calls return.
                BasicClass._frmMain_en.ShowSubForm(6);
                BasicClass._frmDynamicMessages_en.LoadFromSearch(_moveList);
                this.Close();
            }
            catch (Exception er)
            {
                _er = "Exception in frmSearch_en.btnMoveToDynamicSend_Click: " + er.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Ctrl+A, V, C and X are carried out on the text box by hand; the &amp; operator evaluates
        /// both operands, which gives the same result as &amp;&amp; for these bools.
        /// </summary>
        private void txtSearchByMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtSearchByMobile.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) txtSearchByMobile.Paste();
            if (e.Control & e.KeyCode == Keys.C) txtSearchByMobile.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtSearchByMobile.Cut();
        }
        /// <summary>
        /// The name box carries out Ctrl+A, C and X by hand in the same way.
        /// </summary>
        private void txtSearchByNameOrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) txtSearchByNameOrNote.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtSearchByNameOrNote.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtSearchByNameOrNote.Cut();
        }

        /// <summary>
        /// Same image switching for the dynamic send button, using il_173X29.
        /// </summary>
        private void btnMoveToDynamicSend_MouseDown(object sender, MouseEventArgs e)
        {
            btnMoveToDynamicSend.ImageIndex = 0;
        }
        private void btnMoveToDynamicSend_MouseEnter(object sender, EventArgs e)
        {
            btnMoveToDynamicSend.ImageIndex = 1;
        }
        private void btnMoveToDynamicSend_MouseLeave(object sender, EventArgs e)
        {
            btnMoveToDynamicSend.ImageIndex = 0;
        }
        private void btnMoveToDynamicSend_MouseUp(object sender, MouseEventArgs e)
        {
            btnMoveToDynamicSend.ImageIndex = 1;
        }

        /// <summary>
        /// Disposes the container that owns the image lists, the context menu and the binding
        /// source, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires all event handlers, so renaming a handler
        /// means updating its subscription here. The grid does not generate its own columns: each
        /// column is bound by DataPropertyName, Group_Id is hidden and the date uses a fixed
        /// format. The grid starts out bound to a binding source over hds, and BeginInit and
        /// EndInit bracket the setup of the grid, the picture box, the binding source and the
        /// dataset.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSearch_en));
            this.lblGroupReadyCounter = new Label();
            this.lblGroupUncheckCounter = new Label();
            this.lblGroupTotalCounter = new Label();
            this.chkSelectAll = new CheckBox();
            this.btnMoveToSend = new Button();
            this.pbSearchInGroup = new PictureBox();
            this.btnSeachByMobile = new Button();
            this.ilSmallButtons = new ImageList(this.components);
            this.txtSearchByMobile = new TextBox();
            this.txtSearchByNameOrNote = new TextBox();
            this.btnSeachByNameOrNote = new Button();
            this.cmsPhones = new ContextMenuStrip(this.components);
            this.tsmiPhones_Update = new ToolStripMenuItem();
            this.tsmiPhones_Copy = new ToolStripMenuItem();
            this.tsmiPhones_Cut = new ToolStripMenuItem();
            this.tsmiPhones_Delete = new ToolStripMenuItem();
            this.tsmiPhones_Select = new ToolStripMenuItem();
            this.tsmiPhones_Unselect = new ToolStripMenuItem();
            this.dgvSerch = new DataGridView();
            this.serialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.personNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.mobileNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.personNoteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.groupIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.phonesInCurrentSearchBindingSource = new BindingSource(this.components);
            this.hds = new HDS_Search();
            this.lblSearchType = new Label();
            this.panel1 = new Panel();
            this.btnMoveToDynamicSend = new Button();
            this.il_173X29 = new ImageList(this.components);
            this.ilMoveToSend = new ImageList(this.components);
            ((ISupportInitialize)(this.pbSearchInGroup)).BeginInit();
            this.cmsPhones.SuspendLayout();
            ((ISupportInitialize)(this.dgvSerch)).BeginInit();
            ((ISupportInitialize)(this.phonesInCurrentSearchBindingSource)).BeginInit();
            ((ISupportInitialize)(this.hds)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGroupReadyCounter
            // 
            this.lblGroupReadyCounter.BackColor = Color.Transparent;
            this.lblGroupReadyCounter.Cursor = Cursors.Default;
            this.lblGroupReadyCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupReadyCounter.ForeColor = Color.DarkBlue;
            this.lblGroupReadyCounter.Location = new Point(584, 364);
            this.lblGroupReadyCounter.Name = "lblGroupReadyCounter";
            this.lblGroupReadyCounter.RightToLeft = RightToLeft.No;
            this.lblGroupReadyCounter.Size = new Size(74, 17);
            this.lblGroupReadyCounter.TabIndex = 120;
            this.lblGroupReadyCounter.Text = "0";
            this.lblGroupReadyCounter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblGroupUncheckCounter
            // 
            this.lblGroupUncheckCounter.BackColor = Color.Transparent;
            this.lblGroupUncheckCounter.Cursor = Cursors.Default;
            this.lblGroupUncheckCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupUncheckCounter.ForeColor = Color.DarkBlue;
            this.lblGroupUncheckCounter.Location = new Point(378, 364);
            this.lblGroupUncheckCounter.Name = "lblGroupUncheckCounter";
            this.lblGroupUncheckCounter.RightToLeft = RightToLeft.No;
            this.lblGroupUncheckCounter.Size = new Size(74, 17);
            this.lblGroupUncheckCounter.TabIndex = 119;
            this.lblGroupUncheckCounter.Text = "0";
            this.lblGroupUncheckCounter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblGroupTotalCounter
            // 
            this.lblGroupTotalCounter.BackColor = Color.Transparent;
            this.lblGroupTotalCounter.Cursor = Cursors.Default;
            this.lblGroupTotalCounter.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupTotalCounter.ForeColor = Color.DarkBlue;
            this.lblGroupTotalCounter.Location = new Point(172, 364);
            this.lblGroupTotalCounter.Name = "lblGroupTotalCounter";
            this.lblGroupTotalCounter.RightToLeft = RightToLeft.No;
            this.lblGroupTotalCounter.Size = new Size(74, 17);
            this.lblGroupTotalCounter.TabIndex = 118;
            this.lblGroupTotalCounter.Text = "0";
            this.lblGroupTotalCounter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new Point(622, 179);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.RightToLeft = RightToLeft.No;
            this.chkSelectAll.Size = new Size(15, 14);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new EventHandler(this.chkCurrentGroup_SelectAll_Click);
            // 
            // btnMoveToSend
            // 
            this.btnMoveToSend.BackColor = Color.Transparent;
            this.btnMoveToSend.Cursor = Cursors.Default;
            this.btnMoveToSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToSend.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnMoveToSend.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnMoveToSend.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnMoveToSend.FlatStyle = FlatStyle.Flat;
            this.btnMoveToSend.ForeColor = Color.Transparent;
            this.btnMoveToSend.ImageIndex = 0;
            this.btnMoveToSend.ImageList = this.ilMoveToSend;
            this.btnMoveToSend.Location = new Point(345, 392);
            this.btnMoveToSend.Margin = new Padding(0);
            this.btnMoveToSend.Name = "btnMoveToSend";
            this.btnMoveToSend.RightToLeft = RightToLeft.No;
            this.btnMoveToSend.Size = new Size(126, 33);
            this.btnMoveToSend.TabIndex = 6;
            this.btnMoveToSend.UseMnemonic = false;
            this.btnMoveToSend.UseVisualStyleBackColor = true;
            this.btnMoveToSend.MouseLeave += new EventHandler(this.btnMoveToSend_MouseLeave);
            this.btnMoveToSend.Click += new EventHandler(this.btnMoveToSend_Click);
            this.btnMoveToSend.MouseDown += new MouseEventHandler(this.btnMoveToSend_MouseDown);
            this.btnMoveToSend.MouseUp += new MouseEventHandler(this.btnMoveToSend_MouseUp);
            this.btnMoveToSend.MouseEnter += new EventHandler(this.btnMoveToSend_MouseEnter);
            // 
            // pbSearchInGroup
            // 
            this.pbSearchInGroup.BackColor = Color.Transparent;
            this.pbSearchInGroup.Cursor = Cursors.Default;
            this.pbSearchInGroup.ErrorImage = null;
            this.pbSearchInGroup.Image = ((Image)(resources.GetObject("pbSearchInGroup.Image")));
            this.pbSearchInGroup.InitialImage = null;
            this.pbSearchInGroup.Location = new Point(330, 244);
            this.pbSearchInGroup.Name = "pbSearchInGroup";
            this.pbSearchInGroup.Size = new Size(32, 32);
            this.pbSearchInGroup.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbSearchInGroup.TabIndex = 122;
            this.pbSearchInGroup.TabStop = false;
            this.pbSearchInGroup.Visible = false;
            // 
            // btnSeachByMobile
            // 
            this.btnSeachByMobile.BackColor = Color.Transparent;
            this.btnSeachByMobile.Cursor = Cursors.Default;
            this.btnSeachByMobile.FlatAppearance.BorderSize = 0;
            this.btnSeachByMobile.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnSeachByMobile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSeachByMobile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSeachByMobile.FlatStyle = FlatStyle.Flat;
            this.btnSeachByMobile.ForeColor = Color.Transparent;
            this.btnSeachByMobile.ImageAlign = ContentAlignment.BottomRight;
            this.btnSeachByMobile.ImageIndex = 0;
            this.btnSeachByMobile.ImageList = this.ilSmallButtons;
            this.btnSeachByMobile.Location = new Point(365, 70);
            this.btnSeachByMobile.Margin = new Padding(0);
            this.btnSeachByMobile.Name = "btnSeachByMobile";
            this.btnSeachByMobile.RightToLeft = RightToLeft.No;
            this.btnSeachByMobile.Size = new Size(43, 31);
            this.btnSeachByMobile.TabIndex = 1;
            this.btnSeachByMobile.UseMnemonic = false;
            this.btnSeachByMobile.UseVisualStyleBackColor = true;
            this.btnSeachByMobile.MouseLeave += new EventHandler(this.btnSeachByMobile_MouseLeave);
            this.btnSeachByMobile.Click += new EventHandler(this.btnSeachByMobile_Click);
            this.btnSeachByMobile.MouseDown += new MouseEventHandler(this.btnSeachByMobile_MouseDown);
            this.btnSeachByMobile.MouseUp += new MouseEventHandler(this.btnSeachByMobile_MouseUp);
            this.btnSeachByMobile.MouseEnter += new EventHandler(this.btnSeachByMobile_MouseEnter);
            // 
            // ilSmallButtons
            // 
            this.ilSmallButtons.ImageStream = ((ImageListStreamer)(resources.GetObject("ilSmallButtons.ImageStream")));
            this.ilSmallButtons.TransparentColor = Color.Transparent;
            this.ilSmallButtons.Images.SetKeyName(0, "SEARCH-UP.png");
            this.ilSmallButtons.Images.SetKeyName(1, "SEARCH-OVER.png");
            // 
            // txtSearchByMobile
            // 
            this.txtSearchByMobile.BackColor = Color.White;
            this.txtSearchByMobile.Cursor = Cursors.Default;
            this.txtSearchByMobile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchByMobile.Location = new Point(251, 72);
            this.txtSearchByMobile.MaxLength = 16;
            this.txtSearchByMobile.Name = "txtSearchByMobile";
            this.txtSearchByMobile.RightToLeft = RightToLeft.No;
            this.txtSearchByMobile.Size = new Size(105, 23);
            this.txtSearchByMobile.TabIndex = 0;
            this.txtSearchByMobile.TextAlign = HorizontalAlignment.Center;
            this.txtSearchByMobile.KeyDown += new KeyEventHandler(this.txtSearchByMobile_KeyDown);
            this.txtSearchByMobile.KeyPress += new KeyPressEventHandler(this.txtSearchByMobile_KeyPress);
            // 
            // txtSearchByNameOrNote
            // 
            this.txtSearchByNameOrNote.BackColor = Color.White;
            this.txtSearchByNameOrNote.Cursor = Cursors.Default;
            this.txtSearchByNameOrNote.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchByNameOrNote.Location = new Point(251, 107);
            this.txtSearchByNameOrNote.MaxLength = 125;
            this.txtSearchByNameOrNote.Name = "txtSearchByNameOrNote";
            this.txtSearchByNameOrNote.RightToLeft = RightToLeft.No;
            this.txtSearchByNameOrNote.Size = new Size(105, 23);
            this.txtSearchByNameOrNote.TabIndex = 2;
            this.txtSearchByNameOrNote.TextAlign = HorizontalAlignment.Center;
            this.txtSearchByNameOrNote.KeyDown += new KeyEventHandler(this.txtSearchByNameOrNote_KeyDown);
            this.txtSearchByNameOrNote.KeyPress += new KeyPressEventHandler(this.txtSearchByNameOrNote_KeyPress);
            this.txtSearchByNameOrNote.Enter += new EventHandler(this.txtSearchByNameOrNote_Enter);
            // 
            // btnSeachByNameOrNote
            // 
            this.btnSeachByNameOrNote.BackColor = Color.Transparent;
            this.btnSeachByNameOrNote.Cursor = Cursors.Default;
            this.btnSeachByNameOrNote.FlatAppearance.BorderSize = 0;
            this.btnSeachByNameOrNote.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnSeachByNameOrNote.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSeachByNameOrNote.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSeachByNameOrNote.FlatStyle = FlatStyle.Flat;
            this.btnSeachByNameOrNote.ForeColor = Color.Transparent;
            this.btnSeachByNameOrNote.ImageAlign = ContentAlignment.BottomRight;
            this.btnSeachByNameOrNote.ImageIndex = 0;
            this.btnSeachByNameOrNote.ImageList = this.ilSmallButtons;
            this.btnSeachByNameOrNote.Location = new Point(365, 106);
            this.btnSeachByNameOrNote.Margin = new Padding(0);
            this.btnSeachByNameOrNote.Name = "btnSeachByNameOrNote";
            this.btnSeachByNameOrNote.RightToLeft = RightToLeft.No;
            this.btnSeachByNameOrNote.Size = new Size(43, 31);
            this.btnSeachByNameOrNote.TabIndex = 3;
            this.btnSeachByNameOrNote.UseMnemonic = false;
            this.btnSeachByNameOrNote.UseVisualStyleBackColor = true;
            this.btnSeachByNameOrNote.MouseLeave += new EventHandler(this.btnSeachByNameOrNote_MouseLeave);
            this.btnSeachByNameOrNote.Click += new EventHandler(this.btnSeachByNameOrNote_Click);
            this.btnSeachByNameOrNote.MouseDown += new MouseEventHandler(this.btnSeachByNameOrNote_MouseDown);
            this.btnSeachByNameOrNote.MouseUp += new MouseEventHandler(this.btnSeachByNameOrNote_MouseUp);
            this.btnSeachByNameOrNote.MouseEnter += new EventHandler(this.btnSeachByNameOrNote_MouseEnter);
            // 
            // cmsPhones
            // 
            this.cmsPhones.ImageScalingSize = new Size(21, 16);
            this.cmsPhones.Items.AddRange(new ToolStripItem[] {
            this.tsmiPhones_Update,
            this.tsmiPhones_Copy,
            this.tsmiPhones_Cut,
            this.tsmiPhones_Delete,
            this.tsmiPhones_Select,
            this.tsmiPhones_Unselect});
            this.cmsPhones.Name = "cmsPersones";
            this.cmsPhones.Size = new Size(244, 136);
            this.cmsPhones.Opening += new CancelEventHandler(this.cmsPhones_Opening);
            // 
            // tsmiPhones_Update
            // 
            this.tsmiPhones_Update.Image = ((Image)(resources.GetObject("tsmiPhones_Update.Image")));
            this.tsmiPhones_Update.Name = "tsmiPhones_Update";
            this.tsmiPhones_Update.Size = new Size(243, 22);
            this.tsmiPhones_Update.Text = "Update single record";
            this.tsmiPhones_Update.Click += new EventHandler(this.tsmiPhones_Update_Click);
            // 
            // tsmiPhones_Copy
            // 
            this.tsmiPhones_Copy.Image = ((Image)(resources.GetObject("tsmiPhones_Copy.Image")));
            this.tsmiPhones_Copy.Name = "tsmiPhones_Copy";
            this.tsmiPhones_Copy.Size = new Size(243, 22);
            this.tsmiPhones_Copy.Text = "Copy selected records";
            this.tsmiPhones_Copy.Click += new EventHandler(this.tsmiPhones_Copy_Click);
            // 
            // tsmiPhones_Cut
            // 
            this.tsmiPhones_Cut.Image = ((Image)(resources.GetObject("tsmiPhones_Cut.Image")));
            this.tsmiPhones_Cut.Name = "tsmiPhones_Cut";
            this.tsmiPhones_Cut.Size = new Size(243, 22);
            this.tsmiPhones_Cut.Text = "Cut selected records";
            this.tsmiPhones_Cut.Click += new EventHandler(this.tsmiPhones_Cut_Click);
            // 
            // tsmiPhones_Delete
            // 
            this.tsmiPhones_Delete.Image = ((Image)(resources.GetObject("tsmiPhones_Delete.Image")));
            this.tsmiPhones_Delete.Name = "tsmiPhones_Delete";
            this.tsmiPhones_Delete.Size = new Size(243, 22);
            this.tsmiPhones_Delete.Text = "Delete selected records";
            this.tsmiPhones_Delete.Click += new EventHandler(this.tsmiPhones_Delete_Click);
            // 
            // tsmiPhones_Select
            // 
            this.tsmiPhones_Select.Image = ((Image)(resources.GetObject("tsmiPhones_Select.Image")));
            this.tsmiPhones_Select.Name = "tsmiPhones_Select";
            this.tsmiPhones_Select.Size = new Size(243, 22);
            this.tsmiPhones_Select.Text = "Check mark selected records";
            this.tsmiPhones_Select.Click += new EventHandler(this.tsmiPhones_Select_Click);
            // 
            // tsmiPhones_Unselect
            // 
            this.tsmiPhones_Unselect.Image = ((Image)(resources.GetObject("tsmiPhones_Unselect.Image")));
            this.tsmiPhones_Unselect.Name = "tsmiPhones_Unselect";
            this.tsmiPhones_Unselect.Size = new Size(243, 22);
            this.tsmiPhones_Unselect.Text = "Uncheck mark selected records";
            this.tsmiPhones_Unselect.Click += new EventHandler(this.tsmiPhones_Unselect_Click);
            // 
            // dgvSerch
            // 
            this.dgvSerch.AllowUserToAddRows = false;
            this.dgvSerch.AllowUserToDeleteRows = false;
            this.dgvSerch.AllowUserToResizeColumns = false;
            this.dgvSerch.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgvSerch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSerch.AutoGenerateColumns = false;
            this.dgvSerch.BackgroundColor = Color.White;
            this.dgvSerch.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvSerch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSerch.ColumnHeadersHeight = 40;
            this.dgvSerch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSerch.Columns.AddRange(new DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.groupLastEditAtDataGridViewTextBoxColumn,
            this.personNameDataGridViewTextBoxColumn,
            this.mobileNumberDataGridViewTextBoxColumn,
            this.personNoteDataGridViewTextBoxColumn,
            this.selectedDataGridViewCheckBoxColumn,
            this.groupIdDataGridViewTextBoxColumn});
            this.dgvSerch.DataSource = this.phonesInCurrentSearchBindingSource;
            this.dgvSerch.Location = new Point(14, 156);
            this.dgvSerch.Name = "dgvSerch";
            this.dgvSerch.ReadOnly = true;
            this.dgvSerch.RightToLeft = RightToLeft.No;
            this.dgvSerch.RowHeadersVisible = false;
            this.dgvSerch.RowTemplate.Height = 32;
            this.dgvSerch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerch.Size = new Size(664, 197);
            this.dgvSerch.TabIndex = 5;
            this.dgvSerch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSerch_CellDoubleClick);
            this.dgvSerch.ContextMenuStrip = this.cmsPhones;
            this.dgvSerch.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSerch_CellContextMenuStripNeeded);
            this.dgvSerch.CellContentClick += new DataGridViewCellEventHandler(this.dgvSerch_CellContentClick);
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 50;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "Group_Name";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "Group name";
            this.groupNameDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 125;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.groupLastEditAtDataGridViewTextBoxColumn.HeaderText = "Last edit at";
            this.groupLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn.Name = "groupLastEditAtDataGridViewTextBoxColumn";
            this.groupLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // personNameDataGridViewTextBoxColumn
            // 
            this.personNameDataGridViewTextBoxColumn.DataPropertyName = "Person_Name";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.personNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.personNameDataGridViewTextBoxColumn.HeaderText = "Person name";
            this.personNameDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.personNameDataGridViewTextBoxColumn.Name = "personNameDataGridViewTextBoxColumn";
            this.personNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNameDataGridViewTextBoxColumn.Width = 125;
            // 
            // mobileNumberDataGridViewTextBoxColumn
            // 
            this.mobileNumberDataGridViewTextBoxColumn.DataPropertyName = "Mobile_Number";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.mobileNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.mobileNumberDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.mobileNumberDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.mobileNumberDataGridViewTextBoxColumn.Name = "mobileNumberDataGridViewTextBoxColumn";
            this.mobileNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileNumberDataGridViewTextBoxColumn.Width = 85;
            // 
            // personNoteDataGridViewTextBoxColumn
            // 
            this.personNoteDataGridViewTextBoxColumn.DataPropertyName = "Person_Note";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.personNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.personNoteDataGridViewTextBoxColumn.HeaderText = "Person notes";
            this.personNoteDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.personNoteDataGridViewTextBoxColumn.Name = "personNoteDataGridViewTextBoxColumn";
            this.personNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNoteDataGridViewTextBoxColumn.Width = 125;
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
            // groupIdDataGridViewTextBoxColumn
            // 
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "Group_Id";
            this.groupIdDataGridViewTextBoxColumn.HeaderText = "Group_Id";
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            this.groupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // phonesInCurrentSearchBindingSource
            // 
            this.phonesInCurrentSearchBindingSource.DataMember = "PhonesInCurrentSearch";
            this.phonesInCurrentSearchBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_Search";
            this.hds.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // lblSearchType
            // 
            this.lblSearchType.BackColor = Color.Transparent;
            this.lblSearchType.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchType.ForeColor = Color.DimGray;
            this.lblSearchType.Location = new Point(58, 394);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.RightToLeft = RightToLeft.No;
            this.lblSearchType.Size = new Size(280, 26);
            this.lblSearchType.TabIndex = 130;
            this.lblSearchType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnMoveToDynamicSend);
            this.panel1.Controls.Add(this.btnSeachByMobile);
            this.panel1.Controls.Add(this.pbSearchInGroup);
            this.panel1.Controls.Add(this.lblSearchType);
            this.panel1.Controls.Add(this.btnSeachByNameOrNote);
            this.panel1.Controls.Add(this.txtSearchByMobile);
            this.panel1.Controls.Add(this.chkSelectAll);
            this.panel1.Controls.Add(this.txtSearchByNameOrNote);
            this.panel1.Controls.Add(this.dgvSerch);
            this.panel1.Controls.Add(this.btnMoveToSend);
            this.panel1.Controls.Add(this.lblGroupTotalCounter);
            this.panel1.Controls.Add(this.lblGroupReadyCounter);
            this.panel1.Controls.Add(this.lblGroupUncheckCounter);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.No;
            this.panel1.Size = new Size(693, 444);
            this.panel1.TabIndex = 0;
            // 
            // btnMoveToDynamicSend
            // 
            this.btnMoveToDynamicSend.BackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToDynamicSend.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatStyle = FlatStyle.Flat;
            this.btnMoveToDynamicSend.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveToDynamicSend.ForeColor = Color.Transparent;
            this.btnMoveToDynamicSend.ImageIndex = 0;
            this.btnMoveToDynamicSend.ImageList = this.il_173X29;
            this.btnMoveToDynamicSend.Location = new Point(474, 392);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new Size(184, 33);
            this.btnMoveToDynamicSend.TabIndex = 133;
            this.btnMoveToDynamicSend.UseMnemonic = false;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.MouseLeave += new EventHandler(this.btnMoveToDynamicSend_MouseLeave);
            this.btnMoveToDynamicSend.Click += new EventHandler(this.btnMoveToDynamicSend_Click);
            this.btnMoveToDynamicSend.MouseDown += new MouseEventHandler(this.btnMoveToDynamicSend_MouseDown);
            this.btnMoveToDynamicSend.MouseUp += new MouseEventHandler(this.btnMoveToDynamicSend_MouseUp);
            this.btnMoveToDynamicSend.MouseEnter += new EventHandler(this.btnMoveToDynamicSend_MouseEnter);
            // 
            // il_173X29
            // 
            this.il_173X29.ImageStream = ((ImageListStreamer)(resources.GetObject("il_173X29.ImageStream")));
            this.il_173X29.TransparentColor = Color.Transparent;
            this.il_173X29.Images.SetKeyName(0, "FF-TO-DYNAMIC-OVER.png");
            this.il_173X29.Images.SetKeyName(1, "FF-TO-DYNAMIC-UP.png");
            // 
            // ilMoveToSend
            // 
            this.ilMoveToSend.ImageStream = ((ImageListStreamer)(resources.GetObject("ilMoveToSend.ImageStream")));
            this.ilMoveToSend.TransparentColor = Color.Transparent;
            this.ilMoveToSend.Images.SetKeyName(0, "FFD-NORM.png");
            this.ilMoveToSend.Images.SetKeyName(1, "FFD-OVER.png");
            // 
            // frmSearch_en
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(693, 444);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.FormClosed += new FormClosedEventHandler(this.frmSearch_en_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmSearch_en_FormClosing);
            ((ISupportInitialize)(this.pbSearchInGroup)).EndInit();
            this.cmsPhones.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSerch)).EndInit();
            ((ISupportInitialize)(this.phonesInCurrentSearchBindingSource)).EndInit();
            ((ISupportInitialize)(this.hds)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
