/*
 * Shows sent-message reports in a grid and offers printing, XML export, a status query for one
 * message, resending, and copying a message's text or number. Each long operation follows the same
 * chain: a click handler checks the global BasicClass._is_system_busy flag and sets it, shows a
 * spinner, disables its button and detaches the grid. It then starts a worker through BeginInvoke,
 * which fills a table of the shared hds dataset. The completion callback calls EndInvoke and
 * marshals an _UpdateInterface method onto the UI thread, which rebinds the grid, refreshes the
 * totals, clears the busy flag and reports any error. The fields _success, _er and _Msg_Status
 * pass results from the worker thread to that UI method.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace win_app
{
    public partial class frmSentMessagesReport_ar : Form
    {
        /// <summary>
        /// Result of the last background operation, set by the worker and read by the matching
        /// _UpdateInterface method; click handlers reset it to true before starting so a stale
        /// failure is not reported.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text that travels from the worker or a catch block to the UI; several library
        /// calls fill it through an out parameter.
        /// </summary>
        private string _er = "";
        /// <summary>
        /// Status code returned by Server_Class.QueryMessage on the worker thread and shown by
        /// QueryMessage_UpdateInterface.
        /// </summary>
        private byte _Msg_Status = (byte)0;
        // for get sent messages
        private SentMessagesDelegate _fill_sent_messages_delegate = null;
        /// <summary>
        /// Each delegate is kept in a field so its callback can call EndInvoke on the same instance
        /// that BeginInvoke was called on.
        /// </summary>
        private AsyncCallback _fill_sent_messages_callback = null;
        // for show last 10 messages
        private VoidDelegate _last_10_messages_delegate = null;
        /// <summary>
        /// Same delegate/callback pairing for the last-10 report.
        /// </summary>
        private AsyncCallback _last_10_messages_callback = null;
        // for query message
        private QueryMessageDelegate _query_message_delegate = null;
        /// <summary>
        /// Pairing for the status query, whose worker receives the parsed carrier id.
        /// </summary>
        private AsyncCallback _query_message_callback = null;
        // for export current
        private ExportCurrentPhonesDelegate _export_current_delegate = null;
        /// <summary>
        /// Pairing for the XML export, whose worker receives the chosen file path.
        /// </summary>
        private AsyncCallback _export_current_callback = null;
        // for show sent msg by number =================================
        private SearchByMobileDelegate _sent_msg_by_number_delegate = null;
        /// <summary>
        /// Pairing for the search by phone number, whose worker receives the trimmed search text.
        /// </summary>
        private AsyncCallback _sent_msg_by_number_callback = null;
        //==============================================================
        // Report Header ===============
        private string _report_header = "";
        //===============================
        public frmSentMessagesReport_ar()
        {
            // Builds every control and binds the grid and both combo boxes to tables of hds before
            // the Load handler fills those tables.
            InitializeComponent();
        }
        //==============================================================================
        private void frmSentMessagesReport_ar_Load(object sender, EventArgs e)
        {
            // Fill Originators
            BasicClass.FillSenderTableForSentMessages(hds.ORIGINATORS);
            // Index 0 can only be selected if FillSenderTableForSentMessages added at least one
            // originator row; with an empty table this assignment throws. Selecting index 0 later
            // makes btnGetSentMessages_Click send an empty originator filter.
            cmbMsgOriginator.SelectedIndex = 0;
            // Index 0 is the first item of the type list; its index is passed unchanged as
            // msg_type.
            cmbMsgType.SelectedIndex = 0;
            // Fill Users
            if (BasicClass.CurrentUser.Parent_Code > 0) // this is not admin
            {
                // A user with a parent code is limited to their own messages: only their row is
                // added and the combo is locked, so SelectedValue is always their own code.
                hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);
                // AcceptChanges marks the rows as unchanged so they are not treated as pending
                // inserts.
                hds.USERS.AcceptChanges();
                cmbUsers.SelectedIndex = 0;
                cmbUsers.Enabled = false;
            }
            // this is admin
            else
            {
                // An admin with no sub-users gets a code-0 row followed by their own row; code 0
                // is the value btnGetSentMessages_Click sends when the first entry is chosen.
                if (BasicClass.CurrentUser.Sub_Users == null || BasicClass.CurrentUser.Sub_Users.Count < 1)
                {
                    // Row with code 0 is added first so it lands at index 0, which the report
                    // header logic treats as "no user filter".
                    hds.USERS.AddUSERSRow(0, "الكل");
                    hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);
                    hds.USERS.AcceptChanges();
                    cmbUsers.SelectedIndex = 0;
                }
                else
                {
                    // An admin with sub-users gets the same two leading rows, then one row per
                    // sub-user.
                    hds.USERS.AddUSERSRow(0, "الكل");
                    hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);
                    // Declared once outside the loop and reassigned on every pass.
                    User sub_user = null;
                    for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                    {
                        // Sub_Users is read by position with GetByIndex, and each entry is cast to
                        // User; an entry of any other type would throw here.
                        sub_user = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                        // Adds the sub-user's code and full name, which become the combo's
                        // ValueMember and DisplayMember.
                        hds.USERS.AddUSERSRow(sub_user.Code, sub_user.Full_Name);
                    }
                    // Accepts all added user rows in one call once the loop finishes.
                    hds.USERS.AcceptChanges();
                    // Starts on the code-0 entry, so an admin's first report covers every user in
                    // the list unless they change it.
                    cmbUsers.SelectedIndex = 0;
                }
            }
            
        }
        //===================================================================================
        /// <summary>
        /// Get Sent Messages From To for selected user and originator
        /// [ this is main function for this class ]
        /// </summary>
        private void btnGetSentMessages_Click(object sender, EventArgs e)
        {
            // Any exception before BeginInvoke is routed to GetSentMessages_UpdateInterface so the
            // controls are restored and the error is shown.
            try
            {
                // Only one long operation may run at a time across the program; the flag is shared
                // through BasicClass.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // Only the date part of each picker is kept, so the chosen time of day has no
                // effect on the range.
                System.DateTime from_date = this.dtpFromDate.Value.Date;
                System.DateTime to_date = this.dtpToDate.Value.Date;
                // Equal dates are allowed and give a one-day report.
                if (to_date < from_date)
                {
                    MyMessageBox.Show("يجب ان يكون تاريخ بداية الفترة اقل من او يساوي نهايتها"); return;
                }
                // The old results are cleared and accepted before the new query so the counters
                // show zero while it runs.
                hds.SENT_MESSAGES.Clear();
                hds.SENT_MESSAGES.AcceptChanges();
                // Refreshes the labels from the now empty table, giving 0, 0 and 0.0.
                UpdateSentMessagesCounter();
                // Report header
                _report_header = "تقرير عن الرسائل في الفترة من " + from_date.Day.ToString("#00") + " / " + from_date.Month.ToString("#00") + " / " + from_date.Year + " إلى " +
                    to_date.Day.ToString("#00") + " / " + to_date.Month.ToString("#00") + " / " + to_date.Year;
                // Index 0 of each combo means "no filter", so only index 1 and above add a clause
                // to the header; for example, type index 2 appends its item text in brackets.
                if (this.cmbMsgType.SelectedIndex > 0) _report_header += " نوع الرسائل [" + this.cmbMsgType.Text + "]";
                if (this.cmbMsgOriginator.SelectedIndex > 0) _report_header += " مرسلة من [" + this.cmbMsgOriginator.Text + "]";
                if (this.cmbUsers.SelectedIndex > 0) _report_header += " بواسطة [" + this.cmbUsers.Text + "]";
                // The label shows the header now, while _report_header keeps it for printing.
                lblSentMessageReportHeader.Text = _report_header;
                // Moves the end bound forward one day so the last chosen day is fully covered:
                // choosing day D for both pickers passes D at midnight and D+1 at midnight.
                to_date = to_date.AddDays(1);
                // The combo index is sent as the type code, so reordering the items in the
                // designer changes the codes sent.
                byte msg_type = (byte)cmbMsgType.SelectedIndex;
                // The originator filter is sent by display text, not by Originator_Id; index 0
                // gives an empty string.
                string msg_originator = (this.cmbMsgOriginator.SelectedIndex > 0) ? this.cmbMsgOriginator.Text : "";
                // SelectedValue is the U_Code of the chosen users row; the cast assumes an int
                // column.
                int user_code = (int)this.cmbUsers.SelectedValue;
                // Starts optimistic; the worker overwrites it with the fill result.
                _success = true;
                BasicClass._is_system_busy = true;
                pbSentMessags.Visible = true;
                btnGetSentMessages.Enabled = false;
                // The grid is hidden and unbound before the worker fills SENT_MESSAGES on another
                // thread, so the grid does not react to table changes made off the UI thread.
                dgvSentMessagesReport.Visible = false;
                dgvSentMessagesReport.DataSource = null;
                _fill_sent_messages_delegate = new SentMessagesDelegate(GetSentMessages);
                _fill_sent_messages_callback = new AsyncCallback(GetSentMessages_Callback);
                // Runs GetSentMessages on a thread-pool thread; GetSentMessages_Callback is called
                // when it finishes.
                _fill_sent_messages_delegate.BeginInvoke(from_date, to_date, msg_type, msg_originator, user_code ,_fill_sent_messages_callback, null);
            }
            catch (Exception Exp)
            {
                // Marks failure so GetSentMessages_UpdateInterface shows this error text.
                this._success = false;
                this._er = "Exception in frmSentMessagesReport_ar.btnGetSentMessages_Click: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                // Called directly because this catch already runs on the UI thread.
                GetSentMessages_UpdateInterface();
            }
        }
        /// <summary>
        /// Worker-thread body: fills hds.SENT_MESSAGES and records success and error text in the
        /// shared fields.
        /// </summary>
        private void GetSentMessages(DateTime from_date, DateTime to_date, byte msg_type, string msg_originator, int user_code)
        {
            try
            {
                // The library call reports both a success flag and, through _er, an error message.
                this._success = BasicClass.FillSentMessagesTable(this.hds.SENT_MESSAGES, from_date, to_date, user_code, msg_originator, msg_type , out this._er);
            }
            catch (Exception Exp)
            {
                // Exceptions are turned into the shared failure state, so EndInvoke in the
                // callback does not rethrow them.
                _success = false;
                _er = "Exception in frmSentMessagesReport_ar.GetSentMessages: " + Exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        /// <summary>
        /// Runs on the worker thread after GetSentMessages returns.
        /// </summary>
        private void GetSentMessages_Callback(IAsyncResult ar)
        {
            try
            {
                // Completes the asynchronous call, as required for every BeginInvoke.
                this._fill_sent_messages_delegate.EndInvoke(ar);
                MethodInvoker mi_bind = new MethodInvoker(GetSentMessages_UpdateInterface);
                // Invoke blocks until GetSentMessages_UpdateInterface has run on the UI thread.
                this.Invoke(mi_bind);
            }
            catch (Exception Exp)
            {
                // Clears the busy flag here because the UI update may not have run, which would
                // otherwise leave every other action blocked.
                BasicClass._is_system_busy = false;
                _er = "Exception in frmSentMessagesReport_ar.GetSentMessages_Callback: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// UI-thread end of the report chain: releases the busy flag, rebinds the filled table,
        /// recounts the totals and shows any error.
        /// </summary>
        private void GetSentMessages_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnGetSentMessages.Enabled = true;
                // Rebinding happens only here, after the worker is done with the table.
                dgvSentMessagesReport.DataSource = this.hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();
                // Resets the flag before showing the message so the next run starts from success.
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                }
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.GetSentMessages_UpdateInterface: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show( _er);
            }
        }
        //===========================================================
        /// <summary>
        /// Print sent messages after seeing it's data
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing runs on the UI thread, so only the busy check guards it.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // An empty table stops printing with a message.
                if (this.hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("لا توجد بيانات يمكن طباعتها"); return;
                }
                if (this.hds.SENT_MESSAGES.Count < 1) return;
                // Prints the grid as currently bound, so only its visible columns in their current
                // order appear.
                DGVPrinter PR = new DGVPrinter();
                PR.TitleFont = new Font("Times New Roman", 14);
                // _report_header is set only by the date-range report; the last-10 and
                // number-search paths change only the label, so the title keeps the last
                // date-range header.
                PR.Title = "SMS EASY Sent Messaging Report\r\n" + this._report_header;
                PR.PageNumbers = true;
                PR.PageNumberInHeader = false;
                // The column and header options are set on the printer before PrintDataGridView,
                // which uses them.
                PR.PorportionalColumns = true;
                PR.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                // The footer combines fixed contact lines, the server time from
                // Server_Class._Server_Time and the current user's full name.
                PR.Footer = "Sample Vendor Co. Tel:000-00000000 Fax:000-00000001\r\nwww.vendor.example\r\n" +
                    "Printed At: " + Server_Class._Server_Time.ToString() + "         Printed By: " + BasicClass.CurrentUser.Full_Name;
                PR.FooterSpacing = 15;
                PR.PrintDataGridView(this.dgvSentMessagesReport);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.btnPrint_Click: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //===========================================================
        /// <summary>
        /// Show Last 10 sent messages
        /// </summary>
        private void btnShowLast10_Click(object sender, EventArgs e)
        {
            // Same chain as the date-range report, but without filters.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                hds.SENT_MESSAGES.Clear();
                hds.SENT_MESSAGES.AcceptChanges();
                UpdateSentMessagesCounter();
                // Sets only the label; _report_header keeps its previous value.
                lblSentMessageReportHeader.Text = "تقرير عن آخر عشرة رسائل";
                _success = true;
                BasicClass._is_system_busy = true;
                pbSentMessags.Visible = true;
                // Only this button is disabled; the others stay enabled and are held back by the
                // busy flag.
                btnShowLast10.Enabled = false;
                dgvSentMessagesReport.Visible = false;
                dgvSentMessagesReport.DataSource = null;
                _last_10_messages_delegate = new VoidDelegate(ShowLast10);
                _last_10_messages_callback = new AsyncCallback(ShowLast10_Callback);
                // A VoidDelegate takes no arguments, so only the callback and state are passed.
                _last_10_messages_delegate.BeginInvoke(_last_10_messages_callback, null);
            }
            catch (Exception Exp)
            {
                // Marks failure so ShowLast10_UpdateInterface reports the exception text.
                this._success = false;
                this._er = "Exception in frmSentMessagesReport_ar.btnShowLast10_Click: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                ShowLast10_UpdateInterface();
            }
        }
        private void ShowLast10()
        {
            try
            {
                // The library decides which ten rows are the latest and writes them into
                // SENT_MESSAGES.
                this._success = BasicClass.FillLast10Messages(this.hds.SENT_MESSAGES, out this._er);
            }
            catch (Exception Exp)
            {
                // Failures go into the shared fields instead of propagating through EndInvoke.
                _success = false;
                _er = "Exception in frmSentMessagesReport_ar.ShowLast10: " + Exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        private void ShowLast10_Callback(IAsyncResult ar)
        {
            try
            {
                // Ends the asynchronous call before switching to the UI thread.
                this._last_10_messages_delegate.EndInvoke(ar);
                MethodInvoker mi_bind = new MethodInvoker(ShowLast10_UpdateInterface);
                // Marshals the grid rebinding onto the UI thread.
                this.Invoke(mi_bind);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ShowLast10_Callback: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private void ShowLast10_UpdateInterface()
        {
            try
            {
                // Releases the busy flag before any message box, so the program is usable again
                // once the message is closed.
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnShowLast10.Enabled = true;
                dgvSentMessagesReport.DataSource = this.hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();
                // Here the flag is reset after the message is shown; either order leaves _success
                // true for the next run.
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ShowLast10_UpdateInterface: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show( _er);
            }
        }
        //===============================================================================
        /// <summary>
        /// Query the status of the selected message
        /// </summary>
        private void btnQueryMessage_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row from a loaded table; every check returns with a
            // message instead of throwing.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // Stops with a message when no messages are loaded.
                if (this.hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("لا توجد رسائل يمكن الإستعلام عن حالتها"); return;
                }
                // Stops with a message when no row is selected.
                if (dgvSentMessagesReport.SelectedRows == null)
                {
                    MyMessageBox.Show("حدد الرسالة المرادالاستعلام عنها"); return;
                }
                // MultiSelect is off, so a count other than 1 means nothing is selected.
                if (dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد الرسالة المرادالاستعلام عنها"); return;
                }
                // Cells[0] is the Msg_Serial column because it was added first in the designer;
                // the value is cast to int.
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                // Looks up the row by its primary key to read the hidden Msg_Carrier_Id column.
                string Msg_Carrier_Id = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial).Msg_Carrier_Id;
                long msg_id = 0;
                // A carrier id that is not a valid long stops the query with a message.
                try { msg_id = long.Parse(Msg_Carrier_Id); }
                catch { MyMessageBox.Show("رقم تعريف الرسالة غير صحيح"); return; }
                // small ids are a stored status code, not a carrier id
                if (msg_id < 13)
                {
                    // Ids below 13 are answered locally without a server call; for example, a
                    // stored value of 5 shows MessageStatus.GetStatus(5) right away.
                    MyMessageBox.Show(MessageStatus.GetStatus(msg_id)); return;
                }
                // Ids from 13 up to and including this bound are rejected; only larger ids reach
                // the server.
                if (msg_id < 1700000000000000001)
                {
                    MyMessageBox.Show("رقم تعريف الرسالة غير صحيح"); return;
                }
                // _success is not reset here; QueryMessage sets it through its out parameter.
                BasicClass._is_system_busy = true;
                pbQueryMsg.Visible = true;
                // The small pbQueryMsg spinner is used instead of the grid spinner, and the grid
                // stays visible and bound.
                btnQueryMessage.Enabled = false;
                _query_message_delegate = new QueryMessageDelegate(QueryMessage);
                _query_message_callback = new AsyncCallback(QueryMessage_Callback);
                // The parsed id is passed as an argument, so the worker does not read the grid.
                _query_message_delegate.BeginInvoke( msg_id , _query_message_callback , null);
            }
            catch (Exception Exp)
            {
                // Marks failure so QueryMessage_UpdateInterface uses the error box with this text.
                this._success = false;
                this._er = "Exception in frmSentMessagesReport_ar.btnQueryMessage_Click: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                // Called directly on the UI thread to re-enable the button and report the error.
                QueryMessage_UpdateInterface();
            }
        }
        /// <summary>
        /// Worker-thread body: asks the server for the message status and stores the code, flag and
        /// error text in the shared fields.
        /// </summary>
        private void QueryMessage(long msg_id)
        {
            try
            {
                // Server_Class.QueryMessage writes _success and _er through out parameters and
                // returns the status byte.
                this._Msg_Status = Server_Class.QueryMessage(msg_id , out this._success , out this._er);
            }
            catch (Exception Exp)
            {
                // An exception is recorded as failure so the UI shows the error box.
                _success = false;
                _er = "Exception in frmSentMessagesReport_ar.QueryMessage: " + Exp.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        private void QueryMessage_Callback(IAsyncResult ar)
        {
            try
            {
                // Ends the asynchronous query call.
                this._query_message_delegate.EndInvoke(ar);
                MethodInvoker mi_bind = new MethodInvoker(QueryMessage_UpdateInterface);
                // Switches to the UI thread to show the result.
                this.Invoke(mi_bind);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.QueryMessage_Callback: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// UI-thread end of the query chain: restores the button and spinner, then shows either the
        /// error or the status text.
        /// </summary>
        private void QueryMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbQueryMsg.Visible = false;
                btnQueryMessage.Enabled = true;
                if ( !_success)
                {
                    // Failures use ErrorBox with a fixed title and the detailed _er text.
                    ErrorBox.Show("خطأ أثناء الإستعلام عن حالة الرسالة", _er );
                }
                else
                {
                    // Converts the byte returned by the server into display text through
                    // MessageStatus.GetStatus.
                    MyMessageBox.Show(MessageStatus.GetStatus(this._Msg_Status), "حالة الرسالة");
                }
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.QueryMessage_UpdateInterface: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show( _er);
            }
        }
        //==================================================================
        //==================================================================
        /// <summary>
        /// Export Current messages to XML File
        /// </summary>
        private void btnExportCurrentAsXML_Click(object sender, EventArgs e)
        {
            // Collects a file path on the UI thread, then writes the XML on a worker.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // Stops with a message when there is nothing to export.
                if (this.hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على بيانات يمكن تصديرها"); return;
                }
                // The dialog is created on each click; AddExtension with DefaultExt appends .xml
                // when the user leaves the extension off.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.ValidateNames = true;
                // Opens in the user's desktop folder.
                saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog1.DefaultExt = ".xml";
                saveFileDialog1.Filter = "XML document (*.xml)|*.xml";
                DialogResult result = saveFileDialog1.ShowDialog(this);
                // Cancelling the dialog returns before the busy flag is set, so nothing needs
                // restoring.
                if (result != DialogResult.OK) return;
                // Start
                BasicClass._is_system_busy = true;
                pbSentMessags.Visible = true;
                btnExportCurrentAsXML.Enabled = false;
                // The grid stays bound during the export because the worker only reads
                // SENT_MESSAGES and writes REPORT_AR.
                _export_current_delegate = new ExportCurrentPhonesDelegate(ExportCurrentAsXML);
                _export_current_callback = new AsyncCallback(ExportCurrentAsXML_Callback);
                // Only the chosen path is passed to the worker.
                _export_current_delegate.BeginInvoke(saveFileDialog1.FileName, _export_current_callback, null);
            }
            catch (Exception Exp)
            {
                this._er = "Exception in frmSentMessagesReport_ar.btnExportCurrentAsXML_Click: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show( _er);
                // Restores the busy flag, spinner and button after an exception before
                // BeginInvoke.
                ExportCurrentAsXML_UpdateInterface();
            }
        }
        /// <summary>
        /// Copies every loaded message into REPORT_AR as strings and writes that table, not
        /// SENT_MESSAGES, to the file, so the XML holds only the ten report columns.
        /// </summary>
        private void ExportCurrentAsXML(string FileName)
        {
            try
            {
                // Clears rows from any earlier export first so the file holds only the current
                // results.
                hds.REPORT_AR.Clear();
                hds.REPORT_AR.AcceptChanges();
                // Walks the rows in table order, which is the order the library filled them.
                foreach (HDS_SentMessages.SENT_MESSAGESRow r in hds.SENT_MESSAGES)
                {
                    // Numbers and dates are turned into text; the cost uses "#0.0", so 3 becomes
                    // "3.0" and 1.5 stays "1.5".
                    hds.REPORT_AR.AddREPORT_ARRow(r.Msg_Serial.ToString(), r.Msg_Sending_Type_Name, r.Msg_Inserted_At.ToString(), r.Msg_Scheduled_At.ToString(),
                        r.Msg_Body, r.Msg_From,r.Msg_To.ToString(), r.Msg_Parts.ToString(), r.Msg_Cost.ToString("#0.0"), r.User_Name);
                }
                // Accepts the copied rows before writing.
                hds.REPORT_AR.AcceptChanges();
                // Writes REPORT_AR to the chosen path; write errors are caught below and shown
                // with the message text.
                hds.REPORT_AR.WriteXml(FileName);
                // Reports the saved path after a successful write.
                MyMessageBox.Show("تم حفظ البيانات بنجاح في الملف\n" + FileName);
            }
            catch (Exception Exp)
            {
                // Export errors are logged and shown here, and no _success flag is involved.
                this._er = "Exception in frmSentMessagesReport_ar.ExportCurrentAsXML: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                MyMessageBox.Show( _er);
            }
        }
        private void ExportCurrentAsXML_Callback(IAsyncResult ar)
        {
            try
            {
                // Ends the asynchronous export call.
                this._export_current_delegate.EndInvoke(ar);
                MethodInvoker mi_bind = new MethodInvoker(ExportCurrentAsXML_UpdateInterface);
                // Marshals the control reset onto the UI thread.
                this.Invoke(mi_bind);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ExportCurrentAsXML_Callback: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Only restores the busy flag, spinner and button; the export reports its own result.
        /// </summary>
        private void ExportCurrentAsXML_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnExportCurrentAsXML.Enabled = true;
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ExportCurrentAsXML_UpdateInterface: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //===============================================================
        /// <summary>
        /// let the user search for messages based on the target mobile number
        /// </summary>
        private void btnShowSentMsgByNumber_Click(object sender, EventArgs e)
        {
            // Searches the loaded history by destination number, using the same hide, fill and
            // rebind chain as the other reports.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // Blank or whitespace-only input returns without any message.
                if (this.txtSearchByNumber.Text.Trim().Length < 1) return;
                hds.SENT_MESSAGES.Clear();
                hds.SENT_MESSAGES.AcceptChanges();
                UpdateSentMessagesCounter();
                // Header and query both use the trimmed text.
                lblSentMessageReportHeader.Text = "نتيجة البحث عن " + this.txtSearchByNumber.Text.Trim();
                dgvSentMessagesReport.Visible = false;
                // Unbound before the worker fills the table on another thread.
                dgvSentMessagesReport.DataSource = null;
                _success = true;
                BasicClass._is_system_busy = true;
                pbSentMessags.Visible = true;
                btnShowSentMsgByNumber.Enabled = false;
                _sent_msg_by_number_delegate = new SearchByMobileDelegate(ShowSentMsgByNumber);
                _sent_msg_by_number_callback = new AsyncCallback(ShowSentMsgByNumber_Callback);
                // The trimmed text is read here on the UI thread and passed to the worker as its
                // argument.
                _sent_msg_by_number_delegate.BeginInvoke(this.txtSearchByNumber.Text.Trim(), _sent_msg_by_number_callback, null);
            }
            catch (Exception Exp)
            {
                // Marks failure so ShowSentMsgByNumber_UpdateInterface shows the error.
                this._success = false;
                this._er = "Exception in frmSentMessagesReport_ar.btnShowSentMsgByNumber_Click: " + Exp.Message;
                BasicClass.WriteToLog(this._er);
                ShowSentMsgByNumber_UpdateInterface();
            }
        }
        private void ShowSentMsgByNumber(String Mobile)
        {
            try
            {
                // The library fills SENT_MESSAGES with the matching rows and returns its own
                // success flag and error text.
                this._success = BasicClass.FillSentMessagesTable_ByMobile(hds.SENT_MESSAGES, Mobile, out _er);
            }
            catch (Exception Exp)
            {
                // An exception is logged and shown here; _success keeps the true value set by the
                // click handler.
                _er = "Exception in frmSentMessagesReport_ar.ShowSentMsgByNumber: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private void ShowSentMsgByNumber_Callback(IAsyncResult ar)
        {
            try
            {
                // Ends the asynchronous search call.
                this._sent_msg_by_number_delegate.EndInvoke(ar);
                MethodInvoker mi_bind = new MethodInvoker(ShowSentMsgByNumber_UpdateInterface);
                // Switches to the UI thread to rebind the grid.
                this.Invoke(mi_bind);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ShowSentMsgByNumber_Callback: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show( _er);
            }
        }
        private void ShowSentMsgByNumber_UpdateInterface()
        {
            try
            {
                // Same restore sequence as the other report callbacks, applied to the search
                // button.
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnShowSentMsgByNumber.Enabled = true;
                dgvSentMessagesReport.DataSource = this.hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();
                // Shows any failure text, then resets the flag for the next run.
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.ShowSentMsgByNumber_UpdateInterface: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show( _er);
            }
        }
        //=============================================
        private void UpdateSentMessagesCounter()
        {
            // Recomputes the three totals from whatever SENT_MESSAGES holds; it is called after
            // each clear and each fill.
            try
            {
                // The row count; an empty table gives "0".
                lblSentCounter.Text = this.hds.SENT_MESSAGES.Count.ToString();
                int parts = 0;
                float cost = 0;
                foreach(HDS_SentMessages.SENT_MESSAGESRow r in hds.SENT_MESSAGES)
                {
                    // Sums parts and cost over every row; for rows with parts 1 and 2 and costs
                    // 0.5 and 1.0 the labels show 3 and "1.5".
                    parts += r.Msg_Parts;
                    cost += r.Msg_Cost;
                }
                lblSentParts.Text = parts.ToString();
                // The cost is formatted with one decimal, matching the grid's N1 column and the
                // export format.
                lblSentCost.Text = cost.ToString("#0.0");
            }
            catch
            {
                // Any failure while reading the rows blanks all three labels instead of showing
                // partial totals.
                lblSentCounter.Text = "";
                lblSentParts.Text = "";
                lblSentCost.Text = "";
            }
        }
        //==============================================
        /// <summary>
        /// make sure that user enter onlt mobile number
        /// </summary>
        private void txtSearchByNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search directly; the sender and event args are null, and the click
            // handler does not read them.
            if (e.KeyChar == (char)13)
            {
                // Marks Enter handled so it is not typed into the box.
                e.Handled = true;
                this.btnShowSentMsgByNumber_Click(null, null);
            }
            else if (e.KeyChar == (char)8) return;
            // Every other character that is not a digit 0-9 is suppressed, including letters,
            // spaces and plus signs.
            if ("0123456789".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// for copy / paste
        /// </summary>
        private void txtSearchByNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // With & between bools, both sides are evaluated, and == binds tighter, so each line
            // runs only when Control and that key are both down; these shortcuts are handled here
            // because their control characters are discarded by the KeyPress filter.
            if (e.Control & e.KeyCode == Keys.A) this.txtSearchByNumber.SelectAll();
            if (e.Control & e.KeyCode == Keys.V) this.txtSearchByNumber.Paste();
            if (e.Control & e.KeyCode == Keys.C) this.txtSearchByNumber.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtSearchByNumber.Cut();
        }
        //==============================================
        /// <summary>
        /// Resend selected Message
        /// </summary>
        private void btnResendMessage_Click(object sender, EventArgs e)
        {
            // Opens the normal-messages screen with the selected row for resending; it returns
            // silently when nothing usable is selected.
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // Unlike the context-menu version, these guards return without a message.
                if (this.hds.SENT_MESSAGES.Count < 1) return;
                if (dgvSentMessagesReport.SelectedRows == null) return;
                if (dgvSentMessagesReport.SelectedRows.Count != 1) return;
                // Cells[0] holds Msg_Serial, the key used to find the row.
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                HDS_SentMessages.SENT_MESSAGESRow r = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial);
                // The sub-form is shown before ResendMessage is handed the row, so the user sees
                // the target screen.
                BasicClass._frmMain_ar.ShowSubForm(1);
                // Passes the dataset row itself, not a copy of its fields.
                BasicClass._frmNormalMessages_ar.ResendMessage(r);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.btnResendMessage_Click: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Hover handlers swap images from il72X29 in pairs (0/1 show, 2/3 print, 4/5 export):
        /// press and leave show the normal image, enter and release the highlighted one.
        /// </summary>
        private void btnGetSentMessages_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnGetSentMessages.ImageIndex = 0;
        }

        /// <summary>
        /// Highlighted image while the pointer is over the button.
        /// </summary>
        private void btnGetSentMessages_MouseEnter(object sender, EventArgs e)
        {
            this.btnGetSentMessages.ImageIndex = 1;
        }

        /// <summary>
        /// Back to the normal image when the pointer leaves.
        /// </summary>
        private void btnGetSentMessages_MouseLeave(object sender, EventArgs e)
        {
            this.btnGetSentMessages.ImageIndex = 0;
        }

        /// <summary>
        /// Release restores the highlight because the pointer is still over the button.
        /// </summary>
        private void btnGetSentMessages_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnGetSentMessages.ImageIndex = 1;
        }

        /// <summary>
        /// btnShowLast10 uses il39X29, where index 0 is normal and 1 is highlighted.
        /// </summary>
        private void btnShowLast10_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnShowLast10.ImageIndex = 0;
        }

        private void btnShowLast10_MouseEnter(object sender, EventArgs e)
        {
            this.btnShowLast10.ImageIndex = 1;
        }

        private void btnShowLast10_MouseLeave(object sender, EventArgs e)
        {
            this.btnShowLast10.ImageIndex = 0;
        }

        private void btnShowLast10_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnShowLast10.ImageIndex = 1;
        }

        /// <summary>
        /// btnQueryMessage uses il80X29 with the same 0/1 pairing.
        /// </summary>
        private void btnQueryMessage_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnQueryMessage.ImageIndex = 0;
        }

        private void btnQueryMessage_MouseEnter(object sender, EventArgs e)
        {
            this.btnQueryMessage.ImageIndex = 1;
        }

        private void btnQueryMessage_MouseLeave(object sender, EventArgs e)
        {
            this.btnQueryMessage.ImageIndex = 0;
        }

        private void btnQueryMessage_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnQueryMessage.ImageIndex = 1;
        }

        /// <summary>
        /// The print button uses indices 2 and 3 of the shared il72X29 list.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnPrint.ImageIndex = 2;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            this.btnPrint.ImageIndex = 3;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            this.btnPrint.ImageIndex = 2;
        }

        private void btnPrint_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnPrint.ImageIndex = 3;
        }
        /// <summary>
        /// The export button uses indices 4 and 5 of il72X29.
        /// </summary>
        private void btnExportCurrentAsXML_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnExportCurrentAsXML.ImageIndex = 4;
        }

        private void btnExportCurrentAsXML_MouseEnter(object sender, EventArgs e)
        {
            this.btnExportCurrentAsXML.ImageIndex = 5;
        }

        private void btnExportCurrentAsXML_MouseLeave(object sender, EventArgs e)
        {
            this.btnExportCurrentAsXML.ImageIndex = 4;
        }

        private void btnExportCurrentAsXML_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnExportCurrentAsXML.ImageIndex = 5;
        }
        //==============================================
        private void dgvSentMessagesReport_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Decides per cell whether the context menu appears and selects the right-clicked row
            // so the menu items act on it.
            try
            {
                // Cleared first so header cells and busy periods show no menu at all.
                e.ContextMenuStrip = null;
                // A negative column or row index is a header cell, not a message.
                if (e.ColumnIndex < 0) return;
                if (e.RowIndex < 0) return;
                if (BasicClass._is_system_busy) return;
                // Selecting the row and moving CurrentCell makes SelectedRows[0] the clicked row,
                // which the Opening handler and every menu item read.
                dgvSentMessagesReport.Rows[e.RowIndex].Selected = true;
                dgvSentMessagesReport.CurrentCell = dgvSentMessagesReport.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The menu is only attached once all checks have passed.
                e.ContextMenuStrip = cmsSentMessages;
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.dgvSentMessagesReport_CellContextMenuStripNeeded: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Checks that the selected row still maps to a loaded message before the menu shows;
        /// cancelling keeps it closed.
        /// </summary>
        private void cmsSentMessages_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Throws when no row is selected; the catch then cancels the menu.
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                HDS_SentMessages.SENT_MESSAGESRow r = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial);
                if (r == null)
                {
                    // Cancels the menu when the serial is not found in the table.
                    e.Cancel = true; MyMessageBox.Show("Error with Message"); return;
                }
            }
            catch (Exception Exp)
            {
                e.Cancel = true; _er = "Exception in frmSentMessagesReport_ar.cmsSentMessages_Opening: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Context-menu form of resend, with messages instead of silent returns for each failed
        /// check.
        /// </summary>
        private void tsmiSentMessages_Resend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                // MultiSelect is off, so this mainly catches the case with no selection.
                if (this.dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه"); return;
                }
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                HDS_SentMessages.SENT_MESSAGESRow r = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial);
                if (r == null)
                {
                    MyMessageBox.Show("Error with Message"); return;
                }
                // Same order as btnResendMessage_Click: show the sub-form, then hand it the row.
                BasicClass._frmMain_ar.ShowSubForm(1);
                BasicClass._frmNormalMessages_ar.ResendMessage(r);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.tsmiSentMessages_Resend_Click: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Copies the selected message's body text to the clipboard.
        /// </summary>
        private void tsmiSentMessages_CopyText_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                if (this.dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه"); return;
                }
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                HDS_SentMessages.SENT_MESSAGESRow r = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial);
                if (r == null)
                {
                    MyMessageBox.Show("Error with Message"); return;
                }
                // Clipboard.SetText throws on a null or empty string, which the catch below
                // reports.
                Clipboard.SetText(r.Msg_Body);
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.tsmiSentMessages_CopyText_Click: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //---------------------------------------------
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus through the filters in order: from date, to date, type,
            // originator, user, then the report button.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.dtpToDate.Focus();
            }
        }
        //----------------------------------------------
        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // The next stop after the end date is the message-type combo.
                this.cmbMsgType.Focus();
            }
        }
        //----------------------------------------------
        private void cmbMsgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // The next stop after the type combo is the originator combo.
                this.cmbMsgOriginator.Focus();
            }
        }
        //----------------------------------------------
        private void cmbMsgOriginator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // The next stop after the originator is the user combo.
                this.cmbUsers.Focus();
            }
        }
        //----------------------------------------------
        private void cmbUsers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // Focus only moves to the report button; a further Enter press activates it.
                this.btnGetSentMessages.Focus();
            }
        }
        //-----------------------------------------------------------
        private void tsmiSentMessages_Query_Click(object sender, EventArgs e)
        {
            // Reuses the button handler, so the menu goes through the same checks, id ranges and
            // worker chain.
            btnQueryMessage_Click(null, null);
        }
        /// <summary>
        /// Copies the selected message's destination number to the clipboard.
        /// </summary>
        private void tsmiSentMessages_CopyNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return;
                }
                if (this.dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد السجل المراد إجراء العملية عليه"); return;
                }
                int Msg_Serial = (int)dgvSentMessagesReport.SelectedRows[0].Cells[0].Value;
                HDS_SentMessages.SENT_MESSAGESRow r = hds.SENT_MESSAGES.FindByMsg_Serial(Msg_Serial);
                if (r == null)
                {
                    MyMessageBox.Show("Error with Message"); return;
                }
                // Msg_To is turned into text with ToString before copying, as in the export.
                Clipboard.SetText(r.Msg_To.ToString());
            }
            catch (Exception Exp)
            {
                _er = "Exception in frmSentMessagesReport_ar.tsmiSentMessages_CopyNumber_Click: " + Exp.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //-----------------------------------------------------------
    }
}
