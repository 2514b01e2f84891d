namespace win_app
{
    public partial class frmNormalMessages_ar : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvNumbers = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column01DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.msgbodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dynamicSendingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new HDS_DynamicMessages();
            this.lblSenderCaption = new System.Windows.Forms.Label();
            this.cmbSender = new System.Windows.Forms.ComboBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMsgLanguage = new System.Windows.Forms.Panel();
            this.rdoEnglish = new System.Windows.Forms.RadioButton();
            this.rdoArabic = new System.Windows.Forms.RadioButton();
            this.lnkSaveAsTemplate = new System.Windows.Forms.LinkLabel();
            this.lnkClearText = new System.Windows.Forms.LinkLabel();
            this.txtMsgBody = new System.Windows.Forms.TextBox();
            this.lblCharsCaption = new System.Windows.Forms.Label();
            this.lblChars = new System.Windows.Forms.Label();
            this.lblPartsCaption = new System.Windows.Forms.Label();
            this.lblParts = new System.Windows.Forms.Label();
            this.lblCharsLeftCaption = new System.Windows.Forms.Label();
            this.lblCharsLeft = new System.Windows.Forms.Label();
            this.lblNumbersCaption = new System.Windows.Forms.Label();
            this.txtNumbers = new System.Windows.Forms.TextBox();
            this.btnAddNumbers = new System.Windows.Forms.Button();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblSentCaption = new System.Windows.Forms.Label();
            this.lblSent = new System.Windows.Forms.Label();
            this.lblRestCaption = new System.Windows.Forms.Label();
            this.lblRest = new System.Windows.Forms.Label();
            this.pBarMulti = new System.Windows.Forms.ProgressBar();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSubmitDirect = new System.Windows.Forms.Button();
            this.btnSubmitScheduled = new System.Windows.Forms.Button();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicSendingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            this.pnlMsgLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvNumbers
            // 
            this.dgvNumbers.AllowUserToAddRows = false;
            this.dgvNumbers.AllowUserToDeleteRows = false;
            this.dgvNumbers.AllowUserToResizeColumns = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvNumbers.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.dgvNumbers.AutoGenerateColumns = false;
            this.dgvNumbers.BackgroundColor = System.Drawing.Color.White;
            this.dgvNumbers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNumbers.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.dgvNumbers.ColumnHeadersHeight = 26;
            this.dgvNumbers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvNumbers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.column01DataGridViewTextBoxColumn,
            this.sentDataGridViewCheckBoxColumn,
            this.msgbodyDataGridViewTextBoxColumn});
            this.dgvNumbers.DataSource = this.dynamicSendingBindingSource;
            this.dgvNumbers.GridColor = System.Drawing.Color.Silver;
            this.dgvNumbers.Location = new System.Drawing.Point(290, 205);
            this.dgvNumbers.Name = "dgvNumbers";
            this.dgvNumbers.ReadOnly = true;
            this.dgvNumbers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8f);
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNumbers.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.dgvNumbers.RowHeadersVisible = false;
            this.dgvNumbers.RowHeadersWidth = 20;
            this.dgvNumbers.RowTemplate.Height = 24;
            this.dgvNumbers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNumbers.ShowCellErrors = false;
            this.dgvNumbers.ShowEditingIcon = false;
            this.dgvNumbers.ShowRowErrors = false;
            this.dgvNumbers.Size = new System.Drawing.Size(520, 180);
            this.dgvNumbers.TabIndex = 8;
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.serialDataGridViewTextBoxColumn.Visible = false;
            this.serialDataGridViewTextBoxColumn.Width = 40;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "رقم الجوال";
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.phoneDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.phoneDataGridViewTextBoxColumn.Width = 120;
            // 
            // column01DataGridViewTextBoxColumn
            // 
            this.column01DataGridViewTextBoxColumn.DataPropertyName = "Column01";
            this.column01DataGridViewTextBoxColumn.HeaderText = "الإسم";
            this.column01DataGridViewTextBoxColumn.Name = "column01DataGridViewTextBoxColumn";
            this.column01DataGridViewTextBoxColumn.ReadOnly = true;
            this.column01DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column01DataGridViewTextBoxColumn.Width = 150;
            // 
            // sentDataGridViewCheckBoxColumn
            // 
            this.sentDataGridViewCheckBoxColumn.DataPropertyName = "Sent";
            this.sentDataGridViewCheckBoxColumn.HeaderText = "أرسلت";
            this.sentDataGridViewCheckBoxColumn.Name = "sentDataGridViewCheckBoxColumn";
            this.sentDataGridViewCheckBoxColumn.ReadOnly = true;
            this.sentDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.sentDataGridViewCheckBoxColumn.Width = 50;
            // 
            // msgbodyDataGridViewTextBoxColumn
            // 
            this.msgbodyDataGridViewTextBoxColumn.DataPropertyName = "msg_body";
            this.msgbodyDataGridViewTextBoxColumn.HeaderText = "الحالة";
            this.msgbodyDataGridViewTextBoxColumn.Name = "msgbodyDataGridViewTextBoxColumn";
            this.msgbodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgbodyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgbodyDataGridViewTextBoxColumn.Width = 180;
            // 
            // dynamicSendingBindingSource
            // 
            this.dynamicSendingBindingSource.DataMember = "Dynamic_Sending";
            this.dynamicSendingBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_DynamicMessages";
            this.hds.Locale = new System.Globalization.CultureInfo("");
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblSenderCaption
            // 
            this.lblSenderCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSenderCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblSenderCaption.Location = new System.Drawing.Point(20, 20);
            this.lblSenderCaption.Name = "lblSenderCaption";
            this.lblSenderCaption.Size = new System.Drawing.Size(95, 20);
            this.lblSenderCaption.TabIndex = 50;
            this.lblSenderCaption.Text = "إسم المرسل";
            // 
            // cmbSender
            // 
            this.cmbSender.DataSource = this.oRIGINATORSBindingSource;
            this.cmbSender.DisplayMember = "Originator_Name";
            this.cmbSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSender.Font = new System.Drawing.Font("Arial", 9f);
            this.cmbSender.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbSender.Location = new System.Drawing.Point(120, 17);
            this.cmbSender.Name = "cmbSender";
            this.cmbSender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSender.Size = new System.Drawing.Size(150, 23);
            this.cmbSender.TabIndex = 1;
            this.ttForAllButtons.SetToolTip(this.cmbSender, "إسم المرسل للرسائل");
            this.cmbSender.ValueMember = "Originator_Id";
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.hds;
            // 
            // pnlMsgLanguage
            // 
            this.pnlMsgLanguage.BackColor = System.Drawing.Color.Transparent;
            this.pnlMsgLanguage.Controls.Add(this.rdoEnglish);
            this.pnlMsgLanguage.Controls.Add(this.rdoArabic);
            this.pnlMsgLanguage.Location = new System.Drawing.Point(300, 15);
            this.pnlMsgLanguage.Name = "pnlMsgLanguage";
            this.pnlMsgLanguage.Size = new System.Drawing.Size(200, 27);
            this.pnlMsgLanguage.TabIndex = 2;
            this.ttForAllButtons.SetToolTip(this.pnlMsgLanguage, "لغة الرسائل");
            // 
            // rdoEnglish
            // 
            this.rdoEnglish.AutoSize = true;
            this.rdoEnglish.Font = new System.Drawing.Font("Arial", 9f);
            this.rdoEnglish.Location = new System.Drawing.Point(5, 4);
            this.rdoEnglish.Name = "rdoEnglish";
            this.rdoEnglish.TabIndex = 1;
            this.rdoEnglish.TabStop = true;
            this.rdoEnglish.Text = "إنجليزي";
            this.rdoEnglish.UseVisualStyleBackColor = true;
            // 
            // rdoArabic
            // 
            this.rdoArabic.AutoSize = true;
            this.rdoArabic.Checked = true;
            this.rdoArabic.Font = new System.Drawing.Font("Arial", 9f);
            this.rdoArabic.Location = new System.Drawing.Point(100, 4);
            this.rdoArabic.Name = "rdoArabic";
            this.rdoArabic.TabIndex = 0;
            this.rdoArabic.Text = "عربي";
            this.rdoArabic.UseVisualStyleBackColor = true;
            this.rdoArabic.CheckedChanged += new System.EventHandler(this.rdoArabic_CheckedChanged);
            // 
            // lnkSaveAsTemplate
            // 
            this.lnkSaveAsTemplate.AutoSize = true;
            this.lnkSaveAsTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lnkSaveAsTemplate.Font = new System.Drawing.Font("Arial", 9f);
            this.lnkSaveAsTemplate.Location = new System.Drawing.Point(600, 20);
            this.lnkSaveAsTemplate.Name = "lnkSaveAsTemplate";
            this.lnkSaveAsTemplate.TabIndex = 26;
            this.lnkSaveAsTemplate.TabStop = true;
            this.lnkSaveAsTemplate.Text = "حفظ كقالب";
            this.lnkSaveAsTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSaveAsTemplate_LinkClicked);
            // 
            // lnkClearText
            // 
            this.lnkClearText.AutoSize = true;
            this.lnkClearText.BackColor = System.Drawing.Color.Transparent;
            this.lnkClearText.Font = new System.Drawing.Font("Arial", 9f);
            this.lnkClearText.Location = new System.Drawing.Point(720, 20);
            this.lnkClearText.Name = "lnkClearText";
            this.lnkClearText.TabIndex = 27;
            this.lnkClearText.TabStop = true;
            this.lnkClearText.Text = "مسح النص";
            this.lnkClearText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearText_LinkClicked);
            // 
            // txtMsgBody
            // 
            this.txtMsgBody.Font = new System.Drawing.Font("Arial", 10f);
            this.txtMsgBody.Location = new System.Drawing.Point(20, 50);
            this.txtMsgBody.MaxLength = 1200;
            this.txtMsgBody.Multiline = true;
            this.txtMsgBody.Name = "txtMsgBody";
            this.txtMsgBody.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMsgBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsgBody.Size = new System.Drawing.Size(790, 120);
            this.txtMsgBody.TabIndex = 3;
            this.txtMsgBody.TextChanged += new System.EventHandler(this.txtMsgBody_TextChanged);
            this.txtMsgBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMsgBody_KeyDown);
            // 
            // lblCharsCaption
            // 
            this.lblCharsCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCharsCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblCharsCaption.Location = new System.Drawing.Point(20, 178);
            this.lblCharsCaption.Name = "lblCharsCaption";
            this.lblCharsCaption.Size = new System.Drawing.Size(80, 18);
            this.lblCharsCaption.TabIndex = 51;
            this.lblCharsCaption.Text = "عدد الحروف";
            // 
            // lblChars
            // 
            this.lblChars.BackColor = System.Drawing.Color.Transparent;
            this.lblChars.Font = new System.Drawing.Font("Arial", 9f);
            this.lblChars.ForeColor = System.Drawing.Color.Navy;
            this.lblChars.Location = new System.Drawing.Point(100, 178);
            this.lblChars.Name = "lblChars";
            this.lblChars.Size = new System.Drawing.Size(45, 18);
            this.lblChars.TabIndex = 52;
            this.lblChars.Text = "0";
            this.lblChars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPartsCaption
            // 
            this.lblPartsCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblPartsCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblPartsCaption.Location = new System.Drawing.Point(160, 178);
            this.lblPartsCaption.Name = "lblPartsCaption";
            this.lblPartsCaption.Size = new System.Drawing.Size(50, 18);
            this.lblPartsCaption.TabIndex = 53;
            this.lblPartsCaption.Text = "أجزاء";
            // 
            // lblParts
            // 
            this.lblParts.BackColor = System.Drawing.Color.Transparent;
            this.lblParts.Font = new System.Drawing.Font("Arial", 9f);
            this.lblParts.ForeColor = System.Drawing.Color.Navy;
            this.lblParts.Location = new System.Drawing.Point(210, 178);
            this.lblParts.Name = "lblParts";
            this.lblParts.Size = new System.Drawing.Size(35, 18);
            this.lblParts.TabIndex = 54;
            this.lblParts.Text = "1";
            this.lblParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharsLeftCaption
            // 
            this.lblCharsLeftCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCharsLeftCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblCharsLeftCaption.Location = new System.Drawing.Point(260, 178);
            this.lblCharsLeftCaption.Name = "lblCharsLeftCaption";
            this.lblCharsLeftCaption.Size = new System.Drawing.Size(110, 18);
            this.lblCharsLeftCaption.TabIndex = 55;
            this.lblCharsLeftCaption.Text = "المتبقي في الجزء";
            // 
            // lblCharsLeft
            // 
            this.lblCharsLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblCharsLeft.Font = new System.Drawing.Font("Arial", 9f);
            this.lblCharsLeft.ForeColor = System.Drawing.Color.Navy;
            this.lblCharsLeft.Location = new System.Drawing.Point(370, 178);
            this.lblCharsLeft.Name = "lblCharsLeft";
            this.lblCharsLeft.Size = new System.Drawing.Size(45, 18);
            this.lblCharsLeft.TabIndex = 56;
            this.lblCharsLeft.Text = "70";
            this.lblCharsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumbersCaption
            // 
            this.lblNumbersCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblNumbersCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblNumbersCaption.Location = new System.Drawing.Point(20, 205);
            this.lblNumbersCaption.Name = "lblNumbersCaption";
            this.lblNumbersCaption.Size = new System.Drawing.Size(260, 18);
            this.lblNumbersCaption.TabIndex = 57;
            this.lblNumbersCaption.Text = "أرقام الجوال (رقم أو أكثر في كل سطر)";
            // 
            // txtNumbers
            // 
            this.txtNumbers.Font = new System.Drawing.Font("Arial", 9f);
            this.txtNumbers.Location = new System.Drawing.Point(20, 225);
            this.txtNumbers.Multiline = true;
            this.txtNumbers.Name = "txtNumbers";
            this.txtNumbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumbers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNumbers.Size = new System.Drawing.Size(250, 155);
            this.txtNumbers.TabIndex = 4;
            this.txtNumbers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumbers_KeyDown);
            // 
            // btnAddNumbers
            // 
            this.btnAddNumbers.Font = new System.Drawing.Font("Arial", 9f);
            this.btnAddNumbers.Location = new System.Drawing.Point(20, 386);
            this.btnAddNumbers.Name = "btnAddNumbers";
            this.btnAddNumbers.Size = new System.Drawing.Size(130, 28);
            this.btnAddNumbers.TabIndex = 5;
            this.btnAddNumbers.Text = "إضافة الأرقام";
            this.ttForAllButtons.SetToolTip(this.btnAddNumbers, "إضافة الأرقام المكتوبة أو الملصقة في المربع إلى القائمة");
            this.btnAddNumbers.UseVisualStyleBackColor = true;
            this.btnAddNumbers.Click += new System.EventHandler(this.btnAddNumbers_Click);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Font = new System.Drawing.Font("Arial", 9f);
            this.btnDeleteSelected.Location = new System.Drawing.Point(290, 390);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(120, 28);
            this.btnDeleteSelected.TabIndex = 9;
            this.btnDeleteSelected.Text = "حذف المحدد";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Font = new System.Drawing.Font("Arial", 9f);
            this.btnDeleteAll.Location = new System.Drawing.Point(415, 390);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(120, 28);
            this.btnDeleteAll.TabIndex = 10;
            this.btnDeleteAll.Text = "حذف الكل";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblTotalCaption.Location = new System.Drawing.Point(20, 430);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(65, 18);
            this.lblTotalCaption.TabIndex = 58;
            this.lblTotalCaption.Text = "الإجمالي";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9f);
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(85, 430);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(45, 18);
            this.lblTotal.TabIndex = 59;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSentCaption
            // 
            this.lblSentCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSentCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblSentCaption.Location = new System.Drawing.Point(140, 430);
            this.lblSentCaption.Name = "lblSentCaption";
            this.lblSentCaption.Size = new System.Drawing.Size(60, 18);
            this.lblSentCaption.TabIndex = 60;
            this.lblSentCaption.Text = "المرسل";
            // 
            // lblSent
            // 
            this.lblSent.BackColor = System.Drawing.Color.Transparent;
            this.lblSent.Font = new System.Drawing.Font("Arial", 9f);
            this.lblSent.ForeColor = System.Drawing.Color.Navy;
            this.lblSent.Location = new System.Drawing.Point(200, 430);
            this.lblSent.Name = "lblSent";
            this.lblSent.Size = new System.Drawing.Size(45, 18);
            this.lblSent.TabIndex = 61;
            this.lblSent.Text = "0";
            this.lblSent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRestCaption
            // 
            this.lblRestCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblRestCaption.Font = new System.Drawing.Font("Arial", 9f);
            this.lblRestCaption.Location = new System.Drawing.Point(255, 430);
            this.lblRestCaption.Name = "lblRestCaption";
            this.lblRestCaption.Size = new System.Drawing.Size(60, 18);
            this.lblRestCaption.TabIndex = 62;
            this.lblRestCaption.Text = "المتبقي";
            // 
            // lblRest
            // 
            this.lblRest.BackColor = System.Drawing.Color.Transparent;
            this.lblRest.Font = new System.Drawing.Font("Arial", 9f);
            this.lblRest.ForeColor = System.Drawing.Color.Navy;
            this.lblRest.Location = new System.Drawing.Point(315, 430);
            this.lblRest.Name = "lblRest";
            this.lblRest.Size = new System.Drawing.Size(45, 18);
            this.lblRest.TabIndex = 63;
            this.lblRest.Text = "0";
            this.lblRest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBarMulti
            // 
            this.pBarMulti.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.pBarMulti.Location = new System.Drawing.Point(20, 456);
            this.pBarMulti.Name = "pBarMulti";
            this.pBarMulti.Size = new System.Drawing.Size(420, 10);
            this.pBarMulti.TabIndex = 40;
            this.pBarMulti.Visible = false;
            // 
            // lblPercentage
            // 
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Arial", 8f);
            this.lblPercentage.ForeColor = System.Drawing.Color.Navy;
            this.lblPercentage.Location = new System.Drawing.Point(445, 452);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPercentage.Size = new System.Drawing.Size(55, 16);
            this.lblPercentage.TabIndex = 41;
            this.lblPercentage.Text = "0.0 %";
            this.lblPercentage.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("Arial", 9f);
            this.btnStop.Location = new System.Drawing.Point(510, 428);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 32);
            this.btnStop.TabIndex = 13;
            this.btnStop.Text = "إيقاف";
            this.ttForAllButtons.SetToolTip(this.btnStop, "إيقاف الإرسال");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSubmitDirect
            // 
            this.btnSubmitDirect.Font = new System.Drawing.Font("Arial", 9f);
            this.btnSubmitDirect.Location = new System.Drawing.Point(590, 428);
            this.btnSubmitDirect.Name = "btnSubmitDirect";
            this.btnSubmitDirect.Size = new System.Drawing.Size(105, 32);
            this.btnSubmitDirect.TabIndex = 11;
            this.btnSubmitDirect.Text = "إرسال فوري";
            this.ttForAllButtons.SetToolTip(this.btnSubmitDirect, "إرسال الرسالة الآن");
            this.btnSubmitDirect.UseVisualStyleBackColor = true;
            this.btnSubmitDirect.Click += new System.EventHandler(this.btnSubmitDirect_Click);
            // 
            // btnSubmitScheduled
            // 
            this.btnSubmitScheduled.Font = new System.Drawing.Font("Arial", 9f);
            this.btnSubmitScheduled.Location = new System.Drawing.Point(705, 428);
            this.btnSubmitScheduled.Name = "btnSubmitScheduled";
            this.btnSubmitScheduled.Size = new System.Drawing.Size(105, 32);
            this.btnSubmitScheduled.TabIndex = 12;
            this.btnSubmitScheduled.Text = "إرسال مؤجل";
            this.ttForAllButtons.SetToolTip(this.btnSubmitScheduled, "إرسال الرسالة في وقت لاحق");
            this.btnSubmitScheduled.UseVisualStyleBackColor = true;
            this.btnSubmitScheduled.Click += new System.EventHandler(this.btnSubmitScheduled_Click);
            // 
            // frmNormalMessages_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.dgvNumbers);
            this.Controls.Add(this.lblSenderCaption);
            this.Controls.Add(this.cmbSender);
            this.Controls.Add(this.pnlMsgLanguage);
            this.Controls.Add(this.lnkSaveAsTemplate);
            this.Controls.Add(this.lnkClearText);
            this.Controls.Add(this.txtMsgBody);
            this.Controls.Add(this.lblCharsCaption);
            this.Controls.Add(this.lblChars);
            this.Controls.Add(this.lblPartsCaption);
            this.Controls.Add(this.lblParts);
            this.Controls.Add(this.lblCharsLeftCaption);
            this.Controls.Add(this.lblCharsLeft);
            this.Controls.Add(this.lblNumbersCaption);
            this.Controls.Add(this.txtNumbers);
            this.Controls.Add(this.btnAddNumbers);
            this.Controls.Add(this.btnDeleteSelected);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblSentCaption);
            this.Controls.Add(this.lblSent);
            this.Controls.Add(this.lblRestCaption);
            this.Controls.Add(this.lblRest);
            this.Controls.Add(this.pBarMulti);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnSubmitDirect);
            this.Controls.Add(this.btnSubmitScheduled);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormalMessages_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmNormalMessages_ar";
            this.Load += new System.EventHandler(this.frmNormalMessages_ar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicSendingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            this.pnlMsgLanguage.ResumeLayout(false);
            this.pnlMsgLanguage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.DataGridView dgvNumbers;
        internal System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn column01DataGridViewTextBoxColumn;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn sentDataGridViewCheckBoxColumn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn msgbodyDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dynamicSendingBindingSource;
        internal HDS_DynamicMessages hds;
        internal System.Windows.Forms.Label lblSenderCaption;
        internal System.Windows.Forms.ComboBox cmbSender;
        internal System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        internal System.Windows.Forms.Panel pnlMsgLanguage;
        internal System.Windows.Forms.RadioButton rdoEnglish;
        internal System.Windows.Forms.RadioButton rdoArabic;
        internal System.Windows.Forms.LinkLabel lnkSaveAsTemplate;
        internal System.Windows.Forms.LinkLabel lnkClearText;
        internal System.Windows.Forms.TextBox txtMsgBody;
        internal System.Windows.Forms.Label lblCharsCaption;
        internal System.Windows.Forms.Label lblChars;
        internal System.Windows.Forms.Label lblPartsCaption;
        internal System.Windows.Forms.Label lblParts;
        internal System.Windows.Forms.Label lblCharsLeftCaption;
        internal System.Windows.Forms.Label lblCharsLeft;
        internal System.Windows.Forms.Label lblNumbersCaption;
        internal System.Windows.Forms.TextBox txtNumbers;
        internal System.Windows.Forms.Button btnAddNumbers;
        internal System.Windows.Forms.Button btnDeleteSelected;
        internal System.Windows.Forms.Button btnDeleteAll;
        internal System.Windows.Forms.Label lblTotalCaption;
        internal System.Windows.Forms.Label lblTotal;
        internal System.Windows.Forms.Label lblSentCaption;
        internal System.Windows.Forms.Label lblSent;
        internal System.Windows.Forms.Label lblRestCaption;
        internal System.Windows.Forms.Label lblRest;
        internal System.Windows.Forms.ProgressBar pBarMulti;
        internal System.Windows.Forms.Label lblPercentage;
        internal System.Windows.Forms.Button btnStop;
        internal System.Windows.Forms.Button btnSubmitDirect;
        internal System.Windows.Forms.Button btnSubmitScheduled;
        internal System.Windows.Forms.ToolTip ttForAllButtons;
    }
}
