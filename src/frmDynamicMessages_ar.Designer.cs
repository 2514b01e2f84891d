namespace win_app
{
    partial class frmDynamicMessages_ar
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDynamicMessages_ar));
            this.dgvDynamicMessages = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgbodyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.msgpartsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msgcostDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dynamicSendingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new HDS_DynamicMessages();
            this.pBarMulti = new System.Windows.Forms.ProgressBar();
            this.lblDynamicTotalParts = new System.Windows.Forms.Label();
            this.btnRestDynamicMessages = new System.Windows.Forms.Button();
            this.il_42X30 = new System.Windows.Forms.ImageList(this.components);
            this.lblDynamicTotal = new System.Windows.Forms.Label();
            this.lblDynamicSent = new System.Windows.Forms.Label();
            this.lblDynamicRest = new System.Windows.Forms.Label();
            this.txtMsgBody = new System.Windows.Forms.TextBox();
            this.cmsDynamicFeilds = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblDynamicSambleChars = new System.Windows.Forms.Label();
            this.lblDynamicSambleParts = new System.Windows.Forms.Label();
            this.btnImportDynamicData = new System.Windows.Forms.Button();
            this.il_127X29 = new System.Windows.Forms.ImageList(this.components);
            this.pbImporDynamicTable = new System.Windows.Forms.PictureBox();
            this.ilStop = new System.Windows.Forms.ImageList(this.components);
            this.btnSubmitDynamicDirect = new System.Windows.Forms.Button();
            this.ilDirect = new System.Windows.Forms.ImageList(this.components);
            this.btnPrepareDynamicMessages = new System.Windows.Forms.Button();
            this.il_114X29 = new System.Windows.Forms.ImageList(this.components);
            this.txtSubmitTestDynamic = new System.Windows.Forms.TextBox();
            this.btnSubmitTestDynamic = new System.Windows.Forms.Button();
            this.il_78X29 = new System.Windows.Forms.ImageList(this.components);
            this.cmbSenderForDynamicMessages = new System.Windows.Forms.ComboBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblPercentage = new System.Windows.Forms.Label();
            this.btnStopDynamicScheduled = new System.Windows.Forms.Button();
            this.btnSubmitDynamicScheduled = new System.Windows.Forms.Button();
            this.ilSchedule = new System.Windows.Forms.ImageList(this.components);
            this.pbSubmitTestDynamic = new System.Windows.Forms.PictureBox();
            this.pnlMsgLanguage = new System.Windows.Forms.Panel();
            this.rdoEnglish = new System.Windows.Forms.RadioButton();
            this.rdoArabic = new System.Windows.Forms.RadioButton();
            this.lblDynamicSambleCharInCurrentPart = new System.Windows.Forms.Label();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.il42X30 = new System.Windows.Forms.ImageList(this.components);
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnExportCurrentAsXML = new System.Windows.Forms.Button();
            this.ilTextBox = new System.Windows.Forms.ImageList(this.components);
            this.lnkSaveAsTemplate = new System.Windows.Forms.LinkLabel();
            this.lnkClearText = new System.Windows.Forms.LinkLabel();
            this.txtDynamicBodySamble = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDynamicMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicSendingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImporDynamicTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubmitTestDynamic)).BeginInit();
            this.pnlMsgLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDynamicMessages
            // 
            this.dgvDynamicMessages.AllowUserToAddRows = false;
            this.dgvDynamicMessages.AllowUserToDeleteRows = false;
            this.dgvDynamicMessages.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDynamicMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDynamicMessages.AutoGenerateColumns = false;
            this.dgvDynamicMessages.BackgroundColor = System.Drawing.Color.White;
            this.dgvDynamicMessages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDynamicMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDynamicMessages.ColumnHeadersHeight = 26;
            this.dgvDynamicMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDynamicMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.msgbodyDataGridViewTextBoxColumn1,
            this.sentDataGridViewCheckBoxColumn1,
            this.msgpartsDataGridViewTextBoxColumn1,
            this.msgcostDataGridViewTextBoxColumn1,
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
            this.dgvDynamicMessages.DataSource = this.dynamicSendingBindingSource;
            this.dgvDynamicMessages.GridColor = System.Drawing.Color.Silver;
            this.dgvDynamicMessages.Location = new System.Drawing.Point(36, 268);
            this.dgvDynamicMessages.Name = "dgvDynamicMessages";
            this.dgvDynamicMessages.ReadOnly = true;
            this.dgvDynamicMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDynamicMessages.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDynamicMessages.RowHeadersVisible = false;
            this.dgvDynamicMessages.RowHeadersWidth = 20;
            this.dgvDynamicMessages.RowTemplate.DividerHeight = 1;
            this.dgvDynamicMessages.RowTemplate.Height = 32;
            this.dgvDynamicMessages.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDynamicMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDynamicMessages.ShowCellErrors = false;
            this.dgvDynamicMessages.ShowEditingIcon = false;
            this.dgvDynamicMessages.ShowRowErrors = false;
            this.dgvDynamicMessages.Size = new System.Drawing.Size(770, 149);
            this.dgvDynamicMessages.TabIndex = 11;
            this.dgvDynamicMessages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDynamicMessages_KeyDown);
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.serialDataGridViewTextBoxColumn.Frozen = true;
            this.serialDataGridViewTextBoxColumn.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 35;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 35;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.phoneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.phoneDataGridViewTextBoxColumn.Frozen = true;
            this.phoneDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.phoneDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.phoneDataGridViewTextBoxColumn.Width = 85;
            // 
            // msgbodyDataGridViewTextBoxColumn1
            // 
            this.msgbodyDataGridViewTextBoxColumn1.DataPropertyName = "msg_body";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgbodyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.msgbodyDataGridViewTextBoxColumn1.HeaderText = "نص الرسالة";
            this.msgbodyDataGridViewTextBoxColumn1.MinimumWidth = 325;
            this.msgbodyDataGridViewTextBoxColumn1.Name = "msgbodyDataGridViewTextBoxColumn1";
            this.msgbodyDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgbodyDataGridViewTextBoxColumn1.Width = 325;
            // 
            // sentDataGridViewCheckBoxColumn1
            // 
            this.sentDataGridViewCheckBoxColumn1.DataPropertyName = "Sent";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sentDataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.sentDataGridViewCheckBoxColumn1.HeaderText = "تم";
            this.sentDataGridViewCheckBoxColumn1.MinimumWidth = 25;
            this.sentDataGridViewCheckBoxColumn1.Name = "sentDataGridViewCheckBoxColumn1";
            this.sentDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.sentDataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sentDataGridViewCheckBoxColumn1.Width = 25;
            // 
            // msgpartsDataGridViewTextBoxColumn1
            // 
            this.msgpartsDataGridViewTextBoxColumn1.DataPropertyName = "msg_parts";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgpartsDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.msgpartsDataGridViewTextBoxColumn1.HeaderText = "أجزاء";
            this.msgpartsDataGridViewTextBoxColumn1.MinimumWidth = 35;
            this.msgpartsDataGridViewTextBoxColumn1.Name = "msgpartsDataGridViewTextBoxColumn1";
            this.msgpartsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgpartsDataGridViewTextBoxColumn1.Width = 35;
            // 
            // msgcostDataGridViewTextBoxColumn1
            // 
            this.msgcostDataGridViewTextBoxColumn1.DataPropertyName = "msg_cost";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msgcostDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.msgcostDataGridViewTextBoxColumn1.HeaderText = "نقاط";
            this.msgcostDataGridViewTextBoxColumn1.MinimumWidth = 35;
            this.msgcostDataGridViewTextBoxColumn1.Name = "msgcostDataGridViewTextBoxColumn1";
            this.msgcostDataGridViewTextBoxColumn1.ReadOnly = true;
            this.msgcostDataGridViewTextBoxColumn1.Width = 35;
            // 
            // column01DataGridViewTextBoxColumn
            // 
            this.column01DataGridViewTextBoxColumn.DataPropertyName = "Column01";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column01DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.column01DataGridViewTextBoxColumn.HeaderText = "Column01";
            this.column01DataGridViewTextBoxColumn.Name = "column01DataGridViewTextBoxColumn";
            this.column01DataGridViewTextBoxColumn.ReadOnly = true;
            this.column01DataGridViewTextBoxColumn.Visible = false;
            // 
            // column02DataGridViewTextBoxColumn
            // 
            this.column02DataGridViewTextBoxColumn.DataPropertyName = "Column02";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column02DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.column02DataGridViewTextBoxColumn.HeaderText = "Column02";
            this.column02DataGridViewTextBoxColumn.Name = "column02DataGridViewTextBoxColumn";
            this.column02DataGridViewTextBoxColumn.ReadOnly = true;
            this.column02DataGridViewTextBoxColumn.Visible = false;
            // 
            // column03DataGridViewTextBoxColumn
            // 
            this.column03DataGridViewTextBoxColumn.DataPropertyName = "Column03";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column03DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.column03DataGridViewTextBoxColumn.HeaderText = "Column03";
            this.column03DataGridViewTextBoxColumn.Name = "column03DataGridViewTextBoxColumn";
            this.column03DataGridViewTextBoxColumn.ReadOnly = true;
            this.column03DataGridViewTextBoxColumn.Visible = false;
            // 
            // column04DataGridViewTextBoxColumn
            // 
            this.column04DataGridViewTextBoxColumn.DataPropertyName = "Column04";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column04DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.column04DataGridViewTextBoxColumn.HeaderText = "Column04";
            this.column04DataGridViewTextBoxColumn.Name = "column04DataGridViewTextBoxColumn";
            this.column04DataGridViewTextBoxColumn.ReadOnly = true;
            this.column04DataGridViewTextBoxColumn.Visible = false;
            // 
            // column05DataGridViewTextBoxColumn
            // 
            this.column05DataGridViewTextBoxColumn.DataPropertyName = "Column05";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column05DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.column05DataGridViewTextBoxColumn.HeaderText = "Column05";
            this.column05DataGridViewTextBoxColumn.Name = "column05DataGridViewTextBoxColumn";
            this.column05DataGridViewTextBoxColumn.ReadOnly = true;
            this.column05DataGridViewTextBoxColumn.Visible = false;
            // 
            // column06DataGridViewTextBoxColumn
            // 
            this.column06DataGridViewTextBoxColumn.DataPropertyName = "Column06";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column06DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.column06DataGridViewTextBoxColumn.HeaderText = "Column06";
            this.column06DataGridViewTextBoxColumn.Name = "column06DataGridViewTextBoxColumn";
            this.column06DataGridViewTextBoxColumn.ReadOnly = true;
            this.column06DataGridViewTextBoxColumn.Visible = false;
            // 
            // column07DataGridViewTextBoxColumn
            // 
            this.column07DataGridViewTextBoxColumn.DataPropertyName = "Column07";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column07DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.column07DataGridViewTextBoxColumn.HeaderText = "Column07";
            this.column07DataGridViewTextBoxColumn.Name = "column07DataGridViewTextBoxColumn";
            this.column07DataGridViewTextBoxColumn.ReadOnly = true;
            this.column07DataGridViewTextBoxColumn.Visible = false;
            // 
            // column08DataGridViewTextBoxColumn
            // 
            this.column08DataGridViewTextBoxColumn.DataPropertyName = "Column08";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column08DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.column08DataGridViewTextBoxColumn.HeaderText = "Column08";
            this.column08DataGridViewTextBoxColumn.Name = "column08DataGridViewTextBoxColumn";
            this.column08DataGridViewTextBoxColumn.ReadOnly = true;
            this.column08DataGridViewTextBoxColumn.Visible = false;
            // 
            // column09DataGridViewTextBoxColumn
            // 
            this.column09DataGridViewTextBoxColumn.DataPropertyName = "Column09";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column09DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.column09DataGridViewTextBoxColumn.HeaderText = "Column09";
            this.column09DataGridViewTextBoxColumn.Name = "column09DataGridViewTextBoxColumn";
            this.column09DataGridViewTextBoxColumn.ReadOnly = true;
            this.column09DataGridViewTextBoxColumn.Visible = false;
            // 
            // column10DataGridViewTextBoxColumn
            // 
            this.column10DataGridViewTextBoxColumn.DataPropertyName = "Column10";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column10DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.column10DataGridViewTextBoxColumn.HeaderText = "Column10";
            this.column10DataGridViewTextBoxColumn.Name = "column10DataGridViewTextBoxColumn";
            this.column10DataGridViewTextBoxColumn.ReadOnly = true;
            this.column10DataGridViewTextBoxColumn.Visible = false;
            // 
            // column11DataGridViewTextBoxColumn
            // 
            this.column11DataGridViewTextBoxColumn.DataPropertyName = "Column11";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column11DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.column11DataGridViewTextBoxColumn.HeaderText = "Column11";
            this.column11DataGridViewTextBoxColumn.Name = "column11DataGridViewTextBoxColumn";
            this.column11DataGridViewTextBoxColumn.ReadOnly = true;
            this.column11DataGridViewTextBoxColumn.Visible = false;
            // 
            // column12DataGridViewTextBoxColumn
            // 
            this.column12DataGridViewTextBoxColumn.DataPropertyName = "Column12";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column12DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.column12DataGridViewTextBoxColumn.HeaderText = "Column12";
            this.column12DataGridViewTextBoxColumn.Name = "column12DataGridViewTextBoxColumn";
            this.column12DataGridViewTextBoxColumn.ReadOnly = true;
            this.column12DataGridViewTextBoxColumn.Visible = false;
            // 
            // column13DataGridViewTextBoxColumn
            // 
            this.column13DataGridViewTextBoxColumn.DataPropertyName = "Column13";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column13DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.column13DataGridViewTextBoxColumn.HeaderText = "Column13";
            this.column13DataGridViewTextBoxColumn.Name = "column13DataGridViewTextBoxColumn";
            this.column13DataGridViewTextBoxColumn.ReadOnly = true;
            this.column13DataGridViewTextBoxColumn.Visible = false;
            // 
            // column14DataGridViewTextBoxColumn
            // 
            this.column14DataGridViewTextBoxColumn.DataPropertyName = "Column14";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column14DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.column14DataGridViewTextBoxColumn.HeaderText = "Column14";
            this.column14DataGridViewTextBoxColumn.Name = "column14DataGridViewTextBoxColumn";
            this.column14DataGridViewTextBoxColumn.ReadOnly = true;
            this.column14DataGridViewTextBoxColumn.Visible = false;
            // 
            // column15DataGridViewTextBoxColumn
            // 
            this.column15DataGridViewTextBoxColumn.DataPropertyName = "Column15";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column15DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle24;
            this.column15DataGridViewTextBoxColumn.HeaderText = "Column15";
            this.column15DataGridViewTextBoxColumn.Name = "column15DataGridViewTextBoxColumn";
            this.column15DataGridViewTextBoxColumn.ReadOnly = true;
            this.column15DataGridViewTextBoxColumn.Visible = false;
            // 
            // column16DataGridViewTextBoxColumn
            // 
            this.column16DataGridViewTextBoxColumn.DataPropertyName = "Column16";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column16DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle25;
            this.column16DataGridViewTextBoxColumn.HeaderText = "Column16";
            this.column16DataGridViewTextBoxColumn.Name = "column16DataGridViewTextBoxColumn";
            this.column16DataGridViewTextBoxColumn.ReadOnly = true;
            this.column16DataGridViewTextBoxColumn.Visible = false;
            // 
            // column17DataGridViewTextBoxColumn
            // 
            this.column17DataGridViewTextBoxColumn.DataPropertyName = "Column17";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column17DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.column17DataGridViewTextBoxColumn.HeaderText = "Column17";
            this.column17DataGridViewTextBoxColumn.Name = "column17DataGridViewTextBoxColumn";
            this.column17DataGridViewTextBoxColumn.ReadOnly = true;
            this.column17DataGridViewTextBoxColumn.Visible = false;
            // 
            // column18DataGridViewTextBoxColumn
            // 
            this.column18DataGridViewTextBoxColumn.DataPropertyName = "Column18";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column18DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle27;
            this.column18DataGridViewTextBoxColumn.HeaderText = "Column18";
            this.column18DataGridViewTextBoxColumn.Name = "column18DataGridViewTextBoxColumn";
            this.column18DataGridViewTextBoxColumn.ReadOnly = true;
            this.column18DataGridViewTextBoxColumn.Visible = false;
            // 
            // column19DataGridViewTextBoxColumn
            // 
            this.column19DataGridViewTextBoxColumn.DataPropertyName = "Column19";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column19DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.column19DataGridViewTextBoxColumn.HeaderText = "Column19";
            this.column19DataGridViewTextBoxColumn.Name = "column19DataGridViewTextBoxColumn";
            this.column19DataGridViewTextBoxColumn.ReadOnly = true;
            this.column19DataGridViewTextBoxColumn.Visible = false;
            // 
            // column20DataGridViewTextBoxColumn
            // 
            this.column20DataGridViewTextBoxColumn.DataPropertyName = "Column20";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column20DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.column20DataGridViewTextBoxColumn.HeaderText = "Column20";
            this.column20DataGridViewTextBoxColumn.Name = "column20DataGridViewTextBoxColumn";
            this.column20DataGridViewTextBoxColumn.ReadOnly = true;
            this.column20DataGridViewTextBoxColumn.Visible = false;
            // 
            // column21DataGridViewTextBoxColumn
            // 
            this.column21DataGridViewTextBoxColumn.DataPropertyName = "Column21";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column21DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.column21DataGridViewTextBoxColumn.HeaderText = "Column21";
            this.column21DataGridViewTextBoxColumn.Name = "column21DataGridViewTextBoxColumn";
            this.column21DataGridViewTextBoxColumn.ReadOnly = true;
            this.column21DataGridViewTextBoxColumn.Visible = false;
            // 
            // column22DataGridViewTextBoxColumn
            // 
            this.column22DataGridViewTextBoxColumn.DataPropertyName = "Column22";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column22DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.column22DataGridViewTextBoxColumn.HeaderText = "Column22";
            this.column22DataGridViewTextBoxColumn.Name = "column22DataGridViewTextBoxColumn";
            this.column22DataGridViewTextBoxColumn.ReadOnly = true;
            this.column22DataGridViewTextBoxColumn.Visible = false;
            // 
            // column23DataGridViewTextBoxColumn
            // 
            this.column23DataGridViewTextBoxColumn.DataPropertyName = "Column23";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column23DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.column23DataGridViewTextBoxColumn.HeaderText = "Column23";
            this.column23DataGridViewTextBoxColumn.Name = "column23DataGridViewTextBoxColumn";
            this.column23DataGridViewTextBoxColumn.ReadOnly = true;
            this.column23DataGridViewTextBoxColumn.Visible = false;
            // 
            // column24DataGridViewTextBoxColumn
            // 
            this.column24DataGridViewTextBoxColumn.DataPropertyName = "Column24";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column24DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle33;
            this.column24DataGridViewTextBoxColumn.HeaderText = "Column24";
            this.column24DataGridViewTextBoxColumn.Name = "column24DataGridViewTextBoxColumn";
            this.column24DataGridViewTextBoxColumn.ReadOnly = true;
            this.column24DataGridViewTextBoxColumn.Visible = false;
            // 
            // column25DataGridViewTextBoxColumn
            // 
            this.column25DataGridViewTextBoxColumn.DataPropertyName = "Column25";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column25DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle34;
            this.column25DataGridViewTextBoxColumn.HeaderText = "Column25";
            this.column25DataGridViewTextBoxColumn.Name = "column25DataGridViewTextBoxColumn";
            this.column25DataGridViewTextBoxColumn.ReadOnly = true;
            this.column25DataGridViewTextBoxColumn.Visible = false;
            // 
            // column26DataGridViewTextBoxColumn
            // 
            this.column26DataGridViewTextBoxColumn.DataPropertyName = "Column26";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column26DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle35;
            this.column26DataGridViewTextBoxColumn.HeaderText = "Column26";
            this.column26DataGridViewTextBoxColumn.Name = "column26DataGridViewTextBoxColumn";
            this.column26DataGridViewTextBoxColumn.ReadOnly = true;
            this.column26DataGridViewTextBoxColumn.Visible = false;
            // 
            // column27DataGridViewTextBoxColumn
            // 
            this.column27DataGridViewTextBoxColumn.DataPropertyName = "Column27";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column27DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle36;
            this.column27DataGridViewTextBoxColumn.HeaderText = "Column27";
            this.column27DataGridViewTextBoxColumn.Name = "column27DataGridViewTextBoxColumn";
            this.column27DataGridViewTextBoxColumn.ReadOnly = true;
            this.column27DataGridViewTextBoxColumn.Visible = false;
            // 
            // column28DataGridViewTextBoxColumn
            // 
            this.column28DataGridViewTextBoxColumn.DataPropertyName = "Column28";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column28DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle37;
            this.column28DataGridViewTextBoxColumn.HeaderText = "Column28";
            this.column28DataGridViewTextBoxColumn.Name = "column28DataGridViewTextBoxColumn";
            this.column28DataGridViewTextBoxColumn.ReadOnly = true;
            this.column28DataGridViewTextBoxColumn.Visible = false;
            // 
            // column29DataGridViewTextBoxColumn
            // 
            this.column29DataGridViewTextBoxColumn.DataPropertyName = "Column29";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column29DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle38;
            this.column29DataGridViewTextBoxColumn.HeaderText = "Column29";
            this.column29DataGridViewTextBoxColumn.Name = "column29DataGridViewTextBoxColumn";
            this.column29DataGridViewTextBoxColumn.ReadOnly = true;
            this.column29DataGridViewTextBoxColumn.Visible = false;
            // 
            // column30DataGridViewTextBoxColumn
            // 
            this.column30DataGridViewTextBoxColumn.DataPropertyName = "Column30";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.column30DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle39;
            this.column30DataGridViewTextBoxColumn.HeaderText = "Column30";
            this.column30DataGridViewTextBoxColumn.Name = "column30DataGridViewTextBoxColumn";
            this.column30DataGridViewTextBoxColumn.ReadOnly = true;
            this.column30DataGridViewTextBoxColumn.Visible = false;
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
            // pBarMulti
            // 
            this.pBarMulti.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.pBarMulti.Location = new System.Drawing.Point(341, 443);
            this.pBarMulti.Name = "pBarMulti";
            this.pBarMulti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pBarMulti.RightToLeftLayout = true;
            this.pBarMulti.Size = new System.Drawing.Size(411, 11);
            this.pBarMulti.TabIndex = 18;
            this.pBarMulti.Visible = false;
            // 
            // lblDynamicTotalParts
            // 
            this.lblDynamicTotalParts.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicTotalParts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicTotalParts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicTotalParts.ForeColor = System.Drawing.Color.Navy;
            this.lblDynamicTotalParts.Location = new System.Drawing.Point(343, 423);
            this.lblDynamicTotalParts.Name = "lblDynamicTotalParts";
            this.lblDynamicTotalParts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicTotalParts.Size = new System.Drawing.Size(49, 16);
            this.lblDynamicTotalParts.TabIndex = 22;
            this.lblDynamicTotalParts.Text = "0";
            this.lblDynamicTotalParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicTotalParts, "عدد النقاط المطلوبة لعملية الإرسال الديناميكي");
            // 
            // btnRestDynamicMessages
            // 
            this.btnRestDynamicMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnRestDynamicMessages.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRestDynamicMessages.FlatAppearance.BorderSize = 0;
            this.btnRestDynamicMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRestDynamicMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRestDynamicMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestDynamicMessages.ForeColor = System.Drawing.Color.Transparent;
            this.btnRestDynamicMessages.ImageIndex = 0;
            this.btnRestDynamicMessages.ImageList = this.il_42X30;
            this.btnRestDynamicMessages.Location = new System.Drawing.Point(181, 230);
            this.btnRestDynamicMessages.Margin = new System.Windows.Forms.Padding(0);
            this.btnRestDynamicMessages.Name = "btnRestDynamicMessages";
            this.btnRestDynamicMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRestDynamicMessages.Size = new System.Drawing.Size(43, 32);
            this.btnRestDynamicMessages.TabIndex = 12;
            this.ttForAllButtons.SetToolTip(this.btnRestDynamicMessages, "وضع كافة السجلات في الحالة غير المرسلة إستعدادا لإعادة إرسالها مرة أخرى");
            this.btnRestDynamicMessages.UseMnemonic = false;
            this.btnRestDynamicMessages.UseVisualStyleBackColor = false;
            this.btnRestDynamicMessages.MouseLeave += new System.EventHandler(this.btnRestDynamicMessages_MouseLeave);
            this.btnRestDynamicMessages.Click += new System.EventHandler(this.btnRestDynamicMessages_Click);
            this.btnRestDynamicMessages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRestDynamicMessages_MouseDown);
            this.btnRestDynamicMessages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRestDynamicMessages_MouseUp);
            this.btnRestDynamicMessages.MouseEnter += new System.EventHandler(this.btnRestDynamicMessages_MouseEnter);
            // 
            // il_42X30
            // 
            this.il_42X30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_42X30.ImageStream")));
            this.il_42X30.TransparentColor = System.Drawing.Color.Transparent;
            this.il_42X30.Images.SetKeyName(0, "reselect-up.png");
            this.il_42X30.Images.SetKeyName(1, "reselect-over.png");
            // 
            // lblDynamicTotal
            // 
            this.lblDynamicTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblDynamicTotal.Location = new System.Drawing.Point(699, 423);
            this.lblDynamicTotal.Name = "lblDynamicTotal";
            this.lblDynamicTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicTotal.Size = new System.Drawing.Size(50, 17);
            this.lblDynamicTotal.TabIndex = 19;
            this.lblDynamicTotal.Text = "0";
            this.lblDynamicTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicTotal, "إجمالي عدد السجلات");
            // 
            // lblDynamicSent
            // 
            this.lblDynamicSent.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicSent.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicSent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicSent.ForeColor = System.Drawing.Color.Navy;
            this.lblDynamicSent.Location = new System.Drawing.Point(457, 423);
            this.lblDynamicSent.Name = "lblDynamicSent";
            this.lblDynamicSent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicSent.Size = new System.Drawing.Size(48, 17);
            this.lblDynamicSent.TabIndex = 21;
            this.lblDynamicSent.Text = "0";
            this.lblDynamicSent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicSent, "عدد السجلات التي تم إرسالها");
            // 
            // lblDynamicRest
            // 
            this.lblDynamicRest.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicRest.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicRest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicRest.ForeColor = System.Drawing.Color.Navy;
            this.lblDynamicRest.Location = new System.Drawing.Point(574, 423);
            this.lblDynamicRest.Name = "lblDynamicRest";
            this.lblDynamicRest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicRest.Size = new System.Drawing.Size(50, 17);
            this.lblDynamicRest.TabIndex = 20;
            this.lblDynamicRest.Text = "0";
            this.lblDynamicRest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicRest, "عدد السجلات الغير مرسلة او الغير صالحة");
            // 
            // txtMsgBody
            // 
            this.txtMsgBody.ContextMenuStrip = this.cmsDynamicFeilds;
            this.txtMsgBody.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMsgBody.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMsgBody.ForeColor = System.Drawing.Color.Gray;
            this.txtMsgBody.Location = new System.Drawing.Point(291, 86);
            this.txtMsgBody.MaxLength = 670;
            this.txtMsgBody.Multiline = true;
            this.txtMsgBody.Name = "txtMsgBody";
            this.txtMsgBody.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMsgBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsgBody.Size = new System.Drawing.Size(224, 91);
            this.txtMsgBody.TabIndex = 3;
            this.txtMsgBody.Text = "ملاحظة: هيكل الرسالة يتكون من مقاطع ثابتة وأخرى ديناميكة لإدراج النص الديناميكي من الحقول إضغط بزر الفأرة الأيمن";
            this.ttForAllButtons.SetToolTip(this.txtMsgBody, "أنقر بالزر الأيمن للفأرة لإدراج بيانات الحقول");
            this.txtMsgBody.TextChanged += new System.EventHandler(this.txtMsgBody_TextChanged);
            this.txtMsgBody.RightToLeftChanged += new System.EventHandler(this.txtMsgBody_RightToLeftChanged);
            this.txtMsgBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMsgBody_KeyDown);
            this.txtMsgBody.Enter += new System.EventHandler(this.txtMsgBody_Enter);
            // 
            // cmsDynamicFeilds
            // 
            this.cmsDynamicFeilds.Name = "cmsExamFeilds";
            this.cmsDynamicFeilds.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsDynamicFeilds.Size = new System.Drawing.Size(61, 4);
            // 
            // lblDynamicSambleChars
            // 
            this.lblDynamicSambleChars.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicSambleChars.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicSambleChars.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicSambleChars.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDynamicSambleChars.Location = new System.Drawing.Point(221, 187);
            this.lblDynamicSambleChars.Name = "lblDynamicSambleChars";
            this.lblDynamicSambleChars.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicSambleChars.Size = new System.Drawing.Size(36, 17);
            this.lblDynamicSambleChars.TabIndex = 14;
            this.lblDynamicSambleChars.Text = "0";
            this.lblDynamicSambleChars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicSambleChars, "عدد الحروف في المثال الخاص بأول سجل");
            // 
            // lblDynamicSambleParts
            // 
            this.lblDynamicSambleParts.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicSambleParts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicSambleParts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicSambleParts.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDynamicSambleParts.Location = new System.Drawing.Point(160, 187);
            this.lblDynamicSambleParts.Name = "lblDynamicSambleParts";
            this.lblDynamicSambleParts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicSambleParts.Size = new System.Drawing.Size(25, 17);
            this.lblDynamicSambleParts.TabIndex = 15;
            this.lblDynamicSambleParts.Text = "1";
            this.lblDynamicSambleParts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicSambleParts, "عدد الأجزاء في المثال الخاص بأول سجل");
            // 
            // btnImportDynamicData
            // 
            this.btnImportDynamicData.BackColor = System.Drawing.Color.Transparent;
            this.btnImportDynamicData.FlatAppearance.BorderSize = 0;
            this.btnImportDynamicData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnImportDynamicData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnImportDynamicData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportDynamicData.ForeColor = System.Drawing.Color.Transparent;
            this.btnImportDynamicData.ImageIndex = 0;
            this.btnImportDynamicData.ImageList = this.il_127X29;
            this.btnImportDynamicData.Location = new System.Drawing.Point(582, 63);
            this.btnImportDynamicData.Name = "btnImportDynamicData";
            this.btnImportDynamicData.Size = new System.Drawing.Size(135, 30);
            this.btnImportDynamicData.TabIndex = 0;
            this.ttForAllButtons.SetToolTip(this.btnImportDynamicData, "استيراد البيانات من ملف إكسل");
            this.btnImportDynamicData.UseMnemonic = false;
            this.btnImportDynamicData.UseVisualStyleBackColor = false;
            this.btnImportDynamicData.MouseLeave += new System.EventHandler(this.btnImportDynamicData_MouseLeave);
            this.btnImportDynamicData.Click += new System.EventHandler(this.btnImportDynamicData_Click);
            this.btnImportDynamicData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnImportDynamicData_MouseDown);
            this.btnImportDynamicData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnImportDynamicData_MouseUp);
            this.btnImportDynamicData.MouseEnter += new System.EventHandler(this.btnImportDynamicData_MouseEnter);
            // 
            // il_127X29
            // 
            this.il_127X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_127X29.ImageStream")));
            this.il_127X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_127X29.Images.SetKeyName(0, "IMPORT-FROM-EXCEL-UP.png");
            this.il_127X29.Images.SetKeyName(1, "IMPORT-FROM-EXCEL-OVER.png");
            // 
            // pbImporDynamicTable
            // 
            this.pbImporDynamicTable.BackColor = System.Drawing.Color.Transparent;
            this.pbImporDynamicTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbImporDynamicTable.ErrorImage = null;
            this.pbImporDynamicTable.Image = ((System.Drawing.Image)(resources.GetObject("pbImporDynamicTable.Image")));
            this.pbImporDynamicTable.InitialImage = null;
            this.pbImporDynamicTable.Location = new System.Drawing.Point(403, 327);
            this.pbImporDynamicTable.Margin = new System.Windows.Forms.Padding(0);
            this.pbImporDynamicTable.Name = "pbImporDynamicTable";
            this.pbImporDynamicTable.Size = new System.Drawing.Size(32, 32);
            this.pbImporDynamicTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImporDynamicTable.TabIndex = 137;
            this.pbImporDynamicTable.TabStop = false;
            this.pbImporDynamicTable.Visible = false;
            // 
            // ilStop
            // 
            this.ilStop.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStop.ImageStream")));
            this.ilStop.TransparentColor = System.Drawing.Color.Transparent;
            this.ilStop.Images.SetKeyName(0, "pause-up.png");
            this.ilStop.Images.SetKeyName(1, "pause-over.png");
            // 
            // btnSubmitDynamicDirect
            // 
            this.btnSubmitDynamicDirect.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicDirect.Enabled = false;
            this.btnSubmitDynamicDirect.FlatAppearance.BorderSize = 0;
            this.btnSubmitDynamicDirect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicDirect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicDirect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicDirect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitDynamicDirect.ImageIndex = 0;
            this.btnSubmitDynamicDirect.ImageList = this.ilDirect;
            this.btnSubmitDynamicDirect.Location = new System.Drawing.Point(177, 423);
            this.btnSubmitDynamicDirect.Name = "btnSubmitDynamicDirect";
            this.btnSubmitDynamicDirect.Size = new System.Drawing.Size(112, 32);
            this.btnSubmitDynamicDirect.TabIndex = 7;
            this.ttForAllButtons.SetToolTip(this.btnSubmitDynamicDirect, "إرسال كافة السجلات الغير مرسلة في الجدول");
            this.btnSubmitDynamicDirect.UseMnemonic = false;
            this.btnSubmitDynamicDirect.UseVisualStyleBackColor = false;
            this.btnSubmitDynamicDirect.MouseLeave += new System.EventHandler(this.btnSubmitDynamicDirect_MouseLeave);
            this.btnSubmitDynamicDirect.Click += new System.EventHandler(this.btnSubmitDynamicDirect_Click);
            this.btnSubmitDynamicDirect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSubmitDynamicDirect_MouseDown);
            this.btnSubmitDynamicDirect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSubmitDynamicDirect_MouseUp);
            this.btnSubmitDynamicDirect.MouseEnter += new System.EventHandler(this.btnSubmitDynamicDirect_MouseEnter);
            // 
            // ilDirect
            // 
            this.ilDirect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDirect.ImageStream")));
            this.ilDirect.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDirect.Images.SetKeyName(0, "send-now-up.png");
            this.ilDirect.Images.SetKeyName(1, "send-now-over.png");
            // 
            // btnPrepareDynamicMessages
            // 
            this.btnPrepareDynamicMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepareDynamicMessages.FlatAppearance.BorderSize = 0;
            this.btnPrepareDynamicMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrepareDynamicMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrepareDynamicMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrepareDynamicMessages.ImageIndex = 0;
            this.btnPrepareDynamicMessages.ImageList = this.il_114X29;
            this.btnPrepareDynamicMessages.Location = new System.Drawing.Point(594, 230);
            this.btnPrepareDynamicMessages.Name = "btnPrepareDynamicMessages";
            this.btnPrepareDynamicMessages.Size = new System.Drawing.Size(119, 30);
            this.btnPrepareDynamicMessages.TabIndex = 4;
            this.ttForAllButtons.SetToolTip(this.btnPrepareDynamicMessages, "تجهيز عملية الإرسال وتكوين النص الديناميكي لكافة السجلات");
            this.btnPrepareDynamicMessages.UseMnemonic = false;
            this.btnPrepareDynamicMessages.UseVisualStyleBackColor = false;
            this.btnPrepareDynamicMessages.MouseLeave += new System.EventHandler(this.btnPrepareDynamicMessages_MouseLeave);
            this.btnPrepareDynamicMessages.Click += new System.EventHandler(this.btnPrepareDynamicMessages_Click);
            this.btnPrepareDynamicMessages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrepareDynamicMessages_MouseDown);
            this.btnPrepareDynamicMessages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPrepareDynamicMessages_MouseUp);
            this.btnPrepareDynamicMessages.MouseEnter += new System.EventHandler(this.btnPrepareDynamicMessages_MouseEnter);
            // 
            // il_114X29
            // 
            this.il_114X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_114X29.ImageStream")));
            this.il_114X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_114X29.Images.SetKeyName(0, "prepare-messages-up.png");
            this.il_114X29.Images.SetKeyName(1, "prepare-messages-over.png");
            // 
            // txtSubmitTestDynamic
            // 
            this.txtSubmitTestDynamic.AcceptsTab = true;
            this.txtSubmitTestDynamic.BackColor = System.Drawing.Color.White;
            this.txtSubmitTestDynamic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubmitTestDynamic.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSubmitTestDynamic.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubmitTestDynamic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSubmitTestDynamic.Location = new System.Drawing.Point(389, 191);
            this.txtSubmitTestDynamic.MaxLength = 16;
            this.txtSubmitTestDynamic.Name = "txtSubmitTestDynamic";
            this.txtSubmitTestDynamic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSubmitTestDynamic.Size = new System.Drawing.Size(93, 15);
            this.txtSubmitTestDynamic.TabIndex = 5;
            this.txtSubmitTestDynamic.Text = "965";
            this.ttForAllButtons.SetToolTip(this.txtSubmitTestDynamic, "رقم الهاتف لإرسال رسالة تجريبية");
            this.txtSubmitTestDynamic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubmitTestDynamic_KeyDown);
            this.txtSubmitTestDynamic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubmitTestDynamic_KeyPress);
            // 
            // btnSubmitTestDynamic
            // 
            this.btnSubmitTestDynamic.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmitTestDynamic.FlatAppearance.BorderSize = 0;
            this.btnSubmitTestDynamic.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitTestDynamic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitTestDynamic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitTestDynamic.ForeColor = System.Drawing.Color.Transparent;
            this.btnSubmitTestDynamic.ImageIndex = 0;
            this.btnSubmitTestDynamic.ImageList = this.il_78X29;
            this.btnSubmitTestDynamic.Location = new System.Drawing.Point(297, 184);
            this.btnSubmitTestDynamic.Name = "btnSubmitTestDynamic";
            this.btnSubmitTestDynamic.Size = new System.Drawing.Size(83, 30);
            this.btnSubmitTestDynamic.TabIndex = 6;
            this.ttForAllButtons.SetToolTip(this.btnSubmitTestDynamic, "إرسال رسالة تجريبية تحتوي على النص الديناميكي الخاص بأول سجل في الجدول");
            this.btnSubmitTestDynamic.UseMnemonic = false;
            this.btnSubmitTestDynamic.UseVisualStyleBackColor = false;
            this.btnSubmitTestDynamic.MouseLeave += new System.EventHandler(this.btnSubmitTestDynamic_MouseLeave);
            this.btnSubmitTestDynamic.Click += new System.EventHandler(this.btnSubmitTestDynamic_Click);
            this.btnSubmitTestDynamic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSubmitTestDynamic_MouseDown);
            this.btnSubmitTestDynamic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSubmitTestDynamic_MouseUp);
            this.btnSubmitTestDynamic.MouseEnter += new System.EventHandler(this.btnSubmitTestDynamic_MouseEnter);
            // 
            // il_78X29
            // 
            this.il_78X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_78X29.ImageStream")));
            this.il_78X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_78X29.Images.SetKeyName(0, "send-test-up.png");
            this.il_78X29.Images.SetKeyName(1, "send-test-over.png");
            // 
            // cmbSenderForDynamicMessages
            // 
            this.cmbSenderForDynamicMessages.DataSource = this.oRIGINATORSBindingSource;
            this.cmbSenderForDynamicMessages.DisplayMember = "Originator_Name";
            this.cmbSenderForDynamicMessages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenderForDynamicMessages.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbSenderForDynamicMessages.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbSenderForDynamicMessages.IntegralHeight = false;
            this.cmbSenderForDynamicMessages.ItemHeight = 15;
            this.cmbSenderForDynamicMessages.Location = new System.Drawing.Point(585, 129);
            this.cmbSenderForDynamicMessages.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSenderForDynamicMessages.Name = "cmbSenderForDynamicMessages";
            this.cmbSenderForDynamicMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSenderForDynamicMessages.Size = new System.Drawing.Size(128, 23);
            this.cmbSenderForDynamicMessages.TabIndex = 1;
            this.ttForAllButtons.SetToolTip(this.cmbSenderForDynamicMessages, "إسم المرسل المستخدم في الإرسال");
            this.cmbSenderForDynamicMessages.ValueMember = "Originator_Id";
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.hds;
            // 
            // lblPercentage
            // 
            this.lblPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.ForeColor = System.Drawing.Color.Green;
            this.lblPercentage.Location = new System.Drawing.Point(292, 435);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPercentage.Size = new System.Drawing.Size(45, 16);
            this.lblPercentage.TabIndex = 17;
            this.lblPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPercentage.Visible = false;
            // 
            // btnStopDynamicScheduled
            // 
            this.btnStopDynamicScheduled.BackColor = System.Drawing.Color.Transparent;
            this.btnStopDynamicScheduled.FlatAppearance.BorderSize = 0;
            this.btnStopDynamicScheduled.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopDynamicScheduled.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopDynamicScheduled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopDynamicScheduled.ForeColor = System.Drawing.Color.Transparent;
            this.btnStopDynamicScheduled.ImageIndex = 0;
            this.btnStopDynamicScheduled.ImageList = this.ilStop;
            this.btnStopDynamicScheduled.Location = new System.Drawing.Point(144, 423);
            this.btnStopDynamicScheduled.Name = "btnStopDynamicScheduled";
            this.btnStopDynamicScheduled.Size = new System.Drawing.Size(31, 32);
            this.btnStopDynamicScheduled.TabIndex = 10;
            this.ttForAllButtons.SetToolTip(this.btnStopDynamicScheduled, "إيقاف عملية الإرسال");
            this.btnStopDynamicScheduled.UseMnemonic = false;
            this.btnStopDynamicScheduled.UseVisualStyleBackColor = false;
            this.btnStopDynamicScheduled.Visible = false;
            this.btnStopDynamicScheduled.MouseLeave += new System.EventHandler(this.btnStopDynamicScheduled_MouseLeave);
            this.btnStopDynamicScheduled.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStopDynamicScheduled_MouseDown);
            this.btnStopDynamicScheduled.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStopDynamicScheduled_MouseUp);
            this.btnStopDynamicScheduled.MouseEnter += new System.EventHandler(this.btnStopDynamicScheduled_MouseEnter);
            // 
            // btnSubmitDynamicScheduled
            // 
            this.btnSubmitDynamicScheduled.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicScheduled.Enabled = false;
            this.btnSubmitDynamicScheduled.FlatAppearance.BorderSize = 0;
            this.btnSubmitDynamicScheduled.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicScheduled.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicScheduled.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubmitDynamicScheduled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitDynamicScheduled.ImageIndex = 0;
            this.btnSubmitDynamicScheduled.ImageList = this.ilSchedule;
            this.btnSubmitDynamicScheduled.Location = new System.Drawing.Point(42, 423);
            this.btnSubmitDynamicScheduled.Name = "btnSubmitDynamicScheduled";
            this.btnSubmitDynamicScheduled.Size = new System.Drawing.Size(101, 32);
            this.btnSubmitDynamicScheduled.TabIndex = 9;
            this.ttForAllButtons.SetToolTip(this.btnSubmitDynamicScheduled, "إرسال مؤجل لكافة السجلات الغير مرسلة في الجدول");
            this.btnSubmitDynamicScheduled.UseMnemonic = false;
            this.btnSubmitDynamicScheduled.UseVisualStyleBackColor = false;
            this.btnSubmitDynamicScheduled.MouseLeave += new System.EventHandler(this.btnSubmitDynamicScheduled_MouseLeave);
            this.btnSubmitDynamicScheduled.Click += new System.EventHandler(this.btnSubmitDynamicScheduled_Click);
            this.btnSubmitDynamicScheduled.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSubmitDynamicScheduled_MouseDown);
            this.btnSubmitDynamicScheduled.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSubmitDynamicScheduled_MouseUp);
            this.btnSubmitDynamicScheduled.MouseEnter += new System.EventHandler(this.btnSubmitDynamicScheduled_MouseEnter);
            // 
            // ilSchedule
            // 
            this.ilSchedule.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSchedule.ImageStream")));
            this.ilSchedule.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSchedule.Images.SetKeyName(0, "posponded-up.png");
            this.ilSchedule.Images.SetKeyName(1, "posponded-over.png");
            // 
            // pbSubmitTestDynamic
            // 
            this.pbSubmitTestDynamic.BackColor = System.Drawing.Color.Transparent;
            this.pbSubmitTestDynamic.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbSubmitTestDynamic.ErrorImage = null;
            this.pbSubmitTestDynamic.Image = ((System.Drawing.Image)(resources.GetObject("pbSubmitTestDynamic.Image")));
            this.pbSubmitTestDynamic.InitialImage = null;
            this.pbSubmitTestDynamic.Location = new System.Drawing.Point(266, 182);
            this.pbSubmitTestDynamic.Margin = new System.Windows.Forms.Padding(0);
            this.pbSubmitTestDynamic.Name = "pbSubmitTestDynamic";
            this.pbSubmitTestDynamic.Size = new System.Drawing.Size(32, 32);
            this.pbSubmitTestDynamic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSubmitTestDynamic.TabIndex = 143;
            this.pbSubmitTestDynamic.TabStop = false;
            this.pbSubmitTestDynamic.Visible = false;
            // 
            // pnlMsgLanguage
            // 
            this.pnlMsgLanguage.BackColor = System.Drawing.Color.Transparent;
            this.pnlMsgLanguage.Controls.Add(this.rdoEnglish);
            this.pnlMsgLanguage.Controls.Add(this.rdoArabic);
            this.pnlMsgLanguage.Location = new System.Drawing.Point(611, 191);
            this.pnlMsgLanguage.Name = "pnlMsgLanguage";
            this.pnlMsgLanguage.Size = new System.Drawing.Size(113, 23);
            this.pnlMsgLanguage.TabIndex = 2;
            this.ttForAllButtons.SetToolTip(this.pnlMsgLanguage, "لغة الرسالة");
            // 
            // rdoEnglish
            // 
            this.rdoEnglish.AutoSize = true;
            this.rdoEnglish.Location = new System.Drawing.Point(28, 4);
            this.rdoEnglish.Name = "rdoEnglish";
            this.rdoEnglish.Size = new System.Drawing.Size(14, 13);
            this.rdoEnglish.TabIndex = 1;
            this.rdoEnglish.UseVisualStyleBackColor = true;
            // 
            // rdoArabic
            // 
            this.rdoArabic.AutoSize = true;
            this.rdoArabic.Checked = true;
            this.rdoArabic.Location = new System.Drawing.Point(88, 5);
            this.rdoArabic.Name = "rdoArabic";
            this.rdoArabic.Size = new System.Drawing.Size(14, 13);
            this.rdoArabic.TabIndex = 0;
            this.rdoArabic.TabStop = true;
            this.rdoArabic.UseVisualStyleBackColor = true;
            this.rdoArabic.CheckedChanged += new System.EventHandler(this.rdoArabic_CheckedChanged);
            // 
            // lblDynamicSambleCharInCurrentPart
            // 
            this.lblDynamicSambleCharInCurrentPart.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicSambleCharInCurrentPart.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDynamicSambleCharInCurrentPart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamicSambleCharInCurrentPart.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDynamicSambleCharInCurrentPart.Location = new System.Drawing.Point(91, 187);
            this.lblDynamicSambleCharInCurrentPart.Name = "lblDynamicSambleCharInCurrentPart";
            this.lblDynamicSambleCharInCurrentPart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDynamicSambleCharInCurrentPart.Size = new System.Drawing.Size(32, 17);
            this.lblDynamicSambleCharInCurrentPart.TabIndex = 16;
            this.lblDynamicSambleCharInCurrentPart.Text = "70";
            this.lblDynamicSambleCharInCurrentPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblDynamicSambleCharInCurrentPart, "عدد الحروف المتبقية في الجزء الحالي");
            // 
            // ttForAllButtons
            // 
            this.ttForAllButtons.AutomaticDelay = 400;
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeleteSelected.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelected.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelected.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.ImageIndex = 6;
            this.btnDeleteSelected.ImageList = this.il42X30;
            this.btnDeleteSelected.Location = new System.Drawing.Point(95, 230);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteSelected.Size = new System.Drawing.Size(43, 32);
            this.btnDeleteSelected.TabIndex = 154;
            this.ttForAllButtons.SetToolTip(this.btnDeleteSelected, "حذف السجلات المظللة من الجدول أدناه");
            this.btnDeleteSelected.UseMnemonic = false;
            this.btnDeleteSelected.UseVisualStyleBackColor = false;
            this.btnDeleteSelected.MouseLeave += new System.EventHandler(this.btnDeleteSelected_MouseLeave);
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            this.btnDeleteSelected.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDeleteSelected_MouseDown);
            this.btnDeleteSelected.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDeleteSelected_MouseUp);
            this.btnDeleteSelected.MouseEnter += new System.EventHandler(this.btnDeleteSelected_MouseEnter);
            // 
            // il42X30
            // 
            this.il42X30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il42X30.ImageStream")));
            this.il42X30.TransparentColor = System.Drawing.Color.Transparent;
            this.il42X30.Images.SetKeyName(0, "xml-up.png");
            this.il42X30.Images.SetKeyName(1, "xml-over.png");
            this.il42X30.Images.SetKeyName(2, "reselect-up.png");
            this.il42X30.Images.SetKeyName(3, "reselect-over.png");
            this.il42X30.Images.SetKeyName(4, "del-all-up.png");
            this.il42X30.Images.SetKeyName(5, "del-all-over.png");
            this.il42X30.Images.SetKeyName(6, "del-up.png");
            this.il42X30.Images.SetKeyName(7, "del-over.png");
            this.il42X30.Images.SetKeyName(8, "new-message.png");
            this.il42X30.Images.SetKeyName(9, "new-message-over.png");
            this.il42X30.Images.SetKeyName(10, "save-message.png");
            this.il42X30.Images.SetKeyName(11, "save-message-over.png");
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeleteAll.FlatAppearance.BorderSize = 0;
            this.btnDeleteAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAll.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.ImageIndex = 4;
            this.btnDeleteAll.ImageList = this.il42X30;
            this.btnDeleteAll.Location = new System.Drawing.Point(138, 230);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteAll.Size = new System.Drawing.Size(43, 32);
            this.btnDeleteAll.TabIndex = 156;
            this.ttForAllButtons.SetToolTip(this.btnDeleteAll, "مسح كافة السجلات من الجدول ادناه");
            this.btnDeleteAll.UseMnemonic = false;
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.MouseLeave += new System.EventHandler(this.btnDeleteAll_MouseLeave);
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            this.btnDeleteAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDeleteAll_MouseDown);
            this.btnDeleteAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDeleteAll_MouseUp);
            this.btnDeleteAll.MouseEnter += new System.EventHandler(this.btnDeleteAll_MouseEnter);
            // 
            // btnExportCurrentAsXML
            // 
            this.btnExportCurrentAsXML.BackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatAppearance.BorderSize = 0;
            this.btnExportCurrentAsXML.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportCurrentAsXML.ForeColor = System.Drawing.Color.Transparent;
            this.btnExportCurrentAsXML.ImageIndex = 0;
            this.btnExportCurrentAsXML.ImageList = this.il42X30;
            this.btnExportCurrentAsXML.Location = new System.Drawing.Point(52, 230);
            this.btnExportCurrentAsXML.Name = "btnExportCurrentAsXML";
            this.btnExportCurrentAsXML.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExportCurrentAsXML.Size = new System.Drawing.Size(43, 32);
            this.btnExportCurrentAsXML.TabIndex = 157;
            this.ttForAllButtons.SetToolTip(this.btnExportCurrentAsXML, "تصدير السجلات في الجدول ادناه إلى ملف XML");
            this.btnExportCurrentAsXML.UseMnemonic = false;
            this.btnExportCurrentAsXML.UseVisualStyleBackColor = false;
            this.btnExportCurrentAsXML.MouseLeave += new System.EventHandler(this.btnExportCurrentAsXML_MouseLeave);
            this.btnExportCurrentAsXML.Click += new System.EventHandler(this.btnExportCurrentAsXML_Click);
            this.btnExportCurrentAsXML.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnExportCurrentAsXML_MouseDown);
            this.btnExportCurrentAsXML.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnExportCurrentAsXML_MouseUp);
            this.btnExportCurrentAsXML.MouseEnter += new System.EventHandler(this.btnExportCurrentAsXML_MouseEnter);
            // 
            // ilTextBox
            // 
            this.ilTextBox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTextBox.ImageStream")));
            this.ilTextBox.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTextBox.Images.SetKeyName(0, "new-message.png");
            this.ilTextBox.Images.SetKeyName(1, "new-message-over.png");
            this.ilTextBox.Images.SetKeyName(2, "save-message.png");
            this.ilTextBox.Images.SetKeyName(3, "save-message-over.png");
            // 
            // lnkSaveAsTemplate
            // 
            this.lnkSaveAsTemplate.AutoSize = true;
            this.lnkSaveAsTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lnkSaveAsTemplate.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSaveAsTemplate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSaveAsTemplate.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSaveAsTemplate.Location = new System.Drawing.Point(312, 66);
            this.lnkSaveAsTemplate.Name = "lnkSaveAsTemplate";
            this.lnkSaveAsTemplate.Size = new System.Drawing.Size(25, 15);
            this.lnkSaveAsTemplate.TabIndex = 158;
            this.lnkSaveAsTemplate.TabStop = true;
            this.lnkSaveAsTemplate.Text = "حفظ";
            this.lnkSaveAsTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSaveAsTemplate_LinkClicked);
            // 
            // lnkClearText
            // 
            this.lnkClearText.AutoSize = true;
            this.lnkClearText.BackColor = System.Drawing.Color.Transparent;
            this.lnkClearText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkClearText.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkClearText.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkClearText.Location = new System.Drawing.Point(356, 66);
            this.lnkClearText.Name = "lnkClearText";
            this.lnkClearText.Size = new System.Drawing.Size(27, 15);
            this.lnkClearText.TabIndex = 159;
            this.lnkClearText.TabStop = true;
            this.lnkClearText.Text = "مسح";
            this.lnkClearText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearText_LinkClicked);
            // 
            // txtDynamicBodySamble
            // 
            this.txtDynamicBodySamble.ForeColor = System.Drawing.Color.Black;
            this.txtDynamicBodySamble.Location = new System.Drawing.Point(48, 87);
            this.txtDynamicBodySamble.Name = "txtDynamicBodySamble";
            this.txtDynamicBodySamble.ReadOnly = true;
            this.txtDynamicBodySamble.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDynamicBodySamble.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtDynamicBodySamble.Size = new System.Drawing.Size(223, 89);
            this.txtDynamicBodySamble.TabIndex = 160;
            this.txtDynamicBodySamble.Text = "";
            // 
            // frmDynamicMessages_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.lnkClearText);
            this.Controls.Add(this.txtDynamicBodySamble);
            this.Controls.Add(this.lnkSaveAsTemplate);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnExportCurrentAsXML);
            this.Controls.Add(this.btnDeleteSelected);
            this.Controls.Add(this.pbImporDynamicTable);
            this.Controls.Add(this.lblDynamicSambleCharInCurrentPart);
            this.Controls.Add(this.pbSubmitTestDynamic);
            this.Controls.Add(this.txtMsgBody);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.pnlMsgLanguage);
            this.Controls.Add(this.btnStopDynamicScheduled);
            this.Controls.Add(this.btnSubmitDynamicDirect);
            this.Controls.Add(this.btnSubmitDynamicScheduled);
            this.Controls.Add(this.btnRestDynamicMessages);
            this.Controls.Add(this.pBarMulti);
            this.Controls.Add(this.btnPrepareDynamicMessages);
            this.Controls.Add(this.btnSubmitTestDynamic);
            this.Controls.Add(this.lblDynamicTotal);
            this.Controls.Add(this.txtSubmitTestDynamic);
            this.Controls.Add(this.cmbSenderForDynamicMessages);
            this.Controls.Add(this.btnImportDynamicData);
            this.Controls.Add(this.lblDynamicSent);
            this.Controls.Add(this.lblDynamicSambleChars);
            this.Controls.Add(this.lblDynamicRest);
            this.Controls.Add(this.lblDynamicTotalParts);
            this.Controls.Add(this.lblDynamicSambleParts);
            this.Controls.Add(this.dgvDynamicMessages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDynamicMessages_ar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmDynamicMessages_ar";
            this.Load += new System.EventHandler(this.frmDynamicMessages_ar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDynamicMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dynamicSendingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImporDynamicTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubmitTestDynamic)).EndInit();
            this.pnlMsgLanguage.ResumeLayout(false);
            this.pnlMsgLanguage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal HDS_DynamicMessages hds;
        private System.Windows.Forms.BindingSource dynamicSendingBindingSource;
        private System.Windows.Forms.DataGridView dgvDynamicMessages;
        private System.Windows.Forms.ProgressBar pBarMulti;
        private System.Windows.Forms.Label lblDynamicTotalParts;
        private System.Windows.Forms.Button btnRestDynamicMessages;
        private System.Windows.Forms.Label lblDynamicTotal;
        private System.Windows.Forms.Label lblDynamicSent;
        private System.Windows.Forms.Label lblDynamicRest;
        private System.Windows.Forms.TextBox txtMsgBody;
        private System.Windows.Forms.Label lblDynamicSambleChars;
        private System.Windows.Forms.Label lblDynamicSambleParts;
        private System.Windows.Forms.Button btnImportDynamicData;
        private System.Windows.Forms.PictureBox pbImporDynamicTable;
        private System.Windows.Forms.Button btnSubmitDynamicDirect;
        private System.Windows.Forms.Button btnPrepareDynamicMessages;
        private System.Windows.Forms.TextBox txtSubmitTestDynamic;
        private System.Windows.Forms.Button btnSubmitTestDynamic;
        private System.Windows.Forms.ComboBox cmbSenderForDynamicMessages;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.ContextMenuStrip cmsDynamicFeilds;
        private System.Windows.Forms.PictureBox pbSubmitTestDynamic;
        private System.Windows.Forms.Button btnSubmitDynamicScheduled;
        private System.Windows.Forms.Button btnStopDynamicScheduled;
        private System.Windows.Forms.Panel pnlMsgLanguage;
        private System.Windows.Forms.RadioButton rdoEnglish;
        private System.Windows.Forms.RadioButton rdoArabic;
        private System.Windows.Forms.Label lblDynamicSambleCharInCurrentPart;
        private System.Windows.Forms.ImageList il_127X29;
        private System.Windows.Forms.ImageList il_114X29;
        private System.Windows.Forms.ImageList il_42X30;
        private System.Windows.Forms.ImageList il_78X29;
        private System.Windows.Forms.ImageList ilStop;
        private System.Windows.Forms.ImageList ilSchedule;
        private System.Windows.Forms.ImageList ilDirect;
        private System.Windows.Forms.ToolTip ttForAllButtons;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.ImageList il42X30;
        private System.Windows.Forms.ImageList ilTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgbodyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sentDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgpartsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn msgcostDataGridViewTextBoxColumn1;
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
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnExportCurrentAsXML;
        private System.Windows.Forms.LinkLabel lnkSaveAsTemplate;
        private System.Windows.Forms.LinkLabel lnkClearText;
        private System.Windows.Forms.RichTextBox txtDynamicBodySamble;
    }
}
