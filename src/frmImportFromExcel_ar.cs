/*
 * Lets the user pick an .xls file and a sheet, then choose which columns hold numbers, names and
 * notes, and builds a preview of cleaned mobile numbers. btnOpen_Click reads the sheet list from
 * the workbook schema and loads the first sheet through lstSheets_Click, which uses LoadXLS to
 * fill CurrentSheet and the three column lists. btnShowData_Click disables the inputs and starts
 * LoadNumbers on the thread pool through a delegate's BeginInvoke. CallBack_For_LoadData then
 * marshals UpdateInterfaceForLoadData back to the UI thread. The worker reports errors through
 * _last_operation_sccess and _last_error_msg, and reports progress through _counter and _mi.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Dialog that loads one sheet of an .xls workbook, cleans the chosen numbers column into
    /// mobile numbers and takes the name and note from the chosen columns into helperDataSet.ImportedPhones.
    /// It closes with OK only when at least one row was accepted; the caller reads that table.
    /// </summary>
    public partial class frmImportFromExcel_ar : Form
    {
        /// <summary>
        /// Set by LoadNumbers or CallBack_For_LoadData off the UI thread;
        /// UpdateInterfaceForLoadData shows it only when _last_operation_sccess is false.
        /// </summary>
        string _last_error_msg = "";
        /// <summary>
        /// Reset to true before each load and again after the error is shown, so a message is
        /// reported at most once per load.
        /// </summary>
        bool _last_operation_sccess = true;

        /// <summary>
        /// Built once in the constructor, so the progress update from the worker does not create a
        /// new delegate for each report.
        /// </summary>
        System.Windows.Forms.MethodInvoker _mi = null;
        /// <summary>
        /// Holds the sheet whose columns fill the three lists; btnOpen_Click sets it to null for a
        /// new file, and btnShowData_Click does nothing while it is null or has no rows.
        /// </summary>
        DataTable CurrentSheet = null;
        /// <summary>
        /// Kept in a field so CallBack_For_LoadData can call EndInvoke on the same delegate
        /// instance that began the call.
        /// </summary>
        LoadNumbersDelegate _load_data_delegate = null;
        AsyncCallback _load_data_call_back = null;
        /// <summary>
        /// Handoff value: updateCounterFromRunningThread writes it just before Invoke, and
        /// updateCounter reads it on the UI thread.
        /// </summary>
        int _counter = 0;

        public frmImportFromExcel_ar()
        {
            InitializeComponent();
            _mi = new System.Windows.Forms.MethodInvoker(updateCounter);
        }

        /// <summary>
        /// Opens its own connection for each call and reads the whole sheet. On success er is "OK";
        /// on failure it returns null with the message in er, so callers test the table for null.
        /// </summary>
        DataTable LoadXLS(string strFile, string sheetName, out string er)
        {
            try
            {
                DataTable _table = new DataTable("XLS");
                // HDR=Yes turns the first sheet row into column names. IMEX=1 reads mixed-type
                // columns as text, so phone cells are not lost as numbers or nulls.
                string m_sConn = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", strFile);
                OleDbConnection conn = new OleDbConnection(m_sConn);
                conn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter();
                // Doubling "]" keeps a sheet name that contains "]" inside the bracketed
                // identifier instead of ending it early.
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheetName.Replace("]", "]]") + "]", conn);
                da.SelectCommand = cmd;
                da.Fill(_table);
                conn.Close();
                er = "OK";
                return _table;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportFromExcel_ar.LoadXLS: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Setting SelectedIndex does not raise the list's Click event, so this handler calls
        /// lstSheets_Click itself to load the first sheet.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            OleDbConnection con = null;
            DataTable dt = null;

            try
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog1.FileName = "";
                DialogResult res = openFileDialog1.ShowDialog();

                if (res != DialogResult.OK)
                    return;

                // This plain connection string is used only to read the sheet names, so the HDR
                // and IMEX settings that LoadXLS uses are not needed here.
                string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + openFileDialog1.FileName + ";Extended Properties=Excel 8.0;";
                con = new OleDbConnection(connStr);
                con.Open();

                // Each row of the schema table is one sheet; TABLE_NAME is used as returned.
                dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                if (dt == null)
                {
                    MyMessageBox.Show("الملف غير صالح أو تنسيقه غير صحيح");
                    return;
                }

                // The previous file's state is reset only after the schema read succeeds; an
                // exception before this point clears just the label and the sheet list in the
                // catch block.
                lblCurrentFileName.Text = openFileDialog1.FileName;
                lstSheets.Items.Clear();
                ClearColumns();
                CurrentSheet = null;
                // Drops the previous preview so stale rows cannot be imported.
                helperDataSet.ImportedPhones.Clear(); helperDataSet.ImportedPhones.AcceptChanges();

                foreach (DataRow sheet in dt.Rows)
                {
                    lstSheets.Items.Add(sheet["TABLE_NAME"].ToString());
                }

                // A workbook with no sheets leaves the column lists empty and CurrentSheet null,
                // so Show Data does nothing.
                if (lstSheets.Items.Count < 1)
                    return;

                lstSheets.SelectedIndex = 0;
                lstSheets_Click(null, null);
            }
            catch (Exception ex)
            {
                lblCurrentFileName.Text = "";
                lstSheets.Items.Clear();
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns after the dialog and after a
                // null schema.
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                }

                if (dt != null)
                    dt.Dispose();
            }
        }

        void ClearColumns()
        {
            cmbNumbers.Items.Clear();
            cmbNames.Items.Clear();
            cmbNotes.Items.Clear();
        }

        /// <summary>
        /// Loads the selected sheet again on every click. A failed load returns before
        /// ClearColumns, so the previous lists and CurrentSheet stay as they were.
        /// </summary>
        private void lstSheets_Click(object sender, System.EventArgs e)
        {
            string er;

            try
            {
                if (lblCurrentFileName.Text == "")
                    return;

                if (lstSheets.Items.Count < 1)
                    return;

                if (lstSheets.SelectedItem == null)
                    return;

                DataTable dt = LoadXLS(lblCurrentFileName.Text, lstSheets.SelectedItem.ToString(), out er);
                if (dt == null)
                {
                    MyMessageBox.Show(er);
                    return;
                }

                ClearColumns();
                helperDataSet.ImportedPhones.Clear();
                helperDataSet.ImportedPhones.AcceptChanges();

                if (dt.Columns.Count < 1)
                    return;

                CurrentSheet = dt;

                // Item 0 of the name and note lists stands for "no column".
                cmbNames.Items.Add("(بدون)");
                cmbNotes.Items.Add("(بدون)");
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    cmbNumbers.Items.Add(dt.Columns[i].ColumnName);
                    cmbNames.Items.Add(dt.Columns[i].ColumnName);
                    cmbNotes.Items.Add(dt.Columns[i].ColumnName);
                }

                // Defaults: numbers in the first column, name in the second, no note.
                cmbNumbers.SelectedIndex = 0;
                // Index 0 is "(بدون)", so index 2 is the sheet's second column. For example,
                // columns A, B, C give the items (بدون), A, B, C, and index 2 selects B; with a
                // single column, the name list stays on (بدون).
                cmbNames.SelectedIndex = dt.Columns.Count > 1 ? 2 : 0;
                cmbNotes.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportFromExcel_ar.lstSheets_Click: " + ex.Message;
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Reads the column choices here on the UI thread, so the worker receives plain strings and
        /// never touches the controls.
        /// </summary>
        private void btnShowData_Click(object sender, System.EventArgs e)
        {
            string sMsg;
            try
            {
                if (CurrentSheet == null)
                    return;

                if (CurrentSheet.Rows.Count < 1)
                    return;

                if (cmbNumbers.SelectedItem == null)
                    return;

                string _NumbersCol = cmbNumbers.SelectedItem.ToString();
                // An empty string tells LoadNumbers to store "" for this field instead of reading
                // a column.
                string _NamesCol = cmbNames.SelectedIndex > 0 ? cmbNames.SelectedItem.ToString() : "";
                string _NotesCol = cmbNotes.SelectedIndex > 0 ? cmbNotes.SelectedItem.ToString() : "";

                lblCounter.Text = "";
                // Every input is disabled while the worker reads CurrentSheet.
                cmbNumbers.Enabled = false;
                cmbNames.Enabled = false;
                cmbNotes.Enabled = false;
                btnOpen.Enabled = false;
                lstSheets.Enabled = false;
                btnShowData.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                // The grid is unbound while the worker refills ImportedPhones and is bound again
                // only in UpdateInterfaceForLoadData.
                dataGridView2.Visible = false;
                dataGridView2.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                _last_operation_sccess = true;

                _load_data_delegate = new LoadNumbersDelegate(LoadNumbers);
                _load_data_call_back = new AsyncCallback(CallBack_For_LoadData);
                // The last argument is the unused state object; the callback runs on a pool thread
                // once LoadNumbers returns.
                _load_data_delegate.BeginInvoke(CurrentSheet, _NumbersCol, _NamesCol, _NotesCol, _load_data_call_back, null);
            }
            catch (Exception ex)
            {
                sMsg = "Exception in frmImportFromExcel_ar.btnShowData_Click: " + ex.Message;
                MyMessageBox.Show(sMsg);
                // If the worker could not be started, this call re-enables the controls directly,
                // because this code is already on the UI thread.
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Runs on a pool thread. Numbers are cleaned as frmImportDynamicDataFromExcel does; a
        /// number met twice keeps its first row. An empty NamesCol or NotesCol gives "".
        /// </summary>
        private void LoadNumbers(DataTable table, string NumbersCol, string NamesCol, string NotesCol)
        {
            try
            {
                helperDataSet.ImportedPhones.Clear();
                helperDataSet.ImportedPhones.AcceptChanges();
                HDS_General.ImportedPhonesRow row = null;

                string _Phone, _Name, _Note;
                Match m;
                int _count = 0;

                for (int index = 0; index < table.Rows.Count; index++)
                {
                    // Any error in one row skips only that row; the loop goes on with the next.
                    try
                    {
                        // An empty cell gives "", which fails the match below, so the row is
                        // skipped.
                        _Phone = table.Rows[index][NumbersCol].ToString();

                        // Takes the first run of 7 or more adjacent digits.
                        m = Regex.Match(_Phone, @"\d{7,}");

                        if (!m.Success)
                            continue;

                        _Phone = m.Value;

                        // Strips leading zeros but keeps at least 6 digits; for example,
                        // "0096599123456" becomes "96599123456". An all-zero run ends at six zeros
                        // and is then dropped by the length check.
                        while (_Phone.Length > 6 && _Phone.StartsWith("0"))
                            _Phone = _Phone.Substring(1);

                        if (_Phone.Length > 16 || _Phone.Length < 7)
                            continue;

                        // A 7-digit number gets a "9659" or "9656" prefix, chosen by which of the
                        // two BasicClass checks accepts "965" plus the digits; if neither accepts
                        // it, the row is skipped.
                        if (_Phone.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + _Phone))
                                _Phone = "9659" + _Phone;
                            else if (BasicClass.IsWataniyaNumber("965" + _Phone))
                                _Phone = "9656" + _Phone;
                            else
                                continue;
                        }

                        // An 11-digit number starting with 965, such as "96599123456", passes
                        // through here unchanged; only longer ones are dropped.
                        if (_Phone.StartsWith("965") && _Phone.Length > 11)
                            continue;

                        // A 10-digit number keeps its last 7 digits behind "9659" or "9656",
                        // chosen the same way as in the 7-digit case; for example, "9651234567"
                        // becomes "96591234567" if IsZainNumber accepts it.
                        if (_Phone.StartsWith("965") && _Phone.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(_Phone))
                                _Phone = "9659" + _Phone.Substring(3);
                            else if (BasicClass.IsWataniyaNumber(_Phone))
                                _Phone = "9656" + _Phone.Substring(3);
                            else
                                continue;
                        }

                        // An 8-digit local number becomes "965" plus the digits, so "99123456"
                        // turns into "96599123456".
                        if (_Phone.Length == 8)
                            _Phone = "965" + _Phone;

                        if (!BasicClass.Is_Valid_Mobile_Number(_Phone))
                            continue;

                        // Looks the number up by the table's Phone key, so each number is added at
                        // most once.
                        if (helperDataSet.ImportedPhones.FindByPhone(_Phone) != null)
                            continue;

                        _Name = NamesCol == "" ? "" : table.Rows[index][NamesCol].ToString().Trim();
                        _Note = NotesCol == "" ? "" : table.Rows[index][NotesCol].ToString().Trim();
                        // Names and notes go to 125-character database fields.
                        if (_Name.Length > 125) _Name = _Name.Substring(0, 125);
                        if (_Note.Length > 125) _Note = _Note.Substring(0, 125);

                        row = helperDataSet.ImportedPhones.NewImportedPhonesRow();
                        row.Phone = _Phone;
                        row.Name = _Name;
                        row.Note = _Note;
                        row.Selected = true;
                        helperDataSet.ImportedPhones.AddImportedPhonesRow(row);

                        _count++;
                        // Progress is reported after every 10 accepted rows. Invoke blocks the
                        // worker until the label has been updated.
                        if ((_count % 10) == 0)
                        {
                            updateCounterFromRunningThread(_count);
                        }
                    }
                    catch
                    {
                    }
                }
                // Marks every added row as unchanged once the loop has finished.
                helperDataSet.ImportedPhones.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The UI thread learns of this failure only through these two fields, once the
                // callback reaches UpdateInterfaceForLoadData.
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromExcel_ar.LoadNumbers: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        private void CallBack_For_LoadData(IAsyncResult ar)
        {
            try
            {
                // EndInvoke ends the asynchronous call; any exception it throws is logged by the
                // catch below.
                _load_data_delegate.EndInvoke(ar);

                System.Windows.Forms.MethodInvoker mi2 = new MethodInvoker(UpdateInterfaceForLoadData);
                // Invoke is needed because this callback runs on a pool thread, and the controls
                // may only be changed on the UI thread.
                this.Invoke(mi2);
            }
            catch (Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromExcel_ar.CallBack_For_LoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the UI thread after every load. It replaces the last progress count with the
        /// final row count and binds the grid to ImportedPhones again.
        /// </summary>
        private void UpdateInterfaceForLoadData()
        {
            string sMsg;
            try
            {
                if (!_last_operation_sccess)
                {
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                lblCounter.Text = helperDataSet.ImportedPhones.Count.ToString();

                cmbNumbers.Enabled = true;
                cmbNames.Enabled = true;
                cmbNotes.Enabled = true;
                btnOpen.Enabled = true;
                lstSheets.Enabled = true;
                btnShowData.Enabled = true;
                btnCancel.Enabled = true;
                btnImport.Enabled = true;

                pbFillNumbersInGroup.Visible = false;
                dataGridView2.DataSource = helperDataSet.ImportedPhones;
                dataGridView2.Visible = true;
            }
            catch (Exception ex)
            {
                sMsg = "Exception In frmImportFromExcel_ar.UpdateInterfaceForLoadData: " + ex.Message;
                BasicClass.WriteToLog(sMsg);
                MyMessageBox.Show(sMsg);
            }
        }

        /// <summary>
        /// Exceptions are ignored here, so a failed progress update never stops the load.
        /// </summary>
        private void updateCounterFromRunningThread(int counter)
        {
            try
            {
                _counter = counter;
                this.Invoke(_mi);
            }
            catch
            {
            }
        }

        private void updateCounter()
        {
            try
            {
                lblCounter.Text = _counter.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The caller reads helperDataSet.ImportedPhones only after OK, which is set only when at
        /// least one row was accepted.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            if (helperDataSet.ImportedPhones.Count < 1)
            {
                MyMessageBox.Show("لا توجد سجلات، اضغط زر عرض البيانات أولا");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region buttons handling
        /// <summary>
        /// Open, Show Data and Cancel show image 0 when normal or pressed and image 1 while
        /// hovered. MouseUp goes back to the hover image because the pointer is still over the
        /// button.
        /// </summary>
        private void btnOpen_MouseDown(object sender, MouseEventArgs e)
        {
            btnOpen.ImageIndex = 0;
        }

        private void btnOpen_MouseEnter(object sender, EventArgs e)
        {
            btnOpen.ImageIndex = 1;
        }

        private void btnOpen_MouseLeave(object sender, EventArgs e)
        {
            btnOpen.ImageIndex = 0;
        }

        private void btnOpen_MouseUp(object sender, MouseEventArgs e)
        {
            btnOpen.ImageIndex = 1;
        }

        private void btnImport_MouseDown(object sender, MouseEventArgs e)
        {
            // Import uses images 2 and 3 of the list it shares with Open.
            btnImport.ImageIndex = 2;
        }

        private void btnImport_MouseEnter(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 3;
        }

        private void btnImport_MouseLeave(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 2;
        }

        private void btnImport_MouseUp(object sender, MouseEventArgs e)
        {
            btnImport.ImageIndex = 3;
        }

        private void btnShowData_MouseDown(object sender, MouseEventArgs e)
        {
            btnShowData.ImageIndex = 0;
        }

        private void btnShowData_MouseEnter(object sender, EventArgs e)
        {
            btnShowData.ImageIndex = 1;
        }

        private void btnShowData_MouseLeave(object sender, EventArgs e)
        {
            btnShowData.ImageIndex = 0;
        }

        private void btnShowData_MouseUp(object sender, MouseEventArgs e)
        {
            btnShowData.ImageIndex = 1;
        }

        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }
        #endregion
    }
}
