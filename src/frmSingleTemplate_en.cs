/*
 * A dialog for creating or editing one SMS template, opened with a row from the template list.
 * Load copies that row into the controls and fills the sender list. Each body edit recounts
 * characters, parts and characters left, using 160/153 per part for English and 70/67 for Arabic.
 * Save checks the name, body, language and part count, then either inserts a new row into
 * BasicClass._basicDataSet or updates the matching row there. After an update it copies the new
 * values back into the row passed in, then closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;


namespace win_app
{
    partial class frmSingleTemplate_en : Form
    {
        #region "Fields"
        //+++++++++++++++++++++++
        string _er = "";
        /// <summary>
        /// The list row this dialog works on; a Template_Id below 1 marks a new template. Load
        /// reads it and UpdateCurrentTemplate writes back to it, so it must not be null when the
        /// form is shown.
        /// </summary>
        HDS_Templates.TEMPLATES_DATARow _trow = null;
        #endregion
        //===========================
        internal frmSingleTemplate_en(HDS_Templates.TEMPLATES_DATARow tr)
            : this()
        {
            // Chaining to this() runs InitializeComponent first, so every control exists before
            // the row is stored.
            _trow = tr;
        }

        //===========================
        private frmSingleTemplate_en()
        {
            // Builds the controls, bindings and event hookups from the designer half of the class.
            InitializeComponent();
        }

        //===========================
        private void frmSingleTemplate_en_Load(object sender, EventArgs e)
        {
            // The sender table is filled before the row is read, because matching the saved
            // originator below needs its rows loaded.
            BasicClass.FillSenderTable(this.hds.ORIGINATORS);
            // Checking Arabic raises rdoTemplateIsArabic_CheckedChanged, which sets the body
            // direction and recounts.
            this.rdoTemplateIsArabic.Checked = _trow.Template_Is_Unicode;
            this.txtTemplateName.Text = _trow.Template_Name;
            this.txtTemplateBody.Text = _trow.Template_Body;
            // An originator of 0 or 1 characters counts as none, so the first sender entry is
            // selected.
            if (_trow.Template_Originator.Length > 1)
            {
                bool found = false;
                // Matches by name and selects by Originator_Id, since the combo's ValueMember is
                // Originator_Id.
                for (int i = 0; i < this.hds.ORIGINATORS.Count; i++)
                {
                    if (this.hds.ORIGINATORS[i].Originator_Name == _trow.Template_Originator)
                    {
                        found = true;
                        this.cmbTemplateSender.SelectedValue = this.hds.ORIGINATORS[i].Originator_Id;
                        break;
                    }
                }
                // A saved sender that is no longer in the list falls back to the first entry.
                if (!found)
                    this.cmbTemplateSender.SelectedIndex = 0;
            }
            else
            {
                this.cmbTemplateSender.SelectedIndex = 0;
            }
        }
        //===========================
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                bool res = false;
                // Ids below 1 have not been stored yet, so they take the insert path; any other id
                // is treated as an edit.
                if (_trow.Template_Id < 1)
                {
                    // new template
                    res = AddNewTemplate();
                }
                else
                {
                    // edit template
                    res = UpdateCurrentTemplate();
                }
                // A false result means a check failed and a message was already shown, so the
                // dialog stays open for correction.
                if (res)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_en.btnSaveTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //============================
        private bool AddNewTemplate()
        {
            try
            {
                // The name is trimmed before the length check, so "  ab " is rejected as only 2
                // characters long.
                if (this.txtTemplateName.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("Template name should be at least 3 characters.");
                    this.txtTemplateName.Focus();
                    return false;
                }
                string er;

                // Check for duplicate name
                foreach (HDS_Templates.TEMPLATES_DATARow t in BasicClass._frmTemplatesManagement_en.hds.TEMPLATES_DATA)
                {
                    // Duplicates are found by exact, case-sensitive comparison with the trimmed
                    // name in the management form's template table.
                    if (t.Template_Name == this.txtTemplateName.Text.Trim())
                    {
                        MyMessageBox.Show("There is another template with the same name.");
                        this.txtTemplateName.Focus();
                        return false;
                    }
                }
                if (this.txtTemplateBody.Text.Length < 1)
                {
                    MyMessageBox.Show("Write template text first.");
                    this.txtTemplateBody.Focus();
                    return false;
                }
                // Get parts number
                Int16 partsNo = 1;
                string template = this.txtTemplateBody.Text;
                // CRLF is folded to one character so a line break counts once, matching the live
                // counter in txtTemplateBody_TextChanged.
                template = template.Replace("\r\n", "\n");
                if (this.rdoTemplateIsEnglish.Checked)
                {
                    if (!BasicClass.Is_Valid_English_Text(template))
                    {
                        MyMessageBox.Show("English template cannot contain Unicode characters.");
                        this.txtTemplateBody.Focus();
                        return false;
                    }
                    // One English part holds up to 160 characters; beyond that each part holds
                    // 153. For example, 161 characters gives ceil(161/153) = 2 parts.
                    if (template.Length > 160)
                        partsNo = (Int16)Math.Ceiling((decimal)template.Length / (decimal)153);
                }
                else
                {
                    // One Arabic part holds up to 70 characters; beyond that each part holds 67.
                    // For example, 71 characters gives ceil(71/67) = 2 parts.
                    if (template.Length > 70)
                        partsNo = (Int16)Math.Ceiling((decimal)template.Length / (decimal)67);
                }
                // Seven parts allow at most 1071 English or 469 Arabic characters; 1072 English
                // characters gives 8 parts and is rejected.
                if (partsNo > 7)
                {
                    MyMessageBox.Show("Maximum parts per template are 7");
                    this.txtTemplateBody.Focus();
                    return false;
                }
                // Create new template
                BasicDataSet.TEMPLATES_DATARow newRow = BasicClass._basicDataSet.TEMPLATES_DATA.NewTEMPLATES_DATARow();
                newRow.Template_Is_Deleted = false;
                newRow.Template_Last_Edit_At = Server_Class._Server_Time;
                newRow.Template_Name = this.txtTemplateName.Text.Trim();
                newRow.Template_Is_Unicode = this.rdoTemplateIsArabic.Checked;
                // The body is stored as typed, with its CRLF pairs; only the counting used the
                // folded copy.
                newRow.Template_Body = this.txtTemplateBody.Text;

                // Index 0 is treated as "no sender" and saved as an empty originator, which Load
                // reads back as index 0.
                if (this.cmbTemplateSender.SelectedIndex > 0)
                {
                    newRow.Template_Originator = this.cmbTemplateSender.Text;
                }
                else
                {
                    newRow.Template_Originator = "";
                }
                // The database insert runs first, and the row joins the local table only if it
                // succeeds, so a failed insert leaves the table unchanged.
                bool insRes = BasicClass.InsertNewTemplate(newRow, out er);
                if (!insRes)
                {
                    MyMessageBox.Show(er);
                    return false;
                }
                BasicClass._basicDataSet.TEMPLATES_DATA.AddTEMPLATES_DATARow(newRow);
                // AcceptChanges marks the new row as unchanged, so a later adapter Update on this
                // table does not insert it a second time.
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                
                //--------------
                if (BasicClass.CurrentUser.Parent_Code > 0)
                { 
                    //---------Add write privilege for current user
                    try
                    {
                        // For users with a Parent_Code above 0, an edit grant is added for the new
                        // template unless one exists. It uses newRow.Template_Id as it stands
                        // after InsertNewTemplate. Any error here is swallowed, so the save still
                        // returns true.
                        if (BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(newRow.Template_Id, BasicClass.CurrentUser.Code) == null)
                        {
                            BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AddUSERS_FOR_TEMPLATESRow(newRow.Template_Id, BasicClass.CurrentUser.Code,true);
                            BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                            BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                        }
                    }
                    catch { }
                }
                return true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_en.AddNewTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                return false;
            }
        }
        //===========================
        private bool UpdateCurrentTemplate()
        {
            try
            {
                if (this.txtTemplateName.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("Template name should be at least 3 characters.");
                    this.txtTemplateName.Focus();
                    return false;
                }
                // Check for duplicate name
                foreach (HDS_Templates.TEMPLATES_DATARow t in BasicClass._frmTemplatesManagement_en.hds.TEMPLATES_DATA)
                {
                    // The template's own row is skipped by id, so saving an edit without renaming
                    // does not count as a duplicate.
                    if (t.Template_Name == this.txtTemplateName.Text.Trim() && t.Template_Id != this._trow.Template_Id)
                    {
                        MyMessageBox.Show("There is another template with the same name.");
                        this.txtTemplateName.Focus();
                        return false;
                    }
                }
                if (this.txtTemplateBody.Text.Length < 1)
                {
                    MyMessageBox.Show("Write template text first.");
                    this.txtTemplateBody.Focus();
                    return false;
                }
                // Get parts number
                Int16 partsNo = 1;
                string template = this.txtTemplateBody.Text;
                template = template.Replace("\r\n", "\n");
                if (this.rdoTemplateIsEnglish.Checked)
                {
                    if (!BasicClass.Is_Valid_English_Text(template))
                    {
                        MyMessageBox.Show("English template cannot contain Unicode characters.");
                        this.txtTemplateBody.Focus();
                        return false;
                    }
                    if (template.Length > 160)
                        partsNo = (Int16)Math.Ceiling((decimal)template.Length / (decimal)153);
                }
                else
                {
                    if (template.Length > 70)
                        partsNo = (Int16)Math.Ceiling((decimal)template.Length / (decimal)67);
                }
                if (partsNo > 7)
                {
                    MyMessageBox.Show("Maximum parts per template are 7");
                    this.txtTemplateBody.Focus();
                    return false;
                }
                //--------------
                BasicDataSet.TEMPLATES_DATARow origTemplate = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(this._trow.Template_Id);
                // A template that is missing from the shared table or flagged deleted is not
                // saved, and no message is shown.
                if (origTemplate == null || origTemplate.Template_Is_Deleted)
                    return false;
                //---------Check for write privilege
                if (BasicClass.CurrentUser.Parent_Code>0)
                {
                    // Only users with a Parent_Code above 0 are checked; they need a grant row
                    // with U_Can_Edit set. Users without a parent are not checked.
                    BasicDataSet.USERS_FOR_TEMPLATESRow tuRow = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(origTemplate.Template_Id, BasicClass.CurrentUser.Code);
                    if (tuRow == null)
                    {
                        MyMessageBox.Show("Current user cannot edit this template");
                        return false;
                    }
                    else if (!tuRow.U_Can_Edit)
                    {
                        MyMessageBox.Show("Current user cannot edit this template");
                        return false;
                    }
                }

                //----Update local row
                origTemplate.Template_Last_Edit_At = Server_Class._Server_Time;
                origTemplate.Template_Name = this.txtTemplateName.Text.Trim();
                origTemplate.Template_Body = this.txtTemplateBody.Text;
                origTemplate.Template_Is_Unicode = this.rdoTemplateIsArabic.Checked;
                // Same sender rule as for a new template: index 0 is stored as an empty
                // originator.
                if (this.cmbTemplateSender.SelectedIndex > 0)
                {
                    origTemplate.Template_Originator = this.cmbTemplateSender.Text;
                }
                else
                {
                    origTemplate.Template_Originator = "";
                }
                //------------
                BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
                // The adapter writes the edited row to the database first; AcceptChanges then
                // clears its modified state.
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
                //------------

                //----Update manageTemplate row
                this._trow.Template_Last_Edit_At = origTemplate.Template_Last_Edit_At;
                // The edit is copied into the row passed in, so the caller's list shows the new
                // values without reloading.
                this._trow.Template_Name = origTemplate.Template_Name;
                this._trow.Template_Body = origTemplate.Template_Body;
                this._trow.Template_Is_Unicode = origTemplate.Template_Is_Unicode;
                this._trow.Template_Originator = origTemplate.Template_Originator;
                // Character and part counts are parsed from the labels, which hold the values
                // txtTemplateBody_TextChanged last computed for this body.
                this._trow.Template_Chars = int.Parse(this.lblTemplateCharCounter.Text);
                this._trow.Templates_Parts = byte.Parse(this.lblTemplatePartCounter.Text);


                return true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_en.UpdateCurrentTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                return false;
            }
        }
        //===========================
        private void rdoTemplateIsArabic_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the English button the opposite of this one; it has no handler of its own.
            rdoTemplateIsEnglish.Checked = !rdoTemplateIsArabic.Checked;
            if (rdoTemplateIsArabic.Checked)
            {
                txtTemplateBody.RightToLeft = RightToLeft.Yes;
                // Shift+Alt is the usual Windows shortcut for switching input language. It is sent
                // only when the US layout is active, so choosing Arabic moves typing off the US
                // layout.
                if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
                {
                    // Send Shift + alt Keys
                    System.Windows.Forms.SendKeys.Send("+(%)");
                }
            }
            else
            {
                txtTemplateBody.RightToLeft = RightToLeft.No;
                // Going back to English sends the switch only if the current layout is not US.
                if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
                {
                    // Send Shift + alt Keys
                    System.Windows.Forms.SendKeys.Send("+(%)");
                }
            }
            // The part sizes differ by language, so the counters are redone right away with the
            // new limits.
            txtTemplateBody_TextChanged(null, null);
        }
        //===========================
        private void txtTemplateBody_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each CRLF counts as one character, the same count the save checks use.
                string msg = txtTemplateBody.Text.Replace("\r\n", "\n");
                lblTemplateCharCounter.Text = msg.Length.ToString();
                Int16 partslen = (Int16)1;
                if (rdoTemplateIsArabic.Checked)
                {
                    if (msg.Length > 70)
                        partslen = (Int16)Math.Ceiling((decimal)msg.Length / (decimal)67);
                    lblTemplatePartCounter.Text = partslen.ToString();

                    if (partslen == 1)
                    {
                        // On one part the label shows room left under the single-part limit, e.g.
                        // 50 Arabic characters leaves 70 - 50 = 20.
                        lblTemplateCharInCurrentPart.Text = (70 - msg.Length).ToString();
                    }
                    else
                    {
                        // Over several parts it shows room left in the last part, e.g. 100 Arabic
                        // characters is 2 parts, and 2*67 - 100 = 34.
                        lblTemplateCharInCurrentPart.Text = ((partslen * 67) - msg.Length).ToString();
                    }
                }
                else
                {
                    if (msg.Length > 160)
                        partslen = (Int16)Math.Ceiling((decimal)msg.Length / (decimal)153);
                    lblTemplatePartCounter.Text = partslen.ToString();

                    if (partslen == 1)
                    {
                        lblTemplateCharInCurrentPart.Text = (160 - msg.Length).ToString();
                    }
                    else
                    {
                        // For example, 200 English characters is ceil(200/153) = 2 parts, leaving
                        // 306 - 200 = 106.
                        lblTemplateCharInCurrentPart.Text = ((partslen * 153) - msg.Length).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_en.txtTemplateBody_TextChanged: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //===========================
        private void btnSaveTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            // Image 0 is the resting image, shown while the button is pressed and after the
            // pointer leaves.
            this.btnSaveTemplate.ImageIndex = 0;
        }
        private void btnSaveTemplate_MouseEnter(object sender, EventArgs e)
        {
            this.btnSaveTemplate.ImageIndex = 1;
        }
        private void btnSaveTemplate_MouseLeave(object sender, EventArgs e)
        {
            this.btnSaveTemplate.ImageIndex = 0;
        }
        private void btnSaveTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            // Image 1 is the hover image; the pointer is still over the button after release, so
            // it is shown again.
            this.btnSaveTemplate.ImageIndex = 1;
        }
        //===========================
        private void txtTemplateName_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Ctrl+A, Ctrl+C and Ctrl+X for the name box itself, one test for each key.
            if (e.Control & e.KeyCode == Keys.A)
                this.txtTemplateName.SelectAll();
            if (e.Control & e.KeyCode == Keys.C)
                this.txtTemplateName.Copy();
            if (e.Control & e.KeyCode == Keys.X)
                this.txtTemplateName.Cut();
        }
        //===========================
        private void txtTemplateBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles the same Ctrl+A, Ctrl+C and Ctrl+X keys for the multiline body box.
            if (e.Control & e.KeyCode == Keys.A)
                this.txtTemplateBody.SelectAll();
            if (e.Control & e.KeyCode == Keys.C)
                this.txtTemplateBody.Copy();
            if (e.Control & e.KeyCode == Keys.X)
                this.txtTemplateBody.Cut();
        }
        //===========================
    }
}
