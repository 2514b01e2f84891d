namespace win_app
{
    partial class frmTestGateway_en
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Button btnSendTestMessage;
        private System.Windows.Forms.PictureBox pbSendTestMessage;
        private System.Windows.Forms.TextBox txtSendTestMessage;
        private System.Windows.Forms.Label lbltestBalance;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvSentMessages;
        private System.Windows.Forms.BindingSource sENTMESSAGESBindingSource;
        private HDS_SentMessages hds;
        private System.Windows.Forms.ContextMenuStrip cmsSentMessages;
        private System.Windows.Forms.ToolStripMenuItem tsmiSentMessages_Query;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.Button btnRefreshBalance;
        private System.Windows.Forms.ImageList ilRefrsh;
        private System.Windows.Forms.PictureBox pbRefreshBalance;
        private System.Windows.Forms.PictureBox pbQueryMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSerialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgInsertedAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgBatchIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCarrierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn msgIsUnicodeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgBodyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSendingTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgScheduledAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgScheduledNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgUCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgPartsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgSendingTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.ImageList il_Send;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestGateway_en));
            this.btnSendTestMessage = new System.Windows.Forms.Button();
            this.pbSendTestMessage = new System.Windows.Forms.PictureBox();
            this.txtSendTestMessage = new System.Windows.Forms.TextBox();
            this.lbltestBalance = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbQueryMessage = new System.Windows.Forms.PictureBox();
            this.pbRefreshBalance = new System.Windows.Forms.PictureBox();
            this.btnRefreshBalance = new System.Windows.Forms.Button();
            this.ilRefrsh = new System.Windows.Forms.ImageList(this.components);
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.dgvSentMessages = new System.Windows.Forms.DataGridView();
            this.msgSerialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgInsertedAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgBatchIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCarrierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgIsUnicodeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.msgBodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgSendingTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgUCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgPartsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgSendingTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sENTMESSAGESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_SentMessages();
            this.cmsSentMessages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSentMessages_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Send = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSendTestMessage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueryMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sENTMESSAGESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            this.cmsSentMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSendTestMessage
            // 
            this.btnSendTestMessage.FlatAppearance.BorderSize = 0;
            this.btnSendTestMessage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendTestMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendTestMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendTestMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendTestMessage.ImageIndex = 0;
            this.btnSendTestMessage.ImageList = this.il_Send;
            this.btnSendTestMessage.Location = new System.Drawing.Point(333, 160);
            this.btnSendTestMessage.Name = "btnSendTestMessage";
            this.btnSendTestMessage.Size = new System.Drawing.Size(79, 31);
            this.btnSendTestMessage.TabIndex = 1;
            this.btnSendTestMessage.UseVisualStyleBackColor = true;
            this.btnSendTestMessage.Click += new System.EventHandler(this.btnSendTestMessage_Click);
            // 
            // pbSendTestMessage
            // 
            this.pbSendTestMessage.BackColor = System.Drawing.Color.Transparent;
            this.pbSendTestMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbSendTestMessage.ErrorImage = null;
            this.pbSendTestMessage.Image = ((System.Drawing.Image)(resources.GetObject("pbSendTestMessage.Image")));
            this.pbSendTestMessage.InitialImage = null;
            this.pbSendTestMessage.Location = new System.Drawing.Point(413, 161);
            this.pbSendTestMessage.Name = "pbSendTestMessage";
            this.pbSendTestMessage.Size = new System.Drawing.Size(34, 30);
            this.pbSendTestMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSendTestMessage.TabIndex = 94;
            this.pbSendTestMessage.TabStop = false;
            this.pbSendTestMessage.Visible = false;
            // 
            // txtSendTestMessage
            // 
            this.txtSendTestMessage.BackColor = System.Drawing.Color.White;
            this.txtSendTestMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSendTestMessage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendTestMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSendTestMessage.Location = new System.Drawing.Point(235, 165);
            this.txtSendTestMessage.MaxLength = 8;
            this.txtSendTestMessage.Name = "txtSendTestMessage";
            this.txtSendTestMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSendTestMessage.Size = new System.Drawing.Size(95, 22);
            this.txtSendTestMessage.TabIndex = 0;
            this.txtSendTestMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSendTestMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTestMessage_KeyDown);
            this.txtSendTestMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSendTestMessage_KeyPress);
            // 
            // lbltestBalance
            // 
            this.lbltestBalance.BackColor = System.Drawing.Color.Transparent;
            this.lbltestBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbltestBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltestBalance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbltestBalance.Location = new System.Drawing.Point(163, 398);
            this.lbltestBalance.Name = "lbltestBalance";
            this.lbltestBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbltestBalance.Size = new System.Drawing.Size(38, 21);
            this.lbltestBalance.TabIndex = 4;
            this.lbltestBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbQueryMessage);
            this.panel1.Controls.Add(this.pbRefreshBalance);
            this.panel1.Controls.Add(this.btnRefreshBalance);
            this.panel1.Controls.Add(this.lblCountryCode);
            this.panel1.Controls.Add(this.txtSendTestMessage);
            this.panel1.Controls.Add(this.lbltestBalance);
            this.panel1.Controls.Add(this.btnSendTestMessage);
            this.panel1.Controls.Add(this.pbSendTestMessage);
            this.panel1.Controls.Add(this.dgvSentMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(625, 458);
            this.panel1.TabIndex = 0;
            // 
            // pbQueryMessage
            // 
            this.pbQueryMessage.BackColor = System.Drawing.Color.Transparent;
            this.pbQueryMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbQueryMessage.ErrorImage = null;
            this.pbQueryMessage.Image = ((System.Drawing.Image)(resources.GetObject("pbQueryMessage.Image")));
            this.pbQueryMessage.InitialImage = null;
            this.pbQueryMessage.Location = new System.Drawing.Point(296, 303);
            this.pbQueryMessage.Name = "pbQueryMessage";
            this.pbQueryMessage.Size = new System.Drawing.Size(34, 30);
            this.pbQueryMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbQueryMessage.TabIndex = 504;
            this.pbQueryMessage.TabStop = false;
            this.pbQueryMessage.Visible = false;
            // 
            // pbRefreshBalance
            // 
            this.pbRefreshBalance.BackColor = System.Drawing.Color.Transparent;
            this.pbRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRefreshBalance.ErrorImage = null;
            this.pbRefreshBalance.Image = ((System.Drawing.Image)(resources.GetObject("pbRefreshBalance.Image")));
            this.pbRefreshBalance.InitialImage = null;
            this.pbRefreshBalance.Location = new System.Drawing.Point(235, 396);
            this.pbRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
            this.pbRefreshBalance.Name = "pbRefreshBalance";
            this.pbRefreshBalance.Size = new System.Drawing.Size(26, 26);
            this.pbRefreshBalance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRefreshBalance.TabIndex = 503;
            this.pbRefreshBalance.TabStop = false;
            this.pbRefreshBalance.Visible = false;
            // 
            // btnRefreshBalance
            // 
            this.btnRefreshBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRefreshBalance.FlatAppearance.BorderSize = 0;
            this.btnRefreshBalance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshBalance.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnRefreshBalance.ImageIndex = 0;
            this.btnRefreshBalance.ImageList = this.ilRefrsh;
            this.btnRefreshBalance.Location = new System.Drawing.Point(204, 395);
            this.btnRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshBalance.Name = "btnRefreshBalance";
            this.btnRefreshBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRefreshBalance.Size = new System.Drawing.Size(32, 30);
            this.btnRefreshBalance.TabIndex = 3;
            this.btnRefreshBalance.UseMnemonic = false;
            this.btnRefreshBalance.UseVisualStyleBackColor = false;
            this.btnRefreshBalance.MouseLeave += new System.EventHandler(this.btnRefreshBalance_MouseLeave);
            this.btnRefreshBalance.Click += new System.EventHandler(this.btnRefreshBalance_Click);
            this.btnRefreshBalance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRefreshBalance_MouseDown);
            this.btnRefreshBalance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRefreshBalance_MouseUp);
            this.btnRefreshBalance.MouseEnter += new System.EventHandler(this.btnRefreshBalance_MouseEnter);
            // 
            // ilRefrsh
            // 
            this.ilRefrsh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
            this.ilRefrsh.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
            this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCountryCode.Location = new System.Drawing.Point(192, 168);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(32, 17);
            this.lblCountryCode.TabIndex = 5;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSentMessages
            // 
            this.dgvSentMessages.AllowUserToAddRows = false;
            this.dgvSentMessages.AllowUserToDeleteRows = false;
            this.dgvSentMessages.AllowUserToResizeColumns = false;
            this.dgvSentMessages.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSentMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSentMessages.AutoGenerateColumns = false;
            this.dgvSentMessages.BackgroundColor = System.Drawing.Color.White;
            this.dgvSentMessages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSentMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSentMessages.ColumnHeadersHeight = 40;
            this.dgvSentMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSentMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvSentMessages.Location = new System.Drawing.Point(23, 229);
            this.dgvSentMessages.MultiSelect = false;
            this.dgvSentMessages.Name = "dgvSentMessages";
            this.dgvSentMessages.ReadOnly = true;
            this.dgvSentMessages.RowHeadersVisible = false;
            this.dgvSentMessages.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSentMessages.RowTemplate.Height = 40;
            this.dgvSentMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSentMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSentMessages.Size = new System.Drawing.Size(578, 160);
            this.dgvSentMessages.TabIndex = 2;
            this.dgvSentMessages.ContextMenuStrip = this.cmsSentMessages;
            this.dgvSentMessages.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSentMessages_CellContextMenuStripNeeded);
            // 
            // msgSerialDataGridViewTextBoxColumn
            // 
            this.msgSerialDataGridViewTextBoxColumn.DataPropertyName = "Msg_Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgSerialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.msgSerialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.msgSerialDataGridViewTextBoxColumn.MinimumWidth = 55;
            this.msgSerialDataGridViewTextBoxColumn.Name = "msgSerialDataGridViewTextBoxColumn";
            this.msgSerialDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgSerialDataGridViewTextBoxColumn.Width = 55;
            // 
            // msgInsertedAtDataGridViewTextBoxColumn
            // 
            this.msgInsertedAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Inserted_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgInsertedAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.msgInsertedAtDataGridViewTextBoxColumn.HeaderText = "Sent at";
            this.msgInsertedAtDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.msgInsertedAtDataGridViewTextBoxColumn.Name = "msgInsertedAtDataGridViewTextBoxColumn";
            this.msgInsertedAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgInsertedAtDataGridViewTextBoxColumn.Width = 85;
            // 
            // msgFromDataGridViewTextBoxColumn
            // 
            this.msgFromDataGridViewTextBoxColumn.DataPropertyName = "Msg_From";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.msgFromDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.msgFromDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgFromDataGridViewTextBoxColumn.Name = "msgFromDataGridViewTextBoxColumn";
            this.msgFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgFromDataGridViewTextBoxColumn.Width = 95;
            // 
            // msgToDataGridViewTextBoxColumn
            // 
            this.msgToDataGridViewTextBoxColumn.DataPropertyName = "Msg_To";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "000-00000000";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgToDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.msgToDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.msgToDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgToDataGridViewTextBoxColumn.Name = "msgToDataGridViewTextBoxColumn";
            this.msgToDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgToDataGridViewTextBoxColumn.Width = 95;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "User_Name";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.userNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.userNameDataGridViewTextBoxColumn.HeaderText = "Sent by user";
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
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmsSentMessages
            // 
            this.cmsSentMessages.ImageScalingSize = new System.Drawing.Size(21, 16);
            this.cmsSentMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSentMessages_Query});
            this.cmsSentMessages.Name = "cmsSingleScheduledMessages";
            this.cmsSentMessages.Size = new System.Drawing.Size(198, 26);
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
            // il_Send
            // 
            this.il_Send.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Send.ImageStream")));
            this.il_Send.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Send.Images.SetKeyName(0, "SEND-NORM.png");
            this.il_Send.Images.SetKeyName(1, "SEND-OVER.png");
            // 
            // frmTestGateway_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(625, 458);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestGateway_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmTestGateway_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTestGateway_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbSendTestMessage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueryMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sENTMESSAGESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            this.cmsSentMessages.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
