/*
 * Lets the user pick an .xls workbook, choose a sheet and the column that holds phone numbers,
 * then builds a preview in hds.Dynamic_Data of cleaned mobile numbers plus up to 30 other columns.
 * Opening a file lists its sheets from the OLE DB schema. Clicking a sheet loads it into
 * CurrentSheet and fills the column combo. Show Data stores the chosen column name and starts
 * LoadData on a background thread, which normalizes each number, can drop repeats through
 * hds.Temp_Table and reports progress through Invoke. Its callback returns to the UI thread to
 * show any error, the row count and the rebound grid, and Import closes with DialogResult.OK only
 * when rows exist.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;

namespace win_app
{
    /// <summary>
    /// Modal dialog whose result is read from hds after it closes with DialogResult.OK; Cancel
    /// closes with DialogResult.Cancel.
    /// </summary>
    public class frmImportDynamicDataFromExcel_en : System.Windows.Forms.Form
    {
        #region windows form designer generated code

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label lblCurrentFileName;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.ComboBox cmbNumbers;
        private System.Windows.Forms.Button btnShowData;
        private System.Windows.Forms.ListBox lstSheets;

        #region vars
        /// <summary>
        /// Set by the worker thread or the callback when loading fails, and shown later on the UI
        /// thread by UpdateInterfaceForLoadData.
        /// </summary>
        string _last_error_msg = "";
        /// <summary>
        /// Reset to true before each load; false means _last_error_msg holds a message that has not
        /// been shown yet.
        /// </summary>
        bool _last_operation_sccess = true;
        /// <summary>
        /// Name of the sheet column read as the phone number; LoadData also skips it when copying
        /// the other columns.
        /// </summary>
        string _NumbersCol = "";
        /// <summary>
        /// Mirrors chkUniquePhone, which starts checked, so the default is true; LoadData reads it
        /// from the worker thread.
        /// </summary>
        bool uniqueNumbers = true;
        #endregion
        #region ctor
        /// <summary>
        /// Bound once in the constructor to updateCounter and reused for every progress update, so
        /// no delegate is allocated per update.
        /// </summary>
        System.Windows.Forms.MethodInvoker _mi = null;
        /// <summary>
        /// Replaced only when a sheet with at least two columns loads; btnShowData_Click and
        /// LoadData both read from it.
        /// </summary>
        public System.Data.DataTable CurrentSheet = null;
        private System.Windows.Forms.PictureBox pbFillNumbersInGroup;
        /// <summary>
        /// Kept in a field because CallBack_For_LoadData needs the same delegate instance to call
        /// EndInvoke.
        /// </summary>
        VoidDelegate _load_data_delegate = null;
        AsyncCallback _load_data_call_back = null;
        /// <summary>
        /// Carries the progress count from the worker thread to updateCounter, which reads it on
        /// the UI thread.
        /// </summary>
        int _counter = 0;
        #endregion

        /// <summary>
        /// Internal, so code in the same assembly can read Dynamic_Data after the dialog closes;
        /// Temp_Table serves only as the lookup set for repeated phones.
        /// </summary>
        internal HDS_ImportDynamicData hds;
        /// <summary>
        /// Uses 32 fixed designer columns: Serial, Phone and Column01 to Column30, looked up by
        /// name in this file.
        /// </summary>
        internal System.Windows.Forms.DataGridView drvDynamicTable;
        private System.Windows.Forms.CheckBox chkUniquePhone;
        private System.Windows.Forms.BindingSource dynamicDataBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column01DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column02DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column03DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column04DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column05DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column06DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column07DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column08DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column09DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column11DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column12DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column13DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column14DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column15DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column16DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column17DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column19DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column21DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column22DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column23DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column24DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column25DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column26DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column27DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column28DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column29DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column30DataGridViewTextBoxColumn;
        private System.Windows.Forms.ImageList il_97X29;
        private System.Windows.Forms.ImageList ilCancel;
        private System.Windows.Forms.ImageList il_88X29;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls that updateCounter
        /// writes to.
        /// </summary>
        public frmImportDynamicDataFromExcel_en()
        {
            InitializeComponent();
            _mi = new System.Windows.Forms.MethodInvoker(updateCounter);
        }

        #region files functions
        /// <summary>
        /// Reads a whole sheet into a new table and returns it, or returns null with the exception
        /// text in er; on success er is "OK".
        /// </summary>
        DataTable LoadXLS(string strFile, string sheetName, out string er)
        {
            try
            {
                DataTable _table = new DataTable("XLS");
                // HDR=Yes makes the first sheet row supply the column names, and IMEX=1 asks the
                // provider to read mixed-type columns as text.
                string m_sConn = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", strFile);
                OleDbConnection conn = new OleDbConnection(m_sConn);
                conn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter();
                // Doubling a closing bracket keeps a sheet name that contains "]" inside the
                // bracketed identifier.
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheetName.Replace("]", "]]") + "]", conn);
                da.SelectCommand = cmd;
                da.Fill(_table);
                conn.Close();
                er = "OK";
                return _table;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportDynamicDataFromExcel_en.LoadXLS: " + ex.Message;
                return null;
            }
        }
        #endregion

        #region control handling
        /// <summary>
        /// Shows the file dialog, lists the workbook's sheets and loads the first one; it clears
        /// the sheet list, the column combo and the preview rows only after the schema read
        /// succeeds.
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

                // This connection only reads the schema, so it omits the header and IMEX settings
                // that LoadXLS uses.
                string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + openFileDialog1.FileName + ";Extended Properties=Excel 8.0;";
                con = new OleDbConnection(connStr);
                con.Open();

                // Each row of the tables schema describes one sheet or named range, and its
                // TABLE_NAME value is what LoadXLS later puts in the SELECT.
                dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                if (dt == null)
                {
                    MyMessageBox.Show("Invalid File Or bad Format");
                    return;
                }

                lblCurrentFileName.Text = openFileDialog1.FileName;
                lstSheets.Items.Clear();
                cmbNumbers.Items.Clear();
                hds.Dynamic_Data.Clear(); hds.Dynamic_Data.AcceptChanges();
                string[] strExcelSheets = new string[dt.Rows.Count];

                int i = 0;
                foreach (DataRow sheet in dt.Rows)
                {
                    strExcelSheets[i] = sheet["TABLE_NAME"].ToString();
                    lstSheets.Items.Add(strExcelSheets[i]);
                    i++;
                }

                if (lstSheets.Items.Count < 1)
                    return;

                lstSheets.SelectedIndex = 0;
                // Setting SelectedIndex from code does not raise Click, so the handler is called
                // directly to load the first sheet.
                lstSheets_Click(null, null);
            }
            catch (Exception ex)
            {
                // Clearing the file label makes lstSheets_Click return early until another file
                // opens successfully.
                lblCurrentFileName.Text = "";
                lstSheets.Items.Clear();
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block runs on every path, including the early returns, so the schema
                // connection and table are always released.
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                }

                if (dt != null)
                    dt.Dispose();
            }
        }

        /// <summary>
        /// Loads the selected sheet from the file shown in lblCurrentFileName, empties the preview,
        /// hides all 30 data columns and lists every sheet column in cmbNumbers.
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

                string strsheet = lstSheets.SelectedItem.ToString();

                DataTable dt = LoadXLS(lblCurrentFileName.Text, strsheet, out er);
                if (dt == null)
                {
                    MyMessageBox.Show(er);
                    return;
                }

                cmbNumbers.Items.Clear();
                hds.Dynamic_Data.Clear();
                hds.Dynamic_Data.AcceptChanges();

                // The names are as the designer gives them; Mono looks column names up
                // case-sensitively.
                for (int i = 1; i <= 30; i++)
                {
                    drvDynamicTable.Columns["column" + i.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = false;
                }

                // A sheet with fewer than two columns leaves the combo empty and CurrentSheet
                // unchanged, so Show Data cannot proceed with it.
                if (dt.Columns.Count < 2)
                    return;

                CurrentSheet = dt;

                hds.Dynamic_Data.Clear();
                hds.Dynamic_Data.AcceptChanges();

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    cmbNumbers.Items.Add(dt.Columns[i].ColumnName);
                }

                // Selecting the first column by default means a phone column is always chosen when
                // Show Data is pressed.
                cmbNumbers.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportDynamicDataFromExcel_en.lstSheets_Click: " + ex.Message;
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// Checks that a sheet with rows and at least two combo entries exists, locks the controls,
        /// labels the grid columns and starts LoadData asynchronously.
        /// </summary>
        private void btnShowData_Click(object sender, System.EventArgs e)
        {
            string sMsg;
            try
            {
                if (CurrentSheet == null)
                    return;

                if (CurrentSheet.Columns.Count < 2)
                    return;

                if (CurrentSheet.Rows.Count < 1)
                    return;

                if (cmbNumbers.Items.Count < 2)
                    return;

                _NumbersCol = cmbNumbers.SelectedItem.ToString();

                lblCounter.Text = "";
                // Disabling these controls stops the user from changing the file, sheet, phone
                // column or uniqueness flag while the worker reads them.
                cmbNumbers.Enabled = false;
                chkUniquePhone.Enabled = false;
                btnOpen.Enabled = false;
                lstSheets.Enabled = false;
                btnShowData.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                drvDynamicTable.Visible = false;
                // Unbinding the grid keeps it detached from Dynamic_Data while the background
                // thread fills the table; UpdateInterfaceForLoadData binds it again.
                drvDynamicTable.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                _last_operation_sccess = true;

                for (int i = 1; i <= 30; i++)
                {
                    drvDynamicTable.Columns["column" + i.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = false;
                }

                int _Serial = 1;

                // This mapping has to match the copy loop in LoadData: same skip, same caps of 32
                // source columns and 30 targets. For sheet columns Name, Phone, City with Phone
                // chosen, Name goes to Column01 and City to Column02.
                for (int i = 0; i < CurrentSheet.Columns.Count && i < 32 && _Serial <= 30; i++)
                {
                    if (CurrentSheet.Columns[i].ColumnName == _NumbersCol)
                        continue;

                    drvDynamicTable.Columns["column" + _Serial.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = true;
                    drvDynamicTable.Columns["column" + _Serial.ToString("#00") + "DataGridViewTextBoxColumn"].HeaderText = CurrentSheet.Columns[i].ColumnName;
                    _Serial++;
                }

                _load_data_delegate = new VoidDelegate(LoadData);
                _load_data_call_back = new AsyncCallback(CallBack_For_LoadData);
                // LoadData runs on a thread-pool thread, and CallBack_For_LoadData runs on that
                // thread when it finishes.
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (Exception ex)
            {
                sMsg = "Exception in frmImportDynamicDataFromExcel_en.btnShowData_Click: " + ex.Message;
                MyMessageBox.Show(sMsg);
                // Re-enables the controls that were disabled above, since the callback will never
                // run if the load did not start.
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Runs off the UI thread and rebuilds Dynamic_Data from CurrentSheet. Rows whose number
        /// cannot be normalized or validated are skipped without a message, and Serial counts only
        /// the rows kept.
        /// </summary>
        private void LoadData()
        {
            try
            {
                hds.Dynamic_Data.Clear();
                hds.Dynamic_Data.AcceptChanges();
                hds.Temp_Table.Clear();
                hds.Temp_Table.AcceptChanges();
                HDS_ImportDynamicData.Dynamic_DataRow row = null;

                string _Phone;
                Match m;
                int _Serial = 1;


                for (int index = 0; index < CurrentSheet.Rows.Count; index++)
                {
                    try
                    {
                        _Phone = CurrentSheet.Rows[index][_NumbersCol].ToString();

                        // Takes the first run of seven or more digits. "00965-5123-4567" has no
                        // such run and is skipped; "Tel 0012345678" yields "0012345678".
                        m = Regex.Match(_Phone, @"\d{7,}");

                        if (!m.Success)
                            continue;

                        _Phone = m.Value;

                        // Leading zeros are stripped but never below six characters: "0012345678"
                        // becomes "12345678", while "0000000" stops at "000000" and is rejected by
                        // the length check below.
                        while (_Phone.Length > 6 && _Phone.StartsWith("0"))
                            _Phone = _Phone.Substring(1);

                        if (_Phone.Length > 16 || _Phone.Length < 7)
                            continue;

                        // A seven-digit number is checked by the two BasicClass operator tests
                        // with "965" in front. The first match turns "1234567" into "96591234567",
                        // the second into "96561234567", and neither match skips the row.
                        if (_Phone.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + _Phone))
                                _Phone = "9659" + _Phone;
                            else if (BasicClass.IsWataniyaNumber("965" + _Phone))
                                _Phone = "9656" + _Phone;
                            else
                                continue;
                        }

                        if (_Phone.StartsWith("965") && _Phone.Length > 11)
                            continue;

                        // A ten-digit number starting with "965" is handled as 965 plus seven
                        // local digits and gets the same "9659" or "9656" prefix as the
                        // seven-digit case.
                        if (_Phone.StartsWith("965") && _Phone.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(_Phone))
                                _Phone = "9659" + _Phone.Substring(3);
                            else if (BasicClass.IsWataniyaNumber(_Phone))
                                _Phone = "9656" + _Phone.Substring(3);
                            else
                                continue;
                        }

                        // An eight-digit number only gets "965" in front: "12345678" becomes
                        // "96512345678". Any other length reaches the validity check unchanged.
                        if (_Phone.Length == 8)
                            _Phone = "965" + _Phone;

                        if (!BasicClass.Is_Valid_Mobile_Number(_Phone))
                            continue;

                        // Repeats are detected on the normalized form, so "0012345678" and
                        // "12345678" count as the same number. The first occurrence wins.
                        if (uniqueNumbers)
                        {
                            if (hds.Temp_Table.FindByPhone(_Phone) != null)
                                continue;

                            hds.Temp_Table.AddTemp_TableRow(_Phone);
                        }

                        row = hds.Dynamic_Data.NewDynamic_DataRow();

                        row.Serial = _Serial;
                        row.Phone = _Phone;

                        int j = 1;
                        string co = "";

                        // Fills Column01 onward from the non-phone columns in sheet order, and a
                        // cell that cannot be read becomes an empty string.
                        for (int i = 0; i < CurrentSheet.Columns.Count && i < 32 && j <= 30; i++)
                        {
                            if (CurrentSheet.Columns[i].ColumnName == _NumbersCol)
                                continue;

                            try
                            {
                                co = CurrentSheet.Rows[index][i].ToString();
                                if (co == null)
                                    co = "";
                            }
                            catch
                            {
                                co = "";
                            }

                            row["Column" + j.ToString("#00")] = co;
                            j++;
                        }

                        hds.Dynamic_Data.AddDynamic_DataRow(row);

                        _Serial++;
                        // After every tenth kept row, _Serial minus one is the number kept so far:
                        // after the tenth, _Serial is 11 and the label shows 10.
                        if (((_Serial - 1) % 10) == 0)
                        {
                            updateCounterFromRunningThread(_Serial - 1);
                        }
                    }
                    catch
                    {
                    }
                }
                hds.Dynamic_Data.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Only failures outside the per-row handler reach this point; they are logged and
                // flagged for the UI thread to show.
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportDynamicDataFromExcel_en.LoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the worker thread. EndInvoke completes the asynchronous call, and Invoke moves
        /// the UI update onto the form's thread.
        /// </summary>
        private void CallBack_For_LoadData(IAsyncResult ar)
        {
            try
            {
                _load_data_delegate.EndInvoke(ar);

                System.Windows.Forms.MethodInvoker mi2 = new MethodInvoker(UpdateInterfaceForLoadData);
                this.Invoke(mi2);
            }
            catch (Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportDynamicDataFromExcel_en.CallBack_For_LoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the UI thread after each load attempt. It shows a pending error once, shows the
        /// final row count, unlocks the controls and rebinds the grid to Dynamic_Data.
        /// </summary>
        private void UpdateInterfaceForLoadData()
        {
            string sMsg;
            try
            {
                if (!_last_operation_sccess)
                {
                    // The flag is reset before the message box opens, so the same error is not
                    // shown again by a later call.
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                lblCounter.Text = hds.Dynamic_Data.Count.ToString();

                cmbNumbers.Enabled = true;
                chkUniquePhone.Enabled = true;
                btnOpen.Enabled = true;
                lstSheets.Enabled = true;
                btnShowData.Enabled = true;
                btnCancel.Enabled = true;
                btnImport.Enabled = true;

                pbFillNumbersInGroup.Visible = false;
                drvDynamicTable.DataSource = hds.Dynamic_Data;
                drvDynamicTable.Visible = true;
            }
            catch (Exception ex)
            {
                sMsg = "Exception In frmImportDynamicDataFromExcel_en.UpdateInterfaceForLoadData: " + ex.Message;
                BasicClass.WriteToLog(sMsg);
                MyMessageBox.Show(sMsg);
            }
        }

        /// <summary>
        /// Invoke blocks the worker until the label is written, so _counter is not overwritten
        /// before the UI thread reads it. Failures, for example once the form is gone, are ignored.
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
        /// Requires at least one preview row. Closing with OK lets the caller read
        /// hds.Dynamic_Data, whose grid columns hold the sheet's column order.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            if (hds.Dynamic_Data.Count < 1)
            {
                MyMessageBox.Show("No records found click show data button first.");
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
        #endregion

        private void chkUniquePhone_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect at the next Show Data, because LoadData reads this flag while it runs.
            uniqueNumbers = chkUniquePhone.Checked;
        }

        #region buttons handling
        /// <summary>
        /// btnOpen and btnImport share il_97X29: indices 0 and 1 are the browse pair and 2 and 3
        /// the import pair. In each pair, press and leave show the first image, and enter and
        /// release show the second.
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

        /// <summary>
        /// btnShowData uses il_88X29 and btnCancel uses ilCancel. Each list has two images, with
        /// the same press, leave, enter and release pattern as above.
        /// </summary>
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

        /// <summary>
        /// Disposing components also releases the image lists and the binding source that
        /// InitializeComponent registered in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values set here are the strings that lstSheets_Click and
        /// btnShowData_Click look up, and each DataPropertyName must match a Dynamic_Data column.
        /// AutoGenerateColumns is false, so only these 32 columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportDynamicDataFromExcel_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hds = new win_app.HDS_ImportDynamicData();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.il_97X29 = new System.Windows.Forms.ImageList(this.components);
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ilCancel = new System.Windows.Forms.ImageList(this.components);
            this.lblCounter = new System.Windows.Forms.Label();
            this.cmbNumbers = new System.Windows.Forms.ComboBox();
            this.btnShowData = new System.Windows.Forms.Button();
            this.il_88X29 = new System.Windows.Forms.ImageList(this.components);
            this.lstSheets = new System.Windows.Forms.ListBox();
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.drvDynamicTable = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column01DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column02DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column03DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column04DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column05DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column06DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column07DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column08DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column09DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column11DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column12DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column13DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column14DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column15DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column16DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column17DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column19DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column21DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column22DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column23DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column24DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column25DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column26DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column27DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column28DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column29DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column30DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dynamicDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkUniquePhone = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drvDynamicTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDataBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_ImportDynamicData";
            this.hds.Locale = new System.Globalization.CultureInfo("");
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Excel files|*.xls";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatAppearance.BorderSize = 0;
            this.btnOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.ForeColor = System.Drawing.Color.Transparent;
            this.btnOpen.ImageIndex = 0;
            this.btnOpen.ImageList = this.il_97X29;
            this.btnOpen.Location = new System.Drawing.Point(158, 49);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOpen.Size = new System.Drawing.Size(98, 31);
            this.btnOpen.TabIndex = 39;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.MouseLeave += new System.EventHandler(this.btnOpen_MouseLeave);
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseDown);
            this.btnOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseUp);
            this.btnOpen.MouseEnter += new System.EventHandler(this.btnOpen_MouseEnter);
            // 
            // il_97X29
            // 
            this.il_97X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_97X29.ImageStream")));
            this.il_97X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_97X29.Images.SetKeyName(0, "BROWSE-NORM.png");
            this.il_97X29.Images.SetKeyName(1, "BROWSE-OVER.png");
            this.il_97X29.Images.SetKeyName(2, "IMPORT-EXCEL-NORM.png");
            this.il_97X29.Images.SetKeyName(3, "IMPORT-EXCEL-OVER.png");
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFileName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentFileName.Location = new System.Drawing.Point(91, 86);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentFileName.Size = new System.Drawing.Size(453, 25);
            this.lblCurrentFileName.TabIndex = 40;
            this.lblCurrentFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnImport.ImageIndex = 2;
            this.btnImport.ImageList = this.il_97X29;
            this.btnImport.Location = new System.Drawing.Point(457, 404);
            this.btnImport.Name = "btnImport";
            this.btnImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnImport.Size = new System.Drawing.Size(101, 29);
            this.btnImport.TabIndex = 42;
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.MouseLeave += new System.EventHandler(this.btnImport_MouseLeave);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseDown);
            this.btnImport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseUp);
            this.btnImport.MouseEnter += new System.EventHandler(this.btnImport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.ilCancel;
            this.btnCancel.Location = new System.Drawing.Point(563, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(92, 29);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // ilCancel
            // 
            this.ilCancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCancel.ImageStream")));
            this.ilCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCancel.Images.SetKeyName(0, "CANCEL-UP.png");
            this.ilCancel.Images.SetKeyName(1, "CANCEL-OVER.png");
            // 
            // lblCounter
            // 
            this.lblCounter.Location = new System.Drawing.Point(173, 407);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCounter.Size = new System.Drawing.Size(70, 19);
            this.lblCounter.TabIndex = 44;
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbNumbers
            // 
            this.cmbNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumbers.FormattingEnabled = true;
            this.cmbNumbers.Location = new System.Drawing.Point(244, 175);
            this.cmbNumbers.Name = "cmbNumbers";
            this.cmbNumbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbNumbers.Size = new System.Drawing.Size(106, 21);
            this.cmbNumbers.TabIndex = 49;
            // 
            // btnShowData
            // 
            this.btnShowData.FlatAppearance.BorderSize = 0;
            this.btnShowData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShowData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowData.ForeColor = System.Drawing.Color.Coral;
            this.btnShowData.ImageIndex = 0;
            this.btnShowData.ImageList = this.il_88X29;
            this.btnShowData.Location = new System.Drawing.Point(16, 169);
            this.btnShowData.Name = "btnShowData";
            this.btnShowData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnShowData.Size = new System.Drawing.Size(92, 31);
            this.btnShowData.TabIndex = 52;
            this.btnShowData.UseVisualStyleBackColor = true;
            this.btnShowData.MouseLeave += new System.EventHandler(this.btnShowData_MouseLeave);
            this.btnShowData.Click += new System.EventHandler(this.btnShowData_Click);
            this.btnShowData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowData_MouseDown);
            this.btnShowData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowData_MouseUp);
            this.btnShowData.MouseEnter += new System.EventHandler(this.btnShowData_MouseEnter);
            // 
            // il_88X29
            // 
            this.il_88X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_88X29.ImageStream")));
            this.il_88X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_88X29.Images.SetKeyName(0, "PREview-NORM.png");
            this.il_88X29.Images.SetKeyName(1, "PREview-OVER.png");
            // 
            // lstSheets
            // 
            this.lstSheets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSheets.FormattingEnabled = true;
            this.lstSheets.Location = new System.Drawing.Point(128, 135);
            this.lstSheets.Name = "lstSheets";
            this.lstSheets.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstSheets.Size = new System.Drawing.Size(90, 65);
            this.lstSheets.TabIndex = 53;
            this.lstSheets.Click += new System.EventHandler(this.lstSheets_Click);
            // 
            // pbFillNumbersInGroup
            // 
            this.pbFillNumbersInGroup.BackColor = System.Drawing.Color.Transparent;
            this.pbFillNumbersInGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbFillNumbersInGroup.ErrorImage = null;
            this.pbFillNumbersInGroup.Image = ((System.Drawing.Image)(resources.GetObject("pbFillNumbersInGroup.Image")));
            this.pbFillNumbersInGroup.InitialImage = null;
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(318, 297);
            this.pbFillNumbersInGroup.Name = "pbFillNumbersInGroup";
            this.pbFillNumbersInGroup.Size = new System.Drawing.Size(32, 32);
            this.pbFillNumbersInGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFillNumbersInGroup.TabIndex = 89;
            this.pbFillNumbersInGroup.TabStop = false;
            this.pbFillNumbersInGroup.Visible = false;
            // 
            // drvDynamicTable
            // 
            this.drvDynamicTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.drvDynamicTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.drvDynamicTable.AutoGenerateColumns = false;
            this.drvDynamicTable.BackgroundColor = System.Drawing.Color.White;
            this.drvDynamicTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.drvDynamicTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.drvDynamicTable.ColumnHeadersHeight = 40;
            this.drvDynamicTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.drvDynamicTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.column01DataGridViewTextBoxColumn,
            this.column02DataGridViewTextBoxColumn,
            this.column03DataGridViewTextBoxColumn,
            this.column04DataGridViewTextBoxColumn,
            this.column05DataGridViewTextBoxColumn,
            this.column06DataGridViewTextBoxColumn,
            this.column07DataGridViewTextBoxColumn,
            this.column08DataGridViewTextBoxColumn,
            this.column09DataGridViewTextBoxColumn,
            this.column10DataGridViewTextBoxColumn,
            this.column11DataGridViewTextBoxColumn,
            this.column12DataGridViewTextBoxColumn,
            this.column13DataGridViewTextBoxColumn,
            this.column14DataGridViewTextBoxColumn,
            this.column15DataGridViewTextBoxColumn,
            this.column16DataGridViewTextBoxColumn,
            this.column17DataGridViewTextBoxColumn,
            this.column18DataGridViewTextBoxColumn,
            this.column19DataGridViewTextBoxColumn,
            this.column20DataGridViewTextBoxColumn,
            this.column21DataGridViewTextBoxColumn,
            this.column22DataGridViewTextBoxColumn,
            this.column23DataGridViewTextBoxColumn,
            this.column24DataGridViewTextBoxColumn,
            this.column25DataGridViewTextBoxColumn,
            this.column26DataGridViewTextBoxColumn,
            this.column27DataGridViewTextBoxColumn,
            this.column28DataGridViewTextBoxColumn,
            this.column29DataGridViewTextBoxColumn,
            this.column30DataGridViewTextBoxColumn});
            this.drvDynamicTable.DataSource = this.dynamicDataBindingSource;
            this.drvDynamicTable.Location = new System.Drawing.Point(16, 214);
            this.drvDynamicTable.Name = "drvDynamicTable";
            this.drvDynamicTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.drvDynamicTable.RowHeadersVisible = false;
            this.drvDynamicTable.RowHeadersWidth = 25;
            this.drvDynamicTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.drvDynamicTable.Size = new System.Drawing.Size(663, 182);
            this.drvDynamicTable.TabIndex = 90;
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.Width = 55;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            // 
            // column01DataGridViewTextBoxColumn
            // 
            this.column01DataGridViewTextBoxColumn.DataPropertyName = "Column01";
            this.column01DataGridViewTextBoxColumn.HeaderText = "Column01";
            this.column01DataGridViewTextBoxColumn.Name = "column01DataGridViewTextBoxColumn";
            this.column01DataGridViewTextBoxColumn.Visible = false;
            // 
            // column02DataGridViewTextBoxColumn
            // 
            this.column02DataGridViewTextBoxColumn.DataPropertyName = "Column02";
            this.column02DataGridViewTextBoxColumn.HeaderText = "Column02";
            this.column02DataGridViewTextBoxColumn.Name = "column02DataGridViewTextBoxColumn";
            this.column02DataGridViewTextBoxColumn.Visible = false;
            // 
            // column03DataGridViewTextBoxColumn
            // 
            this.column03DataGridViewTextBoxColumn.DataPropertyName = "Column03";
            this.column03DataGridViewTextBoxColumn.HeaderText = "Column03";
            this.column03DataGridViewTextBoxColumn.Name = "column03DataGridViewTextBoxColumn";
            this.column03DataGridViewTextBoxColumn.Visible = false;
            // 
            // column04DataGridViewTextBoxColumn
            // 
            this.column04DataGridViewTextBoxColumn.DataPropertyName = "Column04";
            this.column04DataGridViewTextBoxColumn.HeaderText = "Column04";
            this.column04DataGridViewTextBoxColumn.Name = "column04DataGridViewTextBoxColumn";
            this.column04DataGridViewTextBoxColumn.Visible = false;
            // 
            // column05DataGridViewTextBoxColumn
            // 
            this.column05DataGridViewTextBoxColumn.DataPropertyName = "Column05";
            this.column05DataGridViewTextBoxColumn.HeaderText = "Column05";
            this.column05DataGridViewTextBoxColumn.Name = "column05DataGridViewTextBoxColumn";
            this.column05DataGridViewTextBoxColumn.Visible = false;
            // 
            // column06DataGridViewTextBoxColumn
            // 
            this.column06DataGridViewTextBoxColumn.DataPropertyName = "Column06";
            this.column06DataGridViewTextBoxColumn.HeaderText = "Column06";
            this.column06DataGridViewTextBoxColumn.Name = "column06DataGridViewTextBoxColumn";
            this.column06DataGridViewTextBoxColumn.Visible = false;
            // 
            // column07DataGridViewTextBoxColumn
            // 
            this.column07DataGridViewTextBoxColumn.DataPropertyName = "Column07";
            this.column07DataGridViewTextBoxColumn.HeaderText = "Column07";
            this.column07DataGridViewTextBoxColumn.Name = "column07DataGridViewTextBoxColumn";
            this.column07DataGridViewTextBoxColumn.Visible = false;
            // 
            // column08DataGridViewTextBoxColumn
            // 
            this.column08DataGridViewTextBoxColumn.DataPropertyName = "Column08";
            this.column08DataGridViewTextBoxColumn.HeaderText = "Column08";
            this.column08DataGridViewTextBoxColumn.Name = "column08DataGridViewTextBoxColumn";
            this.column08DataGridViewTextBoxColumn.Visible = false;
            // 
            // column09DataGridViewTextBoxColumn
            // 
            this.column09DataGridViewTextBoxColumn.DataPropertyName = "Column09";
            this.column09DataGridViewTextBoxColumn.HeaderText = "Column09";
            this.column09DataGridViewTextBoxColumn.Name = "column09DataGridViewTextBoxColumn";
            this.column09DataGridViewTextBoxColumn.Visible = false;
            // 
            // column10DataGridViewTextBoxColumn
            // 
            this.column10DataGridViewTextBoxColumn.DataPropertyName = "Column10";
            this.column10DataGridViewTextBoxColumn.HeaderText = "Column10";
            this.column10DataGridViewTextBoxColumn.Name = "column10DataGridViewTextBoxColumn";
            this.column10DataGridViewTextBoxColumn.Visible = false;
            // 
            // column11DataGridViewTextBoxColumn
            // 
            this.column11DataGridViewTextBoxColumn.DataPropertyName = "Column11";
            this.column11DataGridViewTextBoxColumn.HeaderText = "Column11";
            this.column11DataGridViewTextBoxColumn.Name = "column11DataGridViewTextBoxColumn";
            this.column11DataGridViewTextBoxColumn.Visible = false;
            // 
            // column12DataGridViewTextBoxColumn
            // 
            this.column12DataGridViewTextBoxColumn.DataPropertyName = "Column12";
            this.column12DataGridViewTextBoxColumn.HeaderText = "Column12";
            this.column12DataGridViewTextBoxColumn.Name = "column12DataGridViewTextBoxColumn";
            this.column12DataGridViewTextBoxColumn.Visible = false;
            // 
            // column13DataGridViewTextBoxColumn
            // 
            this.column13DataGridViewTextBoxColumn.DataPropertyName = "Column13";
            this.column13DataGridViewTextBoxColumn.HeaderText = "Column13";
            this.column13DataGridViewTextBoxColumn.Name = "column13DataGridViewTextBoxColumn";
            this.column13DataGridViewTextBoxColumn.Visible = false;
            // 
            // column14DataGridViewTextBoxColumn
            // 
            this.column14DataGridViewTextBoxColumn.DataPropertyName = "Column14";
            this.column14DataGridViewTextBoxColumn.HeaderText = "Column14";
            this.column14DataGridViewTextBoxColumn.Name = "column14DataGridViewTextBoxColumn";
            this.column14DataGridViewTextBoxColumn.Visible = false;
            // 
            // column15DataGridViewTextBoxColumn
            // 
            this.column15DataGridViewTextBoxColumn.DataPropertyName = "Column15";
            this.column15DataGridViewTextBoxColumn.HeaderText = "Column15";
            this.column15DataGridViewTextBoxColumn.Name = "column15DataGridViewTextBoxColumn";
            this.column15DataGridViewTextBoxColumn.Visible = false;
            // 
            // column16DataGridViewTextBoxColumn
            // 
            this.column16DataGridViewTextBoxColumn.DataPropertyName = "Column16";
            this.column16DataGridViewTextBoxColumn.HeaderText = "Column16";
            this.column16DataGridViewTextBoxColumn.Name = "column16DataGridViewTextBoxColumn";
            this.column16DataGridViewTextBoxColumn.Visible = false;
            // 
            // column17DataGridViewTextBoxColumn
            // 
            this.column17DataGridViewTextBoxColumn.DataPropertyName = "Column17";
            this.column17DataGridViewTextBoxColumn.HeaderText = "Column17";
            this.column17DataGridViewTextBoxColumn.Name = "column17DataGridViewTextBoxColumn";
            this.column17DataGridViewTextBoxColumn.Visible = false;
            // 
            // column18DataGridViewTextBoxColumn
            // 
            this.column18DataGridViewTextBoxColumn.DataPropertyName = "Column18";
            this.column18DataGridViewTextBoxColumn.HeaderText = "Column18";
            this.column18DataGridViewTextBoxColumn.Name = "column18DataGridViewTextBoxColumn";
            this.column18DataGridViewTextBoxColumn.Visible = false;
            // 
            // column19DataGridViewTextBoxColumn
            // 
            this.column19DataGridViewTextBoxColumn.DataPropertyName = "Column19";
            this.column19DataGridViewTextBoxColumn.HeaderText = "Column19";
            this.column19DataGridViewTextBoxColumn.Name = "column19DataGridViewTextBoxColumn";
            this.column19DataGridViewTextBoxColumn.Visible = false;
            // 
            // column20DataGridViewTextBoxColumn
            // 
            this.column20DataGridViewTextBoxColumn.DataPropertyName = "Column20";
            this.column20DataGridViewTextBoxColumn.HeaderText = "Column20";
            this.column20DataGridViewTextBoxColumn.Name = "column20DataGridViewTextBoxColumn";
            this.column20DataGridViewTextBoxColumn.Visible = false;
            // 
            // column21DataGridViewTextBoxColumn
            // 
            this.column21DataGridViewTextBoxColumn.DataPropertyName = "Column21";
            this.column21DataGridViewTextBoxColumn.HeaderText = "Column21";
            this.column21DataGridViewTextBoxColumn.Name = "column21DataGridViewTextBoxColumn";
            this.column21DataGridViewTextBoxColumn.Visible = false;
            // 
            // column22DataGridViewTextBoxColumn
            // 
            this.column22DataGridViewTextBoxColumn.DataPropertyName = "Column22";
            this.column22DataGridViewTextBoxColumn.HeaderText = "Column22";
            this.column22DataGridViewTextBoxColumn.Name = "column22DataGridViewTextBoxColumn";
            this.column22DataGridViewTextBoxColumn.Visible = false;
            // 
            // column23DataGridViewTextBoxColumn
            // 
            this.column23DataGridViewTextBoxColumn.DataPropertyName = "Column23";
            this.column23DataGridViewTextBoxColumn.HeaderText = "Column23";
            this.column23DataGridViewTextBoxColumn.Name = "column23DataGridViewTextBoxColumn";
            this.column23DataGridViewTextBoxColumn.Visible = false;
            // 
            // column24DataGridViewTextBoxColumn
            // 
            this.column24DataGridViewTextBoxColumn.DataPropertyName = "Column24";
            this.column24DataGridViewTextBoxColumn.HeaderText = "Column24";
            this.column24DataGridViewTextBoxColumn.Name = "column24DataGridViewTextBoxColumn";
            this.column24DataGridViewTextBoxColumn.Visible = false;
            // 
            // column25DataGridViewTextBoxColumn
            // 
            this.column25DataGridViewTextBoxColumn.DataPropertyName = "Column25";
            this.column25DataGridViewTextBoxColumn.HeaderText = "Column25";
            this.column25DataGridViewTextBoxColumn.Name = "column25DataGridViewTextBoxColumn";
            this.column25DataGridViewTextBoxColumn.Visible = false;
            // 
            // column26DataGridViewTextBoxColumn
            // 
            this.column26DataGridViewTextBoxColumn.DataPropertyName = "Column26";
            this.column26DataGridViewTextBoxColumn.HeaderText = "Column26";
            this.column26DataGridViewTextBoxColumn.Name = "column26DataGridViewTextBoxColumn";
            this.column26DataGridViewTextBoxColumn.Visible = false;
            // 
            // column27DataGridViewTextBoxColumn
            // 
            this.column27DataGridViewTextBoxColumn.DataPropertyName = "Column27";
            this.column27DataGridViewTextBoxColumn.HeaderText = "Column27";
            this.column27DataGridViewTextBoxColumn.Name = "column27DataGridViewTextBoxColumn";
            this.column27DataGridViewTextBoxColumn.Visible = false;
            // 
            // column28DataGridViewTextBoxColumn
            // 
            this.column28DataGridViewTextBoxColumn.DataPropertyName = "Column28";
            this.column28DataGridViewTextBoxColumn.HeaderText = "Column28";
            this.column28DataGridViewTextBoxColumn.Name = "column28DataGridViewTextBoxColumn";
            this.column28DataGridViewTextBoxColumn.Visible = false;
            // 
            // column29DataGridViewTextBoxColumn
            // 
            this.column29DataGridViewTextBoxColumn.DataPropertyName = "Column29";
            this.column29DataGridViewTextBoxColumn.HeaderText = "Column29";
            this.column29DataGridViewTextBoxColumn.Name = "column29DataGridViewTextBoxColumn";
            this.column29DataGridViewTextBoxColumn.Visible = false;
            // 
            // column30DataGridViewTextBoxColumn
            // 
            this.column30DataGridViewTextBoxColumn.DataPropertyName = "Column30";
            this.column30DataGridViewTextBoxColumn.HeaderText = "Column30";
            this.column30DataGridViewTextBoxColumn.Name = "column30DataGridViewTextBoxColumn";
            this.column30DataGridViewTextBoxColumn.Visible = false;
            // 
            // dynamicDataBindingSource
            // 
            this.dynamicDataBindingSource.DataMember = "Dynamic_Data";
            this.dynamicDataBindingSource.DataSource = this.hds;
            // 
            // chkUniquePhone
            // 
            this.chkUniquePhone.AutoSize = true;
            this.chkUniquePhone.Checked = true;
            this.chkUniquePhone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUniquePhone.Location = new System.Drawing.Point(368, 178);
            this.chkUniquePhone.Name = "chkUniquePhone";
            this.chkUniquePhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkUniquePhone.Size = new System.Drawing.Size(15, 14);
            this.chkUniquePhone.TabIndex = 91;
            this.chkUniquePhone.UseVisualStyleBackColor = true;
            this.chkUniquePhone.CheckedChanged += new System.EventHandler(this.chkUniquePhone_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lblCurrentFileName);
            this.panel1.Controls.Add(this.chkUniquePhone);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.pbFillNumbersInGroup);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.lstSheets);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnShowData);
            this.panel1.Controls.Add(this.lblCounter);
            this.panel1.Controls.Add(this.cmbNumbers);
            this.panel1.Controls.Add(this.drvDynamicTable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(690, 443);
            this.panel1.TabIndex = 93;
            // 
            // frmImportDynamicDataFromExcel_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(690, 443);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportDynamicDataFromExcel_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drvDynamicTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDataBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
