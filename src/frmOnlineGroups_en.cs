/*
 * Lets the user move contact groups between the local data set and a server: it lists the server's
 * groups (ONLINE_GROUPS) and the local ones (CURRENT_GROUPS) side by side, and downloads, uploads
 * or deletes the rows whose Selected flag is set. Each long operation follows the same path: a
 * click handler checks and sets BasicClass._is_system_busy, locks its buttons and starts a worker
 * with BeginInvoke. The worker's callback calls EndInvoke and then marshals an _UpdateInterface
 * method onto the UI thread, which clears the busy flag and reports _er if _success is false.
 * Worker and UI threads share the form fields _success, _er, group_id, str_msg, last_mobile and
 * SentOrReceivedNumbers; the worker sets them just before each Invoke that reads them. The Stop
 * flag, set by either stop button, is checked between groups and between pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Threading;

namespace win_app
{
    public partial class frmOnlineGroups_en : Form
    {
        #region Define
        /// <summary>
        /// Outcome of the last background operation; each _UpdateInterface shows _er when it is
        /// false and then sets it back to true.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text for the last failure; set by the worker or by a server call through its out
        /// parameter.
        /// </summary>
        private string _er = "";
        private HDS_OnlineGroups hds;
        /// <summary>
        /// Holds the server's group list as filled on the worker thread; ShowOnlineGroups copies it
        /// into the grid-bound hds.ONLINE_GROUPS on the UI thread.
        /// </summary>
        private HDS_OnlineGroups.ONLINE_GROUPSDataTable _OnlineGroups = new HDS_OnlineGroups.ONLINE_GROUPSDataTable();
        /// <summary>
        /// The delegate of whichever operation is running; each callback calls EndInvoke on it, so
        /// only one operation may run at a time, which the busy flag enforces.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _callback = null;
        /// <summary>
        /// Set when loading fails in Load, so that Shown closes the form instead of starting the
        /// server load.
        /// </summary>
        private bool CloseMe = false;
        /// <summary>
        /// Set by the stop buttons and cleared when a download, upload or delete worker starts; the
        /// loops check it before each group and each page.
        /// </summary>
        private bool Stop = false;
        /// <summary>
        /// Message text set by the worker just before it invokes mi_OnlineGroups or
        /// mi_CurrentGroups to show it.
        /// </summary>
        private string str_msg = "";
        private MethodInvoker mi_OnlineGroups = null;
        private MethodInvoker mi_CurrentGroups = null;
        /// <summary>
        /// Group the worker is handling; read on the UI thread by the row selection and counter
        /// update methods, and by the delete error caption.
        /// </summary>
        private int group_id = 0;
        private MethodInvoker mi_UpdateOnlineGroupAsReceivedNumbers = null;
        /// <summary>
        /// Paging cursor: the mobile number after which the next page is requested, for both
        /// download and upload. It is reset to 0 when a group starts or finishes.
        /// </summary>
        private long last_mobile = 0;
        /// <summary>
        /// Download cursor saved per group, so a resumed group continues from its own position.
        /// </summary>
        private Dictionary<int, long> download_cursors = new Dictionary<int, long>();
        /// <summary>
        /// Size of the last page, passed to the UI-thread counter update through this field because
        /// MethodInvoker takes no arguments.
        /// </summary>
        private int SentOrReceivedNumbers = 0;

        #endregion

        #region Constructure
        public frmOnlineGroups_en()
        {
            // Must run first: the MethodInvokers below are only used later, but the designer code
            // creates the hds data set and grids that they work on.
            InitializeComponent();

            // The invokers are created once and reused for every Invoke made from the worker
            // thread.
            this.mi_OnlineGroups = new MethodInvoker(this.ShowMessageForOnlineGroups);
            this.mi_CurrentGroups = new MethodInvoker(this.ShowMessageForCurrentGroups);
            this.mi_UpdateOnlineGroupAsReceivedNumbers = new MethodInvoker(this.UpdateOnlineGroupAsReceivedNumbers);
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Builds the local group list before the form is shown; on an exception CloseMe makes the
        /// Shown handler close the form.
        /// </summary>
        private void frmOnlineGroups_en_Load(object sender, EventArgs e)
        {
            try
            {
                ShowCurrentGroups();
            }
            catch (Exception ex)
            {
                CloseMe = true;
                string er = "Exception in frmOnlineGroups_en_Load.frmOnlineGroups_en_Load: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        /// <summary>
        /// Starts the first server load only after the form is visible, so the progress image and
        /// disabled panel can be seen while it runs.
        /// </summary>
        private void frmOnlineGroups_en_Shown(object sender, EventArgs e)
        {
            try
            {
                if (CloseMe)
                {
                    this.Close();
                    return;
                }

                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                CloseMe = true;
                string er = "Exception in frmOnlineGroups_en.frmOnlineGroups_en_Shown: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
                this.Close();
            }
        }
        /// <summary>
        /// Keeps the form open while any operation holds the busy flag, so a running worker is not
        /// left calling Invoke on a closed form.
        /// </summary>
        private void frmOnlineGroups_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        #endregion

        #region StartLoadOnlineGroups & LoadOnlineGroups_...
        /// <summary>
        /// Begins loading the server's group list on a worker thread; it is used on Shown, on the
        /// refresh link and after every upload or delete.
        /// </summary>
        private void StartLoadOnlineGroups()
        {
            try
            {
                // The busy flag is shared application-wide through BasicClass, so this also
                // refuses to start while another form's operation runs.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // A fresh list replaces all row states, so the per-group download cursors and
                // counters from earlier runs are dropped here.
                this.group_id = 0;
                this.last_mobile = 0;
                this.download_cursors.Clear();
                this.SentOrReceivedNumbers = 0;

                // Set before the worker starts; LoadOnlineGroups_UpdateInterface clears it again
                // on the UI thread.
                BasicClass._is_system_busy = true;
                pnlOnlineGroups.Enabled = false;
                pbOnlineGroups.Visible = true;

                this._delegate = new VoidDelegate(this.LoadOnlineGroups);
                this._callback = new AsyncCallback(this.LoadOnlineGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.StartLoadOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                // On a failure before the worker starts, the UI is restored directly on the
                // calling thread with the error as the result.
                this.LoadOnlineGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Runs on the worker thread and only fills the private _OnlineGroups table; no control or
        /// grid-bound table is touched here.
        /// </summary>
        private void LoadOnlineGroups()
        {
            try
            {
                // The server call reports failure through its return value and _er; neither is
                // checked here, since LoadOnlineGroups_UpdateInterface reads them.
                this._success = Server_Class.FillOnlineGroups(this._OnlineGroups, out this._er);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.LoadOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when the worker ends; EndInvoke completes the asynchronous
        /// call, and Invoke blocks until the UI update has run.
        /// </summary>
        private void LoadOnlineGroups_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.LoadOnlineGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.LoadOnlineGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        /// <summary>
        /// Releases the busy state, shows any error, then displays whatever _OnlineGroups holds, so
        /// a failed load still redraws the grid with that table's current content.
        /// </summary>
        private void LoadOnlineGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pnlOnlineGroups.Enabled = true;
                pbOnlineGroups.Visible = false;

                if (!this._success)
                {
                    // Reset before showing the message so the next operation starts from success.
                    this._success = true;
                    MyMessageBox.Show(this._er);
                }

                this.ShowOnlineGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.LoadOnlineGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        #endregion

        #region ShowOnlineGroups & ShowCurrentGroups
        /// <summary>
        /// Rebuilds hds.ONLINE_GROUPS from _OnlineGroups row by row; this drops all Selected,
        /// Start_Send and End_Send changes made since the last fill.
        /// </summary>
        private void ShowOnlineGroups()
        {
            try
            {
                hds.ONLINE_GROUPS.Clear();
                // AcceptChanges after Clear leaves the table with no pending changes before the
                // new rows are added.
                hds.ONLINE_GROUPS.AcceptChanges();

                foreach (HDS_OnlineGroups.ONLINE_GROUPSRow r in this._OnlineGroups)
                {
                    // Each field is copied as it stands in the server table, including Selected,
                    // Start_Send and End_Send.
                    this.hds.ONLINE_GROUPS.AddONLINE_GROUPSRow(r.Group_Id, r.Group_Last_Edit_At, r.Template_Id, r.Template_Name, r.Group_Name, r.Group_Note
                                                                        , r.All_Mobiles_In_Group, r.Sent_Mobiles, r.Remain_Mobiles, r.Start_Send, r.End_Send, r.Selected);
                }
                // Marks the copied rows unchanged; the table here only feeds the grid and is never
                // written back as a change set.
                this.hds.ONLINE_GROUPS.AcceptChanges();
                this.dgvOnlineGroups.Refresh();
                // A newly loaded list starts with the select-all box cleared, whatever the copied
                // Selected values are.
                this.chkSelectAllOnlineGroups.Checked = false;
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.ShowOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Rebuilds hds.CURRENT_GROUPS from the local BasicClass._basicDataSet; each row starts
        /// with Sent_Mobiles 0, Remain_Mobiles equal to the total and all three flags false.
        /// </summary>
        private void ShowCurrentGroups()
        {
            try
            {
                // Refuses to rebuild while busy, because an upload worker may be reading or
                // updating these rows.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                this.hds.CURRENT_GROUPS.Clear();
                this.hds.CURRENT_GROUPS.AcceptChanges();

                string Template_Name = "";
                int All_Mobiles_In_Group = 0;

                // Groups marked deleted are skipped, and a group whose template is not found gets
                // an empty template name.
                foreach (BasicDataSet.GROUPS_DATARow r in BasicClass._basicDataSet.GROUPS_DATA)
                {
                    if (r.Group_Is_Deleted)
                    { continue; }

                    if (BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(r.Template_Id) != null)
                    {
                        Template_Name = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(r.Template_Id).Template_Name;
                    }
                    else
                    { Template_Name = ""; }

                    // A user with Parent_Code 0 sees every group; any other user sees only groups
                    // linked to their Code in USERS_FOR_GROUPS.
                    if (BasicClass.CurrentUser.Parent_Code == 0)
                    {
                        // A negative count means the lookup failed; the error is shown and that
                        // group is left out of the list.
                        All_Mobiles_In_Group = BasicClass.GetNumberOfMobilesInGroup(r.Group_Id, out _er);
                        if (All_Mobiles_In_Group < 0)
                        {
                            MyMessageBox.Show(this._er);
                            continue;
                        }
                        // Example: a group with 250 mobiles is added with All_Mobiles_In_Group
                        // 250, Sent_Mobiles 0 and Remain_Mobiles 250.
                        this.hds.CURRENT_GROUPS.AddCURRENT_GROUPSRow(r.Group_Id, r.Group_Last_Edit_At, r.Template_Id, Template_Name, r.Group_Name, r.Group_Note
                                                                             , All_Mobiles_In_Group, 0, All_Mobiles_In_Group, false, false, false);
                    }
                    else
                    {
                        if (BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(r.Group_Id, BasicClass.CurrentUser.Code) != null)
                        {
                            All_Mobiles_In_Group = BasicClass.GetNumberOfMobilesInGroup(r.Group_Id, out _er);
                            if (All_Mobiles_In_Group < 0)
                            {
                                MyMessageBox.Show(this._er);
                                continue;
                            }
                            this.hds.CURRENT_GROUPS.AddCURRENT_GROUPSRow(r.Group_Id, r.Group_Last_Edit_At, r.Template_Id, Template_Name, r.Group_Name, r.Group_Note
                                                                             , All_Mobiles_In_Group, 0, All_Mobiles_In_Group, false, false, false);
                        }
                    }
                }
                this.hds.CURRENT_GROUPS.AcceptChanges();
                // Sets the select-all box to unchecked to match the new rows, which all start with
                // Selected false.
                this.chkSelectAllCurrentGroups.Checked = false;
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.ShowCurrentGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        #endregion

        #region CellContents & CheckAll
        /// <summary>
        /// Toggles a server group's Selected flag in the data table; the grid is read-only, so the
        /// check box column changes only through this handler.
        /// </summary>
        private void dgvOnlineGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                { return; }

                // Index 7 is the eighth column added to the grid, the check box bound to Selected;
                // clicks on other columns or on the header row are ignored.
                if (e.ColumnIndex != 7)
                { return; }

                if (e.RowIndex < 0)
                { return; }

                // Cell 0 is the column bound to Group_Id, which is the key used to find the data
                // row.
                int gid = (int)this.dgvOnlineGroups.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineGroups.ONLINE_GROUPSRow Row = this.hds.ONLINE_GROUPS.FindByGroup_Id(gid);
                if (Row == null)
                { return; }

                Row.Selected = !Row.Selected;

                // Example: with 4 rows, checking the fourth selected one sets the select-all box;
                // unchecking any one then clears it.
                int selectedRows = this.hds.ONLINE_GROUPS.Select("Selected = 1").Length;
                this.chkSelectAllOnlineGroups.Checked = (selectedRows == this.hds.ONLINE_GROUPS.Count);
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.dgvOnlineGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        /// <summary>
        /// Same toggle as dgvOnlineGroups_CellContentClick, for the local groups grid; column 7 is
        /// its Selected check box and cell 0 its Group_Id.
        /// </summary>
        private void dgvCurrentGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                { return; }

                if (e.ColumnIndex != 7)
                { return; }

                if (e.RowIndex < 0)
                { return; }

                int gid = (int)this.dgvCurrentGroups.Rows[e.RowIndex].Cells[0].Value;
                HDS_OnlineGroups.CURRENT_GROUPSRow Row = this.hds.CURRENT_GROUPS.FindByGroup_Id(gid);
                if (Row == null)
                { return; }

                Row.Selected = !Row.Selected;

                int selectedRows = this.hds.CURRENT_GROUPS.Select("Selected = 1").Length;
                this.chkSelectAllCurrentGroups.Checked = (selectedRows == this.hds.CURRENT_GROUPS.Count);
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.dgvCurrentGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Applies the box's new state to every server row. The click has already toggled Checked
        /// before this runs.
        /// </summary>
        private void chkSelectAllOnlineGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    // While busy, toggling back undoes the user's click so the box keeps showing
                    // the state it had before.
                    chkSelectAllOnlineGroups.Checked = !chkSelectAllOnlineGroups.Checked;
                    return;
                }

                // With no rows there is nothing to select, so the box is forced back to unchecked.
                if (this.hds.ONLINE_GROUPS.Count < 1)
                {
                    this.chkSelectAllOnlineGroups.Checked = false;
                    return;
                }

                foreach (HDS_OnlineGroups.ONLINE_GROUPSRow Row in this.hds.ONLINE_GROUPS)
                {
                    Row.Selected = this.chkSelectAllOnlineGroups.Checked;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Same as chkSelectAllOnlineGroups_Click, for the local groups.
        /// </summary>
        private void chkSelectAllCurrentGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    chkSelectAllCurrentGroups.Checked = !chkSelectAllCurrentGroups.Checked;
                    return;
                }

                if (this.hds.CURRENT_GROUPS.Count < 1)
                {
                    this.chkSelectAllCurrentGroups.Checked = false;
                    return;
                }

                foreach (HDS_OnlineGroups.CURRENT_GROUPSRow Row in this.hds.CURRENT_GROUPS)
                {
                    Row.Selected = this.chkSelectAllCurrentGroups.Checked;
                }
            }
            catch
            { }
        }

        #endregion

        #region btnDownloadSelectedGroups_Click & DownloadSelectedGroups_...
        /// <summary>
        /// Validates the selection, locks the server-side controls and starts
        /// DownloadSelectedGroups on a worker thread.
        /// </summary>
        private void btnDownloadSelectedGroups_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (this.hds.ONLINE_GROUPS.Count < 1)
                { return; }

                // The worker selects again with an extra End_Send filter; this check only makes
                // sure something is selected before the busy state is set.
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Rows == null || Rows.Length < 1) { MyMessageBox.Show("Select group(s) to download"); return; }

                BasicClass._is_system_busy = true;
                lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();

                this.btnStopDownload.Visible = true;
                pbOnlineGroups.Visible = true;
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
                this._er = "Exception in frmOnlineGroups_en.btnDownloadSelectedGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.DownloadSelectedGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Runs on the worker thread. It takes each selected, unfinished server group in Group_Id
        /// order and pulls its numbers page by page into the local data.
        /// </summary>
        private void DownloadSelectedGroups()
        {
            // Starts as success, so an empty selection, or a run where every group's header insert
            // fails and is skipped, ends without an error message.
            this._success = true;
            this.Stop = false;

            try
            {
                // End_Send = 0 leaves out groups already finished in this list, so pressing
                // download again after a stop resumes the unfinished ones.
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("(Selected = 1) AND (End_Send = 0)", "Group_Id");
                if (Rows.Length < 1)
                { return; }

                for (int i = 0; i < Rows.Length; i++)
                {
                    if (Stop)
                    {
                        this._success = false;
                        this._er = "Download stoped by user.";
                        return;
                    }

                    // Short pause between groups.
                    Thread.Sleep(200);

                    // Start_Send means the local group header already exists. A resumed run
                    // therefore skips InsertDownloadedGroup and keeps paging from the cursor saved
                    // for that group. The cursor is zeroed only when a group starts fresh.
                    if (!Rows[i].Start_Send)
                    {
                        // A new group starts paging from the beginning; the cursor is set before
                        // the header insert so paging starts from 0 however the insert ends.
                        this.last_mobile = 0;
                        bool b = BasicClass.InsertDownloadedGroup(Rows[i], out this._er);
                        // When the header insert fails the error is shown and the loop moves to
                        // the next group; _success is not changed.
                        if (!b)
                        {
                            MyMessageBox.Show(this._er);
                            continue;
                        }
                        // The flag is set on the UI thread because the row belongs to the
                        // grid-bound table. The lambda captures i, and Invoke blocks until it has
                        // run, so it still sees the current value.
                        this.Invoke((MethodInvoker)delegate { Rows[i].Start_Send = true; });
                    }
                    else
                    {
                        long saved_cursor;
                        // Example: a group stopped after receiving numbers up to 5000 was stored
                        // as 5000, so the resumed group asks for numbers after 5000.
                        this.last_mobile = this.download_cursors.TryGetValue(Rows[i].Group_Id, out saved_cursor) ? saved_cursor : 0;
                    }


                    this._success = DownloadNumbersFromOnlineGroup(Rows[i], out this._er);
                    // Saved even on failure or stop, so a later run resumes the group from the
                    // last page received; a finished group stores 0 because paging resets the
                    // cursor.
                    this.download_cursors[Rows[i].Group_Id] = this.last_mobile;
                    // The first group that fails or is stopped ends the whole run, and its error
                    // stays in _er for the UI update.
                    if (!this._success)
                    { return; }
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.DownloadSelectedGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        /// <summary>
        /// Completes the download worker and runs its UI update on the UI thread; Invoke waits
        /// until that update finishes.
        /// </summary>
        private void DownloadSelectedGroups_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(this.DownloadSelectedGroups_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.DownloadSelectedGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the server-side controls, reports any error, then refreshes the group management
        /// form and the local list so new groups appear.
        /// </summary>
        private void DownloadSelectedGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbOnlineGroups.Visible = false;
                this.btnStopDownload.Visible = false;
                lblOnlineGroupsMessage.Text = "";
                this.chkSelectAllOnlineGroups.Enabled = true;
                this.btnDownloadSelectedGroups.Enabled = true;
                this.btnDeleteSelectedOnlineGroups.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    MyMessageBox.Show(this._er);
                }

                BasicClass._frmGroupManagement_en.ReloadAllGroups();
                // Rebuilding the local list also clears any selection and progress shown in the
                // local grid.
                ShowCurrentGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.DownloadSelectedGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Pages through one server group starting after last_mobile, inserting each page locally,
        /// until the server returns an empty page. It returns true only on that empty page; stop, a
        /// fetch failure or an exception return false with the reason in er.
        /// </summary>
        private bool DownloadNumbersFromOnlineGroup(HDS_OnlineGroups.ONLINE_GROUPSRow Online_Group_Row, out string er)
        {
            try
            {
                // Shared fields are set first, because the UI-thread methods invoked next read
                // them.
                this.group_id = Online_Group_Row.Group_Id;
                MethodInvoker mi = new MethodInvoker(this.SelectOnlineGroup);
                this.Invoke(mi);
                this.str_msg = "working with group number " + Online_Group_Row.Group_Id;
                this.Invoke(this.mi_OnlineGroups);

                HDS_General.ONLINE_MOBILESDataTable dt = null;

                while (true)
                {
                    // Checked before each page, so a stop takes effect after the current page is
                    // inserted.
                    if (this.Stop)
                    {
                        er = "Downlod stoped by user.";
                        return false;
                    }

                    Thread.Sleep(100);

                    // A null table means the request failed; it is tried once more with the same
                    // cursor before the group is given up.
                    dt = Server_Class.GetMobilesFromOnlineGroup(Online_Group_Row.Group_Id, last_mobile, out er);
                    if (dt == null)
                    {
                        dt = Server_Class.GetMobilesFromOnlineGroup(Online_Group_Row.Group_Id, last_mobile, out er);
                    }
                    if (dt == null)
                    {
                        return false;
                    }

                    // An empty page means nothing is left after the cursor: the group is marked
                    // finished and the cursor reset for the next group.
                    if (dt.Count < 1)
                    {
                        last_mobile = 0;
                        this.Invoke((MethodInvoker)delegate { Online_Group_Row.End_Send = true; });
                        return true;
                    }
                    // The page is inserted and counted before the cursor moves, so a failure here
                    // leaves the cursor on the previous page.
                    BasicClass.InsertPhonesFromOnlineGroup(Online_Group_Row.Group_Id, dt);
                    this.UpdateOnlineGroupAsReceivedNumbers_FromRunningThread(Online_Group_Row.Group_Id, dt.Count);

                    // The cursor becomes the last row's number, not the largest. Example: a page
                    // of 100, 105, 103 leaves last_mobile at 103.
                    for (int i = 0; i < dt.Count; i++)
                    {
                        this.last_mobile = dt[i].Mobile_Number;
                    }
                }
            }
            catch (Exception ex)
            {
                er = "Exception in frmOnlineGroups_en.DownloadNumbersFromOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        /// <summary>
        /// Runs on the UI thread through mi_OnlineGroups and shows the str_msg the worker set just
        /// before the Invoke.
        /// </summary>
        private void ShowMessageForOnlineGroups()
        {
            try
            {
                lblOnlineGroupsMessage.Text = this.str_msg;
            }
            catch
            { }
        }
        /// <summary>
        /// UI-thread counterpart for the local groups label, run through mi_CurrentGroups.
        /// </summary>
        private void ShowMessageForCurrentGroups()
        {
            try
            {
                lblCurrentGroupsMessage.Text = this.str_msg;
            }
            catch
            { }

        }
        /// <summary>
        /// Highlights the grid row whose Group_Id (cell 0) equals group_id, so the user can see
        /// which server group is being worked on; with no match nothing is selected.
        /// </summary>
        private void SelectOnlineGroup()
        {
            try
            {
                this.dgvOnlineGroups.ClearSelection();
                int Group_Id = 0;

                foreach (DataGridViewRow r in this.dgvOnlineGroups.Rows)
                {
                    Group_Id = (int)r.Cells[0].Value;
                    if (Group_Id == this.group_id)
                    {
                        r.Selected = true;
                        break;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Same as SelectOnlineGroup, for the local groups grid.
        /// </summary>
        private void SelectCurrentGroup()
        {
            try
            {
                this.dgvCurrentGroups.ClearSelection();
                int Group_Id = 0;

                foreach (DataGridViewRow r in this.dgvCurrentGroups.Rows)
                {
                    Group_Id = (int)r.Cells[0].Value;
                    if (Group_Id == this.group_id)
                    {
                        r.Selected = true;
                        break;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Called from the worker; hands the group and page size to the UI thread through shared
        /// fields and blocks until the update has run.
        /// </summary>
        private void UpdateOnlineGroupAsReceivedNumbers_FromRunningThread(int Group_Id, int sent_numbers)
        {
            this.group_id = Group_Id;
            this.SentOrReceivedNumbers = sent_numbers;
            this.Invoke(this.mi_UpdateOnlineGroupAsReceivedNumbers);
        }
        /// <summary>
        /// Adds the last page size to the row's received count and recomputes what remains.
        /// Example: total 500, received 40, page of 20 gives received 60 and remains 440.
        /// </summary>
        private void UpdateOnlineGroupAsReceivedNumbers()
        {
            try
            {
                HDS_OnlineGroups.ONLINE_GROUPSRow r = this.hds.ONLINE_GROUPS.FindByGroup_Id(this.group_id);
                if (r == null)
                {
                    string er = "Error in frmOnlineGroups_en.UpdateOnlineGroupAsReceivedNumbers: row == null";
                    BasicClass.WriteToLog(er);
                    MyMessageBox.Show(er);
                    return;
                }

                int total_numbers = r.All_Mobiles_In_Group;
                int sent_numbers = r.Sent_Mobiles;
                sent_numbers += this.SentOrReceivedNumbers;
                r.Sent_Mobiles = sent_numbers;
                r.Remain_Mobiles = (total_numbers - sent_numbers);
                // The counts are display-only, so the change is accepted at once and the table
                // keeps no pending edits.
                this.hds.ONLINE_GROUPS.AcceptChanges();
                this.SelectOnlineGroup();
                this.lblOnlineGroupsMessage.Text = "loading grroup number (" + r.Group_Id + ") total numbers [" + total_numbers + "] received [" + sent_numbers
                        + "] remains [" + (total_numbers - sent_numbers) + "]";
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.UpdateOnlineGroupAsReceivedNumbers: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        #endregion

        #region btnUploadSelectedGroups_Click & UploadSelectedGroups_...
        /// <summary>
        /// Validates the local selection, locks the local-side controls and starts
        /// UploadSelectedGroups on a worker thread.
        /// </summary>
        private void btnUploadSelectedGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (this.hds.CURRENT_GROUPS.Count < 1)
                { return; }

                HDS_OnlineGroups.CURRENT_GROUPSRow[] Rows = (HDS_OnlineGroups.CURRENT_GROUPSRow[])this.hds.CURRENT_GROUPS.Select("Selected = 1", "Group_Id");
                if (Rows == null || Rows.Length < 1) { MyMessageBox.Show("Select group(s) to upload"); return; }

                BasicClass._is_system_busy = true;
                this.lblCurrentGroupsMessage.Text = "";
                this.dgvCurrentGroups.ClearSelection();
                this.pbCurrentGroups.Visible = true;
                this.btnStopUpload.Visible = true;
                this.btnUploadSelectedGroups.Enabled = false;
                this.chkSelectAllCurrentGroups.Enabled = false;
                // The clear-if-exists box is locked because the worker reads its state for each
                // group it starts.
                this.chkClearOnlineGroupIfExists.Enabled = false;

                this._delegate = new VoidDelegate(this.UploadSelectedGroups);
                this._callback = new AsyncCallback(this.UploadSelectedGroups_Callback);
                this._delegate.BeginInvoke(this._callback, null);
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.btnUploadSelectedGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.UploadSelectedGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Runs on the worker thread. It sends each selected, unfinished local group to the server
        /// in Group_Id order. _success is not reset here; it keeps the value left by the previous
        /// operation.
        /// </summary>
        private void UploadSelectedGroups()
        {
            this.Stop = false;

            try
            {
                // End_Send = 0 skips groups already finished in this list, so uploading again
                // after a stop continues with the remaining ones.
                HDS_OnlineGroups.CURRENT_GROUPSRow[] Rows = (HDS_OnlineGroups.CURRENT_GROUPSRow[])this.hds.CURRENT_GROUPS.Select("(Selected = 1) AND (End_Send = 0)", "Group_Id");
                if (Rows.Length < 1)
                { return; }

                for (int i = 0; i < Rows.Length; i++)
                {
                    if (Stop)
                    {
                        this._success = false;
                        this._er = "Upload stoped by user";
                        return;
                    }

                    // Only a group not yet started gets a new server header and a cursor of 0. A
                    // started group keeps last_mobile as the previous run left it.
                    if (!Rows[i].Start_Send)
                    {
                        this.last_mobile = 0;

                        // Creates the group on the server, passing the clear-if-exists box state
                        // and the local header fields.
                        bool b = Server_Class.StartBackingUpGroup(this.chkClearOnlineGroupIfExists.Checked, Rows[i].Group_Id, Rows[i].Template_Id, Rows[i].Group_Last_Edit_At, Rows[i].Group_Name, Rows[i].Group_Note, out this._er);
                        if (!b)
                        {
                            // A failed header is reported and skipped; the run goes on with the
                            // next group.
                            MyMessageBox.Show(this._er);
                            continue;
                        }
                        this.Invoke((MethodInvoker)delegate { Rows[i].Start_Send = true; });
                    }

                    // The first group that fails or is stopped ends the run with its error in _er.
                    this._success = UploadNumbersFromCuttentGroup(Rows[i], out this._er);
                    if (!this._success)
                    { return; }
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.UploadSelectedGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        /// <summary>
        /// Completes the upload worker and marshals its UI update onto the UI thread.
        /// </summary>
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
                this._er = "Exception in frmOnlineGroups_en.UploadSelectedGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the local-side controls, shows any error in an error box and then reloads the
        /// server list so the uploaded groups appear there.
        /// </summary>
        private void UploadSelectedGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.lblCurrentGroupsMessage.Text = "";
                pbCurrentGroups.Visible = false;
                this.btnStopUpload.Visible = false;
                this.btnUploadSelectedGroups.Enabled = true;
                this.chkSelectAllCurrentGroups.Enabled = true;
                this.chkClearOnlineGroupIfExists.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    ErrorBox.Show("Upload Error", this._er);
                }

                // The reload clears all download cursors and rebuilds the server grid.
                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.UploadSelectedGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        /// <summary>
        /// Sends one local group to the server page by page from last_mobile onward until the local
        /// source returns an empty page. It returns true only on that empty page, and false with er
        /// set on stop, read failure, a second send failure or an exception.
        /// </summary>
        private bool UploadNumbersFromCuttentGroup(HDS_OnlineGroups.CURRENT_GROUPSRow Current_Group_Row, out string er)
        {
            try
            {
                this.group_id = Current_Group_Row.Group_Id;
                MethodInvoker mi = new MethodInvoker(this.SelectCurrentGroup);
                this.Invoke(mi);
                this.str_msg = "working with group  number " + Current_Group_Row.Group_Id;
                this.Invoke(this.mi_CurrentGroups);

                HDS_General.ONLINE_MOBILESDataTable dt = null;
                // Largest number in the current page, taken as the next cursor.
                long last_moblie_sent = 0;
                while (true)
                {
                    if (Stop)
                    {
                        er = "Upload stoped by user.";
                        return false;
                    }

                    // The local read uses the shared cursor; a null table is a read failure and
                    // ends the group without a retry.
                    dt = BasicClass.Get_Top20_To_Save_On_Web(Current_Group_Row.Group_Id, last_mobile, out er);
                    if (dt == null)
                    {
                        return false;
                    }
                    // Nothing left after the cursor: the group is marked finished on the UI thread
                    // and the cursor reset for the next group.
                    if (dt.Count < 1)
                    {
                        this.last_mobile = 0;
                        this.Invoke((MethodInvoker)delegate { Current_Group_Row.End_Send = true; });
                        return true;
                    }

                    last_moblie_sent = 0;
                    // The cursor is the largest number in the page, so the page's row order does
                    // not matter. Example: 100, 105, 103 gives 105.
                    for (int i = 0; i < dt.Count; i++)
                        if (last_moblie_sent < dt[i].Mobile_Number)
                            last_moblie_sent = dt[i].Mobile_Number;

                    // A failed send is retried once with the same page; after a second failure the
                    // cursor stays, so a resumed run sends this page again.
                    bool b = Server_Class.AddOrUpdateMobilesToOnlineGroup(Current_Group_Row.Group_Id, dt, out er);
                    if (!b)
                    {
                        b = Server_Class.AddOrUpdateMobilesToOnlineGroup(Current_Group_Row.Group_Id, dt, out er);
                        if (!b)
                        {
                            return false;
                        }
                    }

                    // The cursor moves only after the server accepted the page, and the counters
                    // are then updated on the UI thread.
                    this.last_mobile = last_moblie_sent;
                    UpdateCurrentGroupAsSentNumbers_FromRunningThread(Current_Group_Row.Group_Id, dt.Count);
                }
            }
            catch (Exception ex)
            {
                er = "Exception in frmOnlineGroups_en.UploadNumbersFromCuttentGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        /// <summary>
        /// Called from the worker; passes the group and page size through shared fields and blocks
        /// while the local counters are updated.
        /// </summary>
        private void UpdateCurrentGroupAsSentNumbers_FromRunningThread(int Group_Id, int sent_numbers)
        {
            this.group_id = Group_Id;
            this.SentOrReceivedNumbers = sent_numbers;
            MethodInvoker mi = new MethodInvoker(this.UpdateCurrentGroupAsSentNumbers);
            this.Invoke(mi);
        }
        /// <summary>
        /// Adds the last page size to the row's uploaded count and recomputes the remainder.
        /// Example: total 300, uploaded 280, page of 20 gives 300 uploaded and 0 remaining.
        /// </summary>
        private void UpdateCurrentGroupAsSentNumbers()
        {
            try
            {
                HDS_OnlineGroups.CURRENT_GROUPSRow r = this.hds.CURRENT_GROUPS.FindByGroup_Id(this.group_id);
                if (r == null)
                {
                    string er = "Error in frmOnlineGroups_en.UpdateCurrentGroupAsSentNumbers: row == null";
                    BasicClass.WriteToLog(er);
                    MyMessageBox.Show(er);
                    return;
                }

                int total_numbers = r.All_Mobiles_In_Group;
                int sent_numbers = r.Sent_Mobiles;
                sent_numbers += this.SentOrReceivedNumbers;
                r.Sent_Mobiles = sent_numbers;
                r.Remain_Mobiles = (total_numbers - sent_numbers);
                this.hds.CURRENT_GROUPS.AcceptChanges();
                this.SelectCurrentGroup();
                this.lblCurrentGroupsMessage.Text = "Uploading group number (" + r.Group_Id + ") total numbers [" + total_numbers + "] uploaded [" + sent_numbers
                        + "] remains [" + (total_numbers - sent_numbers) + "]";
            }
            catch (Exception ex)
            {
                string er = "Exception in frmOnlineGroups_en.UpdateCurrentGroupAsSentNumbers: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
        #endregion

        #region btnDeleteSelectedOnlineGroups_Click & DeleteSelectedOnlineGroups_...
        /// <summary>
        /// Refreshes the local list, checks the server selection, asks for confirmation with No as
        /// the default, and then deletes on a worker thread.
        /// </summary>
        private void btnDeleteSelectedOnlineGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // ShowCurrentGroups returns early while busy, but the busy check above has already
                // passed.
                ShowCurrentGroups();
                if (this.hds.ONLINE_GROUPS.Count < 1)
                { return; }

                // All selected rows are taken here, with no End_Send filter, since deletion does
                // not page.
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Rows == null || Rows.Length < 1) { MyMessageBox.Show("Select group(s) to delete"); return; }

                DialogResult dr = MyMessageBox.Show("You are about to delete group(s) are you sure?", "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes)
                { return; }

                BasicClass._is_system_busy = true;
                lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();
                pbOnlineGroups.Visible = true;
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
                this._er = "Exception in frmOnlineGroups_en.btnDeleteSelectedOnlineGroups_Click: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                this.DeleteSelectedOnlineGroups_UpdateInterface();
            }
        }
        /// <summary>
        /// Deletes the selected server groups one at a time in Group_Id order, showing each one
        /// first; the first failure ends the run. Stop is cleared here but is not checked by this
        /// loop.
        /// </summary>
        private void DeleteSelectedOnlineGroups()
        {
            this._success = true;
            this.Stop = false;
            try
            {
                HDS_OnlineGroups.ONLINE_GROUPSRow[] Rows = (HDS_OnlineGroups.ONLINE_GROUPSRow[])this.hds.ONLINE_GROUPS.Select("Selected = 1", "Group_Id");
                if (Rows.Length < 1)
                { return; }

                for (int i = 0; i < Rows.Length; i++)
                {
                    // group_id is set before the Invoke so SelectOnlineGroup sees it; it still
                    // holds the failing group's id when the error box builds its caption.
                    this.group_id = Rows[i].Group_Id;
                    MethodInvoker mi = new MethodInvoker(this.SelectOnlineGroup);
                    this.Invoke(mi);
                    this.str_msg = "Deleteing group number " + Rows[i].Group_Id;
                    this.Invoke(this.mi_OnlineGroups);
                    // One-second pause before each delete request.
                    Thread.Sleep(1000);
                    this._success = Server_Class.DeleteOnlineGroup(Rows[i].Group_Id, out this._er);
                    if (!this._success)
                    { return; }
                }
            }
            catch (Exception ex)
            {
                this._success = false;
                this._er = "Exception in frmOnlineGroups_en.DeleteSelectedOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(this._er);
            }
        }
        /// <summary>
        /// Completes the delete worker and marshals its UI update onto the UI thread.
        /// </summary>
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
                this._er = "Exception in frmOnlineGroups_en.DeleteSelectedOnlineGroups_Callback: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        /// <summary>
        /// Unlocks the server-side controls, reports the failing group if there was one, and
        /// reloads the server list, which removes deleted groups from the grid.
        /// </summary>
        private void DeleteSelectedOnlineGroups_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                this.lblOnlineGroupsMessage.Text = "";
                this.dgvOnlineGroups.ClearSelection();
                pbOnlineGroups.Visible = false;
                this.chkSelectAllOnlineGroups.Enabled = true; 
                this.btnDownloadSelectedGroups.Enabled = true;
                this.btnDeleteSelectedOnlineGroups.Enabled = true;

                if (!this._success)
                {
                    this._success = true;
                    ErrorBox.Show("Delete group number " + this.group_id + " Error", this._er);
                }

                this.StartLoadOnlineGroups();
            }
            catch (Exception ex)
            {
                this._er = "Exception in frmOnlineGroups_en.DeleteSelectedOnlineGroups_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show(this._er);
            }
        }
        #endregion

        #region OTHER
        /// <summary>
        /// Only sets the flag; the download worker sees it before the next group or page, so the
        /// page in progress still completes.
        /// </summary>
        private void btnStopDownload_Click(object sender, EventArgs e)
        {
            this.Stop = true;
        }
        /// <summary>
        /// Sets the shared flag; the upload worker sees it before its next group or page.
        /// </summary>
        private void btnStopUpload_Click(object sender, EventArgs e)
        {
            this.Stop = true;
        }
        /// <summary>
        /// StartLoadOnlineGroups refuses to start while busy, so this link does nothing during a
        /// running operation except show the wait message.
        /// </summary>
        private void lnkReloadOnlineGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.StartLoadOnlineGroups();
        }
        /// <summary>
        /// ShowCurrentGroups also refuses while busy; otherwise it rebuilds the local list,
        /// clearing its selection and counters.
        /// </summary>
        private void lnkCurrentGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowCurrentGroups();
        }

        #endregion
    }
}
