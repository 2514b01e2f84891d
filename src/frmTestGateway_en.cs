/*
 * Sends a test message to a mobile number, shows the remaining test-message balance, lists recent
 * sent messages and lets the user query the status of one of them. Each of the three remote
 * operations (send, balance, status query) follows the same path. A UI handler checks and sets the
 * global BasicClass._is_system_busy flag, shows a progress picture box and starts a worker through
 * a delegate's BeginInvoke. The worker writes its outcome into the shared fields below, and its
 * callback calls EndInvoke and then marshals to the UI thread, where an UpdateInterface method
 * clears the busy flag and reports. The busy flag is the only thing keeping these operations from
 * overlapping, and closing the form is refused while it is set.
 */
using System;
using System.Windows.Forms;
//********
namespace win_app
{
	internal partial class frmTestGateway_en : Form
	{
		//**************
        bool _success = false;
        /// <summary>
        /// Result slots shared by all three operations: the worker thread writes _success and _er,
        /// and the UI-thread update method reads them afterwards, so only one operation may be in
        /// flight at a time.
        /// </summary>
        string _er = "";
        /// <summary>
        /// Last balance returned by the server; it is overwritten only when a send or balance query
        /// succeeds, so the label keeps the previous value after a failure.
        /// </summary>
        int _test_msg_balance = 0;
        byte _message_status = 0;
        /// <summary>
        /// Carries the full number into SendTestMessage, because VoidDelegate takes no arguments.
        /// </summary>
        string _test_mobile_number = "";
        QueryMessageDelegate _query_message_delegate = null;
        /// <summary>
        /// Shared by the send and balance operations; each callback calls EndInvoke on whatever
        /// this holds, so it must not be reassigned until the matching callback has run, which the
        /// busy check guarantees.
        /// </summary>
        VoidDelegate _delegate = null;
        AsyncCallback _call_back = null;


        internal frmTestGateway_en()
        {
            InitializeComponent();
        }
        //*************
        private void frmTestGateway_en_Shown(object sender, EventArgs e)
        {
            // Loads hds.SENT_MESSAGES, which reaches the grid through sENTMESSAGESBindingSource;
            // on failure _er holds the reason.
            _success = BasicClass.FillLast10Messages(hds.SENT_MESSAGES, out _er);
            if (!_success)
            {
                MyMessageBox.Show(_er);
            }
            // Starts a balance refresh as soon as the form appears; the handler ignores sender and
            // e, and if another operation is busy it only shows the wait message.
            btnRefreshBalance_Click(null, null);
        }
        //**************************
        private void frmTestGateway_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels closing while an operation runs, so the pending callback can still Invoke
            // onto the form and reset the busy flag.
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }
        //***********
        private void txtSendTestMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace (8) always passes, so digits can be deleted.
                if (e.KeyChar == 8) return;
                // Enter (13) with exactly 8 digits moves focus to the send button and is
                // swallowed. With fewer digits, Enter falls through to the digit check and is also
                // swallowed.
                if (e.KeyChar == 13 && txtSendTestMessage.Text.Length == 8)
                {
                    e.Handled = true;
                    btnSendTestMessage.Focus();
                    return;
                }
                string c = "0123456789";
                // Every character other than 0 to 9 is blocked; together with the designer's
                // MaxLength of 8, typed input stays at most 8 digits.
                if (c.IndexOf(e.KeyChar) < 0)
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
        //*********
        private void btnSendTestMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to start while any other operation holds the global busy flag.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // ****************
                if (txtSendTestMessage.Text.Length < 8)
                {
                    MyMessageBox.Show("Please ckeck mobile number");
                    txtSendTestMessage.Focus();
                    return;
                }
                // The country-code label is prefixed to the typed digits; for example, "965" +
                // "12345678" gives "96512345678", which is then validated and later parsed as
                // Int64.
                string no = lblCountryCode.Text + txtSendTestMessage.Text;
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(no))
                {
                    MyMessageBox.Show("Please ckeck mobile number");
                    txtSendTestMessage.Focus();
                    return;
                }
                // ****************
                BasicClass._is_system_busy = true;
                // The busy flag is set before the delegate is created, so no other handler can
                // replace _delegate before this operation's callback runs.
                pbSendTestMessage.Visible = true;
                btnSendTestMessage.Enabled = false;
                _test_mobile_number = no;
                _delegate = new VoidDelegate(SendTestMessage);
                _call_back = new AsyncCallback(SendTestMessage_Callback);
                // Runs SendTestMessage on a thread-pool thread; SendTestMessage_Callback runs on
                // that same thread when it finishes.
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                // Reached on the UI thread, so the update method is called directly; it also
                // clears the busy flag in case it was already set.
                _success = false;
                _er = "Exception in frmTestGateway_en.btnSendTestMessage_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                SendTestMessage_UpdateInterface();
            }
        }
        //***********
        private void SendTestMessage()
        {
            try
            {
                // Int64.Parse can throw on bad text; the catch turns that into _success = false
                // with a logged message.
                Int64 client_gsm = Int64.Parse(_test_mobile_number);

                int msg_balance;
                _success = BasicClass.SendTestMessage(client_gsm, out msg_balance, out _er);
                if (_success) _test_msg_balance = msg_balance;
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_en.SendTestMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        //***********
        private void SendTestMessage_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the asynchronous call and rethrows anything the worker did
                // not catch.
                _delegate.EndInvoke(ar);

                MethodInvoker LabelUpdater = new MethodInvoker(SendTestMessage_UpdateInterface);
                // Controls may only be touched on the UI thread, so the update is marshalled
                // there; Invoke blocks this pool thread until the update finishes.
                this.Invoke(LabelUpdater);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.SendTestMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //*************************************
        private void SendTestMessage_UpdateInterface()
        {
            try
            {
                // The busy flag is cleared first, before any message box, so the flag is released
                // even if a later step throws.
                BasicClass._is_system_busy = false;
                pbSendTestMessage.Visible = false;
                btnSendTestMessage.Enabled = true;
                lbltestBalance.Text = _test_msg_balance.ToString();
                if (!_success)
                {
                    ErrorBox.Show("Error", _er);
                }
                else
                {
                    MyMessageBox.Show("Message sent");
                }
                // Reloads the grid after every send attempt so a new message appears. This
                // overwrites _success and _er, which were already reported above.
                _success = BasicClass.FillLast10Messages(hds.SENT_MESSAGES, out _er);
                if (!_success)
                {
                    MyMessageBox.Show(_er);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.SendTestMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //*********
        private void btnRefreshBalance_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the send handler; it also covers the automatic call from the Shown
                // event.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                BasicClass._is_system_busy = true;
                pbRefreshBalance.Visible = true;
                btnRefreshBalance.Enabled = false;
                // Reuses the shared _delegate field, which is safe only because the busy flag was
                // checked and set just above.
                _delegate = new VoidDelegate(QueryTestMessagesBalance);
                _call_back = new AsyncCallback(QueryTestMessagesBalance_Callback);
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmTestGateway_en.btnRefreshBalance_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                QueryTestMessagesBalance_UpdateInterface();
            }
        }
        //********************
        private void QueryTestMessagesBalance()
        {
            try
            {
                int msg_balance;
                // On success, msg_balance is stored for the label; on failure, _er holds the
                // server's reason.
                _success = Server_Class.GetTestMessagesBalance(out msg_balance, out _er);
                if (_success) _test_msg_balance = msg_balance;
            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmTestGateway_en.QueryTestMessagesBalance: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        //***********
        private void QueryTestMessagesBalance_Callback(IAsyncResult ar)
        {
            try
            {
                // Ends the balance call on the pool thread before handing the result to the UI
                // thread.
                _delegate.EndInvoke(ar);

                MethodInvoker LabelUpdater = new MethodInvoker(QueryTestMessagesBalance_UpdateInterface);
                this.Invoke(LabelUpdater);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.QueryTestMessagesBalance_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //*************************************
        private void QueryTestMessagesBalance_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbRefreshBalance.Visible = false;
                btnRefreshBalance.Enabled = true;
                // Shows the stored balance whether or not the query succeeded; after a failure it
                // is the last known value.
                lbltestBalance.Text = _test_msg_balance.ToString();
                if (!_success)
                {
                    ErrorBox.Show("Error", _er);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.QueryTestMessagesBalance_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //*************************************
        private void dgvSentMessages_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // The default is no menu, so header cells (RowIndex −1) get none.
                e.ContextMenuStrip = null;
                if (e.RowIndex < 0) return;
                // Selects the right-clicked row, so the query item acts on that row; the grid's
                // MultiSelect is off and FullRowSelect is on, so this replaces the previous
                // selection.
                dgvSentMessages.Rows[e.RowIndex].Selected = true;
                e.ContextMenuStrip = cmsSentMessages;
            }
            catch(Exception ex)
            {
                _er = "Exception in frmTestGateway_en.dgvSentMessages_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //*************************************
        private void tsmiSentMessages_Query_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // An empty table means there is nothing to query.
                if (hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("No records found");
                    return;
                }
                if (dgvSentMessages.SelectedRows == null)
                {
                    MyMessageBox.Show("Sellect record");
                    return;
                }
                if (dgvSentMessages.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Sellect record");
                    return;
                }
                // Cells[0] is the Msg_Serial column, the first one added to the grid; the cast
                // assumes the cell holds a boxed int.
                int msg_serial = (int)dgvSentMessages.SelectedRows[0].Cells[0].Value;
                // Looks the row up by primary key in the typed table to get the carrier id string,
                // which the grid keeps in a hidden column.
                string msg_id_string = hds.SENT_MESSAGES.FindByMsg_Serial(msg_serial).Msg_Carrier_Id;
                long msg_id = 0;
                try
                {
                    // A non-numeric or empty carrier id fails here and is reported as an invalid
                    // ID.
                    msg_id = long.Parse(msg_id_string);
                }
                catch
                {
                    MyMessageBox.Show("Invalid message ID");
                    return;
                }
                // Ids below 13 are not sent to the server; MessageStatus.GetStatus turns them
                // straight into text.
                if (msg_id < 13)
                {
                    MyMessageBox.Show(MessageStatus.GetStatus(msg_id));
                    return;
                }
                // Ids from 13 up to this threshold are rejected without a server call.
                if (msg_id < 1700000000000000001)
                {
                    MyMessageBox.Show("Invalid message ID");
                    return;
                }
                // Unlike send and refresh, no button is disabled here; only the busy flag and the
                // progress image guard this operation.
                BasicClass._is_system_busy = true;
                pbQueryMessage.Visible = true;
                _query_message_delegate = new QueryMessageDelegate(QueryMessage);
                _call_back = new AsyncCallback(QueryMessage_Callback);
                // The id is passed as a BeginInvoke argument, because QueryMessageDelegate takes
                // one; the callback uses the separate _query_message_delegate field.
                _query_message_delegate.BeginInvoke(msg_id, _call_back, null);
            }
            catch(Exception ex)
            {
                _success = false;

                _er = "Exception in frmTestGateway_en.tsmiSentMessages_Query_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                QueryMessage_UpdateInterface();
            }
        }
        //*************
        private void QueryMessage(Int64 MsgId)
        {
            try
            {
                // Writes _message_status directly through the out parameter, for
                // QueryMessage_UpdateInterface to read.
                _success = Server_Class.QueryTestMessage(MsgId, out _message_status, out _er);
            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmTestGateway_en.QueryMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        //***************
        private void QueryMessage_Callback(IAsyncResult ar)
        {
            try
            {
                // Completes the status query before marshalling the update to the UI thread.
                _query_message_delegate.EndInvoke(ar);
                MethodInvoker LabelUpdater = new MethodInvoker(QueryMessage_UpdateInterface);
                this.Invoke(LabelUpdater);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.QueryMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //****************
        private void QueryMessage_UpdateInterface()
        {
            try
            {
                // The busy flag is released before any dialog is shown.
                BasicClass._is_system_busy = false;
                pbQueryMessage.Visible = false;
                if (!_success)
                {
                    ErrorBox.Show("فشل في الإستعلام عن حالة الرسالة التجريبية", _er);
                }
                else
                {
                    // Status 5 gets a fixed explanatory warning; every other status is shown
                    // through MessageStatus.GetStatus.
                    if (_message_status == 5)
                    {
                        string mesg = "The system cannot send activation code to your mobile because one of the following errors\r\n";
                        mesg += "1 - Your mobile register in sum service that blocking incoming info SMS.\r\n";
                        mesg += "2 - Your mobile blocked or rejected by operator.\r\n";
                        mesg += "3 - Your mobile working by card system that out of validity period.\r\n";
                        mesg += "If you have another mobile please use it to register new account.";
                        MyMessageBox.Show(mesg, 
                            "Sorry: Sending test SMS failed",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, 
                            MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MyMessageBox.Show("Test SMS status is:" + Environment.NewLine + 
                            MessageStatus.GetStatus(_message_status),
                            "Activation SMS status",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_en.QueryMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        //**********
        private void txtSendTestMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Ctrl+A, Ctrl+C and Ctrl+X explicitly in KeyDown. The control characters
            // these keys produce are blocked by KeyPress, so they never reach the text.
            if (e.Control & e.KeyCode == Keys.A) txtSendTestMessage.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) txtSendTestMessage.Copy();
            if (e.Control & e.KeyCode == Keys.X) txtSendTestMessage.Cut();
        }
        //**********
        private void btnRefreshBalance_MouseDown(object sender, MouseEventArgs e)
        {
            // Image 0 is the normal refresh image and image 1 is the hover image; pressing shows
            // the normal image.
            btnRefreshBalance.ImageIndex = 0;
        }
        //**********
        private void btnRefreshBalance_MouseEnter(object sender, EventArgs e)
        {
            // The hover image is shown while the pointer is over the button.
            btnRefreshBalance.ImageIndex = 1;
        }
        //**********
        private void btnRefreshBalance_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button restores the normal image.
            btnRefreshBalance.ImageIndex = 0;
        }
        //**********
        private void btnRefreshBalance_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse over the button brings back the hover image.
            btnRefreshBalance.ImageIndex = 1;
        }
    }
}
