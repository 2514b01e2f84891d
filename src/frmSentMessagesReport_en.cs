/*
 * Shows sent-message reports: filters chosen on screen are turned into a query, the rows land in
 * the typed table hds.SENT_MESSAGES, and the grid, the count, parts and cost labels and the print
 * and XML export all read from that table. Each long operation follows the same chain: a click
 * handler checks and raises BasicClass._is_system_busy, shows a spinner, disables its own button
 * and calls BeginInvoke on a delegate field; the worker fills the table and records its outcome in
 * the shared fields _success and _er; the callback calls EndInvoke and marshals the matching
 * UpdateInterface method onto the UI thread with Invoke; that method restores the controls,
 * rebinds the grid and reports errors. Because _success, _er and _Msg_Status are single fields
 * shared by every operation, the busy flag is what keeps two operations from writing them at once.
 * Load must run first, since the Get handler reads SelectedIndex and SelectedValue from combos
 * that Load fills and selects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace win_app
{
    public partial class frmSentMessagesReport_en : Form
    {
        /// <summary>
        /// Carries the outcome of the current background operation to its UpdateInterface method.
        /// Click handlers set it to true before starting, workers overwrite it, and the fetch and
        /// search UpdateInterface methods set it back to true after showing the error.
        /// </summary>
        bool _success = false;
        /// <summary>
        /// Text of the last error, filled either by a BasicClass or Server_Class out parameter or
        /// by a catch block, and shown when _success is false.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Status byte returned by Server_Class.QueryMessage; QueryMessage_UpdateInterface turns it
        /// into text with MessageStatus.GetStatus, and only when _success is true.
        /// </summary>
        byte _Msg_Status = 0;

        public frmSentMessagesReport_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the originator list through BasicClass, then builds the users list from the
        /// current account: an account with a Parent_Code above zero sees only itself, with the
        /// combo locked; any other account gets an "All" entry with code 0, then itself, then its
        /// sub-users.
        /// </summary>
        private void frmSentMessagesReport_en_Load(object sender, EventArgs e)
        {
            BasicClass.FillSenderTableForSentMessages(hds.ORIGINATORS);
            // Expects the originator table to hold at least one row after the fill; index 0 is the
            // entry the Get handler reads as no originator filter.
            cmbMsgOriginator.SelectedIndex = 0;
            // Index 0 is "All"; the Get handler sends the selected index itself as the byte
            // message type, so item order in the designer list matters.
            cmbMsgType.SelectedIndex = 0;

            if (BasicClass.CurrentUser.Parent_Code > 0)
            {
                // Rows are added as (code, display name) and match the combo's ValueMember U_Code
                // and DisplayMember U_Full_Name; AcceptChanges marks them as unchanged rows.
                hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);
                hds.USERS.AcceptChanges();
                cmbUsers.SelectedIndex = 0;
                // With the combo disabled, SelectedValue always carries this user's own Code, so a
                // sub-account can only report its own messages.
                cmbUsers.Enabled = false;
            }
            else
            {
                // A null collection and an empty one are handled alike: "All" plus the user's own
                // entry.
                if (BasicClass.CurrentUser.Sub_Users == null || BasicClass.CurrentUser.Sub_Users.Count < 1)
                {
                    // Code 0 goes with "All"; it reaches the query as user_code, and index 0 is
                    // also skipped when the report header is built.
                    hds.USERS.AddUSERSRow(0, "All");
                    hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);
                    hds.USERS.AcceptChanges();
                    cmbUsers.SelectedIndex = 0;
                }
                else
                {
                    hds.USERS.AddUSERSRow(0, "All");
                    hds.USERS.AddUSERSRow(BasicClass.CurrentUser.Code, BasicClass.CurrentUser.Full_Name);

                    User _userX = null;
                    // Sub-users are read by position with GetByIndex and cast to User, so they
                    // appear in the collection's index order after "All" and the current user.
                    for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                    {
                        _userX = (User)(BasicClass.CurrentUser.Sub_Users.GetByIndex(i));
                        hds.USERS.AddUSERSRow(_userX.Code, _userX.Full_Name);
                    }

                    hds.USERS.AcceptChanges();
                    cmbUsers.SelectedIndex = 0;
                }
            }
        }

        #region Get Sent Messages

        /// <summary>
        /// Kept in a field rather than a local, because btnPrint_Click puts it on the second line
        /// of the printed title.
        /// </summary>
        string _report_header = "";

        /// <summary>
        /// The delegate is held in a field so the callback can call EndInvoke on the same instance
        /// that BeginInvoke used.
        /// </summary>
        SentMessagesDelegate _fill_sent_messages_delegate = null;
        AsyncCallback _fill_sent_messages_callback = null;

        private void btnGetSentMessages_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is global on BasicClass, so work started on any screen that raises it
                // also blocks this screen.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Taking .Date drops the time part, so the comparison below and the header work on
                // whole days.
                DateTime _fromDate = dtpFromDate.Value.Date;
                DateTime _toDate = dtpToDate.Value.Date;

                // Equal dates pass, which gives a single-day report.
                if (_toDate < _fromDate)
                {
                    MyMessageBox.Show("Start date must be less than or equal end date.");
                    return;
                }

                //clear sent messages
                hds.SENT_MESSAGES.Clear();
                // Clear followed by AcceptChanges leaves an empty table with no pending changes;
                // the counter then shows 0, 0 and 0.0 until new data arrives.
                hds.SENT_MESSAGES.AcceptChanges();
                UpdateSentMessagesCounter();

                //construct report header
                _report_header = "Report for message sent from " + _fromDate.Day.ToString("#00") + " / " +
                    _fromDate.Month.ToString("#00") + " / " + _fromDate.Year + " to " + _toDate.Day.ToString("#00") + " / " +
                    _toDate.Month.ToString("#00") + " / " + _toDate.Year;

                // A filter is added to the header only when something other than the first entry
                // is picked. Day and month are padded by "#00", so day 5 prints as 05.
                if (cmbMsgType.SelectedIndex > 0) _report_header = _report_header + " Sending type [" + cmbMsgType.Text + "]";
                if (cmbMsgOriginator.SelectedIndex > 0) _report_header = _report_header + " Originator [" + cmbMsgOriginator.Text + "]";
                if (cmbUsers.SelectedIndex > 0) _report_header = _report_header + " Sent by [" + cmbUsers.Text + "]";

                lblSentMessageReportHeader.Text = _report_header;
                // Runs after the header is built, so the header keeps the chosen end day while the
                // upper bound passed on moves to the midnight that follows it. A picked end day of
                // the 7th, for example, is sent as the 8th at 00:00, which covers the whole of the
                // 7th.
                _toDate = _toDate.AddDays(1);

                //get query parameters
                byte msg_type = (byte)(cmbMsgType.SelectedIndex);
                // The originator goes to the query by its display text, and as an empty string
                // when index 0 is selected.
                string msg_originator = (cmbMsgOriginator.SelectedIndex > 0) ? cmbMsgOriginator.Text : "";
                // SelectedValue is the U_Code of the chosen row (0 for "All"); the cast needs the
                // users combo to have a selection, which Load sets.
                int user_code = (int)(cmbUsers.SelectedValue);

                //fill sent messages table
                _success = true;
                // The busy flag is raised before the work starts. Every handler on this screen
                // refuses to run while it is set. Each UpdateInterface method clears it, and so
                // does the callback when it fails to reach the interface.
                BasicClass._is_system_busy = true;

                //update interface
                pbSentMessags.Visible = true;
                // Only this button is disabled; the other buttons are held back by the busy flag
                // instead.
                btnGetSentMessages.Enabled = false;
                dgvSentMessagesReport.Visible = false;
                // Unbinding the grid keeps it off the table while another thread adds rows to it;
                // UpdateInterface binds it again on the UI thread.
                dgvSentMessagesReport.DataSource = null;

                _fill_sent_messages_delegate = new SentMessagesDelegate(GetSentMessages);
                _fill_sent_messages_callback = new AsyncCallback(GetSentMessages_Callback);
                // GetSentMessages runs on a thread-pool thread, and GetSentMessages_Callback runs
                // on that same thread when it ends; the last argument is the unused state object.
                _fill_sent_messages_delegate.BeginInvoke(_fromDate, _toDate, msg_type, msg_originator, user_code, _fill_sent_messages_callback, null);
            }
            catch (Exception ex)
            {
                // Setting _success to false makes GetSentMessages_UpdateInterface restore the
                // controls and show _er, just as a failed worker would.
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.btnGetSentMessages_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                GetSentMessages_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs off the UI thread and touches no controls; its result reaches the UI only through
        /// _success and _er.
        /// </summary>
        private void GetSentMessages(DateTime from_date, DateTime to_date, byte msg_type, string msg_originator, int user_code)
        {
            try
            {
                _success = BasicClass.FillSentMessagesTable(hds.SENT_MESSAGES, from_date, to_date,
                    user_code, msg_originator, msg_type, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.GetSentMessages: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Runs on the worker thread. EndInvoke completes the asynchronous call, and Invoke runs
        /// the interface update on the UI thread, waiting until it returns.
        /// </summary>
        private void GetSentMessages_Callback(IAsyncResult ar)
        {
            try
            {
                _fill_sent_messages_delegate.EndInvoke(ar);
                MethodInvoker _del2 = new MethodInvoker(GetSentMessages_UpdateInterface);
                this.Invoke(_del2);
            }
            catch (Exception ex)
            {
                BasicClass._is_system_busy = false;
                _er = "Exception in frmSentMessagesReport_en.GetSentMessages_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the UI thread and clears the busy flag before anything else, so an exception
        /// later in this method does not leave the screen locked.
        /// </summary>
        private void GetSentMessages_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnGetSentMessages.Enabled = true;

                // Binds the grid straight to the DataTable rather than the designer's binding
                // source; the columns find their data by DataPropertyName, so the same columns
                // fill either way.
                dgvSentMessagesReport.DataSource = hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();

                // The error is shown after the controls are restored, and _success is reset so the
                // next run starts clean.
                if (!_success)
                {
                    _success = true;
                    MyMessageBox.Show(_er);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.GetSentMessages_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Print

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // An empty table stops here with a message, before the printer object is created.
                if (hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("No data found to print");
                    return;
                }
                if (hds.SENT_MESSAGES.Count < 1) return;

                DGVPrinter _printer = new DGVPrinter();

                _printer.TitleFont = new System.Drawing.Font("Times New Roman", 14);
                // The title prints as two lines: the product name, then the header stored by the
                // last date-range fetch.
                _printer.Title = "SMS EASY\r\n" + _report_header;
                _printer.PageNumbers = true;
                _printer.PageNumberInHeader = false;
                _printer.PorportionalColumns = true;
                _printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                // The footer adds the print time from Server_Class._Server_Time and the current
                // user's full name.
                _printer.Footer = "Example Software Co. Tel:000-00000000 Fax:000-00000000\r\nwww.product-site.example\r\nPrinted At: " + Server_Class._Server_Time.ToString() + "         Printed By: " + BasicClass.CurrentUser.Full_Name;
                _printer.FooterSpacing = 15;

                // Prints the grid as it is currently shown, including the formats its columns
                // apply.
                _printer.PrintDataGridView(dgvSentMessagesReport);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.btnPrint_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Show Last 10

        /// <summary>
        /// VoidDelegate takes no arguments, so this operation needs no filters from the screen.
        /// </summary>
        VoidDelegate _last_10_messages_delegate = null;
        AsyncCallback _last_10_messages_callback = null;

        /// <summary>
        /// Same clear, mark busy, run and rebind sequence as the date-range fetch, but with a fixed
        /// header and no input checks beyond the busy flag.
        /// </summary>
        private void btnShowLast10_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                //clear sent messages
                hds.SENT_MESSAGES.Clear();
                hds.SENT_MESSAGES.AcceptChanges();
                UpdateSentMessagesCounter();

                lblSentMessageReportHeader.Text = "Report for Last 10 messages";

                //fill sent messages table
                _success = true;
                BasicClass._is_system_busy = true;

                //update interface
                pbSentMessags.Visible = true;
                // Disables only the Last 10 button; the spinner pbSentMessags is the same one used
                // by the fetch and the search.
                btnShowLast10.Enabled = false;
                dgvSentMessagesReport.Visible = false;
                dgvSentMessagesReport.DataSource = null;

                _last_10_messages_delegate = new VoidDelegate(ShowLast10);
                _last_10_messages_callback = new AsyncCallback(ShowLast10_Callback);
                // ShowLast10 runs on a pool thread, and ShowLast10_Callback is called on that
                // thread when it ends.
                _last_10_messages_delegate.BeginInvoke(_last_10_messages_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.btnShowLast10_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                ShowLast10_UpdateInterface();
            }
        }

        /// <summary>
        /// Fills the same SENT_MESSAGES table that the fetch and the search use, so the totals,
        /// print and export work on its rows in the same way.
        /// </summary>
        private void ShowLast10()
        {
            try
            {
                _success = BasicClass.FillLast10Messages(hds.SENT_MESSAGES, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.ShowLast10: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Completes the call with EndInvoke, then runs ShowLast10_UpdateInterface on the UI thread
        /// through Invoke.
        /// </summary>
        private void ShowLast10_Callback(IAsyncResult ar)
        {
            try
            {
                _last_10_messages_delegate.EndInvoke(ar);
                MethodInvoker _del2 = new MethodInvoker(ShowLast10_UpdateInterface);
                this.Invoke(_del2);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ShowLast10_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Mirrors GetSentMessages_UpdateInterface, restoring the Last 10 button instead of the
        /// fetch button.
        /// </summary>
        private void ShowLast10_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnShowLast10.Enabled = true;

                dgvSentMessagesReport.DataSource = hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();

                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ShowLast10_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Query Message ID

        /// <summary>
        /// QueryMessageDelegate carries a single long message ID.
        /// </summary>
        QueryMessageDelegate _query_message_delegate = null;
        AsyncCallback _query_message_callback = null;

        /// <summary>
        /// Asks for the carrier status of the one selected message: it finds the row by its serial,
        /// reads Msg_Carrier_Id as a number, settles some values locally, and sends the rest to the
        /// server in the background.
        /// </summary>
        private void btnQueryMessage_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("No records found.");
                    return;
                }
                if (dgvSentMessagesReport.SelectedRows == null)
                {
                    MyMessageBox.Show("Select record");
                    return;
                }
                // MultiSelect is off, so a count other than one here means no row is selected.
                if (dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select record");
                    return;
                }

                // Cells[0] is the serial column only because it is first in the grid's column
                // list; moving that column would break this int cast.
                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                string _msg_id_text = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial).Msg_Carrier_Id;
                long _msg_id = 0;
                try
                {
                    // long.Parse throws on empty text, on anything that is not digits and on
                    // values beyond the long range, and each of these ends in "Invalid message
                    // ID".
                    _msg_id = long.Parse(_msg_id_text);
                }
                catch
                {
                    MyMessageBox.Show("Invalid message ID");
                    return;
                }

                // IDs below 13, negatives included, are turned into text by
                // MessageStatus.GetStatus with no server call. IDs from 13 up to
                // 1700000000000000000 are rejected, and only larger ones reach the server. For
                // example, 5 shows a local status, while 100 shows "Invalid message ID".
                if (_msg_id < 13)
                {
                    MyMessageBox.Show(MessageStatus.GetStatus(_msg_id));
                    return;
                }
                else if (_msg_id < 1700000000000000001)
                {
                    MyMessageBox.Show("Invalid message ID");
                    return;
                }

                // The busy flag is raised only after every local check has passed, so those early
                // returns leave it untouched.
                BasicClass._is_system_busy = true;

                //update interface
                pbQueryMsg.Visible = true;
                // Uses pbQueryMsg, its own spinner beside the query button, instead of the grid
                // spinner.
                btnQueryMessage.Enabled = false;

                _query_message_delegate = new QueryMessageDelegate(QueryMessage);
                _query_message_callback = new AsyncCallback(QueryMessage_Callback);
                // QueryMessage runs on a pool thread with the parsed ID, and QueryMessage_Callback
                // is called on that thread when it ends.
                _query_message_delegate.BeginInvoke(_msg_id, _query_message_callback, null);
            }
            catch (Exception ex)
            {
                // Sends the failure to QueryMessage_UpdateInterface, which restores the button and
                // shows _er in an ErrorBox.
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.btnQueryMessage_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                QueryMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Server_Class.QueryMessage returns the status byte and reports success and error text
        /// through out parameters that write straight into the shared fields.
        /// </summary>
        private void QueryMessage(long msg_id)
        {
            try
            {
                _Msg_Status = Server_Class.QueryMessage(msg_id, out _success, out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.QueryMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Completes the call with EndInvoke, then runs QueryMessage_UpdateInterface on the UI
        /// thread through Invoke.
        /// </summary>
        private void QueryMessage_Callback(IAsyncResult ar)
        {
            try
            {
                _query_message_delegate.EndInvoke(ar);
                MethodInvoker _del2 = new MethodInvoker(QueryMessage_UpdateInterface);
                this.Invoke(_del2);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.QueryMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// On failure it shows _er in an ErrorBox; otherwise it turns the status byte into text and
        /// shows it with the caption "Message status".
        /// </summary>
        private void QueryMessage_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbQueryMsg.Visible = false;
                btnQueryMessage.Enabled = true;

                if (!_success)
                {
                    ErrorBox.Show("Error", _er);
                }
                else
                {
                    MyMessageBox.Show(MessageStatus.GetStatus(_Msg_Status), "Message status");
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.QueryMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Export Current

        /// <summary>
        /// ExportCurrentPhonesDelegate is given one argument, the target file name.
        /// </summary>
        ExportCurrentPhonesDelegate _export_current_delegate = null;
        AsyncCallback _export_current_callback = null;

        /// <summary>
        /// The file is chosen on the UI thread before the busy flag goes up, so cancelling the
        /// dialog leaves the screen as it was.
        /// </summary>
        private void btnExportCurrentAsXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("No data found to export.");
                    return;
                }

                SaveFileDialog _save_file_dialog = new SaveFileDialog();

                _save_file_dialog.CheckPathExists = true;
                // AddExtension with DefaultExt ".xml" appends .xml when the user types a name
                // without it.
                _save_file_dialog.AddExtension = true;
                _save_file_dialog.ValidateNames = true;
                _save_file_dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                _save_file_dialog.DefaultExt = ".xml";
                _save_file_dialog.Filter = "XML document (*.xml)|*.xml";
                // ShowDialog(this) opens the dialog as modal to this form; any result other than
                // OK ends the handler.
                if (_save_file_dialog.ShowDialog(this) != DialogResult.OK) return;
                BasicClass._is_system_busy = true;

                //update interface
                pbSentMessags.Visible = true;
                btnExportCurrentAsXML.Enabled = false;

                _export_current_delegate = new ExportCurrentPhonesDelegate(ExportCurrentAsXML);
                _export_current_callback = new AsyncCallback(ExportCurrentAsXML_Callback);
                // The file name is read here on the UI thread and handed to the worker as an
                // argument.
                _export_current_delegate.BeginInvoke(_save_file_dialog.FileName, _export_current_callback, null);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.btnExportCurrentAsXML_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
                // Restores the spinner and button and clears the busy flag, whether or not the
                // flag was raised before the exception.
                ExportCurrentAsXML_UpdateInterface();
            }
        }

        /// <summary>
        /// Copies each SENT_MESSAGES row into REPORT_EN as strings, then writes only that table to
        /// the chosen file. Cost is formatted with "#0.0", so 3 becomes "3.0", and the dates use
        /// their default ToString rather than the grid's dd/MM/yyyy HH:mm:ss format.
        /// </summary>
        private void ExportCurrentAsXML(string FileName)
        {
            try
            {
                // Clearing first keeps rows from a previous export out of this file.
                hds.REPORT_EN.Clear();
                hds.REPORT_EN.AcceptChanges();
                foreach (HDS_SentMessages.SENT_MESSAGESRow _Msg in hds.SENT_MESSAGES)
                {
                    hds.REPORT_EN.AddREPORT_ENRow(_Msg.Msg_Serial.ToString(), _Msg.Msg_Sending_Type_Name,
                        _Msg.Msg_Inserted_At.ToString(), _Msg.Msg_Scheduled_At.ToString(), _Msg.Msg_Body,
                        _Msg.Msg_From, _Msg.Msg_To.ToString(), _Msg.Msg_Parts.ToString(), _Msg.Msg_Cost.ToString("#0.0"), _Msg.User_Name);
                }
                hds.REPORT_EN.AcceptChanges();

                // Only the REPORT_EN table is written, not the whole data set.
                hds.REPORT_EN.WriteXml(FileName);

                // Success and failure are both reported inside this method, since
                // ExportCurrentAsXML_UpdateInterface only restores controls and this operation
                // does not use _success.
                MyMessageBox.Show("Data saved in file:\r\n" + FileName);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ExportCurrentAsXML: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Completes the call with EndInvoke, then runs ExportCurrentAsXML_UpdateInterface on the
        /// UI thread through Invoke.
        /// </summary>
        private void ExportCurrentAsXML_Callback(IAsyncResult ar)
        {
            try
            {
                _export_current_delegate.EndInvoke(ar);
                MethodInvoker _del2 = new MethodInvoker(ExportCurrentAsXML_UpdateInterface);
                this.Invoke(_del2);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ExportCurrentAsXML_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void ExportCurrentAsXML_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnExportCurrentAsXML.Enabled = true;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ExportCurrentAsXML_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        #endregion

        #region Show Sent Messages by Destination Number

        /// <summary>
        /// SearchByMobileDelegate carries the trimmed search text.
        /// </summary>
        SearchByMobileDelegate _sent_msg_by_number_delegate = null;
        AsyncCallback _sent_msg_by_number_callback = null;

        /// <summary>
        /// Looks up sent messages by destination number. Text that is empty after trimming returns
        /// silently, before the table is cleared or the busy flag is touched.
        /// </summary>
        private void btnShowSentMsgByNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (txtSearchByNumber.Text.Trim().Length < 1) return;

                //clear sent messages
                hds.SENT_MESSAGES.Clear();
                hds.SENT_MESSAGES.AcceptChanges();
                UpdateSentMessagesCounter();

                //construct report header
                lblSentMessageReportHeader.Text = "Result of search for " + txtSearchByNumber.Text.Trim();

                // As with the other fills, the grid is unbound before the worker writes to the
                // table.
                dgvSentMessagesReport.Visible = false;
                dgvSentMessagesReport.DataSource = null;

                _success = true;
                BasicClass._is_system_busy = true;

                pbSentMessags.Visible = true;
                btnShowSentMsgByNumber.Enabled = false;

                _sent_msg_by_number_delegate = new SearchByMobileDelegate(ShowSentMsgByNumber);
                _sent_msg_by_number_callback = new AsyncCallback(ShowSentMsgByNumber_Callback);
                // The same trimmed text that went into the header is passed to the worker.
                _sent_msg_by_number_delegate.BeginInvoke(txtSearchByNumber.Text.Trim(), _sent_msg_by_number_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmSentMessagesReport_en.btnShowSentMsgByNumber_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                ShowSentMsgByNumber_UpdateInterface();
            }
        }

        /// <summary>
        /// Fills SENT_MESSAGES with rows whose destination matches Mobile; the outcome goes to
        /// _success and _er.
        /// </summary>
        private void ShowSentMsgByNumber(string Mobile)
        {
            try
            {
                _success = BasicClass.FillSentMessagesTable_ByMobile(hds.SENT_MESSAGES, Mobile, out _er);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ShowSentMsgByNumber: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Completes the call with EndInvoke, then runs ShowSentMsgByNumber_UpdateInterface on the
        /// UI thread through Invoke.
        /// </summary>
        private void ShowSentMsgByNumber_Callback(IAsyncResult ar)
        {
            try
            {
                _sent_msg_by_number_delegate.EndInvoke(ar);

                MethodInvoker _del2 = new MethodInvoker(ShowSentMsgByNumber_UpdateInterface);
                this.Invoke(_del2);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ShowSentMsgByNumber_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Restores the search button and rebinds the grid like the other fill operations, then
        /// shows _er if the search failed.
        /// </summary>
        private void ShowSentMsgByNumber_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbSentMessags.Visible = false;
                btnShowSentMsgByNumber.Enabled = true;

                dgvSentMessagesReport.DataSource = hds.SENT_MESSAGES;
                dgvSentMessagesReport.Visible = true;
                UpdateSentMessagesCounter();

                if (!_success)
                {
                    MyMessageBox.Show(_er);
                    _success = true;
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.ShowSentMsgByNumber_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Computes the row count and the sums of Msg_Parts and Msg_Cost over the whole table. For
        /// example, two rows with 1 and 3 parts costing 1.0 and 2.5 show "2", "4" and "3.5". Any
        /// exception blanks all three labels instead of leaving partial totals.
        /// </summary>
        private void UpdateSentMessagesCounter()
        {
            try
            {
                lblSentCounter.Text = (hds.SENT_MESSAGES.Count).ToString();
                int _parts = 0;
                // Costs are summed as float and shown to one decimal place with "#0.0".
                float _cost = 0;
                foreach (HDS_SentMessages.SENT_MESSAGESRow _msgRow in hds.SENT_MESSAGES)
                {
                    _parts += _msgRow.Msg_Parts;
                    _cost += _msgRow.Msg_Cost;
                }
                lblSentParts.Text = _parts.ToString();
                lblSentCost.Text = _cost.ToString("#0.0");
            }
            catch
            {
                lblSentCounter.Text = "";
                lblSentParts.Text = "";
                lblSentCost.Text = "";
            }
        }

        /// <summary>
        /// Enter starts the search and Backspace passes through; every other non-digit character is
        /// blocked. Together with MaxLength 16, this keeps typed input to at most 16 digits.
        /// </summary>
        private void txtSearchByNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // Passing nulls is fine because the click handler reads neither sender nor args.
                btnShowSentMsgByNumber_Click(null, null);
            }
            else if (e.KeyChar == (char)8) return;
            else if ("0123456789".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Resend selected
        /// </summary>
        private void btnResendMessage_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // This path returns silently on an empty table or a missing selection, where the
                // context-menu resend shows a message.
                if (hds.SENT_MESSAGES.Count < 1) return;
                if (dgvSentMessagesReport.SelectedRows == null) return;
                if (dgvSentMessagesReport.SelectedRows.Count != 1) return;

                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                HDS_SentMessages.SENT_MESSAGESRow _msgRow = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial);
                // ShowSubForm(1) switches the main window to the sub-form at index 1 before the
                // row is handed to the normal-messages form for resending.
                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.ResendMessage(_msgRow);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.btnResendMessage_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The hover handlers swap ImageIndex between an image pair in the button's ImageList:
        /// entering or releasing the mouse shows the OVER image, pressing or leaving shows the NORM
        /// one. The pairs are 0/1 for show, 2/3 for print and 4/5 for export in il75X29, and 0/1 in
        /// il39X29 and il86X29.
        /// </summary>
        private void btnGetSentMessages_MouseDown(object sender, MouseEventArgs e)
        {
            btnGetSentMessages.ImageIndex = 0;
        }

        private void btnGetSentMessages_MouseEnter(object sender, EventArgs e)
        {
            btnGetSentMessages.ImageIndex = 1;
        }

        private void btnGetSentMessages_MouseLeave(object sender, EventArgs e)
        {
            btnGetSentMessages.ImageIndex = 0;
        }

        private void btnGetSentMessages_MouseUp(object sender, MouseEventArgs e)
        {
            btnGetSentMessages.ImageIndex = 1;
        }

        private void btnShowLast10_MouseDown(object sender, MouseEventArgs e)
        {
            btnShowLast10.ImageIndex = 0;
        }

        private void btnShowLast10_MouseEnter(object sender, EventArgs e)
        {
            btnShowLast10.ImageIndex = 1;
        }

        private void btnShowLast10_MouseLeave(object sender, EventArgs e)
        {
            btnShowLast10.ImageIndex = 0;
        }

        private void btnShowLast10_MouseUp(object sender, MouseEventArgs e)
        {
            btnShowLast10.ImageIndex = 1;
        }

        private void btnQueryMessage_MouseDown(object sender, MouseEventArgs e)
        {
            btnQueryMessage.ImageIndex = 0;
        }

        private void btnQueryMessage_MouseEnter(object sender, EventArgs e)
        {
            btnQueryMessage.ImageIndex = 1;
        }

        private void btnQueryMessage_MouseLeave(object sender, EventArgs e)
        {
            btnQueryMessage.ImageIndex = 0;
        }

        private void btnQueryMessage_MouseUp(object sender, MouseEventArgs e)
        {
            btnQueryMessage.ImageIndex = 1;
        }

        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            btnPrint.ImageIndex = 2;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ImageIndex = 3;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.ImageIndex = 2;
        }

        private void btnPrint_MouseUp(object sender, MouseEventArgs e)
        {
            btnPrint.ImageIndex = 3;
        }

        private void btnExportCurrentAsXML_MouseDown(object sender, MouseEventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 4;
        }

        private void btnExportCurrentAsXML_MouseEnter(object sender, EventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 5;
        }

        private void btnExportCurrentAsXML_MouseLeave(object sender, EventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 4;
        }

        private void btnExportCurrentAsXML_MouseUp(object sender, MouseEventArgs e)
        {
            btnExportCurrentAsXML.ImageIndex = 5;
        }

        /// <summary>
        /// A right-click on a data cell selects that row and makes the cell current, so the menu
        /// actions read the clicked row from SelectedRows[0]. Header cells (index -1) and a busy
        /// application get no menu from this handler.
        /// </summary>
        private void dgvSentMessagesReport_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;
                if (e.ColumnIndex < 0) return;
                if (e.RowIndex < 0) return;
                if (BasicClass._is_system_busy) return;

                dgvSentMessagesReport.Rows[e.RowIndex].Selected = true;
                dgvSentMessagesReport.CurrentCell = dgvSentMessagesReport.Rows[e.RowIndex].Cells[e.ColumnIndex];

                e.ContextMenuStrip = cmsSentMessages;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.dgvSentMessagesReport_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Cancels the menu when the selected serial has no row in the table. With no selected row,
        /// SelectedRows[0] throws, and the catch cancels the menu too.
        /// </summary>
        private void cmsSentMessages_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                HDS_SentMessages.SENT_MESSAGESRow _msgRow = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial);

                if (_msgRow == null)
                {
                    e.Cancel = true;
                    MyMessageBox.Show("Error with Message");
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                _er = "Exception in frmSentMessagesReport_en.cmsSentMessages_Opening: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// After the same busy, selection and lookup checks as the other menu items, it switches
        /// the main window to sub-form 1 and passes the typed row to the normal-messages form.
        /// </summary>
        private void tsmiSentMessages_Resend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select record");
                    return;
                }

                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                HDS_SentMessages.SENT_MESSAGESRow _msgRow = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial);

                if (_msgRow == null)
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                BasicClass._frmMain_en.ShowSubForm(1);
                BasicClass._frmNormalMessages_en.ResendMessage(_msgRow);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.tsmiSentMessages_Resend_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void tsmiSentMessages_CopyText_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select record");
                    return;
                }

                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                HDS_SentMessages.SENT_MESSAGESRow _msgRow = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial);

                if (_msgRow == null)
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                // Clipboard.SetText throws on a null or empty string, so an empty body ends in the
                // catch with a shown error.
                Clipboard.SetText(_msgRow.Msg_Body);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.tsmiSentMessages_CopyText_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Enter moves focus along From date, To date, type, originator, users and the Get button;
        /// marking the key handled keeps the control from processing Enter itself.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                dtpToDate.Focus();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                cmbMsgType.Focus();
            }
        }

        private void cmbMsgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                cmbMsgOriginator.Focus();
            }
        }

        private void cmbMsgOriginator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                cmbUsers.Focus();
            }
        }

        private void cmbUsers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnGetSentMessages.Focus();
            }
        }

        /// <summary>
        /// Reuses the button handler, so the busy, selection and ID checks are identical; the
        /// handler uses neither argument.
        /// </summary>
        private void tsmiSentMessages_Query_Click(object sender, EventArgs e)
        {
            btnQueryMessage_Click(null, null);
        }

        private void tsmiSentMessages_CopyNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                if (dgvSentMessagesReport.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select record");
                    return;
                }

                int _msg_serial = (int)(dgvSentMessagesReport.SelectedRows[0].Cells[0].Value);
                HDS_SentMessages.SENT_MESSAGESRow _msgRow = hds.SENT_MESSAGES.FindByMsg_Serial(_msg_serial);

                if (_msgRow == null)
                {
                    MyMessageBox.Show("Error with Message");
                    return;
                }

                // Msg_To is converted with ToString, so the clipboard gets the number's default
                // text form.
                Clipboard.SetText(_msgRow.Msg_To.ToString());
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSentMessagesReport_en.tsmiSentMessages_CopyNumber_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The KeyPress filter blocks the control characters behind these shortcuts, so they are
        /// performed here. Paste inserts clipboard text without the digit filter.
        /// </summary>
        private void txtSearchByNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) txtSearchByNumber.SelectAll();
            if (e.Control && e.KeyCode == Keys.V) txtSearchByNumber.Paste();
            if (e.Control && e.KeyCode == Keys.C) txtSearchByNumber.Copy();
            if (e.Control && e.KeyCode == Keys.X) txtSearchByNumber.Cut();
        }
    }
}
