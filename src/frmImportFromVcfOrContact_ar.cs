/*
 * Lets the user pick a folder and collects mobile numbers from every .vcf or .contact file at its
 * top level into helperDataSet.ImportedPhones, for the caller to read after an OK result. Each
 * Open button clears the table, disables the buttons, hides the grid and starts a loader on a
 * worker through BeginInvoke. CallBackForLoadData then marshals UpdateInterfaceForLoadData onto
 * the UI thread, which reports any stored error, shows the final count, rebinds the grid and
 * re-enables the buttons. Both loaders put numbers into the same normalized form and skip numbers
 * already in the table. Failures are logged and carried in _last_operation_sccess and
 * _last_error_msg.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace win_app
{
	public class frmImportFromVcfOrContact_ar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCurrentFileName;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Holds the ImportedPhones table that the grid shows and that the caller reads once the
		/// form closes with OK.
		/// </summary>
		public HDS_General helperDataSet;
		internal bool OpenForStudent = false;
		private System.Windows.Forms.Label lblCounter;
		private PictureBox pbFillNumbersInGroup;
		private DataGridView dataGridView2;
		private BindingSource importedPhonesBindingSource;
        private Button btnOpenContact;
        private Button btnOpenVcf;
        private FolderBrowserDialog folderBrowserDialog1;
        private Panel panel1;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Shared with the worker: loaders set these on failure, and UpdateInterfaceForLoadData
		/// shows the message once and resets the flag to true.
		/// </summary>
		string _last_error_msg = "";
		bool _last_operation_sccess = true;
		System.Windows.Forms.MethodInvoker _mi = null;
		/// <summary>
		/// Kept in fields so CallBackForLoadData can call EndInvoke on the same delegate that
		/// started the load.
		/// </summary>
		private VoidDelegate _load_data_delegate = null;
        private AsyncCallback _load_data_call_back = null;

        public frmImportFromVcfOrContact_ar()
		{
			InitializeComponent();
			// Built once so the worker can marshal counter updates without allocating a delegate
			// each time.
			_mi = new MethodInvoker(updateCounter);
		}

        private void btnOpenVcf_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgres = folderBrowserDialog1.ShowDialog();
                if (dlgres != System.Windows.Forms.DialogResult.OK) return;
                // Only lists the files to reject an empty folder early; LoadVcfData lists them
                // again from the path stored in lblCurrentFileName.
                string[] files = System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.vcf", SearchOption.TopDirectoryOnly);
                if (files == null || files.Length < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على ملفات");
                    return;
                }

                // This label is how the chosen folder reaches LoadVcfData, so it must be set
                // before BeginInvoke.
                lblCurrentFileName.Text = folderBrowserDialog1.SelectedPath;
                lblCounter.Text = "";

                _last_operation_sccess = true;

                // Disabling every button keeps a second load from starting while the worker fills
                // the shared table.
                btnOpenVcf.Enabled = false;
                btnOpenContact.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;

                dataGridView2.Visible = false;
                // Detaching the grid means row additions on the worker are not drawn while the
                // load runs; UpdateInterfaceForLoadData binds it again.
                dataGridView2.DataSource = null;
                pbFillNumbersInGroup.Visible = true;

                // Each load replaces the previous result rather than adding to it.
                helperDataSet.ImportedPhones.Clear();
                helperDataSet.ImportedPhones.AcceptChanges();

                _load_data_delegate = new VoidDelegate(LoadVcfData);
                _load_data_call_back = new AsyncCallback(CallBackForLoadData);
                // LoadVcfData runs on a thread-pool thread, and CallBackForLoadData runs when it
                // finishes.
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (Exception x)
            {
                lblCurrentFileName.Text = "";
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_ar.btnOpenVcf_Click: " + x.Message;
                BasicClass.WriteToLog(_last_error_msg);
                // Restores the buttons and grid directly, because no worker was started on this
                // path.
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Same flow as btnOpenVcf_Click, but for *.contact files and LoadContactData.
        /// </summary>
        private void btnOpenContact_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgres = folderBrowserDialog1.ShowDialog();
                if (dlgres != System.Windows.Forms.DialogResult.OK) return;
                string[] files = System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.contact", SearchOption.TopDirectoryOnly);
                if (files == null || files.Length < 1)
                {
                    MyMessageBox.Show("لم يتم العثور على ملفات");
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

                helperDataSet.ImportedPhones.Clear();
                helperDataSet.ImportedPhones.AcceptChanges();

                _load_data_delegate = new VoidDelegate(LoadContactData);
                _load_data_call_back = new AsyncCallback(CallBackForLoadData);
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (Exception x)
            {
                lblCurrentFileName.Text = "";
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_ar.btnOpenContact_Click: " + x.Message;
                BasicClass.WriteToLog(_last_error_msg);
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Runs on the worker and turns each file's result from GetMobileFromVCF into rows of name
        /// plus phone, all marked Selected.
        /// </summary>
        private void LoadVcfData()
        {
            try
            {
                string[] files = System.IO.Directory.GetFiles(lblCurrentFileName.Text, "*.vcf", SearchOption.TopDirectoryOnly);
                string[] vals;
                string name = "";
                int counter = 0;
                HDS_General.ImportedPhonesRow row = null;

                for (int j = 0; j < files.Length; j++)
                {
                    try
                    {
                        vals = GetMobileFromVCF(files[j]);
                        // Files with no usable number, or that failed to read, give null or only a
                        // name and are skipped.
                        if (vals == null || vals.Length < 2) continue;
                        name = vals[0];
                        for (int i = 1; i < vals.Length; i++)
                        {
                            // Skips any number already in the table, whether from this file or an
                            // earlier one, so each phone appears once.
                            if (helperDataSet.ImportedPhones.FindByPhone(vals[i]) != null) continue;
                            row = helperDataSet.ImportedPhones.NewImportedPhonesRow();
                            row.Phone = vals[i];
                            row.Name = name;
                            row.Note = "";
                            row.Selected = true;
                            helperDataSet.ImportedPhones.AddImportedPhonesRow(row);
                            counter++;
                            // Reports progress only every tenth row, which limits cross-thread
                            // Invoke calls; the exact final count comes from
                            // UpdateInterfaceForLoadData.
                            if (counter % 10 == 0)
                            {
                                updateCounterFromRunningThread(counter);
                            }
                        }
                    }
                    catch { }
                }
                // Marks all added rows as unchanged, as the table was after the Clear step.
                helperDataSet.ImportedPhones.AcceptChanges();
            }
            catch (Exception x)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_ar.LoadVcfData: " + x.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the worker and reads each .contact file as XML, using only the first c:Number
        /// element and the first c:FormattedName element.
        /// </summary>
        private void LoadContactData()
        {
            try
            {
                string[] files = System.IO.Directory.GetFiles(lblCurrentFileName.Text, "*.contact", SearchOption.TopDirectoryOnly);
                string name = "", val = "";
                System.Text.RegularExpressions.Match m;
                int counter = 0;
                // A single XmlDocument is reloaded for every file; Load replaces its previous
                // content.
                XmlDocument doc = new XmlDocument();
                HDS_General.ImportedPhonesRow row = null;

                for (int j = 0; j < files.Length; j++)
                {
                    try
                    {
                        doc.Load(files[j]);
                        val = doc.GetElementsByTagName("c:Number")[0].InnerText;
                        // Takes the first run of seven or more digits, so "+965 5012 3456" has no
                        // match and is skipped, because spaces break the run.
                        m = System.Text.RegularExpressions.Regex.Match(val, @"\d{7,}");
                        if (!m.Success) continue;
                        val = m.Value;
                        while (val.Length > 6 && val.StartsWith("0")) val = val.Substring(1);
                        // Leading zeros have been stripped while the length stayed above 6, so
                        // "0123456" becomes "123456" and is dropped here as too short.
                        if (val.Length > 16 || val.Length < 7) continue;
                        // A 7-digit number gets "9659" or "9656" in front, depending on which of
                        // IsZainNumber and IsWataniyaNumber accepts it with "965" prefixed;
                        // otherwise it is skipped.
                        if (val.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + val)) val = "9659" + val;
                            else if (BasicClass.IsWataniyaNumber("965" + val)) val = "9656" + val;
                            else continue;
                        }
                        if (val.StartsWith("965") && val.Length > 11) continue;

                        // For example "9655012345" becomes "9659" + "5012345" = "96595012345" when
                        // IsZainNumber accepts it.
                        if (val.StartsWith("965") && val.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(val)) val = "9659" + val.Substring(3);

                            else if (BasicClass.IsWataniyaNumber(val)) val = "9656" + val.Substring(3);

                            else continue;
                        }
                        // An 8-digit number such as "50123456" becomes "96550123456"; one starting
                        // with "2" is skipped.
                        if (val.Length == 8)
                        {
                            if (val.StartsWith("2")) continue;
                            val = "965" + val;
                        }
                        if (!BasicClass.Is_Valid_Mobile_Number(val)) continue;
                        // Duplicate check happens after normalization, so "0096550123456" and
                        // "50123456" count as the same phone.
                        if (helperDataSet.ImportedPhones.FindByPhone(val) != null) continue;

                        // A missing name element throws inside this small try and leaves an empty
                        // name rather than skipping the contact.
                        try { name = doc.GetElementsByTagName("c:FormattedName")[0].InnerText; }
                        catch { name = ""; }
                        // Names are cut to 125 characters; GetMobileFromVCF applies the same
                        // limit.
                        if (name.Length > 125) { name = name.Substring(0, 125); }

                        row = helperDataSet.ImportedPhones.NewImportedPhonesRow();
                        row.Phone = val;
                        row.Name = name;
                        row.Note = "";
                        row.Selected = true;
                        helperDataSet.ImportedPhones.AddImportedPhonesRow(row);

                        counter++;
                        if (counter % 10 == 0)
                        {
                            updateCounterFromRunningThread(counter);
                        }

                    }
                    catch { }
                }
                helperDataSet.ImportedPhones.AcceptChanges();
            }
            catch (Exception x)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_ar.LoadContactData: " + x.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        /// <summary>
        /// Runs on the worker thread when the load delegate completes.
        /// </summary>
        private void CallBackForLoadData(IAsyncResult ar)
        {
            try
            {
                // EndInvoke finishes the asynchronous call; the loaders catch their own
                // exceptions, so failures arrive here through the shared flag.
                _load_data_delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(UpdateInterfaceForLoadData);
                // Invoke blocks until the UI update finishes, because controls must be changed on
                // the thread that created them.
                this.Invoke(mi);
            }
            catch (Exception x)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromVcfOrContact_ar.CallBackForLoadData: " + x.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        private void UpdateInterfaceForLoadData()
        {
            string error_msg;
            try
            {
                // Resetting the flag before showing the message means the next load starts clean,
                // even though the Open handlers also set it to true.
                if (!_last_operation_sccess)
                {
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                // Shows the real row count, which the every-tenth-row updates may have left
                // behind.
                lblCounter.Text = helperDataSet.ImportedPhones.Count.ToString();
                btnOpenVcf.Enabled = true;
                btnOpenContact.Enabled = true;
                btnImport.Enabled = true;
                btnCancel.Enabled = true;
                pbFillNumbersInGroup.Visible = false;

                // Binds straight to the table, in place of the designer's BindingSource that was
                // set to null before the load.
                dataGridView2.DataSource = helperDataSet.ImportedPhones;
                dataGridView2.Visible = true;
                dataGridView2.Refresh();
                this.Refresh();
            }
            catch (Exception x)
            {
                error_msg = "Exception In frmImportFromVcfOrContact_ar.UpdateInterfaceForLoadData: " + x.Message;
                BasicClass.WriteToLog(error_msg);
                MyMessageBox.Show(error_msg);
            }
        }

        /// <summary>
        /// Written by the worker just before Invoke and read by updateCounter on the UI thread;
        /// Invoke waits, so each value is shown before the next write.
        /// </summary>
        int _counter = 0;
        void updateCounterFromRunningThread(int counter)
        {
            try
            {
                _counter = counter;
                // Any exception, for example if the form is already closed, is swallowed, so a
                // progress update never stops the load.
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
		/// return null:  file can't be read
		/// return string[0] contain name
		/// return string[1...] contains all phone numbers
		/// </summary>
		internal static string[] GetMobileFromVCF(string FileName)
		{
			try
			{
				System.IO.StreamReader sr = new StreamReader(FileName);
				string buffer = sr.ReadToEnd();
				sr.Close();

				// Splitting on both '\r' and '\n' leaves empty entries between CRLF pairs; the
				// length check below skips them.
				string[] lines = buffer.Split('\r', '\n');
				if (lines == null || lines.Length < 1) return null;

                System.Text.RegularExpressions.Match m;
                string phone = "";
				ArrayList phones = new ArrayList();

				for (int i = 0; i < lines.Length; i++)
				{
					try
					{
                        // Every line with a run of seven or more digits is a candidate, not only
                        // lines holding phone numbers; Is_Valid_Mobile_Number is the last filter.
                        if (lines[i].Length < 7) continue;
                        m = System.Text.RegularExpressions.Regex.Match(lines[i], @"\d{7,}");
                        if (!m.Success) continue;

                        phone = m.Value;
                        while (phone.Length > 6 && phone.StartsWith("0")) phone = phone.Substring(1);

                        // Applies the same normalization steps as LoadContactData, in the same
                        // order.
                        if (phone.Length > 16 || phone.Length < 7) continue;
                        if (phone.Length == 7)
                        {
                            if (BasicClass.IsZainNumber("965" + phone)) phone = "9659" + phone;
                            else if (BasicClass.IsWataniyaNumber("965" + phone)) phone = "9656" + phone;

                            else continue;
                        }
                        if (phone.StartsWith("965") && phone.Length > 11) continue;

                        if (phone.StartsWith("965") && phone.Length == 10)
                        {
                            if (BasicClass.IsZainNumber(phone)) phone = "9659" + phone.Substring(3);

                            else if (BasicClass.IsWataniyaNumber(phone)) phone = "9656" + phone.Substring(3);

                            else continue;
                        }
						if (phone.Length == 8)
						{
							if (phone.StartsWith("2")) continue;
							phone = "965" + phone; 
						}
						if (!BasicClass.Is_Valid_Mobile_Number(phone)) continue;
						// Numbers repeated within one file are kept here; LoadVcfData removes them
						// with FindByPhone.
						phones.Add(phone);
					}
					catch{}
				}

				// A file with no valid number returns null, so the caller never gets a name-only
				// array.
				if (phones.Count < 1) return null;
				string name = "";
				try
				{
					// Backslashes and forward slashes both count as separators; "C:\x\Ali.vcf"
					// gives "Ali.vcf".
					int i = FileName.Replace('/', '\\').LastIndexOf('\\');
					name = FileName.Substring(i + 1);
					// Removes the last four characters, the ".vcf" extension, leaving "Ali".
					name = name.Substring(0, name.Length - 4);
					if (name.Trim().Length < 1) name = "";
				}
				catch { name = ""; }

				if(name.Length > 125)
				{
					name = name.Substring(0, 125);
				}
				// Index 0 holds the name and indexes 1..n hold the phones, so two phones give an
				// array of length 3.
				string[] all_phones = new string[phones.Count + 1];
				all_phones[0] = name;
				for(int i = 0; i < phones.Count; i++)
				{
					all_phones[i+1] = (string)phones[i];
				}
				return all_phones;
			}
			catch { return null; }
		}

		/// <summary>
		/// Closing with OK tells the caller to read helperDataSet; an empty table keeps the form
		/// open.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			if (helperDataSet.ImportedPhones.Count < 1)
			{
				MyMessageBox.Show("لم يتم العثور على سجلات صالحة للإستيراد");
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();		
		}

		/// <summary>
		/// Closes with Cancel; the table keeps whatever the last load put in it.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer's components container, which owns
			// imageList1 and importedPhonesBindingSource.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportFromVcfOrContact_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.helperDataSet = new HDS_General();
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCounter = new System.Windows.Forms.Label();
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.importedPhonesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOpenContact = new System.Windows.Forms.Button();
            this.btnOpenVcf = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedPhonesBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_General";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.BackColor = System.Drawing.Color.White;
            this.lblCurrentFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFileName.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrentFileName.Location = new System.Drawing.Point(146, 90);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentFileName.Size = new System.Drawing.Size(453, 18);
            this.lblCurrentFileName.TabIndex = 40;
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
            this.btnImport.Location = new System.Drawing.Point(368, 404);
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
            this.btnCancel.Location = new System.Drawing.Point(309, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 24);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCounter
            // 
            this.lblCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCounter.Location = new System.Drawing.Point(448, 405);
            this.lblCounter.Name = "lblCounter";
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
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(27, 76);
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.ColumnHeadersHeight = 40;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn});
            this.dataGridView2.DataSource = this.importedPhonesBindingSource;
            this.dataGridView2.Location = new System.Drawing.Point(13, 158);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView2.RowHeadersWidth = 35;
            this.dataGridView2.Size = new System.Drawing.Size(665, 240);
            this.dataGridView2.TabIndex = 90;
            // 
            // importedPhonesBindingSource
            // 
            this.importedPhonesBindingSource.DataMember = "ImportedPhones";
            this.importedPhonesBindingSource.DataSource = this.helperDataSet;
            // 
            // btnOpenContact
            // 
            this.btnOpenContact.Location = new System.Drawing.Point(143, 55);
            this.btnOpenContact.Name = "btnOpenContact";
            this.btnOpenContact.Size = new System.Drawing.Size(91, 23);
            this.btnOpenContact.TabIndex = 91;
            this.btnOpenContact.Text = "Open *.contact";
            this.btnOpenContact.UseVisualStyleBackColor = true;
            this.btnOpenContact.Click += new System.EventHandler(this.btnOpenContact_Click);
            // 
            // btnOpenVcf
            // 
            this.btnOpenVcf.Location = new System.Drawing.Point(240, 55);
            this.btnOpenVcf.Name = "btnOpenVcf";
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
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.nameDataGridViewTextBoxColumn.HeaderText = "الإسم";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 315;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 315;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.phoneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.phoneDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.phoneDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.Width = 95;
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "Note";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.noteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.noteDataGridViewTextBoxColumn.HeaderText = "ملاحظات";
            this.noteDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            this.noteDataGridViewTextBoxColumn.Width = 200;
            // 
            // frmImportFromVcfOrContact_ar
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
            this.Name = "frmImportFromVcfOrContact_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedPhonesBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
