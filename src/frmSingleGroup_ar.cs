/*
 * Shows the phone records of one group in a grid bound to a typed dataset table and lets the user
 * tick, edit, copy, cut, delete and hand records on to the sending forms. It can also fill the
 * group from clipboard text, from rows copied or cut in another group, or from a table produced by
 * one of three import dialogs. The constructor takes the group row and an open-for code, and the
 * Shown handler turns that code into the operation to start. Each long operation runs as Begin on
 * the UI thread, then a background delegate started with BeginInvoke, then a Callback that calls
 * EndInvoke and uses Invoke to reach an UpdateInterface method. These stages share _success, _er,
 * the StopPastOrImport flag and the global BasicClass._is_system_busy guard. The guard is set in
 * Begin and cleared in UpdateInterface.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    partial class frmSingleGroup_ar : Form
    {
        // ***************************** Start Custom Code Region *****************************
        #region Start Custom Code Region

        /// <summary>
        /// مجموعة البيانات المتصلة
        /// </summary>
        private HDS_SingleGroup hds;

        /// <summary>
        /// المتغير الخاص بمعالجة المخرجات
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Last error text. The background methods write it and the UpdateInterface methods show it
        /// after the callback, but only when _success is false. Some background calls overwrite it
        /// through their out parameter even when they succeed.
        /// </summary>
        private string _er = "";

        /// <summary>
        /// الفورم مفتوح من أجل
        /// </summary>
        private int _open_for = 0;
        /// <summary>
        /// Set once in the constructor. It gates the double-click update, the Update, Cut and
        /// Delete menu items and every paste or import Begin method. Copy, Select and Unselect do
        /// not check it.
        /// </summary>
        private bool _edit_group = false;

        /// <summary>
        /// Only builds the controls. The internal constructor chains to it with this(), so cgr and
        /// _open_for are always assigned straight after InitializeComponent.
        /// </summary>
        private frmSingleGroup_ar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OpenFor picks the work started in the Shown handler: 1 loads the records, 2 to 7 paste
        /// or import. Any other value opens the form without starting anything.
        /// </summary>
        internal frmSingleGroup_ar(HDS_Groups.GROUPS_DATARow gr, int OpenFor)
            : this()
        {
            cgr = gr;
            // The code is kept until Shown, so the work starts only after the form is visible and
            // its handle exists, which the Invoke calls made from the background threads need.
            _open_for = OpenFor;
            lblGroupName.Text = cgr.Group_Name;

            // Parent_Code other than zero marks a subordinate user. Such a user gets edit rights
            // only from a USERS_FOR_GROUPS row keyed by group id and user code with U_Can_Edit
            // set, and a missing row means no rights. When Parent_Code is zero, editing is always
            // allowed.
            if (BasicClass.CurrentUser.Parent_Code != 0)
            {
                BasicDataSet.USERS_FOR_GROUPSRow u_gr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(cgr.Group_Id, BasicClass.CurrentUser.Code);
                if (u_gr == null || u_gr.U_Can_Edit == false)
                    _edit_group = false;
                else
                    _edit_group = true;
            }
            else
            {
                _edit_group = true;
            }
        }

        /// <summary>
        /// Maps the open-for code: 1 shows the records, 2 pastes clipboard text, 3 pastes copied
        /// rows, 4 pastes cut rows, 5 imports from Excel, 6 imports from a vcf or contact file, 7
        /// imports from a UGF file. The Begin methods run their own busy and permission checks, so
        /// a code can end with only a message.
        /// </summary>
        private void frmSingleGroup_ar_Shown(object sender, EventArgs e)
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
        /// Cancels closing while the global busy flag is set. A background operation started here
        /// will later call Invoke on this form, and that would fail if the form were already closed
        /// and disposed.
        /// </summary>
        private void frmSingleGroup_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy == true)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.frmSingleGroup_ar_FormClosing: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion
        // ***************************** End Custom Code Region *****************************

        #region عرض أرقام المجموعة الحالية

        /// <summary>
        /// متغير السجل
        /// </summary>
        private HDS_Groups.GROUPS_DATARow cgr = null;

        /// <summary>
        /// Also called directly from the Shown handler with null arguments when the open-for code
        /// is 1. It hides the grid, shows the wait picture, disables the buttons and starts
        /// ShowPhonesInCurrentGroup in the background.
        /// </summary>
        private void btnShowPhonesInCurrentGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy == true)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Set before any work starts so that this form's other handlers, and any other
                // form that checks the same flag, refuse to start work.
                // ShowPhonesInCurrentGroup_UpdateInterface clears it again.
                BasicClass._is_system_busy = true;

                pbFillNumbersInGroup.Visible = true;
                chkCurrentGroup_SelectAll.Visible = false;
                btnShowPhonesInCurrentGroup.Enabled = false;
                btnMoveToSend.Enabled = false;

                dgvCurrentGrop.Visible = false;
                // The grid is detached from the table before the worker refills it, so the grid
                // does not respond to rows changing on a non-UI thread. The UpdateInterface method
                // binds the grid again.
                dgvCurrentGrop.DataSource = null;
                lblCurrentGroupName.Text = "جاري عرض بيانات المجموعة";

                // _delegate and _callback are fields shared with the copy and cut paste
                // operations. The callback calls EndInvoke on _delegate, so the instance must not
                // change before it finishes; the busy flag set above stops the other Begin methods
                // from replacing it.
                _delegate = new VoidDelegate(ShowPhonesInCurrentGroup);
                _callback = new AsyncCallback(ShowPhonesInCurrentGroup_Callback);
                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.btnShowPhonesInCurrentGroup_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                // If starting the work throws, the worker never runs. The interface is restored
                // directly on the UI thread, and because _success is false the message is shown.
                ShowPhonesInCurrentGroup_UpdateInterface();
            }
        }

        private void ShowPhonesInCurrentGroup()
        {
            try
            {
                // Runs on a thread-pool thread. FillPhonesInCurrentGroup loads the group's records
                // into hds.PhonesInCurrentGroup and returns success; its bool and error text are
                // stored for the UI stage.
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ShowPhonesInCurrentGroup: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void ShowPhonesInCurrentGroup_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke finishes the asynchronous call. The callback itself runs on the worker
                // thread, so the interface update is sent to the UI thread with Invoke, which
                // waits until the update has run.
                _delegate.EndInvoke(ar);
                MethodInvoker NewInterface = new MethodInvoker(ShowPhonesInCurrentGroup_UpdateInterface);
                Invoke(NewInterface);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ShowPhonesInCurrentGroup_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// جعل متغير بدء العمل false و غلق مؤشر الإنتظار و إظهار بيانات المجموعة و إعادة تفعيل الأزرار ثم إظهار رسالة الخطأ إذا لزم
        /// </summary>
        private void ShowPhonesInCurrentGroup_UpdateInterface()
        {
            try
            {
                // The busy flag is cleared first so that an exception in a later line does not
                // leave the whole program refusing work.
                BasicClass._is_system_busy = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                chkCurrentGroup_SelectAll.Visible = true;
                pbFillNumbersInGroup.Visible = false;
                btnShowPhonesInCurrentGroup.Enabled = true;
                btnMoveToSend.Enabled = true;
                lblGroupName.Text = cgr.Group_Name;
                lblCurrentGroupName.Text = "";

                // The error is shown once and _success is reset to true, so the next operation
                // does not show the same message again.
                if (_success == false)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }

                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.ShowPhonesInCurrentGroup_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// تحديث العدادات في واجهة عرض السجلات
        /// </summary>
        private void UpdateCountersForCurrentGroup()
        {
            try
            {
                // AcceptChanges commits pending row edits, such as Selected toggles, and removes
                // rows left in the Deleted state. Count below therefore counts only rows still
                // present.
                hds.PhonesInCurrentGroup.AcceptChanges();

                // Empty group: all three counters read zero and the select-all box is cleared.
                if (hds.PhonesInCurrentGroup.Count < 1)
                {
                    chkCurrentGroup_SelectAll.Checked = false;
                    lblGroupTotalCounter.Text = "0";
                    lblGroupUncheckCounter.Text = "0";
                    lblGroupReadyCounter.Text = "0";
                    return;
                }

                int Total = hds.PhonesInCurrentGroup.Count;
                // Ready is derived as total minus unticked. Example: 120 rows with 15 unticked
                // gives labels 120, 15 and 105. The select-all box is ticked only when no row is
                // unticked.
                int UnSelected = hds.PhonesInCurrentGroup.Select("Selected = 0").Length;

                lblGroupTotalCounter.Text = Total.ToString();
                lblGroupUncheckCounter.Text = UnSelected.ToString();
                lblGroupReadyCounter.Text = (Total - UnSelected).ToString();

                if (UnSelected == 0)
                    chkCurrentGroup_SelectAll.Checked = true;
                else
                    chkCurrentGroup_SelectAll.Checked = false;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.UpdateCountersForCurrentGroup: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Keeps the select-all box visible only while the grid is visible, so it disappears
        /// whenever a load, paste or import hides the grid.
        /// </summary>
        private void dgvCurrentGrop_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                chkCurrentGroup_SelectAll.Visible = dgvCurrentGrop.Visible;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.frmSingleGroup_ar_VisibleChanged: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// The grid and its check box column are read-only, so a click does not change the cell.
        /// This handler flips the Selected field of the data row instead and then recounts without
        /// calling AcceptChanges.
        /// </summary>
        private void dgvCurrentGrop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 4 => Selected
                if (e.ColumnIndex != 4)
                    return;

                // A negative row index means the header row was clicked.
                if (e.RowIndex < 0)
                    return;

                // Cells[0] is the Serial column, the key used by FindBySerial. The cast expects
                // the bound value to be an int.
                int Serial = (int)dgvCurrentGrop.Rows[e.RowIndex].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r_mobile = hds.PhonesInCurrentGroup.FindBySerial(Serial);
                if (r_mobile == null)
                    return;
                r_mobile.Selected = !r_mobile.Selected;

                int Total = hds.PhonesInCurrentGroup.Count;
                int UnSelected = hds.PhonesInCurrentGroup.Select("Selected = 0").Length;

                lblGroupTotalCounter.Text = Total.ToString();
                lblGroupUncheckCounter.Text = UnSelected.ToString();
                lblGroupReadyCounter.Text = (Total - UnSelected).ToString();

                // Equal total and ready labels mean that no row is unticked. Example: total 40 and
                // ready 40 tick the box; total 40 and ready 39 clear it.
                if (lblGroupTotalCounter.Text == lblGroupReadyCounter.Text)
                    chkCurrentGroup_SelectAll.Checked = true;
                else
                    chkCurrentGroup_SelectAll.Checked = false;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.dgvCurrentGrop_CellContentClick: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// فتح سجل مفرد لعمل تحديث له
        /// </summary>
        private void dgvCurrentGrop_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks, a busy program and a user without edit rights are ignored with no
                // message.
                if (e.RowIndex < 0) return;
                if (BasicClass._is_system_busy) return;
                if (!_edit_group)
                    return;

                int Serial = (int)dgvCurrentGrop.Rows[e.RowIndex].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r_mobile = hds.PhonesInCurrentGroup.FindBySerial(Serial);
                if (r_mobile == null) return;

                // The update dialog is filled with the row's current number, name and note, and
                // nothing is saved unless it closes with OK.
                frmAddOrUpdatePhone_ar f_s_mobile = new frmAddOrUpdatePhone_ar();
                f_s_mobile.lblGroupName.Text = cgr.Group_Name;
                f_s_mobile.txtPhone.Text = r_mobile.Mobile_Number.ToString();
                f_s_mobile.txtName.Text = r_mobile.Person_Name;
                f_s_mobile.txtNote.Text = r_mobile.Person_Note;
                DialogResult res = f_s_mobile.ShowDialog();
                if (res != DialogResult.OK) return;

                string er;
                // Int64.Parse of the trimmed phone text throws on non-numeric input; the catch
                // below logs and shows that. On a false result the helper's error is shown and the
                // table is left as it is.
                bool s = BasicClass.Update_Phone_Row_For_Groups(cgr.Group_Id, r_mobile, Int64.Parse(f_s_mobile.txtPhone.Text.Trim()), f_s_mobile.txtName.Text.Trim(), f_s_mobile.txtNote.Text.Trim(), out er);
                if (s == false)
                {
                    MyMessageBox.Show(er);
                    return;
                }
                // Commits whatever the update helper changed in the bound row, so the row state
                // matches the saved data.
                hds.PhonesInCurrentGroup.AcceptChanges();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.dgvCurrentGrop_CellDoubleClick: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// المفوض الخاص بتنفيذ العمليات في الخلفية
        /// </summary>
        private VoidDelegate _delegate = null;

        /// <summary>
        /// الدالة التي يتم استدعاؤها بعد انتهاء العملية في الخلفية
        /// </summary>
        private AsyncCallback _callback = null;

        /// <summary>
        /// Chooses the menu for each cell. It starts from null and assigns cmsPhones only for data
        /// rows (RowIndex of zero or more), so header cells get no menu from this handler.
        /// </summary>
        private void dgvCurrentGrop_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0)
                    return;

                // The row under the pointer is added to the selection so that the menu items act
                // on it. Setting Selected does not clear rows that were already selected.
                dgvCurrentGrop.Rows[e.RowIndex].Selected = true;

                e.ContextMenuStrip = cmsPhones;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.dgvCurrentGrop_CellContextMenuStripNeeded: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// The check box has already changed its state when Click fires. When the program is busy,
        /// the state is toggled back so the box matches the unchanged rows.
        /// </summary>
        private void chkCurrentGroup_SelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy == true)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    chkCurrentGroup_SelectAll.Checked = !chkCurrentGroup_SelectAll.Checked;
                    return;
                }

                // Every row takes the box's new state; UpdateCountersForCurrentGroup then commits
                // and recounts. Example: unticking with 200 rows shows 200 total, 200 unticked and
                // 0 ready.
                foreach (HDS_SingleGroup.PhonesInCurrentGroupRow r in hds.PhonesInCurrentGroup)
                {
                    r.Selected = chkCurrentGroup_SelectAll.Checked;
                }

                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.chkCurrentGroup_SelectAll_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Update needs exactly one selected row, while Cut and Delete need at least one; all three
        /// also need edit rights. Copy, Select and Unselect stay enabled. An exception cancels the
        /// opening of the menu.
        /// </summary>
        private void cmsPhones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                tsmiPhones_Update.Enabled = _edit_group && dgvCurrentGrop.SelectedRows.Count == 1;
                tsmiPhones_Cut.Enabled = _edit_group && !(dgvCurrentGrop.SelectedRows.Count < 1);
                tsmiPhones_Delete.Enabled = _edit_group && !(dgvCurrentGrop.SelectedRows.Count < 1);
            }
            catch (Exception Ex)
            {
                e.Cancel = true;
                _er = "Exception in frmSingleGroup_ar.cmsPhones_Opening: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Same flow as the double-click update, but it works on the single highlighted row and
        /// explains each refusal with a message.
        /// </summary>
        private void tsmiPhones_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية تحديث بيانات السجلات داخل هذه المجموعة");
                    return;
                }

                // The empty-table check comes before the selection check, so an empty group gets
                // its own message.
                if (hds.PhonesInCurrentGroup.Count < 1)
                {
                    MyMessageBox.Show("حدد السجل المراد تحديث بياناته");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("ظلل السجل المراد تحديث بياناته فقط");
                    return;
                }

                // The row count was checked above to be exactly one, so index zero is the only
                // highlighted row.
                int Serial = (int)dgvCurrentGrop.SelectedRows[0].Cells[0].Value;
                HDS_SingleGroup.PhonesInCurrentGroupRow r_mobile = hds.PhonesInCurrentGroup.FindBySerial(Serial);

                frmAddOrUpdatePhone_ar f_s_mobile = new frmAddOrUpdatePhone_ar();
                f_s_mobile.lblGroupName.Text = cgr.Group_Name;
                f_s_mobile.txtPhone.Text = r_mobile.Mobile_Number.ToString();
                f_s_mobile.txtName.Text = r_mobile.Person_Name;
                f_s_mobile.txtNote.Text = r_mobile.Person_Note;
                DialogResult res = f_s_mobile.ShowDialog();
                if (res != DialogResult.OK) return;

                string er;
                bool s = BasicClass.Update_Phone_Row_For_Groups(cgr.Group_Id, r_mobile, Int64.Parse(f_s_mobile.txtPhone.Text.Trim()), f_s_mobile.txtName.Text.Trim(), f_s_mobile.txtNote.Text.Trim(), out er);
                if (s == false)
                {
                    MyMessageBox.Show(er);
                    return;
                }
                hds.PhonesInCurrentGroup.AcceptChanges();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Update_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Builds the copy set for a later paste into another form. The set lives in BasicClass, so
        /// it outlives this form. Operation code 1 marks it as a copy; the cut handler uses 2, and
        /// PasteCutRows resets the code to 0.
        /// </summary>
        private void tsmiPhones_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count < 1) return;

                // A fresh table replaces any earlier copy or cut set, so only the latest selection
                // can be pasted.
                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                BasicClass.Copy_Or_Cut_Operation = 1;
                HDS_General.CUT_OR_COPIEDRow r;
                HDS_SingleGroup.PhonesInCurrentGroupRow[] r_mobiles = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                int Serial = 0;

                // Every row is reset to white first, so only the rows in the current set stay
                // marked. Copied rows turn yellow and cut rows turn red.
                foreach (DataGridViewRow row in dgvCurrentGrop.Rows)
                {
                    row.DefaultCellStyle.BackColor = Color.White;
                }

                for (int i = 0; i < r_mobiles.Length; i++)
                {
                    Serial = (int)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    dgvCurrentGrop.SelectedRows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    r_mobiles[i] = hds.PhonesInCurrentGroup.FindBySerial(Serial);
                    r = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    r.Mobile_Number = r_mobiles[i].Mobile_Number;
                    // Stores the source group id. PasteCutRows uses it to skip rows from the same
                    // group, to check the user's rights on the source group and to move the row
                    // out of it.
                    r.Group_Id = cgr.Group_Id;
                    r.Person_Name = r_mobiles[i].Person_Name;
                    r.Person_Note = r_mobiles[i].Person_Note;
                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(r);
                }

                // Clearing the selection lets the yellow marking show through instead of the
                // selection colour.
                dgvCurrentGrop.ClearSelection();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Copy_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Works like copy but needs edit rights and uses operation code 2. No row is removed here;
        /// the records leave this group only when PasteCutRows moves them into another group.
        /// </summary>
        private void tsmiPhones_Cut_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية قص السجلات داخل هذه المجموعة");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count < 1) return;

                BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                BasicClass.Copy_Or_Cut_Operation = 2;
                HDS_General.CUT_OR_COPIEDRow r;
                HDS_SingleGroup.PhonesInCurrentGroupRow[] r_mobiles = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                int Serial = 0;

                foreach (DataGridViewRow row in dgvCurrentGrop.Rows)
                {
                    row.DefaultCellStyle.BackColor = Color.White;
                }

                for (int i = 0; i < r_mobiles.Length; i++)
                {
                    Serial = (int)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    dgvCurrentGrop.SelectedRows[i].DefaultCellStyle.BackColor = Color.Red;
                    r_mobiles[i] = hds.PhonesInCurrentGroup.FindBySerial(Serial);
                    r = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                    r.Mobile_Number = r_mobiles[i].Mobile_Number;
                    r.Group_Id = cgr.Group_Id;
                    r.Person_Name = r_mobiles[i].Person_Name;
                    r.Person_Note = r_mobiles[i].Person_Note;
                    BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(r);
                }

                dgvCurrentGrop.ClearSelection();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Cut_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Deletes the highlighted records after a Yes/No question whose default button is No, so
        /// pressing Enter keeps the data.
        /// </summary>
        private void tsmiPhones_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية حذف السجلات داخل هذه المجموعة");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count < 1)
                {
                    MyMessageBox.Show("ظلل السجل المراد إلغاء بياناته");
                    return;
                }

                DialogResult res = MyMessageBox.Show("سوف يتم إلغاء بيانات السجلات المظلله نهائيا هل انت متأكد", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res != DialogResult.Yes) return;

                HDS_SingleGroup.PhonesInCurrentGroupRow[] r_mobiles = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                int Serial = 0;

                // Collects the typed rows by serial number. DeletePersonRecords receives the rows
                // themselves, not their grid positions.
                for (int i = 0; i < r_mobiles.Length; i++)
                {
                    Serial = (int)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    r_mobiles[i] = hds.PhonesInCurrentGroup.FindBySerial(Serial);
                }

                bool s;
                // The commit, the selection clearing and the recount run even when the helper
                // reports failure, so the grid and counters show whatever the helper did change.
                s = BasicClass.DeletePersonRecords(cgr.Group_Id, r_mobiles, out _er);
                if (s == false) MyMessageBox.Show(_er);
                hds.PhonesInCurrentGroup.AcceptChanges();
                dgvCurrentGrop.ClearSelection();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Delete_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Ticks every highlighted row. The array is only used for its length; each row is found by
        /// serial number and changed in place.
        /// </summary>
        private void tsmiPhones_Select_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count < 1) return;

                HDS_SingleGroup.PhonesInCurrentGroupRow[] r_mobiles = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                int Serial = 0;

                for (int i = 0; i < r_mobiles.Length; i++)
                {
                    Serial = (int)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    hds.PhonesInCurrentGroup.FindBySerial(Serial).Selected = true;
                }

                // Committed right away, then recounted; the recount would commit the changes as
                // well.
                hds.PhonesInCurrentGroup.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Select_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Same as Select but clears the Selected field of each highlighted row.
        /// </summary>
        private void tsmiPhones_Unselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (dgvCurrentGrop.SelectedRows.Count < 1) return;

                HDS_SingleGroup.PhonesInCurrentGroupRow[] r_mobiles = new HDS_SingleGroup.PhonesInCurrentGroupRow[dgvCurrentGrop.SelectedRows.Count];
                int Serial = 0;

                for (int i = 0; i < r_mobiles.Length; i++)
                {
                    Serial = (int)dgvCurrentGrop.SelectedRows[i].Cells[0].Value;
                    hds.PhonesInCurrentGroup.FindBySerial(Serial).Selected = false;
                }

                hds.PhonesInCurrentGroup.AcceptChanges();
                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.tsmiPhones_Unselect_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion

        #region لصق محتويات الحافظة

        /// <summary>
        /// Written on the UI thread by the stop button and read by the background loops. Each Begin
        /// method resets it to false before starting, so a click left over from an earlier run does
        /// not stop the new one.
        /// </summary>
        internal bool StopPastOrImport = false;
        /// <summary>
        /// Clipboard text is read here on the UI thread and passed to the worker as an argument,
        /// since the Windows Forms Clipboard class requires an STA thread.
        /// </summary>
        private void PasteNumbers_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
                    return;
                }

                StopPastOrImport = false;
                string ClipboardText = Clipboard.GetText();
                // Text shorter than 7 characters ends the paste with no message. The busy flag is
                // not set yet, so there is nothing to undo.
                if (ClipboardText.Length < 7) return;
                BasicClass._is_system_busy = true;
                _success = true;
                dgvCurrentGrop.Visible = false;
                dgvCurrentGrop.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                lblGroupTotalCounter.Text = "0";
                lblGroupUncheckCounter.Text = "0";
                lblGroupReadyCounter.Text = "0";
                btnStopPastOrImport.Visible = true;
                // Refresh paints the hidden grid, the zero counters and the wait picture before
                // the background work starts.
                this.Refresh();

                // Uses the string-taking PasteNumbersDelegate and its own fields, not the shared
                // _delegate, because the worker needs the clipboard text.
                PasteDelegate = new PasteNumbersDelegate(PasteNumbers);
                callBackForPasteDelegate = new AsyncCallback(PasteNumbers_Callback);
                PasteDelegate.BeginInvoke(ClipboardText, callBackForPasteDelegate, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.PasteNumbers_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                PasteNumbers_UpdateInterface();
            }
        }
        /// <summary>
        /// Stamps the group's last edit time, loads the numbers already in the group and parses the
        /// text line by line into numbers. Each number not yet in the group is queued in BasicClass
        /// PHONES_DATA and written in batches of 50. It reloads the grid table at the end or on
        /// stop.
        /// </summary>
        private void PasteNumbers(string ClipboardText)
        {
            try
            {
                BasicDataSet.GROUPS_DATARow r_brow = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (r_brow == null)
                {
                    _er = "خطأ اثناء لصق الارقام";
                    _success = false;
                    return;
                }
                HDS_General.ONLINE_MOBILESDataTable mobiles_in_group = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                // A null list means the group's numbers could not be read; Get_Mobiles_In_Group
                // has already filled _er, and nothing has been written yet.
                if (mobiles_in_group == null) { _success = false; return; }

                // The group row is stamped with the server time and saved before any number is
                // inserted, so the edit time changes even if the paste inserts nothing.
                r_brow.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

                Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, عدد السجلات داخل المجموعة الحالية [" + mobiles_in_group.Count + "] سجل");
                HDS_General.ONLINE_MOBILESDataTable mobiles_from_clipboard;
                // Splitting on both characters turns each CRLF into an empty entry between two
                // lines; empty entries are handled by the line parser or by the per-line catch.
                string[] ClipboardArray = ClipboardText.Split(new char[] { '\r', '\n' });
                if (ClipboardArray.Length < 1) return;
                // PHONES_DATA is cleared and committed first, so the only pending inserts that
                // _PHONES_DA.Update writes are rows added by this paste.
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow phone_data_row;

                int PastedRows = 0;
                int Counter = 0;
                for (int i = 0; i < ClipboardArray.Length; i++)
                {
                    // Each line has its own try with an empty catch, so a line that throws is
                    // skipped and the loop goes on with the next one.
                    try
                    {
                        mobiles_from_clipboard = BasicClass.GetMobilesFromStringLine(ClipboardArray[i]);
                        if (mobiles_from_clipboard == null) continue;

                        foreach (HDS_General.ONLINE_MOBILESRow ActRow in mobiles_from_clipboard)
                        {
                            // Duplicate check against the group's numbers. New numbers are added
                            // to mobiles_in_group as well, so a number repeated in the clipboard
                            // counts as excluded the second time. Example: lines A, B, A with B
                            // already in the group give 1 pasted and 2 excluded.
                            HDS_General.ONLINE_MOBILESRow ExistRow = mobiles_in_group.FindByMobile_Number(ActRow.Mobile_Number);
                            if (ExistRow != null)
                            {
                                Counter++;
                                continue;
                            }

                            mobiles_in_group.AddONLINE_MOBILESRow(ActRow.Mobile_Number, ActRow.Person_Name, ActRow.Person_Note);

                            phone_data_row = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                            phone_data_row.Group_Id = r_brow.Group_Id;
                            phone_data_row.Mobile_Number = ActRow.Mobile_Number;
                            phone_data_row.Person_Name = ActRow.Person_Name;
                            phone_data_row.Person_Note = ActRow.Person_Note;
                            BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(phone_data_row);

                            PastedRows++;
                            // Flushes every 50 new rows, then clears and commits the table so
                            // memory and pending inserts stay small. Example: 130 new numbers are
                            // written at 50 and 100, and the last 30 by the final flush after the
                            // loop.
                            if (PastedRows % 50 == 0)
                            {
                                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                                BasicClass._basicDataSet.PHONES_DATA.Clear();
                                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            }
                        }

                        // Progress is reported every 10 lines by line index, not by number count,
                        // and not for index 0.
                        if (i > 0 && i % 10 == 0)
                        {
                            Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, عدد السجلات داخل المجموعة الحالية [" + mobiles_in_group.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + Counter + "] سجل");
                        }

                        // Checked once per line. The pending rows are flushed first, so everything
                        // pasted before the stop is saved, and then the grid table is reloaded.
                        if (StopPastOrImport)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            System.Threading.Thread.Sleep(100);
                            _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                            if (_success == false) MyMessageBox.Show(_er);
                            Update_lblCurrentGroupName_From_Running_Thread("تم إيقاف اللصق, عدد السجلات داخل المجموعة الحالية [" + hds.PhonesInCurrentGroup.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + Counter + "] سجل");
                            return;
                        }
                    }
                    catch
                    {
                    }
                }

                // Final flush for the fewer than 50 rows left since the last batch.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();

                System.Threading.Thread.Sleep(100);
                // The grid table is reloaded from the stored data, so the grid shows every record
                // of the group including the pasted ones. The short sleep comes before this
                // read-back.
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (_success == false) MyMessageBox.Show(_er);
                Update_lblCurrentGroupName_From_Running_Thread("تمت عملية اللصق, عدد السجلات داخل المجموعة الحالية [" + hds.PhonesInCurrentGroup.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + Counter + "] سجل");
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.PasteNumbers: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Runs on the worker thread. EndInvoke on PasteDelegate completes the call, then Invoke
        /// sends the interface update to the UI thread.
        /// </summary>
        private void PasteNumbers_Callback(IAsyncResult ar)
        {
            try
            {
                PasteDelegate.EndInvoke(ar);
                MethodInvoker NewInterface = new MethodInvoker(PasteNumbers_UpdateInterface);
                Invoke(NewInterface);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.PasteNumbers_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Clears the busy flag, shows any error once, hides the stop button and wait picture,
        /// rebinds the grid and recounts. The local string is used only for this method's own
        /// exception message.
        /// </summary>
        private void PasteNumbers_UpdateInterface()
        {
            string str_for_lblCurrentGroupName;
            try
            {
                BasicClass._is_system_busy = false;
                if (_success == false)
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
            catch (Exception Ex)
            {
                str_for_lblCurrentGroupName = "Exception in frmSingleGroup_ar.PasteNumbers_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(str_for_lblCurrentGroupName);
                MyMessageBox.Show(str_for_lblCurrentGroupName);
            }
        }

        /// <summary>
        /// Delegate and callback kept as fields for the duration of a clipboard paste;
        /// PasteNumbers_Callback calls EndInvoke on PasteDelegate.
        /// </summary>
        internal PasteNumbersDelegate PasteDelegate = null;
        internal AsyncCallback callBackForPasteDelegate = null;

        /// <summary>
        /// Pastes the rows held in BasicClass.Copy_Or_Cut_Data by the copy handler, possibly from
        /// another group's form. The shared _delegate runs PasteCopiedRows with no argument.
        /// </summary>
        private void PasteCopiedRows_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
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
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCopiedRows_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                PasteCopiedRows_UpdateInterface();
            }
        }
        /// <summary>
        /// Same batching and stop handling as PasteNumbers, but it reads the copy set instead of
        /// parsing text. Counter counts every copied row looked at and PastedRows the rows added,
        /// so excluded is Counter minus PastedRows.
        /// </summary>
        private void PasteCopiedRows()
        {
            try
            {
                BasicDataSet.GROUPS_DATARow r_brow = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (r_brow == null)
                {
                    _er = "خطأ اثناء لصق الارقام";
                    _success = false;
                    return;
                }
                HDS_General.ONLINE_MOBILESDataTable mobiles_in_group = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                if (mobiles_in_group == null) { _success = false; return; }
                Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, عدد السجلات داخل المجموعة الحالية [" + mobiles_in_group.Count + "] إجمالي السجلات المخطط لصقها [" + BasicClass.Copy_Or_Cut_Data.Count + "] سجل");
                r_brow.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                // Keeps the row passed to the constructor in step with the saved BasicClass row,
                // since the two are separate rows.
                cgr.Group_Last_Edit_At = r_brow.Group_Last_Edit_At;
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow phone_data_row;

                int PastedRows = 0;
                int Counter = 0;
                for (int i = 0; i < BasicClass.Copy_Or_Cut_Data.Count; i++)
                {
                    Counter++;
                    // Progress every 10th copied row. Example: with 35 rows and 28 pasted by row
                    // 30, the label shows 28 pasted and 2 excluded.
                    if (Counter % 10 == 0)
                    {
                        Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, إجمالي السجلات المخطط لصقها [" + BasicClass.Copy_Or_Cut_Data.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
                    }

                    // Numbers already in this group are skipped. Pasting a copy set back into its
                    // own group therefore excludes every row.
                    HDS_General.ONLINE_MOBILESRow ExistRow = mobiles_in_group.FindByMobile_Number(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number);
                    if (ExistRow != null)
                    {
                        continue;
                    }

                    phone_data_row = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                    phone_data_row.Group_Id = cgr.Group_Id;
                    phone_data_row.Mobile_Number = BasicClass.Copy_Or_Cut_Data[i].Mobile_Number;
                    phone_data_row.Person_Name = BasicClass.Copy_Or_Cut_Data[i].Person_Name;
                    phone_data_row.Person_Note = BasicClass.Copy_Or_Cut_Data[i].Person_Note;
                    BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(phone_data_row);
                    // Added to the duplicate list as well, so a number that appears twice in the
                    // copy set is pasted only once.
                    mobiles_in_group.AddONLINE_MOBILESRow(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number, phone_data_row.Person_Name, phone_data_row.Person_Note);

                    PastedRows++;
                    // Stop is checked only after a row is added, so skipped rows never trigger it;
                    // pending rows are flushed before the grid table is reloaded.
                    if (StopPastOrImport)
                    {
                        BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                        BasicClass._basicDataSet.PHONES_DATA.Clear();
                        BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                        System.Threading.Thread.Sleep(100);
                        _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                        if (_success == false) MyMessageBox.Show(_er);
                        Update_lblCurrentGroupName_From_Running_Thread("تم إيقاف اللصق, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط لصقها [" + BasicClass.Copy_Or_Cut_Data.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
                        return;
                    }

                    // Same 50-row batch flush as the clipboard paste.
                    if (PastedRows % 50 == 0)
                    {
                        BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                        BasicClass._basicDataSet.PHONES_DATA.Clear();
                        BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                    }
                }

                // Final flush of the rows left after the last full batch.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();

                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (_success == false) MyMessageBox.Show(_er);
                Update_lblCurrentGroupName_From_Running_Thread("تمت عملية اللصق, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط لصقها [" + BasicClass.Copy_Or_Cut_Data.Count + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCopiedRows: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Ends the shared _delegate call and sends PasteCopiedRows_UpdateInterface to the UI
        /// thread.
        /// </summary>
        private void PasteCopiedRows_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker NewInterface = new MethodInvoker(PasteCopiedRows_UpdateInterface);
                Invoke(NewInterface);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCopiedRows_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Also resets StopPastOrImport, then rebinds the grid and recounts. The select-all state
        /// is set again from the counter labels, giving the same result as
        /// UpdateCountersForCurrentGroup.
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
                if (lblGroupTotalCounter.Text == lblGroupReadyCounter.Text)
                    chkCurrentGroup_SelectAll.Checked = true;
                else
                    chkCurrentGroup_SelectAll.Checked = false;
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCopiedRows_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Starts moving the cut rows held in BasicClass.Copy_Or_Cut_Data into this group, with the
        /// same busy and permission checks as the other paste operations.
        /// </summary>
        private void PasteCutRows_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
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
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCutRows_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                PasteCutRows_UpdateInterface();
            }
        }
        /// <summary>
        /// Moves records instead of inserting copies. For each cut row, MovePhoneRow takes the
        /// number from its source group into this group. Rows from this group, rows from groups the
        /// user cannot edit and numbers already here are skipped. Source groups' edit times are
        /// stamped in memory and saved together with one GROUPS_DA.Update. The cut set is then
        /// cleared, so it cannot be pasted twice.
        /// </summary>
        private void PasteCutRows()
        {
            try
            {
                BasicDataSet.GROUPS_DATARow r_brow = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                if (r_brow == null)
                {
                    _er = "خطأ اثناء لصق الارقام";
                    _success = false;
                    return;
                }
                HDS_General.ONLINE_MOBILESDataTable mobiles_in_group = BasicClass.Get_Mobiles_In_Group(cgr.Group_Id, out _er);
                if (mobiles_in_group == null) { _success = false; return; }
                bool m_res;

                int PastedRows = 0;
                int Counter = 0;
                // Total is taken before the loop because Copy_Or_Cut_Data is set to null at the
                // end and the closing messages still report it.
                int Total = BasicClass.Copy_Or_Cut_Data.Count;
                Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, عدد السجلات داخل المجموعة الحالية [" + mobiles_in_group.Count + "] إجمالي السجلات المخطط لصقها [" + Total + "] سجل");

                r_brow.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                cgr.Group_Last_Edit_At = r_brow.Group_Last_Edit_At;
                BasicDataSet.GROUPS_DATARow a_brow;

                for (int i = 0; i < BasicClass.Copy_Or_Cut_Data.Count; i++)
                {
                    // Checked before each cut row.
                    if (StopPastOrImport)
                    {
                        // If nothing has been moved yet, the method returns without clearing the
                        // cut set or saving, so the same set can still be pasted later.
                        if (PastedRows < 1) return;
                        BasicClass.Copy_Or_Cut_Operation = 0;
                        BasicClass.Copy_Or_Cut_Data = null;
                        System.Threading.Thread.Sleep(100);
                        BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                        BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                        System.Threading.Thread.Sleep(100);
                        _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                        if (_success == false) MyMessageBox.Show(_er);
                        Update_lblCurrentGroupName_From_Running_Thread("تم إيقاف اللصق, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط لصقها [" + Total + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
                        return;
                    }

                    Counter++;
                    if (Counter % 10 == 0)
                    {
                        Update_lblCurrentGroupName_From_Running_Thread("جاري اللصق, إجمالي السجلات المخطط لصقها [" + Total + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
                    }

                    // A cut row whose source is this group is skipped and counted as excluded.
                    if (BasicClass.Copy_Or_Cut_Data[i].Group_Id == r_brow.Group_Id)
                        continue;

                    // Subordinate users need edit rights on the source group as well, checked the
                    // same way as in the constructor. Without them the row stays in its source
                    // group.
                    if (BasicClass.CurrentUser.Parent_Code != 0)
                    {
                        BasicDataSet.USERS_FOR_GROUPSRow u_gr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(BasicClass.Copy_Or_Cut_Data[i].Group_Id, BasicClass.CurrentUser.Code);
                        if (u_gr == null || u_gr.U_Can_Edit == false)
                            continue;
                    }

                    // A number already in this group is not moved and stays in its source group.
                    // Unlike the copy paste, moved numbers are not added to mobiles_in_group.
                    HDS_General.ONLINE_MOBILESRow ExistRow = mobiles_in_group.FindByMobile_Number(BasicClass.Copy_Or_Cut_Data[i].Mobile_Number);
                    if (ExistRow != null)
                    {
                        continue;
                    }

                    // A row counts as pasted only when MovePhoneRow returns true; a failed move is
                    // counted as excluded. Each call writes its error into _er.
                    m_res = BasicClass.MovePhoneRow(BasicClass.Copy_Or_Cut_Data[i].Group_Id, r_brow.Group_Id, BasicClass.Copy_Or_Cut_Data[i].Mobile_Number, out _er);
                    if (m_res)
                    {
                        // The source group's row is stamped here and saved by the single
                        // GROUPS_DA.Update after the loop.
                        a_brow = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(BasicClass.Copy_Or_Cut_Data[i].Group_Id);
                        if (a_brow != null)
                        {
                            a_brow.Group_Last_Edit_At = Server_Class._Server_Time;
                        }
                        PastedRows++;
                    }
                }

                // Clearing the cut set and the operation code means a later paste with open-for
                // code 4 has no data to work on.
                BasicClass.Copy_Or_Cut_Operation = 0;
                BasicClass.Copy_Or_Cut_Data = null;

                System.Threading.Thread.Sleep(100);
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (_success == false) MyMessageBox.Show(_er);
                Update_lblCurrentGroupName_From_Running_Thread("تمت عملية اللصق, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط لصقها [" + Total + "] تم لصق [" + PastedRows + "] تم إستبعاد [" + (Counter - PastedRows) + "] سجل");
            }
            catch (Exception Ex)
            {
                // The cut set is cleared on an exception too, so a half-finished move is not
                // repeated from the same set.
                BasicClass.Copy_Or_Cut_Operation = 0;
                BasicClass.Copy_Or_Cut_Data = null;
                _er = "Exception in frmSingleGroup_ar.PasteCutRows: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Ends the shared _delegate call and sends PasteCutRows_UpdateInterface to the UI thread.
        /// </summary>
        private void PasteCutRows_Callback(IAsyncResult ar)
        {
            try
            {
                _delegate.EndInvoke(ar);
                MethodInvoker NewInterface = new MethodInvoker(PasteCutRows_UpdateInterface);
                Invoke(NewInterface);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCutRows_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Restores the interface after a cut paste, on the same pattern as the copy paste.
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
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.PasteCutRows_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The Excel dialog fills helperDataSet.ImportedPhones. Cancelling or an empty result ends
        /// here before the busy flag is set. Otherwise the table goes to ImportNumbers through
        /// ImportNumbersDelegate.
        /// </summary>
        internal void ImportNumbers_FromExcel_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
                    return;
                }

                StopPastOrImport = false;
                frmImportFromExcel_ar f = new frmImportFromExcel_ar();
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) return;
                if (f.helperDataSet.ImportedPhones.Count < 1) return;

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
                ImportDelegate.BeginInvoke(f.helperDataSet.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ImportNumbers_FromExcel_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                ImportNumbers_UpdateInterface();
            }
        }

        /// <summary>
        /// Same flow as the Excel import, using the vcf or contact dialog with OpenForStudent set
        /// to false.
        /// </summary>
        internal void ImportNumbers_FromVcfOrContact_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
                    return;
                }

                StopPastOrImport = false;
                frmImportFromVcfOrContact_ar f = new frmImportFromVcfOrContact_ar();
                f.OpenForStudent = false;
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) return;
                if (f.helperDataSet.ImportedPhones.Count < 1) return;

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
                ImportDelegate.BeginInvoke(f.helperDataSet.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ImportNumbers_FromVcfOrContact_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                ImportNumbers_UpdateInterface();
            }
        }
        /// <summary>
        /// Same flow as the Excel import, using the UGF dialog with OpenForStudent set to false.
        /// </summary>
        internal void ImportNumbers_FromUGF_Begin()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (!_edit_group)
                {
                    MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية اضافة ارقام لهذه المجموعة");
                    return;
                }

                StopPastOrImport = false;
                frmImportFromUGF_ar f = new frmImportFromUGF_ar();
                f.OpenForStudent = false;
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) return;
                if (f.helperDataSet.ImportedPhones.Count < 1) return;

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
                ImportDelegate.BeginInvoke(f.helperDataSet.ImportedPhones, callBackForImportDelegate, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ImportNumbers_FromUGF_Begin: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                ImportNumbers_UpdateInterface();
            }
        }

        /// <summary>
        /// Shared by the three import sources. It follows PasteNumbers, but each row's Phone is
        /// text parsed with Int64.Parse. Counter is raised before parsing, so rows that fail to
        /// parse count as excluded. Example: 10 rows, 2 non-numeric and 3 already present give 5
        /// imported and 5 excluded.
        /// </summary>
        internal void ImportNumbers(HDS_General.ImportedPhonesDataTable table)
        {
            try
            {
                BasicDataSet.GROUPS_DATARow r_brow = BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(cgr.Group_Id);
                HDS_General.ONLINE_MOBILESDataTable mobiles_in_group = BasicClass.Get_Mobiles_In_Group(r_brow.Group_Id, out _er);
                if (mobiles_in_group == null) { _success = false; return; }

                // The group is stamped and saved before any inserts, as in the paste operations.
                r_brow.Group_Last_Edit_At = Server_Class._Server_Time;
                BasicClass._GROUPS_DA.Update(BasicClass._basicDataSet.GROUPS_DATA);
                BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

                Update_lblCurrentGroupName_From_Running_Thread("جاري الاستيراد, عدد السجلات داخل المجموعة الحالية [" + mobiles_in_group.Count + "] إجمالي السجلات المخطط استيرادها [" + table.Count + "] سجل");
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                BasicDataSet.PHONES_DATARow phone_data_row;

                int ImportedRows = 0;
                int Counter = 0;
                long l_phone = 0;
                foreach (HDS_General.ImportedPhonesRow r in table)
                {
                    try
                    {
                        Counter++;
                        if (Counter > 0 && Counter % 10 == 0)
                        {
                            Update_lblCurrentGroupName_From_Running_Thread("جاري الاستيراد, إجمالي السجلات المخطط استيرادها [" + table.Count + "] تم استيراد [" + ImportedRows + "] تم إستبعاد [" + (Counter - ImportedRows) + "] سجل");
                        }

                        // A non-numeric Phone throws here, before anything is added; the per-row
                        // catch skips the row.
                        l_phone = Int64.Parse(r.Phone);
                        HDS_General.ONLINE_MOBILESRow ExistRow = mobiles_in_group.FindByMobile_Number(Int64.Parse(r.Phone));
                        if (ExistRow != null)
                        {
                            continue;
                        }

                        // Added to the duplicate list so a number repeated in the imported table
                        // is imported only once.
                        mobiles_in_group.AddONLINE_MOBILESRow(Int64.Parse(r.Phone), r.Name, r.Note);

                        phone_data_row = BasicClass._basicDataSet.PHONES_DATA.NewPHONES_DATARow();
                        phone_data_row.Group_Id = r_brow.Group_Id;
                        phone_data_row.Mobile_Number = Int64.Parse(r.Phone);
                        phone_data_row.Person_Name = r.Name;
                        phone_data_row.Person_Note = r.Note;
                        BasicClass._basicDataSet.PHONES_DATA.AddPHONES_DATARow(phone_data_row);
                        ImportedRows++;
                        // Checked only after a row is added; pending rows are flushed before the
                        // grid table is reloaded.
                        if (StopPastOrImport)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                            System.Threading.Thread.Sleep(100);
                            _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                            if (_success == false) MyMessageBox.Show(_er);
                            Update_lblCurrentGroupName_From_Running_Thread("تم إيقاف الاستيراد, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط استيرادها [" + table.Count + "] تم استيراد [" + ImportedRows + "] تم إستبعاد [" + (Counter - ImportedRows) + "] سجل");
                            return;
                        }

                        // 50-row batch flush, the same as in the paste operations.
                        if (ImportedRows % 50 == 0)
                        {
                            BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                            BasicClass._basicDataSet.PHONES_DATA.Clear();
                            BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }

                // Final flush of the remaining rows, then the read-back of the group's records.
                BasicClass._PHONES_DA.Update(BasicClass._basicDataSet.PHONES_DATA);
                BasicClass._basicDataSet.PHONES_DATA.Clear();
                BasicClass._basicDataSet.PHONES_DATA.AcceptChanges();
                System.Threading.Thread.Sleep(100);
                _success = BasicClass.FillPhonesInCurrentGroup(hds.PhonesInCurrentGroup, cgr.Group_Id, out _er);
                if (_success == false) MyMessageBox.Show(_er);
                Update_lblCurrentGroupName_From_Running_Thread("تمت عملية الاستيراد, إجمالي السجلات داخل المجموعة [" + hds.PhonesInCurrentGroup.Count + "] إجمالي السجلات المخطط استيرادها [" + table.Count + "] تم استيراد [" + ImportedRows + "] تم إستبعاد [" + (Counter - ImportedRows) + "] سجل");
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmSingleGroup_ar.ImportNumbers: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Ends ImportDelegate's call and sends ImportNumbers_UpdateInterface to the UI thread.
        /// </summary>
        internal void ImportNumbers_Callback(IAsyncResult ar)
        {
            try
            {
                ImportDelegate.EndInvoke(ar);
                MethodInvoker NewInterface = new MethodInvoker(ImportNumbers_UpdateInterface);
                Invoke(NewInterface);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.ImportNumbers: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Clears the busy flag, shows any error once, hides the stop button and wait picture,
        /// rebinds the grid and recounts.
        /// </summary>
        internal void ImportNumbers_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                if (_success == false) { _success = true; MyMessageBox.Show(_er); }
                btnStopPastOrImport.Visible = false;
                pbFillNumbersInGroup.Visible = false;
                dgvCurrentGrop.DataSource = hds.PhonesInCurrentGroup;
                dgvCurrentGrop.Visible = true;
                UpdateCountersForCurrentGroup();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.ImportNumbers_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Delegate and callback kept as fields during an import; ImportNumbers_Callback calls
        /// EndInvoke on ImportDelegate.
        /// </summary>
        internal ImportNumbersDelegate ImportDelegate = null;
        internal AsyncCallback callBackForImportDelegate = null;

        /// <summary>
        /// Passes progress text from the worker thread to the UI thread.
        /// </summary>
        internal string str_for_lblCurrentGroupName = "";
        /// <summary>
        /// Invoke waits until the label has been set, so the worker cannot write the field again
        /// before the UI thread has read it.
        /// </summary>
        private void Update_lblCurrentGroupName_From_Running_Thread(string str)
        {
            str_for_lblCurrentGroupName = str;
            MethodInvoker NewInterface = new MethodInvoker(Update_lblCurrentGroupName);
            Invoke(NewInterface);
        }
        private void Update_lblCurrentGroupName()
        {
            lblCurrentGroupName.Text = str_for_lblCurrentGroupName;
        }
        #endregion

        #region ترحيل السجلات للإرسال
        /// <summary>
        /// Only raises the flag; the running loop sees it at its next check, saves what it has and
        /// reloads. The button is hidden so it cannot be clicked twice, and each UpdateInterface
        /// method hides it too.
        /// </summary>
        private void btnStopPastOrImport_Click(object sender, EventArgs e)
        {
            StopPastOrImport = true;
            btnStopPastOrImport.Visible = false;
        }
        /// <summary>
        /// Sends the ticked records to the normal sending form. They are ordered by Mobile_Number,
        /// the main form switches to its sub form 1, the rows and group go to
        /// MovePhonesInCurrentGroupsToSend, and this form closes.
        /// </summary>
        private void btnMoveToSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // Only rows with Selected set are taken; no ticked rows ends with a message and
                // the form stays open.
                HDS_SingleGroup.PhonesInCurrentGroupRow[] selected_phones = (HDS_SingleGroup.PhonesInCurrentGroupRow[])hds.PhonesInCurrentGroup.Select("Selected = 1", "Mobile_Number");
                if (selected_phones == null || selected_phones.Length < 1)
                {
                    MyMessageBox.Show("قم بإختيار السجلات المراد ترحيلها");
                    return;
                }

                BasicClass._frmMain_ar.ShowSubForm(1);
                BasicClass._frmNormalMessages_ar.MovePhonesInCurrentGroupsToSend(cgr, selected_phones);
                Close();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.btnMoveToSend_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hover images for this button: entering or releasing the mouse shows image 1, leaving or
        /// pressing it shows image 0.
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

        /// <summary>
        /// The same two-image hover swap for the send button's image list.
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
        /// Same as the normal send, but the main form switches to sub form 6 and the records go to
        /// the dynamic messages form through LoadFromSingleGroup.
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

                HDS_SingleGroup.PhonesInCurrentGroupRow[] selected_phones = (HDS_SingleGroup.PhonesInCurrentGroupRow[])hds.PhonesInCurrentGroup.Select("Selected = 1", "Mobile_Number");
                if (selected_phones == null || selected_phones.Length < 1)
                {
                    MyMessageBox.Show("قم بإختيار السجلات المراد ترحيلها");
                    return;
                }

                BasicClass._frmMain_ar.ShowSubForm(6);
                BasicClass._frmDynamicMessages_ar.LoadFromSingleGroup(cgr, selected_phones);
                Close();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmSingleGroup_ar.btnMoveToDynamicSend_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

    }
}
