/*
 * Sends a test SMS to a mobile number, shows the remaining test-message balance, and queries the
 * delivery status of recently sent messages. Each remote operation (send, balance refresh, status
 * query) follows the same path. A UI handler checks and sets the shared BasicClass._is_system_busy
 * flag, shows a busy picture, and starts a worker method with delegate BeginInvoke. The worker
 * stores its outcome in _success, _er and a result field. The callback calls EndInvoke and
 * marshals to the UI thread with Invoke, where an _UpdateInterface method clears the flag and
 * reports the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Arabic-language, right-to-left form; all user feedback goes through MyMessageBox and
    /// ErrorBox.
    /// </summary>
    internal class frmTestGateway_ar  : Form
    {       
        private Button btnSendTestMessage;
        private PictureBox pbSendTestMessage;
        private TextBox txtSendTestMessage;
        private ToolTip ttMobileExample;
        private Label lbltestBalance;
        private Panel panel1;
        private DataGridView dgvSentMessages;
        /// <summary>
        /// Binds the grid to the SENT_MESSAGES table of hds, so refilling that table refreshes the
        /// grid.
        /// </summary>
        private BindingSource sENTMESSAGESBindingSource;
        /// <summary>
        /// Typed dataset whose SENT_MESSAGES table is filled by FillLast10Messages; the query
        /// handler looks rows up in it with FindByMsg_Serial.
        /// </summary>
        private HDS_SentMessages hds;
        private ContextMenuStrip cmsSentMessages;
        private ToolStripMenuItem tsmiSentMessages_Query;
        /// <summary>
        /// Holds the country code ("965", as set in InitializeComponent), which is prefixed to the
        /// 8 typed digits before validation.
        /// </summary>
        private Label lblCountryCode;
        private Button btnRefreshBalance;
        private ImageList ilRefrsh;
        private PictureBox pbRefreshBalance;
        private PictureBox pbQueryMessage;
        /// <summary>
        /// First grid column, bound to Msg_Serial; the query handler reads the serial through
        /// Cells[0], so this column must stay first.
        /// </summary>
        private DataGridViewTextBoxColumn msgSerialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgInsertedAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgToDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgBatchIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgCarrierIdDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn msgIsUnicodeDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn msgBodyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgCostDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgSendingTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgScheduledAtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgScheduledNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgUCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgPartsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn msgSendingTypeNameDataGridViewTextBoxColumn;

        /// <summary>
        /// Outcome of the latest operation: written by worker methods, read by the UpdateInterface
        /// methods on the UI thread, and overwritten again by the grid reload.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Error text paired with _success, filled through out parameters or from caught
        /// exceptions.
        /// </summary>
        private string _er = "";

        /// <summary>
        /// Last balance reported by a successful send or balance query; failures leave it
        /// unchanged, so the label keeps the previous value.
        /// </summary>
        private int _test_msg_balance = 0;
        /// <summary>
        /// Status code written by QueryMessage through an out parameter and interpreted in
        /// QueryMessage_UpdateInterface.
        /// </summary>
        private byte _message_status = 0;
        /// <summary>
        /// Full number (country code plus 8 digits) handed from the UI thread to SendTestMessage,
        /// which takes no arguments.
        /// </summary>
        private string _test_mobile_number = "";

        /// <summary>
        /// Kept apart from _delegate because QueryMessage takes an argument; QueryMessage_Callback
        /// needs this same instance for EndInvoke.
        /// </summary>
        private QueryMessageDelegate _query_message_delegate = null;

        /// <summary>
        /// Shared by the send and balance operations, and each callback calls EndInvoke on it. That
        /// only matches the running call because the busy flag stops a second operation from
        /// replacing it meanwhile.
        /// </summary>
        private VoidDelegate _delegate = null;
        private AsyncCallback _call_back = null;

        /// <summary>
        /// Owns the tooltip, image list, binding source and context menu created in
        /// InitializeComponent, and is disposed with the form.
        /// </summary>
        private IContainer components = null;

        internal frmTestGateway_ar()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Runs when the form is first displayed: loads the grid, then starts a balance refresh by
        /// reusing the button handler, which does its own busy check.
        /// </summary>
        private void frmTestGateway_ar_Shown(object sender, EventArgs e)
        {
            // load last 10 messages
            _success = BasicClass.FillLast10Messages(this.hds.SENT_MESSAGES, 
                                                                                out _er);
            if (!_success) { MyMessageBox.Show(_er); }
            // refresh test message balance
            btnRefreshBalance_Click(null, null);
        }

        /// <summary>
        /// Blocks closing while any operation runs, so a pending callback does not Invoke onto a
        /// disposed form.
        /// </summary>
        private void frmTestGateway_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Restricts input to digits and lets backspace through. Example: with "1234567" typed,
        /// Enter is not in the accepted set and is swallowed; with 8 digits, Enter is handled and
        /// moves focus to the send button.
        /// </summary>
        private void txtSendTestMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // back space
                if (e.KeyChar == 8) { return; }

                // enter
                if (e.KeyChar == 13 && this.txtSendTestMessage.Text.Length == 8)
                {
                    e.Handled = true;
                    this.btnSendTestMessage.Focus();
                    return;
                }

                // accepted entries
                string accepted = "0123456789";
                // Any other character, including control characters such as those from Ctrl
                // chords, is marked handled and never reaches the text box.
                if (accepted.IndexOf(e.KeyChar) < 0) { e.Handled = true; }
            }
            catch { e.Handled = true; }
        }
        
        /// <summary>
        /// Validates the number on the UI thread, then starts SendTestMessage on a worker thread;
        /// nothing after BeginInvoke waits for it.
        /// </summary>
        private void btnSendTestMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // check if system is busy
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // check entry            
                if (this.txtSendTestMessage.Text.Length < 8)
                {
                    MyMessageBox.Show("من فضلك تأكد من رقم الهاتف النقال");
                    this.txtSendTestMessage.Focus();
                    return;
                }

                // dissect mobile number
                string mobileNumber = this.lblCountryCode.Text +
                                               this.txtSendTestMessage.Text;
                // Example: typed "12345678" becomes "96512345678", which must pass
                // Is_Valid_Kuwaiti_Mobile before anything is sent.
                if (!BasicClass.Is_Valid_Kuwaiti_Mobile(mobileNumber))
                {
                    MyMessageBox.Show("من فضلك تأكد من رقم الهاتف النقال");
                    this.txtSendTestMessage.Focus();
                    return;
                }

                // assign system busy
                BasicClass._is_system_busy = true;
                // show busy mark
                this.pbSendTestMessage.Visible = true;                
                // disable controls
                this.btnSendTestMessage.Enabled = false;               

                // The worker reads the number from this field, so it must be set before
                // BeginInvoke.
                _test_mobile_number = mobileNumber;
                _delegate = new VoidDelegate(this.SendTestMessage);
                _call_back = new AsyncCallback(this.SendTestMessage_Callback);
                // Runs SendTestMessage asynchronously; SendTestMessage_Callback is called off the
                // UI thread when it finishes.
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.btnSendTestMessage_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Resets the busy flag and controls, which may already have been set before the
                // exception.
                this.SendTestMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it touches no controls and only writes _success, _er and
        /// _test_msg_balance.
        /// </summary>
        private void SendTestMessage()
        {
            try
            {                
                // mobile numbers
                long MsgTo = long.Parse(_test_mobile_number);

                // send test message
                int bal = 0;
                // Example: "96512345678" parses to 96512345678 and is passed as MsgTo; a
                // non-numeric number throws in long.Parse and lands in the catch with _success
                // false.
                _success = BasicClass.SendTestMessage(MsgTo, out bal, out _er);
                // update balance
                if (_success) { _test_msg_balance = bal; }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.SendTestMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Called off the UI thread when SendTestMessage ends. EndInvoke completes the asynchronous
        /// call, and Invoke runs the UI update synchronously on the form's thread, since controls
        /// may only be touched there.
        /// </summary>
        private void SendTestMessage_Callback(IAsyncResult ar)
        {
            try
            {
                this._delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(this.SendTestMessage_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.SendTestMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Runs on the UI thread and reports the outcome before reloading the grid, because the
        /// reload reuses and overwrites _success and _er.
        /// </summary>
        private void SendTestMessage_UpdateInterface()
        {
            try
            {
                // clear system busy
                BasicClass._is_system_busy = false;
                // hide busy mark
                this.pbSendTestMessage.Visible = false;
                // enable controls
                this.btnSendTestMessage.Enabled = true;

                // update interface
                this.lbltestBalance.Text = this._test_msg_balance.ToString();

                // show fail message
                if (!_success)
                {
                    ErrorBox.Show("خطأ أثناء إرسال الرسالة التجريبية", _er);
                }
                else
                {
                    MyMessageBox.Show("تم إرسال الرسالة التجريبية");
                }

                // load last 10 test messages
                _success = BasicClass.FillLast10Messages(this.hds.SENT_MESSAGES, 
                                                                                    out _er);
                if (!_success) { MyMessageBox.Show(_er); }                
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.SendTestMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Also called from the Shown handler with null arguments; follows the same busy-flag
        /// pattern as sending, with QueryTestMessagesBalance as the worker.
        /// </summary>
        private void btnRefreshBalance_Click(object sender, EventArgs e)
        {
            try
            {
                // check if system is busy
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }

                // assign system busy
                BasicClass._is_system_busy = true;
                // show busy mark
                this.pbRefreshBalance.Visible = true;
                // disable controls
                this.btnRefreshBalance.Enabled = false;
         
                _delegate = new VoidDelegate(this.QueryTestMessagesBalance);
                _call_back = new AsyncCallback(this.QueryTestMessagesBalance_Callback);
                _delegate.BeginInvoke(_call_back, null);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.btnRefreshBalance_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Restores the button, busy picture and flag after a failure here; _success is
                // false, so an error box is shown with the logged text.
                this.QueryTestMessagesBalance_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for the balance refresh; like SendTestMessage, it only writes the shared fields.
        /// </summary>
        private void QueryTestMessagesBalance()
        {
            try
            {
                int bal = 0;
                _success = Server_Class.GetTestMessagesBalance(
                                                    out bal, 
                                                    out _er);
                // update balance
                if (_success) { _test_msg_balance = bal; }
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.QueryTestMessagesBalance: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void QueryTestMessagesBalance_Callback(IAsyncResult ar)
        {
            try
            {
                // Relies on _delegate still holding the QueryTestMessagesBalance delegate, which
                // the busy flag ensures.
                this._delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(this.QueryTestMessagesBalance_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.QueryTestMessagesBalance_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// The label is rewritten even on failure, so it shows the last known balance.
        /// </summary>
        private void QueryTestMessagesBalance_UpdateInterface()
        {
            try
            {
                // clear system busy
                BasicClass._is_system_busy = false;
                // hide busy mark
                this.pbRefreshBalance.Visible = false;
                // enable controls
                this.btnRefreshBalance.Enabled = true;

                // update interface
                this.lbltestBalance.Text = this._test_msg_balance.ToString();

                // show fail message
                if (!_success)
                {
                    ErrorBox.Show("خطأ أثناء الإستعلام عن رصيد الرسائل التجريبية", _er);
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.QueryTestMessagesBalance_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Selects the row under the pointer, so the query handler, which reads SelectedRows, acts
        /// on the row that was right-clicked; header cells (RowIndex -1) get no menu from this
        /// handler.
        /// </summary>
        private void dgvSentMessages_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;

                if (e.RowIndex < 0) { return; }
                this.dgvSentMessages.Rows[e.RowIndex].Selected = true;
                
                e.ContextMenuStrip = this.cmsSentMessages;
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.dgvSentMessages_CellContextMenuStripNeeded: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Validates the selected row, turns its stored carrier id into a long, and hands that id
        /// to QueryMessage on a worker thread.
        /// </summary>
        private void tsmiSentMessages_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // check entry
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (this.hds.SENT_MESSAGES.Count < 1)
                {
                    MyMessageBox.Show("لا توجد رسائل يمكن الإستعلام عن حالتها");
                    return;
                }
                // MultiSelect is false on the grid, so a valid selection is exactly one row.
                if (this.dgvSentMessages.SelectedRows == null)
                {
                    MyMessageBox.Show("حدد الرسالة المرادالاستعلام عنها");
                    return;
                }
                if (this.dgvSentMessages.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("حدد الرسالة المرادالاستعلام عنها");
                    return;
                }

                // Cells[0] is the Msg_Serial column; the serial finds the dataset row holding
                // Msg_Carrier_Id, which is a hidden column in the grid.
                int msgCode = (int)this.dgvSentMessages.SelectedRows[0].Cells[0].Value;
                string carrierMsgId = this.hds.SENT_MESSAGES.FindByMsg_Serial(msgCode).Msg_Carrier_Id;
                long carrierMSGId = 0;
                try
                {
                    // A missing or non-numeric carrier id throws here and is reported instead of
                    // queried.
                    carrierMSGId = long.Parse(carrierMsgId);
                }
                catch
                {
                    MyMessageBox.Show("رقم تعريف الرسالة غير صحيح");
                    return;
                }

                // check if it is an error
                if (carrierMSGId < 13)
                {
                    // Example: a stored id of "7" parses to 7, which is below 13, so the text from
                    // MessageStatus.GetStatus(7) is shown and no server query is made.
                    MyMessageBox.Show(MessageStatus.GetStatus(carrierMSGId));
                    return;
                }

                // check Message Id
                if (carrierMSGId < 1700000000000000001)
                {
                    // Ids from 13 up to 1700000000000000000 are refused as well; only ids of at
                    // least 1700000000000000001 reach the server.
                    MyMessageBox.Show("رقم تعريف الرسالة غير صحيح");
                    return;
                }

                // assign system busy
                BasicClass._is_system_busy = true;
                // show busy mark
                this.pbQueryMessage.Visible = true;
 
                // run method from another thread
                this._query_message_delegate = new QueryMessageDelegate(this.QueryMessage);
                this._call_back = new AsyncCallback(this.QueryMessage_Callback);
                // Passes the id as the delegate argument; the trailing null is the unused state
                // object.
                this._query_message_delegate.BeginInvoke(carrierMSGId, this._call_back, null);
        
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.tsmiSentMessages_Query_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);

                // Clears the busy flag and hides the busy picture after a failure in this handler.
                this.QueryMessage_UpdateInterface();
            }
        }

        /// <summary>
        /// Worker for the status query; the status goes straight into _message_status through out
        /// and is read later on the UI thread.
        /// </summary>
        private void QueryMessage(long MsgId)
        {
            try
            {
                _success = Server_Class.QueryTestMessage(MsgId, 
                                                out this._message_status, 
                                                out _er);
            }
            catch (Exception ex)
            {
                _success = false;
                _er = "Exception in frmTestGateway_ar.QueryMessage: " + ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Same completion path as the other callbacks, but uses the query delegate for EndInvoke.
        /// </summary>
        private void QueryMessage_Callback(IAsyncResult ar)
        {
            try
            {
                this._query_message_delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(this.QueryMessage_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.QueryMessage_Callback: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Status 5 gets a fixed multi-line warning, and every other status is shown with its text
        /// from MessageStatus.GetStatus.
        /// </summary>
        private void QueryMessage_UpdateInterface()
        {
            try
            {
                // clear system busy
                BasicClass._is_system_busy = false;
                // hide busy mark
                this.pbQueryMessage.Visible = false;

                // show fail message
                if (!_success)
                {
                    ErrorBox.Show("فشل في الإستعلام عن حالة الرسالة التجريبية", _er);
                }
                else
                {
                    // rejected
                    if (this._message_status == 5)
                    {
                        string tmp = "";
                        tmp += 
                        "لم يتمكن نظام الرسائل من إرسال رسالة التجربة الخاصة بهذا السجل نتيجة أحد الأسباب التالية\r\n";
                        tmp += 
                        "أولا: قد يكون هذا الهاتف مشترك في أحد الخدمات التي تمنع استقبال الرسائل الإخبارية او الإعلانية\r\n";
                        tmp += 
                        "ثانيا: قد يكون الهاتف مغلق او محجوب بواسطة مزود الخدمة\r\n";
                        tmp += 
                        "ثالثا: قد يكون الهاتف بنظام الكارت خارج فترة الصلاحية\r\n";
                        MyMessageBox.Show(tmp,
                                                        "نأسف: رسالة تجريبية فاشلة",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MyMessageBox.Show(
                            "حالة الرسالة التجريبية هي\r\n" +
                            MessageStatus.GetStatus(_message_status),
                                                             "حالة رسالة تجريبية",
                                                             MessageBoxButtons.OK,
                                                             MessageBoxIcon.Information,
                                                             MessageBoxDefaultButton.Button1);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                _er = "Exception in frmTestGateway_ar.QueryMessage_UpdateInterface: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// KeyPress swallows every non-digit character, including those produced by these chords,
        /// so select-all, copy and cut are done here directly.
        /// </summary>
        private void txtSendTestMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.A) this.txtSendTestMessage.SelectAll();
            if (e.Control & e.KeyCode == Keys.C) this.txtSendTestMessage.Copy();
            if (e.Control & e.KeyCode == Keys.X) this.txtSendTestMessage.Cut();
        }

        /// <summary>
        /// Disposes the components container (tooltip, image list, binding source, context menu)
        /// before the base form disposes its controls.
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
        /// Builds the controls. The grid has AutoGenerateColumns off and binds through
        /// sENTMESSAGESBindingSource to hds.SENT_MESSAGES; only the first five columns are visible
        /// and the rest are hidden. The text box accepts at most 8 characters, matching the length
        /// checks in the key and send handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTestGateway_ar));
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle serialStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle insertedAtStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fromStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle toStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle userNameStyle = new DataGridViewCellStyle();
            this.btnSendTestMessage = new Button();
            this.pbSendTestMessage = new PictureBox();
            this.txtSendTestMessage = new TextBox();
            this.ttMobileExample = new ToolTip(this.components);
            this.lbltestBalance = new Label();
            this.panel1 = new Panel();
            this.pbQueryMessage = new PictureBox();
            this.pbRefreshBalance = new PictureBox();
            this.btnRefreshBalance = new Button();
            this.ilRefrsh = new ImageList(this.components);
            this.lblCountryCode = new Label();
            this.dgvSentMessages = new DataGridView();
            this.msgSerialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgInsertedAtDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgFromDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgToDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.userNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgBatchIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgCarrierIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgIsUnicodeDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.msgBodyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgCostDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgSendingTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgScheduledAtDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgScheduledNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgUCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgPartsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.msgSendingTypeNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sENTMESSAGESBindingSource = new BindingSource(this.components);
            this.hds = new HDS_SentMessages();
            this.cmsSentMessages = new ContextMenuStrip(this.components);
            this.tsmiSentMessages_Query = new ToolStripMenuItem();
            ((ISupportInitialize)(this.pbSendTestMessage)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pbQueryMessage)).BeginInit();
            ((ISupportInitialize)(this.pbRefreshBalance)).BeginInit();
            ((ISupportInitialize)(this.dgvSentMessages)).BeginInit();
            ((ISupportInitialize)(this.sENTMESSAGESBindingSource)).BeginInit();
            ((ISupportInitialize)(this.hds)).BeginInit();
            this.cmsSentMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSendTestMessage
            // 
            this.btnSendTestMessage.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSendTestMessage.Location = new Point(222, 162);
            this.btnSendTestMessage.Name = "btnSendTestMessage";
            this.btnSendTestMessage.Size = new Size(62, 28);
            this.btnSendTestMessage.TabIndex = 1;
            this.btnSendTestMessage.Text = "إرسال";
            this.btnSendTestMessage.UseVisualStyleBackColor = true;
            this.btnSendTestMessage.Click += new EventHandler(this.btnSendTestMessage_Click);
            // 
            // pbSendTestMessage
            // 
            this.pbSendTestMessage.BackColor = Color.Transparent;
            this.pbSendTestMessage.Cursor = Cursors.Default;
            this.pbSendTestMessage.ErrorImage = null;
            this.pbSendTestMessage.Image = ((Image)(resources.GetObject("pbSendTestMessage.Image")));
            this.pbSendTestMessage.InitialImage = null;
            this.pbSendTestMessage.Location = new Point(180, 160);
            this.pbSendTestMessage.Name = "pbSendTestMessage";
            this.pbSendTestMessage.Size = new Size(34, 30);
            this.pbSendTestMessage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbSendTestMessage.TabIndex = 94;
            this.pbSendTestMessage.TabStop = false;
            this.pbSendTestMessage.Visible = false;
            // 
            // txtSendTestMessage
            // 
            this.txtSendTestMessage.BackColor = Color.White;
            this.txtSendTestMessage.Cursor = Cursors.Default;
            this.txtSendTestMessage.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSendTestMessage.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtSendTestMessage.Location = new Point(343, 165);
            this.txtSendTestMessage.MaxLength = 8;
            this.txtSendTestMessage.Name = "txtSendTestMessage";
            this.txtSendTestMessage.RightToLeft = RightToLeft.No;
            this.txtSendTestMessage.Size = new Size(95, 22);
            this.txtSendTestMessage.TabIndex = 0;
            this.txtSendTestMessage.TextAlign = HorizontalAlignment.Center;
            this.txtSendTestMessage.KeyDown += new KeyEventHandler(this.txtSendTestMessage_KeyDown);
            this.txtSendTestMessage.KeyPress += new KeyPressEventHandler(this.txtSendTestMessage_KeyPress);
            // 
            // lbltestBalance
            // 
            this.lbltestBalance.BackColor = Color.Transparent;
            this.lbltestBalance.Cursor = Cursors.Default;
            this.lbltestBalance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lbltestBalance.ForeColor = Color.RoyalBlue;
            this.lbltestBalance.Location = new Point(425, 397);
            this.lbltestBalance.Name = "lbltestBalance";
            this.lbltestBalance.RightToLeft = RightToLeft.No;
            this.lbltestBalance.Size = new Size(38, 21);
            this.lbltestBalance.TabIndex = 4;
            this.lbltestBalance.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbQueryMessage);
            this.panel1.Controls.Add(this.pbRefreshBalance);
            this.panel1.Controls.Add(this.btnRefreshBalance);
            this.panel1.Controls.Add(this.lblCountryCode);
            this.panel1.Controls.Add(this.txtSendTestMessage);
            this.panel1.Controls.Add(this.lbltestBalance);
            this.panel1.Controls.Add(this.btnSendTestMessage);
            this.panel1.Controls.Add(this.pbSendTestMessage);
            this.panel1.Controls.Add(this.dgvSentMessages);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.No;
            this.panel1.Size = new Size(625, 458);
            this.panel1.TabIndex = 0;
            // 
            // pbQueryMessage
            // 
            this.pbQueryMessage.BackColor = Color.Transparent;
            this.pbQueryMessage.Cursor = Cursors.Default;
            this.pbQueryMessage.ErrorImage = null;
            this.pbQueryMessage.Image = ((Image)(resources.GetObject("pbQueryMessage.Image")));
            this.pbQueryMessage.InitialImage = null;
            this.pbQueryMessage.Location = new Point(301, 309);
            this.pbQueryMessage.Name = "pbQueryMessage";
            this.pbQueryMessage.Size = new Size(34, 30);
            this.pbQueryMessage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbQueryMessage.TabIndex = 504;
            this.pbQueryMessage.TabStop = false;
            this.pbQueryMessage.Visible = false;
            // 
            // pbRefreshBalance
            // 
            this.pbRefreshBalance.BackColor = Color.Transparent;
            this.pbRefreshBalance.Cursor = Cursors.Default;
            this.pbRefreshBalance.ErrorImage = null;
            this.pbRefreshBalance.Image = ((Image)(resources.GetObject("pbRefreshBalance.Image")));
            this.pbRefreshBalance.InitialImage = null;
            this.pbRefreshBalance.Location = new Point(361, 395);
            this.pbRefreshBalance.Margin = new Padding(0);
            this.pbRefreshBalance.Name = "pbRefreshBalance";
            this.pbRefreshBalance.Size = new Size(26, 26);
            this.pbRefreshBalance.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbRefreshBalance.TabIndex = 503;
            this.pbRefreshBalance.TabStop = false;
            this.pbRefreshBalance.Visible = false;
            // 
            // btnRefreshBalance
            // 
            this.btnRefreshBalance.BackColor = Color.Transparent;
            this.btnRefreshBalance.Cursor = Cursors.Default;
            this.btnRefreshBalance.FlatAppearance.BorderSize = 0;
            this.btnRefreshBalance.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnRefreshBalance.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnRefreshBalance.FlatStyle = FlatStyle.Flat;
            this.btnRefreshBalance.ForeColor = Color.Transparent;
            this.btnRefreshBalance.ImageAlign = ContentAlignment.BottomRight;
            this.btnRefreshBalance.ImageIndex = 0;
            this.btnRefreshBalance.ImageList = this.ilRefrsh;
            this.btnRefreshBalance.Location = new Point(390, 394);
            this.btnRefreshBalance.Margin = new Padding(0);
            this.btnRefreshBalance.Name = "btnRefreshBalance";
            this.btnRefreshBalance.RightToLeft = RightToLeft.No;
            this.btnRefreshBalance.Size = new Size(32, 30);
            this.btnRefreshBalance.TabIndex = 3;
            this.btnRefreshBalance.UseMnemonic = false;
            this.btnRefreshBalance.UseVisualStyleBackColor = false;
            this.btnRefreshBalance.Click += new EventHandler(this.btnRefreshBalance_Click);
            // 
            // ilRefrsh
            // 
            this.ilRefrsh.ImageStream = ((ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
            this.ilRefrsh.TransparentColor = Color.Transparent;
            this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
            this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = Color.Transparent;
            this.lblCountryCode.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblCountryCode.Location = new Point(298, 167);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new Size(36, 17);
            this.lblCountryCode.TabIndex = 5;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvSentMessages
            // 
            this.dgvSentMessages.AllowUserToAddRows = false;
            this.dgvSentMessages.AllowUserToDeleteRows = false;
            this.dgvSentMessages.AllowUserToResizeColumns = false;
            this.dgvSentMessages.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.WhiteSmoke;
            this.dgvSentMessages.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvSentMessages.AutoGenerateColumns = false;
            this.dgvSentMessages.BackgroundColor = Color.White;
            this.dgvSentMessages.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvSentMessages.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvSentMessages.ColumnHeadersHeight = 40;
            this.dgvSentMessages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSentMessages.Columns.AddRange(new DataGridViewColumn[] {
            this.msgSerialDataGridViewTextBoxColumn,
            this.msgInsertedAtDataGridViewTextBoxColumn,
            this.msgFromDataGridViewTextBoxColumn,
            this.msgToDataGridViewTextBoxColumn,
            this.userNameDataGridViewTextBoxColumn,
            this.msgCodeDataGridViewTextBoxColumn,
            this.msgBatchIdDataGridViewTextBoxColumn,
            this.msgCarrierIdDataGridViewTextBoxColumn,
            this.msgIsUnicodeDataGridViewCheckBoxColumn,
            this.msgBodyDataGridViewTextBoxColumn,
            this.msgCostDataGridViewTextBoxColumn,
            this.msgSendingTypeDataGridViewTextBoxColumn,
            this.msgScheduledAtDataGridViewTextBoxColumn,
            this.msgScheduledNameDataGridViewTextBoxColumn,
            this.msgUCodeDataGridViewTextBoxColumn,
            this.msgPartsDataGridViewTextBoxColumn,
            this.msgSendingTypeNameDataGridViewTextBoxColumn});
            this.dgvSentMessages.DataSource = this.sENTMESSAGESBindingSource;
            this.dgvSentMessages.Location = new Point(27, 230);
            this.dgvSentMessages.MultiSelect = false;
            this.dgvSentMessages.Name = "dgvSentMessages";
            this.dgvSentMessages.ReadOnly = true;
            this.dgvSentMessages.RightToLeft = RightToLeft.Yes;
            this.dgvSentMessages.RowHeadersVisible = false;
            this.dgvSentMessages.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvSentMessages.RowTemplate.Height = 40;
            this.dgvSentMessages.ScrollBars = ScrollBars.Vertical;
            this.dgvSentMessages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSentMessages.Size = new Size(578, 162);
            this.dgvSentMessages.TabIndex = 2;
            this.dgvSentMessages.ContextMenuStrip = this.cmsSentMessages;
            this.dgvSentMessages.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSentMessages_CellContextMenuStripNeeded);
            // 
            // msgSerialDataGridViewTextBoxColumn
            // 
            this.msgSerialDataGridViewTextBoxColumn.DataPropertyName = "Msg_Serial";
            serialStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            serialStyle.WrapMode = DataGridViewTriState.True;
            this.msgSerialDataGridViewTextBoxColumn.DefaultCellStyle = serialStyle;
            this.msgSerialDataGridViewTextBoxColumn.HeaderText = "م";
            this.msgSerialDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.msgSerialDataGridViewTextBoxColumn.Name = "msgSerialDataGridViewTextBoxColumn";
            this.msgSerialDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSerialDataGridViewTextBoxColumn.Width = 55;
            // 
            // msgInsertedAtDataGridViewTextBoxColumn
            // 
            this.msgInsertedAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Inserted_At";
            insertedAtStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            insertedAtStyle.Format = "yyyy/MM/dd HH:mm:ss";
            insertedAtStyle.NullValue = null;
            insertedAtStyle.WrapMode = DataGridViewTriState.True;
            this.msgInsertedAtDataGridViewTextBoxColumn.DefaultCellStyle = insertedAtStyle;
            this.msgInsertedAtDataGridViewTextBoxColumn.HeaderText = "أرسلت في";
            this.msgInsertedAtDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.msgInsertedAtDataGridViewTextBoxColumn.Name = "msgInsertedAtDataGridViewTextBoxColumn";
            this.msgInsertedAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgInsertedAtDataGridViewTextBoxColumn.Width = 85;
            // 
            // msgFromDataGridViewTextBoxColumn
            // 
            this.msgFromDataGridViewTextBoxColumn.DataPropertyName = "Msg_From";
            fromStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fromStyle.WrapMode = DataGridViewTriState.True;
            this.msgFromDataGridViewTextBoxColumn.DefaultCellStyle = fromStyle;
            this.msgFromDataGridViewTextBoxColumn.HeaderText = "مرسلة من";
            this.msgFromDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgFromDataGridViewTextBoxColumn.Name = "msgFromDataGridViewTextBoxColumn";
            this.msgFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgFromDataGridViewTextBoxColumn.Width = 95;
            // 
            // msgToDataGridViewTextBoxColumn
            // 
            this.msgToDataGridViewTextBoxColumn.DataPropertyName = "Msg_To";
            toStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            toStyle.Format = "000-00000000";
            toStyle.NullValue = null;
            toStyle.WrapMode = DataGridViewTriState.True;
            this.msgToDataGridViewTextBoxColumn.DefaultCellStyle = toStyle;
            this.msgToDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.msgToDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgToDataGridViewTextBoxColumn.Name = "msgToDataGridViewTextBoxColumn";
            this.msgToDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgToDataGridViewTextBoxColumn.Width = 95;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "User_Name";
            userNameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            userNameStyle.WrapMode = DataGridViewTriState.True;
            this.userNameDataGridViewTextBoxColumn.DefaultCellStyle = userNameStyle;
            this.userNameDataGridViewTextBoxColumn.HeaderText = "إسم المستخدم";
            this.userNameDataGridViewTextBoxColumn.MinimumWidth = 225;
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            this.userNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.userNameDataGridViewTextBoxColumn.Width = 225;
            // 
            // msgCodeDataGridViewTextBoxColumn
            // 
            this.msgCodeDataGridViewTextBoxColumn.DataPropertyName = "Msg_Code";
            this.msgCodeDataGridViewTextBoxColumn.HeaderText = "Msg_Code";
            this.msgCodeDataGridViewTextBoxColumn.Name = "msgCodeDataGridViewTextBoxColumn";
            this.msgCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgBatchIdDataGridViewTextBoxColumn
            // 
            this.msgBatchIdDataGridViewTextBoxColumn.DataPropertyName = "Msg_Batch_Id";
            this.msgBatchIdDataGridViewTextBoxColumn.HeaderText = "Msg_Batch_Id";
            this.msgBatchIdDataGridViewTextBoxColumn.Name = "msgBatchIdDataGridViewTextBoxColumn";
            this.msgBatchIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgBatchIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgCarrierIdDataGridViewTextBoxColumn
            // 
            this.msgCarrierIdDataGridViewTextBoxColumn.DataPropertyName = "Msg_Carrier_Id";
            this.msgCarrierIdDataGridViewTextBoxColumn.HeaderText = "Msg_Carrier_Id";
            this.msgCarrierIdDataGridViewTextBoxColumn.Name = "msgCarrierIdDataGridViewTextBoxColumn";
            this.msgCarrierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCarrierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.msgIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Msg_Is_Unicode";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "Msg_Is_Unicode";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.Name = "msgIsUnicodeDataGridViewCheckBoxColumn";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.ReadOnly = true;
            this.msgIsUnicodeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // msgBodyDataGridViewTextBoxColumn
            // 
            this.msgBodyDataGridViewTextBoxColumn.DataPropertyName = "Msg_Body";
            this.msgBodyDataGridViewTextBoxColumn.HeaderText = "Msg_Body";
            this.msgBodyDataGridViewTextBoxColumn.Name = "msgBodyDataGridViewTextBoxColumn";
            this.msgBodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgBodyDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgCostDataGridViewTextBoxColumn
            // 
            this.msgCostDataGridViewTextBoxColumn.DataPropertyName = "Msg_Cost";
            this.msgCostDataGridViewTextBoxColumn.HeaderText = "Msg_Cost";
            this.msgCostDataGridViewTextBoxColumn.Name = "msgCostDataGridViewTextBoxColumn";
            this.msgCostDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCostDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgSendingTypeDataGridViewTextBoxColumn
            // 
            this.msgSendingTypeDataGridViewTextBoxColumn.DataPropertyName = "Msg_Sending_Type";
            this.msgSendingTypeDataGridViewTextBoxColumn.HeaderText = "Msg_Sending_Type";
            this.msgSendingTypeDataGridViewTextBoxColumn.Name = "msgSendingTypeDataGridViewTextBoxColumn";
            this.msgSendingTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSendingTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgScheduledAtDataGridViewTextBoxColumn
            // 
            this.msgScheduledAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Scheduled_At";
            this.msgScheduledAtDataGridViewTextBoxColumn.HeaderText = "Msg_Scheduled_At";
            this.msgScheduledAtDataGridViewTextBoxColumn.Name = "msgScheduledAtDataGridViewTextBoxColumn";
            this.msgScheduledAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgScheduledAtDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgScheduledNameDataGridViewTextBoxColumn
            // 
            this.msgScheduledNameDataGridViewTextBoxColumn.DataPropertyName = "Msg_Scheduled_Name";
            this.msgScheduledNameDataGridViewTextBoxColumn.HeaderText = "Msg_Scheduled_Name";
            this.msgScheduledNameDataGridViewTextBoxColumn.Name = "msgScheduledNameDataGridViewTextBoxColumn";
            this.msgScheduledNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgScheduledNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgUCodeDataGridViewTextBoxColumn
            // 
            this.msgUCodeDataGridViewTextBoxColumn.DataPropertyName = "Msg_U_Code";
            this.msgUCodeDataGridViewTextBoxColumn.HeaderText = "Msg_U_Code";
            this.msgUCodeDataGridViewTextBoxColumn.Name = "msgUCodeDataGridViewTextBoxColumn";
            this.msgUCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgUCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgPartsDataGridViewTextBoxColumn
            // 
            this.msgPartsDataGridViewTextBoxColumn.DataPropertyName = "Msg_Parts";
            this.msgPartsDataGridViewTextBoxColumn.HeaderText = "Msg_Parts";
            this.msgPartsDataGridViewTextBoxColumn.Name = "msgPartsDataGridViewTextBoxColumn";
            this.msgPartsDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgPartsDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgSendingTypeNameDataGridViewTextBoxColumn
            // 
            this.msgSendingTypeNameDataGridViewTextBoxColumn.DataPropertyName = "Msg_Sending_Type_Name";
            this.msgSendingTypeNameDataGridViewTextBoxColumn.HeaderText = "Msg_Sending_Type_Name";
            this.msgSendingTypeNameDataGridViewTextBoxColumn.Name = "msgSendingTypeNameDataGridViewTextBoxColumn";
            this.msgSendingTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSendingTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // sENTMESSAGESBindingSource
            // 
            this.sENTMESSAGESBindingSource.DataMember = "SENT_MESSAGES";
            this.sENTMESSAGESBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_SentMessages";
            this.hds.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // cmsSentMessages
            // 
            this.cmsSentMessages.ImageScalingSize = new Size(21, 16);
            this.cmsSentMessages.Items.AddRange(new ToolStripItem[] {
            this.tsmiSentMessages_Query});
            this.cmsSentMessages.Name = "cmsSingleScheduledMessages";
            this.cmsSentMessages.RightToLeft = RightToLeft.Yes;
            this.cmsSentMessages.Size = new Size(159, 26);
            // 
            // tsmiSentMessages_Query
            // 
            this.tsmiSentMessages_Query.Image = ((Image)(resources.GetObject("tsmiSentMessages_Query.Image")));
            this.tsmiSentMessages_Query.ImageTransparentColor = Color.Transparent;
            this.tsmiSentMessages_Query.Name = "tsmiSentMessages_Query";
            this.tsmiSentMessages_Query.Size = new Size(158, 22);
            this.tsmiSentMessages_Query.Text = "إستعلام عن الحالة";
            this.tsmiSentMessages_Query.Click += new EventHandler(this.tsmiSentMessages_Query_Click);
            // 
            // frmTestGateway_ar
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(625, 458);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestGateway_ar";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new EventHandler(this.frmTestGateway_ar_Shown);
            this.FormClosing += new FormClosingEventHandler(this.frmTestGateway_ar_FormClosing);
            ((ISupportInitialize)(this.pbSendTestMessage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pbQueryMessage)).EndInit();
            ((ISupportInitialize)(this.pbRefreshBalance)).EndInit();
            ((ISupportInitialize)(this.dgvSentMessages)).EndInit();
            ((ISupportInitialize)(this.sENTMESSAGESBindingSource)).EndInit();
            ((ISupportInitialize)(this.hds)).EndInit();
            this.cmsSentMessages.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
