/*
 * Lets the user write one message, collect a list of mobile numbers and send the message to all of
 * them at once or at a scheduled time. Numbers come from the text box or from other forms (search
 * results, groups, resends) and are kept in hds.Dynamic_Sending, one row per distinct number,
 * keyed by a serial. PrepareToSend checks the input and gathers the unsent numbers. One number
 * takes the single path and several take the chunked batch path; both run on a worker thread
 * through delegate BeginInvoke. The worker leaves its result in _success and _er, and the callback
 * marshals back with Invoke to update the rows and restore the controls.
 * BasicClass._is_system_busy is set for the whole send, and every action that edits the list or
 * the message refuses to run while it is set.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmNormalMessages_en : Form
    {
        /// <summary>
        /// Result of the last worker run. The submit methods write it on the worker thread, and the
        /// matching UpdateInterface method reads it on the UI thread after Invoke. It is put back
        /// to true once an error has been shown.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Text of the last error. It is filled through the out parameters of the server calls or
        /// by a catch block, and shown by ErrorBox when _success is false.
        /// </summary>
        private string _er = "";

        /// <summary>
        /// Serial given to the next row of the numbers list; the rows are keyed by it.
        /// </summary>
        private int _next_serial = 1;

        /// <summary>
        /// Parallel arrays from the latest send feedback batch: index i of both arrays refers to
        /// the same message.
        /// </summary>
        private long[] _Numbers_Arr;
        private long[] _Msg_ids_Arr;

        /// <summary>
        /// The row and the result of a send to a single number, read back on the UI thread.
        /// </summary>
        private int _single_serial = 0;
        /// <summary>
        /// Filled directly as an out parameter of SingleScheduled_Submit. Values above 12 mark a
        /// sent message; 12 and below go through MessageStatus.GetStatus.
        /// </summary>
        private long _single_msg_id = 0;
        /// <summary>
        /// Written to the row's msg_cost with one decimal, so a cost of 2 shows as "2.0".
        /// </summary>
        private float _single_msg_cost = 0;

        #region Controls and designer

        /// <summary>
        /// The form constructor
        /// </summary>
        public frmNormalMessages_en()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the sender list and picks the first entry, or the configured default sender when
        /// there is more than one.
        /// </summary>
        private void frmNormalMessages_en_Load(object sender, EventArgs e)
        {
            try
            {
                BasicClass.FillSenderTable(hds.ORIGINATORS);
                // Setting SelectedIndex to 0 on an empty combo box throws, so the first entry is
                // picked only when there is one.
                if (hds.ORIGINATORS.Count > 0) cmbSender.SelectedIndex = 0;
                //get default setting
                if (hds.ORIGINATORS.Count > 1 && ConfigClass.DefaulOriginator != "")
                {
                    SelectOriginatorByName(ConfigClass.DefaulOriginator);
                }
                // The handler ignores its arguments, so null is passed just to fill the character
                // and part labels for the starting text.
                txtMsgBody_TextChanged(null, null);
                // With the list empty this sets every counter to zero and starts the serials again
                // at 1.
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                // Failures here are only logged, with no message box, so the form still opens with
                // whatever was filled.
                _er = "Exception in frmNormalMessages_en.frmNormalMessages_en_Load: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }
        #endregion Controls and designer

        #region Utils
        /// <summary>
        /// Selects the sender with this name; nothing changes when no sender matches.
        /// </summary>
        private void SelectOriginatorByName(string originator_name)
        {
            if (originator_name == null || originator_name.Length < 1) return;
            // The name is embedded in a DataTable.Select filter, so single quotes are doubled to
            // keep the literal intact; a name with a quote such as O'Neil becomes 'O''Neil' in the
            // filter.
            HDS_DynamicMessages.ORIGINATORSRow[] orig = (HDS_DynamicMessages.ORIGINATORSRow[])hds.ORIGINATORS.Select("Originator_Name = '" + originator_name.Replace("'", "''") + "'");
            if (orig != null && orig.Length > 0)
            {
                // When several senders share a name, the first row returned wins.
                cmbSender.SelectedValue = orig[0].Originator_Id;
            }
        }

        /// <summary>
        /// Puts the language and the text of a message into the editor.
        /// </summary>
        private void SetMessage(string msg_body, bool is_unicode)
        {
            if (is_unicode)
            {
                rdoArabic.Checked = true;
                rdoEnglish.Checked = false;
            }
            else
            {
                rdoEnglish.Checked = true;
                rdoArabic.Checked = false;
            }
            txtMsgBody.Text = msg_body;
        }

        /// <summary>
        /// Adds one number to the list unless it is already there. Returns true when a row was
        /// added.
        /// </summary>
        private bool AddNumber(long mobile_number, string person_name)
        {
            // The duplicate check compares the decimal text of the long, so two inputs that parse
            // to the same value count as one number.
            string phone = mobile_number.ToString();
            if (hds.Dynamic_Sending.Select("Phone = '" + phone + "'").Length > 0) return false;

            HDS_DynamicMessages.Dynamic_SendingRow row = hds.Dynamic_Sending.NewDynamic_SendingRow();
            // Each row gets its own serial, which FindBySerial and the grid's first cell rely on.
            // The serial only grows until UpdateCounters or a resend resets it on an empty list.
            row.Serial = _next_serial;
            row.Phone = phone;
            row.Sent = false;
            row.msg_body = "";
            row.msg_parts = 0;
            // The cost is kept as text in the same "#0.0" form that a scheduled single send writes
            // later.
            row.msg_cost = "0.0";
            // Column01 holds the person name; a null name is stored as empty text.
            row.Column01 = (person_name == null) ? "" : person_name;
            hds.Dynamic_Sending.AddDynamic_SendingRow(row);
            // The serial advances only after the row is in the table, so a failed add does not use
            // up a serial.
            _next_serial++;
            return true;
        }

        private void UpdateCounters()
        {
            try
            {
                // DataTable.Count still includes rows marked deleted until their changes are
                // accepted, so this comes before any counting. Without it, removed rows would
                // still count towards the totals.
                hds.Dynamic_Sending.AcceptChanges();

                // With no rows left, the serials start again at 1 because no row can collide with
                // them.
                if (hds.Dynamic_Sending.Count < 1)
                {
                    lblTotal.Text = "0";
                    lblSent.Text = "0";
                    lblRest.Text = "0";
                    pBarMulti.Value = 0;
                    _next_serial = 1;
                    return;
                }

                int total = hds.Dynamic_Sending.Count;
                // In a filter expression, Sent = 1 matches rows whose boolean Sent column is true.
                int sent = hds.Dynamic_Sending.Select("Sent = 1").Length;

                // Worked example: 3 of 8 sent gives 37.5 for the label, while the bar gets 300 / 8
                // = 37 by integer division.
                double percent = (sent * 100f) / total;
                pBarMulti.Value = (sent * 100) / total;
                lblPercentage.Text = percent.ToString("#0.0") + " %";
                //reset when all done
                if (sent == total) pBarMulti.Value = 0;

                lblTotal.Text = total.ToString();
                lblSent.Text = sent.ToString();
                lblRest.Text = (total - sent).ToString();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.UpdateCounters: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        /// <summary>
        /// Picks the chunk size of a batch from the part count, as the dynamic send does: 1 part
        /// gives 20, 2 to 3 give 15, 4 to 5 give 10, otherwise 5.
        /// </summary>
        private byte GetSendingSpeed(byte parts_count)
        {
            // Part counts of 0 or above 5 fall through to 5. PrepareToSend only lets 1 to 7 parts
            // reach this method, so 6 or 7 parts go in chunks of 5.
            byte sending_speed = 5; //default
            if (parts_count == 1) sending_speed = 20;
            if (parts_count >= 2 && parts_count <= 3) sending_speed = 15;
            if (parts_count >= 4 && parts_count <= 5) sending_speed = 10;
            return sending_speed;
        }

        /// <summary>
        /// Enables or disables the inputs while a send runs; the stop button shows only for a
        /// batch.
        /// </summary>
        private void SetSendingState(bool sending, bool is_batch)
        {
            pBarMulti.Visible = sending && is_batch;
            lblPercentage.Visible = sending && is_batch;
            btnStop.Visible = sending && is_batch;
            // Every input that could change the message, the sender or the list is locked for the
            // length of the send, so the rows the worker reports on stay in place.
            pnlMsgLanguage.Enabled = !sending;
            txtMsgBody.Enabled = !sending;
            txtNumbers.Enabled = !sending;
            btnAddNumbers.Enabled = !sending;
            dgvNumbers.Enabled = !sending;
            cmbSender.Enabled = !sending;
            // Both submit buttons are disabled as well, so a second send cannot be started from
            // this form while one runs.
            btnSubmitDirect.Enabled = !sending;
            btnSubmitScheduled.Enabled = !sending;
            btnDeleteSelected.Enabled = !sending;
            btnDeleteAll.Enabled = !sending;
        }
        #endregion Utils

        #region Update all for feed backs
        /// <summary>
        /// Called through BasicClass.UpdateMainFormForMultiSend from the sending thread with the
        /// numbers of one chunk and the ids the server gave them. Invoke blocks until the UI thread
        /// has run the update, so the next chunk cannot replace these fields while they are read.
        /// </summary>
        internal void UpdateMessagesAsSent(long[] numbers_arr, long[] msg_ids_arr)
        {
            try
            {
                // The arrays are passed through fields because MethodInvoker takes no arguments.
                _Numbers_Arr = numbers_arr;
                _Msg_ids_Arr = msg_ids_arr;
                MethodInvoker method_invoker = new MethodInvoker(UpdateFromRunningThread);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmNormalMessages_en.UpdateMessagesAsSent: " + Ex.Message); }
        }

        private void UpdateFromRunningThread()
        {
            try
            {
                HDS_DynamicMessages.Dynamic_SendingRow[] rows = null;
                // The null test sits in the loop condition, so a null array marks nothing but
                // still refreshes the counters and the balance.
                for (int i = 0; _Numbers_Arr != null && i < _Numbers_Arr.Length; i++)
                {
                    // A number deleted from the list in the meantime finds nothing and is skipped.
                    rows = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0 AND Phone = '" + _Numbers_Arr[i].ToString() + "'");
                    // Only unsent rows are matched, so a number already marked sent is not touched
                    // again.
                    if (rows == null || rows.Length < 1) continue;

                    // Ids of 12 and below are status codes: the row stays unsent and shows the
                    // status text.
                    if (_Msg_ids_Arr[i] > 12)
                    {
                        // Only the first match is used. AddNumber never adds the same phone twice,
                        // so there is at most one.
                        rows[0].Sent = true;
                        rows[0].msg_body = "";
                    }
                    else
                    {
                        // The status text is written into the msg_body column so the user sees why
                        // that number was not sent.
                        rows[0].msg_body = MessageStatus.GetStatus(_Msg_ids_Arr[i]);
                    }
                }
                UpdateCounters();
                // The balance shown on the main form is refreshed after every chunk, not only at
                // the end.
                BasicClass._frmMain_en.ShowCurrentBalance();
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmNormalMessages_en.UpdateFromRunningThread: " + Ex.Message); }
        }
        #endregion Update all for feed backs

        #region Members used by other forms
        /// <summary>
        /// Resend of a scheduled single message: its sender, text and number replace the current
        /// ones.
        /// </summary>
        internal void ResendMessage(HDS_ScheduledMessagesManagement.SCHEDULED_MESSAGESRow row)
        {
            try
            {
                // The busy flag is shared by the forms, so a resend is refused while any send is
                // running.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (row == null) return;

                SetMessage(row.Msg_Body, row.Msg_Unicode);
                SelectOriginatorByName(row.Msg_From);

                // The list is emptied and its serials restart, so after the resend the list holds
                // only this message's number.
                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                _next_serial = 1;
                long mobile_number;
                // Msg_To is parsed here; text that is not a number leaves the list empty, and
                // PrepareToSend will then ask for numbers.
                if (long.TryParse(row.Msg_To, out mobile_number)) AddNumber(mobile_number, "");
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.ResendMessage: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Resend of a message from the sent-messages report: its sender, text and number replace
        /// the current ones.
        /// </summary>
        internal void ResendMessage(HDS_SentMessages.SENT_MESSAGESRow row)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (row == null) return;

                SetMessage(row.Msg_Body, row.Msg_Is_Unicode);
                SelectOriginatorByName(row.Msg_From);

                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                _next_serial = 1;
                // This report row gives the number directly, so it is added without parsing.
                AddNumber(row.Msg_To, "");
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.ResendMessage: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Adds the ticked numbers of a search to the list; numbers already listed are skipped.
        /// </summary>
        internal void MovePhonesFromSearchToSend(HDS_Search.PhonesInCurrentSearchRow[] rows)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (rows == null) return;

                for (int i = 0; i < rows.Length; i++)
                {
                    // AddNumber skips numbers already in the list, so the same number can be moved
                    // in again with no effect and no message.
                    AddNumber(rows[i].Mobile_Number, rows[i].Person_Name);
                }
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.MovePhonesFromSearchToSend: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Adds the ticked numbers of a group to the list. The group's template, if any, is loaded
        /// first.
        /// </summary>
        internal void MovePhonesInCurrentGroupsToSend(HDS_Groups.GROUPS_DATARow group_row, HDS_SingleGroup.PhonesInCurrentGroupRow[] rows)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                //load template if any
                if (group_row != null && group_row.Template_Id > 0)
                {
                    // This inner catch swallows any failure of the template lookup, so the group's
                    // numbers are still added.
                    try
                    {
                        BasicDataSet.TEMPLATES_DATARow template_row = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(group_row.Template_Id);
                        // A template marked deleted is not applied, even when the group still
                        // refers to it.
                        if (template_row != null && !template_row.Template_Is_Deleted)
                        {
                            LoadTemplate(template_row);
                        }
                    }
                    catch { }
                }

                // With no rows, the template may already have been applied, but the counters are
                // left as they were.
                if (rows == null) return;
                for (int i = 0; i < rows.Length; i++)
                {
                    AddNumber(rows[i].Mobile_Number, rows[i].Person_Name);
                }
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.MovePhonesInCurrentGroupsToSend: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Applies a saved template's language, body and sender.
        /// </summary>
        internal void LoadTemplate(BasicDataSet.TEMPLATES_DATARow trow)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // A null template row throws here; the catch below logs the error and shows it.
                SetMessage(trow.Template_Body, trow.Template_Is_Unicode);

                // Only names of two or more characters are looked up.
                if (trow.Template_Originator.Length > 1)
                {
                    SelectOriginatorByName(trow.Template_Originator);
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.LoadTemplate: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion Members used by other forms

        #region Numbers
        /// <summary>
        /// Takes the numbers typed or pasted into the box, one or more a line; the text before a
        /// number on its line becomes its name.
        /// </summary>
        private void btnAddNumbers_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // A box holding only blanks is ignored without a warning.
                if (txtNumbers.Text.Trim() == "") return;

                int found = 0;
                // Splitting on both characters leaves an empty entry between each \r and \n pair.
                // Each entry is still handed to GetMobilesFromStringLine, and a null result is
                // skipped.
                string[] lines = txtNumbers.Text.Split('\r', '\n');
                HDS_General.ONLINE_MOBILESDataTable mobiles = null;
                for (int i = 0; i < lines.Length; i++)
                {
                    mobiles = BasicClass.GetMobilesFromStringLine(lines[i]);
                    if (mobiles == null) continue;
                    for (int j = 0; j < mobiles.Count; j++)
                    {
                        // found counts every number parsed, including the ones AddNumber refuses
                        // as duplicates. A paste of only numbers already in the list still clears
                        // the box with no warning.
                        found++;
                        AddNumber(mobiles[j].Mobile_Number, mobiles[j].Person_Name);
                    }
                }

                if (found < 1)
                {
                    MyMessageBox.Show("Check mobile number");
                    txtNumbers.Focus();
                    return;
                }
                // The box is cleared only after at least one number was found; otherwise the text
                // stays for correction.
                txtNumbers.Text = "";
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.btnAddNumbers_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (dgvNumbers.SelectedRows.Count < 1) return;

                // The serials are copied out before any row is deleted, so the deletes cannot
                // change the selection while it is being read.
                ArrayList serials = new ArrayList();
                for (int i = 0; i < dgvNumbers.SelectedRows.Count; i++)
                {
                    // The cast expects the first grid cell to hold the int Serial of the row.
                    serials.Add((int)dgvNumbers.SelectedRows[i].Cells[0].Value);
                }
                HDS_DynamicMessages.Dynamic_SendingRow row = null;
                foreach (int serial in serials)
                {
                    row = hds.Dynamic_Sending.FindBySerial(serial);
                    // Delete only marks the row; the AcceptChanges in UpdateCounters removes it
                    // from the table and from the counts.
                    if (row != null) row.Delete();
                }
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.btnDeleteSelected_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                hds.Dynamic_Sending.Clear();
                hds.Dynamic_Sending.AcceptChanges();
                // The table is empty here, so UpdateCounters also puts the next serial back to 1.
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.btnDeleteAll_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion Numbers

        #region Send
        /// <summary>
        /// Checks sender, text and numbers. Returns the numbers to send, or null after telling the
        /// user what is wrong. Unsent rows whose number is not valid are marked.
        /// </summary>
        private long[] PrepareToSend(out int originator_id, out bool is_arabic, out string msg_body, out byte parts_count, out int single_serial)
        {
            // All out parameters get values first because each early return must leave them
            // assigned.
            originator_id = 0;
            is_arabic = rdoArabic.Checked;
            msg_body = txtMsgBody.Text;
            parts_count = 0;
            single_serial = 0;

            if (cmbSender.Items.Count < 1 || cmbSender.SelectedValue == null)
            {
                MyMessageBox.Show("Select sender name first");
                return null;
            }
            // The cast expects the selected value to be the int Originator_Id that
            // SelectOriginatorByName also assigns.
            originator_id = (int)cmbSender.SelectedValue;

            if (msg_body.Length < 1)
            {
                MyMessageBox.Show("Write message text first");
                txtMsgBody.Focus();
                return null;
            }
            // Only text sent as English is checked; the Arabic choice sends the text as Unicode
            // and takes any characters.
            if (!is_arabic && !BasicClass.Is_Valid_English_Text(msg_body))
            {
                MyMessageBox.Show("English messages cannot contain unicode characters.");
                txtMsgBody.Focus();
                return null;
            }
            // A count outside 1 to 7 is refused; the message names only the upper limit, but an
            // empty count of 0 is caught too.
            parts_count = BasicClass.Get_Message_Concat(msg_body, is_arabic);
            if (parts_count < 1 || parts_count > 7)
            {
                MyMessageBox.Show("Maximum parts for message are 7");
                return null;
            }

            if (hds.Dynamic_Sending.Count < 1)
            {
                MyMessageBox.Show("Add mobile numbers first");
                txtNumbers.Focus();
                return null;
            }

            // Pending edits and deletions are committed, so the Select below and later
            // FindBySerial calls work only on the rows the user sees.
            hds.Dynamic_Sending.AcceptChanges();
            // Sorting by Serial sends the numbers in the order they were added.
            HDS_DynamicMessages.Dynamic_SendingRow[] temp_arr = (HDS_DynamicMessages.Dynamic_SendingRow[])hds.Dynamic_Sending.Select("Sent = 0", "Serial");
            ArrayList m_to = new ArrayList();
            for (int i = 0; i < temp_arr.Length; i++)
            {
                if (!BasicClass.Is_Valid_Mobile_Number(temp_arr[i].Phone))
                {
                    // An invalid number stays unsent with this text in its body column. It is
                    // still counted as unsent afterwards, and a batch end paints it red.
                    temp_arr[i].msg_body = "Check mobile number";
                    continue;
                }
                m_to.Add(long.Parse(temp_arr[i].Phone));
                // This ends as the serial of the last valid row. It is read only when exactly one
                // number is valid, and then it is that number's row.
                single_serial = temp_arr[i].Serial;
            }
            if (m_to.Count < 1)
            {
                MyMessageBox.Show("No valid records found to send.");
                return null;
            }
            return (long[])m_to.ToArray(typeof(long));
        }

        private void btnSubmitDirect_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                int originator_id;
                bool is_arabic;
                string msg_body;
                byte parts_count;
                int single_serial;
                long[] msg_to = PrepareToSend(out originator_id, out is_arabic, out msg_body, out parts_count, out single_serial);
                if (msg_to == null) return;

                // Exactly one valid number takes the single path, which shows no progress bar and
                // no stop button.
                if (msg_to.Length == 1)
                {
                    _single_serial = single_serial;
                    // The busy flag is set on the UI thread before the worker starts. Every
                    // guarded handler refuses work until SubmitSingleDirect_UpdateInterface clears
                    // it.
                    BasicClass._is_system_busy = true;
                    SetSendingState(true, false);

                    _single_direct_delegate = new SingleDirectMessageDelegate(SubmitSingleDirect);
                    _single_direct_callback = new AsyncCallback(SubmitSingleDirect_Callback);
                    // Delegate BeginInvoke runs SubmitSingleDirect on a thread pool thread and
                    // calls the callback when it returns.
                    _single_direct_delegate.BeginInvoke(originator_id, msg_to[0], is_arabic, msg_body, _single_direct_callback, null);
                    return;
                }

                // Worked example: a 2-part message goes in chunks of 15 numbers.
                BasicClass.Sending_Speed = GetSendingSpeed(parts_count);
                // The stop flag is cleared first; a stop request left over from an earlier batch
                // would otherwise end this one before its first chunk.
                BasicClass.Stop_Sending = false;
                BasicClass._is_system_busy = true;
                SetSendingState(true, true);

                _multi_direct_delegate = new MultiDirectMessagesDelegate(SubmitMultiDirect);
                _multi_direct_callback = new AsyncCallback(SubmitMultiDirect_Callback);
                _multi_direct_delegate.BeginInvoke(originator_id, msg_to, is_arabic, msg_body, _multi_direct_callback, null);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.btnSubmitDirect_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void btnSubmitScheduled_Click(object sender, EventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                int originator_id;
                bool is_arabic;
                string msg_body;
                byte parts_count;
                int single_serial;
                long[] msg_to = PrepareToSend(out originator_id, out is_arabic, out msg_body, out parts_count, out single_serial);
                if (msg_to == null) return;

                // One number goes as a single scheduled message, which has no name.
                if (msg_to.Length == 1)
                {
                    frmScheduleForMessag_en fm = new frmScheduleForMessag_en();
                    // Cancelling the schedule dialog returns before any flag or control is
                    // changed.
                    if (fm.ShowDialog() != DialogResult.OK) return;

                    // The serial is stored only after the dialog is confirmed, just before the
                    // worker starts.
                    _single_serial = single_serial;
                    BasicClass._is_system_busy = true;
                    SetSendingState(true, false);

                    _single_scheduled_delegate = new SingleScheduledMessageDelegate(SubmitSingleScheduled);
                    _single_scheduled_callback = new AsyncCallback(SubmitSingleScheduled_Callback);
                    _single_scheduled_delegate.BeginInvoke(originator_id, msg_to[0], is_arabic, msg_body, fm.schedule_time, _single_scheduled_callback, null);
                    return;
                }

                frmScheduleForBatch_en f2 = new frmScheduleForBatch_en();
                if (f2.ShowDialog() != DialogResult.OK) return;
                DateTime schedule_time = f2.schedule_time;
                // The batch name is the dialog's text box content with spaces trimmed, passed on
                // with the time to the batch start and to each chunk.
                string schedule_name = f2.txtScheduleName.Text.Trim();

                BasicClass.Sending_Speed = GetSendingSpeed(parts_count);
                BasicClass.Stop_Sending = false;
                BasicClass._is_system_busy = true;
                SetSendingState(true, true);

                _multi_scheduled_delegate = new MultiScheduledMessagesDelegate(SubmitMultiScheduled);
                _multi_scheduled_callback = new AsyncCallback(SubmitMultiScheduled_Callback);
                _multi_scheduled_delegate.BeginInvoke(originator_id, msg_to, is_arabic, msg_body, schedule_time, schedule_name, _multi_scheduled_callback, null);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.btnSubmitScheduled_Click: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        /// <summary>
        /// Only sets the shared flag; the sending loop reads it before each chunk.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            BasicClass.Stop_Sending = true;
        }

        #region single direct
        private SingleDirectMessageDelegate _single_direct_delegate = null;
        private AsyncCallback _single_direct_callback = null;

        /// <summary>
        /// Runs on a worker thread. The balance is reloaded from the server and compared with the
        /// part count before the message goes.
        /// </summary>
        private void SubmitSingleDirect(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body)
        {
            try
            {
                // The balance is fetched from the server first; if that fails, _er already holds
                // the reason and nothing is sent.
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success) return;
                // Worked example: a 3-part message needs a balance of at least 3.
                if (BasicClass.CurrentUser.Balance < BasicClass.Get_Message_Concat(msg_body, msg_unicode))
                {
                    _success = false;
                    _er = "You do not have enough balance to send this message.";
                    return;
                }
                _success = BasicClass.SubmitSingleDirectMessage(msg_originator_id, msg_to, msg_unicode, msg_body, out _er);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmNormalMessages_en.SubmitSingleDirect: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SubmitSingleDirect_Callback(IAsyncResult ar)
        {
            try
            {
                // EndInvoke completes the async call. SubmitSingleDirect catches its own
                // exceptions, so its outcome comes only through _success and _er.
                _single_direct_delegate.EndInvoke(ar);
                MethodInvoker method_invoker = new MethodInvoker(SubmitSingleDirect_UpdateInterface);
                // The result touches controls and the grid's table, so it is applied on the UI
                // thread. Invoke waits until that has run.
                this.Invoke(method_invoker);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitSingleDirect_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void SubmitSingleDirect_UpdateInterface()
        {
            try
            {
                // The flag and the controls are restored before the result is checked, so a failed
                // send also unlocks the form.
                BasicClass._is_system_busy = false;
                SetSendingState(false, false);
                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                    return;
                }
                // The row is found by the serial saved before the send. The grid was locked
                // meanwhile, so the row is normally still there; a missing row is skipped.
                HDS_DynamicMessages.Dynamic_SendingRow row = hds.Dynamic_Sending.FindBySerial(_single_serial);
                if (row != null)
                {
                    row.Sent = true;
                    row.msg_body = "";
                }
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitSingleDirect_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion single direct

        #region single scheduled
        private SingleScheduledMessageDelegate _single_scheduled_delegate = null;
        private AsyncCallback _single_scheduled_callback = null;

        /// <summary>
        /// Runs on a worker thread. On success the new balance is kept and the message is recorded
        /// in the local sent-messages log.
        /// </summary>
        private void SubmitSingleScheduled(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body, DateTime msg_schedule_time)
        {
            try
            {
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success) return;
                if (BasicClass.CurrentUser.Balance < BasicClass.Get_Message_Concat(msg_body, msg_unicode))
                {
                    _success = false;
                    _er = "You do not have enough balance to send this message.";
                    return;
                }

                float balance;
                // The message id and cost go straight into fields that
                // SubmitSingleScheduled_UpdateInterface reads after Invoke.
                _success = Server_Class.SingleScheduled_Submit(msg_originator_id, msg_to, msg_unicode, msg_body, msg_schedule_time,
                    out _single_msg_id, out _single_msg_cost, out balance, out _er);
                if (!_success) return;

                // The balance returned by the submit replaces the local one, so the main form
                // shows it without another fetch.
                BasicClass.CurrentUser.Balance = balance;
                // The local record is written only after the server accepted the message.
                BasicClass.InsertToSentMessages_SingleScheduled(msg_originator_id, msg_to, msg_unicode, msg_body, _single_msg_id, _single_msg_cost, msg_schedule_time);
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmNormalMessages_en.SubmitSingleScheduled: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SubmitSingleScheduled_Callback(IAsyncResult ar)
        {
            try
            {
                _single_scheduled_delegate.EndInvoke(ar);
                MethodInvoker method_invoker = new MethodInvoker(SubmitSingleScheduled_UpdateInterface);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitSingleScheduled_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void SubmitSingleScheduled_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                SetSendingState(false, false);
                BasicClass._frmMain_en.ShowCurrentBalance();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                    return;
                }
                HDS_DynamicMessages.Dynamic_SendingRow row = hds.Dynamic_Sending.FindBySerial(_single_serial);
                if (row != null)
                {
                    // Same rule as the batch feedback: an id above 12 marks the row sent,
                    // otherwise the id is shown as a status text.
                    if (_single_msg_id > 12)
                    {
                        row.Sent = true;
                        row.msg_body = "";
                        row.msg_cost = _single_msg_cost.ToString("#0.0");
                    }
                    else
                    {
                        row.msg_body = MessageStatus.GetStatus(_single_msg_id);
                    }
                }
                UpdateCounters();
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitSingleScheduled_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion single scheduled

        #region multi direct
        private MultiDirectMessagesDelegate _multi_direct_delegate = null;
        private AsyncCallback _multi_direct_callback = null;

        private void SubmitMultiDirect(int msg_originator_id, long[] msg_to, bool msg_unicode, string msg_body)
        {
            // A direct batch passes DateTime.MinValue and an empty name; SubmitMulti does not use
            // them when scheduled is false.
            SubmitMulti(msg_originator_id, msg_to, msg_unicode, msg_body, false, DateTime.MinValue, "");
        }

        private void SubmitMultiDirect_Callback(IAsyncResult ar)
        {
            try
            {
                _multi_direct_delegate.EndInvoke(ar);
                MethodInvoker method_invoker = new MethodInvoker(SubmitMulti_UpdateInterface);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitMultiDirect_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion multi direct

        #region multi scheduled
        private MultiScheduledMessagesDelegate _multi_scheduled_delegate = null;
        private AsyncCallback _multi_scheduled_callback = null;

        private void SubmitMultiScheduled(int msg_originator_id, long[] msg_to, bool msg_unicode, string msg_body, DateTime msg_schedule_time, string msg_schedule_name)
        {
            // A scheduled batch passes the dialog's time and name, used for the batch start and
            // for every chunk.
            SubmitMulti(msg_originator_id, msg_to, msg_unicode, msg_body, true, msg_schedule_time, msg_schedule_name);
        }

        /// <summary>
        /// Runs on a worker thread: opens one batch (named and delivered at the schedule time when
        /// scheduled) and submits the numbers in chunks of BasicClass.Sending_Speed. Each chunk
        /// records itself and updates the list through BasicClass.UpdateMainFormForMultiSend. A
        /// stop request ends the loop before the next chunk.
        /// </summary>
        private void SubmitMulti(int msg_originator_id, long[] msg_to, bool msg_unicode, string msg_body, bool scheduled, DateTime msg_schedule_time, string msg_schedule_name)
        {
            try
            {
                _success = Server_Class.LoadCurrentUserBalance(out _er);
                if (!_success) return;
                // A batch needs the part count times the number count. Worked example: 2 parts to
                // 40 numbers needs a balance of 80.
                if (BasicClass.CurrentUser.Balance < BasicClass.Get_Message_Concat(msg_body, msg_unicode) * msg_to.Length)
                {
                    _success = false;
                    _er = "You do not have enough balance to send this message.";
                    return;
                }

                // The server returns the batch id here, and every chunk below is submitted under
                // it.
                int bat_id;
                if (scheduled)
                    _success = Server_Class.MultiScheduled_Start_Batch(msg_schedule_name, msg_schedule_time, msg_originator_id, msg_to.Length, msg_unicode, msg_body, out bat_id, out _er);
                else
                    _success = Server_Class.MultiDirect_Start_Batch(msg_originator_id, msg_to.Length, msg_unicode, msg_body, out bat_id, out _er);
                if (!_success) return;

                // The speed is kept at 1 or more so the loop always advances.
                int speed = (BasicClass.Sending_Speed < 1) ? 1 : BasicClass.Sending_Speed;
                // Worked example: 40 numbers at speed 15 give chunks of 15, 15 and 10, starting at
                // 0, 15 and 30.
                for (int start = 0; start < msg_to.Length; start += speed)
                {
                    // A stop is seen only between chunks; numbers already submitted stay
                    // submitted, and _success keeps the last chunk's result.
                    if (BasicClass.Stop_Sending) break;

                    // The last chunk is cut to the numbers left, so Array.Copy never reads past
                    // the end.
                    long[] chunk = new long[Math.Min(speed, msg_to.Length - start)];
                    Array.Copy(msg_to, start, chunk, 0, chunk.Length);
                    if (scheduled)
                        _success = Server_Class.MultiScheduled_Submit(msg_originator_id, chunk, msg_unicode, msg_body, msg_schedule_time, msg_schedule_name, bat_id, out _er);
                    else
                        _success = Server_Class.MultiDirect_Submit(msg_originator_id, chunk, msg_unicode, msg_body, bat_id, out _er);
                    // The first failing chunk ends the batch; _er holds its message, and the
                    // chunks after it are not sent.
                    if (!_success) return;
                }
            }
            catch (Exception Ex)
            {
                _success = false;
                _er = "Exception in frmNormalMessages_en.SubmitMulti: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void SubmitMultiScheduled_Callback(IAsyncResult ar)
        {
            try
            {
                _multi_scheduled_delegate.EndInvoke(ar);
                MethodInvoker method_invoker = new MethodInvoker(SubmitMulti_UpdateInterface);
                this.Invoke(method_invoker);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitMultiScheduled_Callback: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion multi scheduled

        /// <summary>
        /// Restores the controls and clears the busy and stop flags after a batch. On success the
        /// rows still unsent are counted and painted red.
        /// </summary>
        private void SubmitMulti_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                // The stop flag is cleared so the next batch does not begin stopped.
                BasicClass.Stop_Sending = false;
                SetSendingState(false, true);
                BasicClass._frmMain_en.ShowCurrentBalance();
                // The counters are refreshed before the error check, so chunks that went out
                // before a failure are still counted.
                UpdateCounters();

                if (!_success)
                {
                    _success = true;
                    ErrorBox.Show("Error", _er);
                    return;
                }

                // On success, any row still unsent was either refused with a status or had an
                // invalid number.
                int x = hds.Dynamic_Sending.Select("Sent = 0").Length;
                if (x < 1) return;

                MyMessageBox.Show("there are " + x.ToString() + " records unsent please check.");
                foreach (DataGridViewRow row in dgvNumbers.Rows)
                {
                    // The fourth cell is read as the Sent flag; sent rows keep their colour.
                    if ((bool)row.Cells[3].Value) continue;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        cell.Style.ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.SubmitMulti_UpdateInterface: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        #endregion Send

        #region Text
        /// <summary>
        /// Shows the characters, the parts and the characters left in the last part.
        /// </summary>
        private void txtMsgBody_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bool is_arabic = rdoArabic.Checked;
                // A CRLF line break is counted as one character, matching the newline in the
                // message.
                int length = txtMsgBody.Text.Replace("\r\n", "\n").Length;
                byte parts_count = BasicClass.Get_Message_Concat(txtMsgBody.Text, is_arabic);

                lblChars.Text = length.ToString();
                lblParts.Text = parts_count.ToString();
                if (is_arabic)
                {
                    // Worked example: Arabic text of 50 characters in 1 part leaves 70 − 50 = 20.
                    // Past one part, each part allows 67.
                    if (parts_count <= 1) { lblCharsLeft.Text = (70 - length).ToString(); }
                    else { lblCharsLeft.Text = ((parts_count * 67) - length).ToString(); }
                }
                else
                {
                    // Worked example: 200 English characters, with 2 parts reported, leave 2 × 153
                    // − 200 = 106. A single part allows 160.
                    if (parts_count <= 1) { lblCharsLeft.Text = (160 - length).ToString(); }
                    else { lblCharsLeft.Text = ((parts_count * 153) - length).ToString(); }
                }
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.txtMsgBody_TextChanged: " + Ex.Message;
                BasicClass.WriteToLog(_er);
            }
        }

        private void rdoArabic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //change the right to left
                txtMsgBody.RightToLeft = (rdoArabic.Checked) ? RightToLeft.Yes : RightToLeft.No;
                // The limits differ by language, so the counters are recomputed when the choice
                // changes.
                txtMsgBody_TextChanged(null, null);
            }
            catch { }
        }

        private void txtMsgBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects the whole message text.
            if (e.Control & e.KeyCode == Keys.A) txtMsgBody.SelectAll();
        }

        private void txtNumbers_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects all the numbers typed in the box.
            if (e.Control & e.KeyCode == Keys.A) txtNumbers.SelectAll();
        }

        /// <summary>
        /// Switches to sub-form 3 and hands it the body, language and sender name.
        /// </summary>
        private void lnkSaveAsTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (txtMsgBody.Text == "") return;
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                string originator = "";
                // The sender name is taken from the combo box text only when there are senders;
                // otherwise an empty name is passed.
                if (hds.ORIGINATORS.Count > 0) originator = cmbSender.Text;
                bool is_arabic = rdoArabic.Checked;
                string msg_body = txtMsgBody.Text;

                // The templates sub-form is shown before it receives the data, so the user lands
                // on it with the values filled.
                BasicClass._frmMain_en.ShowSubForm(3);
                BasicClass._frmTemplatesManagement_en.SaveMessageAsTemplate(msg_body, is_arabic, originator);
            }
            catch (Exception Ex)
            {
                _er = "Exception in frmNormalMessages_en.lnkSaveAsTemplate_LinkClicked: " + Ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }

        private void lnkClearText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the text leaves the language, the sender and the number list unchanged.
            txtMsgBody.Text = "";
        }
        #endregion Text
    }
}
