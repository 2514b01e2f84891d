/*
 * Shows the phone numbers of one group in a grid and lets the user edit, copy, cut, delete, check
 * and uncheck them, paste numbers into the group, import them, or pass the checked ones on to a
 * sending form. Every long operation follows the same three steps: a Begin method checks the
 * shared busy flag, locks the screen and starts a worker through a delegate's BeginInvoke. The
 * worker writes its outcome into _success and _er and refills hds.PhonesInCurrentGroup. A callback
 * ends the call and marshals to the UI thread, where an UpdateInterface method clears the busy
 * flag, rebinds the grid and shows any error.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    internal class frmSingleGroup_en : Form
    {
        private frmSingleGroup_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the group row and the open mode for the Shown handler. It also decides whether the
        /// current user may edit this group: a user with a nonzero Parent_Code needs a
        /// USERS_FOR_GROUPS row for this group and user with U_Can_Edit set, while a user whose
        /// Parent_Code is 0 may always edit.
        /// </summary>
        internal frmSingleGroup_en(HDS_Groups.GROUPS_DATARow gr, int OpenFor)
            : this()
        {
            cgr = gr;
            _open_for = OpenFor;
            lblGroupName.Text = cgr.Group_Name;
            if (BasicClass.CurrentUser.Parent_Code != 0)
            {
                BasicDataSet.USERS_FOR_GROUPSRow r =
                    BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(cgr.Group_Id, BasicClass.CurrentUser.Code);
                // A missing permission row is treated the same as a row that forbids editing.
                if (r == null || !r.U_Can_Edit) _edit_group = false;
                else _edit_group = true;
            }
            else
            {
                _edit_group = true;
            }
        }

        /// <summary>
        /// Written by the worker thread and read by the UpdateInterface methods on the UI thread,
        /// which show _er when it is false and then reset it to true for the next operation.
        /// </summary>
        private bool _success = false;
        private string _er = "";
        /// <summary>
        /// Chooses what frmSingleGroup_en_Shown starts: 1 loads the group, and 2 to 7 start a paste
        /// or import. Any other value starts nothing.
        /// </summary>
        private int _open_for = 0;
        /// <summary>
        /// Gates every editing path: double-click edit, the Update, Cut and Delete menu items, and
        /// every paste and import.
        /// </summary>
        private bool _edit_group = false;

        /// <summary>
        /// Shared by the load, paste-copied and paste-cut workers. The busy flag lets only one of
        /// them run at a time, so the callback always ends the delegate that was started.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;

        private HDS_Groups.GROUPS_DATARow cgr = null;

        /// <summary>
        /// Set by the stop button on the UI thread and polled by the paste and import workers
        /// between rows. Each Begin method resets it before it starts a worker.
        /// </summary>
        private bool StopPastOrImport = false;

        /// <summary>
        /// Carries the clipboard text to the worker, because the text is read on the UI thread
        /// before the worker starts.
        /// </summary>
        private PasteNumbersDelegate PasteDelegate = null;
        private AsyncCallback callBackForPasteDelegate = null;

        /// <summary>
        /// One delegate serves all three import sources, since each source dialog produces an
        /// ImportedPhones table.
        /// </summary>
        private ImportNumbersDelegate ImportDelegate = null;
        private AsyncCallback callBackForImportDelegate = null;

        /// <summary>
        /// Hand-off slot for progress text. The worker fills it and then waits on a synchronous
        /// Invoke, so the UI reads the value before the worker can overwrite it.
        /// </summary>
        private string str_for_lblCurrentGroupName = "";
#region Form
        
        /// <summary>
        /// Starts the action chosen by the constructor's OpenFor value only once the form is on
        /// screen, so the locked-down controls and the progress label can be seen while the work
        /// runs.
        /// </summary>
        private void frmSingleGroup_en_Shown(object sender, EventArgs e)
        {
            if (_open_for == 1)
            {
                btnShowPhonesInCurrentGroup_Click(null, null);
            }
            else if (_open_for == 2)
            {
                PasteNumbers_Begin();
            }
            else if (_open_for == 3)
            {
                PasteCopiedRows_Begin();
            }
            else if (_open_for == 4)
            {
                PasteCutRows_Begin();
            }
            else if (_open_for == 5)
            {
                ImportNumbers_FromExcel_Begin();
            }
            else if (_open_for == 6)
            {
                ImportNumbers_FromVcfOrContact_Begin();
            }
            else if (_open_for == 7)
            {
                ImportNumbers_FromUGF_Begin();
            }
        }

        /// <summary>
        /// Refuses to close while any operation holds the busy flag, so a running worker never
        /// finishes against a closed form.
        /// </summary>
        private void frmSingleGroup_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.frmSingleGroup_en_FormClosing: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
#endregion Form
#region Show Group Details

        /// <summary>
        /// Starts loading the group's numbers. It sets the busy flag, hides and unbinds the grid so
        /// it does not read the table while the worker refills it, and disables the buttons that
        /// would start another action. The Shown handler calls it with null arguments.
        /// </summary>
        private void btnShowPhonesInCurrentGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                BasicClass._is_system_busy = true;
                pbFillNumbersInGroup.Visible = true;
                chkCurrentGroup_SelectAll.Visible = false;
                btnShowPhonesInCurrentGroup.Enabled = false;
                btnMoveToSend.Enabled = false;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                lblCurrentGroupName.Text = "loading group data...";
                _delegate = new VoidDelegate(ShowPhonesInCurrentGroup);
                _callback = new AsyncCallback(ShowPhonesInCurrentGroup_Callback);
                // Runs ShowPhonesInCurrentGroup on a pool thread.
                // ShowPhonesInCurrentGroup_Callback fires when it finishes.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.btnShowPhonesInCurrentGroup_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // If the start fails, restores the controls directly on the UI thread and reports
                // _er there.
                ShowPhonesInCurrentGroup_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker body: refills hds.PhonesInCurrentGroup for this group id and records success and
        /// the error text in the shared fields.
        /// </summary>
        private void ShowPhonesInCurrentGroup()
        {
            try
            {
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ShowPhonesInCurrentGroup: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread. EndInvoke completes the asynchronous call, and Invoke
        /// blocks until the UI thread has run the interface update.
        /// </summary>
        private void ShowPhonesInCurrentGroup_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.ShowPhonesInCurrentGroup_UpdateInterface);
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ShowPhonesInCurrentGroup_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag first, so other actions work again even if a later step throws.
        /// Then it rebinds the grid to the refilled table and restores the controls.
        /// </summary>
        private void ShowPhonesInCurrentGroup_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                chkCurrentGroup_SelectAll.Visible = true;
                pbFillNumbersInGroup.Visible = false;
                btnShowPhonesInCurrentGroup.Enabled = true;
                btnMoveToSend.Enabled = true;
                lblGroupName.Text = cgr.Group_Name;
                lblCurrentGroupName.Text = "";
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
                UpdateCountersForCurrentGroup();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.ShowPhonesInCurrentGroup_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Recomputes the three counters from the table. For example, 10 rows with 3 unchecked show
        /// total 10, unchecked 3 and ready 7, and the select-all box stays clear. It is checked
        /// only when no row is unchecked, and it is cleared when the table is empty.
        /// </summary>
        private void UpdateCountersForCurrentGroup()
        {
            try
            {
                // Commits the pending row changes in memory, such as the Selected toggles, before
                // counting.
                hds.PhonesInCurrentGroup.AcceptChanges();
                if (hds.PhonesInCurrentGroup.Count < 1)
                {
                    chkCurrentGroup_SelectAll.Checked = false;
                    lblGroupTotalCounter.Text = "0";
                    lblGroupUncheckCounter.Text = "0";
                    lblGroupReadyCounter.Text = "0";
                    return;
                }
                Int32 _total = hds.PhonesInCurrentGroup.Count;
                // DataTable filter expression: counts rows whose Selected column is false.
                Int32 _unchecked = hds.PhonesInCurrentGroup.Select("Selected = 0").Length;
                lblGroupTotalCounter.Text = _total.ToString();
                lblGroupUncheckCounter.Text = _unchecked.ToString();
                lblGroupReadyCounter.Text = (_total - _unchecked).ToString();
                chkCurrentGroup_SelectAll.Checked = (_unchecked == 0);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.UpdateCountersForCurrentGroup: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Keeps the select-all box shown only while the grid is shown, so it stays hidden during
        /// loads and pastes.
        /// </summary>
        private void dgvCurrentGrop_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                chkCurrentGroup_SelectAll.Visible = dgvCurrentGrop.Visible;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.frmSingleGroup_en_VisibleChanged: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The grid is read-only, so a click on the check box column is applied by hand to the
        /// bound row, found by the serial number in the first cell.
        /// </summary>
        private void dgvCurrentGrop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 4 is the Selected check box column, the fifth of the columns added in
                // InitializeComponent. Header clicks have row index -1 and are ignored.
                if (e.ColumnIndex != 4) return;
                if (e.RowIndex < 0) return;
                Int32 _serial = (Int32)dgvCurrentGrop.Rows[e.RowIndex].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r = hds.PhonesInCurrentGroup.FindBySerial(_serial);
                if (r == null) return;
                // Toggles the data row rather than the cell. The grid shows the new value through
                // its binding.
                r.Selected = !r.Selected;

                Int32 _total = hds.PhonesInCurrentGroup.Count;
                Int32 _unchecked = hds.PhonesInCurrentGroup.Select("Selected = 0").Length;
                lblGroupTotalCounter.Text = _total.ToString();
                lblGroupUncheckCounter.Text = _unchecked.ToString();
                lblGroupReadyCounter.Text = (_total - _unchecked).ToString();
                // Compares the label texts, so the box is checked only when every row is ready.
                chkCurrentGroup_SelectAll.Checked = (lblGroupTotalCounter.Text == lblGroupReadyCounter.Text);

            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.dgvCurrentGrop_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the edit dialog for the double-clicked row, prefilled from the data row. It does
        /// nothing while busy, for header rows, or when the user may not edit this group.
        /// </summary>
        private void dgvCurrentGrop_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                if (BasicClass._is_system_busy) return;
                if (!_edit_group) return;
                Int32 _serial = (Int32)dgvCurrentGrop.Rows[e.RowIndex].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r = hds.PhonesInCurrentGroup.FindBySerial(_serial);
                if (r == null) return;
                frmAddOrUpdatePhone_en fa = new frmAddOrUpdatePhone_en();
                fa.lblGroupName.Text = cgr.Group_Name;
                fa.txtPhone.Text = r.Mobile_Number.ToString();
                fa.txtName.Text = r.Person_Name;
                fa.txtNote.Text = r.Person_Note;
                DialogResult _answer = fa.ShowDialog();
                if (_answer != DialogResult.OK) return;
                //Update row
                string _update_er;
                // The phone text is parsed as Int64 after trimming. Text that is not a number
                // throws, and the outer catch logs and shows the error.
                bool _success = BasicClass.Update_Phone_Row_For_Groups(
                    cgr.Group_Id,
                    r,
                    Int64.Parse(fa.txtPhone.Text.Trim()),
                    fa.txtName.Text.Trim(),
                    fa.txtNote.Text.Trim(),
                    out _update_er);
                if (!_success) { MyMessageBox.Show(_update_er); return; }
                // Runs only when the update succeeds, committing the row's new values in memory.
                hds.PhonesInCurrentGroup.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.dgvCurrentGrop_CellDoubleClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Marks the right-clicked row as selected, so the menu items act on that row, and supplies
        /// cmsPhones for data rows only.
        /// </summary>
        private void dgvCurrentGrop_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Cleared first so a header cell (row index -1) is left without this menu.
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0) return;
                dgvCurrentGrop.Rows[e.RowIndex].Selected = true;
                e.ContextMenuStrip = cmsPhones;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.dgvCurrentGrop_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Click fires after the box has already toggled, so the busy branch toggles it back to
        /// cancel the change. Otherwise every row takes the box's new state and the counters are
        /// rebuilt.
        /// </summary>
        private void chkCurrentGroup_SelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    chkCurrentGroup_SelectAll.Checked = !chkCurrentGroup_SelectAll.Checked;
                    return;
                }
                foreach (HDS_SingleGroup.PhonesInCurrentGroupRow r in hds.PhonesInCurrentGroup)
                {
                    r.Selected = chkCurrentGroup_SelectAll.Checked;
                }
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.chkCurrentGroup_SelectAll_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
#endregion Show Group Details
#region cms

        /// <summary>
        /// Update needs exactly one selected row, while Cut and Delete need at least one. All three
        /// also need edit rights. Copy, Check and Uncheck are always left enabled.
        /// </summary>
        private void cmsPhones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                tsmiPhones_Update.Enabled = _edit_group && (dgvCurrentGrop.SelectedRows.Count == 1);
                tsmiPhones_Cut.Enabled = _edit_group && !(dgvCurrentGrop.SelectedRows.Count < 1);
                tsmiPhones_Delete.Enabled = _edit_group && !(dgvCurrentGrop.SelectedRows.Count < 1);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                _er = "Exception in frmSingleGroup_en.cmsPhones_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Same edit flow as the double-click, reached from the menu. It adds checks that the table
        /// is not empty and that exactly one grid row is selected.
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
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                if (hds.PhonesInCurrentGroup.Count < 1)
                {
                    MyMessageBox.Show("select record");
                    return;
                }
                if (dgvCurrentGrop.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select single record to rdit");
                    return;
                }
                // Cells[0] is the Serial column, and FindBySerial maps the grid row back to its
                // data row.
                Int32 _serial = (Int32)dgvCurrentGrop.SelectedRows[0].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r = hds.PhonesInCurrentGroup.FindBySerial(_serial);
                frmAddOrUpdatePhone_en fa = new frmAddOrUpdatePhone_en();
                fa.lblGroupName.Text = cgr.Group_Name;
                fa.txtPhone.Text = r.Mobile_Number.ToString();
                fa.txtName.Text = r.Person_Name;
                fa.txtNote.Text = r.Person_Note;
                DialogResult _answer = fa.ShowDialog();
                if (_answer != DialogResult.OK) return;
                //Update row
                string _update_er;
                bool _success = BasicClass.Update_Phone_Row_For_Groups(
                    cgr.Group_Id,
                    r,
                    Int64.Parse(fa.txtPhone.Text.Trim()),
                    fa.txtName.Text.Trim(),
                    fa.txtNote.Text.Trim(),
                    out _update_er);
                if (!_success) { MyMessageBox.Show(_update_er); return; }
                hds.PhonesInCurrentGroup.AcceptChanges();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Update_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Replaces the application-wide copy buffer with the selected rows and marks the operation
        /// as Copy. Each buffered row keeps this group's id as its source. Rows are painted white,
        /// then the copied ones yellow. The selection is cleared so the coloring shows.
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
                if (dgvCurrentGrop.SelectedRows.Count < 1) return;
                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                BasicClass.Copy_Or_Cut_Operation = 1; //Copy
                HDS_General.CUT_OR_COPIEDRow fr;
                // Sized to the number of selected rows, so it holds one data row for each buffered
                // copy.
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                Int32 _serial = 0;
                foreach (DataGridViewRow r in dgvCurrentGrop.Rows)
                {
                    r.DefaultCellStyle.BackColor = Color.White;
                }
                for (Int32 i = 0; i < rs.Length; i++)
                {
                    _serial = (Int32)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    dgvCurrentGrop.SelectedRows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    rs[i] = hds.PhonesInCurrentGroup.FindBySerial(_serial);

                    fr = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    fr.Mobile_Number = rs[i].Mobile_Number;
                    fr.Group_Id = cgr.Group_Id;
                    fr.Person_Name = rs[i].Person_Name;
                    fr.Person_Note = rs[i].Person_Note;

                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(fr);
                }
                dgvCurrentGrop.ClearSelection();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Copy_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Same as Copy, but it marks the operation as Cut and paints the rows red. Cut needs edit
        /// rights on this group, because PasteCutRows later removes the rows from their source
        /// group.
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
                if (!_edit_group)
                {
                    MyMessageBox.Show("current user cannot edit this group");
                    return;
                }
                if (dgvCurrentGrop.SelectedRows.Count < 1) return;
                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                // Read elsewhere to choose between pasting a copy and pasting a cut. PasteCutRows
                // resets it to 0.
                BasicClass.Copy_Or_Cut_Operation = 2; //Cut
                HDS_General.CUT_OR_COPIEDRow fr;
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                Int32 _serial = 0;
                foreach (DataGridViewRow r in dgvCurrentGrop.Rows)
                {
                    r.DefaultCellStyle.BackColor = Color.White;
                }
                for (Int32 i = 0; i < rs.Length; i++)
                {
                    _serial = (Int32)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    dgvCurrentGrop.SelectedRows[i].DefaultCellStyle.BackColor = Color.Red;
                    rs[i] = hds.PhonesInCurrentGroup.FindBySerial(_serial);

                    fr = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    fr.Mobile_Number = rs[i].Mobile_Number;
                    fr.Group_Id = cgr.Group_Id;
                    fr.Person_Name = rs[i].Person_Name;
                    fr.Person_Note = rs[i].Person_Note;

                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(fr);
                }
                dgvCurrentGrop.ClearSelection();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Cut_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Deletes the selected rows after a Yes/No prompt whose default button is No. It needs
        /// edit rights.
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
                if (!_edit_group)
                {
                    MyMessageBox.Show("current user cannot edit this group");
                    return;
                }
                if (dgvCurrentGrop.SelectedRows.Count < 1)
                {
                    MyMessageBox.Show("Select record(s) to delete.");
                    return;
                }
                DialogResult _answer = MyMessageBox.Show(
                    "you are about to delete selected record(s) are you sure?",
                    "warning",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                if (_answer != DialogResult.Yes) return;
                //Continue
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                Int32 _serial = 0;

                // Maps each selected grid row to its data row by serial number.
                // DeletePersonRecords receives these rows together with the group id.
                for (Int32 i = 0; i < rs.Length; i++)
                {
                    _serial = (Int32)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    rs[i] = hds.PhonesInCurrentGroup.FindBySerial(_serial);
                }
                //Delete rows
                bool _success = BasicClass.DeletePersonRecords(cgr.Group_Id, rs, out _er);
                if (!_success) MyMessageBox.Show(_er);
                // Commits in memory whether or not the delete succeeded. Any failure has already
                // been reported through _er.
                hds.PhonesInCurrentGroup.AcceptChanges();
                dgvCurrentGrop.ClearSelection();
                //Update counters
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Delete_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Sets Selected on each selected grid row's data row. The array is used only for its
        /// length, so it is never filled.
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
                if (dgvCurrentGrop.SelectedRows.Count < 1) return;
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                Int32 _serial = 0;
                for (Int32 i = 0; i < rs.Length; i++)
                {
                    _serial = (Int32)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    hds.PhonesInCurrentGroup.FindBySerial(_serial).Selected = true;
                }
                hds.PhonesInCurrentGroup.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Select_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Mirror of tsmiPhones_Select_Click: clears Selected on the chosen rows and refreshes the
        /// counters.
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
                if (dgvCurrentGrop.SelectedRows.Count < 1) return;
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                Int32 _serial = 0;
                for (Int32 i = 0; i < rs.Length; i++)
                {
                    _serial = (Int32)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    hds.PhonesInCurrentGroup.FindBySerial(_serial).Selected = false;
                }
                hds.PhonesInCurrentGroup.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.tsmiPhones_Unselect_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

#endregion
#region Paste and paste as Own Groups members and Paste Copied Rows and Paste Cut Rows.

        /// <summary>
        /// Starts pasting numbers from the system clipboard into this group. Text shorter than 7
        /// characters is ignored before anything is locked. The text is read here on the UI thread
        /// and passed to the worker as an argument.
        /// </summary>
        private void PasteNumbers_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                StopPastOrImport = false; 
                string _str = Clipboard.GetText();
                // Returns silently, without setting the busy flag, so the form stays usable.
                if (_str.Length < 7) return;
                BasicClass._is_system_busy = true;
                _success = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                btnStopPastOrImport.Visible = true;
                // Forces a repaint so the hidden grid and the progress picture appear before the
                // worker starts.
                this.Refresh();
                PasteDelegate = new PasteNumbersDelegate(PasteNumbers);
                callBackForPasteDelegate = new AsyncCallback(PasteNumbers_Callback);
                PasteDelegate.BeginInvoke(_str, callBackForPasteDelegate, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.PasteNumbers_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                PasteNumbers_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for clipboard paste. It loads the numbers already in the group into oms and
        /// stamps the group's last-edit time. It then splits the text into lines and extracts
        /// numbers from each line. Numbers already in oms are counted as _b and skipped. New ones
        /// are added to oms, so repeats later in the same paste are skipped as well, and are queued
        /// in PHONES_DATA as _a.
        /// </summary>
        private void PasteNumbers(string ClipboardText)
        {
            try
            {
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (pr == null)
                {
                    _er = "Error";
                    _success = false;
                    return;
                }
                //Get mobile numbers for this group
                HDS_General.ONLINE_MOBILESDataTable oms = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                // Get_Mobiles_In_Group has already written the reason into _er through its out
                // parameter.
                if (oms == null)
                {
                    _success = false;
                    return;
                }

                //Update last edit time for this group
                pr.Group_Last_Edit_At = Server_Class._Server_Time;
                // Writes the new last-edit time to the database and then commits it in memory.
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                Update_lblCurrentGroupName_From_Running_Thread("working total [" + oms.Count + "] record(s)");
                // Splitting on both '\r' and '\n' leaves an empty entry between each CR LF pair.
                // Any entry for which GetMobilesFromStringLine returns null is skipped.
                HDS_General.ONLINE_MOBILESDataTable mris; string[] rs = ClipboardText.Split(new char[] { '\r', '\n' });
                if (rs.Length < 1) return; //Error, should be at least 1 entry
                // Emptied before use, so later Update calls send only the rows queued by this
                // paste.
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow fr;
                Int32 _a = 0;
                Int32 _b = 0;

                for (Int32 i = 0; i < rs.Length; i++)
                {
                    try
                    {
                        mris = BasicClass.GetMobilesFromStringLine(rs[i]);
                        if (mris == null) continue; //check the next record,(next line) we have no valid number in this string
                        foreach (HDS_General.ONLINE_MOBILESRow fr1 in mris)
                        {
                            if (oms.FindByMobile_Number(fr1.Mobile_Number) != null)
                            {
                                _b++;
                                continue;
                            }
                            oms.AddONLINE_MOBILESRow(fr1.Mobile_Number, fr1.Person_Name, fr1.Person_Note);
                            fr = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                            fr.Group_Id = pr.Group_Id;
                            fr.Mobile_Number = fr1.Mobile_Number;
                            fr.Person_Name = fr1.Person_Name;
                            fr.Person_Note = fr1.Person_Note;
                            BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(fr);
                            _a++;
                            // Sends the queued rows every 50 additions, at the 50th, 100th and so
                            // on, then empties the table so each batch is written once.
                            if (_a % 50 == 0)
                            {
                                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                                BasicClass._basicDataSet.PHONES_DATA.Clear();
                                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            }
                        }
                        if (i > 0 && (i % 10 == 0))
                        {
                            Update_lblCurrentGroupName_From_Running_Thread("working total [" + oms.Count + "] done [" + _a + "] paste [" + _b + "] record(s)");
                        }
                        // Checked once per line. On stop, the rows queued so far are written, the
                        // grid table is reloaded and the final counts are shown before returning.
                        if (StopPastOrImport)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            System.Threading.Thread.Sleep(100);
                            _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                            if (!_success) MyMessageBox.Show(_er);
                            Update_lblCurrentGroupName_From_Running_Thread("Stoped total [" + hds.PhonesInCurrentGroup.Count + "] done [" + _a + "] paste [" + _b + "] record(s)");
                            return;
                        }
                    }
                    catch { }
                }
                // Writes the last partial batch, for example the 20 rows left after 120 additions.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (!_success) MyMessageBox.Show(_er);
                Update_lblCurrentGroupName_From_Running_Thread("Completed, total [" + hds.PhonesInCurrentGroup.Count + "] done [" + _a + "] paste [" + _b + "] record(s)");
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.PasteNumbers: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread. It ends the paste call and then shows the result on the UI
        /// thread.
        /// </summary>
        private void PasteNumbers_Callback(IAsyncResult ar)
        {
            try
            {
                PasteDelegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.PasteNumbers_UpdateInterface);
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.PasteNumbers_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag, shows a pending error, hides the stop button and progress picture,
        /// and rebinds the grid to the reloaded table.
        /// </summary>
        private void PasteNumbers_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                }
                btnStopPastOrImport.Visible = false;
                pbFillNumbersInGroup.Visible = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                String er = "Exception in frmSingleGroup_en.PasteNumbers_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        //Paste or paste as members in own groups
        private void PasteCopiedRows_Begin()
        {
            // Starts pasting the rows held in the copy buffer into this group. This path does not
            // check the buffer's operation code; the Shown handler reaches it with open mode 3. It
            // needs edit rights.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group.");
                    return;
                }
                BasicClass._is_system_busy = true;
                StopPastOrImport = false;
                btnStopPastOrImport.Visible = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                this.Refresh();
                _delegate = new VoidDelegate(PasteCopiedRows);
                _callback = new AsyncCallback(PasteCopiedRows_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCopiedRows_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                PasteCopiedRows_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for pasting copied rows. Each buffered number that is not already in the group is
        /// added to PHONES_DATA and to oms, so duplicates inside the buffer are also dropped. The
        /// buffer is left as it is, so the same copy can be pasted again.
        /// </summary>
        private void PasteCopiedRows()
        {
            try
            {
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (pr == null)
                {
                    _er = "Error";
                    _success = false;
                    return;
                }
                //Get mobile numbers for this group
                HDS_General.ONLINE_MOBILESDataTable oms = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                if (oms == null)
                {
                    _success = false;
                    return;
                }
                Update_lblCurrentGroupName_From_Running_Thread(
                    "Working totals [" + oms.Count + "] Records to paste [" +
                    BasicClass.Copy_Or_Cut_Data.Count + "] record");
                //Update last edit time for this group
                pr.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                // Copies the new last-edit time into the row this form was given, so the caller's
                // row shows it too.
                cgr.Group_Last_Edit_At = pr.Group_Last_Edit_At;
                //Wipe PHONES_DATA table
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow fr;
                Int32 _a = 0;
                Int32 _b = 0;
                for (Int32 i=0;i<BasicClass.Copy_Or_Cut_Data.Count;i++)
                {
                    // _b counts every buffer row looked at, and _a counts those added. For
                    // example, 30 looked at with 12 added shows rejected 18.
                    _b++;
                    if (_b % 10 == 0)
                    {
                        Update_lblCurrentGroupName_From_Running_Thread(
                        "Working, Records to paste [" + BasicClass.Copy_Or_Cut_Data.Count + "] paste [" +
                    _a + "] rejected [" + (_b - _a) + "] record");
                    }
                    if (oms.FindByMobile_Number(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number) != null)
                    {
                        continue;
                    }
                    fr = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                    fr.Group_Id = cgr.Group_Id;
                    fr.Mobile_Number = BasicClass.Copy_Or_Cut_Data[i].Mobile_Number;
                    fr.Person_Name = BasicClass.Copy_Or_Cut_Data[i].Person_Name;
                    fr.Person_Note = BasicClass.Copy_Or_Cut_Data[i].Person_Note;
                    BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(fr);
                    oms.AddONLINE_MOBILESRow(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number,fr.Person_Name, fr.Person_Note);
                    _a++;
                    // The stop flag is checked only after a row has been added, so a run of
                    // skipped duplicates passes without looking at it.
                    if (StopPastOrImport)
                    {
                        BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                        BasicClass._basicDataSet.PHONES_DATA.Clear();
                        BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                        System.Threading.Thread.Sleep(100);
                        _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                        if (!_success) MyMessageBox.Show(_er);
                        Update_lblCurrentGroupName_From_Running_Thread(
                        "Stoped total records [" + hds.PhonesInCurrentGroup.Count + "] Records to paste [" +
                        BasicClass.Copy_Or_Cut_Data.Count + "] paste [" + _a + "] rejected [" + (_b - _a) + "] record");
                        return;
                    }
                    else if (_a % 50 == 0)
                    {
                        BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                        BasicClass._basicDataSet.PHONES_DATA.Clear();
                        BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                    }
                }
                // Writes the remainder, then reloads the grid table from the database.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (!_success) MyMessageBox.Show(_er);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCopiedRows: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread. It ends the call and marshals the interface update to the
        /// UI thread.
        /// </summary>
        private void PasteCopiedRows_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.PasteCopiedRows_UpdateInterface);
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCopiedRows_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Also resets the stop flag, so a stop pressed near the end does not carry over.
        /// </summary>
        private void PasteCopiedRows_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                StopPastOrImport = false;
                btnStopPastOrImport.Visible = false;
                pbFillNumbersInGroup.Visible = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                UpdateCountersForCurrentGroup();
                chkCurrentGroup_SelectAll.Checked = (lblGroupTotalCounter.Text == lblGroupReadyCounter.Text);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCopiedRows_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }


        /// <summary>
        /// Starts moving the cut rows into this group. The Shown handler reaches it with open mode
        /// 4. It needs edit rights on this group.
        /// </summary>
        private void PasteCutRows_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                BasicClass._is_system_busy = true;
                StopPastOrImport = false;
                btnStopPastOrImport.Visible = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                this.Refresh();
                _delegate = new VoidDelegate(PasteCutRows);
                _callback = new AsyncCallback(PasteCutRows_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCutRows_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                PasteCutRows_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for pasting cut rows. For each buffered row it calls MovePhoneRow from the row's
        /// source group to this group. Rows are skipped when they already come from this group,
        /// when a user with a nonzero Parent_Code lacks edit rights on the source group, or when
        /// the number is already here. After a full pass the buffer is cleared, so a cut can be
        /// pasted only once.
        /// </summary>
        private void PasteCutRows()
        {
            try
            {
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (pr == null)
                {
                    _er = "Error";
                    _success = false;
                    return;
                }
                //Get mobile numbers for this group
                HDS_General.ONLINE_MOBILESDataTable oms = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                if (oms == null)
                {
                    _success = false;
                    return;
                }
                bool _move;
                Int32 _a = 0;
                Int32 _b = 0;
                // The buffer size is captured up front for the progress text.
                Int32 _c = BasicClass.Copy_Or_Cut_Data.Count;
                //Update last edit time for this group
                pr.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                cgr.Group_Last_Edit_At = pr.Group_Last_Edit_At;

                BasicDataSet.GROUPS_DATARow gr;
                for (Int32 i = 0; i < BasicClass.Copy_Or_Cut_Data.Count; i++)
                {
                    // Checked before each row. If nothing has moved yet it simply returns.
                    // Otherwise it clears the buffer, saves the edited groups' last-edit times and
                    // reloads the grid.
                    if (StopPastOrImport)
                    {
                        if (_a < 1) return;
                        BasicClass.Copy_Or_Cut_Operation = 0; // reject everything , stoped by user
                        BasicClass.Copy_Or_Cut_Data = null;
                        System.Threading.Thread.Sleep(100);
                        
                        BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                        BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                        System.Threading.Thread.Sleep(100);
                        _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                        if (!_success) MyMessageBox.Show(_er);
                        return;
                    }
                    _b++;
                    if (_b % 10 == 0)
                    {
                        Update_lblCurrentGroupName_From_Running_Thread(
                        "Working, Records to paste [" + _c + "] paste [" +_a + "] rejected [" + (_b - _a) + "] record");
                    }
                    // A row cut from this same group stays where it is.
                    if (BasicClass.Copy_Or_Cut_Data[i].Group_Id == pr.Group_Id)
                    {
                        continue;
                    }
                    if (BasicClass.CurrentUser.Parent_Code != 0)
                    {
                        BasicDataSet.USERS_FOR_GROUPSRow ur =
                                    BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(BasicClass.Copy_Or_Cut_Data[i].Group_Id, BasicClass.CurrentUser.Code);
                        if (ur == null || !ur.U_Can_Edit)
                        {
                            continue;
                        }
                    }
                    if (oms.FindByMobile_Number(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number)!=null)
                    {
                        continue;
                    }
                    // On failure MovePhoneRow leaves its reason in _er. The row is then not
                    // counted, and the loop goes on.
                    _move = BasicClass.MovePhoneRow(BasicClass.Copy_Or_Cut_Data[i].Group_Id, pr.Group_Id, BasicClass.Copy_Or_Cut_Data[i].Mobile_Number, out _er);
                    if (_move)
                    {
                        gr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(BasicClass.Copy_Or_Cut_Data[i].Group_Id);
                        if (gr != null)
                        {
                            // Only the in-memory group row is stamped here. The _GROUPS_DA.Update
                            // after the loop writes all these times at once.
                            gr.Group_Last_Edit_At = Server_Class._Server_Time;
                        }
                        _a++;
                    }
                }
                // Operation 0 and a null buffer mark that nothing is waiting to be pasted.
                BasicClass.Copy_Or_Cut_Operation = 0; // reject everything
                BasicClass.Copy_Or_Cut_Data = null;
                System.Threading.Thread.Sleep(100);
                
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (!_success) MyMessageBox.Show(_er);
            }
            catch (Exception ex)
            {
                // The buffer is cleared on failure too, so a half-done cut cannot be pasted again.
                BasicClass.Copy_Or_Cut_Operation = 0;
                BasicClass.Copy_Or_Cut_Data = null;
                _er = "Exception in frmSingleGroup_en.PasteCutRows: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread. It ends the call and marshals the interface update to the
        /// UI thread.
        /// </summary>
        private void PasteCutRows_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.PasteCutRows_UpdateInterface);
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCutRows_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Same interface restore as after pasting copied rows, driven by the reloaded table.
        /// </summary>
        private void PasteCutRows_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                StopPastOrImport = false;
                btnStopPastOrImport.Visible = false;
                pbFillNumbersInGroup.Visible = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.PasteCutRows_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
#endregion Paste and paste as Own Groups members and Paste Copied Rows and Paste Cut Rows.
#region Import from Excel

        /// <summary>
        /// Opens the Excel import dialog modally. It goes on only when the dialog returns OK with
        /// at least one row, and hands that dialog's ImportedPhones table to the ImportNumbers
        /// worker.
        /// </summary>
        internal void ImportNumbers_FromExcel_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                StopPastOrImport = false;
                frmImportFromExcel_en fi = new frmImportFromExcel_en();
                fi.ShowDialog();
                if (fi.DialogResult != DialogResult.OK) return;
                // An empty import returns before the busy flag is set.
                if (fi.hds.ImportedPhones.Count < 1) return;
                BasicClass._is_system_busy = true;
                _success = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                lblCurrentGroupName.Text = cgr.Group_Name;
                btnStopPastOrImport.Visible = true;
                this.Refresh();
                ImportDelegate = new ImportNumbersDelegate(ImportNumbers);
                callBackForImportDelegate = new AsyncCallback(ImportNumbers_Callback);
                ImportDelegate.BeginInvoke(fi.hds.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ImportNumbers_FromExcel_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // On a start failure the interface is restored at once, with _success false so the
                // error is shown.
                ImportNumbers_UpdateInterface();
            }
        }
#endregion
#region Import from Vcf or contact

        /// <summary>
        /// Same flow as the Excel import, using the vcf-or-contact dialog.
        /// </summary>
        internal void ImportNumbers_FromVcfOrContact_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                StopPastOrImport = false;
                frmImportFromVcfOrContact_en fi = new frmImportFromVcfOrContact_en();
                fi.OpenForStudent = false;
                fi.ShowDialog();
                if (fi.DialogResult != DialogResult.OK) return;
                // An empty import returns before the busy flag is set.
                if (fi.hds.ImportedPhones.Count < 1) return;
                BasicClass._is_system_busy = true;
                _success = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                lblCurrentGroupName.Text = cgr.Group_Name;
                btnStopPastOrImport.Visible = true;
                this.Refresh();
                ImportDelegate = new ImportNumbersDelegate(ImportNumbers);
                callBackForImportDelegate = new AsyncCallback(ImportNumbers_Callback);
                ImportDelegate.BeginInvoke(fi.hds.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ImportNumbers_FromVcfOrContact_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                ImportNumbers_UpdateInterface();
            }
        }
#endregion 
#region Import from UGF

        /// <summary>
        /// Same flow as the Excel import, using the UGF dialog.
        /// </summary>
        internal void ImportNumbers_FromUGF_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (!_edit_group)
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                StopPastOrImport = false;
                frmImportFromUGF_en fi = new frmImportFromUGF_en();
                fi.OpenForStudent = false;
                fi.ShowDialog();
                if (fi.DialogResult != DialogResult.OK) return;
                // An empty import returns before the busy flag is set.
                if (fi.hds.ImportedPhones.Count < 1) return;
                BasicClass._is_system_busy = true;
                _success = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                lblCurrentGroupName.Text = cgr.Group_Name;
                btnStopPastOrImport.Visible = true;
                this.Refresh();
                ImportDelegate = new ImportNumbersDelegate(ImportNumbers);
                callBackForImportDelegate = new AsyncCallback(ImportNumbers_Callback);
                ImportDelegate.BeginInvoke(fi.hds.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ImportNumbers_FromUGF_Begin: " + ex.Message;
                BasicClass.WriteToLog(_er);
                ImportNumbers_UpdateInterface();
            }
        }
#endregion

        /// <summary>
        /// Worker shared by all three imports. Each row's Phone text is parsed as Int64. Numbers
        /// already in the group, or already imported earlier in this run, are skipped. A row whose
        /// text fails to parse is dropped by the inner catch. Added rows are written in batches of
        /// 50, and the grid table is reloaded at the end or on stop.
        /// </summary>
        internal void ImportNumbers(HDS_General.ImportedPhonesDataTable table)
        {
            try
            {
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                //Get mobile numbers for this group
                HDS_General.ONLINE_MOBILESDataTable oms = BasicClass.Get_Mobiles_In_Group(pr.Group_Id, out _er);
                if (oms == null)
                {
                    _success = false;
                    return;
                }
                //Update last edit time for this group
                pr.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow fr;
                // _ok_adding counts rows added. _rejected counts every row visited, so the
                // rejected figure shown is _rejected minus _ok_adding.
                Int32 _ok_adding = 0;
                Int32 _rejected = 0;
                Int64 _serr = 0;
                foreach (HDS_General.ImportedPhonesRow r in table)
                {
                    try
                    {
                        _rejected++;
                        // Reports progress at every 10th row visited.
                        if (_rejected > 0 && _rejected % 10 == 0)
                        {
                            Update_lblCurrentGroupName_From_Running_Thread(
                                "Working totals [" + table.Count + "] imported [" + _ok_adding + "] rejected [" + (_rejected - _ok_adding) + "] record");
                        }
                        _serr = Int64.Parse(r.Phone);
                        // oms is keyed by mobile number, so this lookup is the duplicate check.
                        if (oms.FindByMobile_Number(Int64.Parse(r.Phone)) != null)
                        {
                            continue;
                        }
                        oms.AddONLINE_MOBILESRow(Int64.Parse(r.Phone), r.Name, r.Note);
                        fr = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                        fr.Group_Id = pr.Group_Id;
                        fr.Mobile_Number = Int64.Parse(r.Phone);
                        fr.Person_Name = r.Name;
                        fr.Person_Note = r.Note;
                        BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(fr);
                        _ok_adding++;
                        // As in PasteCopiedRows, the stop flag is looked at only after a row has
                        // been added.
                        if (StopPastOrImport)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            System.Threading.Thread.Sleep(100);
                            _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                            if (!_success) MyMessageBox.Show(_er);
                            return;
                        }
                        else if (_ok_adding % 50 == 0)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                        }
                    }
                    catch { }
                }
                // Writes the last partial batch, then reloads the grid table for this group.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (!_success) MyMessageBox.Show(_er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_en.ImportNumbers: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker's thread. It ends the import call and marshals the interface update
        /// to the UI thread.
        /// </summary>
        internal void ImportNumbers_Callback(IAsyncResult ar)
        {
            try
            {
                ImportDelegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.ImportNumbers_UpdateInterface);
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.ImportNumbers: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clears the busy flag, shows any pending error, and rebinds the grid to the reloaded
        /// table.
        /// </summary>
        internal void ImportNumbers_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                }
                btnStopPastOrImport.Visible = false;
                pbFillNumbersInGroup.Visible = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                UpdateCountersForCurrentGroup();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.ImportNumbers_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #region Update Label From Thread

        /// <summary>
        /// Called from worker threads. It stores the text in the shared field and blocks on Invoke
        /// until the UI thread has copied it into the label.
        /// </summary>
        private void Update_lblCurrentGroupName_From_Running_Thread(String str)
        {
            str_for_lblCurrentGroupName = str;
            MethodInvoker _mi = new MethodInvoker(Update_lblCurrentGroupName);
            this.Invoke(_mi);
        }

        private void Update_lblCurrentGroupName()
        {
            lblCurrentGroupName.Text = str_for_lblCurrentGroupName;
        }
        #endregion

        #region Stop Import Or Paste Thread

        /// <summary>
        /// Only raises the flag. The running worker notices it at its next check, and the button is
        /// hidden so it is not pressed twice.
        /// </summary>
        private void btnStopPastOrImport_Click(object sender, EventArgs e)
        {
            StopPastOrImport = true;
            btnStopPastOrImport.Visible = false;
        }
        #endregion

        #region MoveToSend, MoveToSend_Dynamic
        
        /// <summary>
        /// Gathers the checked rows, ordered by Mobile_Number, asks the main form to show sub-form
        /// 1, hands the group row and those rows to the normal messages form, and closes this form.
        /// Nothing happens if no row is checked.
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
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs =
                    (HDS_SingleGroup.PhonesInCurrentGroupRow[])hds.PhonesInCurrentGroup.Select("Selected = 1", "Mobile_Number");
                if (rs == null || rs.Length < 1)
                {
                    MyMessageBox.Show("Select record(s)");
                    return;
                }
                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.MovePhonesInCurrentGroupsToSend(cgr, rs);
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.btnMoveToSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion MoveToSend

        /// <summary>
        /// Each button has mouse handlers that switch its ImageIndex between image 0 and image 1 of
        /// its image list as the pointer enters, leaves, presses and releases.
        /// </summary>
        private void btnShowPhonesInCurrentGroup_MouseDown(object sender, MouseEventArgs e)
        {
            btnShowPhonesInCurrentGroup.ImageIndex = 0;
        }

        private void btnShowPhonesInCurrentGroup_MouseEnter(object sender, EventArgs e)
        {
            btnShowPhonesInCurrentGroup.ImageIndex = 1;
        }

        private void btnShowPhonesInCurrentGroup_MouseLeave(object sender, EventArgs e)
        {
            btnShowPhonesInCurrentGroup.ImageIndex = 0;
        }

        private void btnShowPhonesInCurrentGroup_MouseUp(object sender, MouseEventArgs e)
        {
            btnShowPhonesInCurrentGroup.ImageIndex = 1;
        }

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
        /// Same as btnMoveToSend_Click, but it shows sub-form 6 and passes the checked rows to the
        /// dynamic messages form through LoadFromSingleGroup.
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
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs =
                    (HDS_SingleGroup.PhonesInCurrentGroupRow[])hds.PhonesInCurrentGroup.Select("Selected = 1", "Mobile_Number");
                if (rs == null || rs.Length < 1)
                {
                    MyMessageBox.Show("Select record(s)");
                    return;
                }
                BasicClass._frmMain_en.ShowSubForm(6);
                BasicClass._frmDynamicMessages_en.LoadFromSingleGroup(cgr, rs);
                this.Close();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleGroup_en.btnMoveToDynamicSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the image lists, binding source and context menu created in
        /// InitializeComponent, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Typed dataset whose PhonesInCurrentGroup table holds this group's rows. Workers refill
        /// it, and the grid is bound straight to that table once each operation finishes.
        /// </summary>
        private HDS_SingleGroup hds;
        private System.Windows.Forms.Label lblGroupReadyCounter;
        private System.Windows.Forms.Label lblGroupUncheckCounter;
        private System.Windows.Forms.Label lblGroupTotalCounter;
        private System.Windows.Forms.CheckBox chkCurrentGroup_SelectAll;
        private System.Windows.Forms.Button btnMoveToSend;
        private System.Windows.Forms.Button btnStopPastOrImport;
        private System.Windows.Forms.Label lblCurrentGroupName;
        private System.Windows.Forms.DataGridView dgvCurrentGrop;
        private System.Windows.Forms.BindingSource phonesInCurrentGroupBindingSource;
        private System.Windows.Forms.PictureBox pbFillNumbersInGroup;
        private System.Windows.Forms.Button btnShowPhonesInCurrentGroup;
        private System.Windows.Forms.ContextMenuStrip cmsPhones;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Copy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Cut;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Delete;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Select;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Unselect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList il72X29;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Button btnMoveToDynamicSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.ImageList ilMoveToSend;
        private System.Windows.Forms.ImageList il_173X29;

        /// <summary>
        /// Releases the designer components when called from Dispose(), and then lets the base form
        /// free its controls.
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
        /// Builds the controls and wires every event handler used above, including Shown and
        /// FormClosing. The grid's columns are added in the order Serial, Name, Mobile, Notes,
        /// Selected, which is why the handlers read Cells[0] as the serial and treat column 4 as
        /// the check box. The grid and each column are read-only with full-row selection, so all
        /// edits go through the dialogs and handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSingleGroup_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGroupReadyCounter = new System.Windows.Forms.Label();
            this.lblGroupUncheckCounter = new System.Windows.Forms.Label();
            this.lblGroupTotalCounter = new System.Windows.Forms.Label();
            this.chkCurrentGroup_SelectAll = new System.Windows.Forms.CheckBox();
            this.btnMoveToSend = new System.Windows.Forms.Button();
            this.ilMoveToSend = new System.Windows.Forms.ImageList(this.components);
            this.btnStopPastOrImport = new System.Windows.Forms.Button();
            this.lblCurrentGroupName = new System.Windows.Forms.Label();
            this.hds = new HDS_SingleGroup();
            this.dgvCurrentGrop = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.phonesInCurrentGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.btnShowPhonesInCurrentGroup = new System.Windows.Forms.Button();
            this.il72X29 = new System.Windows.Forms.ImageList(this.components);
            this.cmsPhones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPhones_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Unselect = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMoveToDynamicSend = new System.Windows.Forms.Button();
            this.il_173X29 = new System.Windows.Forms.ImageList(this.components);
            this.lblGroupName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phonesInCurrentGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            this.cmsPhones.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGroupReadyCounter
            // 
            this.lblGroupReadyCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupReadyCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupReadyCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupReadyCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupReadyCounter.Location = new System.Drawing.Point(587, 367);
            this.lblGroupReadyCounter.Name = "lblGroupReadyCounter";
            this.lblGroupReadyCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupReadyCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupReadyCounter.TabIndex = 120;
            this.lblGroupReadyCounter.Text = "0";
            this.lblGroupReadyCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupUncheckCounter
            // 
            this.lblGroupUncheckCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupUncheckCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupUncheckCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupUncheckCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupUncheckCounter.Location = new System.Drawing.Point(371, 367);
            this.lblGroupUncheckCounter.Name = "lblGroupUncheckCounter";
            this.lblGroupUncheckCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupUncheckCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupUncheckCounter.TabIndex = 119;
            this.lblGroupUncheckCounter.Text = "0";
            this.lblGroupUncheckCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupTotalCounter
            // 
            this.lblGroupTotalCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupTotalCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupTotalCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupTotalCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupTotalCounter.Location = new System.Drawing.Point(161, 367);
            this.lblGroupTotalCounter.Name = "lblGroupTotalCounter";
            this.lblGroupTotalCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupTotalCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupTotalCounter.TabIndex = 118;
            this.lblGroupTotalCounter.Text = "0";
            this.lblGroupTotalCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCurrentGroup_SelectAll
            // 
            this.chkCurrentGroup_SelectAll.AutoSize = true;
            this.chkCurrentGroup_SelectAll.Location = new System.Drawing.Point(624, 183);
            this.chkCurrentGroup_SelectAll.Name = "chkCurrentGroup_SelectAll";
            this.chkCurrentGroup_SelectAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkCurrentGroup_SelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkCurrentGroup_SelectAll.TabIndex = 116;
            this.chkCurrentGroup_SelectAll.UseVisualStyleBackColor = true;
            this.chkCurrentGroup_SelectAll.Click += new System.EventHandler(this.chkCurrentGroup_SelectAll_Click);
            // 
            // btnMoveToSend
            // 
            this.btnMoveToSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveToSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnMoveToSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.ImageIndex = 0;
            this.btnMoveToSend.ImageList = this.ilMoveToSend;
            this.btnMoveToSend.Location = new System.Drawing.Point(342, 396);
            this.btnMoveToSend.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveToSend.Name = "btnMoveToSend";
            this.btnMoveToSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToSend.Size = new System.Drawing.Size(123, 35);
            this.btnMoveToSend.TabIndex = 117;
            this.btnMoveToSend.UseVisualStyleBackColor = true;
            this.btnMoveToSend.MouseLeave += new System.EventHandler(this.btnMoveToSend_MouseLeave);
            this.btnMoveToSend.Click += new System.EventHandler(this.btnMoveToSend_Click);
            this.btnMoveToSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseDown);
            this.btnMoveToSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseUp);
            this.btnMoveToSend.MouseEnter += new System.EventHandler(this.btnMoveToSend_MouseEnter);
            // 
            // ilMoveToSend
            // 
            this.ilMoveToSend.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMoveToSend.ImageStream")));
            this.ilMoveToSend.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMoveToSend.Images.SetKeyName(0, "FFD-NORM.png");
            this.ilMoveToSend.Images.SetKeyName(1, "FFD-OVER.png");
            // 
            // btnStopPastOrImport
            // 
            this.btnStopPastOrImport.BackColor = System.Drawing.Color.Transparent;
            this.btnStopPastOrImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopPastOrImport.BackgroundImage")));
            this.btnStopPastOrImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopPastOrImport.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnStopPastOrImport.FlatAppearance.BorderSize = 0;
            this.btnStopPastOrImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnStopPastOrImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopPastOrImport.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnStopPastOrImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnStopPastOrImport.Location = new System.Drawing.Point(274, 84);
            this.btnStopPastOrImport.Name = "btnStopPastOrImport";
            this.btnStopPastOrImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStopPastOrImport.Size = new System.Drawing.Size(32, 32);
            this.btnStopPastOrImport.TabIndex = 114;
            this.btnStopPastOrImport.UseVisualStyleBackColor = true;
            this.btnStopPastOrImport.Visible = false;
            this.btnStopPastOrImport.Click += new System.EventHandler(this.btnStopPastOrImport_Click);
            // 
            // lblCurrentGroupName
            // 
            this.lblCurrentGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentGroupName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCurrentGroupName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentGroupName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentGroupName.Location = new System.Drawing.Point(13, 118);
            this.lblCurrentGroupName.Name = "lblCurrentGroupName";
            this.lblCurrentGroupName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentGroupName.Size = new System.Drawing.Size(665, 38);
            this.lblCurrentGroupName.TabIndex = 113;
            this.lblCurrentGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_SingleGroup";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvCurrentGrop
            // 
            this.dgvCurrentGrop.AllowUserToAddRows = false;
            this.dgvCurrentGrop.AllowUserToDeleteRows = false;
            this.dgvCurrentGrop.AllowUserToResizeColumns = false;
            this.dgvCurrentGrop.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentGrop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCurrentGrop.AutoGenerateColumns = false;
            this.dgvCurrentGrop.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentGrop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCurrentGrop.ColumnHeadersHeight = 40;
            this.dgvCurrentGrop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentGrop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.personNameDataGridViewTextBoxColumn,
            this.mobileNumberDataGridViewTextBoxColumn,
            this.personNoteDataGridViewTextBoxColumn,
            this.selectedDataGridViewCheckBoxColumn});
            this.dgvCurrentGrop.DataSource = this.phonesInCurrentGroupBindingSource;
            this.dgvCurrentGrop.Location = new System.Drawing.Point(13, 159);
            this.dgvCurrentGrop.Name = "dgvCurrentGrop";
            this.dgvCurrentGrop.ReadOnly = true;
            this.dgvCurrentGrop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvCurrentGrop.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCurrentGrop.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvCurrentGrop.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.RowTemplate.Height = 30;
            this.dgvCurrentGrop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentGrop.Size = new System.Drawing.Size(665, 198);
            this.dgvCurrentGrop.TabIndex = 121;
            this.dgvCurrentGrop.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGrop_CellDoubleClick);
            this.dgvCurrentGrop.ContextMenuStrip = this.cmsPhones;
            this.dgvCurrentGrop.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvCurrentGrop_CellContextMenuStripNeeded);
            this.dgvCurrentGrop.VisibleChanged += new System.EventHandler(this.dgvCurrentGrop_VisibleChanged);
            this.dgvCurrentGrop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGrop_CellContentClick);
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 65;
            // 
            // personNameDataGridViewTextBoxColumn
            // 
            this.personNameDataGridViewTextBoxColumn.DataPropertyName = "Person_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.personNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.personNameDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.personNameDataGridViewTextBoxColumn.Name = "personNameDataGridViewTextBoxColumn";
            this.personNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // mobileNumberDataGridViewTextBoxColumn
            // 
            this.mobileNumberDataGridViewTextBoxColumn.DataPropertyName = "Mobile_Number";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mobileNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.mobileNumberDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.mobileNumberDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.mobileNumberDataGridViewTextBoxColumn.Name = "mobileNumberDataGridViewTextBoxColumn";
            this.mobileNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileNumberDataGridViewTextBoxColumn.Width = 95;
            // 
            // personNoteDataGridViewTextBoxColumn
            // 
            this.personNoteDataGridViewTextBoxColumn.DataPropertyName = "Person_Note";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.personNoteDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.personNoteDataGridViewTextBoxColumn.MinimumWidth = 180;
            this.personNoteDataGridViewTextBoxColumn.Name = "personNoteDataGridViewTextBoxColumn";
            this.personNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNoteDataGridViewTextBoxColumn.Width = 180;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Select     .";
            this.selectedDataGridViewCheckBoxColumn.MinimumWidth = 50;
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 50;
            // 
            // phonesInCurrentGroupBindingSource
            // 
            this.phonesInCurrentGroupBindingSource.DataMember = "PhonesInCurrentGroup";
            this.phonesInCurrentGroupBindingSource.DataSource = this.hds;
            // 
            // pbFillNumbersInGroup
            // 
            this.pbFillNumbersInGroup.BackColor = System.Drawing.Color.Transparent;
            this.pbFillNumbersInGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbFillNumbersInGroup.ErrorImage = null;
            this.pbFillNumbersInGroup.Image = ((System.Drawing.Image)(resources.GetObject("pbFillNumbersInGroup.Image")));
            this.pbFillNumbersInGroup.InitialImage = null;
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(320, 231);
            this.pbFillNumbersInGroup.Name = "pbFillNumbersInGroup";
            this.pbFillNumbersInGroup.Size = new System.Drawing.Size(52, 52);
            this.pbFillNumbersInGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFillNumbersInGroup.TabIndex = 122;
            this.pbFillNumbersInGroup.TabStop = false;
            this.pbFillNumbersInGroup.Visible = false;
            // 
            // btnShowPhonesInCurrentGroup
            // 
            this.btnShowPhonesInCurrentGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.BorderSize = 0;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPhonesInCurrentGroup.ImageIndex = 0;
            this.btnShowPhonesInCurrentGroup.ImageList = this.il72X29;
            this.btnShowPhonesInCurrentGroup.Location = new System.Drawing.Point(176, 84);
            this.btnShowPhonesInCurrentGroup.Name = "btnShowPhonesInCurrentGroup";
            this.btnShowPhonesInCurrentGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnShowPhonesInCurrentGroup.Size = new System.Drawing.Size(92, 31);
            this.btnShowPhonesInCurrentGroup.TabIndex = 123;
            this.btnShowPhonesInCurrentGroup.UseVisualStyleBackColor = false;
            this.btnShowPhonesInCurrentGroup.MouseLeave += new System.EventHandler(this.btnShowPhonesInCurrentGroup_MouseLeave);
            this.btnShowPhonesInCurrentGroup.Click += new System.EventHandler(this.btnShowPhonesInCurrentGroup_Click);
            this.btnShowPhonesInCurrentGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowPhonesInCurrentGroup_MouseDown);
            this.btnShowPhonesInCurrentGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowPhonesInCurrentGroup_MouseUp);
            this.btnShowPhonesInCurrentGroup.MouseEnter += new System.EventHandler(this.btnShowPhonesInCurrentGroup_MouseEnter);
            // 
            // il72X29
            // 
            this.il72X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il72X29.ImageStream")));
            this.il72X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il72X29.Images.SetKeyName(0, "SHOW-NORM.png");
            this.il72X29.Images.SetKeyName(1, "SHOW-OVER.png");
            // 
            // cmsPhones
            // 
            this.cmsPhones.ImageScalingSize = new System.Drawing.Size(21, 16);
            this.cmsPhones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPhones_Update,
            this.tsmiPhones_Copy,
            this.tsmiPhones_Cut,
            this.tsmiPhones_Delete,
            this.tsmiPhones_Select,
            this.tsmiPhones_Unselect});
            this.cmsPhones.Name = "cmsPersones";
            this.cmsPhones.Size = new System.Drawing.Size(214, 136);
            this.cmsPhones.Opening += new System.ComponentModel.CancelEventHandler(this.cmsPhones_Opening);
            // 
            // tsmiPhones_Update
            // 
            this.tsmiPhones_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Update.Image")));
            this.tsmiPhones_Update.Name = "tsmiPhones_Update";
            this.tsmiPhones_Update.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Update.Text = "Update single record";
            this.tsmiPhones_Update.Click += new System.EventHandler(this.tsmiPhones_Update_Click);
            // 
            // tsmiPhones_Copy
            // 
            this.tsmiPhones_Copy.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Copy.Image")));
            this.tsmiPhones_Copy.Name = "tsmiPhones_Copy";
            this.tsmiPhones_Copy.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Copy.Text = "Copy selected records";
            this.tsmiPhones_Copy.Click += new System.EventHandler(this.tsmiPhones_Copy_Click);
            // 
            // tsmiPhones_Cut
            // 
            this.tsmiPhones_Cut.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Cut.Image")));
            this.tsmiPhones_Cut.Name = "tsmiPhones_Cut";
            this.tsmiPhones_Cut.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Cut.Text = "Cut selected records";
            this.tsmiPhones_Cut.Click += new System.EventHandler(this.tsmiPhones_Cut_Click);
            // 
            // tsmiPhones_Delete
            // 
            this.tsmiPhones_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Delete.Image")));
            this.tsmiPhones_Delete.Name = "tsmiPhones_Delete";
            this.tsmiPhones_Delete.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Delete.Text = "Delete selected records";
            this.tsmiPhones_Delete.Click += new System.EventHandler(this.tsmiPhones_Delete_Click);
            // 
            // tsmiPhones_Select
            // 
            this.tsmiPhones_Select.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Select.Image")));
            this.tsmiPhones_Select.Name = "tsmiPhones_Select";
            this.tsmiPhones_Select.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Select.Text = "Check selected records";
            this.tsmiPhones_Select.Click += new System.EventHandler(this.tsmiPhones_Select_Click);
            // 
            // tsmiPhones_Unselect
            // 
            this.tsmiPhones_Unselect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Unselect.Image")));
            this.tsmiPhones_Unselect.Name = "tsmiPhones_Unselect";
            this.tsmiPhones_Unselect.Size = new System.Drawing.Size(213, 22);
            this.tsmiPhones_Unselect.Text = "Uncheck selected records";
            this.tsmiPhones_Unselect.Click += new System.EventHandler(this.tsmiPhones_Unselect_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnMoveToDynamicSend);
            this.panel1.Controls.Add(this.lblGroupName);
            this.panel1.Controls.Add(this.btnMoveToSend);
            this.panel1.Controls.Add(this.btnShowPhonesInCurrentGroup);
            this.panel1.Controls.Add(this.lblGroupUncheckCounter);
            this.panel1.Controls.Add(this.lblCurrentGroupName);
            this.panel1.Controls.Add(this.pbFillNumbersInGroup);
            this.panel1.Controls.Add(this.lblGroupTotalCounter);
            this.panel1.Controls.Add(this.chkCurrentGroup_SelectAll);
            this.panel1.Controls.Add(this.lblGroupReadyCounter);
            this.panel1.Controls.Add(this.btnStopPastOrImport);
            this.panel1.Controls.Add(this.dgvCurrentGrop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 444);
            this.panel1.TabIndex = 125;
            // 
            // btnMoveToDynamicSend
            // 
            this.btnMoveToDynamicSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToDynamicSend.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToDynamicSend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveToDynamicSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.ImageIndex = 0;
            this.btnMoveToDynamicSend.ImageList = this.il_173X29;
            this.btnMoveToDynamicSend.Location = new System.Drawing.Point(477, 395);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new System.Drawing.Size(175, 35);
            this.btnMoveToDynamicSend.TabIndex = 132;
            this.btnMoveToDynamicSend.UseMnemonic = false;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.MouseLeave += new System.EventHandler(this.btnMoveToDynamicSend_MouseLeave);
            this.btnMoveToDynamicSend.Click += new System.EventHandler(this.btnMoveToDynamicSend_Click);
            this.btnMoveToDynamicSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseDown);
            this.btnMoveToDynamicSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseUp);
            this.btnMoveToDynamicSend.MouseEnter += new System.EventHandler(this.btnMoveToDynamicSend_MouseEnter);
            // 
            // il_173X29
            // 
            this.il_173X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_173X29.ImageStream")));
            this.il_173X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_173X29.Images.SetKeyName(0, "FF-TO-DYNAMIC-OVER.png");
            this.il_173X29.Images.SetKeyName(1, "FF-TO-DYNAMIC-UP.png");
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.ForeColor = System.Drawing.Color.Navy;
            this.lblGroupName.Location = new System.Drawing.Point(120, 49);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupName.Size = new System.Drawing.Size(413, 19);
            this.lblGroupName.TabIndex = 124;
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // frmSingleGroup_en
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 444);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSingleGroup_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmSingleGroup_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSingleGroup_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phonesInCurrentGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            this.cmsPhones.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
