/*
 * Lets the user move message groups between the local data set and a remote server. The upper grid
 * lists the groups held on the server and the lower grid lists the local groups, and each row is
 * picked through a check-box column. Each long job (loading the server list, downloading,
 * uploading and deleting) starts from a click handler that sets BasicClass._is_system_busy and
 * runs a worker method through a delegate's BeginInvoke. Its callback calls EndInvoke and marshals
 * an _UpdateInterface method onto the UI thread, which clears the busy flag, reports _er when
 * _success is false and refreshes a list. Download and upload page through mobile numbers with the
 * shared last_mobile cursor and update per-group counters on the UI thread after each page.
 * Workers and the UI share _success, _er, Stop, group_id, str_msg and SentOrReceivedNumbers, and
 * every starter refuses to run while the busy flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Holds the two grids, their bound HDS_OnlineGroups tables and the state shared between the UI
    /// thread and whichever background job is running.
    /// </summary>
    public class frmOnlineGroups_ar : Form
    {
        /// <summary>
        /// Data set behind both grids: ONLINE_GROUPS feeds dgvOnlineGroups and CURRENT_GROUPS feeds
        /// dgvCurrentGroups through the two binding sources. Workers read its rows with Select and
        /// change them only through Invoke.
        /// </summary>
        private HDS_OnlineGroups hds;
        private DataGridView dgvOnlineGroups;
        private DataGridView dgvCurrentGroups;
        private BindingSource cURRENTGROUPSBindingSource;
        private PictureBox pbOnlineGroups;
        private BindingSource oNLINEGROUPSBindingSource;
        private Button btnDownloadSelectedGroups;
        private CheckBox chkSelectAllOnlineGroups;
        private CheckBox chkSelectAllCurrentGroups;
        private Button btnUploadSelectedGroups;
        private Label lblOnlineGroupsMessage;
        private Label lblCurrentGroupsMessage;
        private CheckBox chkClearOnlineGroupIfExists;
        private Button btnStopDownload;
        private Button btnStopUpload;
        private Button btnDeleteSelectedOnlineGroups;
        private Panel panel1;
        private LinkLabel lnkReloadOnlineGroups;
        private Panel pnlOnlineGroups;
        private LinkLabel lnkCurrentGroups;
        private PictureBox pbCurrentGroups;
        private ToolTip ttForAllButtons;
        /// <summary>
        /// Columns of dgvOnlineGroups. The order given in InitializeComponent puts Group_Id at
        /// index 0 and the Selected check box at index 7, and the click handler and
        /// SelectOnlineGroup depend on that order.
        /// </summary>
        private DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn groupNoteDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn allMobilesInGroupDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn sentMobilesDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn startSendDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn endSendDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn remainMobilesDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn3;
        /// <summary>
        /// Columns of dgvCurrentGroups, in an order that also puts Group_Id at index 0 and Selected
        /// at index 7.
        /// </summary>
        private DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn groupNoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn allMobilesInGroupDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sentMobilesDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn Selected;
        private DataGridViewTextBoxColumn remainMobilesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn startSendDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn endSendDataGridViewCheckBoxColumn;

        /// <summary>
        /// Result of the last background job, written by the worker and read by its
        /// _UpdateInterface step, which sets it back to true after showing the error.
        /// UploadSelectedGroups does not reset it, so it starts from that value.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text that workers fill through out parameters. It is shown only when _success is
        /// false.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Staging table filled on the worker thread by Server_Class.FillOnlineGroups.
        /// ShowOnlineGroups later copies its rows into the bound hds.ONLINE_GROUPS on the UI
        /// thread.
        /// </summary>
        private HDS_OnlineGroups.ONLINE_GROUPSDataTable _OnlineGroups = new HDS_OnlineGroups.ONLINE_GROUPSDataTable();
        /// <summary>
        /// Delegate of the job now running. Each callback calls EndInvoke on this field, so it must
        /// keep the same delegate until that callback has run, which the busy check in every
        /// starter guards.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;

        /// <summary>
        /// Set when loading the local groups fails during Load. Shown then closes the form.
        /// </summary>
        private bool CloseMe = false;

        /// <summary>
        /// Raised by both stop buttons and reset to false at the start of each download, upload and
        /// delete worker. Download and upload poll it between groups and between pages.
        /// </summary>
        private bool Stop = false;

        /// <summary>
        /// Text handed to ShowMessageForOnlineGroups and ShowMessageForCurrentGroups, since a
        /// MethodInvoker takes no arguments.
        /// </summary>
        private string str_msg = "";
        /// <summary>
        /// Invokers built once in the constructor and reused for every Invoke from a worker.
        /// </summary>
        private MethodInvoker mi_OnlineGroups = null;
        private MethodInvoker mi_CurrentGroups = null;
        private MethodInvoker mi_UpdateOnlineGroupAsReceivedNumbers = null;
        /// <summary>
        /// Group the worker is handling. It is written before each Invoke of a Select*Group method
        /// or a counter update and read by them on the UI thread, and after a failed delete it
        /// still names the group that failed.
        /// </summary>
        private int group_id = 0;
        /// <summary>
        /// Paging cursor shared by upload and download. It holds the highest mobile number handled
        /// so far in the current group, and each page request asks for numbers after it. It is
        /// reset to 0 when a group starts, when a group finishes, and in StartLoadOnlineGroups.
        /// A group whose Start_Send is already true continues from the cursor saved for it in
        /// download_cursors.
        /// </summary>
        private Int64 last_mobile = 0;
        /// <summary>
        /// Download cursor saved per group, so a resumed group continues from its own position.
        /// </summary>
        private Dictionary<int, long> download_cursors = new Dictionary<int, long>();
        /// <summary>
        /// Size of the last page moved, handed to the counter update methods through this field.
        /// </summary>
        private int SentOrReceivedNumbers = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The invokers are created after InitializeComponent, once the labels and grids they touch
        /// exist.
        /// </summary>
        public frmOnlineGroups_ar()
        {
            InitializeComponent();

            this.mi_OnlineGroups = new MethodInvoker(this.ShowMessageForOnlineGroups);
            this.mi_CurrentGroups = new MethodInvoker(this.ShowMessageForCurrentGroups);
            this.mi_UpdateOnlineGroupAsReceivedNumbers = new MethodInvoker(this.UpdateOnlineGroupAsReceivedNumbers);
        }

        /// <summary>
        /// Fills the local grid before the form appears. An exception only logs, shows the message
        /// and sets CloseMe, and the form is closed later in Shown.
        /// </summary>
        private void frmOnlineGroups_ar_Load(object sender, EventArgs e)
        {
            string str;
            try
            {
                this.ShowCurrentGroups();
            }
            catch (Exception ex)
            {
                this.CloseMe = true;
                str = "Exception in frmOnlineGroups_ar_Load.frmOnlineGroups_ar_Load: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        /// <summary>
        /// Closes the form when Load failed. Otherwise it starts the background load of the server
        /// list once the form is visible.
        /// </summary>
        private void frmOnlineGroups_ar_Shown(object sender, EventArgs e)
        {
            string str;
            try
            {
                if (this.CloseMe)
                {
                    this.Close();
                    return;
                }

                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                this.CloseMe = true;
                str = "Exception in frmOnlineGroups_ar.frmOnlineGroups_ar_Shown: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);

                this.Close();
            }
        }

        /// <summary>
        /// Refuses to close while any job holds the busy flag, so a running worker still has this
        /// form to Invoke its updates onto.
        /// </summary>
        private void frmOnlineGroups_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Starts fetching the server's group list on a worker thread. It first clears group_id,
        /// last_mobile, download_cursors and the counter, so each reload, including the one after
        /// every upload and delete, drops any saved download position. While a job is running it
        /// only shows a message.
        /// </summary>
        private void StartLoadOnlineGroups()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                this.group_id = 0;
                this.last_mobile = 0;
                this.download_cursors.Clear();
                this.SentOrReceivedNumbers = 0;

                // The busy flag and the disabled pnlOnlineGroups stay in force until
                // LoadOnlineGroups_UpdateInterface clears them.
                BasicClass._is_system_busy = true;
                this.pnlOnlineGroups.Enabled = false;
                this.pbOnlineGroups.Visible = true;

                // BeginInvoke runs LoadOnlineGroups on a thread-pool thread and calls
                // LoadOnlineGroups_Callback there when it ends.
                this._delegate = new VoidDelegate(this.LoadOnlineGroups);
                this._callback = new AsyncCallback(this.LoadOnlineGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.StartLoadOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                // A failure to start goes through the normal finish path, which clears the busy
                // flag and shows _er.
                this.LoadOnlineGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Runs on the worker thread and touches only the staging table _OnlineGroups, not the
        /// table bound to the grid.
        /// </summary>
        private void LoadOnlineGroups()
        {
            try
            {
                this._success = Server_Class.FillOnlineGroups(this._OnlineGroups, out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.LoadOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        /// <summary>
        /// Runs on the worker thread. EndInvoke completes the call, then Invoke blocks until
        /// LoadOnlineGroups_UpdateInterface has run on the UI thread.
        /// </summary>
        private void LoadOnlineGroups_Callback(IAsyncResult ar)
        {
            string str;
            try
            {
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.LoadOnlineGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.LoadOnlineGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }
        /// <summary>
        /// Clears the busy flag and re-enables the panel before anything else, so a later exception
        /// still leaves the form usable. After an error it still calls ShowOnlineGroups, which
        /// shows whatever rows the staging table holds.
        /// </summary>
        private void LoadOnlineGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pnlOnlineGroups.Enabled = true;
                this.pbOnlineGroups.Visible = false;

                if (!this._success)
                {
                    this._success = true;
                    MyMessageBox.Show(this._er);
                }

                this.ShowOnlineGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.LoadOnlineGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Rebuilds hds.ONLINE_GROUPS from the staging table. The bound table is emptied, each
        /// staged row is copied field by field including its Start_Send, End_Send and Selected
        /// values, and AcceptChanges marks all rows unchanged. The select-all box is unchecked
        /// afterwards.
        /// </summary>
        private void ShowOnlineGroups()
        {
            try
            {
                // Clear followed by AcceptChanges leaves the bound table empty with no pending
                // changes before the copy starts.
                this.hds.ONLINE_GROUPS.Clear();
                this.hds.ONLINE_GROUPS.AcceptChanges();

                foreach (HDS_OnlineGroups.ONLINE_GROUPSRow Online_Group_Row in this._OnlineGroups)
                    this.hds.ONLINE_GROUPS.AddONLINE_GROUPSRow(
                        Online_Group_Row.Group_Id,
                        Online_Group_Row.Group_Last_Edit_At,
                        Online_Group_Row.Template_Id,
                        Online_Group_Row.Template_Name,
                        Online_Group_Row.Group_Name,
                        Online_Group_Row.Group_Note,
                        Online_Group_Row.All_Mobiles_In_Group,
                        Online_Group_Row.Sent_Mobiles,
                        Online_Group_Row.Remain_Mobiles,
                        Online_Group_Row.Start_Send,
                        Online_Group_Row.End_Send,
                        Online_Group_Row.Selected);

                this.hds.ONLINE_GROUPS.AcceptChanges();
                this.dgvOnlineGroups.Refresh();

                this.chkSelectAllOnlineGroups.Checked = false;
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.ShowOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Rebuilds hds.CURRENT_GROUPS from BasicClass._basicDataSet.GROUPS_DATA and skips groups
        /// flagged as deleted. When CurrentUser.Parent_Code is 0 every remaining group is listed;
        /// otherwise only groups with a USERS_FOR_GROUPS row for the current user's Code appear.
        /// Each row starts with Sent 0, Remain equal to the full count and all flags false, so an
        /// upload counts from zero. It does nothing while a job is running.
        /// </summary>
        private void ShowCurrentGroups()
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                this.hds.CURRENT_GROUPS.Clear();
                this.hds.CURRENT_GROUPS.AcceptChanges();

                string tmp_name = "";
                int all_mobiles_count = 0;
                foreach (BasicDataSet.GROUPS_DATARow Group_Row in BasicClass._basicDataSet.GROUPS_DATA)
                {
                    if (Group_Row.Group_Is_Deleted) continue;

                    // A group whose template is missing from TEMPLATES_DATA gets an empty template
                    // name instead of failing.
                    if (BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(Group_Row.Template_Id) != null)
                        tmp_name = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(Group_Row.Template_Id).Template_Name;
                    else
                        tmp_name = "";

                    if (BasicClass.CurrentUser.Parent_Code == 0)
                    {
                        // A negative count marks a failure. Its message is shown and that group is
                        // left out, while the other groups are still listed.
                        all_mobiles_count = BasicClass.GetNumberOfMobilesInGroup(Group_Row.Group_Id, out this._er);
                        if (all_mobiles_count < 0)
                        {
                            MyMessageBox.Show(this._er);
                            continue;
                        }

                        this.hds.CURRENT_GROUPS.AddCURRENT_GROUPSRow(
                            Group_Row.Group_Id,
                            Group_Row.Group_Last_Edit_At,
                            Group_Row.Template_Id,
                            tmp_name,
                            Group_Row.Group_Name,
                            Group_Row.Group_Note,
                            all_mobiles_count,
                            0,
                            all_mobiles_count,
                            false,
                            false,
                            false);
                    }
                    else
                    {
                        if (BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(Group_Row.Group_Id, BasicClass.CurrentUser.Code) != null)
                        {
                            all_mobiles_count = BasicClass.GetNumberOfMobilesInGroup(Group_Row.Group_Id, out this._er);
                            if (all_mobiles_count < 0)
                            {
                                MyMessageBox.Show(this._er);
                                continue;
                            }

                            this.hds.CURRENT_GROUPS.AddCURRENT_GROUPSRow(
                                Group_Row.Group_Id,
                                Group_Row.Group_Last_Edit_At,
                                Group_Row.Template_Id,
                                tmp_name,
                                Group_Row.Group_Name,
                                Group_Row.Group_Note,
                                all_mobiles_count,
                                0,
                                all_mobiles_count,
                                false,
                                false,
                                false);
                        }
                    }
                }

                this.hds.CURRENT_GROUPS.AcceptChanges();

                this.chkSelectAllCurrentGroups.Checked = false;
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.ShowCurrentGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Toggles a server group's selection when its check-box cell is clicked. The grid is
        /// read-only, so the handler flips the bound row instead of the cell. The select-all box is
        /// then checked only when every row is selected: 3 of 3 checks it, and 2 of 3 clears it.
        /// </summary>
        private void dgvOnlineGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string str;
            try
            {
                if (BasicClass._is_system_busy)
                    return;

                // Column 7 is the Selected check box and cell 0 holds Group_Id, following the
                // column order set in InitializeComponent. Header clicks arrive with a negative
                // row index and are ignored.
                if (e.ColumnIndex != 7) return;
                if (e.RowIndex < 0) return;

                int Group_Id = (int)this.dgvOnlineGroups.Rows[e.RowIndex].Cells[0].Value;

                HDS_OnlineGroups.ONLINE_GROUPSRow Online_Group_Row = this.hds.ONLINE_GROUPS.FindByGroup_Id(Group_Id);
                if (Online_Group_Row == null) return;

                Online_Group_Row.Selected = !Online_Group_Row.Selected;

                int selected_count = this.hds.ONLINE_GROUPS.Select("Selected = 1").Length;
                this.chkSelectAllOnlineGroups.Checked = (selected_count == this.hds.ONLINE_GROUPS.Count);
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.dgvOnlineGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }
        /// <summary>
        /// Same toggle for the local grid, where column 7 is the Selected column.
        /// </summary>
        private void dgvCurrentGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string str;
            try
            {
                if (BasicClass._is_system_busy)
                    return;

                if (e.ColumnIndex != 7) return;
                if (e.RowIndex < 0) return;

                int Group_Id = (int)this.dgvCurrentGroups.Rows[e.RowIndex].Cells[0].Value;

                HDS_OnlineGroups.CURRENT_GROUPSRow Current_Group_Row = this.hds.CURRENT_GROUPS.FindByGroup_Id(Group_Id);
                if (Current_Group_Row == null) return;

                Current_Group_Row.Selected = !Current_Group_Row.Selected;

                int selected_count = this.hds.CURRENT_GROUPS.Select("Selected = 1").Length;
                this.chkSelectAllCurrentGroups.Checked = (selected_count == this.hds.CURRENT_GROUPS.Count);
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.dgvCurrentGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        /// <summary>
        /// The Click event arrives after the box has already changed its Checked state, so while a
        /// job runs the handler flips it back to undo the click. With no rows the box stays
        /// unchecked; otherwise every row takes the new state. Exceptions are ignored.
        /// </summary>
        private void chkSelectAllOnlineGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    this.chkSelectAllOnlineGroups.Checked = !this.chkSelectAllOnlineGroups.Checked;
                    return;
                }

                if (this.hds.ONLINE_GROUPS.Count < 1)
                {
                    this.chkSelectAllOnlineGroups.Checked = false;
                    return;
                }

                foreach (HDS_OnlineGroups.ONLINE_GROUPSRow Online_Group_Row in this.hds.ONLINE_GROUPS)
                    Online_Group_Row.Selected = this.chkSelectAllOnlineGroups.Checked;
            }
            catch { }
        }
        /// <summary>
        /// Same behaviour for the local groups.
        /// </summary>
        private void chkSelectAllCurrentGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    this.chkSelectAllCurrentGroups.Checked = !this.chkSelectAllCurrentGroups.Checked;
                    return;
                }

                if (this.hds.CURRENT_GROUPS.Count < 1)
                {
                    this.chkSelectAllCurrentGroups.Checked = false;
                    return;
                }

                foreach (HDS_OnlineGroups.CURRENT_GROUPSRow Current_Group_Row in this.hds.CURRENT_GROUPS)
                    Current_Group_Row.Selected = this.chkSelectAllCurrentGroups.Checked;
            }
            catch { }
        }

        /// <summary>
        /// Checks that at least one server group is selected and sets the busy flag. It then locks
        /// the download, delete and select-all controls, shows the stop button and starts
        /// DownloadSelectedGroups on a worker. The worker runs its own Select, which also leaves
        /// out finished groups.
        /// </summary>
        private void btnDownloadSelectedGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (this.hds.ONLINE_GROUPS.Count < 1) return;

                HDS_OnlineGroups.ONLINE_GROUPSRow[] Online_Groups_Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Online_Groups_Rows == null || Online_Groups_Rows.Length < 1)
                {
                    MyMessageBox.Show("حدد المجموعات المراد تحميلها من السيرفر الرئيسي");
                    return;
                }

                BasicClass._is_system_busy = true;
                this.lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();
                this.btnStopDownload.Visible = true;
                this.pbOnlineGroups.Visible = true;
                this.chkSelectAllOnlineGroups.Enabled = false;
                this.btnDownloadSelectedGroups.Enabled = false;
                this.btnDeleteSelectedOnlineGroups.Enabled = false;

                this._delegate = new VoidDelegate(this.DownloadSelectedGroups);
                this._callback = new AsyncCallback(this.DownloadSelectedGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.btnDownloadSelectedGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.DownloadSelectedGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Downloads, in Group_Id order, every selected server group that is not finished. A group
        /// not yet started is first created locally through InsertDownloadedGroup and marked
        /// Start_Send; a started one resumes from its saved cursor. A failed local insert skips
        /// only that group, while the first failed number download ends the whole run.
        /// </summary>
        private void DownloadSelectedGroups()
        {
            // _success starts true, so a run with nothing to download reports no error.
            this._success = true;
            this.Stop = false;

            try
            {
                // Rows whose End_Send is already true are left out, so a repeated download skips
                // the completed groups and picks up the rest.
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Online_Group_Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("(Selected = 1) AND (End_Send = 0)", "Group_Id");
                if (Online_Group_Rows.Length < 1) return;

                for (int i = 0; i < Online_Group_Rows.Length; i++)
                {
                    if (this.Stop)
                    {
                        this._success = false;
                        this._er = "تم إيقاف عملية التحميل بواسطة المستخدم";
                        return;
                    }

                    Thread.Sleep(200);

                    if (!Online_Group_Rows[i].Start_Send)
                    {
                        this.last_mobile = 0;
                        // A failure here shows its message and skips only this group, and the loop
                        // goes on with the next one.
                        bool response = BasicClass.InsertDownloadedGroup(Online_Group_Rows[i], out this._er);
                        if (!response)
                        {
                            MyMessageBox.Show(this._er);
                            continue;
                        }

                        // The bound row is changed on the UI thread. Invoke waits for the delegate
                        // to run, so the captured loop variable i still points at this group.
                        this.Invoke((MethodInvoker)delegate { Online_Group_Rows[i].Start_Send = true; });
                    }
                    else
                    {
                        long saved_cursor;
                        // A group already started resumes from its own saved position, or from 0
                        // when none was saved.
                        this.last_mobile = this.download_cursors.TryGetValue(Online_Group_Rows[i].Group_Id, out saved_cursor) ? saved_cursor : 0;
                    }

                    this._success = this.DownloadNumbersFromOnlineGroup(Online_Group_Rows[i], out this._er);
                    // The cursor is saved even after a failure or stop. After a full download it
                    // is 0; after an interruption it is the last number received, for example
                    // 9001, so the next attempt asks for numbers after 9001.
                    this.download_cursors[Online_Group_Rows[i].Group_Id] = this.last_mobile;
                    if (!this._success) return;
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.DownloadSelectedGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        private void DownloadSelectedGroups_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the worker call on this thread-pool thread, and Invoke then
                // runs the finish step on the UI thread.
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.DownloadSelectedGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.DownloadSelectedGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the controls and reports any error. It then refreshes the group management form
        /// and the local grid, because the downloaded groups now exist locally. The server grid is
        /// not reloaded, so its Start_Send and End_Send flags and the saved cursors stay available
        /// for a resumed download.
        /// </summary>
        private void DownloadSelectedGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.pbOnlineGroups.Visible = false;
                this.btnStopDownload.Visible = false;
                this.lblOnlineGroupsMessage.Text = "";
                this.chkSelectAllOnlineGroups.Enabled = true;
                this.btnDownloadSelectedGroups.Enabled = true;
                this.btnDeleteSelectedOnlineGroups.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    MyMessageBox.Show(this._er);
                }

                BasicClass._frmGroupManagement_ar.ReloadAllGroups();
                this.ShowCurrentGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.DownloadSelectedGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Pages the numbers of one server group into the local store. Each pass asks the server
        /// for numbers after last_mobile, inserts them locally, adds the page size to the row's
        /// counters and moves last_mobile on. An empty page ends the group: the cursor resets to 0,
        /// End_Send is set and true is returned. A stop, a second failed fetch or an exception
        /// returns false with er set.
        /// </summary>
        private bool DownloadNumbersFromOnlineGroup(HDS_OnlineGroups.ONLINE_GROUPSRow Online_Group_Row, out string er)
        {
            MethodInvoker select_group;
            HDS_General.ONLINE_MOBILESDataTable Online_Mobiles;
            bool response;

            try
            {
                // The shared group_id tells SelectOnlineGroup which row to highlight.
                this.group_id = Online_Group_Row.Group_Id;
                select_group = new MethodInvoker(this.SelectOnlineGroup);
                this.Invoke(select_group);

                this.str_msg = "جاري إعداد بيانات المجموعة رقم " + Online_Group_Row.Group_Id + " في قاعدة البيانات المحلية ";
                this.Invoke(mi_OnlineGroups);

                Online_Mobiles = null;

                while (true)
                {
                    if (this.Stop)
                    {
                        er = "تم إيقاف عملية التحميل بواسطة المستخدم";
                        return false;
                    }

                    Thread.Sleep(100);

                    // A null page is fetched once more. A second null gives up and returns the
                    // error from that second call.
                    Online_Mobiles = Server_Class.GetMobilesFromOnlineGroup(Online_Group_Row.Group_Id, this.last_mobile, out er);
                    if (Online_Mobiles == null)
                    {
                        Online_Mobiles = Server_Class.GetMobilesFromOnlineGroup(Online_Group_Row.Group_Id, this.last_mobile, out er);
                        if (Online_Mobiles == null)
                            return false;
                    }

                    if (Online_Mobiles.Count < 1)
                    {
                        this.last_mobile = 0;
                        this.Invoke((MethodInvoker)delegate { Online_Group_Row.End_Send = true; });
                        return true;
                    }

                    // Numbers are inserted before the counters and the cursor change, so the
                    // cursor only moves past numbers already passed to the local insert.
                    BasicClass.InsertPhonesFromOnlineGroup(Online_Group_Row.Group_Id, Online_Mobiles);

                    this.UpdateOnlineGroupAsReceivedNumbers_FromRunningThread(Online_Group_Row.Group_Id, Online_Mobiles.Count);

                    // The cursor takes the number of the last row in the returned order; a page
                    // ending in 5120 makes the next request start after 5120.
                    for (int row_index = 0; row_index < Online_Mobiles.Count; row_index++)
                      this.last_mobile = Online_Mobiles[row_index].Mobile_Number;
                }
            }
            catch (Exception ex)
            {
                er = "Exception in frmOnlineGroups_ar.DownloadNumbersFromOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Invoked from workers through mi_OnlineGroups to copy str_msg into the label on the UI
        /// thread.
        /// </summary>
        private void ShowMessageForOnlineGroups()
        {
            try
            {
                this.lblOnlineGroupsMessage.Text = this.str_msg;
            }
            catch { }
        }
        /// <summary>
        /// Invoked through mi_CurrentGroups to copy str_msg into the local-groups label.
        /// </summary>
        private void ShowMessageForCurrentGroups()
        {
            try
            {
                this.lblCurrentGroupsMessage.Text = this.str_msg;
            }
            catch { }
        }

        /// <summary>
        /// Highlights the grid row whose first cell equals the field group_id, so the user sees
        /// which group is in progress. It runs on the UI thread through Invoke, and the local
        /// group_id only holds each row's value during the scan.
        /// </summary>
        private void SelectOnlineGroup()
        {
            try
            {
                this.dgvOnlineGroups.ClearSelection();

                int group_id = 0;
                foreach (DataGridViewRow dgv_row in this.dgvOnlineGroups.Rows)
                {
                    group_id = (int)dgv_row.Cells[0].Value;

                    if (group_id == this.group_id)
                    {
                        dgv_row.Selected = true;
                        break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Same highlight for the local grid, matching cell 0 against the field group_id.
        /// </summary>
        private void SelectCurrentGroup()
        {
            try
            {
                this.dgvCurrentGroups.ClearSelection();

                int group_id = 0;
                foreach (DataGridViewRow dgv_row in this.dgvCurrentGroups.Rows)
                {
                    group_id = (int)dgv_row.Cells[0].Value;

                    if (group_id == this.group_id)
                    {
                        dgv_row.Selected = true;
                        break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Publishes the group and page size in shared fields, then runs the UI update
        /// synchronously. Because Invoke waits, the next page cannot overwrite these fields before
        /// they are read.
        /// </summary>
        private void UpdateOnlineGroupAsReceivedNumbers_FromRunningThread(int Group_Id, int sent_numbers)
        {
            this.group_id = Group_Id;
            this.SentOrReceivedNumbers = sent_numbers;
            this.Invoke(this.mi_UpdateOnlineGroupAsReceivedNumbers);
        }
        /// <summary>
        /// Adds the page size to the row's Sent_Mobiles and recomputes Remain_Mobiles as All minus
        /// Sent: All 100, Sent 40 and a page of 20 give Sent 60 and Remain 40. AcceptChanges leaves
        /// the row unchanged, the row is highlighted and the label shows the three numbers. A
        /// missing row is logged and shown, and nothing else changes.
        /// </summary>
        private void UpdateOnlineGroupAsReceivedNumbers()
        {
            string str;

            try
            {
                HDS_OnlineGroups.ONLINE_GROUPSRow Updated_Online_Group_Row = this.hds.ONLINE_GROUPS.FindByGroup_Id(this.group_id);
                if (Updated_Online_Group_Row == null)
                {
                    str = "Error in frmOnlineGroups_ar.UpdateOnlineGroupAsReceivedNumbers: row == null";
                    BasicClass.WriteToLog(str);
                    MyMessageBox.Show(str);
                    return;
                }

                int All = Updated_Online_Group_Row.All_Mobiles_In_Group;
                int Sent = Updated_Online_Group_Row.Sent_Mobiles;
                Sent += this.SentOrReceivedNumbers;

                Updated_Online_Group_Row.Sent_Mobiles = Sent;
                Updated_Online_Group_Row.Remain_Mobiles = All - Sent;
                this.hds.ONLINE_GROUPS.AcceptChanges();

                this.SelectOnlineGroup();

                this.lblOnlineGroupsMessage.Text = "جاري تحميل بيانات المجموعة رقم (" + Updated_Online_Group_Row.Group_Id + ") إجمالي عدد الارقام [" + All + "] تم إستلام [" + Sent + "] المتبقي [" + (All - Sent) + "]";
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.UpdateOnlineGroupAsReceivedNumbers: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        /// <summary>
        /// Checks that some local group is selected and sets the busy flag. It then locks the
        /// upload, select-all and clear-if-exists controls, shows the stop button and starts
        /// UploadSelectedGroups on a worker.
        /// </summary>
        private void btnUploadSelectedGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                if (this.hds.CURRENT_GROUPS.Count < 1) return;

                HDS_OnlineGroups.CURRENT_GROUPSRow[] Current_Groups_Rows = (HDS_OnlineGroups.CURRENT_GROUPSRow[])this.hds.CURRENT_GROUPS.Select("Selected = 1", "Group_Id");
                if (Current_Groups_Rows == null || Current_Groups_Rows.Length < 1)
                {
                    MyMessageBox.Show("حدد المجموعات المراد حفظها على السيرفر الرئيسي");
                    return;
                }

                BasicClass._is_system_busy = true;
                this.lblCurrentGroupsMessage.Text = "";
                this.dgvCurrentGroups.ClearSelection();
                this.pbCurrentGroups.Visible = true;
                this.btnStopUpload.Visible = true;
                this.btnUploadSelectedGroups.Enabled = false;
                this.chkSelectAllCurrentGroups.Enabled = false;
                this.chkClearOnlineGroupIfExists.Enabled = false;

                this._delegate = new VoidDelegate(this.UploadSelectedGroups);
                this._callback = new AsyncCallback(this.UploadSelectedGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.btnUploadSelectedGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.UploadSelectedGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Uploads, in Group_Id order, each selected local group with End_Send false. A group not
        /// yet started is first announced with StartBackingUpGroup, passing the clear-if-exists
        /// choice and the group's details, and is marked Start_Send. A failed announcement shows
        /// its error and skips the group, while the first failed number upload ends the run.
        /// </summary>
        private void UploadSelectedGroups()
        {
            this.Stop = false;

            try
            {
                HDS_OnlineGroups.CURRENT_GROUPSRow[] Current_Group_Rows = (HDS_OnlineGroups.CURRENT_GROUPSRow[])this.hds.CURRENT_GROUPS.Select("(Selected = 1) AND (End_Send = 0)", "Group_Id");
                if (Current_Group_Rows.Length < 1) return;

                for (int i = 0; i < Current_Group_Rows.Length; i++)
                {
                    if (this.Stop)
                    {
                        this._success = false;
                        this._er = "تم إيقاف عملية الحفظ بواسطة المستخدم";
                        return;
                    }

                    // When Start_Send is already true, the group continues from the current value
                    // of last_mobile, because this loop keeps no per-group cursor.
                    if (!Current_Group_Rows[i].Start_Send)
                    {
                        this.last_mobile = 0;
                        // The checkbox is read from the worker thread. It stays disabled for the
                        // whole upload, so its value cannot change meanwhile.
                        bool response = Server_Class.StartBackingUpGroup(
                            this.chkClearOnlineGroupIfExists.Checked,
                            Current_Group_Rows[i].Group_Id,
                            Current_Group_Rows[i].Template_Id,
                            Current_Group_Rows[i].Group_Last_Edit_At,
                            Current_Group_Rows[i].Group_Name,
                            Current_Group_Rows[i].Group_Note,
                            out this._er);

                        if (!response)
                        {
                            MyMessageBox.Show(this._er);
                            continue;
                        }

                        // Invoke waits for the delegate, so the captured i still refers to this
                        // group when the bound row is marked.
                        this.Invoke((MethodInvoker)delegate { Current_Group_Rows[i].Start_Send = true; });
                    }

                    this._success = this.UploadNumbersFromCuttentGroup(Current_Group_Rows[i], out this._er);
                    if (!this._success) return;
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.UploadSelectedGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        private void UploadSelectedGroups_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.UploadSelectedGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.UploadSelectedGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the upload controls, shows any error and then reloads the server list. The busy
        /// flag must be cleared first, because StartLoadOnlineGroups returns at once while it is
        /// set. That reload also clears last_mobile and download_cursors.
        /// </summary>
        private void UploadSelectedGroups_UpdateInterface()
        {
            string str;
            try
            {
                BasicClass._is_system_busy = false;
                this.lblCurrentGroupsMessage.Text = "";
                this.pbCurrentGroups.Visible = false;
                this.btnStopUpload.Visible = false;
                this.btnUploadSelectedGroups.Enabled = true;
                this.chkSelectAllCurrentGroups.Enabled = true;
                this.chkClearOnlineGroupIfExists.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    ErrorBox.Show("خطأ اثناء حفظ المجموعات على السيرفر الرئيسي", this._er);
                }

                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.UploadSelectedGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }
        /// <summary>
        /// Pages one group's local numbers up to the server. Each pass reads a page after
        /// last_mobile with Get_Top20_To_Save_On_Web, finds its largest Mobile_Number and sends the
        /// page with AddOrUpdateMobilesToOnlineGroup. Only after that does it advance last_mobile
        /// and the counters. An empty page resets the cursor to 0, sets End_Send and returns true;
        /// a stop, a null page, a second failed send or an exception returns false.
        /// </summary>
        private bool UploadNumbersFromCuttentGroup(HDS_OnlineGroups.CURRENT_GROUPSRow Current_Group_Row, out string er)
        {
            MethodInvoker select_group;
            HDS_General.ONLINE_MOBILESDataTable Online_Mobiles;
            bool response;

            try
            {
                this.group_id = Current_Group_Row.Group_Id;
                select_group = new MethodInvoker(this.SelectCurrentGroup);
                this.Invoke(select_group);

                this.str_msg = "جاري إعداد بيانات المجموعة رقم " + Current_Group_Row.Group_Id;
                this.Invoke(mi_CurrentGroups);

                Online_Mobiles = null;
                Int64 tmp_last_mobile = 0;

                while (true)
                {
                    if (this.Stop)
                    {
                        er = "تم إيقاف عملية التحميل بواسطة المستخدم";
                        return false;
                    }

                    Online_Mobiles = BasicClass.Get_Top20_To_Save_On_Web(Current_Group_Row.Group_Id, this.last_mobile, out er);
                    if (Online_Mobiles == null)
                        return false;

                    if (Online_Mobiles.Count < 1)
                    {
                        this.last_mobile = 0;
                        this.Invoke((MethodInvoker)delegate { Current_Group_Row.End_Send = true; });
                        return true;
                    }

                    // The cursor is the largest number in the page, whatever the row order:
                    // numbers 120, 95 and 130 give 130.
                    tmp_last_mobile = 0;
                    for (int i = 0; i < Online_Mobiles.Count; i++)
                        if (tmp_last_mobile < Online_Mobiles[i].Mobile_Number)
                            tmp_last_mobile = Online_Mobiles[i].Mobile_Number;

                    // A failed send is retried once with the same page, and a second failure
                    // returns the error from the retry.
                    response = Server_Class.AddOrUpdateMobilesToOnlineGroup(Current_Group_Row.Group_Id, Online_Mobiles, out er);
                    if (!response)
                    {
                        response = Server_Class.AddOrUpdateMobilesToOnlineGroup(Current_Group_Row.Group_Id, Online_Mobiles, out er);
                        if (!response)
                            return false;
                    }

                    // The cursor advances only after the server accepted the page, so a failed
                    // page is read again on the next attempt.
                    this.last_mobile = tmp_last_mobile;
                    this.UpdateCurrentGroupAsSentNumbers_FromRunningThread(Current_Group_Row.Group_Id, Online_Mobiles.Count);
                }
            }
            catch (Exception ex)
            {
                er = "Exception in frmOnlineGroups_ar.UploadNumbersFromCuttentGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Same hand-off as on the download side, updating the local grid's counters through a
        /// synchronous Invoke.
        /// </summary>
        private void UpdateCurrentGroupAsSentNumbers_FromRunningThread(int Group_Id, int sent_numbers)
        {
            this.group_id = Group_Id;
            this.SentOrReceivedNumbers = sent_numbers;
            MethodInvoker mi = new MethodInvoker(this.UpdateCurrentGroupAsSentNumbers);
            this.Invoke(mi);
        }
        /// <summary>
        /// Same arithmetic for a local row: All 50, Sent 0 and a page of 20 give Sent 20 and Remain
        /// 30. The row is then highlighted and the label updated.
        /// </summary>
        private void UpdateCurrentGroupAsSentNumbers()
        {
            string str;

            try
            {
                HDS_OnlineGroups.CURRENT_GROUPSRow Updated_Current_Group_Row = this.hds.CURRENT_GROUPS.FindByGroup_Id(this.group_id);
                if (Updated_Current_Group_Row == null)
                {
                    str = "Error in frmOnlineGroups_ar.UpdateCurrentGroupAsSentNumbers: row == null";
                    BasicClass.WriteToLog(str);
                    MyMessageBox.Show(str);
                    return;
                }

                int All = Updated_Current_Group_Row.All_Mobiles_In_Group;
                int Sent = Updated_Current_Group_Row.Sent_Mobiles;
                Sent += this.SentOrReceivedNumbers;

                Updated_Current_Group_Row.Sent_Mobiles = Sent;
                Updated_Current_Group_Row.Remain_Mobiles = All - Sent;
                this.hds.CURRENT_GROUPS.AcceptChanges();

                this.SelectCurrentGroup();

                this.lblCurrentGroupsMessage.Text = "جاري حفظ بيانات المجموعة رقم (" + Updated_Current_Group_Row.Group_Id + ") إجمالي عدد الارقام [" + All + "] تم حفظ [" + Sent + "] المتبقي [" + (All - Sent) + "]";
            }
            catch (Exception ex)
            {
                str = "Exception in frmOnlineGroups_ar.UpdateCurrentGroupAsSentNumbers: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        /// <summary>
        /// Refreshes the local grid. If server groups are selected and the user answers Yes to the
        /// confirmation, whose default button is No, it sets the busy flag, locks the server-side
        /// controls and starts DeleteSelectedOnlineGroups on a worker.
        /// </summary>
        private void btnDeleteSelectedOnlineGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // This call runs before the busy flag is set, so ShowCurrentGroups' own busy check
                // does not block it.
                this.ShowCurrentGroups();

                if (this.hds.ONLINE_GROUPS.Count < 1) return;

                HDS_OnlineGroups.ONLINE_GROUPSRow[] Online_Groups_Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Online_Groups_Rows == null || Online_Groups_Rows.Length < 1)
                {
                    MyMessageBox.Show("إختر المجموعات المراد إلغاؤها بوضع علامة صح في عمود الإختيار");
                    return;
                }

                DialogResult dlgr = MyMessageBox.Show(
                   "سوف يتم إلغاء وحذف كافة بيانات وأرقام المجموعات المختارة نهائيا "
                   + "هل انت متأكد وتريد الإستمرار",
                   "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgr != DialogResult.Yes)
                    return;

                BasicClass._is_system_busy = true;

                this.lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();
                this.pbOnlineGroups.Visible = true;
                this.chkSelectAllOnlineGroups.Enabled = false;
                this.btnDownloadSelectedGroups.Enabled = false;
                this.btnDeleteSelectedOnlineGroups.Enabled = false;

                this._delegate = new VoidDelegate(this.DeleteSelectedOnlineGroups);
                this._callback = new AsyncCallback(this.DeleteSelectedOnlineGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.btnDeleteSelectedOnlineGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.DeleteSelectedOnlineGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Deletes the selected server groups one at a time in Group_Id order. For each one it
        /// highlights the row, shows a progress message, waits one second and then calls
        /// DeleteOnlineGroup. The first failure ends the loop with group_id still naming that
        /// group. Stop is reset here but not checked in this loop.
        /// </summary>
        private void DeleteSelectedOnlineGroups()
        {
            this._success = true;
            this.Stop = false;

            try
            {
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Online_Groups_Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Online_Groups_Rows.Length < 1) return;

                for (int i = 0; i < Online_Groups_Rows.Length; i++)
                {
                    this.group_id = Online_Groups_Rows[i].Group_Id;
                    MethodInvoker select_group = new MethodInvoker(this.SelectOnlineGroup);
                    this.Invoke(select_group);

                    this.str_msg = "جاري حذف بيانات المجموعة رقم " + Online_Groups_Rows[i].Group_Id + " من السيرفر الرئيسي ";
                    this.Invoke(mi_OnlineGroups);

                    Thread.Sleep(1000);

                    // A failed deletion returns at once, leaving the later groups untouched on the
                    // server.
                    this._success = Server_Class.DeleteOnlineGroup(Online_Groups_Rows[i].Group_Id, out this._er);
                    if (!this._success) return;
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_ar.DeleteSelectedOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        private void DeleteSelectedOnlineGroups_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.DeleteSelectedOnlineGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.DeleteSelectedOnlineGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the server-side controls and, after a failure, names the failing group from
        /// group_id in the error box. With the busy flag already cleared, it reloads the server
        /// list so the grid shows the groups that remain.
        /// </summary>
        private void DeleteSelectedOnlineGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();
                this.pbOnlineGroups.Visible = false;
                this.chkSelectAllOnlineGroups.Enabled = true;
                this.btnDownloadSelectedGroups.Enabled = true;
                this.btnDeleteSelectedOnlineGroups.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    ErrorBox.Show("خطأ أثناء حذف بيانات المجموعة رقم " + this.group_id + " من السيرفر", this._er);
                }

                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_ar.DeleteSelectedOnlineGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }

        /// <summary>
        /// Only raises the flag. The worker sees it at its next check between groups or pages, so
        /// the page in progress finishes first.
        /// </summary>
        private void btnStopDownload_Click(object sender, EventArgs e)
        {
            this.Stop = true;
        }
        private void btnStopUpload_Click(object sender, EventArgs e)
        {
            this.Stop = true;
        }

        /// <summary>
        /// StartLoadOnlineGroups ignores the click while a job runs; otherwise it reloads the list
        /// and drops the saved download cursors.
        /// </summary>
        private void lnkReloadOnlineGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.StartLoadOnlineGroups();
        }

        /// <summary>
        /// The rebuild is refused while a job runs, and it resets every local row's counters and
        /// flags.
        /// </summary>
        private void lnkCurrentGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowCurrentGroups();
        }

        /// <summary>
        /// Disposes the designer container, which holds the binding sources and the tooltip.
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
        /// Designer layout. Each grid's AddRange order fixes Group_Id at index 0 and the Selected
        /// check box at index 7, which the CellContentClick handlers and the Select*Group methods
        /// rely on. Both grids are read-only with AutoGenerateColumns off and are bound to the hds
        /// tables through the binding sources. The Start_Send, End_Send, Remain_Mobiles and
        /// Template_Id columns are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineGroups_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDeleteSelectedOnlineGroups = new System.Windows.Forms.Button();
            this.btnStopDownload = new System.Windows.Forms.Button();
            this.lblOnlineGroupsMessage = new System.Windows.Forms.Label();
            this.chkSelectAllOnlineGroups = new System.Windows.Forms.CheckBox();
            this.btnDownloadSelectedGroups = new System.Windows.Forms.Button();
            this.pbOnlineGroups = new System.Windows.Forms.PictureBox();
            this.dgvOnlineGroups = new System.Windows.Forms.DataGridView();
            this.oNLINEGROUPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_OnlineGroups();
            this.btnStopUpload = new System.Windows.Forms.Button();
            this.chkClearOnlineGroupIfExists = new System.Windows.Forms.CheckBox();
            this.lblCurrentGroupsMessage = new System.Windows.Forms.Label();
            this.btnUploadSelectedGroups = new System.Windows.Forms.Button();
            this.chkSelectAllCurrentGroups = new System.Windows.Forms.CheckBox();
            this.dgvCurrentGroups = new System.Windows.Forms.DataGridView();
            this.cURRENTGROUPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCurrentGroups = new System.Windows.Forms.PictureBox();
            this.lnkCurrentGroups = new System.Windows.Forms.LinkLabel();
            this.pnlOnlineGroups = new System.Windows.Forms.Panel();
            this.lnkReloadOnlineGroups = new System.Windows.Forms.LinkLabel();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            this.groupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allMobilesInGroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentMobilesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remainMobilesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startSendDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.endSendDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoteDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allMobilesInGroupDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentMobilesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.startSendDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.endSendDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remainMobilesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateIdDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINEGROUPSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTGROUPSBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentGroups)).BeginInit();
            this.pnlOnlineGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeleteSelectedOnlineGroups
            // 
            this.btnDeleteSelectedOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelectedOnlineGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedOnlineGroups.BackgroundImage")));
            this.btnDeleteSelectedOnlineGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteSelectedOnlineGroups.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelectedOnlineGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelectedOnlineGroups.Location = new System.Drawing.Point(7, 2);
            this.btnDeleteSelectedOnlineGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSelectedOnlineGroups.Name = "btnDeleteSelectedOnlineGroups";
            this.btnDeleteSelectedOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteSelectedOnlineGroups.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteSelectedOnlineGroups.TabIndex = 41;
            this.ttForAllButtons.SetToolTip(this.btnDeleteSelectedOnlineGroups, "حذف بيانات المجموعات المختارة من الخادم الرئيسي");
            this.btnDeleteSelectedOnlineGroups.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedOnlineGroups.Click += new System.EventHandler(this.btnDeleteSelectedOnlineGroups_Click);
            // 
            // btnStopDownload
            // 
            this.btnStopDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopDownload.BackgroundImage")));
            this.btnStopDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopDownload.FlatAppearance.BorderSize = 0;
            this.btnStopDownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopDownload.Location = new System.Drawing.Point(85, 2);
            this.btnStopDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopDownload.Name = "btnStopDownload";
            this.btnStopDownload.Size = new System.Drawing.Size(30, 30);
            this.btnStopDownload.TabIndex = 40;
            this.ttForAllButtons.SetToolTip(this.btnStopDownload, "إيقاف العملية");
            this.btnStopDownload.UseMnemonic = false;
            this.btnStopDownload.UseVisualStyleBackColor = false;
            this.btnStopDownload.Visible = false;
            this.btnStopDownload.Click += new System.EventHandler(this.btnStopDownload_Click);
            // 
            // lblOnlineGroupsMessage
            // 
            this.lblOnlineGroupsMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineGroupsMessage.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnlineGroupsMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOnlineGroupsMessage.Location = new System.Drawing.Point(279, 233);
            this.lblOnlineGroupsMessage.Name = "lblOnlineGroupsMessage";
            this.lblOnlineGroupsMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblOnlineGroupsMessage.Size = new System.Drawing.Size(556, 34);
            this.lblOnlineGroupsMessage.TabIndex = 39;
            this.lblOnlineGroupsMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAllOnlineGroups
            // 
            this.chkSelectAllOnlineGroups.AutoSize = true;
            this.chkSelectAllOnlineGroups.Location = new System.Drawing.Point(175, 97);
            this.chkSelectAllOnlineGroups.Name = "chkSelectAllOnlineGroups";
            this.chkSelectAllOnlineGroups.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOnlineGroups.TabIndex = 37;
            this.chkSelectAllOnlineGroups.UseVisualStyleBackColor = true;
            this.chkSelectAllOnlineGroups.Click += new System.EventHandler(this.chkSelectAllOnlineGroups_Click);
            // 
            // btnDownloadSelectedGroups
            // 
            this.btnDownloadSelectedGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadSelectedGroups.BackgroundImage")));
            this.btnDownloadSelectedGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownloadSelectedGroups.FlatAppearance.BorderSize = 0;
            this.btnDownloadSelectedGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadSelectedGroups.Location = new System.Drawing.Point(46, 2);
            this.btnDownloadSelectedGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownloadSelectedGroups.Name = "btnDownloadSelectedGroups";
            this.btnDownloadSelectedGroups.Size = new System.Drawing.Size(30, 30);
            this.btnDownloadSelectedGroups.TabIndex = 36;
            this.ttForAllButtons.SetToolTip(this.btnDownloadSelectedGroups, "إسترداد بيانات المجموعات المختارة من الخادم الرئيسي");
            this.btnDownloadSelectedGroups.UseMnemonic = false;
            this.btnDownloadSelectedGroups.UseVisualStyleBackColor = false;
            this.btnDownloadSelectedGroups.Click += new System.EventHandler(this.btnDownloadSelectedGroups_Click);
            // 
            // pbOnlineGroups
            // 
            this.pbOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.pbOnlineGroups.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbOnlineGroups.ErrorImage = null;
            this.pbOnlineGroups.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineGroups.Image")));
            this.pbOnlineGroups.InitialImage = null;
            this.pbOnlineGroups.Location = new System.Drawing.Point(30, 221);
            this.pbOnlineGroups.Margin = new System.Windows.Forms.Padding(0);
            this.pbOnlineGroups.Name = "pbOnlineGroups";
            this.pbOnlineGroups.Size = new System.Drawing.Size(72, 12);
            this.pbOnlineGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOnlineGroups.TabIndex = 35;
            this.pbOnlineGroups.TabStop = false;
            this.pbOnlineGroups.Visible = false;
            // 
            // dgvOnlineGroups
            // 
            this.dgvOnlineGroups.AllowUserToAddRows = false;
            this.dgvOnlineGroups.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOnlineGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnlineGroups.AutoGenerateColumns = false;
            this.dgvOnlineGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvOnlineGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOnlineGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnlineGroups.ColumnHeadersHeight = 40;
            this.dgvOnlineGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnlineGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupIdDataGridViewTextBoxColumn1,
            this.groupLastEditAtDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn1,
            this.templateNameDataGridViewTextBoxColumn3,
            this.groupNoteDataGridViewTextBoxColumn1,
            this.allMobilesInGroupDataGridViewTextBoxColumn1,
            this.sentMobilesDataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.startSendDataGridViewCheckBoxColumn1,
            this.endSendDataGridViewCheckBoxColumn1,
            this.remainMobilesDataGridViewTextBoxColumn1,
            this.templateIdDataGridViewTextBoxColumn3});
            this.dgvOnlineGroups.DataSource = this.oNLINEGROUPSBindingSource;
            this.dgvOnlineGroups.Location = new System.Drawing.Point(133, 73);
            this.dgvOnlineGroups.Name = "dgvOnlineGroups";
            this.dgvOnlineGroups.ReadOnly = true;
            this.dgvOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOnlineGroups.RowHeadersVisible = false;
            this.dgvOnlineGroups.RowTemplate.Height = 30;
            this.dgvOnlineGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOnlineGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnlineGroups.Size = new System.Drawing.Size(728, 153);
            this.dgvOnlineGroups.TabIndex = 1;
            this.dgvOnlineGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnlineGroups_CellContentClick);
            // 
            // oNLINEGROUPSBindingSource
            // 
            this.oNLINEGROUPSBindingSource.DataMember = "ONLINE_GROUPS";
            this.oNLINEGROUPSBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_OnlineGroups";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnStopUpload
            // 
            this.btnStopUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopUpload.BackgroundImage")));
            this.btnStopUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopUpload.FlatAppearance.BorderSize = 0;
            this.btnStopUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopUpload.Location = new System.Drawing.Point(236, 470);
            this.btnStopUpload.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopUpload.Name = "btnStopUpload";
            this.btnStopUpload.Size = new System.Drawing.Size(30, 30);
            this.btnStopUpload.TabIndex = 43;
            this.ttForAllButtons.SetToolTip(this.btnStopUpload, "إيقاف العملية");
            this.btnStopUpload.UseMnemonic = false;
            this.btnStopUpload.UseVisualStyleBackColor = false;
            this.btnStopUpload.Visible = false;
            this.btnStopUpload.Click += new System.EventHandler(this.btnStopUpload_Click);
            // 
            // chkClearOnlineGroupIfExists
            // 
            this.chkClearOnlineGroupIfExists.AutoSize = true;
            this.chkClearOnlineGroupIfExists.Location = new System.Drawing.Point(841, 513);
            this.chkClearOnlineGroupIfExists.Name = "chkClearOnlineGroupIfExists";
            this.chkClearOnlineGroupIfExists.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkClearOnlineGroupIfExists.Size = new System.Drawing.Size(15, 14);
            this.chkClearOnlineGroupIfExists.TabIndex = 42;
            this.chkClearOnlineGroupIfExists.UseVisualStyleBackColor = true;
            // 
            // lblCurrentGroupsMessage
            // 
            this.lblCurrentGroupsMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentGroupsMessage.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentGroupsMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentGroupsMessage.Location = new System.Drawing.Point(279, 467);
            this.lblCurrentGroupsMessage.Name = "lblCurrentGroupsMessage";
            this.lblCurrentGroupsMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCurrentGroupsMessage.Size = new System.Drawing.Size(553, 34);
            this.lblCurrentGroupsMessage.TabIndex = 41;
            this.lblCurrentGroupsMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUploadSelectedGroups
            // 
            this.btnUploadSelectedGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUploadSelectedGroups.BackgroundImage")));
            this.btnUploadSelectedGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadSelectedGroups.FlatAppearance.BorderSize = 0;
            this.btnUploadSelectedGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadSelectedGroups.Location = new System.Drawing.Point(197, 469);
            this.btnUploadSelectedGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnUploadSelectedGroups.Name = "btnUploadSelectedGroups";
            this.btnUploadSelectedGroups.Size = new System.Drawing.Size(30, 30);
            this.btnUploadSelectedGroups.TabIndex = 39;
            this.ttForAllButtons.SetToolTip(this.btnUploadSelectedGroups, "حفظ نسخة من بيانات المجموعات المختارة على الخادم الرئيسي");
            this.btnUploadSelectedGroups.UseMnemonic = false;
            this.btnUploadSelectedGroups.UseVisualStyleBackColor = false;
            this.btnUploadSelectedGroups.Click += new System.EventHandler(this.btnUploadSelectedGroups_Click);
            // 
            // chkSelectAllCurrentGroups
            // 
            this.chkSelectAllCurrentGroups.AutoSize = true;
            this.chkSelectAllCurrentGroups.Location = new System.Drawing.Point(175, 331);
            this.chkSelectAllCurrentGroups.Name = "chkSelectAllCurrentGroups";
            this.chkSelectAllCurrentGroups.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllCurrentGroups.TabIndex = 37;
            this.chkSelectAllCurrentGroups.UseVisualStyleBackColor = true;
            this.chkSelectAllCurrentGroups.Click += new System.EventHandler(this.chkSelectAllCurrentGroups_Click);
            // 
            // dgvCurrentGroups
            // 
            this.dgvCurrentGroups.AllowUserToAddRows = false;
            this.dgvCurrentGroups.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCurrentGroups.AutoGenerateColumns = false;
            this.dgvCurrentGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCurrentGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCurrentGroups.ColumnHeadersHeight = 40;
            this.dgvCurrentGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupIdDataGridViewTextBoxColumn,
            this.groupLastEditAtDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn1,
            this.groupNoteDataGridViewTextBoxColumn,
            this.allMobilesInGroupDataGridViewTextBoxColumn,
            this.sentMobilesDataGridViewTextBoxColumn,
            this.Selected,
            this.remainMobilesDataGridViewTextBoxColumn,
            this.templateIdDataGridViewTextBoxColumn1,
            this.startSendDataGridViewCheckBoxColumn,
            this.endSendDataGridViewCheckBoxColumn});
            this.dgvCurrentGroups.DataSource = this.cURRENTGROUPSBindingSource;
            this.dgvCurrentGroups.Location = new System.Drawing.Point(133, 308);
            this.dgvCurrentGroups.Name = "dgvCurrentGroups";
            this.dgvCurrentGroups.ReadOnly = true;
            this.dgvCurrentGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvCurrentGroups.RowHeadersVisible = false;
            this.dgvCurrentGroups.RowTemplate.Height = 30;
            this.dgvCurrentGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCurrentGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentGroups.Size = new System.Drawing.Size(728, 155);
            this.dgvCurrentGroups.TabIndex = 0;
            this.dgvCurrentGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGroups_CellContentClick);
            // 
            // cURRENTGROUPSBindingSource
            // 
            this.cURRENTGROUPSBindingSource.DataMember = "CURRENT_GROUPS";
            this.cURRENTGROUPSBindingSource.DataSource = this.hds;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbCurrentGroups);
            this.panel1.Controls.Add(this.lnkCurrentGroups);
            this.panel1.Controls.Add(this.pnlOnlineGroups);
            this.panel1.Controls.Add(this.lnkReloadOnlineGroups);
            this.panel1.Controls.Add(this.lblOnlineGroupsMessage);
            this.panel1.Controls.Add(this.chkSelectAllCurrentGroups);
            this.panel1.Controls.Add(this.lblCurrentGroupsMessage);
            this.panel1.Controls.Add(this.btnStopUpload);
            this.panel1.Controls.Add(this.chkSelectAllOnlineGroups);
            this.panel1.Controls.Add(this.pbOnlineGroups);
            this.panel1.Controls.Add(this.chkClearOnlineGroupIfExists);
            this.panel1.Controls.Add(this.dgvOnlineGroups);
            this.panel1.Controls.Add(this.btnUploadSelectedGroups);
            this.panel1.Controls.Add(this.dgvCurrentGroups);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(883, 544);
            this.panel1.TabIndex = 3;
            // 
            // pbCurrentGroups
            // 
            this.pbCurrentGroups.BackColor = System.Drawing.Color.Transparent;
            this.pbCurrentGroups.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbCurrentGroups.ErrorImage = null;
            this.pbCurrentGroups.Image = ((System.Drawing.Image)(resources.GetObject("pbCurrentGroups.Image")));
            this.pbCurrentGroups.InitialImage = null;
            this.pbCurrentGroups.Location = new System.Drawing.Point(30, 455);
            this.pbCurrentGroups.Margin = new System.Windows.Forms.Padding(0);
            this.pbCurrentGroups.Name = "pbCurrentGroups";
            this.pbCurrentGroups.Size = new System.Drawing.Size(72, 12);
            this.pbCurrentGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCurrentGroups.TabIndex = 47;
            this.pbCurrentGroups.TabStop = false;
            this.pbCurrentGroups.Visible = false;
            // 
            // lnkCurrentGroups
            // 
            this.lnkCurrentGroups.AutoSize = true;
            this.lnkCurrentGroups.BackColor = System.Drawing.Color.Transparent;
            this.lnkCurrentGroups.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCurrentGroups.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCurrentGroups.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkCurrentGroups.Location = new System.Drawing.Point(426, 285);
            this.lnkCurrentGroups.Name = "lnkCurrentGroups";
            this.lnkCurrentGroups.Size = new System.Drawing.Size(70, 19);
            this.lnkCurrentGroups.TabIndex = 46;
            this.lnkCurrentGroups.TabStop = true;
            this.lnkCurrentGroups.Text = "إعادة تحميل";
            this.lnkCurrentGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrentGroups_LinkClicked);
            // 
            // pnlOnlineGroups
            // 
            this.pnlOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineGroups.Controls.Add(this.btnDeleteSelectedOnlineGroups);
            this.pnlOnlineGroups.Controls.Add(this.btnDownloadSelectedGroups);
            this.pnlOnlineGroups.Controls.Add(this.btnStopDownload);
            this.pnlOnlineGroups.Location = new System.Drawing.Point(151, 232);
            this.pnlOnlineGroups.Name = "pnlOnlineGroups";
            this.pnlOnlineGroups.Size = new System.Drawing.Size(122, 35);
            this.pnlOnlineGroups.TabIndex = 45;
            // 
            // lnkReloadOnlineGroups
            // 
            this.lnkReloadOnlineGroups.AutoSize = true;
            this.lnkReloadOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.lnkReloadOnlineGroups.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkReloadOnlineGroups.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReloadOnlineGroups.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkReloadOnlineGroups.Location = new System.Drawing.Point(493, 50);
            this.lnkReloadOnlineGroups.Name = "lnkReloadOnlineGroups";
            this.lnkReloadOnlineGroups.Size = new System.Drawing.Size(70, 19);
            this.lnkReloadOnlineGroups.TabIndex = 44;
            this.lnkReloadOnlineGroups.TabStop = true;
            this.lnkReloadOnlineGroups.Text = "إعادة تحميل";
            this.lnkReloadOnlineGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReloadOnlineGroups_LinkClicked);
            // 
            // groupIdDataGridViewTextBoxColumn
            // 
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "Group_Id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.groupIdDataGridViewTextBoxColumn.HeaderText = "مجموعة رقـم";
            this.groupIdDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            this.groupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn.Width = 65;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.groupLastEditAtDataGridViewTextBoxColumn.HeaderText = "تاريخ آخر تعديل";
            this.groupLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn.Name = "groupLastEditAtDataGridViewTextBoxColumn";
            this.groupLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "Group_Name";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "إسم المجموعة";
            this.groupNameDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // templateNameDataGridViewTextBoxColumn1
            // 
            this.templateNameDataGridViewTextBoxColumn1.DataPropertyName = "Template_Name";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.templateNameDataGridViewTextBoxColumn1.HeaderText = "النموذج المرتبط";
            this.templateNameDataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.templateNameDataGridViewTextBoxColumn1.Name = "templateNameDataGridViewTextBoxColumn1";
            this.templateNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn1.Width = 125;
            // 
            // groupNoteDataGridViewTextBoxColumn
            // 
            this.groupNoteDataGridViewTextBoxColumn.DataPropertyName = "Group_Note";
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.groupNoteDataGridViewTextBoxColumn.HeaderText = "ملاحظات";
            this.groupNoteDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.groupNoteDataGridViewTextBoxColumn.Name = "groupNoteDataGridViewTextBoxColumn";
            this.groupNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNoteDataGridViewTextBoxColumn.Width = 125;
            // 
            // allMobilesInGroupDataGridViewTextBoxColumn
            // 
            this.allMobilesInGroupDataGridViewTextBoxColumn.DataPropertyName = "All_Mobiles_In_Group";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.allMobilesInGroupDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.allMobilesInGroupDataGridViewTextBoxColumn.HeaderText = "عدد السجلات";
            this.allMobilesInGroupDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.allMobilesInGroupDataGridViewTextBoxColumn.Name = "allMobilesInGroupDataGridViewTextBoxColumn";
            this.allMobilesInGroupDataGridViewTextBoxColumn.ReadOnly = true;
            this.allMobilesInGroupDataGridViewTextBoxColumn.Width = 65;
            // 
            // sentMobilesDataGridViewTextBoxColumn
            // 
            this.sentMobilesDataGridViewTextBoxColumn.DataPropertyName = "Sent_Mobiles";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sentMobilesDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.sentMobilesDataGridViewTextBoxColumn.HeaderText = "تم حفـظـ";
            this.sentMobilesDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.sentMobilesDataGridViewTextBoxColumn.Name = "sentMobilesDataGridViewTextBoxColumn";
            this.sentMobilesDataGridViewTextBoxColumn.ReadOnly = true;
            this.sentMobilesDataGridViewTextBoxColumn.Width = 65;
            // 
            // Selected
            // 
            this.Selected.DataPropertyName = "Selected";
            this.Selected.HeaderText = "إختيار   .";
            this.Selected.MinimumWidth = 50;
            this.Selected.Name = "Selected";
            this.Selected.ReadOnly = true;
            this.Selected.Width = 50;
            // 
            // remainMobilesDataGridViewTextBoxColumn
            // 
            this.remainMobilesDataGridViewTextBoxColumn.DataPropertyName = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn.HeaderText = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn.Name = "remainMobilesDataGridViewTextBoxColumn";
            this.remainMobilesDataGridViewTextBoxColumn.ReadOnly = true;
            this.remainMobilesDataGridViewTextBoxColumn.Visible = false;
            // 
            // templateIdDataGridViewTextBoxColumn1
            // 
            this.templateIdDataGridViewTextBoxColumn1.DataPropertyName = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn1.HeaderText = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn1.Name = "templateIdDataGridViewTextBoxColumn1";
            this.templateIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // startSendDataGridViewCheckBoxColumn
            // 
            this.startSendDataGridViewCheckBoxColumn.DataPropertyName = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn.HeaderText = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn.Name = "startSendDataGridViewCheckBoxColumn";
            this.startSendDataGridViewCheckBoxColumn.ReadOnly = true;
            this.startSendDataGridViewCheckBoxColumn.Visible = false;
            // 
            // endSendDataGridViewCheckBoxColumn
            // 
            this.endSendDataGridViewCheckBoxColumn.DataPropertyName = "End_Send";
            this.endSendDataGridViewCheckBoxColumn.HeaderText = "End_Send";
            this.endSendDataGridViewCheckBoxColumn.Name = "endSendDataGridViewCheckBoxColumn";
            this.endSendDataGridViewCheckBoxColumn.ReadOnly = true;
            this.endSendDataGridViewCheckBoxColumn.Visible = false;
            // 
            // groupIdDataGridViewTextBoxColumn1
            // 
            this.groupIdDataGridViewTextBoxColumn1.DataPropertyName = "Group_Id";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupIdDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.groupIdDataGridViewTextBoxColumn1.HeaderText = "مجموعة رقـم";
            this.groupIdDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.groupIdDataGridViewTextBoxColumn1.Name = "groupIdDataGridViewTextBoxColumn1";
            this.groupIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn1.Width = 65;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn1
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn1.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.groupLastEditAtDataGridViewTextBoxColumn1.HeaderText = "تاريخ آخر تعديل";
            this.groupLastEditAtDataGridViewTextBoxColumn1.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn1.Name = "groupLastEditAtDataGridViewTextBoxColumn1";
            this.groupLastEditAtDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn1.Width = 80;
            // 
            // groupNameDataGridViewTextBoxColumn1
            // 
            this.groupNameDataGridViewTextBoxColumn1.DataPropertyName = "Group_Name";
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.groupNameDataGridViewTextBoxColumn1.HeaderText = "إسم المجموعة";
            this.groupNameDataGridViewTextBoxColumn1.MinimumWidth = 130;
            this.groupNameDataGridViewTextBoxColumn1.Name = "groupNameDataGridViewTextBoxColumn1";
            this.groupNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn1.Width = 130;
            // 
            // templateNameDataGridViewTextBoxColumn3
            // 
            this.templateNameDataGridViewTextBoxColumn3.DataPropertyName = "Template_Name";
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle17;
            this.templateNameDataGridViewTextBoxColumn3.HeaderText = "النموذج المرتبط";
            this.templateNameDataGridViewTextBoxColumn3.MinimumWidth = 125;
            this.templateNameDataGridViewTextBoxColumn3.Name = "templateNameDataGridViewTextBoxColumn3";
            this.templateNameDataGridViewTextBoxColumn3.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn3.Width = 125;
            // 
            // groupNoteDataGridViewTextBoxColumn1
            // 
            this.groupNoteDataGridViewTextBoxColumn1.DataPropertyName = "Group_Note";
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNoteDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.groupNoteDataGridViewTextBoxColumn1.HeaderText = "ملاحظات";
            this.groupNoteDataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.groupNoteDataGridViewTextBoxColumn1.Name = "groupNoteDataGridViewTextBoxColumn1";
            this.groupNoteDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNoteDataGridViewTextBoxColumn1.Width = 125;
            // 
            // allMobilesInGroupDataGridViewTextBoxColumn1
            // 
            this.allMobilesInGroupDataGridViewTextBoxColumn1.DataPropertyName = "All_Mobiles_In_Group";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle19;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.HeaderText = "عدد السجلات";
            this.allMobilesInGroupDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.Name = "allMobilesInGroupDataGridViewTextBoxColumn1";
            this.allMobilesInGroupDataGridViewTextBoxColumn1.ReadOnly = true;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.Width = 65;
            // 
            // sentMobilesDataGridViewTextBoxColumn1
            // 
            this.sentMobilesDataGridViewTextBoxColumn1.DataPropertyName = "Sent_Mobiles";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sentMobilesDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle20;
            this.sentMobilesDataGridViewTextBoxColumn1.HeaderText = "تم تحميل";
            this.sentMobilesDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.sentMobilesDataGridViewTextBoxColumn1.Name = "sentMobilesDataGridViewTextBoxColumn1";
            this.sentMobilesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.sentMobilesDataGridViewTextBoxColumn1.Width = 65;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Selected";
            this.dataGridViewCheckBoxColumn2.HeaderText = "إختيار   .";
            this.dataGridViewCheckBoxColumn2.MinimumWidth = 50;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // startSendDataGridViewCheckBoxColumn1
            // 
            this.startSendDataGridViewCheckBoxColumn1.DataPropertyName = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn1.HeaderText = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn1.MinimumWidth = 40;
            this.startSendDataGridViewCheckBoxColumn1.Name = "startSendDataGridViewCheckBoxColumn1";
            this.startSendDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.startSendDataGridViewCheckBoxColumn1.Visible = false;
            this.startSendDataGridViewCheckBoxColumn1.Width = 40;
            // 
            // endSendDataGridViewCheckBoxColumn1
            // 
            this.endSendDataGridViewCheckBoxColumn1.DataPropertyName = "End_Send";
            this.endSendDataGridViewCheckBoxColumn1.HeaderText = "End_Send";
            this.endSendDataGridViewCheckBoxColumn1.Name = "endSendDataGridViewCheckBoxColumn1";
            this.endSendDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.endSendDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // remainMobilesDataGridViewTextBoxColumn1
            // 
            this.remainMobilesDataGridViewTextBoxColumn1.DataPropertyName = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn1.HeaderText = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn1.Name = "remainMobilesDataGridViewTextBoxColumn1";
            this.remainMobilesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remainMobilesDataGridViewTextBoxColumn1.Visible = false;
            // 
            // templateIdDataGridViewTextBoxColumn3
            // 
            this.templateIdDataGridViewTextBoxColumn3.DataPropertyName = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn3.HeaderText = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn3.Name = "templateIdDataGridViewTextBoxColumn3";
            this.templateIdDataGridViewTextBoxColumn3.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn3.Visible = false;
            // 
            // frmOnlineGroups_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(883, 544);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOnlineGroups_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmOnlineGroups_ar_Load);
            this.Shown += new System.EventHandler(this.frmOnlineGroups_ar_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOnlineGroups_ar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINEGROUPSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTGROUPSBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentGroups)).EndInit();
            this.pnlOnlineGroups.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
