/*
 * Edits one message template, either a new one or one picked elsewhere, with a name, a body, an
 * Arabic/English choice and an optional sender. The row passed to the constructor fills the
 * controls on Load. While typing, txtTemplateBody_TextChanged recomputes the character, part and
 * remaining-character counters. Save validates the input, then either inserts a new row through
 * BasicClass.InsertNewTemplate or updates the matching row in BasicClass._basicDataSet through its
 * data adapter. After an update it copies the saved values back into the passed-in row. Both save
 * paths check duplicate names against BasicClass._frmTemplatesManagement_ar.hds, so that form must
 * already exist.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace win_app
{
    internal partial class frmSingleTemplate_ar : Form
    {
        /// <summary>
        /// Holds the last error text built in a catch block, which is logged and shown; each new
        /// failure overwrites it.
        /// </summary>
        string _er = "";
        /// <summary>
        /// The row being edited; Template_Id below 1 makes Save insert instead of update, and a
        /// successful update overwrites its fields with the saved values.
        /// </summary>
        HDS_Templates.TEMPLATES_DATARow _trow = null;

        /// <summary>
        /// The only constructor callers can reach; it chains to the private one so all controls
        /// exist before the row is stored, and Load reads the row with no null check.
        /// </summary>
        internal frmSingleTemplate_ar(HDS_Templates.TEMPLATES_DATARow tr) : this()
        {
            _trow = tr;
        }

        private void frmSingleTemplate_ar_Load(object sender, EventArgs e)
        {
            // The sender combo is bound to ORIGINATORS through oRIGINATORSBindingSource, so this
            // table must be filled before any SelectedValue or SelectedIndex is set below.
            BasicClass.FillSenderTable(hds.ORIGINATORS);
            
            // If this changes the radio state, CheckedChanged runs and syncs the English radio;
            // the body assignment after it raises TextChanged, so the counters match the loaded
            // text in either case.
            rdoTemplateIsArabic.Checked = _trow.Template_Is_Unicode;
            txtTemplateName.Text = _trow.Template_Name;
            txtTemplateBody.Text = _trow.Template_Body;

            // Stored senders of zero or one character count as none; otherwise the combo is placed
            // by matching Originator_Name exactly, then selecting by that row's Originator_Id.
            if (_trow.Template_Originator.Length > 1)
            {
                // search for originator
                bool _found = false;
                for (int rn = 0; rn < hds.ORIGINATORS.Count; rn++)
                {
                    if (hds.ORIGINATORS[rn].Originator_Name == _trow.Template_Originator)
                    {
                        _found = true;
                        cmbTemplateSender.SelectedValue = hds.ORIGINATORS[rn].Originator_Id;
                        break;
                    }
                }
                // Falls back to the first entry, which both save methods treat as no sender and
                // store as an empty string.
                if (!_found) cmbTemplateSender.SelectedIndex = 0;
            }
            else
            {
                cmbTemplateSender.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Private so that every form is built with a template row; it only creates the designer
        /// controls.
        /// </summary>
        private frmSingleTemplate_ar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A false result from either save method leaves the form open, because that method has
        /// already shown its own message and moved focus to the field to fix; only success closes
        /// the form with OK.
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                bool _retbool = false;
                if (_trow.Template_Id < 1)
                {
                    _retbool = AddNewTemplate();
                }
                else
                {
                    _retbool = UpdateCurrentTemplate();
                }

                if (_retbool)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_ar.btnSaveTemplate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Checks run in this order: trimmed name of at least three characters, no existing
        /// template with the same trimmed name (ordinal, case-sensitive compare), non-empty body,
        /// English body accepted by Is_Valid_English_Text, then at most seven parts.
        /// </summary>
        private bool AddNewTemplate()
        {
            try
            {
                // check
                if (txtTemplateName.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("يجب ان لا يقل عنوان النموذج عن ثلاثة احرف");
                    txtTemplateName.Focus();
                    return false;
                }
                
                foreach (
                    HDS_Templates.TEMPLATES_DATARow r in
                        BasicClass._frmTemplatesManagement_ar.hds.TEMPLATES_DATA)
                {
                    if (r.Template_Name == txtTemplateName.Text.Trim())
                    {
                        MyMessageBox.Show("يوجد نموذج آخر بنفس هذا الاسم");
                        txtTemplateName.Focus();
                        return false;
                    }
                }
                
                if (txtTemplateBody.Text.Length < 1)
                {
                    MyMessageBox.Show("قم بكتابة نص النموذج أولا");
                    txtTemplateBody.Focus();
                    return false;
                }
                else
                {
                    // CRLF is collapsed to one character before counting, so each line break
                    // counts once. Example: a 161-character English body gives ceil(161/153) = 2
                    // parts. The largest bodies kept under seven parts are 7*153 = 1071 English or
                    // 7*67 = 469 Arabic characters; 470 Arabic gives ceil(7.01) = 8 and is
                    // refused.
                    short no_of_parts = 1;
                    string _modmsg = txtTemplateBody.Text;
                    _modmsg = _modmsg.Replace("\r\n", "\n");
                    if (rdoTemplateIsEnglish.Checked)
                    {
                        if (!BasicClass.Is_Valid_English_Text(_modmsg))
                        {
                            MyMessageBox.Show("لا يمكن ان يحتوي النموذج الانجليزي على حروف عربية");
                            txtTemplateBody.Focus();
                            return false;
                        }

                        if (_modmsg.Length > 160)
                            no_of_parts = (short) Math.Ceiling(
                                Convert.ToDecimal(_modmsg.Length)/153);

                    }
                    else
                    {
                        if (_modmsg.Length > 70)
                            no_of_parts = (short) Math.Ceiling(
                                Convert.ToDecimal(_modmsg.Length)/67);
                    }
                    if (no_of_parts > 7)
                    {
                        MyMessageBox.Show("الحد الأقصى لعدد الأجزاء للنموذج هو 7 أجزاء\nلم يتم حفظ النموذج");
                        txtTemplateBody.Focus();
                        return false;
                    }
                }

                // The row is created from the shared table but added to it only after the insert
                // succeeds, so a failed insert leaves the local table untouched.
                BasicDataSet.TEMPLATES_DATARow _templaterow = BasicClass._basicDataSet.TEMPLATES_DATA.NewTEMPLATES_DATARow();

                _templaterow.Template_Is_Deleted = false;
                _templaterow.Template_Last_Edit_At = Server_Class._Server_Time;
                _templaterow.Template_Name = txtTemplateName.Text.Trim();
                _templaterow.Template_Is_Unicode = rdoTemplateIsArabic.Checked;
                _templaterow.Template_Body = txtTemplateBody.Text;
                // Index 0 is treated as no sender, matching Load, which selects index 0 when the
                // stored sender is empty or not found.
                if (cmbTemplateSender.SelectedIndex > 0)
                {
                    _templaterow.Template_Originator = cmbTemplateSender.Text;
                }
                else
                {
                    _templaterow.Template_Originator = "";
                }

                string _er1 = "";
                bool _retresult = BasicClass.InsertNewTemplate(_templaterow, out _er1);

                if (!_retresult)
                {
                    MyMessageBox.Show(_er1);
                    return false;
                }

                // AcceptChanges marks the added row as unchanged, so a later adapter Update on
                // this table does not send it again.
                BasicClass._basicDataSet.TEMPLATES_DATA.AddTEMPLATES_DATARow(_templaterow);
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();

                // For users with a Parent_Code above zero, a USERS_FOR_TEMPLATES row linking the
                // template to the current user is added with true if none exists, then saved
                // through its adapter; any error here is swallowed, so the method still returns
                // true.
                if (BasicClass.CurrentUser.Parent_Code > 0)
                {
                    // set user permissions
                    try
                    {
                        BasicDataSet.USERS_FOR_TEMPLATESRow _uFORsRow =
                            BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(_templaterow.Template_Id,
                                BasicClass.CurrentUser.Code);
                        if (_uFORsRow == null)
                        {
                            BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AddUSERS_FOR_TEMPLATESRow(
                                _templaterow.Template_Id, BasicClass.CurrentUser.Code, true);
                            BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                            BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_ar.AddNewTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                return false;
            }
        }

        /// <summary>
        /// Runs the same validation as AddNewTemplate, except the duplicate-name test skips the row
        /// being edited, so saving it under an unchanged name passes.
        /// </summary>
        private bool UpdateCurrentTemplate()
        {
            try
            {
                // check
                if (txtTemplateName.Text.Trim().Length < 3)
                {
                    MyMessageBox.Show("يجب ان لا يقل عنوان النموذج عن ثلاثة احرف");
                    txtTemplateName.Focus();
                    return false;
                }
                
                foreach (
                    HDS_Templates.TEMPLATES_DATARow r in
                        BasicClass._frmTemplatesManagement_ar.hds.TEMPLATES_DATA)
                {
                    if (r.Template_Name == txtTemplateName.Text.Trim() && r.Template_Id != _trow.Template_Id)
                    {
                        MyMessageBox.Show("يوجد نموذج آخر بنفس هذا الاسم");
                        txtTemplateName.Focus();
                        return false;
                    }
                }
                
                if (txtTemplateBody.Text.Length < 1)
                {
                    MyMessageBox.Show("قم بكتابة نص النموذج أولا");
                    txtTemplateBody.Focus();
                    return false;
                }
                else
                {
                    short no_of_parts = 1;
                    string _modmsg = txtTemplateBody.Text;
                    _modmsg = _modmsg.Replace("\r\n", "\n");
                    if (rdoTemplateIsEnglish.Checked)
                    {
                        if (!BasicClass.Is_Valid_English_Text(_modmsg))
                        {
                            MyMessageBox.Show("لا يمكن ان يحتوي النموذج الانجليزي على حروف عربية");
                            txtTemplateBody.Focus();
                            return false;
                        }
                        
                        if (_modmsg.Length > 160) no_of_parts = (short)Math.Ceiling(Convert.ToDecimal(_modmsg.Length) / 153);
                    }
                    else
                    {
                        if (_modmsg.Length > 70) no_of_parts = (short)Math.Ceiling(Convert.ToDecimal(_modmsg.Length) / 67);
                    }
                    if (no_of_parts > 7)
                    {
                        MyMessageBox.Show("الحد الأقصى لعدد الأجزاء للنموذج هو 7 أجزاء\nلم يتم حفظ النموذج");
                        txtTemplateBody.Focus();
                        return false;
                    }
                }


                // get it from current dataset
                BasicDataSet.TEMPLATES_DATARow _templaterow =
                    BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(_trow.Template_Id);
                // A missing or deleted row makes the method return false without a message, so the
                // form simply stays open.
                if (_templaterow == null) return false;
                if (_templaterow.Template_Is_Deleted) return false;

                // check for permissions
                if (BasicClass.CurrentUser.Parent_Code > 0)
                {
                    // Users with a Parent_Code above zero may update only templates that have a
                    // USERS_FOR_TEMPLATES row for their code with U_Can_Edit set; every other user
                    // skips this check.
                    var _uFORSrow = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(_templaterow.Template_Id,BasicClass.CurrentUser.Code);
                    if (_uFORSrow == null)
                    {
                        MyMessageBox.Show("النموذج الحالي غير تابع للمستخدم لا يمكن تحديث بيانات هذا النموذج");
                        return false;
                    }
                    else
                    {
                        if (!_uFORSrow.U_Can_Edit)
                        {
                            MyMessageBox.Show("المستخدم الحالي لا يمتلك صلاحية تحديث بيانات هذا النموذج");
                            return false;
                        }
                    }
                }

                _templaterow.Template_Last_Edit_At = Server_Class._Server_Time;
                _templaterow.Template_Name = txtTemplateName.Text.Trim();
                _templaterow.Template_Body = txtTemplateBody.Text;
                _templaterow.Template_Is_Unicode = rdoTemplateIsArabic.Checked;
                if (cmbTemplateSender.SelectedIndex > 0)
                {
                    _templaterow.Template_Originator = cmbTemplateSender.Text;
                }
                else
                {
                    _templaterow.Template_Originator = "";
                }

                // The adapter sends the modified row to the database; AcceptChanges then clears
                // its modified state so it is not sent again.
                BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
                BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();

                // now update current selected row
                _trow.Template_Last_Edit_At = _templaterow.Template_Last_Edit_At;
                // Copies the saved values into the caller's row so that the data there shows the
                // edit without a reload.
                _trow.Template_Name = _templaterow.Template_Name;
                _trow.Template_Body = _templaterow.Template_Body;
                _trow.Template_Is_Unicode = _templaterow.Template_Is_Unicode;
                _trow.Template_Originator = _templaterow.Template_Originator;
                // Character and part counts come from the counter labels, which hold the
                // CRLF-collapsed length and the part count for the language selected at save time.
                _trow.Template_Chars = int.Parse(lblTemplateCharCounter.Text);
                _trow.Templates_Parts = byte.Parse(lblTemplatePartCounter.Text);

                return true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_ar.UpdateCurrentTemplate: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                return false;
            }
        }

        /// <summary>
        /// Keeps the English radio as the opposite of the Arabic one and flips the body's text
        /// direction. When the input layout name doesn't fit the chosen language, it sends
        /// Shift+Alt, the Windows shortcut that cycles input languages. Counters are then
        /// recomputed because the part sizes differ by language.
        /// </summary>
        private void rdoTemplateIsArabic_CheckedChanged(object sender, EventArgs e)
        {
            rdoTemplateIsEnglish.Checked = !rdoTemplateIsArabic.Checked;
            if (rdoTemplateIsArabic.Checked)
            {
                txtTemplateBody.RightToLeft = RightToLeft.Yes;
                if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
                {
                    SendKeys.Send("+(%)");
                }
            }
            else
            {
                txtTemplateBody.RightToLeft = RightToLeft.No;
                if (InputLanguage.CurrentInputLanguage.LayoutName != "US")
                {
                    SendKeys.Send("+(%)");
                }
            }
            txtTemplateBody_TextChanged(null, null);
        }

        /// <summary>
        /// With Arabic, one part holds up to 70 characters and longer text uses 67 per part;
        /// English uses 160 and 153. Example: 100 Arabic characters give ceil(100/67) = 2 parts and
        /// 2*67-100 = 34 left. Exactly 70 gives one part with 0 left, while 71 gives two parts with
        /// 134-71 = 63 left.
        /// </summary>
        private void txtTemplateBody_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _tmpmsg = txtTemplateBody.Text.Replace("\r\n", "\n");
                lblTemplateCharCounter.Text = _tmpmsg.Length.ToString();
                short no_of_parts = 1;
                if (rdoTemplateIsArabic.Checked)
                {
                    if (_tmpmsg.Length > 70)
                        no_of_parts = (short)Math.Ceiling(Convert.ToDecimal(_tmpmsg.Length)/67);
                    lblTemplatePartCounter.Text = no_of_parts.ToString();
                    if (no_of_parts == 1)
                    {
                        lblTemplateCharInCurrentPart.Text = (70 - _tmpmsg.Length).ToString();
                    }
                    else
                    {
                        lblTemplateCharInCurrentPart.Text = (no_of_parts*67 - _tmpmsg.Length).ToString();    
                    }
                }
                else
                {
                    if (_tmpmsg.Length > 160)
                        no_of_parts = (short)Math.Ceiling(Convert.ToDecimal(_tmpmsg.Length)/153);
                    lblTemplatePartCounter.Text = no_of_parts.ToString();
                    if (no_of_parts == 1)
                    {
                        lblTemplateCharInCurrentPart.Text = (160 - _tmpmsg.Length).ToString();
                    }
                    else
                    {
                        lblTemplateCharInCurrentPart.Text = (no_of_parts*153 - _tmpmsg.Length).ToString();    
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSingleTemplate_ar.txtTemplateBody_TextChanged: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Pressing shows image 0 (save-up) and releasing shows image 1 (save-over), so the button
        /// looks pressed while held over it.
        /// </summary>
        private void btnSaveTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            btnSaveTemplate.ImageIndex = 0;
        }

        private void btnSaveTemplate_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows the save-over image; MouseLeave restores save-up.
            btnSaveTemplate.ImageIndex = 1;
        }

        private void btnSaveTemplate_MouseLeave(object sender, EventArgs e)
        {
            btnSaveTemplate.ImageIndex = 0;
        }

        private void btnSaveTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            btnSaveTemplate.ImageIndex = 1;
        }

        private void txtTemplateName_KeyDown(object sender, KeyEventArgs e)
        {
            // == binds tighter than &, so each test is a bool AND of Ctrl held and the key code;
            // other keys pass through to the text box unchanged.
            if (e.Control & e.KeyCode == Keys.A) txtTemplateName.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtTemplateName.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtTemplateName.Cut();
        }

        private void txtTemplateBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Ctrl+A, Ctrl+C and Ctrl+X handling as the name box, applied to the multiline
            // body.
            if (e.Control & e.KeyCode == Keys.A) txtTemplateBody.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtTemplateBody.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtTemplateBody.Cut();
        }
    }
}
