/*
 * Searches stored phone records by mobile number or by name/note text, shows the hits in a grid
 * over the PhonesInCurrentSearch table, and lets the user mark, edit, copy, cut or delete rows or
 * pass the marked rows to the message forms. A search runs on a thread-pool thread through
 * VoidDelegate.BeginInvoke. SeachInGroups_Callback then marshals back to the UI thread with
 * Invoke, and SeachInGroups_UpdateInterface restores the controls. The shared
 * BasicClass._is_system_busy flag is set for the whole search, and nearly every handler refuses to
 * act while it is true. The fields _success and _er carry the outcome from the worker to the UI
 * thread. After any change to a row's Selected value, UpdateCountersForCurrentGroup recounts the
 * labels.
 */
namespace win_app
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class frmSearch_ar : Form
    {
        private Panel panel1;
        /// <summary>
        /// Outcome of the last search or record update. The worker writes it and
        /// SeachInGroups_UpdateInterface reads it on the UI thread, which resets it to true after
        /// reporting a failure.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Last error text, filled either by the out parameter of a BasicClass call or by a catch
        /// block, and shown to the user when _success is false.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Search text read on the UI thread before the worker starts.
        /// </summary>
        private string _searchText = "";
        /// <summary>
        /// Kept in a field so SeachInGroups_Callback can call EndInvoke on the same delegate
        /// instance that BeginInvoke started; each search click replaces it.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;
        private Label lblGroupReadyCounter;
        private Label lblGroupUncheckCounter;
        private Label lblGroupTotalCounter;
        private CheckBox chkSelectAll;
        private Button btnMoveToSend;
        private PictureBox pbSearchInGroup;
        /// <summary>
        /// Owns the image lists, context menu and binding source created in InitializeComponent,
        /// and Dispose releases them through it.
        /// </summary>
        private IContainer components = null;
        private ContextMenuStrip cmsPhones;
        private ToolStripMenuItem tsmiPhones_Update;
        private ToolStripMenuItem tsmiPhones_Copy;
        private ToolStripMenuItem tsmiPhones_Cut;
        private ToolStripMenuItem tsmiPhones_Delete;
        private ToolStripMenuItem tsmiPhones_Select;
        private ToolStripMenuItem tsmiPhones_Unselect;
        /// <summary>
        /// Other handlers depend on column order: cell 0 holds the Serial used with FindBySerial,
        /// and column index 6 is the Selected check box.
        /// </summary>
        private DataGridView dgvSerch;
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn personNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn personNoteDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private BindingSource phonesInCurrentSearchBindingSource;
        private HDS_Search helperDataSet;
        private TextBox txtSearchByNameOrNote;
        private Button btnSeachByNameOrNote;
        private Button btnSeachByMobile;
        private TextBox txtSearchByMobile;
        private Label lblSearchType;
        private ImageList ilSmallButtons;
        private ImageList ilMoveToSend;
        private Button btnMoveToDynamicSend;
        private ImageList il_160X29;

        internal frmSearch_ar()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Collects the rows marked Selected, sorted by Mobile_Number, and hands them to the
        /// dynamic messages form. This form closes only after the hand-off returns, so an exception
        /// leaves it open with the error shown.
        /// </summary>
        private void btnMoveToDynamicSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else
                {
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = (HDS_Search.PhonesInCurrentSearchRow[]) this.helperDataSet.PhonesInCurrentSearch.Select("Selected = 1", "Mobile_Number");
                    // Select returns an empty array when no row is marked, and then nothing is
                    // moved.
                    if ((phonesInCurrentSearchRowArray == null) || (phonesInCurrentSearchRowArray.Length < 1))
                    {
                        MyMessageBox.Show("قم بإختيار السجلات المراد ترحيلها");
                    }
                    else
                    {
                        // The main form switches its sub form before the rows are loaded, and the
                        // same order is used in btnMoveToSend_Click with sub form 1.
                        BasicClass._frmMain_ar.ShowSubForm(6);
                        BasicClass._frmDynamicMessages_ar.LoadFromSearch(phonesInCurrentSearchRowArray);
                        base.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.btnMoveToDynamicSend_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Same flow as btnMoveToDynamicSend_Click, but the marked rows go to
        /// MovePhonesFromSearchToSend on the normal messages form.
        /// </summary>
        private void btnMoveToSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else
                {
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = (HDS_Search.PhonesInCurrentSearchRow[]) this.helperDataSet.PhonesInCurrentSearch.Select("Selected = 1", "Mobile_Number");
                    if ((phonesInCurrentSearchRowArray == null) || (phonesInCurrentSearchRowArray.Length < 1))
                    {
                        MyMessageBox.Show("قم بإختيار السجلات المراد ترحيلها");
                    }
                    else
                    {
                        BasicClass._frmMain_ar.ShowSubForm(1);
                        BasicClass._frmNormalMessages_ar.MovePhonesFromSearchToSend(phonesInCurrentSearchRowArray);
                        base.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.btnMoveToSend_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Index 0 of ilMoveToSend is the plain image and 1 the hover image. Press and leave show
        /// 0, while enter and release show 1, so a held button looks unhovered until the mouse is
        /// released over it.
        /// </summary>
        private void btnMoveToSend_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnMoveToSend.ImageIndex = 0;
        }

        private void btnMoveToSend_MouseEnter(object sender, EventArgs e)
        {
            this.btnMoveToSend.ImageIndex = 1;
        }

        private void btnMoveToSend_MouseLeave(object sender, EventArgs e)
        {
            this.btnMoveToSend.ImageIndex = 0;
        }

        private void btnMoveToSend_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnMoveToSend.ImageIndex = 1;
        }

        /// <summary>
        /// Validates the input, then puts the form into its busy state and starts the search by
        /// mobile number on a worker thread. Input that is only spaces counts as empty and puts
        /// focus back in the box.
        /// </summary>
        private void btnSeachByMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.txtSearchByMobile.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("اكتب محدد البحث أولا");
                    this.txtSearchByMobile.Focus();
                }
                else
                {
                    this.lblSearchType.Text = "نتيجة البحث عن " + this.txtSearchByMobile.Text.Trim() + " في ارقام الهواتف";
                    // The flag is set before the worker starts, so the busy checks in every other
                    // handler, and in FormClosing, reject actions until
                    // SeachInGroups_UpdateInterface clears it.
                    BasicClass._is_system_busy = true;
                    this.pbSearchInGroup.Visible = true;
                    this.chkSelectAll.Visible = false;
                    this.dgvSerch.Visible = false;
                    // Unbinds the grid while the worker thread rewrites the table, and
                    // SeachInGroups_UpdateInterface binds it again afterwards.
                    this.dgvSerch.DataSource = null;
                    this.btnSeachByNameOrNote.Enabled = false;
                    this.btnSeachByMobile.Enabled = false;
                    // The raw, untrimmed text is copied here, although the empty check and the
                    // label use the trimmed text.
                    this._searchText = this.txtSearchByMobile.Text;
                    this._delegate = new VoidDelegate(this.SeachInGroups_ByMobile);
                    this._callback = new AsyncCallback(this.SeachInGroups_Callback);
                    // BeginInvoke runs SeachInGroups_ByMobile on a pool thread. When it ends,
                    // SeachInGroups_Callback runs on that same pool thread, not on the UI thread.
                    this._delegate.BeginInvoke(this._callback, null);
                }
            }
            catch (Exception exception)
            {
                // If starting the search fails, calling SeachInGroups_UpdateInterface directly
                // undoes the busy state and, because _success is false, shows the error.
                this._success = false;
                this._er = "Exception in frmSearch_ar.btnSeachByMobile_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                this.SeachInGroups_UpdateInterface();
            }
        }

        /// <summary>
        /// Hover/press image swap for the search-by-mobile button, using the same 0/1 scheme on
        /// ilSmallButtons as the forward button.
        /// </summary>
        private void btnSeachByMobile_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnSeachByMobile.ImageIndex = 0;
        }

        private void btnSeachByMobile_MouseEnter(object sender, EventArgs e)
        {
            this.btnSeachByMobile.ImageIndex = 1;
        }

        private void btnSeachByMobile_MouseLeave(object sender, EventArgs e)
        {
            this.btnSeachByMobile.ImageIndex = 0;
        }

        private void btnSeachByMobile_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnSeachByMobile.ImageIndex = 1;
        }

        /// <summary>
        /// Mirrors btnSeachByMobile_Click. Only the label text and the worker method,
        /// SeachInGroups_ByNameOrNote, differ.
        /// </summary>
        private void btnSeachByNameOrNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.txtSearchByNameOrNote.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("اكتب محدد البحث أولا");
                    this.txtSearchByNameOrNote.Focus();
                }
                else
                {
                    this.lblSearchType.Text = "نتيجة البحث عن " + this.txtSearchByNameOrNote.Text.Trim() + " في الأسماء أو الملاحظات";
                    BasicClass._is_system_busy = true;
                    this.pbSearchInGroup.Visible = true;
                    this.chkSelectAll.Visible = false;
                    this.dgvSerch.Visible = false;
                    this.dgvSerch.DataSource = null;
                    this.btnSeachByNameOrNote.Enabled = false;
                    this.btnSeachByMobile.Enabled = false;
                    this._searchText = this.txtSearchByNameOrNote.Text;
                    this._delegate = new VoidDelegate(this.SeachInGroups_ByNameOrNote);
                    this._callback = new AsyncCallback(this.SeachInGroups_Callback);
                    this._delegate.BeginInvoke(this._callback, null);
                }
            }
            catch (Exception exception)
            {
                this._success = false;
                this._er = "Exception in frmSearch_ar.btnSeachByNameOrNote_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                this.SeachInGroups_UpdateInterface();
            }
        }

        /// <summary>
        /// Hover/press image swap for the name/note search button, sharing ilSmallButtons with the
        /// mobile button.
        /// </summary>
        private void btnSeachByNameOrNote_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnSeachByNameOrNote.ImageIndex = 0;
        }

        private void btnSeachByNameOrNote_MouseEnter(object sender, EventArgs e)
        {
            this.btnSeachByNameOrNote.ImageIndex = 1;
        }

        private void btnSeachByNameOrNote_MouseLeave(object sender, EventArgs e)
        {
            this.btnSeachByNameOrNote.ImageIndex = 0;
        }

        private void btnSeachByNameOrNote_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnSeachByNameOrNote.ImageIndex = 1;
        }

        /// <summary>
        /// Update is enabled only for exactly one highlighted row, and Cut and Delete for one or
        /// more. Copy, Select and Unselect stay enabled and check the highlight count themselves.
        /// If an error occurs, e.Cancel keeps the menu from opening.
        /// </summary>
        private void cmsPhones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                this.tsmiPhones_Update.Enabled = this.dgvSerch.SelectedRows.Count == 1;
                this.tsmiPhones_Cut.Enabled = this.dgvSerch.SelectedRows.Count >= 1;
                this.tsmiPhones_Delete.Enabled = this.dgvSerch.SelectedRows.Count >= 1;
            }
            catch (Exception exception)
            {
                e.Cancel = true;
                this._er = "Exception in frmSearch_ar.cmsPhones_Opening: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// A check box raises Click after it has already toggled itself. So when busy, the handler
        /// toggles it back to undo the user's change.
        /// </summary>
        private void chkCurrentGroup_SelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    this.chkSelectAll.Checked = !this.chkSelectAll.Checked;
                }
                else
                {
                    // Applies the check box state to every row in the result table, not only to
                    // highlighted rows.
                    foreach (HDS_Search.PhonesInCurrentSearchRow row in this.helperDataSet.PhonesInCurrentSearch)
                    {
                        row.Selected = this.chkSelectAll.Checked;
                    }
                    // The recount also sets chkSelectAll from the data; an empty table, for
                    // example, leaves it unchecked. Setting Checked in code does not raise Click,
                    // so this does not re-enter the handler.
                    this.UpdateCountersForCurrentGroup();
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.chkCurrentGroup_SelectAll_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// The grid is read-only, so clicking the Selected check box does not change it by itself.
        /// The handler instead flips Selected on the data row found by the Serial in cell 0. Clicks
        /// while busy are ignored without a message.
        /// </summary>
        private void dgvSerch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!BasicClass._is_system_busy)
                {
                    if (e.ColumnIndex == 6)
                    {
                        // A RowIndex of -1 is the header row, which has no data row behind it.
                        if (e.RowIndex >= 0)
                        {
                            int serial = (int) this.dgvSerch.Rows[e.RowIndex].Cells[0].Value;
                            HDS_Search.PhonesInCurrentSearchRow row = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                            if (row != null)
                            {
                                row.Selected = !row.Selected;
                                this.UpdateCountersForCurrentGroup();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.dgvSerch_CellContentClick: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// On right-click, highlights the row under the pointer so that the menu items, which act
        /// on SelectedRows, include it. Header cells (RowIndex -1) get no menu at all.
        /// </summary>
        private void dgvSerch_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.RowIndex >= 0)
                {
                    this.dgvSerch.Rows[e.RowIndex].Selected = true;
                    e.ContextMenuStrip = this.cmsPhones;
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.dgvSerch_CellContextMenuStripNeeded: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Opens the edit dialog for the double-clicked row. When Parent_Code is nonzero, the user
        /// needs a USERS_FOR_GROUPS row for this group and user code with U_Can_Edit set, or the
        /// handler returns without any message.
        /// </summary>
        private void dgvSerch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!BasicClass._is_system_busy && (e.RowIndex >= 0))
                {
                    int serial = (int) this.dgvSerch.Rows[e.RowIndex].Cells[0].Value;
                    HDS_Search.PhonesInCurrentSearchRow row = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                    if (row != null)
                    {
                        if (BasicClass.CurrentUser.Parent_Code != 0)
                        {
                            BasicDataSet.USERS_FOR_GROUPSRow userRights = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(row.Group_Id, BasicClass.CurrentUser.Code);
                            if (userRights == null)
                            {
                                return;
                            }
                            if (!userRights.U_Can_Edit)
                            {
                                return;
                            }
                        }
                        frmAddOrUpdatePhone_ar far = new frmAddOrUpdatePhone_ar();
                        far.lblGroupName.Text = row.Group_Name;
                        far.txtPhone.Text = row.Mobile_Number.ToString();
                        far.txtName.Text = row.Person_Name;
                        far.txtNote.Text = row.Person_Note;
                        if (far.ShowDialog() == DialogResult.OK)
                        {
                            // long.Parse throws on a phone field that is not a whole number, and
                            // the catch below reports that. On failure, _er holds the text from
                            // Update_Phone_Row_For_Search.
                            this._success = BasicClass.Update_Phone_Row_For_Search(row, long.Parse(far.txtPhone.Text.Trim()), far.txtName.Text.Trim(), far.txtNote.Text.Trim(), out this._er);
                            if (!this._success)
                            {
                                this._success = true;
                                MyMessageBox.Show(this._er);
                            }
                            else
                            {
                                // Commits all pending changes in the result table, not only the
                                // edited row.
                                this.helperDataSet.PhonesInCurrentSearch.AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.dgvSerch_CellDoubleClick: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the busy flag once the form has closed; FormClosing only lets a close through
        /// while the flag is false.
        /// </summary>
        private void frmSearch_ar_FormClosed(object sender, FormClosedEventArgs e)
        {
            BasicClass._is_system_busy = false;
        }

        /// <summary>
        /// Refuses to close while the busy flag is set. This keeps the form alive while a search's
        /// callback still has to Invoke onto it.
        /// </summary>
        private void frmSearch_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.frmSearch_ar_FormClosing: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Designer layout. The order of the columns added to dgvSerch fixes the indexes other
        /// handlers use: 0 is Serial, 6 is Selected, and the hidden Group_Id column is 7. Both text
        /// boxes and all three buttons sit inside panel1, which fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSearch_ar));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            this.lblGroupReadyCounter = new Label();
            this.lblGroupUncheckCounter = new Label();
            this.lblGroupTotalCounter = new Label();
            this.chkSelectAll = new CheckBox();
            this.btnMoveToSend = new Button();
            this.ilMoveToSend = new ImageList(this.components);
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
            this.helperDataSet = new HDS_Search();
            this.lblSearchType = new Label();
            this.panel1 = new Panel();
            this.btnMoveToDynamicSend = new Button();
            this.il_160X29 = new ImageList(this.components);
            ((ISupportInitialize) this.pbSearchInGroup).BeginInit();
            this.cmsPhones.SuspendLayout();
            ((ISupportInitialize) this.dgvSerch).BeginInit();
            ((ISupportInitialize) this.phonesInCurrentSearchBindingSource).BeginInit();
            ((ISupportInitialize) this.helperDataSet).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.lblGroupReadyCounter.BackColor = Color.Transparent;
            this.lblGroupReadyCounter.Cursor = Cursors.Default;
            this.lblGroupReadyCounter.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGroupReadyCounter.ForeColor = Color.DarkBlue;
            this.lblGroupReadyCounter.Location = new Point(0x22, 0x16c);
            this.lblGroupReadyCounter.Name = "lblGroupReadyCounter";
            this.lblGroupReadyCounter.RightToLeft = RightToLeft.No;
            this.lblGroupReadyCounter.Size = new Size(0x4a, 0x11);
            this.lblGroupReadyCounter.TabIndex = 120;
            this.lblGroupReadyCounter.Text = "0";
            this.lblGroupReadyCounter.TextAlign = ContentAlignment.MiddleCenter;
            this.lblGroupUncheckCounter.BackColor = Color.Transparent;
            this.lblGroupUncheckCounter.Cursor = Cursors.Default;
            this.lblGroupUncheckCounter.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGroupUncheckCounter.ForeColor = Color.DarkBlue;
            this.lblGroupUncheckCounter.Location = new Point(240, 0x16c);
            this.lblGroupUncheckCounter.Name = "lblGroupUncheckCounter";
            this.lblGroupUncheckCounter.RightToLeft = RightToLeft.No;
            this.lblGroupUncheckCounter.Size = new Size(0x4a, 0x11);
            this.lblGroupUncheckCounter.TabIndex = 0x77;
            this.lblGroupUncheckCounter.Text = "0";
            this.lblGroupUncheckCounter.TextAlign = ContentAlignment.MiddleCenter;
            this.lblGroupTotalCounter.BackColor = Color.Transparent;
            this.lblGroupTotalCounter.Cursor = Cursors.Default;
            this.lblGroupTotalCounter.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGroupTotalCounter.ForeColor = Color.DarkBlue;
            this.lblGroupTotalCounter.Location = new Point(0x1be, 0x16c);
            this.lblGroupTotalCounter.Name = "lblGroupTotalCounter";
            this.lblGroupTotalCounter.RightToLeft = RightToLeft.No;
            this.lblGroupTotalCounter.Size = new Size(0x4a, 0x11);
            this.lblGroupTotalCounter.TabIndex = 0x76;
            this.lblGroupTotalCounter.Text = "0";
            this.lblGroupTotalCounter.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new Point(0x37, 0xb3);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new Size(15, 14);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new EventHandler(this.chkCurrentGroup_SelectAll_Click);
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
            this.btnMoveToSend.Location = new Point(0x22, 0x188);
            this.btnMoveToSend.Margin = new Padding(0);
            this.btnMoveToSend.Name = "btnMoveToSend";
            this.btnMoveToSend.RightToLeft = RightToLeft.No;
            this.btnMoveToSend.Size = new Size(0x7e, 0x21);
            this.btnMoveToSend.TabIndex = 6;
            this.btnMoveToSend.UseMnemonic = false;
            this.btnMoveToSend.UseVisualStyleBackColor = true;
            this.btnMoveToSend.MouseLeave += new EventHandler(this.btnMoveToSend_MouseLeave);
            this.btnMoveToSend.Click += new EventHandler(this.btnMoveToSend_Click);
            this.btnMoveToSend.MouseDown += new MouseEventHandler(this.btnMoveToSend_MouseDown);
            this.btnMoveToSend.MouseUp += new MouseEventHandler(this.btnMoveToSend_MouseUp);
            this.btnMoveToSend.MouseEnter += new EventHandler(this.btnMoveToSend_MouseEnter);
            this.ilMoveToSend.ImageStream = (ImageListStreamer) resources.GetObject("ilMoveToSend.ImageStream");
            this.ilMoveToSend.TransparentColor = Color.Transparent;
            this.ilMoveToSend.Images.SetKeyName(0, "FORWARD-UP.png");
            this.ilMoveToSend.Images.SetKeyName(1, "FORWARD-OVER.png");
            this.pbSearchInGroup.BackColor = Color.Transparent;
            this.pbSearchInGroup.Cursor = Cursors.Default;
            this.pbSearchInGroup.ErrorImage = null;
            this.pbSearchInGroup.Image = (Image) resources.GetObject("pbSearchInGroup.Image");
            this.pbSearchInGroup.InitialImage = null;
            this.pbSearchInGroup.Location = new Point(330, 0xf4);
            this.pbSearchInGroup.Name = "pbSearchInGroup";
            this.pbSearchInGroup.Size = new Size(0x20, 0x20);
            this.pbSearchInGroup.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbSearchInGroup.TabIndex = 0x7a;
            this.pbSearchInGroup.TabStop = false;
            this.pbSearchInGroup.Visible = false;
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
            this.btnSeachByMobile.Location = new Point(0x180, 70);
            this.btnSeachByMobile.Margin = new Padding(0);
            this.btnSeachByMobile.Name = "btnSeachByMobile";
            this.btnSeachByMobile.RightToLeft = RightToLeft.No;
            this.btnSeachByMobile.Size = new Size(0x2b, 0x1f);
            this.btnSeachByMobile.TabIndex = 1;
            this.btnSeachByMobile.UseMnemonic = false;
            this.btnSeachByMobile.UseVisualStyleBackColor = true;
            this.btnSeachByMobile.MouseLeave += new EventHandler(this.btnSeachByMobile_MouseLeave);
            this.btnSeachByMobile.Click += new EventHandler(this.btnSeachByMobile_Click);
            this.btnSeachByMobile.MouseDown += new MouseEventHandler(this.btnSeachByMobile_MouseDown);
            this.btnSeachByMobile.MouseUp += new MouseEventHandler(this.btnSeachByMobile_MouseUp);
            this.btnSeachByMobile.MouseEnter += new EventHandler(this.btnSeachByMobile_MouseEnter);
            this.ilSmallButtons.ImageStream = (ImageListStreamer) resources.GetObject("ilSmallButtons.ImageStream");
            this.ilSmallButtons.TransparentColor = Color.Transparent;
            this.ilSmallButtons.Images.SetKeyName(0, "SEARCH-UP.png");
            this.ilSmallButtons.Images.SetKeyName(1, "SEARCH-OVER.png");
            this.txtSearchByMobile.BackColor = Color.White;
            this.txtSearchByMobile.Cursor = Cursors.Default;
            this.txtSearchByMobile.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSearchByMobile.Location = new Point(0x1b6, 0x49);
            this.txtSearchByMobile.MaxLength = 0x10;
            this.txtSearchByMobile.Name = "txtSearchByMobile";
            this.txtSearchByMobile.RightToLeft = RightToLeft.No;
            this.txtSearchByMobile.Size = new Size(0x69, 0x17);
            this.txtSearchByMobile.TabIndex = 0;
            this.txtSearchByMobile.TextAlign = HorizontalAlignment.Center;
            this.txtSearchByMobile.KeyDown += new KeyEventHandler(this.txtSearchByMobile_KeyDown);
            this.txtSearchByMobile.KeyPress += new KeyPressEventHandler(this.txtSearchByMobile_KeyPress);
            this.txtSearchByNameOrNote.BackColor = Color.White;
            this.txtSearchByNameOrNote.Cursor = Cursors.Default;
            this.txtSearchByNameOrNote.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSearchByNameOrNote.Location = new Point(0x1b6, 0x6b);
            this.txtSearchByNameOrNote.MaxLength = 0x7d;
            this.txtSearchByNameOrNote.Name = "txtSearchByNameOrNote";
            this.txtSearchByNameOrNote.RightToLeft = RightToLeft.Yes;
            this.txtSearchByNameOrNote.Size = new Size(0x69, 0x17);
            this.txtSearchByNameOrNote.TabIndex = 2;
            this.txtSearchByNameOrNote.TextAlign = HorizontalAlignment.Center;
            this.txtSearchByNameOrNote.KeyDown += new KeyEventHandler(this.txtSearchByNameOrNote_KeyDown);
            this.txtSearchByNameOrNote.KeyPress += new KeyPressEventHandler(this.txtSearchByNameOrNote_KeyPress);
            this.txtSearchByNameOrNote.Enter += new EventHandler(this.txtSearchByNameOrNote_Enter);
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
            this.btnSeachByNameOrNote.Location = new Point(0x180, 0x6a);
            this.btnSeachByNameOrNote.Margin = new Padding(0);
            this.btnSeachByNameOrNote.Name = "btnSeachByNameOrNote";
            this.btnSeachByNameOrNote.RightToLeft = RightToLeft.No;
            this.btnSeachByNameOrNote.Size = new Size(0x2b, 0x1f);
            this.btnSeachByNameOrNote.TabIndex = 3;
            this.btnSeachByNameOrNote.UseMnemonic = false;
            this.btnSeachByNameOrNote.UseVisualStyleBackColor = true;
            this.btnSeachByNameOrNote.MouseLeave += new EventHandler(this.btnSeachByNameOrNote_MouseLeave);
            this.btnSeachByNameOrNote.Click += new EventHandler(this.btnSeachByNameOrNote_Click);
            this.btnSeachByNameOrNote.MouseDown += new MouseEventHandler(this.btnSeachByNameOrNote_MouseDown);
            this.btnSeachByNameOrNote.MouseUp += new MouseEventHandler(this.btnSeachByNameOrNote_MouseUp);
            this.btnSeachByNameOrNote.MouseEnter += new EventHandler(this.btnSeachByNameOrNote_MouseEnter);
            this.cmsPhones.ImageScalingSize = new Size(0x15, 0x10);
            this.cmsPhones.Items.AddRange(new ToolStripItem[] { this.tsmiPhones_Update, this.tsmiPhones_Copy, this.tsmiPhones_Cut, this.tsmiPhones_Delete, this.tsmiPhones_Select, this.tsmiPhones_Unselect });
            this.cmsPhones.Name = "cmsPersones";
            this.cmsPhones.RightToLeft = RightToLeft.Yes;
            this.cmsPhones.Size = new Size(0x103, 0x88);
            this.cmsPhones.Opening += new CancelEventHandler(this.cmsPhones_Opening);
            this.tsmiPhones_Update.Image = (Image) resources.GetObject("tsmiPhones_Update.Image");
            this.tsmiPhones_Update.Name = "tsmiPhones_Update";
            this.tsmiPhones_Update.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Update.Text = "تحديث سجل مفرد";
            this.tsmiPhones_Update.Click += new EventHandler(this.tsmiPhones_Update_Click);
            this.tsmiPhones_Copy.Image = (Image) resources.GetObject("tsmiPhones_Copy.Image");
            this.tsmiPhones_Copy.Name = "tsmiPhones_Copy";
            this.tsmiPhones_Copy.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Copy.Text = "نسخ السجلات المظلله";
            this.tsmiPhones_Copy.Click += new EventHandler(this.tsmiPhones_Copy_Click);
            this.tsmiPhones_Cut.Image = (Image) resources.GetObject("tsmiPhones_Cut.Image");
            this.tsmiPhones_Cut.Name = "tsmiPhones_Cut";
            this.tsmiPhones_Cut.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Cut.Text = "قـص السجلات المظلله";
            this.tsmiPhones_Cut.Click += new EventHandler(this.tsmiPhones_Cut_Click);
            this.tsmiPhones_Delete.Image = (Image) resources.GetObject("tsmiPhones_Delete.Image");
            this.tsmiPhones_Delete.Name = "tsmiPhones_Delete";
            this.tsmiPhones_Delete.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Delete.Text = "حذف السجلات المظلله";
            this.tsmiPhones_Delete.Click += new EventHandler(this.tsmiPhones_Delete_Click);
            this.tsmiPhones_Select.Image = (Image) resources.GetObject("tsmiPhones_Select.Image");
            this.tsmiPhones_Select.Name = "tsmiPhones_Select";
            this.tsmiPhones_Select.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Select.Text = "وضع السجلات المظلله في حالة الإختيار";
            this.tsmiPhones_Select.Click += new EventHandler(this.tsmiPhones_Select_Click);
            this.tsmiPhones_Unselect.Image = (Image) resources.GetObject("tsmiPhones_Unselect.Image");
            this.tsmiPhones_Unselect.Name = "tsmiPhones_Unselect";
            this.tsmiPhones_Unselect.Size = new Size(0x102, 0x16);
            this.tsmiPhones_Unselect.Text = "وضع السجلات المظلله في حالة الإستبعاد";
            this.tsmiPhones_Unselect.Click += new EventHandler(this.tsmiPhones_Unselect_Click);
            this.dgvSerch.AllowUserToAddRows = false;
            this.dgvSerch.AllowUserToDeleteRows = false;
            this.dgvSerch.AllowUserToResizeColumns = false;
            this.dgvSerch.AllowUserToResizeRows = false;
            style.BackColor = Color.WhiteSmoke;
            this.dgvSerch.AlternatingRowsDefaultCellStyle = style;
            this.dgvSerch.AutoGenerateColumns = false;
            this.dgvSerch.BackgroundColor = Color.White;
            this.dgvSerch.BorderStyle = BorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.GrayText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvSerch.ColumnHeadersDefaultCellStyle = style2;
            this.dgvSerch.ColumnHeadersHeight = 40;
            this.dgvSerch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSerch.Columns.AddRange(new DataGridViewColumn[] { 
                this.serialDataGridViewTextBoxColumn, this.groupNameDataGridViewTextBoxColumn, this.groupLastEditAtDataGridViewTextBoxColumn, this.personNameDataGridViewTextBoxColumn, this.mobileNumberDataGridViewTextBoxColumn, this.personNoteDataGridViewTextBoxColumn, this.selectedDataGridViewCheckBoxColumn, this.groupIdDataGridViewTextBoxColumn
             });
            this.dgvSerch.DataSource = this.phonesInCurrentSearchBindingSource;
            this.dgvSerch.Location = new Point(14, 0x9c);
            this.dgvSerch.Name = "dgvSerch";
            this.dgvSerch.ReadOnly = true;
            this.dgvSerch.RightToLeft = RightToLeft.Yes;
            this.dgvSerch.RowHeadersVisible = false;
            this.dgvSerch.RowTemplate.Height = 0x20;
            this.dgvSerch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerch.Size = new Size(0x298, 0xc5);
            this.dgvSerch.TabIndex = 5;
            this.dgvSerch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSerch_CellDoubleClick);
            this.dgvSerch.ContextMenuStrip = this.cmsPhones;
            this.dgvSerch.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSerch_CellContextMenuStripNeeded);
            this.dgvSerch.CellContentClick += new DataGridViewCellEventHandler(this.dgvSerch_CellContentClick);
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.WrapMode = DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = style3;
            this.serialDataGridViewTextBoxColumn.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 50;
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "Group_Name";
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.WrapMode = DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn.DefaultCellStyle = style4;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "إسم المجموعة";
            this.groupNameDataGridViewTextBoxColumn.MinimumWidth = 0x7d;
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 0x7d;
            this.groupLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Group_Last_Edit_At";
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.Format = "yyyy/MM/dd HH:mm:ss";
            style5.NullValue = null;
            style5.WrapMode = DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = style5;
            this.groupLastEditAtDataGridViewTextBoxColumn.HeaderText = "تاريخ آخر تعديل";
            this.groupLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn.Name = "groupLastEditAtDataGridViewTextBoxColumn";
            this.groupLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn.Width = 80;
            this.personNameDataGridViewTextBoxColumn.DataPropertyName = "Person_Name";
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.WrapMode = DataGridViewTriState.True;
            this.personNameDataGridViewTextBoxColumn.DefaultCellStyle = style6;
            this.personNameDataGridViewTextBoxColumn.HeaderText = "إسم الشخص";
            this.personNameDataGridViewTextBoxColumn.MinimumWidth = 0x7d;
            this.personNameDataGridViewTextBoxColumn.Name = "personNameDataGridViewTextBoxColumn";
            this.personNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNameDataGridViewTextBoxColumn.Width = 0x7d;
            this.mobileNumberDataGridViewTextBoxColumn.DataPropertyName = "Mobile_Number";
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.WrapMode = DataGridViewTriState.True;
            this.mobileNumberDataGridViewTextBoxColumn.DefaultCellStyle = style7;
            this.mobileNumberDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.mobileNumberDataGridViewTextBoxColumn.MinimumWidth = 0x55;
            this.mobileNumberDataGridViewTextBoxColumn.Name = "mobileNumberDataGridViewTextBoxColumn";
            this.mobileNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileNumberDataGridViewTextBoxColumn.Width = 0x55;
            this.personNoteDataGridViewTextBoxColumn.DataPropertyName = "Person_Note";
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style8.WrapMode = DataGridViewTriState.True;
            this.personNoteDataGridViewTextBoxColumn.DefaultCellStyle = style8;
            this.personNoteDataGridViewTextBoxColumn.HeaderText = "ملاحظات على الشخص";
            this.personNoteDataGridViewTextBoxColumn.MinimumWidth = 0x7d;
            this.personNoteDataGridViewTextBoxColumn.Name = "personNoteDataGridViewTextBoxColumn";
            this.personNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNoteDataGridViewTextBoxColumn.Width = 0x7d;
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "إختيار    .";
            this.selectedDataGridViewCheckBoxColumn.MinimumWidth = 50;
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 50;
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "Group_Id";
            this.groupIdDataGridViewTextBoxColumn.HeaderText = "Group_Id";
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            this.groupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn.Visible = false;
            this.phonesInCurrentSearchBindingSource.DataMember = "PhonesInCurrentSearch";
            this.phonesInCurrentSearchBindingSource.DataSource = this.helperDataSet;
            this.helperDataSet.DataSetName = "HDS_Search";
            this.helperDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.lblSearchType.BackColor = Color.Transparent;
            this.lblSearchType.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSearchType.ForeColor = Color.DimGray;
            this.lblSearchType.Location = new Point(0x14a, 0x18a);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.RightToLeft = RightToLeft.Yes;
            this.lblSearchType.Size = new Size(0x130, 0x1a);
            this.lblSearchType.TabIndex = 0x82;
            this.lblSearchType.TextAlign = ContentAlignment.MiddleLeft;
            this.panel1.BackgroundImage = (Image) resources.GetObject("panel1.BackgroundImage");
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
            this.panel1.Size = new Size(0x2ad, 0x1bc);
            this.panel1.TabIndex = 0;
            this.btnMoveToDynamicSend.BackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToDynamicSend.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnMoveToDynamicSend.FlatStyle = FlatStyle.Flat;
            this.btnMoveToDynamicSend.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnMoveToDynamicSend.ForeColor = Color.Transparent;
            this.btnMoveToDynamicSend.ImageIndex = 0;
            this.btnMoveToDynamicSend.ImageList = this.il_160X29;
            this.btnMoveToDynamicSend.Location = new Point(0xa3, 0x188);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new Size(0xa6, 0x21);
            this.btnMoveToDynamicSend.TabIndex = 0x85;
            this.btnMoveToDynamicSend.UseMnemonic = false;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.Click += new EventHandler(this.btnMoveToDynamicSend_Click);
            this.il_160X29.ImageStream = (ImageListStreamer) resources.GetObject("il_160X29.ImageStream");
            this.il_160X29.TransparentColor = Color.Transparent;
            this.il_160X29.Images.SetKeyName(0, "ex-p-norm.png");
            this.il_160X29.Images.SetKeyName(1, "ex-p-over.png");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ad, 0x1bc);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSearch_ar";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            base.FormClosed += new FormClosedEventHandler(this.frmSearch_ar_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.frmSearch_ar_FormClosing);
            ((ISupportInitialize) this.pbSearchInGroup).EndInit();
            this.cmsPhones.ResumeLayout(false);
            ((ISupportInitialize) this.dgvSerch).EndInit();
            ((ISupportInitialize) this.phonesInCurrentSearchBindingSource).EndInit();
            ((ISupportInitialize) this.helperDataSet).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on the pool thread started by btnSeachByMobile_Click and fills
        /// PhonesInCurrentSearch from the captured _searchText. Every exception is caught here and
        /// recorded in _success and _er, so the EndInvoke in the callback does not rethrow it.
        /// </summary>
        private void SeachInGroups_ByMobile()
        {
            try
            {
                this._success = BasicClass.SearchInGroupsByMobile(this.helperDataSet.PhonesInCurrentSearch, this._searchText, out this._er);
            }
            catch (Exception exception)
            {
                this._success = false;
                this._er = "Exception in frmSearch_ar.SeachInGroups_ByMobile: " + exception.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Name/note counterpart of SeachInGroups_ByMobile, with the same threading and
        /// error-recording rules.
        /// </summary>
        private void SeachInGroups_ByNameOrNote()
        {
            try
            {
                this._success = BasicClass.SearchInGroupsByNameOrNote(this.helperDataSet.PhonesInCurrentSearch, this._searchText, out this._er);
            }
            catch (Exception exception)
            {
                this._success = false;
                this._er = "Exception in frmSearch_ar.SeachInGroups_ByNameOrNote: " + exception.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Runs on the worker thread after the search. EndInvoke completes the BeginInvoke call,
        /// and Invoke then blocks this thread until SeachInGroups_UpdateInterface has finished on
        /// the UI thread.
        /// </summary>
        private void SeachInGroups_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);
                base.Invoke(new MethodInvoker(this.SeachInGroups_UpdateInterface));
            }
            catch (Exception exception)
            {
                this._success = false;
                this._er = "Exception in frmSearch_ar.SeachInGroups_Callback: " + exception.Message;
                BasicClass.WriteToLog(this._er);
            }
        }

        /// <summary>
        /// Runs on the UI thread. It clears the busy flag, shows the grid and search buttons again,
        /// reports a failed search, and recounts the labels.
        /// </summary>
        private void SeachInGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbSearchInGroup.Visible = false;
                // Binds the grid straight to the table. This replaces the binding source set in
                // InitializeComponent, and later searches keep this direct binding.
                this.dgvSerch.DataSource = this.helperDataSet.PhonesInCurrentSearch;
                this.dgvSerch.Visible = true;
                this.chkSelectAll.Visible = true;
                this.btnSeachByMobile.Enabled = true;
                this.btnSeachByNameOrNote.Enabled = true;
                if (!this._success)
                {
                    MyMessageBox.Show(this._er);
                    // After the error is shown, the flag is put back to true so later calls start
                    // from a success state.
                    this._success = true;
                }
                this.UpdateCountersForCurrentGroup();
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.SeachInGroups_UpdateInterface: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Builds a new shared CUT_OR_COPIED table in BasicClass holding the number, group, name
        /// and note of each highlighted row. Serial and Selected are not copied. The copy handler
        /// stores operation 1 and the cut handler 2.
        /// </summary>
        private void tsmiPhones_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.dgvSerch.SelectedRows.Count >= 1)
                {
                    BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                    BasicClass.Copy_Or_Cut_Operation = 1;
                    HDS_General.CUT_OR_COPIEDRow copiedRow;
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = new HDS_Search.PhonesInCurrentSearchRow[this.dgvSerch.SelectedRows.Count];
                    int serial = 0;
                    // Resets every row to white first, so only the rows from this copy keep a
                    // colour mark.
                    foreach (DataGridViewRow row in this.dgvSerch.Rows)
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                    for (int i = 0; i < phonesInCurrentSearchRowArray.Length; i++)
                    {
                        // FindBySerial looks up the data row from the Serial in cell 0. A missing
                        // row would make the next field read throw, which the catch reports.
                        serial = (int) this.dgvSerch.SelectedRows[i].Cells[0].Value;
                        this.dgvSerch.SelectedRows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        phonesInCurrentSearchRowArray[i] = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                        copiedRow = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                        copiedRow.Mobile_Number = phonesInCurrentSearchRowArray[i].Mobile_Number;
                        copiedRow.Group_Id = phonesInCurrentSearchRowArray[i].Group_Id;
                        copiedRow.Person_Name = phonesInCurrentSearchRowArray[i].Person_Name;
                        copiedRow.Person_Note = phonesInCurrentSearchRowArray[i].Person_Note;
                        BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(copiedRow);
                    }
                    // Clears the highlight so the yellow back colour, rather than the selection
                    // colour, shows which rows were copied.
                    this.dgvSerch.ClearSelection();
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Copy_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Same as tsmiPhones_Copy_Click but marks rows red and stores operation 2. The rows stay
        /// in this table and grid.
        /// </summary>
        private void tsmiPhones_Cut_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.dgvSerch.SelectedRows.Count >= 1)
                {
                    BasicClass.Copy_Or_Cut_Data = new HDS_General.CUT_OR_COPIEDDataTable();
                    BasicClass.Copy_Or_Cut_Operation = 2;
                    HDS_General.CUT_OR_COPIEDRow copiedRow;
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = new HDS_Search.PhonesInCurrentSearchRow[this.dgvSerch.SelectedRows.Count];
                    int serial = 0;
                    foreach (DataGridViewRow row in this.dgvSerch.Rows)
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                    for (int i = 0; i < phonesInCurrentSearchRowArray.Length; i++)
                    {
                        serial = (int) this.dgvSerch.SelectedRows[i].Cells[0].Value;
                        this.dgvSerch.SelectedRows[i].DefaultCellStyle.BackColor = Color.Red;
                        phonesInCurrentSearchRowArray[i] = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                        copiedRow = BasicClass.Copy_Or_Cut_Data.NewCUT_OR_COPIEDRow();
                        copiedRow.Mobile_Number = phonesInCurrentSearchRowArray[i].Mobile_Number;
                        copiedRow.Group_Id = phonesInCurrentSearchRowArray[i].Group_Id;
                        copiedRow.Person_Name = phonesInCurrentSearchRowArray[i].Person_Name;
                        copiedRow.Person_Note = phonesInCurrentSearchRowArray[i].Person_Note;
                        BasicClass.Copy_Or_Cut_Data.AddCUT_OR_COPIEDRow(copiedRow);
                    }
                    this.dgvSerch.ClearSelection();
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Cut_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Deletes the highlighted records after a Yes/No prompt whose default button is No.
        /// AcceptChanges and the recount run whether or not DeletePersonRecords_From_Search reports
        /// success; on failure its message is shown first.
        /// </summary>
        private void tsmiPhones_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.dgvSerch.SelectedRows.Count < 1)
                {
                    MyMessageBox.Show("ظلل السجل المراد إلغاء بياناته");
                }
                else
                {
                    if (MyMessageBox.Show("سوف يتم إلغاء بيانات السجلات المظلله نهائيا هل انت متأكد", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = new HDS_Search.PhonesInCurrentSearchRow[this.dgvSerch.SelectedRows.Count];
                        int serial = 0;
                        for (int i = 0; i < phonesInCurrentSearchRowArray.Length; i++)
                        {
                            serial = (int) this.dgvSerch.SelectedRows[i].Cells[0].Value;
                            phonesInCurrentSearchRowArray[i] = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                        }
                        bool deleted = BasicClass.DeletePersonRecords_From_Search(phonesInCurrentSearchRowArray, out this._er);
                        if (!deleted)
                        {
                            MyMessageBox.Show(this._er);
                        }
                        this.helperDataSet.PhonesInCurrentSearch.AcceptChanges();
                        this.UpdateCountersForCurrentGroup();
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Delete_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Sets Selected to true on each highlighted row, found by its Serial, and leaves other
        /// rows unchanged. A Serial with no matching row throws, and the catch reports it.
        /// </summary>
        private void tsmiPhones_Select_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.dgvSerch.SelectedRows.Count >= 1)
                {
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = new HDS_Search.PhonesInCurrentSearchRow[this.dgvSerch.SelectedRows.Count];
                    int serial = 0;
                    for (int i = 0; i < phonesInCurrentSearchRowArray.Length; i++)
                    {
                        serial = (int) this.dgvSerch.SelectedRows[i].Cells[0].Value;
                        this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial).Selected = true;
                    }
                    this.UpdateCountersForCurrentGroup();
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Select_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Counterpart of tsmiPhones_Select_Click that sets Selected to false. Its AcceptChanges is
        /// repeated by UpdateCountersForCurrentGroup.
        /// </summary>
        private void tsmiPhones_Unselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.dgvSerch.SelectedRows.Count >= 1)
                {
                    HDS_Search.PhonesInCurrentSearchRow[] phonesInCurrentSearchRowArray = new HDS_Search.PhonesInCurrentSearchRow[this.dgvSerch.SelectedRows.Count];
                    int serial = 0;
                    for (int i = 0; i < phonesInCurrentSearchRowArray.Length; i++)
                    {
                        serial = (int) this.dgvSerch.SelectedRows[i].Cells[0].Value;
                        this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial).Selected = false;
                    }
                    this.helperDataSet.PhonesInCurrentSearch.AcceptChanges();
                    this.UpdateCountersForCurrentGroup();
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Unselect_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Menu path to the edit dialog. Unlike a double-click, it needs a non-empty table and
        /// exactly one highlighted row, and it tells the user when the group permission check
        /// fails.
        /// </summary>
        private void tsmiPhones_Update_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                }
                else if (this.helperDataSet.PhonesInCurrentSearch.Count < 1)
                {
                    MyMessageBox.Show("حدد السجل المراد تحديث بياناته");
                }
                else if (this.dgvSerch.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("ظلل السجل المراد تحديث بياناته فقط");
                }
                else
                {
                    int serial = (int) this.dgvSerch.SelectedRows[0].Cells[0].Value;
                    HDS_Search.PhonesInCurrentSearchRow row = this.helperDataSet.PhonesInCurrentSearch.FindBySerial(serial);
                    if (row != null)
                    {
                        if (BasicClass.CurrentUser.Parent_Code != 0)
                        {
                            BasicDataSet.USERS_FOR_GROUPSRow userRights = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(row.Group_Id, BasicClass.CurrentUser.Code);
                            if ((userRights == null) || !userRights.U_Can_Edit)
                            {
                                MyMessageBox.Show("المستخدم الحالي ليس لديه صلاحية تحديث هذا السجل");
                                return;
                            }
                        }
                        frmAddOrUpdatePhone_ar far = new frmAddOrUpdatePhone_ar();
                        far.lblGroupName.Text = row.Group_Name;
                        far.txtPhone.Text = row.Mobile_Number.ToString();
                        far.txtName.Text = row.Person_Name;
                        far.txtNote.Text = row.Person_Note;
                        if (far.ShowDialog() == DialogResult.OK)
                        {
                            this._success = BasicClass.Update_Phone_Row_For_Search(row, long.Parse(far.txtPhone.Text.Trim()), far.txtName.Text.Trim(), far.txtNote.Text.Trim(), out this._er);
                            if (!this._success)
                            {
                                this._success = true;
                                MyMessageBox.Show(this._er);
                            }
                            else
                            {
                                this.helperDataSet.PhonesInCurrentSearch.AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.tsmiPhones_Update_Click: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Handles Ctrl+A, Ctrl+V, Ctrl+C and Ctrl+X in code; the KeyPress filter below discards
        /// the control characters those combinations produce.
        /// </summary>
        private void txtSearchByMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & (e.KeyCode == Keys.A))
            {
                this.txtSearchByMobile.SelectAll();
            }
            if (e.Control & (e.KeyCode == Keys.V))
            {
                this.txtSearchByMobile.Paste();
            }
            if (e.Control & (e.KeyCode == Keys.C))
            {
                this.txtSearchByMobile.Copy();
            }
            if (e.Control & (e.KeyCode == Keys.X))
            {
                this.txtSearchByMobile.Cut();
            }
        }

        /// <summary>
        /// Backspace passes through. Enter starts the search only when the box holds more than one
        /// character: with "5" and Enter, the '\r' falls to the digit check and is swallowed, while
        /// "55" and Enter starts the search. Any other character that is not 0 to 9 is discarded.
        /// </summary>
        private void txtSearchByMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\b')
                {
                    return;
                }
                if ((e.KeyChar == '\r') && (this.txtSearchByMobile.Text.Length > 1))
                {
                    e.Handled = true;
                    this.btnSeachByMobile_Click(null, null);
                    return;
                }
                if ("0123456789".IndexOf(e.KeyChar) < 0)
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
        /// When the current keyboard layout name is "US", SendKeys sends Shift+Alt, the Windows key
        /// combination that by default switches to the next installed input language.
        /// </summary>
        private void txtSearchByNameOrNote_Enter(object sender, EventArgs e)
        {
            try
            {
                if (InputLanguage.CurrentInputLanguage.LayoutName == "US")
                {
                    SendKeys.Send("+(%)");
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.txtSearchByNameOrNote_Enter: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Handles Ctrl+A, Ctrl+C and Ctrl+X in code. There is no Ctrl+V branch here, and since
        /// KeyPress below does not filter that character, pasting is left to the text box.
        /// </summary>
        private void txtSearchByNameOrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & (e.KeyCode == Keys.A))
            {
                this.txtSearchByNameOrNote.SelectAll();
            }
            if (e.Control & (e.KeyCode == Keys.C))
            {
                this.txtSearchByNameOrNote.Copy();
            }
            if (e.Control & (e.KeyCode == Keys.X))
            {
                this.txtSearchByNameOrNote.Cut();
            }
        }

        /// <summary>
        /// Enter with more than one character starts the search, and the apostrophe is always
        /// discarded. Every other character, including Enter with one character or less, is left to
        /// the text box.
        /// </summary>
        private void txtSearchByNameOrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\b')
                {
                    return;
                }
                if ((e.KeyChar == '\r') && (this.txtSearchByNameOrNote.Text.Length > 1))
                {
                    e.Handled = true;
                    this.btnSeachByNameOrNote_Click(null, null);
                    return;
                }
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
        /// Recounts the three labels from the table and syncs chkSelectAll: for 10 rows with 3
        /// unselected it shows total 10, unchecked 3 and ready 7, with the box unchecked. The box
        /// is checked only when no row is unselected.
        /// </summary>
        private void UpdateCountersForCurrentGroup()
        {
            try
            {
                // AcceptChanges first removes rows marked deleted, which the table's Count would
                // otherwise still include.
                this.helperDataSet.PhonesInCurrentSearch.AcceptChanges();
                if (this.helperDataSet.PhonesInCurrentSearch.Count < 1)
                {
                    this.chkSelectAll.Checked = false;
                    this.lblGroupTotalCounter.Text = "0";
                    this.lblGroupUncheckCounter.Text = "0";
                    this.lblGroupReadyCounter.Text = "0";
                }
                else
                {
                    int total = this.helperDataSet.PhonesInCurrentSearch.Count;
                    int length = this.helperDataSet.PhonesInCurrentSearch.Select("Selected = 0").Length;
                    this.lblGroupTotalCounter.Text = total.ToString();
                    this.lblGroupUncheckCounter.Text = length.ToString();
                    this.lblGroupReadyCounter.Text = (total - length).ToString();
                    this.chkSelectAll.Checked = length == 0;
                }
            }
            catch (Exception exception)
            {
                this._er = "Exception in frmSearch_ar.UpdateCountersForCurrentGroup: " + exception.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
    }
}
