namespace win_app
{
    partial class frmAdministration_ar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal HDS_Administration helperDataSet;
        private System.Windows.Forms.BindingSource sUBUSERSBindingSource;
        private System.Windows.Forms.DataGridView dgvSubUsers;
        private System.Windows.Forms.PictureBox pbSubUsers;
        private System.Windows.Forms.LinkLabel lnkGroupsAndTemplatesForSubUsers;
        private System.Windows.Forms.LinkLabel lnkRequestOriginator;
        private System.Windows.Forms.LinkLabel lnkShowRequestedOriginators;
        private System.Windows.Forms.ImageList ilRefrsh;
        private System.Windows.Forms.ContextMenuStrip cmsSubUsers;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddSubUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageSubUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiReloadSubUsers;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlockSubUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiActivateSubUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiSendSubUserCredentials;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateSubUser;
        private System.Windows.Forms.LinkLabel lnkAddSubUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn uFullNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uBalanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn uBlockedByParentDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn U_Can_Own_DB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSubUsersBalance;
        private System.Windows.Forms.LinkLabel lnkClearSentMessagesLog;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministration_ar));
            this.helperDataSet = new win_app.HDS_Administration();
            this.sUBUSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvSubUsers = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uFullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uBalanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uBlockedByParentDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.uCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_Can_Own_DB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsSubUsers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReloadSubUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdateSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBlockSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiActivateSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSendSubUserCredentials = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageSubUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pbSubUsers = new System.Windows.Forms.PictureBox();
            this.lnkGroupsAndTemplatesForSubUsers = new System.Windows.Forms.LinkLabel();
            this.lnkRequestOriginator = new System.Windows.Forms.LinkLabel();
            this.lnkShowRequestedOriginators = new System.Windows.Forms.LinkLabel();
            this.ilRefrsh = new System.Windows.Forms.ImageList(this.components);
            this.lnkAddSubUser = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSubUsersBalance = new System.Windows.Forms.Label();
            this.lnkClearSentMessagesLog = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubUsers)).BeginInit();
            this.cmsSubUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_Administration";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sUBUSERSBindingSource
            // 
            this.sUBUSERSBindingSource.DataMember = "SUB_USERS";
            this.sUBUSERSBindingSource.DataSource = this.helperDataSet;
            // 
            // dgvSubUsers
            // 
            this.dgvSubUsers.AllowUserToAddRows = false;
            this.dgvSubUsers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSubUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubUsers.AutoGenerateColumns = false;
            this.dgvSubUsers.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSubUsers.ColumnHeadersHeight = 40;
            this.dgvSubUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSubUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn4,
            this.uFullNameDataGridViewTextBoxColumn,
            this.uMobileDataGridViewTextBoxColumn,
            this.uBalanceDataGridViewTextBoxColumn,
            this.uBlockedByParentDataGridViewCheckBoxColumn,
            this.uCodeDataGridViewTextBoxColumn,
            this.U_Can_Own_DB});
            this.dgvSubUsers.ContextMenuStrip = this.cmsSubUsers;
            this.dgvSubUsers.DataSource = this.sUBUSERSBindingSource;
            this.dgvSubUsers.GridColor = System.Drawing.Color.Silver;
            this.dgvSubUsers.Location = new System.Drawing.Point(144, 103);
            this.dgvSubUsers.MultiSelect = false;
            this.dgvSubUsers.Name = "dgvSubUsers";
            this.dgvSubUsers.ReadOnly = true;
            this.dgvSubUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSubUsers.RowHeadersVisible = false;
            this.dgvSubUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubUsers.Size = new System.Drawing.Size(662, 184);
            this.dgvSubUsers.TabIndex = 1;
            this.dgvSubUsers.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvSubUsers_CellContextMenuStripNeeded);
            this.dgvSubUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubUsers_CellDoubleClick);
            this.dgvSubUsers.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSubUsers_CellMouseClick);
            // 
            // serialDataGridViewTextBoxColumn4
            // 
            this.serialDataGridViewTextBoxColumn4.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn4.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn4.MinimumWidth = 55;
            this.serialDataGridViewTextBoxColumn4.Name = "serialDataGridViewTextBoxColumn4";
            this.serialDataGridViewTextBoxColumn4.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn4.Width = 55;
            // 
            // uFullNameDataGridViewTextBoxColumn
            // 
            this.uFullNameDataGridViewTextBoxColumn.DataPropertyName = "U_Full_Name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uFullNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.uFullNameDataGridViewTextBoxColumn.HeaderText = "الإسم";
            this.uFullNameDataGridViewTextBoxColumn.MinimumWidth = 330;
            this.uFullNameDataGridViewTextBoxColumn.Name = "uFullNameDataGridViewTextBoxColumn";
            this.uFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.uFullNameDataGridViewTextBoxColumn.Width = 330;
            // 
            // uMobileDataGridViewTextBoxColumn
            // 
            this.uMobileDataGridViewTextBoxColumn.DataPropertyName = "U_Mobile";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000-00000000";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uMobileDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.uMobileDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.uMobileDataGridViewTextBoxColumn.MinimumWidth = 105;
            this.uMobileDataGridViewTextBoxColumn.Name = "uMobileDataGridViewTextBoxColumn";
            this.uMobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMobileDataGridViewTextBoxColumn.Width = 105;
            // 
            // uBalanceDataGridViewTextBoxColumn
            // 
            this.uBalanceDataGridViewTextBoxColumn.DataPropertyName = "U_Balance";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uBalanceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.uBalanceDataGridViewTextBoxColumn.HeaderText = "الرصيد الحالي";
            this.uBalanceDataGridViewTextBoxColumn.MinimumWidth = 85;
            this.uBalanceDataGridViewTextBoxColumn.Name = "uBalanceDataGridViewTextBoxColumn";
            this.uBalanceDataGridViewTextBoxColumn.ReadOnly = true;
            this.uBalanceDataGridViewTextBoxColumn.Width = 85;
            // 
            // uBlockedByParentDataGridViewCheckBoxColumn
            // 
            this.uBlockedByParentDataGridViewCheckBoxColumn.DataPropertyName = "U_Blocked_By_Parent";
            this.uBlockedByParentDataGridViewCheckBoxColumn.HeaderText = "حساب مغلق";
            this.uBlockedByParentDataGridViewCheckBoxColumn.MinimumWidth = 55;
            this.uBlockedByParentDataGridViewCheckBoxColumn.Name = "uBlockedByParentDataGridViewCheckBoxColumn";
            this.uBlockedByParentDataGridViewCheckBoxColumn.ReadOnly = true;
            this.uBlockedByParentDataGridViewCheckBoxColumn.Width = 55;
            // 
            // uCodeDataGridViewTextBoxColumn
            // 
            this.uCodeDataGridViewTextBoxColumn.DataPropertyName = "U_Code";
            this.uCodeDataGridViewTextBoxColumn.HeaderText = "U_Code";
            this.uCodeDataGridViewTextBoxColumn.Name = "uCodeDataGridViewTextBoxColumn";
            this.uCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.uCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // U_Can_Own_DB
            // 
            this.U_Can_Own_DB.DataPropertyName = "U_Can_Own_DB";
            this.U_Can_Own_DB.HeaderText = "U_Can_Own_DB";
            this.U_Can_Own_DB.Name = "U_Can_Own_DB";
            this.U_Can_Own_DB.ReadOnly = true;
            this.U_Can_Own_DB.Visible = false;
            // 
            // cmsSubUsers
            // 
            this.cmsSubUsers.ImageScalingSize = new System.Drawing.Size(25, 19);
            this.cmsSubUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReloadSubUsers,
            this.tsmiAddSubUser,
            this.tsmiUpdateSubUser,
            this.tsmiBlockSubUser,
            this.tsmiActivateSubUser,
            this.tsmiSendSubUserCredentials,
            this.tsmiManageSubUser});
            this.cmsSubUsers.Name = "cmsSingleScheduledMessages";
            this.cmsSubUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsSubUsers.Size = new System.Drawing.Size(325, 186);
            this.cmsSubUsers.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSubUsers_Opening);
            // 
            // tsmiReloadSubUsers
            // 
            this.tsmiReloadSubUsers.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReloadSubUsers.Image")));
            this.tsmiReloadSubUsers.Name = "tsmiReloadSubUsers";
            this.tsmiReloadSubUsers.Size = new System.Drawing.Size(324, 26);
            this.tsmiReloadSubUsers.Text = "إعادة تحميل كل حسابات المستخدمين الفرعيين";
            this.tsmiReloadSubUsers.Click += new System.EventHandler(this.tsmiReloadSubUsers_Click);
            // 
            // tsmiAddSubUser
            // 
            this.tsmiAddSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAddSubUser.Image")));
            this.tsmiAddSubUser.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmiAddSubUser.Name = "tsmiAddSubUser";
            this.tsmiAddSubUser.Size = new System.Drawing.Size(324, 26);
            this.tsmiAddSubUser.Text = "إضافة حساب مستخدم فرعي";
            this.tsmiAddSubUser.Click += new System.EventHandler(this.tsmiAddSubUser_Click);
            // 
            // tsmiUpdateSubUser
            // 
            this.tsmiUpdateSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUpdateSubUser.Image")));
            this.tsmiUpdateSubUser.Name = "tsmiUpdateSubUser";
            this.tsmiUpdateSubUser.Size = new System.Drawing.Size(324, 26);
            this.tsmiUpdateSubUser.Text = "تحديث بيانات المستخدم الفرعي";
            this.tsmiUpdateSubUser.Click += new System.EventHandler(this.tsmiUpdateSubUser_Click);
            // 
            // tsmiBlockSubUser
            // 
            this.tsmiBlockSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlockSubUser.Image")));
            this.tsmiBlockSubUser.Name = "tsmiBlockSubUser";
            this.tsmiBlockSubUser.Size = new System.Drawing.Size(324, 26);
            this.tsmiBlockSubUser.Text = "إغلاق حساب المستخدم الفرعي";
            this.tsmiBlockSubUser.Click += new System.EventHandler(this.tsmiBlockSubUser_Click);
            // 
            // tsmiActivateSubUser
            // 
            this.tsmiActivateSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiActivateSubUser.Image")));
            this.tsmiActivateSubUser.Name = "tsmiActivateSubUser";
            this.tsmiActivateSubUser.Size = new System.Drawing.Size(324, 26);
            this.tsmiActivateSubUser.Text = "تنشيط حساب المستخدم الفرعي";
            this.tsmiActivateSubUser.Click += new System.EventHandler(this.tsmiActivateSubUser_Click);
            // 
            // tsmiSendSubUserCredentials
            // 
            this.tsmiSendSubUserCredentials.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSendSubUserCredentials.Image")));
            this.tsmiSendSubUserCredentials.Name = "tsmiSendSubUserCredentials";
            this.tsmiSendSubUserCredentials.Size = new System.Drawing.Size(324, 26);
            this.tsmiSendSubUserCredentials.Text = "إرسال SMS تحتوي بيانات حساب المستخدم الفرعي";
            this.tsmiSendSubUserCredentials.Click += new System.EventHandler(this.tsmiSendSubUserCredentials_Click);
            // 
            // tsmiManageSubUser
            // 
            this.tsmiManageSubUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmiManageSubUser.Image")));
            this.tsmiManageSubUser.Name = "tsmiManageSubUser";
            this.tsmiManageSubUser.Size = new System.Drawing.Size(324, 26);
            this.tsmiManageSubUser.Text = "إدارة الرصيد وأسماء المرسل للمستخدم الفرعي";
            this.tsmiManageSubUser.Click += new System.EventHandler(this.tsmiManageSubUser_Click);
            // 
            // pbSubUsers
            // 
            this.pbSubUsers.BackColor = System.Drawing.Color.Transparent;
            this.pbSubUsers.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbSubUsers.ErrorImage = null;
            this.pbSubUsers.Image = ((System.Drawing.Image)(resources.GetObject("pbSubUsers.Image")));
            this.pbSubUsers.InitialImage = null;
            this.pbSubUsers.Location = new System.Drawing.Point(462, 174);
            this.pbSubUsers.Margin = new System.Windows.Forms.Padding(0);
            this.pbSubUsers.Name = "pbSubUsers";
            this.pbSubUsers.Size = new System.Drawing.Size(32, 32);
            this.pbSubUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSubUsers.TabIndex = 96;
            this.pbSubUsers.TabStop = false;
            this.pbSubUsers.Visible = false;
            // 
            // lnkGroupsAndTemplatesForSubUsers
            // 
            this.lnkGroupsAndTemplatesForSubUsers.AutoSize = true;
            this.lnkGroupsAndTemplatesForSubUsers.BackColor = System.Drawing.Color.Transparent;
            this.lnkGroupsAndTemplatesForSubUsers.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkGroupsAndTemplatesForSubUsers.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkGroupsAndTemplatesForSubUsers.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkGroupsAndTemplatesForSubUsers.Location = new System.Drawing.Point(596, 401);
            this.lnkGroupsAndTemplatesForSubUsers.Name = "lnkGroupsAndTemplatesForSubUsers";
            this.lnkGroupsAndTemplatesForSubUsers.Size = new System.Drawing.Size(172, 19);
            this.lnkGroupsAndTemplatesForSubUsers.TabIndex = 115;
            this.lnkGroupsAndTemplatesForSubUsers.TabStop = true;
            this.lnkGroupsAndTemplatesForSubUsers.Text = "صلاحيات المستخدمين الفرعيين";
            this.lnkGroupsAndTemplatesForSubUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGroupsAndTemplatesForSubUsers_LinkClicked);
            // 
            // lnkRequestOriginator
            // 
            this.lnkRequestOriginator.AutoSize = true;
            this.lnkRequestOriginator.BackColor = System.Drawing.Color.Transparent;
            this.lnkRequestOriginator.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRequestOriginator.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRequestOriginator.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkRequestOriginator.Location = new System.Drawing.Point(202, 357);
            this.lnkRequestOriginator.Name = "lnkRequestOriginator";
            this.lnkRequestOriginator.Size = new System.Drawing.Size(153, 19);
            this.lnkRequestOriginator.TabIndex = 116;
            this.lnkRequestOriginator.TabStop = true;
            this.lnkRequestOriginator.Text = "طلب تسجيل إسم مرسل جديد";
            this.lnkRequestOriginator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRequestOriginator_LinkClicked);
            // 
            // lnkShowRequestedOriginators
            // 
            this.lnkShowRequestedOriginators.AutoSize = true;
            this.lnkShowRequestedOriginators.BackColor = System.Drawing.Color.Transparent;
            this.lnkShowRequestedOriginators.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkShowRequestedOriginators.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkShowRequestedOriginators.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkShowRequestedOriginators.Location = new System.Drawing.Point(194, 401);
            this.lnkShowRequestedOriginators.Name = "lnkShowRequestedOriginators";
            this.lnkShowRequestedOriginators.Size = new System.Drawing.Size(161, 19);
            this.lnkShowRequestedOriginators.TabIndex = 117;
            this.lnkShowRequestedOriginators.TabStop = true;
            this.lnkShowRequestedOriginators.Text = "حالة اسماء المرسل المطلوبة";
            this.lnkShowRequestedOriginators.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowRequestedOriginators_LinkClicked);
            // 
            // ilRefrsh
            // 
            this.ilRefrsh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
            this.ilRefrsh.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
            this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");
            // 
            // lnkAddSubUser
            // 
            this.lnkAddSubUser.AutoSize = true;
            this.lnkAddSubUser.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddSubUser.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddSubUser.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAddSubUser.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkAddSubUser.Location = new System.Drawing.Point(623, 360);
            this.lnkAddSubUser.Name = "lnkAddSubUser";
            this.lnkAddSubUser.Size = new System.Drawing.Size(145, 19);
            this.lnkAddSubUser.TabIndex = 118;
            this.lnkAddSubUser.TabStop = true;
            this.lnkAddSubUser.Text = "إضافة مستخدم فرعي جديد";
            this.lnkAddSubUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddSubUser_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(330, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "إجمالي أرصدة الحسابات الفرعية";
            // 
            // lblSubUsersBalance
            // 
            this.lblSubUsersBalance.BackColor = System.Drawing.Color.White;
            this.lblSubUsersBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubUsersBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubUsersBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSubUsersBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSubUsersBalance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSubUsersBalance.Location = new System.Drawing.Point(239, 298);
            this.lblSubUsersBalance.Name = "lblSubUsersBalance";
            this.lblSubUsersBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSubUsersBalance.Size = new System.Drawing.Size(78, 18);
            this.lblSubUsersBalance.TabIndex = 120;
            this.lblSubUsersBalance.Text = "0.0";
            this.lblSubUsersBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnkClearSentMessagesLog
            // 
            this.lnkClearSentMessagesLog.AutoSize = true;
            this.lnkClearSentMessagesLog.BackColor = System.Drawing.Color.Transparent;
            this.lnkClearSentMessagesLog.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkClearSentMessagesLog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkClearSentMessagesLog.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkClearSentMessagesLog.Location = new System.Drawing.Point(210, 72);
            this.lnkClearSentMessagesLog.Name = "lnkClearSentMessagesLog";
            this.lnkClearSentMessagesLog.Size = new System.Drawing.Size(138, 19);
            this.lnkClearSentMessagesLog.TabIndex = 121;
            this.lnkClearSentMessagesLog.TabStop = true;
            this.lnkClearSentMessagesLog.Text = "تفريغ ملف قاعدة البيانات";
            this.lnkClearSentMessagesLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearSentMessagesLog_LinkClicked);
            // 
            // frmAdministration_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.lnkClearSentMessagesLog);
            this.Controls.Add(this.lblSubUsersBalance);
            this.Controls.Add(this.lnkAddSubUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbSubUsers);
            this.Controls.Add(this.lnkRequestOriginator);
            this.Controls.Add(this.lnkShowRequestedOriginators);
            this.Controls.Add(this.lnkGroupsAndTemplatesForSubUsers);
            this.Controls.Add(this.dgvSubUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdministration_ar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubUsers)).EndInit();
            this.cmsSubUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSubUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
