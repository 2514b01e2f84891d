namespace win_app
{
    partial class frmGroupManagement_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupManagement_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hds = new HDS_Groups();
            this.gROUPSDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNewGroup = new System.Windows.Forms.Button();
            this.btnUpdateGroup = new System.Windows.Forms.Button();
            this.btnDeleteGroup = new System.Windows.Forms.Button();
            this.btnSaveOrRestoreFromWeb = new System.Windows.Forms.Button();
            this.btnMoveToSend = new System.Windows.Forms.Button();
            this.btnMoveToDynamicSend = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnBackupToLocalPC = new System.Windows.Forms.Button();
            this.btnRestoreFromLocalPC = new System.Windows.Forms.Button();
            this.ilMoveToSend = new System.Windows.Forms.ImageList(this.components);
            this.il52X40 = new System.Windows.Forms.ImageList(this.components);
            this.il90X29 = new System.Windows.Forms.ImageList(this.components);
            this.il_173X29 = new System.Windows.Forms.ImageList(this.components);
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblGroupNote = new System.Windows.Forms.Label();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtGroupNote = new System.Windows.Forms.TextBox();
            this.cmbTemplates = new System.Windows.Forms.ComboBox();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.groupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGroup_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_AddPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_PasteText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_PasteCopied = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_PasteCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_ImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_ImportVcf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_ImportUGF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_SaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_MoveToSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_MoveToDynamicSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroup_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gROUPSDATABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.cmsGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_Groups";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gROUPSDATABindingSource
            // 
            this.gROUPSDATABindingSource.DataMember = "GROUPS_DATA";
            this.gROUPSDATABindingSource.DataSource = this.hds;
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewGroup.FlatAppearance.BorderSize = 0;
            this.btnNewGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewGroup.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.ImageIndex = 0;
            this.btnNewGroup.ImageList = this.il52X40;
            this.btnNewGroup.Location = new System.Drawing.Point(161, 54);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNewGroup.Size = new System.Drawing.Size(45, 32);
            this.btnNewGroup.TabIndex = 97;
            this.btnNewGroup.UseVisualStyleBackColor = false;
            this.btnNewGroup.MouseLeave += new System.EventHandler(this.btnNewGroup_MouseLeave);
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            this.btnNewGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNewGroup_MouseDown);
            this.btnNewGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNewGroup_MouseUp);
            this.btnNewGroup.MouseEnter += new System.EventHandler(this.btnNewGroup_MouseEnter);
            // 
            // btnUpdateGroup
            // 
            this.btnUpdateGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUpdateGroup.Enabled = false;
            this.btnUpdateGroup.FlatAppearance.BorderSize = 0;
            this.btnUpdateGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpdateGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateGroup.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdateGroup.ImageIndex = 4;
            this.btnUpdateGroup.ImageList = this.il52X40;
            this.btnUpdateGroup.Location = new System.Drawing.Point(209, 54);
            this.btnUpdateGroup.Name = "btnUpdateGroup";
            this.btnUpdateGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUpdateGroup.Size = new System.Drawing.Size(45, 32);
            this.btnUpdateGroup.TabIndex = 98;
            this.btnUpdateGroup.UseVisualStyleBackColor = false;
            this.btnUpdateGroup.MouseLeave += new System.EventHandler(this.btnUpdateGroup_MouseLeave);
            this.btnUpdateGroup.Click += new System.EventHandler(this.btnUpdateGroup_Click);
            this.btnUpdateGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpdateGroup_MouseDown);
            this.btnUpdateGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpdateGroup_MouseUp);
            this.btnUpdateGroup.MouseEnter += new System.EventHandler(this.btnUpdateGroup_MouseEnter);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeleteGroup.Enabled = false;
            this.btnDeleteGroup.FlatAppearance.BorderSize = 0;
            this.btnDeleteGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteGroup.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteGroup.ImageIndex = 2;
            this.btnDeleteGroup.ImageList = this.il52X40;
            this.btnDeleteGroup.Location = new System.Drawing.Point(260, 54);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDeleteGroup.Size = new System.Drawing.Size(45, 32);
            this.btnDeleteGroup.TabIndex = 99;
            this.btnDeleteGroup.UseVisualStyleBackColor = false;
            this.btnDeleteGroup.MouseLeave += new System.EventHandler(this.btnDeleteGroup_MouseLeave);
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            this.btnDeleteGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDeleteGroup_MouseDown);
            this.btnDeleteGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDeleteGroup_MouseUp);
            this.btnDeleteGroup.MouseEnter += new System.EventHandler(this.btnDeleteGroup_MouseEnter);
            // 
            // btnSaveOrRestoreFromWeb
            // 
            this.btnSaveOrRestoreFromWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.BorderSize = 0;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveOrRestoreFromWeb.ForeColor = System.Drawing.Color.Transparent;
            this.btnSaveOrRestoreFromWeb.ImageIndex = 0;
            this.btnSaveOrRestoreFromWeb.ImageList = this.il90X29;
            this.btnSaveOrRestoreFromWeb.Location = new System.Drawing.Point(676, 53);
            this.btnSaveOrRestoreFromWeb.Name = "btnSaveOrRestoreFromWeb";
            this.btnSaveOrRestoreFromWeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveOrRestoreFromWeb.Size = new System.Drawing.Size(96, 33);
            this.btnSaveOrRestoreFromWeb.TabIndex = 124;
            this.btnSaveOrRestoreFromWeb.UseVisualStyleBackColor = false;
            this.btnSaveOrRestoreFromWeb.MouseLeave += new System.EventHandler(this.btnSaveOrRestoreFromWeb_MouseLeave);
            this.btnSaveOrRestoreFromWeb.Click += new System.EventHandler(this.btnSaveOrRestoreFromWeb_Click);
            this.btnSaveOrRestoreFromWeb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSaveOrRestoreFromWeb_MouseDown);
            this.btnSaveOrRestoreFromWeb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSaveOrRestoreFromWeb_MouseUp);
            this.btnSaveOrRestoreFromWeb.MouseEnter += new System.EventHandler(this.btnSaveOrRestoreFromWeb_MouseEnter);
            // 
            // btnMoveToSend
            // 
            this.btnMoveToSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveToSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.ImageIndex = 0;
            this.btnMoveToSend.ImageList = this.ilMoveToSend;
            this.btnMoveToSend.Location = new System.Drawing.Point(466, 413);
            this.btnMoveToSend.Name = "btnMoveToSend";
            this.btnMoveToSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMoveToSend.Size = new System.Drawing.Size(123, 32);
            this.btnMoveToSend.TabIndex = 131;
            this.btnMoveToSend.UseVisualStyleBackColor = false;
            this.btnMoveToSend.MouseLeave += new System.EventHandler(this.btnMoveToSend_MouseLeave);
            this.btnMoveToSend.Click += new System.EventHandler(this.btnMoveToSend_Click);
            this.btnMoveToSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseDown);
            this.btnMoveToSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseUp);
            this.btnMoveToSend.MouseEnter += new System.EventHandler(this.btnMoveToSend_MouseEnter);
            // 
            // btnMoveToDynamicSend
            // 
            this.btnMoveToDynamicSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveToDynamicSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToDynamicSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToDynamicSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.ImageIndex = 0;
            this.btnMoveToDynamicSend.ImageList = this.il_173X29;
            this.btnMoveToDynamicSend.Location = new System.Drawing.Point(604, 413);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMoveToDynamicSend.Size = new System.Drawing.Size(180, 32);
            this.btnMoveToDynamicSend.TabIndex = 132;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.MouseLeave += new System.EventHandler(this.btnMoveToDynamicSend_MouseLeave);
            this.btnMoveToDynamicSend.Click += new System.EventHandler(this.btnMoveToDynamicSend_Click);
            this.btnMoveToDynamicSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseDown);
            this.btnMoveToDynamicSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToDynamicSend_MouseUp);
            this.btnMoveToDynamicSend.MouseEnter += new System.EventHandler(this.btnMoveToDynamicSend_MouseEnter);
            // 
            // ilMoveToSend
            // 
            this.ilMoveToSend.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMoveToSend.ImageStream")));
            this.ilMoveToSend.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMoveToSend.Images.SetKeyName(0, "FFD-NORM.png");
            this.ilMoveToSend.Images.SetKeyName(1, "FFD-OVER.png");
            // 
            // il52X40
            // 
            this.il52X40.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il52X40.ImageStream")));
            this.il52X40.TransparentColor = System.Drawing.Color.Transparent;
            this.il52X40.Images.SetKeyName(0, "NEW-GROUP-UP.png");
            this.il52X40.Images.SetKeyName(1, "NEW-GROUP-OVER.png");
            this.il52X40.Images.SetKeyName(2, "DEL-GROUP-UP.png");
            this.il52X40.Images.SetKeyName(3, "DEL-GROUP-OVER.png");
            this.il52X40.Images.SetKeyName(4, "UPDATE-GROUP-UP.png");
            this.il52X40.Images.SetKeyName(5, "UPDATE-GROUP-OVER.png");
            // 
            // il90X29
            // 
            this.il90X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il90X29.ImageStream")));
            this.il90X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il90X29.Images.SetKeyName(0, "SYNC-UP.png");
            this.il90X29.Images.SetKeyName(1, "SYNC-OVER.png");
            // 
            // il_173X29
            // 
            this.il_173X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_173X29.ImageStream")));
            this.il_173X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_173X29.Images.SetKeyName(0, "FF-TO-DYNAMIC-OVER.png");
            this.il_173X29.Images.SetKeyName(1, "FF-TO-DYNAMIC-UP.png");
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(320, 58);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 100;
            this.btnSearch.Text = "بحث";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnBackupToLocalPC
            // 
            this.btnBackupToLocalPC.Location = new System.Drawing.Point(415, 58);
            this.btnBackupToLocalPC.Name = "btnBackupToLocalPC";
            this.btnBackupToLocalPC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBackupToLocalPC.Size = new System.Drawing.Size(125, 25);
            this.btnBackupToLocalPC.TabIndex = 101;
            this.btnBackupToLocalPC.Text = "حفظ المجموعات في ملف";
            this.btnBackupToLocalPC.UseVisualStyleBackColor = true;
            this.btnBackupToLocalPC.Click += new System.EventHandler(this.btnBackupToLocalPC_Click);
            // 
            // btnRestoreFromLocalPC
            // 
            this.btnRestoreFromLocalPC.Location = new System.Drawing.Point(545, 58);
            this.btnRestoreFromLocalPC.Name = "btnRestoreFromLocalPC";
            this.btnRestoreFromLocalPC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRestoreFromLocalPC.Size = new System.Drawing.Size(125, 25);
            this.btnRestoreFromLocalPC.TabIndex = 102;
            this.btnRestoreFromLocalPC.Text = "استعادة المجموعات من ملف";
            this.btnRestoreFromLocalPC.UseVisualStyleBackColor = true;
            this.btnRestoreFromLocalPC.Click += new System.EventHandler(this.btnRestoreFromLocalPC_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblGroupName.Location = new System.Drawing.Point(15, 94);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblGroupName.Size = new System.Drawing.Size(200, 15);
            this.lblGroupName.TabIndex = 103;
            this.lblGroupName.Text = "اسم المجموعة";
            // 
            // lblGroupNote
            // 
            this.lblGroupNote.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupNote.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblGroupNote.Location = new System.Drawing.Point(225, 94);
            this.lblGroupNote.Name = "lblGroupNote";
            this.lblGroupNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblGroupNote.Size = new System.Drawing.Size(300, 15);
            this.lblGroupNote.TabIndex = 105;
            this.lblGroupNote.Text = "ملاحظات";
            // 
            // lblTemplate
            // 
            this.lblTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTemplate.Location = new System.Drawing.Point(535, 94);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTemplate.Size = new System.Drawing.Size(265, 15);
            this.lblTemplate.TabIndex = 107;
            this.lblTemplate.Text = "القالب";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(15, 110);
            this.txtGroupName.MaxLength = 125;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupName.Size = new System.Drawing.Size(200, 21);
            this.txtGroupName.TabIndex = 104;
            // 
            // txtGroupNote
            // 
            this.txtGroupNote.Location = new System.Drawing.Point(225, 110);
            this.txtGroupNote.MaxLength = 125;
            this.txtGroupNote.Name = "txtGroupNote";
            this.txtGroupNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupNote.Size = new System.Drawing.Size(300, 21);
            this.txtGroupNote.TabIndex = 106;
            // 
            // cmbTemplates
            // 
            this.cmbTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplates.FormattingEnabled = true;
            this.cmbTemplates.Location = new System.Drawing.Point(535, 110);
            this.cmbTemplates.Name = "cmbTemplates";
            this.cmbTemplates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbTemplates.Size = new System.Drawing.Size(265, 21);
            this.cmbTemplates.TabIndex = 108;
            this.cmbTemplates.DropDown += new System.EventHandler(this.cmbTemplates_DropDown);
            // 
            // pbWorking
            // 
            this.pbWorking.BackColor = System.Drawing.Color.Transparent;
            this.pbWorking.ErrorImage = null;
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.InitialImage = null;
            this.pbWorking.Location = new System.Drawing.Point(15, 54);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(32, 32);
            this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbWorking.TabIndex = 109;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroups.AutoGenerateColumns = false;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroups.ColumnHeadersHeight = 40;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupIdDataGridViewTextBoxColumn,
            this.groupLastEditAtDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.groupNoteDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn,
            this.templateOriginatorDataGridViewTextBoxColumn});
            this.dgvGroups.DataSource = this.gROUPSDATABindingSource;
            this.dgvGroups.Location = new System.Drawing.Point(15, 140);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvGroups.RowHeadersVisible = false;
            this.dgvGroups.RowTemplate.Height = 33;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.Size = new System.Drawing.Size(785, 267);
            this.dgvGroups.TabIndex = 125;
            this.dgvGroups.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellDoubleClick);
            this.dgvGroups.ContextMenuStrip = this.cmsGroups;
            this.dgvGroups.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvGroups_CellContextMenuStripNeeded);
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellClick);
            // 
            // groupIdDataGridViewTextBoxColumn
            // 
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "Group_Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.groupIdDataGridViewTextBoxColumn.HeaderText = "رقم المجموعة";
            this.groupIdDataGridViewTextBoxColumn.MinimumWidth = 60;
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            this.groupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn.Width = 60;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.groupLastEditAtDataGridViewTextBoxColumn.HeaderText = "آخر تعديل";
            this.groupLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 90;
            this.groupLastEditAtDataGridViewTextBoxColumn.Name = "groupLastEditAtDataGridViewTextBoxColumn";
            this.groupLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn.Width = 90;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "Group_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "اسم المجموعة";
            this.groupNameDataGridViewTextBoxColumn.MinimumWidth = 170;
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 170;
            // 
            // groupNoteDataGridViewTextBoxColumn
            // 
            this.groupNoteDataGridViewTextBoxColumn.DataPropertyName = "Group_Note";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.groupNoteDataGridViewTextBoxColumn.HeaderText = "ملاحظات";
            this.groupNoteDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.groupNoteDataGridViewTextBoxColumn.Name = "groupNoteDataGridViewTextBoxColumn";
            this.groupNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNoteDataGridViewTextBoxColumn.Width = 200;
            // 
            // templateNameDataGridViewTextBoxColumn
            // 
            this.templateNameDataGridViewTextBoxColumn.DataPropertyName = "Template_Name";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.templateNameDataGridViewTextBoxColumn.HeaderText = "القالب";
            this.templateNameDataGridViewTextBoxColumn.MinimumWidth = 150;
            this.templateNameDataGridViewTextBoxColumn.Name = "templateNameDataGridViewTextBoxColumn";
            this.templateNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // templateOriginatorDataGridViewTextBoxColumn
            // 
            this.templateOriginatorDataGridViewTextBoxColumn.DataPropertyName = "Template_Originator";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateOriginatorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.templateOriginatorDataGridViewTextBoxColumn.HeaderText = "اسم المرسل";
            this.templateOriginatorDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.templateOriginatorDataGridViewTextBoxColumn.Name = "templateOriginatorDataGridViewTextBoxColumn";
            this.templateOriginatorDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn.Width = 95;
            // 
            // cmsGroups
            // 
            this.cmsGroups.AllowMerge = false;
            this.cmsGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGroup_Show,
            this.tsmiGroup_Add,
            this.tsmiGroup_AddPhone,
            this.tsmiGroup_PasteText,
            this.tsmiGroup_PasteCopied,
            this.tsmiGroup_PasteCut,
            this.tsmiGroup_ImportExcel,
            this.tsmiGroup_ImportVcf,
            this.tsmiGroup_ImportUGF,
            this.tsmiGroup_SaveToFile,
            this.tsmiGroup_MoveToSend,
            this.tsmiGroup_MoveToDynamicSend,
            this.tsmiGroup_Delete});
            this.cmsGroups.Name = "cmsGroups";
            this.cmsGroups.Size = new System.Drawing.Size(251, 290);
            this.cmsGroups.Opening += new System.ComponentModel.CancelEventHandler(this.cmsGroups_Opening);
            // 
            // tsmiGroup_Show
            // 
            this.tsmiGroup_Show.Name = "tsmiGroup_Show";
            this.tsmiGroup_Show.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_Show.Text = "عرض الأرقام";
            this.tsmiGroup_Show.Click += new System.EventHandler(this.tsmiGroup_Show_Click);
            // 
            // tsmiGroup_Add
            // 
            this.tsmiGroup_Add.Name = "tsmiGroup_Add";
            this.tsmiGroup_Add.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_Add.Text = "إضافة مجموعة جديدة";
            this.tsmiGroup_Add.Click += new System.EventHandler(this.tsmiGroup_Add_Click);
            // 
            // tsmiGroup_AddPhone
            // 
            this.tsmiGroup_AddPhone.Name = "tsmiGroup_AddPhone";
            this.tsmiGroup_AddPhone.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_AddPhone.Text = "إضافة رقم";
            this.tsmiGroup_AddPhone.Click += new System.EventHandler(this.tsmiGroup_AddPhone_Click);
            // 
            // tsmiGroup_PasteText
            // 
            this.tsmiGroup_PasteText.Name = "tsmiGroup_PasteText";
            this.tsmiGroup_PasteText.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_PasteText.Text = "لصق أرقام من الحافظة";
            this.tsmiGroup_PasteText.Click += new System.EventHandler(this.tsmiGroup_PasteText_Click);
            // 
            // tsmiGroup_PasteCopied
            // 
            this.tsmiGroup_PasteCopied.Name = "tsmiGroup_PasteCopied";
            this.tsmiGroup_PasteCopied.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_PasteCopied.Text = "لصق الأرقام المنسوخة";
            this.tsmiGroup_PasteCopied.Click += new System.EventHandler(this.tsmiGroup_PasteCopied_Click);
            // 
            // tsmiGroup_PasteCut
            // 
            this.tsmiGroup_PasteCut.Name = "tsmiGroup_PasteCut";
            this.tsmiGroup_PasteCut.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_PasteCut.Text = "لصق الأرقام المقصوصة";
            this.tsmiGroup_PasteCut.Click += new System.EventHandler(this.tsmiGroup_PasteCut_Click);
            // 
            // tsmiGroup_ImportExcel
            // 
            this.tsmiGroup_ImportExcel.Name = "tsmiGroup_ImportExcel";
            this.tsmiGroup_ImportExcel.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_ImportExcel.Text = "استيراد من إكسل";
            this.tsmiGroup_ImportExcel.Click += new System.EventHandler(this.tsmiGroup_ImportExcel_Click);
            // 
            // tsmiGroup_ImportVcf
            // 
            this.tsmiGroup_ImportVcf.Name = "tsmiGroup_ImportVcf";
            this.tsmiGroup_ImportVcf.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_ImportVcf.Text = "استيراد من vCard / جهات الاتصال";
            this.tsmiGroup_ImportVcf.Click += new System.EventHandler(this.tsmiGroup_ImportVcf_Click);
            // 
            // tsmiGroup_ImportUGF
            // 
            this.tsmiGroup_ImportUGF.Name = "tsmiGroup_ImportUGF";
            this.tsmiGroup_ImportUGF.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_ImportUGF.Text = "استيراد من ملف مجموعات";
            this.tsmiGroup_ImportUGF.Click += new System.EventHandler(this.tsmiGroup_ImportUGF_Click);
            // 
            // tsmiGroup_SaveToFile
            // 
            this.tsmiGroup_SaveToFile.Name = "tsmiGroup_SaveToFile";
            this.tsmiGroup_SaveToFile.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_SaveToFile.Text = "حفظ المجموعة في ملف";
            this.tsmiGroup_SaveToFile.Click += new System.EventHandler(this.tsmiGroup_SaveToFile_Click);
            // 
            // tsmiGroup_MoveToSend
            // 
            this.tsmiGroup_MoveToSend.Name = "tsmiGroup_MoveToSend";
            this.tsmiGroup_MoveToSend.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_MoveToSend.Text = "تحويل للإرسال العادي";
            this.tsmiGroup_MoveToSend.Click += new System.EventHandler(this.tsmiGroup_MoveToSend_Click);
            // 
            // tsmiGroup_MoveToDynamicSend
            // 
            this.tsmiGroup_MoveToDynamicSend.Name = "tsmiGroup_MoveToDynamicSend";
            this.tsmiGroup_MoveToDynamicSend.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_MoveToDynamicSend.Text = "تحويل للإرسال المتغير";
            this.tsmiGroup_MoveToDynamicSend.Click += new System.EventHandler(this.tsmiGroup_MoveToDynamicSend_Click);
            // 
            // tsmiGroup_Delete
            // 
            this.tsmiGroup_Delete.Name = "tsmiGroup_Delete";
            this.tsmiGroup_Delete.Size = new System.Drawing.Size(250, 22);
            this.tsmiGroup_Delete.Text = "حذف المجموعة";
            this.tsmiGroup_Delete.Click += new System.EventHandler(this.tsmiGroup_Delete_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "ugf";
            this.saveFileDialog1.Filter = "ملفات المجموعات (*.ugf)|*.ugf";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "ملفات المجموعات (*.ugf)|*.ugf|كل الملفات (*.*)|*.*";
            // 
            // frmGroupManagement_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.dgvGroups);
            this.Controls.Add(this.pbWorking);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.lblGroupNote);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.txtGroupNote);
            this.Controls.Add(this.cmbTemplates);
            this.Controls.Add(this.btnNewGroup);
            this.Controls.Add(this.btnUpdateGroup);
            this.Controls.Add(this.btnDeleteGroup);
            this.Controls.Add(this.btnSaveOrRestoreFromWeb);
            this.Controls.Add(this.btnMoveToSend);
            this.Controls.Add(this.btnMoveToDynamicSend);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnBackupToLocalPC);
            this.Controls.Add(this.btnRestoreFromLocalPC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupManagement_ar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmGroupManagement_en_Load);
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gROUPSDATABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.cmsGroups.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal HDS_Groups hds;
        private System.Windows.Forms.BindingSource gROUPSDATABindingSource;
        private System.Windows.Forms.Button btnNewGroup;
        private System.Windows.Forms.Button btnUpdateGroup;
        private System.Windows.Forms.Button btnDeleteGroup;
        private System.Windows.Forms.Button btnSaveOrRestoreFromWeb;
        private System.Windows.Forms.Button btnMoveToSend;
        private System.Windows.Forms.Button btnMoveToDynamicSend;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnBackupToLocalPC;
        private System.Windows.Forms.Button btnRestoreFromLocalPC;
        private System.Windows.Forms.ImageList ilMoveToSend;
        private System.Windows.Forms.ImageList il52X40;
        private System.Windows.Forms.ImageList il90X29;
        private System.Windows.Forms.ImageList il_173X29;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblGroupNote;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.TextBox txtGroupNote;
        private System.Windows.Forms.ComboBox cmbTemplates;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip cmsGroups;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_Show;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_AddPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_PasteText;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_PasteCopied;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_PasteCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_ImportExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_ImportVcf;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_ImportUGF;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_SaveToFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_MoveToSend;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_MoveToDynamicSend;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroup_Delete;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
