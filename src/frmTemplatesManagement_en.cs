/*
 * Shows the message templates visible to the current user in a read-only grid and routes each
 * action on the selected row to other screens or to the template dialog. BuildTemplatesNodes
 * reloads the shared TEMPLATES_DATA table from its data adapter and copies the rows that are not
 * deleted and that the user may see into the local hds dataset, which is the grid's data source.
 * Click, right-click and menu-opening handlers look up the selected row's Template_Id and enable
 * Load, Delete and the menu items from the user's USERS_FOR_TEMPLATES permission row. Users whose
 * Parent_Code is 0 get every action. Create, edit, delete, load and forward actions either open
 * frmSingleTemplate_en modally and reload afterwards, or hand the row to another form held in
 * BasicClass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    public class frmTemplatesManagement_en : Form
    {
        private System.Windows.Forms.Button btnLoadTemplate;
        private System.Windows.Forms.Button btnDeleteTemplate;
        private System.Windows.Forms.Button btnNewTemplate;
        private System.Windows.Forms.Button btnSaveOrRestoreFromWeb;
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATESDATABindingSource;
        private System.Windows.Forms.ImageList il52X40;
        /// <summary>
        /// The grid's dataset. BuildTemplatesNodes refills its TEMPLATES_DATA table, and the edit
        /// paths pass its rows, not the BasicDataSet rows, to frmSingleTemplate_en.
        /// </summary>
        internal HDS_Templates hds;
        private System.Windows.Forms.Button btnUpdateTemplate;
        private System.Windows.Forms.ImageList il90X29;
        private System.Windows.Forms.ContextMenuStrip cmsTemplates;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemplate_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemplate_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemplate_MoveToSend;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemplate_Delete;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemplate_MoveToDynamicSend;
        private System.Windows.Forms.Button btnMoveToDynamicSend;
        /// <summary>
        /// Template_Id is the first column added to the grid, so every handler reads the id as
        /// Cells[0]. Reordering the columns breaks those int casts.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateLastEditAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateCharsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templatesPartsDataGridViewTextBoxColumn;
        private System.Windows.Forms.ImageList ilMoveToSend;
        private System.Windows.Forms.ImageList il_173X29;
        /// <summary>
        /// Holds the text of the last caught exception. Each catch block builds it, writes it to
        /// the log and shows it.
        /// </summary>
        string _er = "";
        private System.ComponentModel.IContainer components = null;

        public frmTemplatesManagement_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid once when the form first loads. Later refreshes go through
        /// BuildTemplatesNodes called from the action handlers.
        /// </summary>
        private void frmTemplatesManagement_en_Load(object sender, EventArgs e)
        {
            BuildTemplatesNodes();
        }

        /// <summary>
        /// Rebuilds the displayed list in two stages. First it clears TEMPLATES_DATA in the shared
        /// BasicDataSet and refills it from _TEMPLATES_DA. Then it copies the rows the user may see
        /// into hds.TEMPLATES_DATA, with a character count and part count computed for each. Any
        /// exception is logged and shown, and the grid may be left partly filled.
        /// </summary>
        internal void BuildTemplatesNodes()
        {
            try
            {
                BasicClass._basicDataSet.TEMPLATES_DATA.Clear();
                // Accepting after Clear leaves the table with no pending deletions, so the Fill
                // that follows starts from an empty, unchanged table.
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();

                BasicClass._TEMPLATES_DA.Fill(BasicClass._basicDataSet.TEMPLATES_DATA);
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();

                // hds is cleared before the empty check below, so when no templates remain the
                // grid shows an empty list rather than stale rows.
                hds.TEMPLATES_DATA.Clear();
                hds.TEMPLATES_DATA.AcceptChanges();
                // Keeps only rows with Template_Is_Deleted = 0, sorted by Template_Name, from
                // current rows only. Deleting a template sets this flag, which drops it from the
                // list.
                BasicDataSet.TEMPLATES_DATARow[] rows = (BasicDataSet.TEMPLATES_DATARow[])(BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Name", DataViewRowState.CurrentRows));
                if (rows == null || rows.Length < 1) {
                    // Only disables here. Load and Delete are enabled again only by
                    // dgvTemplates_CellClick or dgvTemplates_CellContextMenuStripNeeded once a row
                    // is picked.
                    btnDeleteTemplate.Enabled = false;
                    btnLoadTemplate.Enabled = false;
                    return;
                }
                HDS_Templates.TEMPLATES_DATARow row_hds;
                foreach (BasicDataSet.TEMPLATES_DATARow row in rows) {
                    // A user with a nonzero Parent_Code sees a template only when a
                    // USERS_FOR_TEMPLATES row exists for the pair (template id, user code). With
                    // Parent_Code 0 every non-deleted template is shown.
                    if (BasicClass.CurrentUser.Parent_Code > 0) {
                        if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(row.Template_Id, BasicClass.CurrentUser.Code) == null) {
                            continue;
                        }
                    }
                    row_hds = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();

                    row_hds.Template_Id = row.Template_Id;
                    row_hds.Template_Is_Unicode = row.Template_Is_Unicode;
                    row_hds.Template_Last_Edit_At = row.Template_Last_Edit_At;
                    row_hds.Template_Name = row.Template_Name;
                    row_hds.Template_Body = row.Template_Body;
                    row_hds.Template_Originator = row.Template_Originator;
                    // Counts a CRLF pair as one character. For example, the body "Hi\r\nthere" has
                    // length 9, becomes "Hi\nthere" and gives 8.
                    row_hds.Template_Chars = row.Template_Body.Replace("\r\n", "\n").Length;
                    // The part count comes from BasicClass.Get_Message_Concat, which is given the
                    // body and the unicode flag.
                    row_hds.Templates_Parts = BasicClass.Get_Message_Concat(row.Template_Body, row.Template_Is_Unicode);
                    
                    hds.TEMPLATES_DATA.AddTEMPLATES_DATARow(row_hds);
                }
                // Marks the copied rows unchanged. hds is display-only here, and database writes
                // go through the BasicDataSet adapters.
                hds.TEMPLATES_DATA.AcceptChanges();
                // Clears the selection the grid applies after binding. No row looks picked until
                // the user clicks, which matches Load and Delete waiting for a click to enable.
                dgvTemplates.ClearSelection();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_en.BuildTemplatesNodes: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Builds a blank row with Template_Id 0 and one part. The row is created from hds but not
        /// added to it, and it is passed to frmSingleTemplate_en. Only an OK result reloads the
        /// list from the adapter and shows the hint about the right-click menu.
        /// </summary>
        private void btnNewTemplate_Click(object sender, EventArgs e) {
            try {
                HDS_Templates.TEMPLATES_DATARow row = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();

                row.Template_Id = 0;
                row.Template_Name = "";
                row.Template_Body = "";
                row.Template_Chars = 0;
                row.Template_Is_Unicode = false;
                row.Template_Last_Edit_At = Server_Class._Server_Time;
                row.Template_Originator = "";
                row.Templates_Parts = 1;

                frmSingleTemplate_en frmGu = new win_app.frmSingleTemplate_en(row);
                DialogResult dr = frmGu.ShowDialog();
                if (dr == DialogResult.OK) {
                    BuildTemplatesNodes();
                    MyMessageBox.Show("Template created successfully, right click for more options");
                }
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.btnNewTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Works like btnNewTemplate_Click, but fills the body, unicode flag and originator from
        /// the caller's message. Template_Chars stays 0 and Templates_Parts stays 1 whatever the
        /// body is. On OK the list is reloaded without the success message.
        /// </summary>
        internal void SaveMessageAsTemplate(string msg_body, bool msg_is_unicode, string msg_originator) {
            try {
                HDS_Templates.TEMPLATES_DATARow row = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();

                row.Template_Id = 0;
                row.Template_Name = "";
                row.Template_Body = msg_body;
                row.Template_Chars = 0;
                row.Template_Is_Unicode = msg_is_unicode;
                row.Template_Last_Edit_At = Server_Class._Server_Time;
                row.Template_Originator = msg_originator;
                row.Templates_Parts = 1;

                frmSingleTemplate_en frmGu = new win_app.frmSingleTemplate_en(row);
                DialogResult dr = frmGu.ShowDialog();
                if (dr == DialogResult.OK) {
                    BuildTemplatesNodes();
                }
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.SaveMessageAsTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on a left click. It selects the clicked row and enables Load. For users with a
        /// nonzero Parent_Code, Delete follows U_Can_Edit on their permission row, and a missing
        /// row disables it. The deleted flag is checked on the shared BasicDataSet row, not the hds
        /// copy.
        /// </summary>
        private void dgvTemplates_CellClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // A row index of -1 is the column header and a column index of -1 is the row
                // header, so clicks there are ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                
                int template_id = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                dgvTemplates.Rows[e.RowIndex].Selected = true;

                BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null || template_dr.Template_Is_Deleted) return;

                btnLoadTemplate.Enabled = true;
                if (BasicClass.CurrentUser.Parent_Code == 0) {
                    btnDeleteTemplate.Enabled = true;
                }
                else {
                    BasicDataSet.USERS_FOR_TEMPLATESRow row = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, BasicClass.CurrentUser.Code);
                    if (row == null) {
                        btnDeleteTemplate.Enabled = false;
                    }
                    else {
                        btnDeleteTemplate.Enabled = row.U_Can_Edit;
                    }
                }
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.dgvTemplates_CellClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Edits the template in place. The hds row, not a copy, goes to frmSingleTemplate_en, and
        /// users with a nonzero Parent_Code need U_Can_Edit or the double-click does nothing. The
        /// list is not reloaded afterwards, unlike tsmiTemplate_Update_Click.
        /// </summary>
        private void dgvTemplates_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                
                int template_id = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                dgvTemplates.Rows[e.RowIndex].Selected = true;

                HDS_Templates.TEMPLATES_DATARow template_dr = hds.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null) return;

                if (BasicClass.CurrentUser.Parent_Code > 0) {
                    BasicDataSet.USERS_FOR_TEMPLATESRow perm_row = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, BasicClass.CurrentUser.Code);
                    if (perm_row == null || !perm_row.U_Can_Edit) return;
                }

                frmSingleTemplate_en frm_st = new win_app.frmSingleTemplate_en(template_dr);
                DialogResult dr = frm_st.ShowDialog();
                if (dr == DialogResult.OK) {
                    // After OK, the new name and originator are read back from the same row object
                    // given to the dialog. They are copied into every row of the group form's
                    // GROUPS_DATA that refers to this Template_Id, so its display follows the
                    // edit.
                    foreach (HDS_Groups.GROUPS_DATARow row in BasicClass._frmGroupManagement_en.hds.GROUPS_DATA) {
                        if (row.Template_Id == template_dr.Template_Id) {
                            row.Template_Name = template_dr.Template_Name;
                            row.Template_Originator = template_dr.Template_Originator;
                        }
                    }
                }
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.dgvTemplates_CellDoubleClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Soft-deletes the selected template once it passes these checks in order: a row is
        /// selected, the user has edit permission, no live group refers to the template, and the
        /// user confirms.
        /// </summary>
        private void btnDeleteTemplate_Click(object sender, EventArgs e) {
            try {
                if (hds.TEMPLATES_DATA.Count < 1) return;
                // MultiSelect is false, so a count other than 1 here means nothing is selected.
                if (dgvTemplates.SelectedRows.Count != 1) {
                    MyMessageBox.Show("Select record");
                    return;
                }

                int template_id = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null || template_dr.Template_Is_Deleted) return;
                
                if (BasicClass.CurrentUser.Parent_Code > 0) {
                    BasicDataSet.USERS_FOR_TEMPLATESRow perm_row = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, BasicClass.CurrentUser.Code);
                    if (perm_row == null) {
                        MyMessageBox.Show("Error");
                        return;
                    }
                    if (!perm_row.U_Can_Edit) {
                        MyMessageBox.Show("Current user cannot delete this template.");
                        return;
                    }
                }

                // Any group with Group_Is_Deleted = 0 whose Template_Id matches blocks the delete.
                // Groups already deleted do not.
                BasicDataSet.GROUPS_DATARow[] rows = (BasicDataSet.GROUPS_DATARow[])(BasicClass._basicDataSet.GROUPS_DATA.Select("(Group_Is_Deleted = 0) AND (Template_Id = " + template_dr.Template_Id + ")"));
                if (rows != null && rows.Length != 0) {
                    MyMessageBox.Show("Current template used by one or more groups, unable to delete.");
                    return;
                }

                // Button2, which is No, is the default, so pressing Enter cancels the delete.
                DialogResult dr = MyMessageBox.Show("You are about to delete template, do you want to continue?",
                    "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes) return;

                // Removes every permission row for this template and saves them before the
                // template itself is flagged. The empty catch lets the soft delete go ahead even
                // when this step throws.
                try {
                    BasicDataSet.USERS_FOR_TEMPLATESRow[] drsUT = (BasicDataSet.USERS_FOR_TEMPLATESRow[])(BasicClass._basicDataSet.USERS_FOR_TEMPLATES.Select("Template_Id = " + template_dr.Template_Id));
                    if (drsUT != null && drsUT.Length != 0) {
                        BasicDataSet.USERS_FOR_TEMPLATESRow drv_def = null;
                        for (int i = 0; i < drsUT.Length; i++) {
                            // Each selected row is found again by its (Template_Id, U_Code) key
                            // and then deleted. The adapter Update below sends the deletions, and
                            // AcceptChanges then clears them from the table.
                            drv_def = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, drsUT[i].U_Code);
                            if (drv_def != null)
                                drv_def.Delete();
                        }
                        BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                        BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                    }
                }
                catch {
                }
                
                // The template row stays in the table with its flag set. The Select in
                // BuildTemplatesNodes filters on that flag, so the reload right after hides it.
                template_dr.Template_Is_Deleted = true;
                BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                BuildTemplatesNodes();
                
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.btnDeleteTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hands the selected template to _frmNormalMessages_en.LoadTemplate, refusing while
        /// _is_system_busy is set. The BasicDataSet row, not the hds copy, is passed.
        /// ShowSubForm(1) on the main form is called before LoadTemplate.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e) {
            try {
                if (BasicClass._is_system_busy) {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (hds.TEMPLATES_DATA.Count < 1) return;   
                if (dgvTemplates.SelectedRows.Count != 1) {
                    MyMessageBox.Show("Select template first");
                    return;
                }

                int template_id = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null || template_dr.Template_Is_Deleted) {
                    return;
                }
                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.LoadTemplate(template_dr);
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.btnLoadTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens frmOnlineTemplates_en modally, unless _is_system_busy is set. This list is not
        /// reloaded when that dialog closes; btnUpdateTemplate reloads it.
        /// </summary>
        private void btnSaveOrRestoreFromWeb_Click(object sender, EventArgs e) {
            try {
                if (BasicClass._is_system_busy) {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                frmOnlineTemplates_en frm = new win_app.frmOnlineTemplates_en();
                frm.ShowDialog();
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.btnSaveOrRestoreFromWeb_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Only reloads the list from the data adapter and edits nothing. The selection is cleared
        /// as part of the reload.
        /// </summary>
        private void btnUpdateTemplate_Click(object sender, EventArgs e) {
            try {
				BuildTemplatesNodes();
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.btnUpdateTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The mouse handlers swap images in il52X40 by key. For New, 0 is the UP image shown at
        /// rest and on press, and 1 is the OVER image shown on hover and release.
        /// </summary>
        private void btnNewTemplate_MouseDown(object sender, MouseEventArgs e) {
            btnNewTemplate.ImageIndex = 0;
        }

        private void btnNewTemplate_MouseEnter(object sender, EventArgs e) {
            btnNewTemplate.ImageIndex = 1;
        }

        private void btnNewTemplate_MouseLeave(object sender, EventArgs e) {
            btnNewTemplate.ImageIndex = 0;
        }

        private void btnNewTemplate_MouseUp(object sender, MouseEventArgs e) {
            btnNewTemplate.ImageIndex = 1;
        }

        /// <summary>
        /// The same rest and hover pattern for Delete, using il52X40 images 2 and 3.
        /// </summary>
        private void btnDeleteTemplate_MouseDown(object sender, MouseEventArgs e) {
            btnDeleteTemplate.ImageIndex = 2;
        }

        private void btnDeleteTemplate_MouseEnter(object sender, EventArgs e) {
            btnDeleteTemplate.ImageIndex = 3;
        }

        private void btnDeleteTemplate_MouseLeave(object sender, EventArgs e) {
            btnDeleteTemplate.ImageIndex = 2;
        }

        private void btnDeleteTemplate_MouseUp(object sender, MouseEventArgs e) {
            btnDeleteTemplate.ImageIndex = 3;
        }

        /// <summary>
        /// The same rest and hover pattern for the refresh button, using il52X40 images 4 and 5.
        /// </summary>
        private void btnUpdateTemplate_MouseDown(object sender, MouseEventArgs e) {
            btnUpdateTemplate.ImageIndex = 4;
        }

        private void btnUpdateTemplate_MouseEnter(object sender, EventArgs e) {
            btnUpdateTemplate.ImageIndex = 5;
        }

        private void btnUpdateTemplate_MouseLeave(object sender, EventArgs e) {
            btnUpdateTemplate.ImageIndex = 4;
        }

        private void btnUpdateTemplate_MouseUp(object sender, MouseEventArgs e) {
            btnUpdateTemplate.ImageIndex = 5;
        }

        /// <summary>
        /// The Load button uses ilMoveToSend, where index 0 is the NORM image and index 1 is the
        /// OVER image.
        /// </summary>
        private void btnLoadTemplate_MouseDown(object sender, MouseEventArgs e) {
            btnLoadTemplate.ImageIndex = 0;
        }

        private void btnLoadTemplate_MouseEnter(object sender, EventArgs e) {
            btnLoadTemplate.ImageIndex = 1;
        }

        private void btnLoadTemplate_MouseLeave(object sender, EventArgs e) {
            btnLoadTemplate.ImageIndex = 0;
        }

        private void btnLoadTemplate_MouseUp(object sender, MouseEventArgs e) {
            btnLoadTemplate.ImageIndex = 1;
        }

        /// <summary>
        /// The sync button uses il90X29, where index 0 is the UP image and index 1 is the OVER
        /// image.
        /// </summary>
        private void btnSaveOrRestoreFromWeb_MouseDown(object sender, MouseEventArgs e) {
            btnSaveOrRestoreFromWeb.ImageIndex = 0;
        }

        private void btnSaveOrRestoreFromWeb_MouseEnter(object sender, EventArgs e) {
            btnSaveOrRestoreFromWeb.ImageIndex = 1;
        }

        private void btnSaveOrRestoreFromWeb_MouseLeave(object sender, EventArgs e) {
            btnSaveOrRestoreFromWeb.ImageIndex = 0;
        }

        private void btnSaveOrRestoreFromWeb_MouseUp(object sender, MouseEventArgs e) {
            btnSaveOrRestoreFromWeb.ImageIndex = 1;
        }

        /// <summary>
        /// Raised when the grid needs a context menu for a cell. Right-clicking a data row selects
        /// it before the menu opens, so cmsTemplates_Opening and the menu actions see that row in
        /// SelectedRows. It also sets Load and Delete the same way dgvTemplates_CellClick does.
        /// </summary>
        private void dgvTemplates_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Set before the row check, so a right-click on the header still gets the menu.
                // There the selection is left as it was.
                e.ContextMenuStrip = cmsTemplates;
                if (e.RowIndex >= 0)
                {
                    dgvTemplates.Rows[e.RowIndex].Selected = true;
                    int template_id = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                    dgvTemplates.Rows[e.RowIndex].Selected = true;

                    BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                    if (template_dr == null || template_dr.Template_Is_Deleted) return;

                    btnLoadTemplate.Enabled = true;
                    if (BasicClass.CurrentUser.Parent_Code == 0) {
                        btnDeleteTemplate.Enabled = true;
                    }
                    else {
                        BasicDataSet.USERS_FOR_TEMPLATESRow row = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, BasicClass.CurrentUser.Code);
                        if (row == null) {
                            btnDeleteTemplate.Enabled = false;
                        }
                        else {
                            btnDeleteTemplate.Enabled = row.U_Can_Edit;
                        }
                    }
                }
            }
            catch (Exception ex) {
                _er = "Exception in frmTemplatesManagement_en.dgvTemplates_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Sets which menu items can be used from the current selection. MoveToSend, Update and
        /// Delete start disabled. MoveToSend turns on as soon as one row is selected, even before
        /// the deleted-flag check. Update and Delete follow the same permission rule as the Delete
        /// button. Add and MoveToDynamicSend are not changed here.
        /// </summary>
        private void cmsTemplates_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                tsmiTemplate_MoveToSend.Enabled = false;
                tsmiTemplate_Update.Enabled = false;
                tsmiTemplate_Delete.Enabled = false;

                if (dgvTemplates.SelectedRows.Count != 1) return;
                tsmiTemplate_MoveToSend.Enabled = true;

                int template_id = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null || template_dr.Template_Is_Deleted) return;
                
                if (BasicClass.CurrentUser.Parent_Code == 0) {
                    tsmiTemplate_Update.Enabled = true;
                    tsmiTemplate_Delete.Enabled = true;
                }
                else {
                    BasicDataSet.USERS_FOR_TEMPLATESRow row = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(template_dr.Template_Id, BasicClass.CurrentUser.Code);
                    if (row == null) {
                        tsmiTemplate_Update.Enabled = false;
                        tsmiTemplate_Delete.Enabled = false;
                    }
                    else {
                        tsmiTemplate_Update.Enabled = row.U_Can_Edit;
                        tsmiTemplate_Delete.Enabled = row.U_Can_Edit;
                    }
                }
            }
            catch (Exception ex)
            {
                // Cancelling keeps a menu whose item states failed to compute from opening.
                e.Cancel = true;
                _er = "Exception in frmTemplatesManagement_en.cmsTemplates_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The sender and event arguments are unused by the target handler, so null is passed.
        /// </summary>
        private void tsmiTemplate_Add_Click(object sender, EventArgs e)
        {
            btnNewTemplate_Click(null, null);
        }

        /// <summary>
        /// Opens the dialog on the hds row like a double-click does, but without a permission
        /// check. For users without U_Can_Edit, cmsTemplates_Opening has already disabled this
        /// item. After OK it reloads the list and reselects the edited template by id.
        /// </summary>
        private void tsmiTemplate_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (hds.TEMPLATES_DATA.Count < 1) return;
                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select template first");
                    return;
                }

                int template_id = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;

                HDS_Templates.TEMPLATES_DATARow template_dr = hds.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null) return;

                frmSingleTemplate_en frm_st = new win_app.frmSingleTemplate_en(template_dr);
                DialogResult dr = frm_st.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    BuildTemplatesNodes();
                    // BuildTemplatesNodes already clears the selection. Clearing it again ensures
                    // that at most the matching row ends up selected.
                    dgvTemplates.ClearSelection();
                    // Finds the row with the same Template_Id after the reload and selects it. The
                    // empty catch means a failed cast just leaves nothing selected.
                    try {
                        int tempTemplateId;
                        foreach (DataGridViewRow row in dgvTemplates.Rows) {
                            tempTemplateId = (int)row.Cells[0].Value;
                            if (tempTemplateId == template_id) {
                                row.Selected = true;
                                break;
                            }
                        }
                    }
                    catch {
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_en.tsmiTemplate_Update_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Shares the busy, selection and deleted checks in btnLoadTemplate_Click.
        /// </summary>
        private void tsmiTemplate_MoveToSend_Click(object sender, EventArgs e)
        {
            btnLoadTemplate_Click(null, null);
        }

        /// <summary>
        /// Runs the full delete checks, including the permission messages, through
        /// btnDeleteTemplate_Click.
        /// </summary>
        private void tsmiTemplate_Delete_Click(object sender, EventArgs e)
        {
            btnDeleteTemplate_Click(null, null);
        }

        /// <summary>
        /// Same checks as btnLoadTemplate_Click, but it calls ShowSubForm(6) and passes the
        /// BasicDataSet row to _frmDynamicMessages_en.LoadTemplate.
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
                if (hds.TEMPLATES_DATA.Count < 1) return;
                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select template first");
                    return;
                }

                int template_id = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow template_dr = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(template_id);
                if (template_dr == null || template_dr.Template_Is_Deleted)
                {
                    return;
                }
                BasicClass._frmMain_en.ShowSubForm(6);
                BasicClass._frmDynamicMessages_en.LoadTemplate(template_dr);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_en.btnMoveToDynamicSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Shares the busy, selection and deleted checks in btnMoveToDynamicSend_Click.
        /// </summary>
        private void tsmiTemplate_MoveToDynamicSend_Click(object sender, EventArgs e)
        {
            btnMoveToDynamicSend_Click(null, null);
        }

        /// <summary>
        /// Rest and hover images for the dynamic-send button come from il_173X29 indexes 0 and 1,
        /// in the same pattern as the other buttons.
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
        /// Disposes the container that owns the image lists, binding sources and context menu
        /// created with this.components, then the form itself.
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
        /// Builds the form. dgvTemplates is bound through tEMPLATESDATABindingSource to
        /// hds.TEMPLATES_DATA with AutoGenerateColumns off. Only the eight declared columns appear,
        /// read-only, with full-row and single-row selection. Load and Delete start disabled. Each
        /// button's mouse events are wired to the image-swap handlers, and cmsTemplates is attached
        /// both as the grid's menu and through CellContextMenuStripNeeded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplatesManagement_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new HDS_Templates();
            this.btnLoadTemplate = new System.Windows.Forms.Button();
            this.ilMoveToSend = new System.Windows.Forms.ImageList(this.components);
            this.btnDeleteTemplate = new System.Windows.Forms.Button();
            this.il52X40 = new System.Windows.Forms.ImageList(this.components);
            this.btnNewTemplate = new System.Windows.Forms.Button();
            this.btnSaveOrRestoreFromWeb = new System.Windows.Forms.Button();
            this.il90X29 = new System.Windows.Forms.ImageList(this.components);
            this.dgvTemplates = new System.Windows.Forms.DataGridView();
            this.templateIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateBodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateIsUnicodeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.templateCharsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templatesPartsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATESDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnUpdateTemplate = new System.Windows.Forms.Button();
            this.cmsTemplates = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTemplate_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemplate_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemplate_MoveToSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemplate_MoveToDynamicSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemplate_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMoveToDynamicSend = new System.Windows.Forms.Button();
            this.il_173X29 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESDATABindingSource)).BeginInit();
            this.cmsTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_Templates";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnLoadTemplate.Enabled = false;
            this.btnLoadTemplate.FlatAppearance.BorderSize = 0;
            this.btnLoadTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLoadTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLoadTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadTemplate.ForeColor = System.Drawing.Color.Transparent;
            this.btnLoadTemplate.ImageIndex = 0;
            this.btnLoadTemplate.ImageList = this.ilMoveToSend;
            this.btnLoadTemplate.Location = new System.Drawing.Point(466, 413);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnLoadTemplate.Size = new System.Drawing.Size(123, 32);
            this.btnLoadTemplate.TabIndex = 99;
            this.btnLoadTemplate.UseVisualStyleBackColor = true;
            this.btnLoadTemplate.MouseLeave += new System.EventHandler(this.btnLoadTemplate_MouseLeave);
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            this.btnLoadTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLoadTemplate_MouseDown);
            this.btnLoadTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLoadTemplate_MouseUp);
            this.btnLoadTemplate.MouseEnter += new System.EventHandler(this.btnLoadTemplate_MouseEnter);
            // 
            // ilMoveToSend
            // 
            this.ilMoveToSend.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMoveToSend.ImageStream")));
            this.ilMoveToSend.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMoveToSend.Images.SetKeyName(0, "FFD-NORM.png");
            this.ilMoveToSend.Images.SetKeyName(1, "FFD-OVER.png");
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeleteTemplate.Enabled = false;
            this.btnDeleteTemplate.FlatAppearance.BorderSize = 0;
            this.btnDeleteTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteTemplate.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteTemplate.ImageIndex = 2;
            this.btnDeleteTemplate.ImageList = this.il52X40;
            this.btnDeleteTemplate.Location = new System.Drawing.Point(260, 54);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteTemplate.Size = new System.Drawing.Size(45, 32);
            this.btnDeleteTemplate.TabIndex = 98;
            this.btnDeleteTemplate.UseVisualStyleBackColor = true;
            this.btnDeleteTemplate.MouseLeave += new System.EventHandler(this.btnDeleteTemplate_MouseLeave);
            this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
            this.btnDeleteTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDeleteTemplate_MouseDown);
            this.btnDeleteTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDeleteTemplate_MouseUp);
            this.btnDeleteTemplate.MouseEnter += new System.EventHandler(this.btnDeleteTemplate_MouseEnter);
            // 
            // il52X40
            // 
            this.il52X40.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il52X40.ImageStream")));
            this.il52X40.TransparentColor = System.Drawing.Color.Transparent;
            this.il52X40.Images.SetKeyName(0, "NEW-TEMPLATE-UP.png");
            this.il52X40.Images.SetKeyName(1, "NEW-TEMPLATE-OVER.png");
            this.il52X40.Images.SetKeyName(2, "del-template--UP.png");
            this.il52X40.Images.SetKeyName(3, "DEL--TEMPLATE-OVER.png");
            this.il52X40.Images.SetKeyName(4, "UPDATE-TEMPLATE-UP.png");
            this.il52X40.Images.SetKeyName(5, "UPDATE-TEMPLATE-OVER.png");
            // 
            // btnNewTemplate
            // 
            this.btnNewTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnNewTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewTemplate.FlatAppearance.BorderSize = 0;
            this.btnNewTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNewTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNewTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewTemplate.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewTemplate.ImageIndex = 0;
            this.btnNewTemplate.ImageList = this.il52X40;
            this.btnNewTemplate.Location = new System.Drawing.Point(161, 54);
            this.btnNewTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewTemplate.Name = "btnNewTemplate";
            this.btnNewTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnNewTemplate.Size = new System.Drawing.Size(45, 32);
            this.btnNewTemplate.TabIndex = 97;
            this.btnNewTemplate.UseMnemonic = false;
            this.btnNewTemplate.UseVisualStyleBackColor = false;
            this.btnNewTemplate.MouseLeave += new System.EventHandler(this.btnNewTemplate_MouseLeave);
            this.btnNewTemplate.Click += new System.EventHandler(this.btnNewTemplate_Click);
            this.btnNewTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNewTemplate_MouseDown);
            this.btnNewTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNewTemplate_MouseUp);
            this.btnNewTemplate.MouseEnter += new System.EventHandler(this.btnNewTemplate_MouseEnter);
            // 
            // btnSaveOrRestoreFromWeb
            // 
            this.btnSaveOrRestoreFromWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.BorderSize = 0;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveOrRestoreFromWeb.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveOrRestoreFromWeb.ForeColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.ImageIndex = 0;
            this.btnSaveOrRestoreFromWeb.ImageList = this.il90X29;
            this.btnSaveOrRestoreFromWeb.Location = new System.Drawing.Point(676, 53);
            this.btnSaveOrRestoreFromWeb.Name = "btnSaveOrRestoreFromWeb";
            this.btnSaveOrRestoreFromWeb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSaveOrRestoreFromWeb.Size = new System.Drawing.Size(96, 33);
            this.btnSaveOrRestoreFromWeb.TabIndex = 124;
            this.btnSaveOrRestoreFromWeb.UseMnemonic = false;
            this.btnSaveOrRestoreFromWeb.UseVisualStyleBackColor = false;
            this.btnSaveOrRestoreFromWeb.MouseLeave += new System.EventHandler(this.btnSaveOrRestoreFromWeb_MouseLeave);
            this.btnSaveOrRestoreFromWeb.Click += new System.EventHandler(this.btnSaveOrRestoreFromWeb_Click);
            this.btnSaveOrRestoreFromWeb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSaveOrRestoreFromWeb_MouseDown);
            this.btnSaveOrRestoreFromWeb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSaveOrRestoreFromWeb_MouseUp);
            this.btnSaveOrRestoreFromWeb.MouseEnter += new System.EventHandler(this.btnSaveOrRestoreFromWeb_MouseEnter);
            // 
            // il90X29
            // 
            this.il90X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il90X29.ImageStream")));
            this.il90X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il90X29.Images.SetKeyName(0, "SYNC-UP.png");
            this.il90X29.Images.SetKeyName(1, "SYNC-OVER.png");
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.AllowUserToResizeColumns = false;
            this.dgvTemplates.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTemplates.AutoGenerateColumns = false;
            this.dgvTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTemplates.ColumnHeadersHeight = 40;
            this.dgvTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.templateIdDataGridViewTextBoxColumn,
            this.templateLastEditAtDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn,
            this.templateBodyDataGridViewTextBoxColumn,
            this.templateOriginatorDataGridViewTextBoxColumn,
            this.templateIsUnicodeDataGridViewCheckBoxColumn,
            this.templateCharsDataGridViewTextBoxColumn,
            this.templatesPartsDataGridViewTextBoxColumn});
            this.dgvTemplates.DataSource = this.tEMPLATESDATABindingSource;
            this.dgvTemplates.Location = new System.Drawing.Point(15, 94);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.RowTemplate.Height = 33;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new System.Drawing.Size(785, 313);
            this.dgvTemplates.TabIndex = 125;
            this.dgvTemplates.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplates_CellDoubleClick);
            this.dgvTemplates.ContextMenuStrip = this.cmsTemplates;
            this.dgvTemplates.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvTemplates_CellContextMenuStripNeeded);
            this.dgvTemplates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplates_CellClick);
            // 
            // templateIdDataGridViewTextBoxColumn
            // 
            this.templateIdDataGridViewTextBoxColumn.DataPropertyName = "Template_Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.templateIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.templateIdDataGridViewTextBoxColumn.HeaderText = "Temp. No.";
            this.templateIdDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn.Name = "templateIdDataGridViewTextBoxColumn";
            this.templateIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn.Width = 50;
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
            // templateNameDataGridViewTextBoxColumn
            // 
            this.templateNameDataGridViewTextBoxColumn.DataPropertyName = "Template_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.templateNameDataGridViewTextBoxColumn.HeaderText = "Template name";
            this.templateNameDataGridViewTextBoxColumn.MinimumWidth = 135;
            this.templateNameDataGridViewTextBoxColumn.Name = "templateNameDataGridViewTextBoxColumn";
            this.templateNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn.Width = 135;
            // 
            // templateBodyDataGridViewTextBoxColumn
            // 
            this.templateBodyDataGridViewTextBoxColumn.DataPropertyName = "Template_Body";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateBodyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.templateBodyDataGridViewTextBoxColumn.HeaderText = "Template text";
            this.templateBodyDataGridViewTextBoxColumn.MinimumWidth = 225;
            this.templateBodyDataGridViewTextBoxColumn.Name = "templateBodyDataGridViewTextBoxColumn";
            this.templateBodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateBodyDataGridViewTextBoxColumn.Width = 225;
            // 
            // templateOriginatorDataGridViewTextBoxColumn
            // 
            this.templateOriginatorDataGridViewTextBoxColumn.DataPropertyName = "Template_Originator";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateOriginatorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.templateOriginatorDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.templateOriginatorDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.templateOriginatorDataGridViewTextBoxColumn.Name = "templateOriginatorDataGridViewTextBoxColumn";
            this.templateOriginatorDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn.Width = 85;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "Is arabic";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.MinimumWidth = 65;
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Name = "templateIsUnicodeDataGridViewCheckBoxColumn";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.ReadOnly = true;
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Width = 65;
            // 
            // templateCharsDataGridViewTextBoxColumn
            // 
            this.templateCharsDataGridViewTextBoxColumn.DataPropertyName = "Template_Chars";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.templateCharsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.templateCharsDataGridViewTextBoxColumn.HeaderText = "Char.";
            this.templateCharsDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.templateCharsDataGridViewTextBoxColumn.Name = "templateCharsDataGridViewTextBoxColumn";
            this.templateCharsDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateCharsDataGridViewTextBoxColumn.Width = 65;
            // 
            // templatesPartsDataGridViewTextBoxColumn
            // 
            this.templatesPartsDataGridViewTextBoxColumn.DataPropertyName = "Templates_Parts";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.templatesPartsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.templatesPartsDataGridViewTextBoxColumn.HeaderText = "Parts";
            this.templatesPartsDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.templatesPartsDataGridViewTextBoxColumn.Name = "templatesPartsDataGridViewTextBoxColumn";
            this.templatesPartsDataGridViewTextBoxColumn.ReadOnly = true;
            this.templatesPartsDataGridViewTextBoxColumn.Width = 55;
            // 
            // tEMPLATESDATABindingSource
            // 
            this.tEMPLATESDATABindingSource.DataMember = "TEMPLATES_DATA";
            this.tEMPLATESDATABindingSource.DataSource = this.hds;
            // 
            // btnUpdateTemplate
            // 
            this.btnUpdateTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUpdateTemplate.FlatAppearance.BorderSize = 0;
            this.btnUpdateTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateTemplate.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdateTemplate.ImageIndex = 4;
            this.btnUpdateTemplate.ImageList = this.il52X40;
            this.btnUpdateTemplate.Location = new System.Drawing.Point(209, 54);
            this.btnUpdateTemplate.Name = "btnUpdateTemplate";
            this.btnUpdateTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUpdateTemplate.Size = new System.Drawing.Size(45, 32);
            this.btnUpdateTemplate.TabIndex = 126;
            this.btnUpdateTemplate.UseVisualStyleBackColor = true;
            this.btnUpdateTemplate.MouseLeave += new System.EventHandler(this.btnUpdateTemplate_MouseLeave);
            this.btnUpdateTemplate.Click += new System.EventHandler(this.btnUpdateTemplate_Click);
            this.btnUpdateTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpdateTemplate_MouseDown);
            this.btnUpdateTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpdateTemplate_MouseUp);
            this.btnUpdateTemplate.MouseEnter += new System.EventHandler(this.btnUpdateTemplate_MouseEnter);
            // 
            // cmsTemplates
            // 
            this.cmsTemplates.AllowMerge = false;
            this.cmsTemplates.ImageScalingSize = new System.Drawing.Size(38, 22);
            this.cmsTemplates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTemplate_Add,
            this.tsmiTemplate_Update,
            this.tsmiTemplate_MoveToSend,
            this.tsmiTemplate_MoveToDynamicSend,
            this.tsmiTemplate_Delete});
            this.cmsTemplates.Name = "cmsFinalGroup";
            this.cmsTemplates.Size = new System.Drawing.Size(251, 166);
            this.cmsTemplates.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTemplates_Opening);
            // 
            // tsmiTemplate_Add
            // 
            this.tsmiTemplate_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Add.Image")));
            this.tsmiTemplate_Add.Name = "tsmiTemplate_Add";
            this.tsmiTemplate_Add.Size = new System.Drawing.Size(250, 28);
            this.tsmiTemplate_Add.Text = "Add new template";
            this.tsmiTemplate_Add.Click += new System.EventHandler(this.tsmiTemplate_Add_Click);
            // 
            // tsmiTemplate_Update
            // 
            this.tsmiTemplate_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Update.Image")));
            this.tsmiTemplate_Update.Name = "tsmiTemplate_Update";
            this.tsmiTemplate_Update.Size = new System.Drawing.Size(250, 28);
            this.tsmiTemplate_Update.Text = "Update template";
            this.tsmiTemplate_Update.Click += new System.EventHandler(this.tsmiTemplate_Update_Click);
            // 
            // tsmiTemplate_MoveToSend
            // 
            this.tsmiTemplate_MoveToSend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_MoveToSend.Image")));
            this.tsmiTemplate_MoveToSend.Name = "tsmiTemplate_MoveToSend";
            this.tsmiTemplate_MoveToSend.Size = new System.Drawing.Size(250, 28);
            this.tsmiTemplate_MoveToSend.Text = "Forward to normal sending.";
            this.tsmiTemplate_MoveToSend.Click += new System.EventHandler(this.tsmiTemplate_MoveToSend_Click);
            // 
            // tsmiTemplate_MoveToDynamicSend
            // 
            this.tsmiTemplate_MoveToDynamicSend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_MoveToDynamicSend.Image")));
            this.tsmiTemplate_MoveToDynamicSend.Name = "tsmiTemplate_MoveToDynamicSend";
            this.tsmiTemplate_MoveToDynamicSend.Size = new System.Drawing.Size(250, 28);
            this.tsmiTemplate_MoveToDynamicSend.Text = "Forward to dynamic sending.";
            this.tsmiTemplate_MoveToDynamicSend.Click += new System.EventHandler(this.tsmiTemplate_MoveToDynamicSend_Click);
            // 
            // tsmiTemplate_Delete
            // 
            this.tsmiTemplate_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Delete.Image")));
            this.tsmiTemplate_Delete.Name = "tsmiTemplate_Delete";
            this.tsmiTemplate_Delete.Size = new System.Drawing.Size(250, 28);
            this.tsmiTemplate_Delete.Text = "Delete template";
            this.tsmiTemplate_Delete.Click += new System.EventHandler(this.tsmiTemplate_Delete_Click);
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
            this.btnMoveToDynamicSend.Location = new System.Drawing.Point(604, 413);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new System.Drawing.Size(180, 32);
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
            // frmTemplatesManagement_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.dgvTemplates);
            this.Controls.Add(this.btnMoveToDynamicSend);
            this.Controls.Add(this.btnUpdateTemplate);
            this.Controls.Add(this.btnLoadTemplate);
            this.Controls.Add(this.btnSaveOrRestoreFromWeb);
            this.Controls.Add(this.btnNewTemplate);
            this.Controls.Add(this.btnDeleteTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplatesManagement_en";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTemplatesManagement_en_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESDATABindingSource)).EndInit();
            this.cmsTemplates.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
