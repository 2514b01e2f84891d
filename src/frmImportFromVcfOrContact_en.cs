/*
 * Lets the user pick a folder, gathers mobile numbers from its top-level .vcf files or .contact
 * XML files, and lists them in a grid until the dialog closes with OK or Cancel. A click handler
 * checks for matching files, locks the buttons, empties hds.ImportedPhones and starts LoadVcfData
 * or LoadContactData on a pool thread through delegate BeginInvoke. The loader normalises each
 * number, skips phones already in the table, and posts a running count every tenth row.
 * CallBackForLoadData then runs UpdateInterfaceForLoadData on the UI thread to report any stored
 * error, rebind the grid and unlock the buttons.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace win_app
{
    public class frmImportFromVcfOrContact_en : System.Windows.Forms.Form
    {
        System.Windows.Forms.Label lblCurrentFileName;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Holds the ImportedPhones table that the loaders fill and the grid shows. It is public so
        /// the caller can read the rows after the dialog returns OK.
        /// </summary>
        public HDS_General hds;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.PictureBox pbFillNumbersInGroup;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.BindingSource importedPhonesBindingSource;
        private System.Windows.Forms.Button btnOpenContact;
        private System.Windows.Forms.Button btnOpenVcf;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.Windows.Forms.ImageList ilCancel;
        private System.Windows.Forms.ImageList il_96X29;
        internal bool OpenForStudent = false;

        /// <summary>
        /// Written by the worker thread or a catch block and read by UpdateInterfaceForLoadData.
        /// When the success flag is false, that method shows this message and sets the flag back to
        /// true.
        /// </summary>
        string _last_error_msg = "";
        bool _last_operation_sccess = true;

        /// <summary>
        /// Built once in the constructor so that updateCounterFromRunningThread can Invoke it on
        /// every tenth row without creating a new delegate each time.
        /// </summary>
        System.Windows.Forms.MethodInvoker _mi = null;
        /// <summary>
        /// Kept in a field because CallBackForLoadData must call EndInvoke on the same delegate
        /// that started the load.
        /// </summary>
        VoidDelegate _load_data_delegate = null;
        AsyncCallback _load_data_call_back = null;

        /// <summary>
        /// Handoff from the worker to updateCounter: it is set just before the synchronous Invoke,
        /// so the UI thread reads the value that was just written.
        /// </summary>
        int _counter = 0;

        private System.ComponentModel.IContainer components = null;

        public frmImportFromVcfOrContact_en()
        {
            InitializeComponent();

            _mi = new MethodInvoker(updateCounter);
        }

        private void btnOpenVcf_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr != DialogResult.OK)
                    return;

                // The files are listed here only to reject an empty folder. The loader lists them
                // again from the path stored in lblCurrentFileName.
                string[] files = Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.vcf", SearchOption.TopDirectoryOnly);
                if (files == null || files.Length < 1)
                {
                    MyMessageBox.Show("No vcf files found.");
                    return;
                }
                // The label also passes the chosen folder to the loader, which reads its Text as
                // the search path.
                lblCurrentFileName.Text = folderBrowserDialog1.SelectedPath;
                lblCounter.Text = "";

                _last_operation_sccess = true;
                btnOpenVcf.Enabled = false;
                btnOpenContact.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                // The grid is detached while the worker adds rows, and UpdateInterfaceForLoadData
                // binds it again when loading ends. Earlier rows are cleared so each load starts
                // from an empty table.
                dataGridView2.Visible = false;
                dataGridView2.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                hds.ImportedPhones.Clear();
                hds.ImportedPhones.AcceptChanges();

                _load_data_delegate = new VoidDelegate(LoadVcfData);
                _load_data_call_back = new AsyncCallback(CallBackForLoadData);
                // Runs LoadVcfData on a thread-pool thread. When it returns, CallBackForLoadData
                // runs on that same thread.
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (System.Exception ex)
            {
                lblCurrentFileName.Text = "";
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_en.btnOpenVcf_Click: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                // Runs directly on the UI thread, so the buttons are enabled again and the error
                // stored just above is shown.
                UpdateInterfaceForLoadData();
            }
        }

        private void btnOpenContact_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr != DialogResult.OK)
                    return;

                string[] files = Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.contact", SearchOption.TopDirectoryOnly);
                if (files == null || files.Length < 1)
                {
                    MyMessageBox.Show("No contact files found");
                    return;
                }
                lblCurrentFileName.Text = folderBrowserDialog1.SelectedPath;
                lblCounter.Text = "";

                _last_operation_sccess = true;
                btnOpenVcf.Enabled = false;
                btnOpenContact.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                dataGridView2.Visible = false;
                dataGridView2.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                hds.ImportedPhones.Clear();
                hds.ImportedPhones.AcceptChanges();

                _load_data_delegate = new VoidDelegate(LoadContactData);
                _load_data_call_back = new AsyncCallback(CallBackForLoadData);
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (System.Exception ex)
            {
                lblCurrentFileName.Text = "";
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_en.btnOpenContact_Click: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each file gives a name plus one or more phones through
        /// GetMobileFromVCF, and every phone not yet in the table becomes a selected row under that
        /// name. A file that throws is skipped and the rest still load. Only a failure outside the
        /// loop, such as an unreadable folder, sets the error flag.
        /// </summary>
        void LoadVcfData()
        {
            try
            {
                string[] files = Directory.GetFiles(lblCurrentFileName.Text, "*.vcf", SearchOption.TopDirectoryOnly);

                string[] NumbersAndFileName;
                string name;

                int counter = 0;
                HDS_General.ImportedPhonesRow importedPhonesRow = null;
                for (int i = 0; i < files.Length; ++i)
                {
                    try
                    {
                        NumbersAndFileName = GetMobileFromVCF(files[i]);
                        if (NumbersAndFileName == null || NumbersAndFileName.Length < 2)
                            continue;

                        name = NumbersAndFileName[0];
                        for (int j = 1; j < NumbersAndFileName.Length; ++j)
                        {
                            // Removes duplicates across all files and within one file, because
                            // GetMobileFromVCF can return the same number more than once.
                            if (hds.ImportedPhones.FindByPhone(NumbersAndFileName[j]) != null)
                                continue;

                            importedPhonesRow = hds.ImportedPhones.NewImportedPhonesRow();
                            importedPhonesRow.Phone = NumbersAndFileName[j];
                            importedPhonesRow.Name = name;
                            importedPhonesRow.Note = "";
                            importedPhonesRow.Selected = true;
                            hds.ImportedPhones.AddImportedPhonesRow(importedPhonesRow);
                            counter++;
                            // The label is refreshed only at counts 10, 20, 30 and so on, which
                            // limits cross-thread Invoke calls. The exact final total is set in
                            // UpdateInterfaceForLoadData.
                            if (counter % 10 == 0)
                            {
                                updateCounterFromRunningThread(counter);
                            }
                        }
                    }
                    catch { }
                }
                hds.ImportedPhones.AcceptChanges();
            }
            catch (System.Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_en.LoadVcfData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        void LoadContactData()
        {
            try
            {
                string[] files = Directory.GetFiles(lblCurrentFileName.Text, "*.contact", SearchOption.TopDirectoryOnly);
                string name;
                string phone;
                Match mtch;
                int counter = 0;
                XmlDocument xml_doc = new XmlDocument();
                // With XmlResolver set to null, Load fetches no external DTDs or entities. One
                // XmlDocument is reused, and each Load replaces its content.
                xml_doc.XmlResolver = null;
                HDS_General.ImportedPhonesRow importedPhonesRow = null;
                for (int i = 0; i < files.Length; ++i)
                {
                    try
                    {
                        xml_doc.Load(files[i]);
                        // Only the first c:Number element is used. When there is none, indexing
                        // the empty list returns null, InnerText throws, and the catch below skips
                        // the file.
                        phone = xml_doc.GetElementsByTagName("c:Number")[0].InnerText;
                        mtch = Regex.Match(phone, @"\d{7,}");
                        if (!mtch.Success)
                            continue;
                        phone = mtch.Value;
                        // Uses the same normalisation steps as GetMobileFromVCF. The comments
                        // there trace worked examples.
                        while (phone.Length > 6 && phone.StartsWith("0"))
                            phone = phone.Substring(1);
                        if (phone.Length > 16 || phone.Length < 7)
                            continue;
                        if (phone.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + phone))
                                phone = "9659" + phone;
                            else if (BasicClass.IsWataniyaNumber("965" + phone))
                                phone = "9656" + phone;
                            else
                                continue;
                        }
                        if (phone.StartsWith("965") && phone.Length > 11)
                            continue;
                        if (phone.StartsWith("965") && phone.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(phone))
                                phone = "9659" + phone.Substring(3);
                            else if (BasicClass.IsWataniyaNumber(phone))
                                phone = "9656" + phone.Substring(3);
                            else
                                continue;
                        }
                        if (phone.Length == 8)
                        {
                            if (phone.StartsWith("2"))
                                continue;
                            phone = "965" + phone;
                        }
                        if (!BasicClass.Is_Valid_Mobile_Number(phone))
                            continue;
                        if (hds.ImportedPhones.FindByPhone(phone) != null)
                            continue;
                        try
                        {
                            // A missing c:FormattedName falls back to an empty name, and the
                            // number is still added.
                            name = xml_doc.GetElementsByTagName("c:FormattedName")[0].InnerText;
                        }
                        catch { name = ""; }
                        if (name.Length > 125)
                        {
                            name = name.Substring(0, 125);
                        }

                        importedPhonesRow = hds.ImportedPhones.NewImportedPhonesRow();
                        importedPhonesRow.Phone = phone;
                        importedPhonesRow.Name = name;
                        importedPhonesRow.Note = "";
                        importedPhonesRow.Selected = true;
                        hds.ImportedPhones.AddImportedPhonesRow(importedPhonesRow);
                        counter++;
                        if (counter % 10 == 0)
                        {
                            updateCounterFromRunningThread(counter);
                        }
                    }
                    catch { }
                }
                hds.ImportedPhones.AcceptChanges();
            }
            catch (System.Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_en.LoadContactData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the pool thread after the loader ends. EndInvoke completes the async call, and
        /// the synchronous Invoke moves the UI update onto the form's thread.
        /// </summary>
        void CallBackForLoadData(IAsyncResult ar)
        {
            try
            {
                _load_data_delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(UpdateInterfaceForLoadData);
                this.Invoke(mi);
            }
            catch (System.Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_en.CallBackForLoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Always runs on the UI thread, either through Invoke from the callback or directly from a
        /// click handler's catch. The count comes from the table, so it is exact even when it is
        /// not a multiple of ten.
        /// </summary>
        void UpdateInterfaceForLoadData()
        {
            string str;
            try
            {
                if (!_last_operation_sccess)
                {
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                lblCounter.Text = hds.ImportedPhones.Count.ToString();                
                btnOpenVcf.Enabled = true;
                btnOpenContact.Enabled = true;
                btnImport.Enabled = true;
                btnCancel.Enabled = true;
                pbFillNumbersInGroup.Visible = false;
                dataGridView2.DataSource = hds.ImportedPhones;
                dataGridView2.Visible = true;
                dataGridView2.Refresh();
                this.Refresh();                
            }
            catch (System.Exception ex)
            {
                str = "Exception In frmImportFromVcfOrContact_en.UpdateInterfaceForLoadData: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        /// <summary>
        /// Called from the worker thread. Invoke blocks until updateCounter has run on the UI
        /// thread, and any failure is ignored so it cannot stop the load.
        /// </summary>
        void updateCounterFromRunningThread(int counter)
        {
            try
            {
                _counter = counter;
                this.Invoke(_mi);
            }
            catch { }
        }
        void updateCounter()
        {
            try
            {
                lblCounter.Text = _counter.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Returns an array whose index 0 is the name and whose later entries are phones, in the
        /// order they appear in the file. It returns null when the file yields no valid number or
        /// reading fails. Each line contributes at most one number.
        /// </summary>
        internal static string[] GetMobileFromVCF(string FileName)
        {
            try
            {
                StreamReader SR = new StreamReader(FileName);
                string FileContent = SR.ReadToEnd();
                SR.Close();

                // Splitting on both CR and LF leaves empty entries between CRLF pairs. The length
                // check below drops them.
                string[] Lines = FileContent.Split('\r', '\n');
                if (Lines == null || Lines.Length < 1)
                    return null;

                Match mtch;
                string phone = "";
                ArrayList arrlst = new ArrayList();
                for (int i = 0; i < Lines.Length; ++i)
                {
                    try
                    {
                        if (Lines[i].Length < 7)
                            continue;
                        // Only the first run of seven or more digits counts. In "TEL:+965 1234567"
                        // the run "965" is too short, so the match is "1234567".
                        mtch = Regex.Match(Lines[i], @"\d{7,}");
                        if (!mtch.Success)
                            continue;
                        phone = mtch.Value;
                        // Leading zeros are removed while more than six digits remain. For
                        // example, "0096512345678" becomes "96512345678", which has 11 digits and
                        // passes unchanged to the validity check.
                        while (phone.Length > 6 && phone.StartsWith("0"))
                            phone = phone.Substring(1);
                        if(phone.Length > 16 || phone.Length < 7)
                            continue;
                        // A seven-digit number gets "9659" in front when the first BasicClass
                        // check accepts it with "965" added, or "9656" when the second does. For
                        // example, "1234567" becomes "96591234567". Otherwise it is dropped.
                        if (phone.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + phone))
                                phone = "9659" + phone;
                            else if (BasicClass.IsWataniyaNumber("965" + phone))
                                phone = "9656" + phone;
                            else
                                continue;
                        }
                        if (phone.StartsWith("965") && phone.Length>11)
                            continue;
                        // A 10-digit number starting with "965" has its prefix replaced in the
                        // same way. For example, "9651234567" becomes "9659" plus "1234567".
                        if (phone.StartsWith("965") && phone.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(phone))
                                phone = "9659" + phone.Substring(3);
                            else if (BasicClass.IsWataniyaNumber(phone))
                                phone = "9656" + phone.Substring(3);
                            else
                                continue;
                        }
                        // An eight-digit number starting with "2" is dropped. Any other
                        // eight-digit number gets "965" in front, so "51234567" becomes
                        // "96551234567".
                        if (phone.Length == 8)
                        {
                            if (phone.StartsWith("2"))
                                continue;
                            phone = "965" + phone;
                        }
                        if (!BasicClass.Is_Valid_Mobile_Number(phone))
                            continue;
                        
                        arrlst.Add(phone);
                    }
                    catch{}
                }
                if(arrlst.Count < 1)
                    return null;

                string name = "";
                try
                {
                    // Takes the file name after the last slash or backslash and drops the last
                    // four characters, the ".vcf" extension. A name of only whitespace becomes
                    // empty.
                    int last_index = FileName.Replace('/', '\\').LastIndexOf('\\');
                    name = FileName.Substring(last_index + 1);
                    name = name.Substring(0, name.Length - 4);
                    if(name.Trim().Length < 1)
                        name = "";
                }
                catch { name = ""; }

                // Names are cut to 125 characters, the same limit LoadContactData applies.
                if(name.Length > 125)
                {
                    name = name.Substring(0, 125);
                }

                string[] ret = new string[arrlst.Count + 1];
                ret[0] = name;
                for (int i = 0; i < arrlst.Count; ++i)
                {
                    ret[i + 1] = (string)arrlst[i];
                }

                return ret;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Closes with OK only when at least one row was loaded, so an OK result always means the
        /// table holds rows.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (hds.ImportedPhones.Count < 1)
            {
                MyMessageBox.Show("No records found.");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
   		    this.Close();
        }

        /// <summary>
        /// Image index 0 shows the normal picture and index 1 the hover picture. Entering the
        /// button shows the hover picture, and pressing, releasing or leaving shows the normal one.
        /// </summary>
        private void btnImport_MouseDown(object sender, MouseEventArgs e)
        {
            btnImport.ImageIndex = 0;
        }
        private void btnImport_MouseEnter(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 1;
        }
        private void btnImport_MouseLeave(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 0;
        }
        private void btnImport_MouseUp(object sender, MouseEventArgs e)
        {
            btnImport.ImageIndex = 0;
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
        /// <summary>
        /// Releasing the mouse over Cancel sets index 1, the hover picture, while the Import
        /// handler sets index 0.
        /// </summary>
        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }

        /// <summary>
        /// The components container owns the image lists and the binding source, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportFromVcfOrContact_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hds = new HDS_General();
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.il_96X29 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.ilCancel = new System.Windows.Forms.ImageList(this.components);
            this.lblCounter = new System.Windows.Forms.Label();
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importedPhonesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOpenContact = new System.Windows.Forms.Button();
            this.btnOpenVcf = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedPhonesBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_General";
            this.hds.Locale = new System.Globalization.CultureInfo("");
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.BackColor = System.Drawing.Color.White;
            this.lblCurrentFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFileName.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrentFileName.Location = new System.Drawing.Point(93, 90);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentFileName.Size = new System.Drawing.Size(453, 18);
            this.lblCurrentFileName.TabIndex = 40;
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnImport.ImageIndex = 0;
            this.btnImport.ImageList = this.il_96X29;
            this.btnImport.Location = new System.Drawing.Point(392, 404);
            this.btnImport.Name = "btnImport";
            this.btnImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnImport.Size = new System.Drawing.Size(102, 30);
            this.btnImport.TabIndex = 42;
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.MouseLeave += new System.EventHandler(this.btnImport_MouseLeave);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseDown);
            this.btnImport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseUp);
            this.btnImport.MouseEnter += new System.EventHandler(this.btnImport_MouseEnter);
            // 
            // il_96X29
            // 
            this.il_96X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_96X29.ImageStream")));
            this.il_96X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_96X29.Images.SetKeyName(0, "IMPORT-NORM.png");
            this.il_96X29.Images.SetKeyName(1, "IMPORT-OVER.png");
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
            this.btnCancel.Location = new System.Drawing.Point(519, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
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
            this.lblCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCounter.Location = new System.Drawing.Point(157, 405);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCounter.Size = new System.Drawing.Size(71, 22);
            this.lblCounter.TabIndex = 44;
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbFillNumbersInGroup
            // 
            this.pbFillNumbersInGroup.BackColor = System.Drawing.Color.Transparent;
            this.pbFillNumbersInGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbFillNumbersInGroup.ErrorImage = null;
            this.pbFillNumbersInGroup.Image = ((System.Drawing.Image)(resources.GetObject("pbFillNumbersInGroup.Image")));
            this.pbFillNumbersInGroup.InitialImage = null;
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(514, 46);
            this.pbFillNumbersInGroup.Name = "pbFillNumbersInGroup";
            this.pbFillNumbersInGroup.Size = new System.Drawing.Size(32, 32);
            this.pbFillNumbersInGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFillNumbersInGroup.TabIndex = 89;
            this.pbFillNumbersInGroup.TabStop = false;
            this.pbFillNumbersInGroup.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeight = 40;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn});
            this.dataGridView2.DataSource = this.importedPhonesBindingSource;
            this.dataGridView2.Location = new System.Drawing.Point(13, 158);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView2.RowHeadersWidth = 35;
            this.dataGridView2.Size = new System.Drawing.Size(665, 240);
            this.dataGridView2.TabIndex = 90;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 315;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 315;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.phoneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.phoneDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.phoneDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.Width = 95;
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "Note";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.noteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.noteDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.noteDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            this.noteDataGridViewTextBoxColumn.Width = 200;
            // 
            // importedPhonesBindingSource
            // 
            this.importedPhonesBindingSource.DataMember = "ImportedPhones";
            this.importedPhonesBindingSource.DataSource = this.hds;
            // 
            // btnOpenContact
            // 
            this.btnOpenContact.Location = new System.Drawing.Point(403, 55);
            this.btnOpenContact.Name = "btnOpenContact";
            this.btnOpenContact.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOpenContact.Size = new System.Drawing.Size(91, 23);
            this.btnOpenContact.TabIndex = 91;
            this.btnOpenContact.Text = "Open *.contact";
            this.btnOpenContact.UseVisualStyleBackColor = true;
            this.btnOpenContact.Click += new System.EventHandler(this.btnOpenContact_Click);
            // 
            // btnOpenVcf
            // 
            this.btnOpenVcf.Location = new System.Drawing.Point(323, 55);
            this.btnOpenVcf.Name = "btnOpenVcf";
            this.btnOpenVcf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOpenVcf.Size = new System.Drawing.Size(74, 23);
            this.btnOpenVcf.TabIndex = 92;
            this.btnOpenVcf.Text = "Open *.vcf";
            this.btnOpenVcf.UseVisualStyleBackColor = true;
            this.btnOpenVcf.Click += new System.EventHandler(this.btnOpenVcf_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbFillNumbersInGroup);
            this.panel1.Controls.Add(this.btnOpenVcf);
            this.panel1.Controls.Add(this.lblCurrentFileName);
            this.panel1.Controls.Add(this.btnOpenContact);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblCounter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 444);
            this.panel1.TabIndex = 93;
            // 
            // frmImportFromVcfOrContact_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(693, 444);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportFromVcfOrContact_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedPhonesBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
