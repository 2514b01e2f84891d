/*
 * Lets the user pick an .xls workbook, choose a sheet and the column that holds phone numbers,
 * then preview and accept the sheet's rows as typed rows in helperDataSet. btnOpen_Click lists the
 * sheets through the Jet OLE DB provider, and lstSheets_Click loads the chosen sheet into
 * CurrentSheet with LoadXLS. btnShowData_Click locks the controls and runs LoadData on a
 * background delegate; LoadData normalizes each phone number, filters out rejects and copies the
 * other cells into Column01..Column30. CallBack_For_LoadData then marshals back to the UI thread,
 * where UpdateInterfaceForLoadData unlocks the controls and rebinds the grid. btnImport_Click
 * closes with DialogResult.OK only when at least one row was loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace win_app
{
    public class frmImportDynamicDataFromExcel_ar : Form
    {
        private OpenFileDialog openFileDialog1;
        private Button btnOpen;
        private Label lblCurrentFileName;
        /// <summary>
        /// Holds Dynamic_Data, the rows shown and imported, and Temp_Table, which records the
        /// numbers already accepted when duplicates are filtered; it is internal, so the rows stay
        /// reachable from the same assembly after the dialog closes.
        /// </summary>
        internal HDS_ImportDynamicData helperDataSet;
        private ImageList imageList1;
        private Button btnImport;
        private Button btnCancel;
        private Label lblCounter;
        private ComboBox cmbNumbers;
        private Button btnShowData;
        private ListBox lstSheets;
        /// <summary>
        /// Error state written by the background load or its callback and reported once on the UI
        /// thread by UpdateInterfaceForLoadData, which resets the flag to true.
        /// </summary>
        private string _last_error_msg = "";
        private bool _last_operation_sccess = true;
        private PictureBox pbFillNumbersInGroup;
        /// <summary>
        /// Name of the sheet column read as the phone number; it is captured from cmbNumbers before
        /// the background load starts, so LoadData never touches the combo box from the worker
        /// thread.
        /// </summary>
        private string _NumbersCol = "";
        internal DataGridView drvDynamicTable;
        private CheckBox chkUniquePhone;
        /// <summary>
        /// Mirrors chkUniquePhone; the checkbox is disabled during a load, so the value cannot
        /// change while LoadData is reading it.
        /// </summary>
        private bool uniqueNumbers = true;
        private BindingSource dynamicDataBindingSource;
        private Panel panel1;
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column01DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column02DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column03DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column04DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column05DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column06DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column07DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column08DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column09DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column10DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column11DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column12DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column13DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column14DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column15DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column16DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column17DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column18DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column19DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column20DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column21DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column22DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column23DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column24DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column25DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column26DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column27DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column28DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column29DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn column30DataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

        public frmImportDynamicDataFromExcel_ar()
        {
            InitializeComponent();
            _mi = new MethodInvoker(updateCounter);
        }
        /// <summary>
        /// Created once in the constructor and reused by updateCounterFromRunningThread, so
        /// progress updates do not allocate a new delegate each time.
        /// </summary>
        MethodInvoker _mi = null;

        /// <summary>
        /// Sheet most recently loaded by lstSheets_Click; btnShowData_Click and LoadData both read
        /// it, and it is replaced only when the new sheet has at least two columns.
        /// </summary>
        public DataTable CurrentSheet = null;

        /// <summary>
        /// Reads an entire sheet into a new DataTable; HDR=Yes takes the first row as column names,
        /// and IMEX=1 makes the provider read mixed-type columns as text. On success er is "OK"; on
        /// any exception the result is null and er carries the message, which lstSheets_Click
        /// shows.
        /// </summary>
        private DataTable LoadXLS(string strFile, string sheetName,out string er)
        {
            try
            {
                DataTable dtt_sheet = new DataTable("XLS");
                string strConn;
                strConn = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", strFile);

                OleDbConnection conn = new OleDbConnection(strConn);
                conn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter();
                
                // A ']' inside the sheet name is doubled so the name stays inside the bracketed
                // identifier.
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheetName.Replace("]", "]]") + "]", conn);

                da.SelectCommand = cmd;
                da.Fill(dtt_sheet);
                conn.Close();

                er = "OK";
                return dtt_sheet;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportDynamicDataFromExcel.LoadXLS: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Lets the user pick a workbook, lists its sheets and resets every earlier selection and
        /// loaded row. The connection and schema table are released in finally on every path,
        /// including cancel and errors.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = null;
            DataTable sheets = null;
            try
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog1.FileName = "";
                DialogResult res = openFileDialog1.ShowDialog();
                if (res != DialogResult.OK)
                    return;
                string conStrEx = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + openFileDialog1.FileName + ";" +
                                  "Extended Properties=Excel 8.0;";
                conn = new OleDbConnection(conStrEx);
                conn.Open();
                // The Tables schema returns one row per sheet or named range; TABLE_NAME is the
                // string later passed to LoadXLS as the sheet name.
                sheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (sheets == null)
                {
                    MyMessageBox.Show("Invalid File Or bad Format");
                    return;
                }

                // The label doubles as the stored file path; lstSheets_Click reads it back and
                // does nothing while it is empty, which is why the catch block clears it.
                lblCurrentFileName.Text = openFileDialog1.FileName;

                lstSheets.Items.Clear();
                cmbNumbers.Items.Clear();
                helperDataSet.Dynamic_Data.Clear();
                helperDataSet.Dynamic_Data.AcceptChanges();

                string[] ss_arr = new string[sheets.Rows.Count];
                int i = 0;
                foreach (DataRow dr in sheets.Rows)
                {
                    ss_arr[i] = dr["TABLE_NAME"].ToString();
                    lstSheets.Items.Add(ss_arr[i]);
                    ++i;
                }

                // select first sheet
                if (lstSheets.Items.Count >= 1)
                {
                    lstSheets.SelectedIndex = 0;
                    // Setting SelectedIndex does not raise the ListBox Click event, so the handler
                    // is called directly to load the first sheet.
                    lstSheets_Click(null, null);
                }
            }
            catch (Exception one_ex)
            {
                lblCurrentFileName.Text = "";
                lstSheets.Items.Clear();
                MyMessageBox.Show(one_ex.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                if (sheets != null)
                {
                    sheets.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the clicked sheet, hides all thirty dynamic grid columns and fills cmbNumbers with
        /// the sheet's column names, selecting the first by default. A sheet with fewer than two
        /// columns leaves the combo empty, and btnShowData_Click then refuses to run.
        /// </summary>
        private void lstSheets_Click(object sender, EventArgs e)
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
                string sheetName = lstSheets.SelectedItem.ToString();
                DataTable dt_Sheet = this.LoadXLS(lblCurrentFileName.Text,sheetName,out er);
                if (dt_Sheet == null)
                {
                    MyMessageBox.Show(er);
                    return;
                }

                cmbNumbers.Items.Clear();
                helperDataSet.Dynamic_Data.Clear();
                helperDataSet.Dynamic_Data.AcceptChanges();
                for (int i = 1; i <= 30; ++i)
                {
                    // "#00" pads to two digits, so 1 gives "column01", as the designer names the column
                    // (Mono looks column names up case-sensitively).
                    drvDynamicTable.Columns["column" + i.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = false;
                }

                // At least one column besides the phone column is required; returning here leaves
                // CurrentSheet on its previous value.
                if (dt_Sheet.Columns.Count < 2)
                    return;

                CurrentSheet = dt_Sheet;

                helperDataSet.Dynamic_Data.Clear();
                helperDataSet.Dynamic_Data.AcceptChanges();

                for (int i = 0; i < dt_Sheet.Columns.Count;++i )
                {                  
                    cmbNumbers.Items.Add(dt_Sheet.Columns[i].ColumnName);
                }
                cmbNumbers.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportDynamicDataFromExcel.lstSheets_Click: " + ex.Message;
                MyMessageBox.Show(er);
                return;
            }
        }

        /// <summary>
        /// Starts a preview load. It needs a sheet with at least two columns and one row. Before
        /// handing off to a background thread, it disables every input that could change
        /// CurrentSheet, _NumbersCol or uniqueNumbers mid-load and shows the busy image.
        /// </summary>
        private void btnShowData_Click(object sender, EventArgs e)
        {
            string er;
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
                cmbNumbers.Enabled = false;
                chkUniquePhone.Enabled = false;
                btnOpen.Enabled = false;
                lstSheets.Enabled = false;
                btnShowData.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                drvDynamicTable.Visible = false;
                // Detaching the grid before the background fill means Dynamic_Data's change events
                // reach no bound control until UpdateInterfaceForLoadData rebinds it on the UI
                // thread.
                drvDynamicTable.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                _last_operation_sccess = true;

                for (int i = 1; i <= 30; ++i)
                {
                    drvDynamicTable.Columns["column" + i.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = false;
                }
                int counter = 1;
                // Maps non-phone sheet columns in order to grid columns 01..30, scanning at most
                // the first 32 sheet columns. For example, with sheet columns A, B, C and B as the
                // phone column, A becomes column01 and C becomes column02. LoadData uses the same
                // rule to fill Column01.., so the two loops must stay in step or headers and data
                // will drift apart.
                for (int i = 0; i < CurrentSheet.Columns.Count && i < 32 && counter <= 30; ++i)
                {
                    if (CurrentSheet.Columns[i].ColumnName == _NumbersCol)
                        continue;
                    drvDynamicTable.Columns["column" + counter.ToString("#00") + "DataGridViewTextBoxColumn"].Visible = true;
                    drvDynamicTable.Columns["column" + counter.ToString("#00") + "DataGridViewTextBoxColumn"].HeaderText = CurrentSheet.Columns[i].ColumnName;
                    ++counter;
                }

                _load_data_delegate = LoadData;
                _load_data_call_back = CallBack_For_LoadData;
                // Runs LoadData on a thread-pool thread; CallBack_For_LoadData is called on that
                // thread when it finishes.
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (Exception ex)
            {
                er = "Exception in frmImportDynamicDataFromExcel.btnShowData_Click: " + ex.Message;
                MyMessageBox.Show(er);

                // Re-enables the controls this method disabled, since no callback will run if the
                // exception came before BeginInvoke.
                this.UpdateInterfaceForLoadData();
            }
        }

        private VoidDelegate _load_data_delegate = null;
        private AsyncCallback _load_data_call_back = null;

        /// <summary>
        /// Runs on the background thread and rebuilds Dynamic_Data from CurrentSheet. A row whose
        /// phone cell fails any check is skipped, and so is any row that throws, because the
        /// per-row catch ignores the exception. Serial counts only the accepted rows.
        /// </summary>
        private void LoadData()
        {
            try
            {
                helperDataSet.Dynamic_Data.Clear();
                helperDataSet.Dynamic_Data.AcceptChanges();
                helperDataSet.Temp_Table.Clear();
                helperDataSet.Temp_Table.AcceptChanges();

                HDS_ImportDynamicData.Dynamic_DataRow new_row = null;

                String tmpNo;

                Match m;
                int serial = 1;
                for (int colCounter = 0; colCounter < CurrentSheet.Rows.Count; ++colCounter)
                {
                    try
                    {
                        tmpNo = CurrentSheet.Rows[colCounter][_NumbersCol].ToString();

                        // Takes the first run of seven or more digits, so "Tel: 0096551234567"
                        // yields "0096551234567", while "5123 4567" yields no match because the
                        // space splits the digits into runs of four, and the row is skipped.
                        m = Regex.Match(tmpNo, @"\d{7,}");

                        if (!m.Success)
                            continue;
                        tmpNo = m.Value;

                        // Strips leading zeros but never below six characters, e.g.
                        // "0096551234567" becomes "96551234567" (eleven digits); a value that ends
                        // up shorter than seven is rejected on the next line.
                        while (tmpNo.Length > 6 && tmpNo.StartsWith("0"))
                            tmpNo = tmpNo.Substring(1);
                        if (tmpNo.Length > 16 || tmpNo.Length < 7)
                            continue;
                        // A seven-digit number gets a digit inserted after 965 depending on which
                        // BasicClass prefix check accepts it: "1234567" becomes "96591234567" or
                        // "96561234567", both eleven digits; if neither check accepts it, the row
                        // is skipped.
                        if (tmpNo.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + tmpNo))
                                tmpNo = "9659" + tmpNo;
                            else if (BasicClass.IsWataniyaNumber("965" + tmpNo))
                                tmpNo = "9656" + tmpNo;
                            else
                                continue;
                        }
                        if (tmpNo.StartsWith("965") && tmpNo.Length > 11)
                            continue;
                        // A ten-digit value starting with 965 is widened the same way as the
                        // seven-digit case, keeping its last seven digits.
                        if (tmpNo.StartsWith("965") && tmpNo.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(tmpNo))
                                tmpNo = "9659" + tmpNo.Substring(3);
                            else if (BasicClass.IsWataniyaNumber(tmpNo))
                                tmpNo = "9656" + tmpNo.Substring(3);
                            else
                                continue;
                        }

                        // Eight-digit numbers are prefixed directly, e.g. "51234567" becomes
                        // "96551234567".
                        if (tmpNo.Length == 8)
                        {
                            tmpNo = "965" + tmpNo;
                        }
                        if (!BasicClass.Is_Valid_Mobile_Number(tmpNo))
                            continue;
                        // Duplicates are judged on the normalized number, so "51234567" and
                        // "0096551234567" count as the same phone; the first occurrence wins.
                        if (uniqueNumbers)
                        {
                            if (helperDataSet.Temp_Table.FindByPhone(tmpNo) != null)
                                continue;
                            else
                                helperDataSet.Temp_Table.AddTemp_TableRow(tmpNo);
                        }
                        new_row = helperDataSet.Dynamic_Data.NewDynamic_DataRow();
                        new_row.Serial = serial;
                        new_row.Phone = tmpNo;

                        string col_value = "";
                        int counter = 1;
                        for (int i = 0; i < CurrentSheet.Columns.Count && i < 32 && counter <= 30; ++i)
                        {
                            if (CurrentSheet.Columns[i].ColumnName == _NumbersCol)
                                continue;
                            try
                            {
                                col_value = CurrentSheet.Rows[colCounter][i].ToString();
                                if (col_value == null)
                                    col_value = "";
                            }
                            catch
                            {
                                col_value = "";
                            }
                            // The typed row's columns are named Column01..Column30, matching the
                            // DataPropertyName of the grid columns set in InitializeComponent.
                            new_row["Column" + counter.ToString("#00")] = col_value;
                            ++counter;                            
                        }                       
                        helperDataSet.Dynamic_Data.AddDynamic_DataRow(new_row);
                        ++serial;
                        // serial - 1 is the number of rows accepted so far, so the label is
                        // refreshed at 10, 20, 30 and so on, never for each row.
                        if ((serial - 1) % 10 == 0)
                        {
                            this.updateCounterFromRunningThread(serial - 1);
                        }
                    }
                    catch
                    {
                    }
                }

                helperDataSet.Dynamic_Data.AcceptChanges();
            }
            catch (Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportDynamicDataFromExcel.LoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                return;
            }
        }

        /// <summary>
        /// Called on the worker thread; EndInvoke completes the asynchronous call, then Invoke
        /// blocks until the UI update has run on the form's thread.
        /// </summary>
        private void CallBack_For_LoadData(IAsyncResult ar)
        {
            try
            {
                _load_data_delegate.EndInvoke(ar);
                MethodInvoker _mi = new MethodInvoker(UpdateInterfaceForLoadData);
                Invoke(_mi, null);
            }
            catch (Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportDynamicDataFromExcel.CallBack_For_LoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the UI thread after a load or a failed start: shows any pending error once,
        /// writes the final row count, re-enables the controls and binds the grid straight to
        /// Dynamic_Data.
        /// </summary>
        private void UpdateInterfaceForLoadData()
        {
            string err;
            try
            {
                if (!_last_operation_sccess)
                {
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                lblCounter.Text = helperDataSet.Dynamic_Data.Count.ToString();
                cmbNumbers.Enabled = true;
                chkUniquePhone.Enabled = true;
                btnOpen.Enabled = true;
                lstSheets.Enabled = true;
                btnShowData.Enabled = true;
                btnCancel.Enabled = true;
                btnImport.Enabled = true;
                pbFillNumbersInGroup.Visible = false;
                drvDynamicTable.DataSource = this.helperDataSet.Dynamic_Data;
                drvDynamicTable.Visible = true;

                return;
            }
            catch (Exception ex)
            {
                err = "Exception In frmImportDynamicDataFromExcel.UpdateInterfaceForLoadData: " + ex.Message;
                BasicClass.WriteToLog(err);
                MyMessageBox.Show(err);
            }
        }

        /// <summary>
        /// Written by the worker thread just before a synchronous Invoke, so updateCounter reads it
        /// before the next write can occur.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Forwards a progress count to the UI thread; failures are ignored so that a progress
        /// update cannot end the load.
        /// </summary>
        private void updateCounterFromRunningThread(int counter)
        {
            try
            {
                _counter = counter;
                Invoke(_mi);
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
        /// Accepts only after a preview has produced at least one row; otherwise it shows a message
        /// and keeps the form open.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (helperDataSet.Dynamic_Data.Count < 1)
            {
                MyMessageBox.Show("لم يتم العثور على بيانات يمكن استيراداه أضغط على زر معاينة أولا");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only copies the state; the new value takes effect on the next preview.
        /// </summary>
        private void chkUniquePhone_CheckedChanged(object sender, EventArgs e)
        {
            uniqueNumbers = chkUniquePhone.Checked;
        }

        private void frmImportDynamicDataFromExcel_ar_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns the image list and binding source, then the
        /// form itself.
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
        /// Designer setup: the grid has AutoGenerateColumns turned off, keeps fixed serial and
        /// phone columns plus thirty hidden columns named columnNNDataGridViewTextBoxColumn, which
        /// the lookups in this class rely on, and the file dialog only offers .xls files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportDynamicDataFromExcel_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.helperDataSet = new win_app.HDS_ImportDynamicData();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCounter = new System.Windows.Forms.Label();
            this.cmbNumbers = new System.Windows.Forms.ComboBox();
            this.btnShowData = new System.Windows.Forms.Button();
            this.lstSheets = new System.Windows.Forms.ListBox();
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.drvDynamicTable = new System.Windows.Forms.DataGridView();
            this.dynamicDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkUniquePhone = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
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
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drvDynamicTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDataBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_ImportDynamicData";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Excel files|*.xls";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.ForeColor = System.Drawing.Color.Transparent;
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.Location = new System.Drawing.Point(431, 50);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(111, 24);
            this.btnOpen.TabIndex = 39;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFileName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentFileName.Location = new System.Drawing.Point(147, 86);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentFileName.Size = new System.Drawing.Size(453, 25);
            this.lblCurrentFileName.TabIndex = 40;
            this.lblCurrentFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "x.ico");
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(368, 407);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(74, 24);
            this.btnImport.TabIndex = 42;
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(309, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 24);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCounter
            // 
            this.lblCounter.Location = new System.Drawing.Point(448, 407);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(70, 19);
            this.lblCounter.TabIndex = 44;
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbNumbers
            // 
            this.cmbNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumbers.FormattingEnabled = true;
            this.cmbNumbers.Location = new System.Drawing.Point(342, 175);
            this.cmbNumbers.Name = "cmbNumbers";
            this.cmbNumbers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbNumbers.Size = new System.Drawing.Size(106, 21);
            this.cmbNumbers.TabIndex = 49;
            // 
            // btnShowData
            // 
            this.btnShowData.Location = new System.Drawing.Point(261, 173);
            this.btnShowData.Name = "btnShowData";
            this.btnShowData.Size = new System.Drawing.Size(75, 27);
            this.btnShowData.TabIndex = 52;
            this.btnShowData.Text = "معاينة";
            this.btnShowData.UseVisualStyleBackColor = true;
            this.btnShowData.Click += new System.EventHandler(this.btnShowData_Click);
            // 
            // lstSheets
            // 
            this.lstSheets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSheets.FormattingEnabled = true;
            this.lstSheets.Location = new System.Drawing.Point(475, 128);
            this.lstSheets.Name = "lstSheets";
            this.lstSheets.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstSheets.Size = new System.Drawing.Size(88, 65);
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
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(223, 171);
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
            this.drvDynamicTable.Location = new System.Drawing.Point(12, 215);
            this.drvDynamicTable.Name = "drvDynamicTable";
            this.drvDynamicTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drvDynamicTable.RowHeadersVisible = false;
            this.drvDynamicTable.RowHeadersWidth = 25;
            this.drvDynamicTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.drvDynamicTable.Size = new System.Drawing.Size(666, 183);
            this.drvDynamicTable.TabIndex = 90;
            // 
            // dynamicDataBindingSource
            // 
            this.dynamicDataBindingSource.DataMember = "Dynamic_Data";
            this.dynamicDataBindingSource.DataSource = this.helperDataSet;
            // 
            // chkUniquePhone
            // 
            this.chkUniquePhone.AutoSize = true;
            this.chkUniquePhone.Checked = true;
            this.chkUniquePhone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUniquePhone.Location = new System.Drawing.Point(190, 178);
            this.chkUniquePhone.Name = "chkUniquePhone";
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
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            this.serialDataGridViewTextBoxColumn.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.Width = 55;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "الهاتف";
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
            // frmImportDynamicDataFromExcel_ar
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
            this.Name = "frmImportDynamicDataFromExcel_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmImportDynamicDataFromExcel_ar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drvDynamicTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicDataBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
