#region About frmTemplatesManagement_ar class
/* Class     : frmTemplatesManagement_ar.cs
 * Purpose   : Manage Templates
 */
#endregion

#region Using directives
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
#endregion

namespace win_app
{
    /// <summary>
    /// Lists message templates in a read-only grid and drives creating, editing, deleting and
    /// forwarding them. The rows come from the shared BasicClass._basicDataSet.TEMPLATES_DATA and
    /// are copied into the local hds set that the grid is bound to. A user with Parent_Code 0 sees
    /// and edits every template. Any other user sees only templates linked to their user code in
    /// USERS_FOR_TEMPLATES, and can edit or delete them only where the link's U_Can_Edit is set.
    /// </summary>
    public class frmTemplatesManagement_ar : System.Windows.Forms.Form
    {
        #region About frmTemplatesManagement_ar class variables
        private System.Windows.Forms.Button btnLoadTemplate;
        private System.Windows.Forms.Button btnDeleteTemplate;
        private System.Windows.Forms.Button btnNewTemplate;
        private System.Windows.Forms.Button btnSaveOrRestoreFromWeb;
        /// <summary>
        /// Column 0 of this grid holds Template_Id. Every handler reads it with an (int) cast and
        /// uses it to find the matching row in either the shared table or hds.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATESDATABindingSource;
        /// <summary>
        /// Three buttons share this list: New uses images 0 and 1, Delete uses 2 and 3, and Update
        /// uses 4 and 5. In each pair the even index is the idle image and the odd one is the hover
        /// image.
        /// </summary>
        private System.Windows.Forms.ImageList il52X40;
        /// <summary>
        /// Local display data set whose TEMPLATES_DATA table feeds the grid through
        /// tEMPLATESDATABindingSource. BuildTemplatesNodes refills it from the shared table, and
        /// the editor dialog receives rows from it.
        /// </summary>
        internal win_app.HDS_Templates hds;
        private Button btnUpdateTemplate;
        private ImageList il106X29;
        private ImageList il90X29;
        /// <summary>
        /// Context menu for the grid. The enabled state of its items is worked out again in
        /// cmsTemplates_Opening each time it opens.
        /// </summary>
        private ContextMenuStrip cmsTemplates;
        private ToolStripMenuItem tsmiTemplate_Add;
        private ToolStripMenuItem tsmiTemplate_Update;
        private ToolStripMenuItem tsmiTemplate_MoveToSend;
        private ToolStripMenuItem tsmiTemplate_Delete;
        private DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateLastEditAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn templateCharsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templatesPartsDataGridViewTextBoxColumn;
        private Button btnMoveToDynamicSend;
        private ImageList il_160X29;
        private ToolStripMenuItem tsmiTemplate_MoveToDynamicSend;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the text of the last caught exception; every catch block reuses it to write the
        /// log and show the message box.
        /// </summary>
        string _er = "";
        #endregion
        /// <summary>
        /// Only builds the controls. The template data is loaded in the Load handler.
        /// </summary>
        public frmTemplatesManagement_ar()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Fills the grid the first time the form is shown.
        /// </summary>
        private void frmTemplatesManagement_ar_Load(object sender, System.EventArgs e)
        {
            BuildTemplatesNodes();
        }
        /// <summary>
        /// Reloads templates from the database, then rebuilds hds.TEMPLATES_DATA from the rows that
        /// are not flagged deleted, sorted by name and filtered by the current user's links.
        /// Create, edit, delete and the refresh button all call it afterwards, and it is internal
        /// so other forms can call it too.
        /// </summary>
        internal void BuildTemplatesNodes()
        {
            try
            {
                // Clearing and accepting before Fill means the adapter loads into an empty table
                // that has no pending row states left over.
                BasicClass._basicDataSet.TEMPLATES_DATA.Clear();
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                BasicClass._TEMPLATES_DA.Fill(BasicClass._basicDataSet.TEMPLATES_DATA);
                // Marks the freshly loaded rows Unchanged, so a later adapter Update on this table
                // sends only edits made afterwards, such as the delete flag.
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                // The grid is bound to this table, so it shows nothing until rows are added back
                // below.
                hds.TEMPLATES_DATA.Clear();
                hds.TEMPLATES_DATA.AcceptChanges();
                // Only rows whose Template_Is_Deleted is 0 are taken, in ascending Template_Name
                // order, and rows already marked deleted in memory are excluded through
                // CurrentRows.
                BasicDataSet.TEMPLATES_DATARow[] oTEMPLATE_ROW_ARRAY = (BasicDataSet.TEMPLATES_DATARow[])BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Name", DataViewRowState.CurrentRows);
                // With nothing to show, both Delete and Load are disabled and the method returns
                // before the selection is cleared.
                if (oTEMPLATE_ROW_ARRAY == null || oTEMPLATE_ROW_ARRAY.Length < 1)
                {
                    btnDeleteTemplate.Enabled = false;
                    btnLoadTemplate.Enabled = false;
                    return;
                }

                HDS_Templates.TEMPLATES_DATARow oNewRow;

                foreach (BasicDataSet.TEMPLATES_DATARow oTEMPLATE_ROW in oTEMPLATE_ROW_ARRAY)
                {
                    // Restricted users (Parent_Code above 0) skip any template that has no
                    // USERS_FOR_TEMPLATES row for the pair of template id and user code.
                    if (BasicClass.CurrentUser.Parent_Code > 0)
                    {
                        if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_ROW.Template_Id, BasicClass.CurrentUser.Code) == null)
                        {
                            continue;
                        }
                    }

                    oNewRow = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();
                    oNewRow.Template_Id = oTEMPLATE_ROW.Template_Id;
                    oNewRow.Template_Is_Unicode = oTEMPLATE_ROW.Template_Is_Unicode;
                    oNewRow.Template_Last_Edit_At = oTEMPLATE_ROW.Template_Last_Edit_At;
                    oNewRow.Template_Name = oTEMPLATE_ROW.Template_Name;
                    oNewRow.Template_Body = oTEMPLATE_ROW.Template_Body;
                    oNewRow.Template_Originator = oTEMPLATE_ROW.Template_Originator;
                    // Counts a CRLF pair as one character. For example, "ab\r\ncd" has length 6
                    // but is stored as 5.
                    oNewRow.Template_Chars = oTEMPLATE_ROW.Template_Body.Replace("\r\n", "\n").Length;
                    // The part count comes from BasicClass.Get_Message_Concat and depends on both
                    // the body and the Unicode flag.
                    oNewRow.Templates_Parts = BasicClass.Get_Message_Concat(oTEMPLATE_ROW.Template_Body, oTEMPLATE_ROW.Template_Is_Unicode);
                    
                    hds.TEMPLATES_DATA.AddTEMPLATES_DATARow(oNewRow);
                }

                // Marks every rebuilt row Unchanged in the local set.
                hds.TEMPLATES_DATA.AcceptChanges();
                // No row is selected after a rebuild, so a row must be clicked or right-clicked
                // again before acting on it.
                dgvTemplates.ClearSelection();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown; the form stays open and the grid may be partly
                // filled.
                _er = "Exception in frmTemplatesManagement_ar.BuildTemplatesNodes: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }


        /// <summary>
        /// Builds a detached row with id 0, empty texts, Unicode on and one part, then passes it to
        /// frmSingleTemplate_ar. The row is not added to hds here. Only an OK result triggers a
        /// reload and the hint message. The Add menu item also calls this method with null
        /// arguments.
        /// </summary>
        private void btnNewTemplate_Click(object sender, System.EventArgs e)
        {
            try
            {
                HDS_Templates.TEMPLATES_DATARow oNewRow = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();
                oNewRow.Template_Id = 0;
                oNewRow.Template_Name = "";
                oNewRow.Template_Body = "";
                oNewRow.Template_Chars = 0;
                oNewRow.Template_Is_Unicode = true;
                oNewRow.Template_Last_Edit_At = Server_Class._Server_Time; ;
                oNewRow.Template_Originator = "";
                oNewRow.Templates_Parts = 1;

                frmSingleTemplate_ar ofrmSingleTemplate_ar = new frmSingleTemplate_ar(oNewRow);
                DialogResult oDR = ofrmSingleTemplate_ar.ShowDialog();
                if (oDR == DialogResult.OK)
                {
                    BuildTemplatesNodes();
                    MyMessageBox.Show("إضغط بزر الفأرة الأيمن على القالب لعرض الخيارات", "تم إضافة القالب بنجاح");
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnNewTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Works like creating a new template, but the body, Unicode flag and originator come from
        /// the caller's message. Template_Chars is left at 0 here and is computed from the body by
        /// the reload that follows an OK result. No hint message is shown.
        /// </summary>
        internal void SaveMessageAsTemplate(string msg_body, bool msg_is_unicode, string msg_originator)
        {
            try
            {
                HDS_Templates.TEMPLATES_DATARow oNewRow = hds.TEMPLATES_DATA.NewTEMPLATES_DATARow();
                oNewRow.Template_Id = 0;
                oNewRow.Template_Name = "";
                oNewRow.Template_Body = msg_body;
                oNewRow.Template_Chars = 0;
                oNewRow.Template_Is_Unicode = msg_is_unicode;
                oNewRow.Template_Last_Edit_At = Server_Class._Server_Time;
                oNewRow.Template_Originator = msg_originator;
                oNewRow.Templates_Parts = 1;

                frmSingleTemplate_ar ofrmSingleTemplate_ar = new frmSingleTemplate_ar(oNewRow);
                DialogResult oDR = ofrmSingleTemplate_ar.ShowDialog();
                if (oDR == DialogResult.OK)
                {
                    BuildTemplatesNodes();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.SaveMessageAsTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Clicks on header cells (index -1) are ignored. For a live template, Load is enabled, and
        /// Delete is enabled for a user with Parent_Code 0 or else follows U_Can_Edit on the user's
        /// link. Neither button is disabled again here for a missing or deleted row.
        /// </summary>
        private void dgvTemplates_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                int _SelectedInfoId = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                dgvTemplates.Rows[e.RowIndex].Selected = true;
                // The lookup uses the shared table rather than hds, so the deleted flag and the
                // permissions are checked against the loaded database state.
                BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                if (oTEMPLATE_DATA_ROW == null ||
                    oTEMPLATE_DATA_ROW.Template_Is_Deleted) return;

                btnLoadTemplate.Enabled = true;
                if (BasicClass.CurrentUser.Parent_Code == 0)
                {
                    btnDeleteTemplate.Enabled = true;
                }
                else
                {
                    BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_DATA_ROW.Template_Id, BasicClass.CurrentUser.Code);
                    if (oUSERS_FOR_TEMPLATES_ROW == null)
                    {
                        btnDeleteTemplate.Enabled = false;
                    }
                    else
                    {
                        btnDeleteTemplate.Enabled = oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit;
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.dgvTemplates_CellClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }      
        }
        /// <summary>
        /// Opens the editor on the hds row, which is the one the grid is bound to, but only for
        /// users with Parent_Code 0 or with a link that has U_Can_Edit. It does not reload
        /// afterwards.
        /// </summary>
        private void dgvTemplates_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                int _SelectedInfoId = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                dgvTemplates.Rows[e.RowIndex].Selected = true;
                HDS_Templates.TEMPLATES_DATARow oTempRow = hds.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);

                if (oTempRow == null) return;

                if (BasicClass.CurrentUser.Parent_Code > 0)
                {
                    BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTempRow.Template_Id, BasicClass.CurrentUser.Code);
                    if (oUSERS_FOR_TEMPLATES_ROW == null || !oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit) return;
                }

                frmSingleTemplate_ar ofrmSingleTemplate_ar = new frmSingleTemplate_ar(oTempRow);
                DialogResult oDR = ofrmSingleTemplate_ar.ShowDialog();
                if (oDR == DialogResult.OK)
                {
                    // After a successful edit, copies the template's new name and originator into
                    // every group row of the group management form's hds that uses this
                    // Template_Id, so that form shows the change without reloading.
                    foreach (HDS_Groups.GROUPS_DATARow oGroupRow in BasicClass._frmGroupManagement_ar.hds.GROUPS_DATA)
                    {
                        if (oGroupRow.Template_Id == oTempRow.Template_Id)
                        {
                            oGroupRow.Template_Name = oTempRow.Template_Name;
                            oGroupRow.Template_Originator = oTempRow.Template_Originator;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.dgvTemplates_CellDoubleClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        
        /// <summary>
        /// Deletes the selected template only after every guard passes. There must be exactly one
        /// selected row, the template must exist and not be flagged deleted, a restricted user
        /// needs an editable link, no live group may use it, and the user must confirm. The Delete
        /// menu item calls this with null arguments.
        /// </summary>
        private void btnDeleteTemplate_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (hds.TEMPLATES_DATA.Count < 1) return;

                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد النموذج المراد إلغاؤه أولا");
                    return;
                }

                int _SelectedInfoId = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                if (oTEMPLATE_DATA_ROW == null ||
                    oTEMPLATE_DATA_ROW.Template_Is_Deleted) return;
                
                // A missing link and a link without U_Can_Edit each show their own message and
                // stop the delete.
                if (BasicClass.CurrentUser.Parent_Code > 0)
                {
                    BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_DATA_ROW.Template_Id, BasicClass.CurrentUser.Code);
                    if (oUSERS_FOR_TEMPLATES_ROW == null)
                    {
                        MyMessageBox.Show("لا يمكن حذف بيانات هذا النموذج");
                        return;
                    }
                    if (!oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit)
                    {
                        MyMessageBox.Show("المستخدم الحالي لا يمتلك صلاحية إلغاء بيانات هذا النموذج");
                        return;
                    }
                }

                     
                // The filter is built by concatenating the integer id; for Template_Id 7 it
                // becomes "(Group_Is_Deleted = 0) AND (Template_Id = 7)". Any match blocks the
                // delete.
                BasicDataSet.GROUPS_DATARow[] oGROUPS_DATA_ROW_ARRAY = (BasicDataSet.GROUPS_DATARow[])BasicClass._basicDataSet.GROUPS_DATA.Select("(Group_Is_Deleted = 0) AND (Template_Id = " + oTEMPLATE_DATA_ROW.Template_Id + ")");
                if(oGROUPS_DATA_ROW_ARRAY != null && oGROUPS_DATA_ROW_ARRAY.Length != 0)
                {
                    MyMessageBox.Show("النموذج الحالي مرتبط مع مجموعة أو اكثر لا يمكن إلغاء بيانات هذا النموذج");
                    return;
                }
               
                // The confirmation's default button is the second one (No), so pressing Enter
                // cancels.
                DialogResult oDR = MyMessageBox.Show("سوف يتم إلغاء النموذج هل انت متأكد", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (oDR != DialogResult.Yes) return;
                //
                //  حذف لكل المستخدمين
                //
                try
                {
                    // Removes every user link for the template. Each link row is found again by
                    // its composite key, deleted, pushed to the database, and the table is then
                    // accepted.
                    BasicDataSet.USERS_FOR_TEMPLATESRow[] oUSERS_FOR_TEMPLATES_ROW_ARRAY = (BasicDataSet.USERS_FOR_TEMPLATESRow[])BasicClass._basicDataSet.USERS_FOR_TEMPLATES.Select("Template_Id = " + oTEMPLATE_DATA_ROW.Template_Id);
                    if (oUSERS_FOR_TEMPLATES_ROW_ARRAY != null && oUSERS_FOR_TEMPLATES_ROW_ARRAY.Length != 0)
                    {
                        BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = null;
                        for (int i = 0; i < oUSERS_FOR_TEMPLATES_ROW_ARRAY.Length; i++)
                        {
                            oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_DATA_ROW.Template_Id, oUSERS_FOR_TEMPLATES_ROW_ARRAY[i].U_Code);
                            if (oUSERS_FOR_TEMPLATES_ROW != null) oUSERS_FOR_TEMPLATES_ROW.Delete();
                        }
                        BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                        BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                    }
                }
                catch { }

                // A soft delete: the row stays in the database, and the Template_Is_Deleted filter
                // in BuildTemplatesNodes hides it from then on.
                oTEMPLATE_DATA_ROW.Template_Is_Deleted = true;
                // Update sends every pending change in TEMPLATES_DATA. Because the last reload
                // accepted all changes, that is normally just this flag.
                BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                BuildTemplatesNodes();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnDeleteTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hands the selected template to the normal-messages form. It refuses while
        /// BasicClass._is_system_busy is set, and needs exactly one selected, non-deleted template.
        /// The Move-to-send menu item calls this as well.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }


                if (hds.TEMPLATES_DATA.Count < 1) return;

                // Load Template
                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد النموذج المراد ترحيله أولا");
                    return;
                }

                int _SelectedInfoId = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                if (oTEMPLATE_DATA_ROW == null ||
                    oTEMPLATE_DATA_ROW.Template_Is_Deleted)
                {
                    return;
                }

                // Switches the main form to sub form 1 first, and then passes the shared-table row
                // to _frmNormalMessages_ar.LoadTemplate.
                BasicClass._frmMain_ar.ShowSubForm(1);
                BasicClass._frmNormalMessages_ar.LoadTemplate(oTEMPLATE_DATA_ROW);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnLoadTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Opens frmOnlineTemplates_ar modally unless the system is busy. The grid is not reloaded
        /// when the dialog closes; the refresh button does that.
        /// </summary>
        private void btnSaveOrRestoreFromWeb_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Load Templates from web
                frmOnlineTemplates_ar ofrmOnlineTemplates_ar = new frmOnlineTemplates_ar();
                ofrmOnlineTemplates_ar.ShowDialog();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnSaveOrRestoreFromWeb_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Refresh button: reloads everything from the database through BuildTemplatesNodes.
        /// </summary>
        private void btnUpdateTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                BuildTemplatesNodes();
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnUpdateTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #region btnNewTemplate
        /// <summary>
        /// The hover effect on the buttons: MouseDown and MouseLeave show the idle image, while
        /// MouseEnter and MouseUp show the hover image. Releasing the mouse while still over the
        /// button therefore returns it to the hover look.
        /// </summary>
        private void btnNewTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            btnNewTemplate.ImageIndex = 0;
        }

        private void btnNewTemplate_MouseEnter(object sender, EventArgs e)
        {
            btnNewTemplate.ImageIndex = 1;
        }

        private void btnNewTemplate_MouseLeave(object sender, EventArgs e)
        {
            btnNewTemplate.ImageIndex = 0;
        }

        private void btnNewTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            btnNewTemplate.ImageIndex = 1;
        }
        #endregion
        #region btnDeleteTemplate

        /// <summary>
        /// Same hover pattern as the New button, using images 2 and 3 of the shared il52X40 list.
        /// </summary>
        private void btnDeleteTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            btnDeleteTemplate.ImageIndex = 2;
        }

        private void btnDeleteTemplate_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteTemplate.ImageIndex = 3;
        }

        private void btnDeleteTemplate_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteTemplate.ImageIndex = 2;
        }

        private void btnDeleteTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            btnDeleteTemplate.ImageIndex = 3;
        }
        #endregion
        #region btnUpdateTemplate
        /// <summary>
        /// Same hover pattern, using images 4 and 5 of il52X40.
        /// </summary>
        private void btnUpdateTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            btnUpdateTemplate.ImageIndex = 4;
        }

        private void btnUpdateTemplate_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateTemplate.ImageIndex = 5;
        }

        private void btnUpdateTemplate_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateTemplate.ImageIndex = 4;
        }

        private void btnUpdateTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            btnUpdateTemplate.ImageIndex = 5;
        }
        #endregion
        #region btnLoadTemplate
        /// <summary>
        /// Same hover pattern, using images 0 and 1 of il106X29.
        /// </summary>
        private void btnLoadTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            btnLoadTemplate.ImageIndex = 0;
        }

        private void btnLoadTemplate_MouseEnter(object sender, EventArgs e)
        {
            btnLoadTemplate.ImageIndex = 1;
        }

        private void btnLoadTemplate_MouseLeave(object sender, EventArgs e)
        {
            btnLoadTemplate.ImageIndex = 0;
        }

        private void btnLoadTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            btnLoadTemplate.ImageIndex = 1;
        }
        #endregion

        #region btnSaveOrRestoreFromWeb
        /// <summary>
        /// Same hover pattern, using images 0 and 1 of il90X29.
        /// </summary>
        private void btnSaveOrRestoreFromWeb_MouseDown(object sender, MouseEventArgs e)
        {
            btnSaveOrRestoreFromWeb.ImageIndex = 0;
        }

        private void btnSaveOrRestoreFromWeb_MouseEnter(object sender, EventArgs e)
        {
            btnSaveOrRestoreFromWeb.ImageIndex = 1;
        }

        private void btnSaveOrRestoreFromWeb_MouseLeave(object sender, EventArgs e)
        {
            btnSaveOrRestoreFromWeb.ImageIndex = 0;
        }

        private void btnSaveOrRestoreFromWeb_MouseUp(object sender, MouseEventArgs e)
        {
            btnSaveOrRestoreFromWeb.ImageIndex = 1;
        }
        #endregion

        #region cmsTemplates
        /// <summary>
        /// Gives every cell, headers included, the template menu. For a data row it first selects
        /// the row under the pointer, so the menu items act on the row that was right-clicked, and
        /// then applies the same button-enabling rules as CellClick.
        /// </summary>
        private void dgvTemplates_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = cmsTemplates;
                if (e.RowIndex >= 0)
                {
                    dgvTemplates.Rows[e.RowIndex].Selected = true;

                    int _SelectedInfoId = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                    dgvTemplates.Rows[e.RowIndex].Selected = true;
                    BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                    if (oTEMPLATE_DATA_ROW == null ||
                        oTEMPLATE_DATA_ROW.Template_Is_Deleted) return;

                    btnLoadTemplate.Enabled = true;
                    if (BasicClass.CurrentUser.Parent_Code == 0)
                    {
                        btnDeleteTemplate.Enabled = true;
                    }
                    else
                    {
                        BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_DATA_ROW.Template_Id, BasicClass.CurrentUser.Code);
                        if (oUSERS_FOR_TEMPLATES_ROW == null)
                        {
                            btnDeleteTemplate.Enabled = false;
                        }
                        else
                        {
                            btnDeleteTemplate.Enabled = oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.dgvTemplates_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Runs before the menu appears. It first disables Move-to-send, Update and Delete, then
        /// enables Move-to-send for any single selected row, even before the template lookup.
        /// Update and Delete follow the same permission rules as the Delete button. Add and
        /// Move-to-dynamic-send are not touched here.
        /// </summary>
        private void cmsTemplates_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                tsmiTemplate_MoveToSend.Enabled = false;
                tsmiTemplate_Update.Enabled = false;
                tsmiTemplate_Delete.Enabled = false;
                if (dgvTemplates.SelectedRows.Count != 1) return;
                tsmiTemplate_MoveToSend.Enabled = true;
                int _SelectedInfoId = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                if (oTEMPLATE_DATA_ROW == null ||
                    oTEMPLATE_DATA_ROW.Template_Is_Deleted) return;

                if (BasicClass.CurrentUser.Parent_Code == 0)
                {
                    tsmiTemplate_Update.Enabled = true;
                    tsmiTemplate_Delete.Enabled = true;
                }
                else
                {
                    BasicDataSet.USERS_FOR_TEMPLATESRow oUSERS_FOR_TEMPLATES_ROW = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(oTEMPLATE_DATA_ROW.Template_Id, BasicClass.CurrentUser.Code);
                    if (oUSERS_FOR_TEMPLATES_ROW == null)
                    {
                        tsmiTemplate_Update.Enabled = false;
                        tsmiTemplate_Delete.Enabled = false;
                    }
                    else
                    {
                        tsmiTemplate_Update.Enabled = oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit;
                        tsmiTemplate_Delete.Enabled = oUSERS_FOR_TEMPLATES_ROW.U_Can_Edit;
                    }
                }
            }
            catch (Exception ex)
            {
                // If the checks throw, the menu is cancelled instead of opening with stale item
                // states.
                e.Cancel = true;
                _er = "Exception in frmTemplatesManagement_ar.cmsTemplates_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Reuses the New button's handler; that handler ignores its sender and event arguments.
        /// </summary>
        private void tsmiTemplate_Add_Click(object sender, EventArgs e)
        {
            btnNewTemplate_Click(null, null);
        }
        /// <summary>
        /// Opens the editor on the selected hds row. After an OK result it reloads and then scans
        /// the grid to select the row with the same id again. The reload replaces every row object,
        /// so the id is the only stable key.
        /// </summary>
        private void tsmiTemplate_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (hds.TEMPLATES_DATA.Count < 1) return;

                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد النموذج المراد إلغاؤه أولا");
                    return;
                }

                int _SelectedInfoId = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                HDS_Templates.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = hds.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);

                if (oTEMPLATE_DATA_ROW == null) return;

                frmSingleTemplate_ar ofrmSingleTemplate_ar = new frmSingleTemplate_ar(oTEMPLATE_DATA_ROW);
                DialogResult oDR = ofrmSingleTemplate_ar.ShowDialog();
                if (oDR == DialogResult.OK)
                {
                    BuildTemplatesNodes();
                    dgvTemplates.ClearSelection();
                    try
                    {
                        foreach (DataGridViewRow oDataGridViewRow in dgvTemplates.Rows)
                        {
                            int _SelectedInfoIdTest = (int)oDataGridViewRow.Cells[0].Value;
                            if (_SelectedInfoIdTest == _SelectedInfoId)
                            {
                                oDataGridViewRow.Selected = true;
                                break;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.tsmiTemplate_Update_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Forwards to the Load button handler, which does its own busy, selection and deleted-flag
        /// checks.
        /// </summary>
        private void tsmiTemplate_MoveToSend_Click(object sender, EventArgs e)
        {
            btnLoadTemplate_Click(null, null);
        }
        /// <summary>
        /// Forwards to the Delete button handler, which does all the permission and group checks.
        /// </summary>
        private void tsmiTemplate_Delete_Click(object sender, EventArgs e)
        {
            btnDeleteTemplate_Click(null, null);
        }
        #endregion

        #region btnMoveToDynamicSend
        /// <summary>
        /// Same checks as btnLoadTemplate_Click, but it switches to sub form 6 and hands the row to
        /// _frmDynamicMessages_ar.LoadTemplate.
        /// </summary>
        private void btnMoveToDynamicSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }


                if (hds.TEMPLATES_DATA.Count < 1) return;

                // Load Template
                if (dgvTemplates.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد النموذج المراد ترحيله أولا");
                    return;
                }

                int _SelectedInfoId = (int)dgvTemplates.SelectedRows[0].Cells[0].Value;
                BasicDataSet.TEMPLATES_DATARow oTEMPLATE_DATA_ROW = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_SelectedInfoId);
                if (oTEMPLATE_DATA_ROW == null ||
                    oTEMPLATE_DATA_ROW.Template_Is_Deleted)
                {
                    return;
                }

                BasicClass._frmMain_ar.ShowSubForm(6);
                BasicClass._frmDynamicMessages_ar.LoadTemplate(oTEMPLATE_DATA_ROW);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTemplatesManagement_ar.btnMoveToDynamicSend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Forwards to the dynamic-send button handler.
        /// </summary>
        private void tsmiTemplate_MoveToDynamicSend_Click(object sender, EventArgs e)
        {
            btnMoveToDynamicSend_Click(null, null);
        }

        /// <summary>
        /// Same hover pattern, using images 0 and 1 of il_160X29.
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
	    #endregion

       

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container, which holds the image lists, binding sources and
        /// context menu created with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout. It binds the grid, with AutoGenerateColumns off, to eight
		/// read-only columns of hds.TEMPLATES_DATA, with Template_Id first. It allows single
		/// full-row selection only, starts the Load and Delete buttons disabled, and wires the
		/// Load, grid, menu and button events.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplatesManagement_ar));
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
            this.hds = new win_app.HDS_Templates();
            this.btnLoadTemplate = new System.Windows.Forms.Button();
            this.il106X29 = new System.Windows.Forms.ImageList(this.components);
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
            this.il_160X29 = new System.Windows.Forms.ImageList(this.components);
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
            this.btnLoadTemplate.ImageList = this.il106X29;
            this.btnLoadTemplate.Location = new System.Drawing.Point(30, 417);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.Size = new System.Drawing.Size(117, 29);
            this.btnLoadTemplate.TabIndex = 99;
            this.btnLoadTemplate.UseVisualStyleBackColor = true;
            this.btnLoadTemplate.MouseLeave += new System.EventHandler(this.btnLoadTemplate_MouseLeave);
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            this.btnLoadTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLoadTemplate_MouseDown);
            this.btnLoadTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLoadTemplate_MouseUp);
            this.btnLoadTemplate.MouseEnter += new System.EventHandler(this.btnLoadTemplate_MouseEnter);
            // 
            // il106X29
            // 
            this.il106X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il106X29.ImageStream")));
            this.il106X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il106X29.Images.SetKeyName(0, "FORWARD-TEMPLATE-up.png");
            this.il106X29.Images.SetKeyName(1, "FORWARD-TEMPLATE-OVER.png");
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
            this.btnDeleteTemplate.Location = new System.Drawing.Point(593, 55);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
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
            this.btnNewTemplate.Location = new System.Drawing.Point(692, 55);
            this.btnNewTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewTemplate.Name = "btnNewTemplate";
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
            this.btnSaveOrRestoreFromWeb.Location = new System.Drawing.Point(70, 53);
            this.btnSaveOrRestoreFromWeb.Name = "btnSaveOrRestoreFromWeb";
            this.btnSaveOrRestoreFromWeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.dgvTemplates.Location = new System.Drawing.Point(30, 93);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.templateIdDataGridViewTextBoxColumn.HeaderText = "نموذج رقــم";
            this.templateIdDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn.Name = "templateIdDataGridViewTextBoxColumn";
            this.templateIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn.Width = 50;
            // 
            // templateLastEditAtDataGridViewTextBoxColumn
            // 
            this.templateLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Template_Last_Edit_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.templateLastEditAtDataGridViewTextBoxColumn.HeaderText = "تاريخ آخر تعديل";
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
            this.templateNameDataGridViewTextBoxColumn.HeaderText = "عنوان النموذج";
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
            this.templateBodyDataGridViewTextBoxColumn.HeaderText = "نص النموذج";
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
            this.templateOriginatorDataGridViewTextBoxColumn.HeaderText = "إسم المرسل";
            this.templateOriginatorDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.templateOriginatorDataGridViewTextBoxColumn.Name = "templateOriginatorDataGridViewTextBoxColumn";
            this.templateOriginatorDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn.Width = 85;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "عربي";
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
            this.templateCharsDataGridViewTextBoxColumn.HeaderText = "حروف";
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
            this.templatesPartsDataGridViewTextBoxColumn.HeaderText = "أجزاء";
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
            this.btnUpdateTemplate.Location = new System.Drawing.Point(644, 55);
            this.btnUpdateTemplate.Name = "btnUpdateTemplate";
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
            this.cmsTemplates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsTemplates.Size = new System.Drawing.Size(267, 144);
            this.cmsTemplates.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTemplates_Opening);
            // 
            // tsmiTemplate_Add
            // 
            this.tsmiTemplate_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Add.Image")));
            this.tsmiTemplate_Add.Name = "tsmiTemplate_Add";
            this.tsmiTemplate_Add.Size = new System.Drawing.Size(266, 28);
            this.tsmiTemplate_Add.Text = "إنشاء قالب جديد";
            this.tsmiTemplate_Add.Click += new System.EventHandler(this.tsmiTemplate_Add_Click);
            // 
            // tsmiTemplate_Update
            // 
            this.tsmiTemplate_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Update.Image")));
            this.tsmiTemplate_Update.Name = "tsmiTemplate_Update";
            this.tsmiTemplate_Update.Size = new System.Drawing.Size(266, 28);
            this.tsmiTemplate_Update.Text = "تحديث القالب المظلل";
            this.tsmiTemplate_Update.Click += new System.EventHandler(this.tsmiTemplate_Update_Click);
            // 
            // tsmiTemplate_MoveToSend
            // 
            this.tsmiTemplate_MoveToSend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_MoveToSend.Image")));
            this.tsmiTemplate_MoveToSend.Name = "tsmiTemplate_MoveToSend";
            this.tsmiTemplate_MoveToSend.Size = new System.Drawing.Size(266, 28);
            this.tsmiTemplate_MoveToSend.Text = "ترحيل القالب المظلل للإرسال";
            this.tsmiTemplate_MoveToSend.Click += new System.EventHandler(this.tsmiTemplate_MoveToSend_Click);
            // 
            // tsmiTemplate_MoveToDynamicSend
            // 
            this.tsmiTemplate_MoveToDynamicSend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_MoveToDynamicSend.Image")));
            this.tsmiTemplate_MoveToDynamicSend.Name = "tsmiTemplate_MoveToDynamicSend";
            this.tsmiTemplate_MoveToDynamicSend.Size = new System.Drawing.Size(266, 28);
            this.tsmiTemplate_MoveToDynamicSend.Text = "ترحي القالب المظلل للإرسال المخصص";
            this.tsmiTemplate_MoveToDynamicSend.Click += new System.EventHandler(this.tsmiTemplate_MoveToDynamicSend_Click);
            // 
            // tsmiTemplate_Delete
            // 
            this.tsmiTemplate_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTemplate_Delete.Image")));
            this.tsmiTemplate_Delete.Name = "tsmiTemplate_Delete";
            this.tsmiTemplate_Delete.Size = new System.Drawing.Size(266, 28);
            this.tsmiTemplate_Delete.Text = "حذف القالب المظلل";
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
            this.btnMoveToDynamicSend.ImageList = this.il_160X29;
            this.btnMoveToDynamicSend.Location = new System.Drawing.Point(149, 417);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new System.Drawing.Size(168, 29);
            this.btnMoveToDynamicSend.TabIndex = 132;
            this.btnMoveToDynamicSend.UseMnemonic = false;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.MouseLeave += new System.EventHandler(this.btnMoveToDynamicSend_MouseLeave);
            this.btnMoveToDynamicSend.Click += new System.EventHandler(this.btnMoveToDynamicSend_Click);
            this.btnMoveToDynamicSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseDown);
            this.btnMoveToDynamicSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseUp);
            this.btnMoveToDynamicSend.MouseEnter += new System.EventHandler(this.btnMoveToDynamicSend_MouseEnter);
            // 
            // il_160X29
            // 
            this.il_160X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_160X29.ImageStream")));
            this.il_160X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_160X29.Images.SetKeyName(0, "ex-p-norm.png");
            this.il_160X29.Images.SetKeyName(1, "ex-p-over.png");
            // 
            // frmTemplatesManagement_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.btnMoveToDynamicSend);
            this.Controls.Add(this.btnUpdateTemplate);
            this.Controls.Add(this.dgvTemplates);
            this.Controls.Add(this.btnSaveOrRestoreFromWeb);
            this.Controls.Add(this.btnLoadTemplate);
            this.Controls.Add(this.btnDeleteTemplate);
            this.Controls.Add(this.btnNewTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplatesManagement_ar";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTemplatesManagement_ar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESDATABindingSource)).EndInit();
            this.cmsTemplates.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
