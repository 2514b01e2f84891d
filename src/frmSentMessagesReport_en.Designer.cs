namespace win_app
{
    partial class frmSentMessagesReport_en
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSentMessagesReport_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSentMessageReportHeader = new System.Windows.Forms.Label();
            this.pbSentMessags = new System.Windows.Forms.PictureBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.il75X29 = new System.Windows.Forms.ImageList(this.components);
            this.cmbMsgType = new System.Windows.Forms.ComboBox();
            this.btnGetSentMessages = new System.Windows.Forms.Button();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dgvSentMessagesReport = new System.Windows.Forms.DataGridView();
            this.btnShowSentMsgByNumber = new System.Windows.Forms.Button();
            this.txtSearchByNumber = new System.Windows.Forms.TextBox();
            this.btnExportCurrentAsXML = new System.Windows.Forms.Button();
            this.lblSentCost = new System.Windows.Forms.Label();
            this.lblSentParts = new System.Windows.Forms.Label();
            this.lblSentCounter = new System.Windows.Forms.Label();
            this.btnQueryMessage = new System.Windows.Forms.Button();
            this.il86X29 = new System.Windows.Forms.ImageList(this.components);
            this.btnShowLast10 = new System.Windows.Forms.Button();
            this.il39X29 = new System.Windows.Forms.ImageList(this.components);
            this.cmbMsgOriginator = new System.Windows.Forms.ComboBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbUsers = new System.Windows.Forms.ComboBox();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbQueryMsg = new System.Windows.Forms.PictureBox();
            this.cmsSentMessages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSentMessages_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSentMessages_Resend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSentMessages_CopyText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSentMessages_CopyNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.hds = new win_app.HDS_SentMessages();
            this.msgSerialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgSendingTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgInsertedAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgBodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgPartsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgSendingTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgIsUnicodeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.msgCarrierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgBatchIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgUCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sENTMESSAGESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSentMessags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMessagesReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueryMsg)).BeginInit();
            this.cmsSentMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sENTMESSAGESBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSentMessageReportHeader
            // 
            this.lblSentMessageReportHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblSentMessageReportHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSentMessageReportHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSentMessageReportHeader.Location = new System.Drawing.Point(16, 385);
            this.lblSentMessageReportHeader.Name = "lblSentMessageReportHeader";
            this.lblSentMessageReportHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSentMessageReportHeader.Size = new System.Drawing.Size(401, 26);
            this.lblSentMessageReportHeader.TabIndex = 13;
            this.lblSentMessageReportHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSentMessags
            // 
            this.pbSentMessags.BackColor = System.Drawing.Color.Transparent;
            this.pbSentMessags.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbSentMessags.ErrorImage = null;
            this.pbSentMessags.Image = ((System.Drawing.Image)(resources.GetObject("pbSentMessags.Image")));
            this.pbSentMessags.InitialImage = null;
            this.pbSentMessags.Location = new System.Drawing.Point(402, 236);
            this.pbSentMessags.Margin = new System.Windows.Forms.Padding(0);
            this.pbSentMessags.Name = "pbSentMessags";
            this.pbSentMessags.Size = new System.Drawing.Size(52, 52);
            this.pbSentMessags.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSentMessags.TabIndex = 102;
            this.pbSentMessags.TabStop = false;
            this.pbSentMessags.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.ImageIndex = 2;
            this.btnPrint.ImageList = this.il75X29;
            this.btnPrint.Location = new System.Drawing.Point(545, 420);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(79, 31);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.UseMnemonic = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseUp);
            // 
            // il75X29
            // 
            this.il75X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il75X29.ImageStream")));
            this.il75X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il75X29.Images.SetKeyName(0, "SHOW-NORM.png");
            this.il75X29.Images.SetKeyName(1, "SHOW-OVER.png");
            this.il75X29.Images.SetKeyName(2, "PRINT-NORM.png");
            this.il75X29.Images.SetKeyName(3, "PRINT-OVER.png");
            this.il75X29.Images.SetKeyName(4, "EXPORT-XML-NORM.png");
            this.il75X29.Images.SetKeyName(5, "EXPORT-XML-OVER.png");
            // 
            // cmbMsgType
            // 
            this.cmbMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsgType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMsgType.FormattingEnabled = true;
            this.cmbMsgType.Items.AddRange(new object[] {
            "All",
            "Single direct",
            "Single scheduled",
            "Bulk direct",
            "Bulk scheduled",
            "Dynamic direct",
            "Dynamic scheduled",
            "International",
            "Messages with errors"});
            this.cmbMsgType.Location = new System.Drawing.Point(211, 101);
            this.cmbMsgType.MaxDropDownItems = 9;
            this.cmbMsgType.Name = "cmbMsgType";
            this.cmbMsgType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMsgType.Size = new System.Drawing.Size(105, 23);
            this.cmbMsgType.TabIndex = 2;
            this.cmbMsgType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMsgType_KeyPress);
            // 
            // btnGetSentMessages
            // 
            this.btnGetSentMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnGetSentMessages.FlatAppearance.BorderSize = 0;
            this.btnGetSentMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGetSentMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGetSentMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetSentMessages.ForeColor = System.Drawing.Color.Transparent;
            this.btnGetSentMessages.ImageIndex = 0;
            this.btnGetSentMessages.ImageList = this.il75X29;
            this.btnGetSentMessages.Location = new System.Drawing.Point(714, 94);
            this.btnGetSentMessages.Name = "btnGetSentMessages";
            this.btnGetSentMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetSentMessages.Size = new System.Drawing.Size(76, 33);
            this.btnGetSentMessages.TabIndex = 5;
            this.btnGetSentMessages.UseMnemonic = false;
            this.btnGetSentMessages.UseVisualStyleBackColor = false;
            this.btnGetSentMessages.Click += new System.EventHandler(this.btnGetSentMessages_Click);
            this.btnGetSentMessages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGetSentMessages_MouseDown);
            this.btnGetSentMessages.MouseEnter += new System.EventHandler(this.btnGetSentMessages_MouseEnter);
            this.btnGetSentMessages.MouseLeave += new System.EventHandler(this.btnGetSentMessages_MouseLeave);
            this.btnGetSentMessages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGetSentMessages_MouseUp);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(376, 65);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpToDate.RightToLeftLayout = true;
            this.dtpToDate.Size = new System.Drawing.Size(80, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(256, 65);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFromDate.RightToLeftLayout = true;
            this.dtpFromDate.Size = new System.Drawing.Size(80, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // dgvSentMessagesReport
            // 
            this.dgvSentMessagesReport.AllowUserToAddRows = false;
            this.dgvSentMessagesReport.AllowUserToDeleteRows = false;
            this.dgvSentMessagesReport.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSentMessagesReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSentMessagesReport.AutoGenerateColumns = false;
            this.dgvSentMessagesReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvSentMessagesReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSentMessagesReport.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSentMessagesReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSentMessagesReport.ColumnHeadersHeight = 40;
            this.dgvSentMessagesReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSentMessagesReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.msgSerialDataGridViewTextBoxColumn,
            this.msgSendingTypeNameDataGridViewTextBoxColumn,
            this.msgInsertedAtDataGridViewTextBoxColumn,
            this.msgScheduledAtDataGridViewTextBoxColumn,
            this.msgBodyDataGridViewTextBoxColumn,
            this.msgFromDataGridViewTextBoxColumn,
            this.msgToDataGridViewTextBoxColumn,
            this.msgPartsDataGridViewTextBoxColumn,
            this.msgCostDataGridViewTextBoxColumn,
            this.userNameDataGridViewTextBoxColumn,
            this.msgSendingTypeDataGridViewTextBoxColumn,
            this.msgIsUnicodeDataGridViewCheckBoxColumn,
            this.msgCarrierIdDataGridViewTextBoxColumn,
            this.msgBatchIdDataGridViewTextBoxColumn,
            this.msgCodeDataGridViewTextBoxColumn,
            this.msgScheduledNameDataGridViewTextBoxColumn,
            this.msgUCodeDataGridViewTextBoxColumn});
            this.dgvSentMessagesReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSentMessagesReport.DataSource = this.sENTMESSAGESBindingSource;
            this.dgvSentMessagesReport.GridColor = System.Drawing.Color.LightGray;
            this.dgvSentMessagesReport.Location = new System.Drawing.Point(15, 139);
            this.dgvSentMessagesReport.MultiSelect = false;
            this.dgvSentMessagesReport.Name = "dgvSentMessagesReport";
            this.dgvSentMessagesReport.ReadOnly = true;
            this.dgvSentMessagesReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvSentMessagesReport.RowHeadersVisible = false;
            this.dgvSentMessagesReport.RowHeadersWidth = 20;
            this.dgvSentMessagesReport.RowTemplate.Height = 39;
            this.dgvSentMessagesReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSentMessagesReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSentMessagesReport.ShowCellErrors = false;
            this.dgvSentMessagesReport.ShowEditingIcon = false;
            this.dgvSentMessagesReport.ShowRowErrors = false;
            this.dgvSentMessagesReport.Size = new System.Drawing.Size(786, 237);
            this.dgvSentMessagesReport.TabIndex = 12;
            this.dgvSentMessagesReport.ContextMenuStrip = this.cmsSentMessages;
            this.dgvSentMessagesReport.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSentMessagesReport_CellContextMenuStripNeeded);
            // 
            // btnShowSentMsgByNumber
            // 
            this.btnShowSentMsgByNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnShowSentMsgByNumber.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnShowSentMsgByNumber.FlatAppearance.BorderSize = 0;
            this.btnShowSentMsgByNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnShowSentMsgByNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowSentMsgByNumber.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowSentMsgByNumber.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSentMsgByNumber.Image")));
            this.btnShowSentMsgByNumber.Location = new System.Drawing.Point(236, 425);
            this.btnShowSentMsgByNumber.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowSentMsgByNumber.Name = "btnShowSentMsgByNumber";
            this.btnShowSentMsgByNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnShowSentMsgByNumber.Size = new System.Drawing.Size(31, 21);
            this.btnShowSentMsgByNumber.TabIndex = 8;
            this.btnShowSentMsgByNumber.UseVisualStyleBackColor = true;
            this.btnShowSentMsgByNumber.Click += new System.EventHandler(this.btnShowSentMsgByNumber_Click);
            // 
            // txtSearchByNumber
            // 
            this.txtSearchByNumber.BackColor = System.Drawing.Color.White;
            this.txtSearchByNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchByNumber.Location = new System.Drawing.Point(142, 424);
            this.txtSearchByNumber.MaxLength = 16;
            this.txtSearchByNumber.Name = "txtSearchByNumber";
            this.txtSearchByNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSearchByNumber.Size = new System.Drawing.Size(85, 22);
            this.txtSearchByNumber.TabIndex = 7;
            this.txtSearchByNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearchByNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchByNumber_KeyPress);
            this.txtSearchByNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchByNumber_KeyDown);
            // 
            // btnExportCurrentAsXML
            // 
            this.btnExportCurrentAsXML.BackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatAppearance.BorderSize = 0;
            this.btnExportCurrentAsXML.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportCurrentAsXML.ForeColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.ImageIndex = 4;
            this.btnExportCurrentAsXML.ImageList = this.il75X29;
            this.btnExportCurrentAsXML.Location = new System.Drawing.Point(672, 420);
            this.btnExportCurrentAsXML.Name = "btnExportCurrentAsXML";
            this.btnExportCurrentAsXML.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExportCurrentAsXML.Size = new System.Drawing.Size(78, 31);
            this.btnExportCurrentAsXML.TabIndex = 11;
            this.btnExportCurrentAsXML.UseVisualStyleBackColor = true;
            this.btnExportCurrentAsXML.Click += new System.EventHandler(this.btnExportCurrentAsXML_Click);
            this.btnExportCurrentAsXML.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnExportCurrentAsXML_MouseDown);
            this.btnExportCurrentAsXML.MouseEnter += new System.EventHandler(this.btnExportCurrentAsXML_MouseEnter);
            this.btnExportCurrentAsXML.MouseLeave += new System.EventHandler(this.btnExportCurrentAsXML_MouseLeave);
            this.btnExportCurrentAsXML.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnExportCurrentAsXML_MouseUp);
            // 
            // lblSentCost
            // 
            this.lblSentCost.BackColor = System.Drawing.Color.Transparent;
            this.lblSentCost.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSentCost.Location = new System.Drawing.Point(712, 388);
            this.lblSentCost.Name = "lblSentCost";
            this.lblSentCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSentCost.Size = new System.Drawing.Size(74, 19);
            this.lblSentCost.TabIndex = 16;
            this.lblSentCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSentParts
            // 
            this.lblSentParts.BackColor = System.Drawing.Color.Transparent;
            this.lblSentParts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSentParts.Location = new System.Drawing.Point(595, 389);
            this.lblSentParts.Name = "lblSentParts";
            this.lblSentParts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSentParts.Size = new System.Drawing.Size(68, 17);
            this.lblSentParts.TabIndex = 15;
            this.lblSentParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSentCounter
            // 
            this.lblSentCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblSentCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSentCounter.Location = new System.Drawing.Point(474, 389);
            this.lblSentCounter.Name = "lblSentCounter";
            this.lblSentCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSentCounter.Size = new System.Drawing.Size(70, 17);
            this.lblSentCounter.TabIndex = 14;
            this.lblSentCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnQueryMessage
            // 
            this.btnQueryMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnQueryMessage.FlatAppearance.BorderSize = 0;
            this.btnQueryMessage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQueryMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQueryMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQueryMessage.ForeColor = System.Drawing.Color.Transparent;
            this.btnQueryMessage.ImageIndex = 0;
            this.btnQueryMessage.ImageList = this.il86X29;
            this.btnQueryMessage.Location = new System.Drawing.Point(314, 419);
            this.btnQueryMessage.Name = "btnQueryMessage";
            this.btnQueryMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnQueryMessage.Size = new System.Drawing.Size(91, 33);
            this.btnQueryMessage.TabIndex = 9;
            this.btnQueryMessage.UseVisualStyleBackColor = true;
            this.btnQueryMessage.Click += new System.EventHandler(this.btnQueryMessage_Click);
            this.btnQueryMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnQueryMessage_MouseDown);
            this.btnQueryMessage.MouseEnter += new System.EventHandler(this.btnQueryMessage_MouseEnter);
            this.btnQueryMessage.MouseLeave += new System.EventHandler(this.btnQueryMessage_MouseLeave);
            this.btnQueryMessage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnQueryMessage_MouseUp);
            // 
            // il86X29
            // 
            this.il86X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il86X29.ImageStream")));
            this.il86X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il86X29.Images.SetKeyName(0, "STATUS-NORM.png");
            this.il86X29.Images.SetKeyName(1, "STATUS-OVER.png");
            // 
            // btnShowLast10
            // 
            this.btnShowLast10.BackColor = System.Drawing.Color.Transparent;
            this.btnShowLast10.FlatAppearance.BorderSize = 0;
            this.btnShowLast10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowLast10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShowLast10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowLast10.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowLast10.ImageIndex = 0;
            this.btnShowLast10.ImageList = this.il39X29;
            this.btnShowLast10.Location = new System.Drawing.Point(19, 420);
            this.btnShowLast10.Name = "btnShowLast10";
            this.btnShowLast10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnShowLast10.Size = new System.Drawing.Size(45, 31);
            this.btnShowLast10.TabIndex = 6;
            this.btnShowLast10.UseMnemonic = false;
            this.btnShowLast10.UseVisualStyleBackColor = false;
            this.btnShowLast10.Click += new System.EventHandler(this.btnShowLast10_Click);
            this.btnShowLast10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowLast10_MouseDown);
            this.btnShowLast10.MouseEnter += new System.EventHandler(this.btnShowLast10_MouseEnter);
            this.btnShowLast10.MouseLeave += new System.EventHandler(this.btnShowLast10_MouseLeave);
            this.btnShowLast10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowLast10_MouseUp);
            // 
            // il39X29
            // 
            this.il39X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il39X29.ImageStream")));
            this.il39X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il39X29.Images.SetKeyName(0, "veiw-last-10-up.png");
            this.il39X29.Images.SetKeyName(1, "veiw-last-10---over.png");
            // 
            // cmbMsgOriginator
            // 
            this.cmbMsgOriginator.DataSource = this.oRIGINATORSBindingSource;
            this.cmbMsgOriginator.DisplayMember = "Originator_Name";
            this.cmbMsgOriginator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsgOriginator.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMsgOriginator.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbMsgOriginator.IntegralHeight = false;
            this.cmbMsgOriginator.ItemHeight = 15;
            this.cmbMsgOriginator.Location = new System.Drawing.Point(400, 102);
            this.cmbMsgOriginator.Margin = new System.Windows.Forms.Padding(0);
            this.cmbMsgOriginator.Name = "cmbMsgOriginator";
            this.cmbMsgOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMsgOriginator.Size = new System.Drawing.Size(103, 23);
            this.cmbMsgOriginator.TabIndex = 3;
            this.cmbMsgOriginator.ValueMember = "Originator_Id";
            this.cmbMsgOriginator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMsgOriginator_KeyPress);
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.hds;
            // 
            // cmbUsers
            // 
            this.cmbUsers.DataSource = this.uSERSBindingSource;
            this.cmbUsers.DisplayMember = "U_Full_Name";
            this.cmbUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsers.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUsers.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbUsers.IntegralHeight = false;
            this.cmbUsers.ItemHeight = 15;
            this.cmbUsers.Location = new System.Drawing.Point(574, 100);
            this.cmbUsers.Margin = new System.Windows.Forms.Padding(0);
            this.cmbUsers.Name = "cmbUsers";
            this.cmbUsers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbUsers.Size = new System.Drawing.Size(128, 23);
            this.cmbUsers.TabIndex = 4;
            this.cmbUsers.ValueMember = "U_Code";
            this.cmbUsers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUsers_KeyPress);
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.hds;
            // 
            // pbQueryMsg
            // 
            this.pbQueryMsg.BackColor = System.Drawing.Color.Transparent;
            this.pbQueryMsg.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbQueryMsg.ErrorImage = null;
            this.pbQueryMsg.Image = ((System.Drawing.Image)(resources.GetObject("pbQueryMsg.Image")));
            this.pbQueryMsg.InitialImage = null;
            this.pbQueryMsg.Location = new System.Drawing.Point(409, 424);
            this.pbQueryMsg.Name = "pbQueryMsg";
            this.pbQueryMsg.Size = new System.Drawing.Size(26, 26);
            this.pbQueryMsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueryMsg.TabIndex = 118;
            this.pbQueryMsg.TabStop = false;
            this.pbQueryMsg.Visible = false;
            // 
            // cmsSentMessages
            // 
            this.cmsSentMessages.ImageScalingSize = new System.Drawing.Size(21, 16);
            this.cmsSentMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSentMessages_Query,
            this.tsmiSentMessages_Resend,
            this.tsmiSentMessages_CopyText,
            this.tsmiSentMessages_CopyNumber});
            this.cmsSentMessages.Name = "cmsSingleScheduledMessages";
            this.cmsSentMessages.Size = new System.Drawing.Size(198, 92);
            this.cmsSentMessages.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSentMessages_Opening);
            // 
            // tsmiSentMessages_Query
            // 
            this.tsmiSentMessages_Query.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSentMessages_Query.Image")));
            this.tsmiSentMessages_Query.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmiSentMessages_Query.Name = "tsmiSentMessages_Query";
            this.tsmiSentMessages_Query.Size = new System.Drawing.Size(197, 22);
            this.tsmiSentMessages_Query.Text = "Query message status.";
            this.tsmiSentMessages_Query.Click += new System.EventHandler(this.tsmiSentMessages_Query_Click);
            // 
            // tsmiSentMessages_Resend
            // 
            this.tsmiSentMessages_Resend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSentMessages_Resend.Image")));
            this.tsmiSentMessages_Resend.Name = "tsmiSentMessages_Resend";
            this.tsmiSentMessages_Resend.Size = new System.Drawing.Size(197, 22);
            this.tsmiSentMessages_Resend.Text = "Resend message.";
            this.tsmiSentMessages_Resend.Click += new System.EventHandler(this.tsmiSentMessages_Resend_Click);
            // 
            // tsmiSentMessages_CopyText
            // 
            this.tsmiSentMessages_CopyText.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSentMessages_CopyText.Image")));
            this.tsmiSentMessages_CopyText.Name = "tsmiSentMessages_CopyText";
            this.tsmiSentMessages_CopyText.Size = new System.Drawing.Size(197, 22);
            this.tsmiSentMessages_CopyText.Text = "Copy message text.";
            this.tsmiSentMessages_CopyText.Click += new System.EventHandler(this.tsmiSentMessages_CopyText_Click);
            // 
            // tsmiSentMessages_CopyNumber
            // 
            this.tsmiSentMessages_CopyNumber.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSentMessages_CopyNumber.Image")));
            this.tsmiSentMessages_CopyNumber.Name = "tsmiSentMessages_CopyNumber";
            this.tsmiSentMessages_CopyNumber.Size = new System.Drawing.Size(197, 22);
            this.tsmiSentMessages_CopyNumber.Text = "Copy messge mobile.";
            this.tsmiSentMessages_CopyNumber.Click += new System.EventHandler(this.tsmiSentMessages_CopyNumber_Click);
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_SentMessages";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // msgSerialDataGridViewTextBoxColumn
            // 
            this.msgSerialDataGridViewTextBoxColumn.DataPropertyName = "Msg_Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgSerialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.msgSerialDataGridViewTextBoxColumn.Frozen = true;
            this.msgSerialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.msgSerialDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.msgSerialDataGridViewTextBoxColumn.Name = "msgSerialDataGridViewTextBoxColumn";
            this.msgSerialDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSerialDataGridViewTextBoxColumn.Width = 55;
            // 
            // msgSendingTypeNameDataGridViewTextBoxColumn
            // 
            this.msgSendingTypeNameDataGridViewTextBoxColumn.DataPropertyName = "Msg_Sending_Type_Name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgSendingTypeNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.msgSendingTypeNameDataGridViewTextBoxColumn.HeaderText = "Sending Type";
            this.msgSendingTypeNameDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.msgSendingTypeNameDataGridViewTextBoxColumn.Name = "msgSendingTypeNameDataGridViewTextBoxColumn";
            this.msgSendingTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSendingTypeNameDataGridViewTextBoxColumn.Width = 50;
            // 
            // msgInsertedAtDataGridViewTextBoxColumn
            // 
            this.msgInsertedAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Inserted_At";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgInsertedAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.msgInsertedAtDataGridViewTextBoxColumn.HeaderText = "Sent at";
            this.msgInsertedAtDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.msgInsertedAtDataGridViewTextBoxColumn.Name = "msgInsertedAtDataGridViewTextBoxColumn";
            this.msgInsertedAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgInsertedAtDataGridViewTextBoxColumn.Width = 65;
            // 
            // msgScheduledAtDataGridViewTextBoxColumn
            // 
            this.msgScheduledAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Scheduled_At";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgScheduledAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.msgScheduledAtDataGridViewTextBoxColumn.HeaderText = "Scheduled at";
            this.msgScheduledAtDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.msgScheduledAtDataGridViewTextBoxColumn.Name = "msgScheduledAtDataGridViewTextBoxColumn";
            this.msgScheduledAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgScheduledAtDataGridViewTextBoxColumn.Width = 65;
            // 
            // msgBodyDataGridViewTextBoxColumn
            // 
            this.msgBodyDataGridViewTextBoxColumn.DataPropertyName = "Msg_Body";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgBodyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.msgBodyDataGridViewTextBoxColumn.HeaderText = "Message text";
            this.msgBodyDataGridViewTextBoxColumn.MinimumWidth = 160;
            this.msgBodyDataGridViewTextBoxColumn.Name = "msgBodyDataGridViewTextBoxColumn";
            this.msgBodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgBodyDataGridViewTextBoxColumn.Width = 160;
            // 
            // msgFromDataGridViewTextBoxColumn
            // 
            this.msgFromDataGridViewTextBoxColumn.DataPropertyName = "Msg_From";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.msgFromDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.msgFromDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.msgFromDataGridViewTextBoxColumn.Name = "msgFromDataGridViewTextBoxColumn";
            this.msgFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgFromDataGridViewTextBoxColumn.Width = 80;
            // 
            // msgToDataGridViewTextBoxColumn
            // 
            this.msgToDataGridViewTextBoxColumn.DataPropertyName = "Msg_To";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgToDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.msgToDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.msgToDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.msgToDataGridViewTextBoxColumn.Name = "msgToDataGridViewTextBoxColumn";
            this.msgToDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgToDataGridViewTextBoxColumn.Width = 85;
            // 
            // msgPartsDataGridViewTextBoxColumn
            // 
            this.msgPartsDataGridViewTextBoxColumn.DataPropertyName = "Msg_Parts";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgPartsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.msgPartsDataGridViewTextBoxColumn.HeaderText = "Parts";
            this.msgPartsDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.msgPartsDataGridViewTextBoxColumn.Name = "msgPartsDataGridViewTextBoxColumn";
            this.msgPartsDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgPartsDataGridViewTextBoxColumn.Width = 40;
            // 
            // msgCostDataGridViewTextBoxColumn
            // 
            this.msgCostDataGridViewTextBoxColumn.DataPropertyName = "Msg_Cost";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N1";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgCostDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.msgCostDataGridViewTextBoxColumn.HeaderText = "Points";
            this.msgCostDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.msgCostDataGridViewTextBoxColumn.Name = "msgCostDataGridViewTextBoxColumn";
            this.msgCostDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCostDataGridViewTextBoxColumn.Width = 40;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "User_Name";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.userNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.userNameDataGridViewTextBoxColumn.HeaderText = "Sent by user";
            this.userNameDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            this.userNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.userNameDataGridViewTextBoxColumn.Width = 125;
            // 
            // msgSendingTypeDataGridViewTextBoxColumn
            // 
            this.msgSendingTypeDataGridViewTextBoxColumn.DataPropertyName = "Msg_Sending_Type";
            this.msgSendingTypeDataGridViewTextBoxColumn.HeaderText = "Msg_Sending_Type";
            this.msgSendingTypeDataGridViewTextBoxColumn.Name = "msgSendingTypeDataGridViewTextBoxColumn";
            this.msgSendingTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSendingTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.msgIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Msg_Is_Unicode";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "Msg_Is_Unicode";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.Name = "msgIsUnicodeDataGridViewCheckBoxColumn";
            this.msgIsUnicodeDataGridViewCheckBoxColumn.ReadOnly = true;
            this.msgIsUnicodeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // msgCarrierIdDataGridViewTextBoxColumn
            // 
            this.msgCarrierIdDataGridViewTextBoxColumn.DataPropertyName = "Msg_Carrier_Id";
            this.msgCarrierIdDataGridViewTextBoxColumn.HeaderText = "Msg_Carrier_Id";
            this.msgCarrierIdDataGridViewTextBoxColumn.Name = "msgCarrierIdDataGridViewTextBoxColumn";
            this.msgCarrierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCarrierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgBatchIdDataGridViewTextBoxColumn
            // 
            this.msgBatchIdDataGridViewTextBoxColumn.DataPropertyName = "Msg_Batch_Id";
            this.msgBatchIdDataGridViewTextBoxColumn.HeaderText = "Msg_Batch_Id";
            this.msgBatchIdDataGridViewTextBoxColumn.Name = "msgBatchIdDataGridViewTextBoxColumn";
            this.msgBatchIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgBatchIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // msgCodeDataGridViewTextBoxColumn
            // 
            this.msgCodeDataGridViewTextBoxColumn.DataPropertyName = "Msg_Code";
            this.msgCodeDataGridViewTextBoxColumn.HeaderText = "Msg_Code";
            this.msgCodeDataGridViewTextBoxColumn.Name = "msgCodeDataGridViewTextBoxColumn";
            this.msgCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgCodeDataGridViewTextBoxColumn.Visible = false;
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
            // sENTMESSAGESBindingSource
            // 
            this.sENTMESSAGESBindingSource.DataMember = "SENT_MESSAGES";
            this.sENTMESSAGESBindingSource.DataSource = this.hds;
            // 
            // frmSentMessagesReport_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.cmbMsgOriginator);
            this.Controls.Add(this.pbQueryMsg);
            this.Controls.Add(this.cmbUsers);
            this.Controls.Add(this.txtSearchByNumber);
            this.Controls.Add(this.btnShowLast10);
            this.Controls.Add(this.lblSentCost);
            this.Controls.Add(this.btnShowSentMsgByNumber);
            this.Controls.Add(this.lblSentParts);
            this.Controls.Add(this.pbSentMessags);
            this.Controls.Add(this.btnExportCurrentAsXML);
            this.Controls.Add(this.lblSentCounter);
            this.Controls.Add(this.lblSentMessageReportHeader);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.btnQueryMessage);
            this.Controls.Add(this.cmbMsgType);
            this.Controls.Add(this.btnGetSentMessages);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.dgvSentMessagesReport);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSentMessagesReport_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSentMessagesReport_en_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSentMessags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMessagesReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueryMsg)).EndInit();
            this.cmsSentMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sENTMESSAGESBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HDS_SentMessages hds;
        private System.Windows.Forms.Label lblSentMessageReportHeader;
        private System.Windows.Forms.BindingSource sENTMESSAGESBindingSource;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private System.Windows.Forms.PictureBox pbSentMessags;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cmbMsgType;
        private System.Windows.Forms.Button btnGetSentMessages;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DataGridView dgvSentMessagesReport;
        private System.Windows.Forms.ImageList il75X29;
        private System.Windows.Forms.Button btnShowSentMsgByNumber;
        private System.Windows.Forms.TextBox txtSearchByNumber;
        private System.Windows.Forms.Button btnExportCurrentAsXML;
        private System.Windows.Forms.Label lblSentCost;
        private System.Windows.Forms.Label lblSentParts;
        private System.Windows.Forms.Label lblSentCounter;
        private System.Windows.Forms.Button btnQueryMessage;
        private System.Windows.Forms.Button btnShowLast10;
        private System.Windows.Forms.ComboBox cmbMsgOriginator;
        private System.Windows.Forms.ComboBox cmbUsers;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.ImageList il86X29;
        private System.Windows.Forms.ImageList il39X29;
        private System.Windows.Forms.PictureBox pbQueryMsg;
        private System.Windows.Forms.ContextMenuStrip cmsSentMessages;
        private System.Windows.Forms.ToolStripMenuItem tsmiSentMessages_Resend;
        private System.Windows.Forms.ToolStripMenuItem tsmiSentMessages_CopyText;
        private System.Windows.Forms.ToolStripMenuItem tsmiSentMessages_Query;
        private System.Windows.Forms.ToolStripMenuItem tsmiSentMessages_CopyNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSerialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSendingTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgInsertedAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgScheduledAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgBodyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgPartsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSendingTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn msgIsUnicodeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCarrierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgBatchIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgScheduledNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgUCodeDataGridViewTextBoxColumn;
    }
}
