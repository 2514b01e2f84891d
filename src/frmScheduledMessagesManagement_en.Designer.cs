namespace win_app
{
    partial class frmScheduledMessagesManagement_en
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduledMessagesManagement_en));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbScheduledMessages = new System.Windows.Forms.PictureBox();
            this.lnkLoadScheduledMessages = new System.Windows.Forms.LinkLabel();
            this.lnkLoadScheduledBatchs = new System.Windows.Forms.LinkLabel();
            this.pbScheduledBatchs = new System.Windows.Forms.PictureBox();
            this.hds = new win_app.HDS_ScheduledMessagesManagement();
            this.sCHEDULEDBATCHSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sCHEDULEDMESSAGESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvScheduledBatchs = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Batch_Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvScheduledMessages = new System.Windows.Forms.DataGridView();
            this.counterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgScheduledAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Msg_Body = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgFromDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgToDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgPartsDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgCostDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Msg_Unicode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsScheduledMessages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiScheduledMessages_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledMessages_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledMessages_Resend = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsScheduledBatchs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiScheduledBatchs_UpdateSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScheduledBatchs_DeleteSchedule = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledBatchs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDBATCHSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDMESSAGESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledBatchs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledMessages)).BeginInit();
            this.cmsScheduledMessages.SuspendLayout();
            this.cmsScheduledBatchs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbScheduledMessages
            // 
            this.pbScheduledMessages.BackColor = System.Drawing.Color.Transparent;
            this.pbScheduledMessages.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbScheduledMessages.ErrorImage = null;
            this.pbScheduledMessages.Image = ((System.Drawing.Image)(resources.GetObject("pbScheduledMessages.Image")));
            this.pbScheduledMessages.InitialImage = null;
            this.pbScheduledMessages.Location = new System.Drawing.Point(597, 60);
            this.pbScheduledMessages.Name = "pbScheduledMessages";
            this.pbScheduledMessages.Size = new System.Drawing.Size(28, 28);
            this.pbScheduledMessages.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScheduledMessages.TabIndex = 113;
            this.pbScheduledMessages.TabStop = false;
            this.pbScheduledMessages.Visible = false;
            // 
            // lnkLoadScheduledMessages
            // 
            this.lnkLoadScheduledMessages.AutoSize = true;
            this.lnkLoadScheduledMessages.BackColor = System.Drawing.Color.Transparent;
            this.lnkLoadScheduledMessages.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLoadScheduledMessages.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLoadScheduledMessages.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkLoadScheduledMessages.Location = new System.Drawing.Point(207, 66);
            this.lnkLoadScheduledMessages.Name = "lnkLoadScheduledMessages";
            this.lnkLoadScheduledMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkLoadScheduledMessages.Size = new System.Drawing.Size(378, 19);
            this.lnkLoadScheduledMessages.TabIndex = 112;
            this.lnkLoadScheduledMessages.TabStop = true;
            this.lnkLoadScheduledMessages.Text = "Click here to refresh single scheduled messages";
            this.lnkLoadScheduledMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkLoadScheduledMessages.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadScheduledMessages_LinkClicked);
            // 
            // lnkLoadScheduledBatchs
            // 
            this.lnkLoadScheduledBatchs.AutoSize = true;
            this.lnkLoadScheduledBatchs.BackColor = System.Drawing.Color.Transparent;
            this.lnkLoadScheduledBatchs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLoadScheduledBatchs.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLoadScheduledBatchs.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkLoadScheduledBatchs.Location = new System.Drawing.Point(197, 271);
            this.lnkLoadScheduledBatchs.Name = "lnkLoadScheduledBatchs";
            this.lnkLoadScheduledBatchs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkLoadScheduledBatchs.Size = new System.Drawing.Size(365, 19);
            this.lnkLoadScheduledBatchs.TabIndex = 111;
            this.lnkLoadScheduledBatchs.TabStop = true;
            this.lnkLoadScheduledBatchs.Text = "Click here to refresh bulk scheduled messages";
            this.lnkLoadScheduledBatchs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkLoadScheduledBatchs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadScheduledBatchs_LinkClicked);
            // 
            // pbScheduledBatchs
            // 
            this.pbScheduledBatchs.BackColor = System.Drawing.Color.Transparent;
            this.pbScheduledBatchs.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbScheduledBatchs.ErrorImage = null;
            this.pbScheduledBatchs.Image = ((System.Drawing.Image)(resources.GetObject("pbScheduledBatchs.Image")));
            this.pbScheduledBatchs.InitialImage = null;
            this.pbScheduledBatchs.Location = new System.Drawing.Point(585, 266);
            this.pbScheduledBatchs.Name = "pbScheduledBatchs";
            this.pbScheduledBatchs.Size = new System.Drawing.Size(28, 28);
            this.pbScheduledBatchs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScheduledBatchs.TabIndex = 110;
            this.pbScheduledBatchs.TabStop = false;
            this.pbScheduledBatchs.Visible = false;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_ScheduledMessagesManagement";
            this.hds.Locale = new System.Globalization.CultureInfo("");
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sCHEDULEDBATCHSBindingSource
            // 
            this.sCHEDULEDBATCHSBindingSource.DataMember = "SCHEDULED_BATCHS";
            this.sCHEDULEDBATCHSBindingSource.DataSource = this.hds;
            // 
            // sCHEDULEDMESSAGESBindingSource
            // 
            this.sCHEDULEDMESSAGESBindingSource.DataMember = "SCHEDULED_MESSAGES";
            this.sCHEDULEDMESSAGESBindingSource.DataSource = this.hds;
            // 
            // dgvScheduledBatchs
            // 
            this.dgvScheduledBatchs.AllowUserToAddRows = false;
            this.dgvScheduledBatchs.AllowUserToDeleteRows = false;
            this.dgvScheduledBatchs.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvScheduledBatchs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScheduledBatchs.AutoGenerateColumns = false;
            this.dgvScheduledBatchs.BackgroundColor = System.Drawing.Color.White;
            this.dgvScheduledBatchs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScheduledBatchs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScheduledBatchs.ColumnHeadersHeight = 40;
            this.dgvScheduledBatchs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScheduledBatchs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn2,
            this.scheduleTimeDataGridViewTextBoxColumn,
            this.scheduelNameDataGridViewTextBoxColumn,
            this.originatorNameDataGridViewTextBoxColumn,
            this.msgsCountDataGridViewTextBoxColumn,
            this.partsCountDataGridViewTextBoxColumn,
            this.Batch_Cost,
            this.batchIdDataGridViewTextBoxColumn1,
            this.batchTypeDataGridViewTextBoxColumn,
            this.createdAtDataGridViewTextBoxColumn});
            this.dgvScheduledBatchs.DataSource = this.sCHEDULEDBATCHSBindingSource;
            this.dgvScheduledBatchs.Location = new System.Drawing.Point(15, 297);
            this.dgvScheduledBatchs.MultiSelect = false;
            this.dgvScheduledBatchs.Name = "dgvScheduledBatchs";
            this.dgvScheduledBatchs.ReadOnly = true;
            this.dgvScheduledBatchs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvScheduledBatchs.RowHeadersVisible = false;
            this.dgvScheduledBatchs.RowTemplate.Height = 33;
            this.dgvScheduledBatchs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduledBatchs.Size = new System.Drawing.Size(786, 148);
            this.dgvScheduledBatchs.TabIndex = 114;
            this.dgvScheduledBatchs.ContextMenuStrip = this.cmsScheduledBatchs;
            this.dgvScheduledBatchs.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvScheduledBatchs_CellContextMenuStripNeeded);
            // 
            // serialDataGridViewTextBoxColumn2
            // 
            this.serialDataGridViewTextBoxColumn2.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn2.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn2.MinimumWidth = 45;
            this.serialDataGridViewTextBoxColumn2.Name = "serialDataGridViewTextBoxColumn2";
            this.serialDataGridViewTextBoxColumn2.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.serialDataGridViewTextBoxColumn2.Width = 45;
            // 
            // scheduleTimeDataGridViewTextBoxColumn
            // 
            this.scheduleTimeDataGridViewTextBoxColumn.DataPropertyName = "Schedule_Time";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scheduleTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.scheduleTimeDataGridViewTextBoxColumn.HeaderText = "Schedule time";
            this.scheduleTimeDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.scheduleTimeDataGridViewTextBoxColumn.Name = "scheduleTimeDataGridViewTextBoxColumn";
            this.scheduleTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.scheduleTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.scheduleTimeDataGridViewTextBoxColumn.Width = 80;
            // 
            // scheduelNameDataGridViewTextBoxColumn
            // 
            this.scheduelNameDataGridViewTextBoxColumn.DataPropertyName = "Scheduel_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scheduelNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.scheduelNameDataGridViewTextBoxColumn.HeaderText = "Schedule name";
            this.scheduelNameDataGridViewTextBoxColumn.MinimumWidth = 290;
            this.scheduelNameDataGridViewTextBoxColumn.Name = "scheduelNameDataGridViewTextBoxColumn";
            this.scheduelNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.scheduelNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.scheduelNameDataGridViewTextBoxColumn.Width = 290;
            // 
            // originatorNameDataGridViewTextBoxColumn
            // 
            this.originatorNameDataGridViewTextBoxColumn.DataPropertyName = "Originator_Name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.originatorNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.originatorNameDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.originatorNameDataGridViewTextBoxColumn.MinimumWidth = 110;
            this.originatorNameDataGridViewTextBoxColumn.Name = "originatorNameDataGridViewTextBoxColumn";
            this.originatorNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.originatorNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.originatorNameDataGridViewTextBoxColumn.Width = 110;
            // 
            // msgsCountDataGridViewTextBoxColumn
            // 
            this.msgsCountDataGridViewTextBoxColumn.DataPropertyName = "Msgs_Count";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgsCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.msgsCountDataGridViewTextBoxColumn.HeaderText = "Messages";
            this.msgsCountDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.msgsCountDataGridViewTextBoxColumn.Name = "msgsCountDataGridViewTextBoxColumn";
            this.msgsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgsCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgsCountDataGridViewTextBoxColumn.Width = 95;
            // 
            // partsCountDataGridViewTextBoxColumn
            // 
            this.partsCountDataGridViewTextBoxColumn.DataPropertyName = "Parts_Count";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.partsCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.partsCountDataGridViewTextBoxColumn.HeaderText = "Parts";
            this.partsCountDataGridViewTextBoxColumn.MinimumWidth = 75;
            this.partsCountDataGridViewTextBoxColumn.Name = "partsCountDataGridViewTextBoxColumn";
            this.partsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.partsCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.partsCountDataGridViewTextBoxColumn.Width = 75;
            // 
            // Batch_Cost
            // 
            this.Batch_Cost.DataPropertyName = "Batch_Cost";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Batch_Cost.DefaultCellStyle = dataGridViewCellStyle9;
            this.Batch_Cost.HeaderText = "Points";
            this.Batch_Cost.MinimumWidth = 70;
            this.Batch_Cost.Name = "Batch_Cost";
            this.Batch_Cost.ReadOnly = true;
            this.Batch_Cost.Width = 70;
            // 
            // batchIdDataGridViewTextBoxColumn1
            // 
            this.batchIdDataGridViewTextBoxColumn1.DataPropertyName = "Batch_Id";
            this.batchIdDataGridViewTextBoxColumn1.HeaderText = "Batch_Id";
            this.batchIdDataGridViewTextBoxColumn1.Name = "batchIdDataGridViewTextBoxColumn1";
            this.batchIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.batchIdDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.batchIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // batchTypeDataGridViewTextBoxColumn
            // 
            this.batchTypeDataGridViewTextBoxColumn.DataPropertyName = "Batch_Type";
            this.batchTypeDataGridViewTextBoxColumn.HeaderText = "Batch_Type";
            this.batchTypeDataGridViewTextBoxColumn.Name = "batchTypeDataGridViewTextBoxColumn";
            this.batchTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.batchTypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.batchTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // createdAtDataGridViewTextBoxColumn
            // 
            this.createdAtDataGridViewTextBoxColumn.DataPropertyName = "Created_At";
            this.createdAtDataGridViewTextBoxColumn.HeaderText = "Created_At";
            this.createdAtDataGridViewTextBoxColumn.Name = "createdAtDataGridViewTextBoxColumn";
            this.createdAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.createdAtDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.createdAtDataGridViewTextBoxColumn.Visible = false;
            // 
            // dgvScheduledMessages
            // 
            this.dgvScheduledMessages.AllowUserToAddRows = false;
            this.dgvScheduledMessages.AllowUserToDeleteRows = false;
            this.dgvScheduledMessages.AllowUserToResizeColumns = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvScheduledMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvScheduledMessages.AutoGenerateColumns = false;
            this.dgvScheduledMessages.BackgroundColor = System.Drawing.Color.White;
            this.dgvScheduledMessages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScheduledMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvScheduledMessages.ColumnHeadersHeight = 40;
            this.dgvScheduledMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScheduledMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.counterDataGridViewTextBoxColumn,
            this.msgScheduledAtDataGridViewTextBoxColumn,
            this.Msg_Body,
            this.msgFromDataGridViewTextBoxColumn1,
            this.msgToDataGridViewTextBoxColumn1,
            this.msgPartsDataGridViewTextBoxColumn2,
            this.msgCostDataGridViewTextBoxColumn2,
            this.msgIdDataGridViewTextBoxColumn1,
            this.Msg_Unicode});
            this.dgvScheduledMessages.DataSource = this.sCHEDULEDMESSAGESBindingSource;
            this.dgvScheduledMessages.Location = new System.Drawing.Point(15, 92);
            this.dgvScheduledMessages.MultiSelect = false;
            this.dgvScheduledMessages.Name = "dgvScheduledMessages";
            this.dgvScheduledMessages.ReadOnly = true;
            this.dgvScheduledMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvScheduledMessages.RowHeadersVisible = false;
            this.dgvScheduledMessages.RowTemplate.Height = 33;
            this.dgvScheduledMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduledMessages.Size = new System.Drawing.Size(786, 146);
            this.dgvScheduledMessages.TabIndex = 115;
            this.dgvScheduledMessages.ContextMenuStrip = this.cmsScheduledMessages;
            this.dgvScheduledMessages.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvScheduledMessages_CellContextMenuStripNeeded);
            // 
            // counterDataGridViewTextBoxColumn
            // 
            this.counterDataGridViewTextBoxColumn.DataPropertyName = "Counter";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.counterDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.counterDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.counterDataGridViewTextBoxColumn.MinimumWidth = 45;
            this.counterDataGridViewTextBoxColumn.Name = "counterDataGridViewTextBoxColumn";
            this.counterDataGridViewTextBoxColumn.ReadOnly = true;
            this.counterDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.counterDataGridViewTextBoxColumn.Width = 45;
            // 
            // msgScheduledAtDataGridViewTextBoxColumn
            // 
            this.msgScheduledAtDataGridViewTextBoxColumn.DataPropertyName = "Msg_Scheduled_At";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgScheduledAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.msgScheduledAtDataGridViewTextBoxColumn.HeaderText = "Schedule time";
            this.msgScheduledAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.msgScheduledAtDataGridViewTextBoxColumn.Name = "msgScheduledAtDataGridViewTextBoxColumn";
            this.msgScheduledAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgScheduledAtDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgScheduledAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // Msg_Body
            // 
            this.Msg_Body.DataPropertyName = "Msg_Body";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Msg_Body.DefaultCellStyle = dataGridViewCellStyle14;
            this.Msg_Body.HeaderText = "Message text";
            this.Msg_Body.MinimumWidth = 290;
            this.Msg_Body.Name = "Msg_Body";
            this.Msg_Body.ReadOnly = true;
            this.Msg_Body.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Msg_Body.Width = 290;
            // 
            // msgFromDataGridViewTextBoxColumn1
            // 
            this.msgFromDataGridViewTextBoxColumn1.DataPropertyName = "Msg_From";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgFromDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.msgFromDataGridViewTextBoxColumn1.HeaderText = "Originator";
            this.msgFromDataGridViewTextBoxColumn1.MinimumWidth = 110;
            this.msgFromDataGridViewTextBoxColumn1.Name = "msgFromDataGridViewTextBoxColumn1";
            this.msgFromDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgFromDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgFromDataGridViewTextBoxColumn1.Width = 110;
            // 
            // msgToDataGridViewTextBoxColumn1
            // 
            this.msgToDataGridViewTextBoxColumn1.DataPropertyName = "Msg_To";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgToDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.msgToDataGridViewTextBoxColumn1.HeaderText = "Mobile";
            this.msgToDataGridViewTextBoxColumn1.MinimumWidth = 95;
            this.msgToDataGridViewTextBoxColumn1.Name = "msgToDataGridViewTextBoxColumn1";
            this.msgToDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgToDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgToDataGridViewTextBoxColumn1.Width = 95;
            // 
            // msgPartsDataGridViewTextBoxColumn2
            // 
            this.msgPartsDataGridViewTextBoxColumn2.DataPropertyName = "Msg_Parts";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgPartsDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.msgPartsDataGridViewTextBoxColumn2.HeaderText = "Parts";
            this.msgPartsDataGridViewTextBoxColumn2.MinimumWidth = 70;
            this.msgPartsDataGridViewTextBoxColumn2.Name = "msgPartsDataGridViewTextBoxColumn2";
            this.msgPartsDataGridViewTextBoxColumn2.ReadOnly = true;
            this.msgPartsDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgPartsDataGridViewTextBoxColumn2.Width = 70;
            // 
            // msgCostDataGridViewTextBoxColumn2
            // 
            this.msgCostDataGridViewTextBoxColumn2.DataPropertyName = "Msg_Cost";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgCostDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle18;
            this.msgCostDataGridViewTextBoxColumn2.HeaderText = "Points";
            this.msgCostDataGridViewTextBoxColumn2.MinimumWidth = 75;
            this.msgCostDataGridViewTextBoxColumn2.Name = "msgCostDataGridViewTextBoxColumn2";
            this.msgCostDataGridViewTextBoxColumn2.ReadOnly = true;
            this.msgCostDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgCostDataGridViewTextBoxColumn2.Width = 75;
            // 
            // msgIdDataGridViewTextBoxColumn1
            // 
            this.msgIdDataGridViewTextBoxColumn1.DataPropertyName = "Msg_Id";
            this.msgIdDataGridViewTextBoxColumn1.HeaderText = "Msg_Id";
            this.msgIdDataGridViewTextBoxColumn1.Name = "msgIdDataGridViewTextBoxColumn1";
            this.msgIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgIdDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.msgIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // Msg_Unicode
            // 
            this.Msg_Unicode.DataPropertyName = "Msg_Unicode";
            this.Msg_Unicode.HeaderText = "Msg_Unicode";
            this.Msg_Unicode.Name = "Msg_Unicode";
            this.Msg_Unicode.ReadOnly = true;
            this.Msg_Unicode.Visible = false;
            // 
            // cmsScheduledMessages
            // 
            this.cmsScheduledMessages.ImageScalingSize = new System.Drawing.Size(38, 22);
            this.cmsScheduledMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiScheduledMessages_Update,
            this.tsmiScheduledMessages_Delete,
            this.tsmiScheduledMessages_Resend});
            this.cmsScheduledMessages.Name = "cmsSingleScheduledMessages";
            this.cmsScheduledMessages.Size = new System.Drawing.Size(215, 88);
            this.cmsScheduledMessages.Opening += new System.ComponentModel.CancelEventHandler(this.cmsScheduledMessages_Opening);
            // 
            // tsmiScheduledMessages_Update
            // 
            this.tsmiScheduledMessages_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Update.Image")));
            this.tsmiScheduledMessages_Update.Name = "tsmiScheduledMessages_Update";
            this.tsmiScheduledMessages_Update.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledMessages_Update.Text = "Change schedule time";
            this.tsmiScheduledMessages_Update.Click += new System.EventHandler(this.tsmiScheduledMessages_Update_Click);
            // 
            // tsmiScheduledMessages_Delete
            // 
            this.tsmiScheduledMessages_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Delete.Image")));
            this.tsmiScheduledMessages_Delete.Name = "tsmiScheduledMessages_Delete";
            this.tsmiScheduledMessages_Delete.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledMessages_Delete.Text = "Delete message";
            this.tsmiScheduledMessages_Delete.Click += new System.EventHandler(this.tsmiScheduledMessages_Delete_Click);
            // 
            // tsmiScheduledMessages_Resend
            // 
            this.tsmiScheduledMessages_Resend.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledMessages_Resend.Image")));
            this.tsmiScheduledMessages_Resend.Name = "tsmiScheduledMessages_Resend";
            this.tsmiScheduledMessages_Resend.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledMessages_Resend.Text = "Resend message";
            this.tsmiScheduledMessages_Resend.Click += new System.EventHandler(this.tsmiScheduledMessages_Resend_Click);
            // 
            // cmsScheduledBatchs
            // 
            this.cmsScheduledBatchs.ImageScalingSize = new System.Drawing.Size(38, 22);
            this.cmsScheduledBatchs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiScheduledBatchs_UpdateSchedule,
            this.tsmiScheduledBatchs_DeleteSchedule});
            this.cmsScheduledBatchs.Name = "cmsScheduled";
            this.cmsScheduledBatchs.Size = new System.Drawing.Size(215, 60);
            this.cmsScheduledBatchs.Opening += new System.ComponentModel.CancelEventHandler(this.cmsScheduledBatchs_Opening);
            // 
            // tsmiScheduledBatchs_UpdateSchedule
            // 
            this.tsmiScheduledBatchs_UpdateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledBatchs_UpdateSchedule.Image")));
            this.tsmiScheduledBatchs_UpdateSchedule.Name = "tsmiScheduledBatchs_UpdateSchedule";
            this.tsmiScheduledBatchs_UpdateSchedule.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledBatchs_UpdateSchedule.Text = "Change schedule time";
            this.tsmiScheduledBatchs_UpdateSchedule.Click += new System.EventHandler(this.tsmiScheduledBatchs_UpdateSchedule_Click);
            // 
            // tsmiScheduledBatchs_DeleteSchedule
            // 
            this.tsmiScheduledBatchs_DeleteSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsmiScheduledBatchs_DeleteSchedule.Image")));
            this.tsmiScheduledBatchs_DeleteSchedule.Name = "tsmiScheduledBatchs_DeleteSchedule";
            this.tsmiScheduledBatchs_DeleteSchedule.Size = new System.Drawing.Size(214, 28);
            this.tsmiScheduledBatchs_DeleteSchedule.Text = "Delete schedule bulk";
            this.tsmiScheduledBatchs_DeleteSchedule.Click += new System.EventHandler(this.tsmiScheduledBatchs_DeleteSchedule_Click);
            // 
            // frmScheduledMessagesManagement_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.dgvScheduledMessages);
            this.Controls.Add(this.dgvScheduledBatchs);
            this.Controls.Add(this.pbScheduledMessages);
            this.Controls.Add(this.pbScheduledBatchs);
            this.Controls.Add(this.lnkLoadScheduledBatchs);
            this.Controls.Add(this.lnkLoadScheduledMessages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduledMessagesManagement_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.frmScheduledMessagesManagement_en_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduledBatchs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDBATCHSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCHEDULEDMESSAGESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledBatchs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduledMessages)).EndInit();
            this.cmsScheduledMessages.ResumeLayout(false);
            this.cmsScheduledBatchs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbScheduledMessages;
        private System.Windows.Forms.LinkLabel lnkLoadScheduledMessages;
        private System.Windows.Forms.LinkLabel lnkLoadScheduledBatchs;
        private System.Windows.Forms.PictureBox pbScheduledBatchs;
        internal HDS_ScheduledMessagesManagement hds;
        private System.Windows.Forms.BindingSource sCHEDULEDBATCHSBindingSource;
        private System.Windows.Forms.BindingSource sCHEDULEDMESSAGESBindingSource;
        private System.Windows.Forms.DataGridView dgvScheduledBatchs;
        private System.Windows.Forms.DataGridView dgvScheduledMessages;
        private System.Windows.Forms.ContextMenuStrip cmsScheduledMessages;
        private System.Windows.Forms.ToolStripMenuItem tsmiScheduledMessages_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmiScheduledMessages_Delete;
        private System.Windows.Forms.ContextMenuStrip cmsScheduledBatchs;
        private System.Windows.Forms.ToolStripMenuItem tsmiScheduledBatchs_UpdateSchedule;
        private System.Windows.Forms.ToolStripMenuItem tsmiScheduledBatchs_DeleteSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduleTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduelNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originatorNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Batch_Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn counterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgScheduledAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Msg_Body;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgFromDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgToDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgPartsDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgCostDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Msg_Unicode;
        private System.Windows.Forms.ToolStripMenuItem tsmiScheduledMessages_Resend;

    }
}
