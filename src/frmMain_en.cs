/*
 * Runs the main window. A column of buttons on the left swaps up to eight sub forms into a central
 * panel, and these sub forms are built once and kept in BasicClass, so each keeps its state
 * between switches. The bottom strip shows the user's name, mobile number, balance, server clock
 * and a connection picture, and a web banner runs across the top. Load starts two endless
 * thread-pool loops: one pings the server after a quiet spell, and the other pushes a
 * once-a-second clock and connection refresh onto the UI thread. BasicClass._is_system_busy acts
 * as a shared gate: the balance refresh sets it, and switching forms, closing, the banner timer
 * and the ping loop all hold back while it is set.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace win_app
{
    internal partial class frmMain_en : Form
    {
        #region Global Variables
        /// <summary>
        /// Carry the result of the balance refresh from the worker thread to the UI thread.
        /// RefreshBalance writes them, and RefreshBalance_UpdateInterface reads them only after
        /// EndInvoke and Invoke have ordered the two steps.
        /// </summary>
        private bool _success = false;
        private string _er = "";

        /// <summary>
        /// Index of the sub form now in pnlCurrentForm, from 1 to 8 as mapped in ShowSubForm. 0
        /// means none, so the first ShowSubForm call always goes through.
        /// </summary>
        private int _currentFormIndex = 0;

        /// <summary>
        /// Kept as fields so the asynchronous delegates started in Load stay referenced. They are
        /// never ended, because both loops run until the process exits.
        /// </summary>
        VoidDelegate _delegate_WatchServerTimeAndAutomaticUpdates = null;
        VoidDelegate _delegate_WatchWebConnection = null;
        #endregion
        #region Form Load
        internal frmMain_en()
        {
            InitializeComponent();            
            // The sub forms sit in pnlCurrentForm as child controls, not as MDI children (a panel
            // takes no MDI child under Mono).
            BasicClass._frmGroupManagement_en = new frmGroupManagement_en();
            BasicClass._frmGroupManagement_en.TopLevel = false;
            BasicClass._frmTemplatesManagement_en = new frmTemplatesManagement_en();
            BasicClass._frmTemplatesManagement_en.TopLevel = false;
            BasicClass._frmNormalMessages_en = new frmNormalMessages_en();
            BasicClass._frmNormalMessages_en.TopLevel = false;
            BasicClass._frmDynamicMessages_en = new frmDynamicMessages_en();
            BasicClass._frmDynamicMessages_en.TopLevel = false;
            BasicClass._frmSentMessagesReport_en = new frmSentMessagesReport_en();
            BasicClass._frmSentMessagesReport_en.TopLevel = false;
            BasicClass._frmScheduledMessagesManagement_en = new frmScheduledMessagesManagement_en();
            BasicClass._frmScheduledMessagesManagement_en.TopLevel = false;
            BasicClass._frmOptions_en = new frmOptions_en();
            BasicClass._frmOptions_en.TopLevel = false;
            
            // Parent_Code 0 marks the only users who get the administration form, its button and
            // the add-balance link. For anyone else _frmAdministration_en is never created here.
            if (BasicClass.CurrentUser.Parent_Code == 0)
            {
                BasicClass._frmAdministration_en = new frmAdministration_en();
                BasicClass._frmAdministration_en.TopLevel = false;
            }            
        }
        private void frmMain_en_Load(object sender, EventArgs e)
        {
            // This local hides the _er field, so a failure during load never overwrites the
            // message used by the balance refresh.
            String _er;
            try
            {
                lblUserFullName.Text = BasicClass.CurrentUser.Full_Name;
                lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
                lblU_Mobile_Number.Text = BasicClass.CurrentUser.Mobile.ToString();
                // Both are hidden for any user whose Parent_Code is not 0, matching the guard in
                // ShowSubForm(8).
                btnAdministration.Visible = (BasicClass.CurrentUser.Parent_Code == 0);
                pnlAddBalance.Visible = (BasicClass.CurrentUser.Parent_Code == 0);
                // BeginInvoke runs each watcher on a thread-pool thread. Pool threads are
                // background threads, so these endless loops do not keep the process alive after
                // Application.Exit.
                _delegate_WatchServerTimeAndAutomaticUpdates = new VoidDelegate(WatchServerTimeAndAutomaticUpdates);
                _delegate_WatchServerTimeAndAutomaticUpdates.BeginInvoke(null, null);
                _delegate_WatchWebConnection = new VoidDelegate(WatchWebConnection);
                _delegate_WatchWebConnection.BeginInvoke(null, null);
                // A failure to fetch or open the banner URL is swallowed, so it can never stop the
                // window from loading. A null URL leaves the banner hidden until the timer's first
                // tick.
                try
                {
                    string Url = Server_Class.Get_Update_URL();
                    if (Url != null) wbCurrentAdds.Navigate(Url);
                }
                catch { }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmMain_en.frmMain_en_Load: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Runs after the window first paints. Selecting the messages form here fills the empty
        /// panel, since _currentFormIndex starts at 0.
        /// </summary>
        private void frmMain_en_Shown(object sender, EventArgs e)
        {
            btnMessages_Click(null, null);
            // Forces a repaint before the modal gateway dialog blocks this thread, so the main
            // window does not sit half drawn behind it.
            this.Refresh();
            // The gateway test dialog opens only for a user who has Parent_Code 0 and
            // Authorization_Status 1.
            if (BasicClass.CurrentUser.Parent_Code == 0 && BasicClass.CurrentUser.Authorization_Status == 1)
            {
                frmTestGateway_en _frmTestGateway_en = new frmTestGateway_en();
                _frmTestGateway_en.ShowDialog();
            }
        }
        #endregion
        #region Form Closing/Closed Functions
        /// <summary>
        /// Refuses to close while a long operation holds the busy flag, so a worker such as the
        /// balance refresh never calls back into a closed form.
        /// </summary>
        private void frmMain_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                e.Cancel = true;
                MyMessageBox.Show("The application processing another operation please wait.");
            }
        }
        private void frmMain_en_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole application, not just this window, along with any other open forms
            // and the background watcher loops.
            Application.Exit();
        }
        #endregion
        #region Automatic Update Functions
        private void WatchWebConnection()
        {
            try
            {
                // Threshold of 29 seconds. Because the loop checks once a second, a ping goes out
                // within about a second after 29 seconds pass with no data received.
                TimeSpan _Less_Than_30_Seconds = new TimeSpan(0, 0, 29);
                while (true)
                {
                    System.Threading.Thread.Sleep(1000);
                    try
                    {
                        // Pings only when the link has been quiet that long and neither
                        // WebConnection nor the application is in the middle of other work. Any
                        // exception from a ping is swallowed so the loop keeps running.
                        if (((DateTime.Now - WebConnection.Last_Received_Data_At) >= _Less_Than_30_Seconds) &&
                            WebConnection.Busy == false && BasicClass._is_system_busy == false)
                        {
                            string _er;
                            Server_Class.PingConnection(out _er);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        private void WatchServerTimeAndAutomaticUpdates()
        {
            try
            {
                // Built once outside the loop and reused on every tick.
                MethodInvoker _WatchServerTimeAndAutomaticUpdatesDelegate = new MethodInvoker(UpdateInterface_WatchServerTimeAndAutomaticUpdates);
                while (true)
                {
                    System.Threading.Thread.Sleep(1000);
                    // Invoke runs the update on the UI thread and blocks until it finishes, so
                    // ticks never pile up. If it throws, for example while the form is being torn
                    // down, that tick is skipped.
                    try { this.Invoke(_WatchServerTimeAndAutomaticUpdatesDelegate); }
                    catch { }
                }
            }
            catch { }
        }
        private void UpdateInterface_WatchServerTimeAndAutomaticUpdates()
        {
            try
            {
                pbConnected.Visible = WebConnection.Connected;
                // The "#00" format pads each part to two digits, so 9:05:03 shows as 09:05:03.
                lblServerTime.Text = Server_Class._Server_Time.Hour.ToString("#00") + ":" +
                    Server_Class._Server_Time.Minute.ToString("#00") + ":" +
                    Server_Class._Server_Time.Second.ToString("#00");
            }
            catch { }
        }
        #endregion
        #region Buttons Functions For Refreshing Balance
        private void btnRefreshBalance_Click(object sender, EventArgs e)
        {
            try
            {
                // The same busy gate as sub-form switching, so only one long server operation runs
                // at a time.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // The flag, the visible spinner and the disabled button stay in place until
                // RefreshBalance_UpdateInterface clears them on the UI thread.
                BasicClass._is_system_busy = true;
                pbRefreshBalance.Visible = true;
                btnRefreshBalance.Enabled = false;
                _RefreshBalanceDelegate = new VoidDelegate(RefreshBalance);
                _RefreshBalanceCallback = new AsyncCallback(RefreshBalance_Callback);
                // RefreshBalance runs on a pool thread. When it ends, RefreshBalance_Callback runs
                // on that same pool thread, not on the UI thread.
                _RefreshBalanceDelegate.BeginInvoke(_RefreshBalanceCallback, null);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmMain_en.btnRefreshBalance_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                // The error path calls the UI update directly, since this handler already runs on
                // the UI thread. That clears the busy flag and shows _er.
                RefreshBalance_UpdateInterface();
            }
        }
        #region Asynchronus RefreshBalance Functions
        VoidDelegate _RefreshBalanceDelegate = null;
        AsyncCallback _RefreshBalanceCallback = null;
        /// <summary>
        /// Runs off the UI thread and touches no controls. It records only the outcome in _success
        /// and _er.
        /// </summary>
        private void RefreshBalance()
        {
            try
            {
                _success = Server_Class.LoadCurrentUserBalance(out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmMain_en.RefreshBalance: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        private void RefreshBalance_Callback(System.IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the asynchronous call. Invoke then moves the control updates
                // onto the UI thread, because WinForms controls may only be changed there.
                _RefreshBalanceDelegate.EndInvoke(ar);
                MethodInvoker _RefreshBalance_UpdateInterface_Delegate = new MethodInvoker(RefreshBalance_UpdateInterface);
                this.Invoke(_RefreshBalance_UpdateInterface_Delegate);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmMain_en.RefreshBalance_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        private void RefreshBalance_UpdateInterface()
        {
            try
            {
                // Cleared first, so later statements in this method cannot leave the application
                // locked as busy.
                BasicClass._is_system_busy = false;
                pbRefreshBalance.Visible = false;
                btnRefreshBalance.Enabled = true;
                // The balance is redrawn even after a failure, and the same "#0.0" format as Load
                // is used, e.g. 1234.56 shows as 1234.6. The new text fires
                // lblCurrentBalance_TextChanged, which recolours it.
                lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
                if (!_success)
                {
                    ErrorBox.Show("Get balance error", _er);
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmMain_en.RefreshBalance_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion
        #endregion
        #region Buttons Functions For Sub Forms
        /// <summary>
        /// Each menu button passes the index that ShowSubForm maps to its form and to its pair of
        /// button images.
        /// </summary>
        private void btnGroups_Click(object sender, EventArgs e)
        {
            ShowSubForm(2);
        }
        private void btnTemplates_Click(object sender, EventArgs e)
        {
            ShowSubForm(3);
        }
        private void btnMessages_Click(object sender, EventArgs e)
        {
            ShowSubForm(1);
        }
        private void btnDynamicMessages_Click(object sender, EventArgs e)
        {
            ShowSubForm(6);
        }
        private void btnSentMessages_Click(object sender, EventArgs e)
        {
            ShowSubForm(4);
        }
        private void btnScheduledManagement_Click(object sender, EventArgs e)
        {
            ShowSubForm(5);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            ShowSubForm(7);
        }
        private void btnAdministration_Click(object sender, EventArgs e)
        {
            ShowSubForm(8);
        }
        #endregion
        /// <summary>
        /// Index map: 1 normal messages, 2 groups, 3 templates, 4 sent report, 5 scheduled, 6
        /// dynamic, 7 options, 8 administration. Button image n-1 is the plain look and n+7 is the
        /// highlighted look, e.g. 3 uses images 2 and 10.
        /// </summary>
        internal void ShowSubForm(int FormIndex)
        {
            try
            {
                if (FormIndex < 1) return;
                // Clicking the button of the form already shown does nothing, so its state and
                // focus are left as they are.
                if (_currentFormIndex == FormIndex) return;
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Every button is first reset to its plain image, and then the chosen one is
                // highlighted below.
                btnMessages.BackgroundImage = ilButtons150X40.Images[0];
                btnGroups.BackgroundImage = ilButtons150X40.Images[1];
                btnTemplates.BackgroundImage = ilButtons150X40.Images[2];
                btnSentMessages.BackgroundImage = ilButtons150X40.Images[3];
                btnScheduledManagement.BackgroundImage = ilButtons150X40.Images[4];
                btnDynamicMessages.BackgroundImage = ilButtons150X40.Images[5];
                btnOptions.BackgroundImage = ilButtons150X40.Images[6];
                btnAdministration.BackgroundImage = ilButtons150X40.Images[7];
                if (FormIndex == 1)
                {
                    btnMessages.BackgroundImage = ilButtons150X40.Images[8];
                    // Clear takes the previous sub form out of the panel without disposing it. The
                    // instance stays in BasicClass and can be shown again later.
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmNormalMessages_en);
                    BasicClass._frmNormalMessages_en.Dock = DockStyle.Fill;
                    BasicClass._frmNormalMessages_en.Show();
                    _currentFormIndex = 1;
                }
                if (FormIndex == 2)
                {
                    btnGroups.BackgroundImage = ilButtons150X40.Images[9];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmGroupManagement_en);
                    BasicClass._frmGroupManagement_en.Dock = DockStyle.Fill;
                    BasicClass._frmGroupManagement_en.Show();
                    _currentFormIndex = 2;
                }
                if (FormIndex == 3)
                {
                    btnTemplates.BackgroundImage = ilButtons150X40.Images[10];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmTemplatesManagement_en);
                    BasicClass._frmTemplatesManagement_en.Dock = DockStyle.Fill;
                    BasicClass._frmTemplatesManagement_en.Show();
                    _currentFormIndex = 3;
                }
                if (FormIndex == 4)
                {
                    btnSentMessages.BackgroundImage = ilButtons150X40.Images[11];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmSentMessagesReport_en);
                    BasicClass._frmSentMessagesReport_en.Dock = DockStyle.Fill;
                    BasicClass._frmSentMessagesReport_en.Show();
                    _currentFormIndex = 4;
                }
                if (FormIndex == 5)
                {
                    btnScheduledManagement.BackgroundImage = ilButtons150X40.Images[12];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmScheduledMessagesManagement_en);
                    BasicClass._frmScheduledMessagesManagement_en.Dock = DockStyle.Fill;
                    BasicClass._frmScheduledMessagesManagement_en.Show();
                    _currentFormIndex = 5;
                }
                if (FormIndex == 6)
                {
                    btnDynamicMessages.BackgroundImage = ilButtons150X40.Images[13];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmDynamicMessages_en);
                    BasicClass._frmDynamicMessages_en.Dock = DockStyle.Fill;
                    BasicClass._frmDynamicMessages_en.Show();
                    _currentFormIndex = 6;
                }
                if (FormIndex == 7)
                {
                    btnOptions.BackgroundImage = ilButtons150X40.Images[14];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmOptions_en);
                    BasicClass._frmOptions_en.Dock = DockStyle.Fill;
                    BasicClass._frmOptions_en.Show();
                    _currentFormIndex = 7;
                }
                if (FormIndex == 8)
                {
                    // Checked again here because ShowSubForm is internal and can be called
                    // directly. At this point all buttons have already been reset to plain, and
                    // the shown form and _currentFormIndex are left as they were.
                    if (BasicClass.CurrentUser.Parent_Code != 0) return;
                    btnAdministration.BackgroundImage = ilButtons150X40.Images[15];
                    pnlCurrentForm.Controls.Clear();
                    pnlCurrentForm.Controls.Add(BasicClass._frmAdministration_en);
                    BasicClass._frmAdministration_en.Dock = DockStyle.Fill;
                    BasicClass._frmAdministration_en.Show();
                    _currentFormIndex = 8;
                }
                // With an index above 8, only the image reset and this focus take effect, and
                // _currentFormIndex keeps its old value.
                pnlCurrentForm.Focus();
            }
            catch (Exception Ex)
            {
                // Reset to 0 so the next call for any index, even the same one, tries again
                // instead of being treated as already shown.
                _currentFormIndex = 0;
                _er = "Exception in frmMain_en.ShowSubForm: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Lets other forms refresh the label after they change the balance. It touches a control,
        /// so it must be called on the UI thread, and it also fires the colour check.
        /// </summary>
        internal void ShowCurrentBalance()
        {
            lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
        }
        /// <summary>
        /// Fires every 300 seconds at first, as set in InitializeComponent. After that it uses
        /// whatever interval the last banner page set. While anything is busy, the reload waits for
        /// a later tick.
        /// </summary>
        private void WebBrowserTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy) return;
                if (WebConnection.Busy) return;
                // The banner is hidden during loading and only shown again if DocumentCompleted
                // finds the marker in the new page's title.
                wbCurrentAdds.Visible = false;
                string strUrl = Server_Class.Get_Update_URL();
                wbCurrentAdds.Navigate(strUrl);
            }
            catch { }
        }
        private void wbCurrentAdds_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                HtmlDocument _htmlDocument = wbCurrentAdds.Document;
                string _page_title = _htmlDocument.Title;
                // Searches the page title for a fixed marker string. Any title without it keeps
                // the banner hidden.
                int _hascode_position = _page_title.IndexOf("asdcvbhnycsdxzesxxxx");
                if (_hascode_position >= 0)
                {
                    int _view_seconds = 150;
                    try
                    {
                        // Reads the three characters right after the 20-character marker as
                        // seconds, e.g. "045" gives 45. Text that is missing or not numeric falls
                        // back to 150.
                        _view_seconds = Int32.Parse(_page_title.Substring(_hascode_position + 20, 3));
                    }
                    catch { _view_seconds = 150; }
                    // A value of 0 from the page asks the application to exit.
                    if (_view_seconds == 0)
                    {
                        Application.Exit();
                    }
                    wbCurrentAdds.Visible = true;
                    // The next reload comes after the given seconds, e.g. 45 becomes 45000 ms. Any
                    // exception here, as with a failed read of the document, sends control to the
                    // catch, which hides the banner.
                    WebBrowserTimer.Interval = _view_seconds * 1000;
                }
                else
                {
                    wbCurrentAdds.Visible = false;
                }
            }
            catch
            {
                wbCurrentAdds.Visible = false;
            }
        }
        private void lnkAddBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the returned address with the system's default handler. A null address
                // does nothing, and any other failure is logged and shown.
                string strUrl = Server_Class.Get_eServices_URL();
                if (strUrl == null) return;
                System.Diagnostics.Process.Start(strUrl);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmMain_en.lnkAddBalance_LinkClicked: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Colours the balance whenever the text changes. Empty text is skipped, and text that
        /// fails to parse leaves the colour as it was.
        /// </summary>
        private void lblCurrentBalance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (lblCurrentBalance.Text == "") return;
                decimal _CurrentBalance = decimal.Parse(lblCurrentBalance.Text);
                // The boundary is inclusive: "100.0" turns red and "100.1" turns RoyalBlue.
                if (_CurrentBalance <= 100)
                {
                    lblCurrentBalance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblCurrentBalance.ForeColor = System.Drawing.Color.RoyalBlue;
                }
            }
            catch { }
        }
    }
}
