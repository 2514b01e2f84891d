/*
 * Shows the current user's undeleted groups in a grid and lets the user create, edit and
 * flag-delete them, or open other windows that work on their numbers. ReloadAllGroups copies
 * BasicClass._basicDataSet.GROUPS_DATA into the display table hds, filtered by the sub-user's link
 * rows. Most edits end with a reload followed by SelectGroupRow, so the same group stays chosen.
 * Moving numbers to sending, backing up and restoring each start a delegate with BeginInvoke; its
 * callback calls EndInvoke and then Control.Invoke to run a matching UpdateInterface method on the
 * UI thread. BasicClass._is_system_busy is set before each worker and cleared in that UI step, and
 * _er and _success carry the worker's outcome there.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// The groups panel of the main window. hds.GROUPS_DATA is the display copy of the current
    /// user's undeleted groups with their template's name and sender; permission checks read
    /// BasicClass._basicDataSet. Work on many numbers (sending groups on, local backup and
    /// restore) runs on a pool thread behind BasicClass._is_system_busy.
    /// </summary>
    public partial class frmGroupManagement_en : Form
    {
        /// <summary>
        /// Last error text. Handlers and workers write it, the UI steps show it, and it is also
        /// passed as the out argument of the BasicClass calls.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Set to true before each worker starts and to false by any failing step. Each
        /// UpdateInterface method that finds it false shows _er and sets it back to true, ready for
        /// the next run.
        /// </summary>
        bool _success = true;

        /// <summary>
        /// Shared by move-to-send and restore. The callback calls EndInvoke on this same instance,
        /// and the busy flag keeps a second start from replacing it while a worker is running.
        /// </summary>
        VoidDelegate _delegate = null;
        /// <summary>
        /// Shared by every worker start. Each start assigns its own callback just before
        /// BeginInvoke.
        /// </summary>
        AsyncCallback _callback = null;
        /// <summary>
        /// Returns the bool from WriteGroupsToFile. The callback reads the outcome from _success
        /// instead of this return value.
        /// </summary>
        BackupGroupsToLoaclaPCDelegate _backup_delegate = null;
        /// <summary>
        /// Takes the file name and one group id as arguments, so a single-group save leaves
        /// _work_group_ids as it was.
        /// </summary>
        SavePhonesInAnyGroupToFileDelegate _save_group_delegate = null;

        /// <summary>
        /// Set on the UI thread before a worker starts and read by it: the groups to send or back
        /// up, and the file to restore. _send_table and _restored_groups are written by the
        /// worker and read in the matching UpdateInterface method.
        /// </summary>
        int[] _work_group_ids = null;
        string _restore_file_name = "";
        HDS_SingleGroup.PhonesInCurrentGroupDataTable _send_table = null;
        /// <summary>
        /// Counts the groups that InsertBackupedGroup accepted, whether or not any of their numbers
        /// were then written.
        /// </summary>
        int _restored_groups = 0;

        public frmGroupManagement_en()
        {
            InitializeComponent();
        }

        private void frmGroupManagement_en_Load(object sender, EventArgs e)
        {
            // The first fill happens when the panel loads. Later fills follow each change made
            // here or in the dialogs opened from here.
            ReloadAllGroups();
        }

        /// <summary>
        /// Reloads GROUPS_DATA from the database and rebuilds hds. A sub-user (Parent_Code above
        /// zero) sees only the groups that have a USERS_FOR_GROUPS row for him. Safe to call
        /// before the panel is first shown, since hds and the controls exist from the constructor.
        /// </summary>
        internal void ReloadAllGroups()
        {
            try
            {
                // Clearing before Fill drops rows the database no longer holds. AcceptChanges
                // leaves no pending changes behind from the old rows.
                BasicClass._basicDataSet.GROUPS_DATA.Clear();
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

                BasicClass._GROUPS_DA.Fill(BasicClass._basicDataSet.GROUPS_DATA);
                // Marks the filled rows unchanged, so a later _GROUPS_DA.Update, as in TouchGroup,
                // sends only rows edited after this point.
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

                hds.GROUPS_DATA.Clear();
                hds.GROUPS_DATA.AcceptChanges();
                // Nothing is selected after the rebuild. Update and Delete stay off and the
                // template list goes back to item 0 until a row is chosen.
                btnDeleteGroup.Enabled = false;
                btnUpdateGroup.Enabled = false;
                FillTemplatesList(0);

                // Only undeleted rows are taken, sorted by Group_Name. They are added to hds in
                // that order.
                BasicDataSet.GROUPS_DATARow[] rows = (BasicDataSet.GROUPS_DATARow[])(BasicClass._basicDataSet.GROUPS_DATA.Select("Group_Is_Deleted = 0", "Group_Name", DataViewRowState.CurrentRows));
                // With no groups, hds stays empty and the buttons stay disabled.
                if (rows == null || rows.Length < 1) return;

                HDS_Groups.GROUPS_DATARow row_hds;
                BasicDataSet.TEMPLATES_DATARow template_dr;
                foreach (BasicDataSet.GROUPS_DATARow row in rows)
                {
                    // A sub-user sees a group only when USERS_FOR_GROUPS has a row for that group
                    // and his code. A top-level user (Parent_Code 0) sees every undeleted group.
                    if (BasicClass.CurrentUser.Parent_Code > 0)
                    {
                        if (BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(row.Group_Id, BasicClass.CurrentUser.Code) == null)
                        {
                            continue;
                        }
                    }
                    row_hds = hds.GROUPS_DATA.NewGROUPS_DATARow();
                    row_hds.Group_Id = row.Group_Id;
                    row_hds.Group_Is_Deleted = false;
                    row_hds.Template_Id = row.Template_Id;
                    row_hds.Group_Last_Edit_At = row.Group_Last_Edit_At;
                    row_hds.Group_Name = row.Group_Name;
                    // Group_Note may be DBNull in the database. Reading it directly through the
                    // typed property would throw, so null becomes an empty string.
                    row_hds.Group_Note = row.IsNull("Group_Note") ? "" : row.Group_Note;
                    // A template that is missing or deleted shows as none.
                    row_hds.Template_Name = "";
                    row_hds.Template_Originator = "";
                    // Template_Id 0 means no template, so no lookup is made and both template
                    // fields stay empty.
                    if (row.Template_Id > 0)
                    {
                        template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(row.Template_Id);
                        if (template_dr != null && !template_dr.Template_Is_Deleted)
                        {
                            row_hds.Template_Name = template_dr.Template_Name;
                            row_hds.Template_Originator = template_dr.Template_Originator;
                        }
                    }
                    hds.GROUPS_DATA.AddGROUPS_DATARow(row_hds);
                }
                // The display rows are accepted, so hds has no pending changes.
                hds.GROUPS_DATA.AcceptChanges();
                // Clears any selection the grid made while rows were added. This keeps the grid
                // consistent with the disabled Update and Delete buttons.
                dgvGroups.ClearSelection();
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown. hds may then hold only the rows
                // added before the exception.
                _er = "Exception in frmGroupManagement_en.ReloadAllGroups: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Fills the template list with the undeleted templates the user may see. Item 0 (id 0)
        /// means no template. The item with Template_Id selected_id is selected again.
        /// </summary>
        void FillTemplatesList(int selected_id)
        {
            try
            {
                // A fresh two-column table is built on each call, so the combo box always rebinds
                // to the current TEMPLATES_DATA rows.
                DataTable dt = new DataTable("TEMPLATES");
                dt.Columns.Add("Template_Id", typeof(int));
                dt.Columns.Add("Template_Name", typeof(string));
                // The no-template row is added first, so index 0 and value 0 both mean no
                // template.
                dt.Rows.Add(0, "(No template)");
                BasicDataSet.TEMPLATES_DATARow[] rows = (BasicDataSet.TEMPLATES_DATARow[])(BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Name", DataViewRowState.CurrentRows));
                if (rows != null)
                {
                    foreach (BasicDataSet.TEMPLATES_DATARow row in rows)
                    {
                        // Sub-users get only the templates that USERS_FOR_TEMPLATES links to their
                        // code, the same rule ReloadAllGroups applies to groups.
                        if (BasicClass.CurrentUser.Parent_Code > 0)
                        {
                            if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(row.Template_Id, BasicClass.CurrentUser.Code) == null)
                                continue;
                        }
                        dt.Rows.Add(row.Template_Id, row.Template_Name);
                    }
                }
                cmbTemplates.DataSource = dt;
                cmbTemplates.DisplayMember = "Template_Name";
                cmbTemplates.ValueMember = "Template_Id";
                // If selected_id is not in the list, no item is selected and the next line falls
                // back to index 0. This happens when the template was deleted or is not linked to
                // this sub-user. Example: a group with Template_Id 7 whose template is flagged
                // deleted shows (No template), and pressing Update then writes 0.
                cmbTemplates.SelectedValue = selected_id;
                if (cmbTemplates.SelectedIndex < 0) cmbTemplates.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Only logged, with no message box, because this runs on every row click and every
                // drop-down.
                _er = "Exception in frmGroupManagement_en.FillTemplatesList: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void cmbTemplates_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Templates may have changed on the templates panel since the last fill.
                int selected_id = cmbTemplates.SelectedValue == null ? 0 : (int)cmbTemplates.SelectedValue;
                FillTemplatesList(selected_id);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.cmbTemplates_DropDown: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        #region helpers
        /// <summary>
        /// A top-level user may edit every group; a sub-user needs U_Can_Edit on his link row.
        /// </summary>
        bool CanEditGroup(int group_id)
        {
            // Parent_Code 0 marks a top-level user.
            if (BasicClass.CurrentUser.Parent_Code == 0) return true;
            BasicDataSet.USERS_FOR_GROUPSRow row = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(group_id, BasicClass.CurrentUser.Code);
            // A sub-user with no link row gets false, the same as one whose link has U_Can_Edit
            // off.
            return row != null && row.U_Can_Edit;
        }

        /// <summary>
        /// The one selected group of the grid, or null (with a message) when none or several are
        /// selected. Column 0 is bound to Group_Id.
        /// </summary>
        HDS_Groups.GROUPS_DATARow GetSelectedGroup()
        {
            // With an empty list, null is returned without a message.
            if (hds.GROUPS_DATA.Count < 1) return null;
            if (dgvGroups.SelectedRows.Count != 1)
            {
                MyMessageBox.Show("Select one group first");
                return null;
            }
            // Returns null if the id is no longer in hds; every caller tests for null.
            int group_id = (int)dgvGroups.SelectedRows[0].Cells[0].Value;
            return hds.GROUPS_DATA.FindByGroup_Id(group_id);
        }

        /// <summary>
        /// The ids of the selected groups in grid order.
        /// </summary>
        int[] GetSelectedGroupsIds()
        {
            ArrayList arl = new ArrayList();
            // Walking Rows and testing Selected keeps the grid's top-to-bottom order.
            foreach (DataGridViewRow r in dgvGroups.Rows)
            {
                if (r.Selected) arl.Add((int)r.Cells[0].Value);
            }
            // Returns an empty array when nothing is selected, and callers test Length. Example:
            // selecting the first and third of three rows gives their two ids in that order.
            return (int[])arl.ToArray(typeof(int));
        }

        void SelectGroupRow(int group_id)
        {
            try
            {
                // Clearing first leaves only the found row selected. If the id is not shown, for
                // example because it was deleted or is not linked, nothing ends up selected.
                dgvGroups.ClearSelection();
                foreach (DataGridViewRow row in dgvGroups.Rows)
                {
                    if ((int)row.Cells[0].Value == group_id)
                    {
                        row.Selected = true;
                        // Selecting a row in code does not raise CellClick, so the edit fields and
                        // buttons are filled here.
                        ShowGroupDetails(group_id);
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the new last-edit time of a group to the database and to the display row.
        /// </summary>
        void TouchGroup(int group_id)
        {
            // Changes the row in _basicDataSet and saves it with the adapter. It then copies the
            // same time into hds, so the grid shows it without a full reload.
            BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(group_id);
            // A group missing from _basicDataSet is skipped without a message.
            if (pr == null) return;
            pr.Group_Last_Edit_At = Server_Class._Server_Time;
            // Update sends every row of GROUPS_DATA that has pending changes. Rows accepted after
            // loading or inserting are not sent again.
            BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
            BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
            HDS_Groups.GROUPS_DATARow gr = hds.GROUPS_DATA.FindByGroup_Id(group_id);
            if (gr != null)
            {
                // Uses the value just stored, so the display row and the data set row hold the
                // same time.
                gr.Group_Last_Edit_At = pr.Group_Last_Edit_At;
                hds.GROUPS_DATA.AcceptChanges();
            }
        }
        #endregion

        #region grid
        /// <summary>
        /// Shows the group's name, note and template in the edit fields and enables Update and
        /// Delete only when the user may edit it.
        /// </summary>
        void ShowGroupDetails(int group_id)
        {
            // Returns without change if the id is not in hds. The edit fields then keep their
            // previous text.
            HDS_Groups.GROUPS_DATARow gr = hds.GROUPS_DATA.FindByGroup_Id(group_id);
            if (gr == null) return;
            txtGroupName.Text = gr.Group_Name;
            txtGroupNote.Text = gr.Group_Note;
            // Rebinding the list also selects the group's template, or (No template) when it is
            // deleted or not listed for this user.
            FillTemplatesList(gr.Template_Id);
            bool can_edit = CanEditGroup(group_id);
            btnUpdateGroup.Enabled = can_edit;
            btnDeleteGroup.Enabled = can_edit;
        }

        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on a header gives index -1, which has no group to show.
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // With several rows selected, the edit fields are left as they are, because they
                // show one group only.
                if (dgvGroups.SelectedRows.Count != 1) return;
                ShowGroupDetails((int)dgvGroups.Rows[e.RowIndex].Cells[0].Value);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.dgvGroups_CellClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void dgvGroups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Mode 1 only shows the group. OpenSingleGroup then checks the busy flag and needs
            // exactly one selected row.
            OpenSingleGroup(1);
        }

        /// <summary>
        /// Runs before the menu's Opening event. A right click on a row that is not selected
        /// selects only that row; a right click inside a selection keeps it.
        /// </summary>
        private void dgvGroups_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Every cell gets the menu, including headers where RowIndex is -1; only a click
                // on a data row changes the selection.
                e.ContextMenuStrip = cmsGroups;
                if (e.RowIndex >= 0 && !dgvGroups.Rows[e.RowIndex].Selected)
                {
                    dgvGroups.ClearSelection();
                    dgvGroups.Rows[e.RowIndex].Selected = true;
                    // The edit fields follow the newly selected row, as they do after a left
                    // click.
                    ShowGroupDetails((int)dgvGroups.Rows[e.RowIndex].Cells[0].Value);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.dgvGroups_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Items for one group need exactly one selected row; editing items also need the edit
        /// right. Paste items follow the clipboard and the application's copy/cut state.
        /// </summary>
        private void cmsGroups_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Both move-to-send items work on any number of selected groups. All other items
                // need exactly one.
                int selected = dgvGroups.SelectedRows.Count;
                bool one = selected == 1;
                bool can_edit = false;
                // The edit right is looked up only for a single selection. With none or several
                // rows selected, can_edit stays false.
                if (one)
                {
                    can_edit = CanEditGroup((int)dgvGroups.SelectedRows[0].Cells[0].Value);
                }
                tsmiGroup_Show.Enabled = one;
                tsmiGroup_AddPhone.Enabled = one && can_edit;
                tsmiGroup_Delete.Enabled = one && can_edit;
                tsmiGroup_ImportExcel.Enabled = one && can_edit;
                tsmiGroup_ImportVcf.Enabled = one && can_edit;
                tsmiGroup_ImportUGF.Enabled = one && can_edit;
                tsmiGroup_SaveToFile.Enabled = one;
                tsmiGroup_MoveToSend.Enabled = selected > 0;
                tsmiGroup_MoveToDynamicSend.Enabled = selected > 0;

                bool has_numbers = false;
                try
                {
                    // Clipboard access can throw while another process holds the clipboard. The
                    // empty catch then leaves has_numbers false, so paste-text stays off.
                    has_numbers = Clipboard.ContainsText() && BasicClass.Is_String_Contain_Mobiles_Numbers(Clipboard.GetText());
                }
                catch
                {
                }
                tsmiGroup_PasteText.Enabled = one && can_edit && has_numbers;
                // Copy_Or_Cut_Operation 1 enables pasting copied rows and 2 enables pasting cut
                // rows. Both also need Copy_Or_Cut_Data to be set.
                tsmiGroup_PasteCopied.Enabled = one && can_edit && BasicClass.Copy_Or_Cut_Operation == 1 && BasicClass.Copy_Or_Cut_Data != null;
                tsmiGroup_PasteCut.Enabled = one && can_edit && BasicClass.Copy_Or_Cut_Operation == 2 && BasicClass.Copy_Or_Cut_Data != null;
            }
            catch (Exception ex)
            {
                // Cancelling stops the menu from opening with only part of its items updated.
                e.Cancel = true;
                _er = "Exception in frmGroupManagement_en.cmsGroups_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region new, update, delete
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Refused while a worker runs, because the reload below would rebuild tables the
                // worker may still be reading.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Only the name is required. The note may be empty and the template may be item 0,
                // meaning none.
                if (txtGroupName.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("Write the group name, note and template, then press new group.");
                    txtGroupName.Focus();
                    return;
                }
                BasicDataSet.GROUPS_DATARow newRow = BasicClass._basicDataSet.GROUPS_DATA.NewGROUPS_DATARow();
                newRow.Group_Id = 0;
                newRow.Group_Is_Deleted = false;
                // A null SelectedValue, which happens before the list is bound, is stored as no
                // template.
                newRow.Template_Id = cmbTemplates.SelectedValue == null ? 0 : (int)cmbTemplates.SelectedValue;
                newRow.Group_Last_Edit_At = Server_Class._Server_Time;
                newRow.Group_Name = txtGroupName.Text.Trim();
                newRow.Group_Note = txtGroupNote.Text.Trim();
                // The database id is written back into the row by InsertNewGroup; the local
                // table gets the row only after the insert succeeds.
                if (!BasicClass.InsertNewGroup(newRow, out _er))
                {
                    MyMessageBox.Show(_er);
                    return;
                }
                // Added to the local table only after the database insert succeeds. AcceptChanges
                // marks the row unchanged, so a later _GROUPS_DA.Update does not insert it a
                // second time.
                BasicClass._basicDataSet.GROUPS_DATA.AddGROUPS_DATARow(newRow);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

                // A sub-user gets the edit right on the group he creates.
                if (BasicClass.CurrentUser.Parent_Code > 0)
                {
                    try
                    {
                        // The lookup guards against adding a second link row with the same
                        // Group_Id and U_Code key.
                        if (BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(newRow.Group_Id, BasicClass.CurrentUser.Code) == null)
                        {
                            BasicDataSet.USERS_FOR_GROUPSRow uirow = BasicClass._basicDataSet.USERS_FOR_GROUPS.NewUSERS_FOR_GROUPSRow();
                            uirow.Group_Id = newRow.Group_Id;
                            uirow.U_Code = BasicClass.CurrentUser.Code;
                            uirow.U_Can_Edit = true;
                            BasicClass._basicDataSet.USERS_FOR_GROUPS.AddUSERS_FOR_GROUPSRow(uirow);
                            // Saves the new link right away, because ReloadAllGroups below lists a
                            // sub-user's groups only through these rows.
                            BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                            BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
                // The id is read before the reload, which clears and refills the table that holds
                // newRow.
                int new_id = newRow.Group_Id;
                ReloadAllGroups();
                // Selects the new group, which fills the edit fields and enables Update and Delete
                // if the user may edit it.
                SelectGroupRow(new_id);
                MyMessageBox.Show("Group created successfully, right click for more options");
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnNewGroup_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Writes the name, note and template of the edit fields to the selected group.
        /// </summary>
        private void btnUpdateGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = GetSelectedGroup();
                if (gr == null) return;
                // The edit right is checked again here, in addition to the check made when the
                // buttons were enabled.
                if (!CanEditGroup(gr.Group_Id))
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                if (txtGroupName.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("Write the group name");
                    txtGroupName.Focus();
                    return;
                }
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(gr.Group_Id);
                // A group flagged deleted or missing from _basicDataSet is skipped without a
                // message.
                if (pr == null || pr.Group_Is_Deleted) return;

                // UpdateGroup writes every column, so the row carries the whole group.
                BasicDataSet.GROUPS_DATARow ur = new BasicDataSet.GROUPS_DATADataTable().NewGROUPS_DATARow();
                ur.Group_Id = pr.Group_Id;
                ur.Group_Is_Deleted = false;
                // A null value, or item 0, stores Template_Id 0.
                ur.Template_Id = cmbTemplates.SelectedValue == null ? 0 : (int)cmbTemplates.SelectedValue;
                ur.Group_Last_Edit_At = Server_Class._Server_Time;
                ur.Group_Name = txtGroupName.Text.Trim();
                ur.Group_Note = txtGroupNote.Text.Trim();
                if (!BasicClass.UpdateGroup(ur, out _er))
                {
                    MyMessageBox.Show(_er);
                    return;
                }
                // The id is kept before ReloadAllGroups, which replaces the row that gr refers to.
                int group_id = gr.Group_Id;
                ReloadAllGroups();
                SelectGroupRow(group_id);
                MyMessageBox.Show("Group updated successfully");
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnUpdateGroup_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The group row is kept and only flagged deleted, as templates are; the per-user links
        /// are removed.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = GetSelectedGroup();
                if (gr == null) return;
                if (!CanEditGroup(gr.Group_Id))
                {
                    MyMessageBox.Show("Current user cannot delete this group.");
                    return;
                }
                BasicDataSet.GROUPS_DATARow pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(gr.Group_Id);
                if (pr == null || pr.Group_Is_Deleted) return;

                // The dialog's default button is No (Button2), so pressing Enter does not delete.
                DialogResult dr = MyMessageBox.Show("You are about to delete group [" + pr.Group_Name + "], do you want to continue?",
                    "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) return;

                try
                {
                    // All users' link rows for this group are marked deleted and then sent with
                    // the adapter, not only the current user's.
                    BasicDataSet.USERS_FOR_GROUPSRow[] drsUG = (BasicDataSet.USERS_FOR_GROUPSRow[])(BasicClass._basicDataSet.USERS_FOR_GROUPS.Select("Group_Id = " + pr.Group_Id));
                    if (drsUG != null && drsUG.Length != 0)
                    {
                        for (int i = 0; i < drsUG.Length; i++)
                        {
                            drsUG[i].Delete();
                        }
                        BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                        BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                    }
                }
                catch
                {
                }

                // Every column is copied from the stored row, so only the deleted flag and the
                // edit time change in the database.
                BasicDataSet.GROUPS_DATARow ur = new BasicDataSet.GROUPS_DATADataTable().NewGROUPS_DATARow();
                ur.Group_Id = pr.Group_Id;
                ur.Group_Is_Deleted = true;
                ur.Template_Id = pr.Template_Id;
                ur.Group_Last_Edit_At = Server_Class._Server_Time;
                ur.Group_Name = pr.Group_Name;
                ur.Group_Note = pr.IsNull("Group_Note") ? "" : pr.Group_Note;
                if (!BasicClass.UpdateGroup(ur, out _er))
                {
                    MyMessageBox.Show(_er);
                    return;
                }
                // The edit fields are cleared because they still describe the group that was just
                // deleted.
                txtGroupName.Text = "";
                txtGroupNote.Text = "";
                ReloadAllGroups();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnDeleteGroup_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region numbers, single group, search, web
        private void tsmiGroup_AddPhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = GetSelectedGroup();
                if (gr == null) return;
                if (!CanEditGroup(gr.Group_Id))
                {
                    MyMessageBox.Show("Current user cannot edit this group");
                    return;
                }
                frmAddOrUpdatePhone_en fa = new frmAddOrUpdatePhone_en();
                fa.lblGroupName.Text = gr.Group_Name;
                fa.txtPhone.Text = "";
                fa.txtName.Text = "";
                fa.txtNote.Text = "";
                // Any result other than OK leaves the group unchanged.
                if (fa.ShowDialog() != DialogResult.OK) return;
                // Int64.Parse throws on text that is not a whole number. The catch below then logs
                // and shows the message.
                if (!BasicClass.InsertPhoneToGroup(gr.Group_Id, Int64.Parse(fa.txtPhone.Text.Trim()), fa.txtName.Text.Trim(), fa.txtNote.Text.Trim(), out _er))
                {
                    MyMessageBox.Show(_er);
                    return;
                }
                // Only the edit time is refreshed, through TouchGroup, instead of reloading the
                // whole list.
                TouchGroup(gr.Group_Id);
                MyMessageBox.Show("Number added successfully");
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.tsmiGroup_AddPhone_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens the group window in one of its modes (1 show, 2 paste text, 3 paste copied rows,
        /// 4 paste cut rows, 5 Excel, 6 vCard/contacts, 7 group file). Afterwards the list is
        /// reloaded, since the window may have changed this group and, for cut rows, others.
        /// </summary>
        void OpenSingleGroup(int OpenFor)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = GetSelectedGroup();
                if (gr == null) return;
                // The id is kept because the reload after the dialog replaces every row of hds,
                // including gr.
                int group_id = gr.Group_Id;
                // The dialog receives the hds row itself together with the mode. Modes 2 to 7
                // start with that mode's paste or import.
                frmSingleGroup_en frm = new frmSingleGroup_en(gr, OpenFor);
                frm.ShowDialog();
                ReloadAllGroups();
                // Selects the same group again after the reload, if it is still listed.
                SelectGroupRow(group_id);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.OpenSingleGroup: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void tsmiGroup_Show_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(1);
        }

        private void tsmiGroup_PasteText_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(2);
        }

        private void tsmiGroup_PasteCopied_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(3);
        }

        private void tsmiGroup_PasteCut_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(4);
        }

        private void tsmiGroup_ImportExcel_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(5);
        }

        private void tsmiGroup_ImportVcf_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(6);
        }

        private void tsmiGroup_ImportUGF_Click(object sender, EventArgs e)
        {
            OpenSingleGroup(7);
        }

        /// <summary>
        /// Prepares the fields for a new group. With nothing selected, Update and Delete stay off
        /// and btnNewGroup_Click reads the typed values.
        /// </summary>
        private void tsmiGroup_Add_Click(object sender, EventArgs e)
        {
            dgvGroups.ClearSelection();
            txtGroupName.Text = "";
            txtGroupNote.Text = "";
            FillTemplatesList(0);
            btnUpdateGroup.Enabled = false;
            btnDeleteGroup.Enabled = false;
            txtGroupName.Focus();
        }

        private void tsmiGroup_Delete_Click(object sender, EventArgs e)
        {
            // Passing null is fine because btnDeleteGroup_Click reads neither argument. All its
            // checks still apply.
            btnDeleteGroup_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                frmSearch_en frm = new frmSearch_en();
                frm.ShowDialog();
                // The search window can edit, cut and delete numbers of any group.
                ReloadAllGroups();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnSearch_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void btnSaveOrRestoreFromWeb_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // The web window calls ReloadAllGroups itself after a download.
                frmOnlineGroups_en frm = new win_app.frmOnlineGroups_en();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnSaveOrRestoreFromWeb_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region move to send
        /// <summary>
        /// Reads the numbers of the selected groups on a pool thread, then hands them to the
        /// normal messages panel.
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
                // With an empty list, nothing happens and no message is shown.
                if (hds.GROUPS_DATA.Count < 1) return;
                // Ids are taken in grid order and stored for the worker. The worker reads them
                // from the pool thread.
                _work_group_ids = GetSelectedGroupsIds();
                if (_work_group_ids.Length < 1)
                {
                    MyMessageBox.Show("Select group(s) first");
                    return;
                }
                // The flag is set on the UI thread before the worker starts, so other actions are
                // refused until LoadSelectedGroupsPhones_UpdateInterface clears it.
                BasicClass._is_system_busy = true;
                _success = true;
                pbWorking.Visible = true;
                _delegate = new VoidDelegate(LoadSelectedGroupsPhones);
                _callback = new AsyncCallback(LoadSelectedGroupsPhones_Callback);
                // BeginInvoke runs LoadSelectedGroupsPhones on a pool thread and calls the
                // callback on that thread when the worker ends.
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.btnMoveToSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Runs the UI step directly, which clears the busy flag and shows _er because
                // _success is false.
                LoadSelectedGroupsPhones_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on a pool thread. A number found in more than one of the groups is taken once.
        /// </summary>
        private void LoadSelectedGroupsPhones()
        {
            try
            {
                // Gathers the numbers of all selected groups in one table.
                HDS_SingleGroup.PhonesInCurrentGroupDataTable all = new HDS_SingleGroup.PhonesInCurrentGroupDataTable();
                HDS_SingleGroup.PhonesInCurrentGroupDataTable group_table;
                HDS_SingleGroup.PhonesInCurrentGroupRow nr;
                // Keyed on Mobile_Number. The first group in grid order that holds a number
                // supplies its name and note. Example: group A holds 5001 and 5002, and group B
                // holds 5002 and 5003. The result is three rows with serials 1 to 3, and 5002
                // keeps A's name.
                Hashtable taken = new Hashtable();
                int serial = 1;
                for (int i = 0; i < _work_group_ids.Length; i++)
                {
                    group_table = new HDS_SingleGroup.PhonesInCurrentGroupDataTable();
                    // If one group cannot be read, the whole load ends with the error from
                    // FillPhonesInCurrentGroup, and _send_table is not set.
                    if (!BasicClass.FillPhonesInCurrentGroup(group_table, _work_group_ids[i], out _er))
                    {
                        _success = false;
                        return;
                    }
                    foreach (HDS_SingleGroup.PhonesInCurrentGroupRow r in group_table)
                    {
                        if (taken.ContainsKey(r.Mobile_Number)) continue;
                        taken.Add(r.Mobile_Number, null);
                        nr = all.NewPhonesInCurrentGroupRow();
                        nr.Serial = serial++;
                        nr.Person_Name = r.Person_Name;
                        nr.Mobile_Number = r.Mobile_Number;
                        nr.Person_Note = r.Person_Note;
                        // Every row starts selected, so the Select in the UI step takes all of
                        // them.
                        nr.Selected = true;
                        all.AddPhonesInCurrentGroupRow(nr);
                    }
                }
                all.AcceptChanges();
                // The table is published only when complete. The UI step reads it after the worker
                // has ended.
                _send_table = all;
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.LoadSelectedGroupsPhones: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void LoadSelectedGroupsPhones_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the asynchronous call. The worker has caught its own
                // exceptions and left the result in _success and _er.
                _delegate.EndInvoke(ar);
                MethodInvoker _updateInterface = new MethodInvoker(this.LoadSelectedGroupsPhones_UpdateInterface);
                // Control.Invoke runs the UI step on the form's thread and waits for it to finish.
                this.Invoke(_updateInterface);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, because the UI step did not run.
                _success = false;
                _er = "Exception in frmGroupManagement_en.LoadSelectedGroupsPhones_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the UI thread. One group is handed over as itself, so its template is used;
        /// several groups go with no group row, so no template is applied.
        /// </summary>
        private void LoadSelectedGroupsPhones_UpdateInterface()
        {
            try
            {
                // The busy flag is cleared first, so the application is free again whether the
                // load worked or not.
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                    return;
                }
                // A selection whose groups hold no numbers ends here, with only a message.
                if (_send_table == null || _send_table.Count < 1)
                {
                    MyMessageBox.Show("The selected group(s) have no numbers");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = null;
                // A single group is passed as its hds row. With several groups, gr stays null.
                if (_work_group_ids.Length == 1)
                {
                    gr = hds.GROUPS_DATA.FindByGroup_Id(_work_group_ids[0]);
                }
                HDS_SingleGroup.PhonesInCurrentGroupRow[] rs =
                    (HDS_SingleGroup.PhonesInCurrentGroupRow[])_send_table.Select("Selected = 1", "Mobile_Number");
                // The reference is dropped once the rows are taken, so the next run starts without
                // a table.
                _send_table = null;
                // Switches the main window's panel before the rows are handed over.
                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.MovePhonesInCurrentGroupsToSend(gr, rs);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.LoadSelectedGroupsPhones_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The dynamic messages panel loads the groups itself; it takes rows of the basic data set.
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
                // With an empty list, nothing happens and no message is shown.
                if (hds.GROUPS_DATA.Count < 1) return;
                int[] ids = GetSelectedGroupsIds();
                if (ids.Length < 1)
                {
                    MyMessageBox.Show("Select group(s) first");
                    return;
                }
                ArrayList arl = new ArrayList();
                BasicDataSet.GROUPS_DATARow pr;
                for (int i = 0; i < ids.Length; i++)
                {
                    // Deleted or missing groups are skipped. If none remain, the panel is not
                    // changed.
                    pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(ids[i]);
                    if (pr != null && !pr.Group_Is_Deleted) arl.Add(pr);
                }
                if (arl.Count < 1) return;
                BasicClass._frmMain_en.ShowSubForm(6);
                // No pool thread is started here. StartLoadGroups receives the rows, and this
                // panel does not set the busy flag.
                BasicClass._frmDynamicMessages_en.StartLoadGroups(arl);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.btnMoveToDynamicSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void tsmiGroup_MoveToSend_Click(object sender, EventArgs e)
        {
            // Both move-to-send actions run through the button handlers, with their busy and
            // selection checks.
            btnMoveToSend_Click(null, null);
        }

        private void tsmiGroup_MoveToDynamicSend_Click(object sender, EventArgs e)
        {
            btnMoveToDynamicSend_Click(null, null);
        }
        #endregion

        #region local backup and restore
        /// <summary>
        /// Writes the given groups and their numbers to file_name as HDS_Backups XML (GROUPS_DATA
        /// and PHONES_DATA, phones keyed by Group_Id). This is the group file that the restore
        /// and frmImportFromUGF read. Runs on a pool thread; reads only _basicDataSet rows and
        /// the database.
        /// </summary>
        bool WriteGroupsToFile(string file_name, int[] group_ids, out string er)
        {
            try
            {
                // The typed data set holds only the groups and numbers being written.
                HDS_Backups bk = new HDS_Backups();
                BasicDataSet.GROUPS_DATARow pr;
                HDS_Backups.GROUPS_DATARow bgr;
                HDS_Backups.PHONES_DATARow bpr;
                HDS_General.ONLINE_MOBILESDataTable mobiles;
                for (int i = 0; i < group_ids.Length; i++)
                {
                    pr = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(group_ids[i]);
                    // Deleted or missing groups are left out of the file without an error.
                    if (pr == null || pr.Group_Is_Deleted) continue;
                    bgr = bk.GROUPS_DATA.NewGROUPS_DATARow();
                    bgr.Group_Id = pr.Group_Id;
                    bgr.Group_Is_Deleted = false;
                    bgr.Template_Id = pr.Template_Id;
                    bgr.Group_Last_Edit_At = pr.Group_Last_Edit_At;
                    bgr.Group_Name = pr.Group_Name;
                    bgr.Group_Note = pr.IsNull("Group_Note") ? "" : pr.Group_Note;
                    bk.GROUPS_DATA.AddGROUPS_DATARow(bgr);

                    // Reads the group's numbers from the database. A null result means failure,
                    // and er holds its text.
                    mobiles = BasicClass.Get_Mobiles_In_Group(pr.Group_Id, out er);
                    // A failed read stops before WriteXml, so no file is written for a partial
                    // set.
                    if (mobiles == null) return false;
                    foreach (HDS_General.ONLINE_MOBILESRow m in mobiles)
                    {
                        bpr = bk.PHONES_DATA.NewPHONES_DATARow();
                        bpr.Group_Id = pr.Group_Id;
                        bpr.Mobile_Number = m.Mobile_Number;
                        // Name and note may be DBNull; they are written as empty strings.
                        bpr.Person_Name = m.IsNull("Person_Name") ? "" : m.Person_Name;
                        bpr.Person_Note = m.IsNull("Person_Note") ? "" : m.Person_Note;
                        bk.PHONES_DATA.AddPHONES_DATARow(bpr);
                    }
                }
                bk.AcceptChanges();
                // WriteXml(string) writes the data without a schema. The restore reads it back
                // into the same typed tables with HDS_Backups.ReadXml.
                bk.WriteXml(file_name);
                // On success, er is set to OK.
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in frmGroupManagement_en.WriteGroupsToFile: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Worker of BackupGroupsToLoaclaPCDelegate: every group in _work_group_ids.
        /// </summary>
        bool BackupGroupsToLoaclaPC(string file_name)
        {
            // Sets _success and _er for SaveToFile_UpdateInterface, which reads them after the
            // callback.
            _success = WriteGroupsToFile(file_name, _work_group_ids, out _er);
            return _success;
        }

        /// <summary>
        /// Worker of SavePhonesInAnyGroupToFileDelegate: one group.
        /// </summary>
        void SavePhonesInAnyGroupToFile(string FileName, int Group_Id)
        {
            // Wraps the one id in an array, so the file has the same layout as a full backup and
            // the same restore reads it.
            _success = WriteGroupsToFile(FileName, new int[] { Group_Id }, out _er);
        }

        /// <summary>
        /// Backs up every group in the list to one file.
        /// </summary>
        private void btnBackupToLocalPC_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // With an empty list, there is nothing to back up.
                if (hds.GROUPS_DATA.Count < 1)
                {
                    MyMessageBox.Show("No groups to save");
                    return;
                }
                // The default name is Groups_ followed by the server date as eight digits.
                saveFileDialog1.FileName = "Groups_" + Server_Class._Server_Time.ToString("yyyyMMdd");
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                // Every group shown in hds is backed up, not only the selected ones. For a
                // sub-user, this means only the groups linked to him.
                int[] ids = new int[hds.GROUPS_DATA.Count];
                for (int i = 0; i < hds.GROUPS_DATA.Count; i++)
                {
                    ids[i] = hds.GROUPS_DATA[i].Group_Id;
                }
                _work_group_ids = ids;
                BasicClass._is_system_busy = true;
                _success = true;
                pbWorking.Visible = true;
                _backup_delegate = new BackupGroupsToLoaclaPCDelegate(BackupGroupsToLoaclaPC);
                _callback = new AsyncCallback(BackupGroupsToLoaclaPC_Callback);
                // The file name is read on the UI thread and passed as an argument. The worker
                // reads the group ids from _work_group_ids.
                _backup_delegate.BeginInvoke(saveFileDialog1.FileName, _callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.btnBackupToLocalPC_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Clears the busy flag and shows _er through the shared UI step.
                SaveToFile_UpdateInterface();
            }
        }

        private void BackupGroupsToLoaclaPC_Callback(IAsyncResult ar)
        {
            try
            {
                _backup_delegate.EndInvoke(ar);
                this.Invoke(new MethodInvoker(this.SaveToFile_UpdateInterface));
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.BackupGroupsToLoaclaPC_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Saves the numbers of the selected group to a group file.
        /// </summary>
        private void tsmiGroup_SaveToFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                HDS_Groups.GROUPS_DATARow gr = GetSelectedGroup();
                if (gr == null) return;
                // The group's name is offered as the default file name.
                saveFileDialog1.FileName = gr.Group_Name;
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                BasicClass._is_system_busy = true;
                _success = true;
                pbWorking.Visible = true;
                _save_group_delegate = new SavePhonesInAnyGroupToFileDelegate(SavePhonesInAnyGroupToFile);
                _callback = new AsyncCallback(SavePhonesInAnyGroupToFile_Callback);
                // The group id goes as an argument, so _work_group_ids is left unchanged.
                _save_group_delegate.BeginInvoke(saveFileDialog1.FileName, gr.Group_Id, _callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.tsmiGroup_SaveToFile_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                SaveToFile_UpdateInterface();
            }
        }

        private void SavePhonesInAnyGroupToFile_Callback(IAsyncResult ar)
        {
            try
            {
                _save_group_delegate.EndInvoke(ar);
                this.Invoke(new MethodInvoker(this.SaveToFile_UpdateInterface));
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.SavePhonesInAnyGroupToFile_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Shared by the full backup and the single-group save. Both report through _success and
        /// _er.
        /// </summary>
        private void SaveToFile_UpdateInterface()
        {
            try
            {
                // Cleared before anything else, so a failed save also frees the application.
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                    return;
                }
                // The same success text is shown for one group or many.
                MyMessageBox.Show("Groups saved successfully");
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.SaveToFile_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Restores the groups of a group file: a group whose id exists is updated (and undeleted),
        /// others are inserted under their saved id; numbers already in a group are skipped.
        /// </summary>
        private void btnRestoreFromLocalPC_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Reset so the dialog does not offer the previously chosen file.
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                DialogResult dr = MyMessageBox.Show("Groups in the file with the same number as a group here will replace its name, note and template, do you want to continue?",
                    "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) return;
                // Stored for the worker, which reads it on the pool thread.
                _restore_file_name = openFileDialog1.FileName;
                BasicClass._is_system_busy = true;
                _success = true;
                // Reset so the final message counts only this run.
                _restored_groups = 0;
                pbWorking.Visible = true;
                _delegate = new VoidDelegate(RestoreGroupsFromLocalPC);
                _callback = new AsyncCallback(RestoreGroupsFromLocalPC_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.btnRestoreFromLocalPC_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                // Clears the busy flag, reloads and shows _er through the restore's UI step.
                RestoreGroupsFromLocalPC_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs on a pool thread. A group that cannot be restored is skipped and its error kept;
        /// the others go on.
        /// </summary>
        private void RestoreGroupsFromLocalPC()
        {
            try
            {
                HDS_Backups bk = new HDS_Backups();
                // ReadXml fills the typed tables. A file that cannot be read throws, and the catch
                // below reports it.
                bk.ReadXml(_restore_file_name);
                // A file with no group rows is reported as a failure, and nothing is written.
                if (bk.GROUPS_DATA.Count < 1)
                {
                    _success = false;
                    _er = "No groups found in the file.";
                    return;
                }
                string er;
                HDS_Backups.PHONES_DATARow[] phones;
                foreach (HDS_Backups.GROUPS_DATARow gr in bk.GROUPS_DATA)
                {
                    // If several groups fail, _er keeps only the last group's error.
                    if (!BasicClass.InsertBackupedGroup(gr, out er))
                    {
                        _success = false;
                        _er = er;
                        continue;
                    }
                    // Numbers are matched to their group by the Group_Id that WriteGroupsToFile
                    // stored in each phone row.
                    phones = (HDS_Backups.PHONES_DATARow[])bk.PHONES_DATA.Select("Group_Id = " + gr.Group_Id);
                    if (phones != null && phones.Length > 0)
                        BasicClass.InsertPhonesFromBackupFile(gr.Group_Id, phones);
                    // Counted once InsertBackupedGroup succeeds. Example: in a file of three
                    // groups where the second fails, the count is 2 and _success is false.
                    _restored_groups++;
                }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.RestoreGroupsFromLocalPC: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RestoreGroupsFromLocalPC_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                // Runs the UI step on the form's thread and waits for it to finish.
                this.Invoke(new MethodInvoker(this.RestoreGroupsFromLocalPC_UpdateInterface));
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmGroupManagement_en.RestoreGroupsFromLocalPC_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void RestoreGroupsFromLocalPC_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                // Reloads before the messages, so the list already shows the restored groups.
                ReloadAllGroups();
                // Unlike the other UI steps, this one does not return on failure. The last error
                // is shown, and then the count.
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                }
                // The count is shown whether the run failed or not. Example: the three-group file
                // with one failure shows its error, then 2.
                MyMessageBox.Show("Restored group(s): " + _restored_groups);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmGroupManagement_en.RestoreGroupsFromLocalPC_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region buttons images
        /// <summary>
        /// il52X40: 0/1 new group, 2/3 delete group, 4/5 update group (resting/hover). The other
        /// lists hold 0 resting and 1 hover.
        /// </summary>
        private void btnNewGroup_MouseDown(object sender, MouseEventArgs e) { btnNewGroup.ImageIndex = 0; }
        /// <summary>
        /// Mouse down shows the resting image. Mouse up shows the hover image again, because the
        /// pointer is still over the button.
        /// </summary>
        private void btnNewGroup_MouseEnter(object sender, EventArgs e) { btnNewGroup.ImageIndex = 1; }
        private void btnNewGroup_MouseLeave(object sender, EventArgs e) { btnNewGroup.ImageIndex = 0; }
        private void btnNewGroup_MouseUp(object sender, MouseEventArgs e) { btnNewGroup.ImageIndex = 1; }

        /// <summary>
        /// The delete button uses entries 2 and 3 of il52X40.
        /// </summary>
        private void btnDeleteGroup_MouseDown(object sender, MouseEventArgs e) { btnDeleteGroup.ImageIndex = 2; }
        private void btnDeleteGroup_MouseEnter(object sender, EventArgs e) { btnDeleteGroup.ImageIndex = 3; }
        private void btnDeleteGroup_MouseLeave(object sender, EventArgs e) { btnDeleteGroup.ImageIndex = 2; }
        private void btnDeleteGroup_MouseUp(object sender, MouseEventArgs e) { btnDeleteGroup.ImageIndex = 3; }

        /// <summary>
        /// The update button uses entries 4 and 5 of il52X40.
        /// </summary>
        private void btnUpdateGroup_MouseDown(object sender, MouseEventArgs e) { btnUpdateGroup.ImageIndex = 4; }
        private void btnUpdateGroup_MouseEnter(object sender, EventArgs e) { btnUpdateGroup.ImageIndex = 5; }
        private void btnUpdateGroup_MouseLeave(object sender, EventArgs e) { btnUpdateGroup.ImageIndex = 4; }
        private void btnUpdateGroup_MouseUp(object sender, MouseEventArgs e) { btnUpdateGroup.ImageIndex = 5; }

        /// <summary>
        /// The move and web buttons use their own image lists, with 0 for resting and 1 for hover.
        /// </summary>
        private void btnMoveToSend_MouseDown(object sender, MouseEventArgs e) { btnMoveToSend.ImageIndex = 0; }
        private void btnMoveToSend_MouseEnter(object sender, EventArgs e) { btnMoveToSend.ImageIndex = 1; }
        private void btnMoveToSend_MouseLeave(object sender, EventArgs e) { btnMoveToSend.ImageIndex = 0; }
        private void btnMoveToSend_MouseUp(object sender, MouseEventArgs e) { btnMoveToSend.ImageIndex = 1; }

        private void btnMoveToDynamicSend_MouseDown(object sender, MouseEventArgs e) { btnMoveToDynamicSend.ImageIndex = 0; }
        private void btnMoveToDynamicSend_MouseEnter(object sender, EventArgs e) { btnMoveToDynamicSend.ImageIndex = 1; }
        private void btnMoveToDynamicSend_MouseLeave(object sender, EventArgs e) { btnMoveToDynamicSend.ImageIndex = 0; }
        private void btnMoveToDynamicSend_MouseUp(object sender, MouseEventArgs e) { btnMoveToDynamicSend.ImageIndex = 1; }

        private void btnSaveOrRestoreFromWeb_MouseDown(object sender, MouseEventArgs e) { btnSaveOrRestoreFromWeb.ImageIndex = 0; }
        private void btnSaveOrRestoreFromWeb_MouseEnter(object sender, EventArgs e) { btnSaveOrRestoreFromWeb.ImageIndex = 1; }
        private void btnSaveOrRestoreFromWeb_MouseLeave(object sender, EventArgs e) { btnSaveOrRestoreFromWeb.ImageIndex = 0; }
        private void btnSaveOrRestoreFromWeb_MouseUp(object sender, MouseEventArgs e) { btnSaveOrRestoreFromWeb.ImageIndex = 1; }
        #endregion
    }
}
