namespace win_app
{
    partial class frmOnlineGroups_en
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineGroups_en));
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
            this.btnDeleteSelectedOnlineGroups = new System.Windows.Forms.Button();
            this.btnStopDownload = new System.Windows.Forms.Button();
            this.lblOnlineGroupsMessage = new System.Windows.Forms.Label();
            this.chkSelectAllOnlineGroups = new System.Windows.Forms.CheckBox();
            this.btnDownloadSelectedGroups = new System.Windows.Forms.Button();
            this.pbOnlineGroups = new System.Windows.Forms.PictureBox();
            this.dgvOnlineGroups = new System.Windows.Forms.DataGridView();
            this.groupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoteDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allMobilesInGroupDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentMobilesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.startSendDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.endSendDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remainMobilesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateIdDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNLINEGROUPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new HDS_OnlineGroups();
            this.btnStopUpload = new System.Windows.Forms.Button();
            this.chkClearOnlineGroupIfExists = new System.Windows.Forms.CheckBox();
            this.lblCurrentGroupsMessage = new System.Windows.Forms.Label();
            this.btnUploadSelectedGroups = new System.Windows.Forms.Button();
            this.chkSelectAllCurrentGroups = new System.Windows.Forms.CheckBox();
            this.dgvCurrentGroups = new System.Windows.Forms.DataGridView();
            this.groupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allMobilesInGroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentMobilesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remainMobilesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startSendDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.endSendDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cURRENTGROUPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCurrentGroups = new System.Windows.Forms.PictureBox();
            this.lnkCurrentGroups = new System.Windows.Forms.LinkLabel();
            this.pnlOnlineGroups = new System.Windows.Forms.Panel();
            this.lnkReloadOnlineGroups = new System.Windows.Forms.LinkLabel();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINEGROUPSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTGROUPSBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentGroups)).BeginInit();
            this.pnlOnlineGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeleteSelectedOnlineGroups
            // 
            this.btnDeleteSelectedOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelectedOnlineGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedOnlineGroups.BackgroundImage")));
            this.btnDeleteSelectedOnlineGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteSelectedOnlineGroups.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelectedOnlineGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelectedOnlineGroups.Location = new System.Drawing.Point(7, 2);
            this.btnDeleteSelectedOnlineGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSelectedOnlineGroups.Name = "btnDeleteSelectedOnlineGroups";
            this.btnDeleteSelectedOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteSelectedOnlineGroups.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteSelectedOnlineGroups.TabIndex = 41;
            this.ttForAllButtons.SetToolTip(this.btnDeleteSelectedOnlineGroups, "Delete Selected group(s) from server.");
            this.btnDeleteSelectedOnlineGroups.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedOnlineGroups.Click += new System.EventHandler(this.btnDeleteSelectedOnlineGroups_Click);
            // 
            // btnStopDownload
            // 
            this.btnStopDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopDownload.BackgroundImage")));
            this.btnStopDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopDownload.FlatAppearance.BorderSize = 0;
            this.btnStopDownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopDownload.Location = new System.Drawing.Point(85, 2);
            this.btnStopDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopDownload.Name = "btnStopDownload";
            this.btnStopDownload.Size = new System.Drawing.Size(30, 30);
            this.btnStopDownload.TabIndex = 40;
            this.ttForAllButtons.SetToolTip(this.btnStopDownload, "Stop");
            this.btnStopDownload.UseMnemonic = false;
            this.btnStopDownload.UseVisualStyleBackColor = false;
            this.btnStopDownload.Visible = false;
            this.btnStopDownload.Click += new System.EventHandler(this.btnStopDownload_Click);
            // 
            // lblOnlineGroupsMessage
            // 
            this.lblOnlineGroupsMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineGroupsMessage.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnlineGroupsMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOnlineGroupsMessage.Location = new System.Drawing.Point(50, 232);
            this.lblOnlineGroupsMessage.Name = "lblOnlineGroupsMessage";
            this.lblOnlineGroupsMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOnlineGroupsMessage.Size = new System.Drawing.Size(533, 34);
            this.lblOnlineGroupsMessage.TabIndex = 39;
            this.lblOnlineGroupsMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAllOnlineGroups
            // 
            this.chkSelectAllOnlineGroups.AutoSize = true;
            this.chkSelectAllOnlineGroups.Location = new System.Drawing.Point(695, 94);
            this.chkSelectAllOnlineGroups.Name = "chkSelectAllOnlineGroups";
            this.chkSelectAllOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkSelectAllOnlineGroups.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOnlineGroups.TabIndex = 37;
            this.chkSelectAllOnlineGroups.UseVisualStyleBackColor = true;
            this.chkSelectAllOnlineGroups.Click += new System.EventHandler(this.chkSelectAllOnlineGroups_Click);
            // 
            // btnDownloadSelectedGroups
            // 
            this.btnDownloadSelectedGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadSelectedGroups.BackgroundImage")));
            this.btnDownloadSelectedGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownloadSelectedGroups.FlatAppearance.BorderSize = 0;
            this.btnDownloadSelectedGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadSelectedGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadSelectedGroups.Location = new System.Drawing.Point(46, 2);
            this.btnDownloadSelectedGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownloadSelectedGroups.Name = "btnDownloadSelectedGroups";
            this.btnDownloadSelectedGroups.Size = new System.Drawing.Size(30, 30);
            this.btnDownloadSelectedGroups.TabIndex = 36;
            this.ttForAllButtons.SetToolTip(this.btnDownloadSelectedGroups, "Download Selected group(s) from server.");
            this.btnDownloadSelectedGroups.UseMnemonic = false;
            this.btnDownloadSelectedGroups.UseVisualStyleBackColor = false;
            this.btnDownloadSelectedGroups.Click += new System.EventHandler(this.btnDownloadSelectedGroups_Click);
            // 
            // pbOnlineGroups
            // 
            this.pbOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.pbOnlineGroups.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbOnlineGroups.ErrorImage = null;
            this.pbOnlineGroups.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineGroups.Image")));
            this.pbOnlineGroups.InitialImage = null;
            this.pbOnlineGroups.Location = new System.Drawing.Point(769, 223);
            this.pbOnlineGroups.Margin = new System.Windows.Forms.Padding(0);
            this.pbOnlineGroups.Name = "pbOnlineGroups";
            this.pbOnlineGroups.Size = new System.Drawing.Size(72, 12);
            this.pbOnlineGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOnlineGroups.TabIndex = 35;
            this.pbOnlineGroups.TabStop = false;
            this.pbOnlineGroups.Visible = false;
            // 
            // dgvOnlineGroups
            // 
            this.dgvOnlineGroups.AllowUserToAddRows = false;
            this.dgvOnlineGroups.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOnlineGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnlineGroups.AutoGenerateColumns = false;
            this.dgvOnlineGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvOnlineGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOnlineGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnlineGroups.ColumnHeadersHeight = 40;
            this.dgvOnlineGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnlineGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupIdDataGridViewTextBoxColumn1,
            this.groupLastEditAtDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn1,
            this.templateNameDataGridViewTextBoxColumn3,
            this.groupNoteDataGridViewTextBoxColumn1,
            this.allMobilesInGroupDataGridViewTextBoxColumn1,
            this.sentMobilesDataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.startSendDataGridViewCheckBoxColumn1,
            this.endSendDataGridViewCheckBoxColumn1,
            this.remainMobilesDataGridViewTextBoxColumn1,
            this.templateIdDataGridViewTextBoxColumn3});
            this.dgvOnlineGroups.DataSource = this.oNLINEGROUPSBindingSource;
            this.dgvOnlineGroups.Location = new System.Drawing.Point(22, 73);
            this.dgvOnlineGroups.Name = "dgvOnlineGroups";
            this.dgvOnlineGroups.ReadOnly = true;
            this.dgvOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvOnlineGroups.RowHeadersVisible = false;
            this.dgvOnlineGroups.RowTemplate.Height = 30;
            this.dgvOnlineGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOnlineGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnlineGroups.Size = new System.Drawing.Size(728, 153);
            this.dgvOnlineGroups.TabIndex = 1;
            this.dgvOnlineGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnlineGroups_CellContentClick);
            // 
            // groupIdDataGridViewTextBoxColumn1
            // 
            this.groupIdDataGridViewTextBoxColumn1.DataPropertyName = "Group_Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupIdDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.groupIdDataGridViewTextBoxColumn1.HeaderText = "Group No.";
            this.groupIdDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.groupIdDataGridViewTextBoxColumn1.Name = "groupIdDataGridViewTextBoxColumn1";
            this.groupIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn1.Width = 65;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn1
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn1.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.groupLastEditAtDataGridViewTextBoxColumn1.HeaderText = "Last edit at";
            this.groupLastEditAtDataGridViewTextBoxColumn1.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn1.Name = "groupLastEditAtDataGridViewTextBoxColumn1";
            this.groupLastEditAtDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn1.Width = 80;
            // 
            // groupNameDataGridViewTextBoxColumn1
            // 
            this.groupNameDataGridViewTextBoxColumn1.DataPropertyName = "Group_Name";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.groupNameDataGridViewTextBoxColumn1.HeaderText = "Group name";
            this.groupNameDataGridViewTextBoxColumn1.MinimumWidth = 130;
            this.groupNameDataGridViewTextBoxColumn1.Name = "groupNameDataGridViewTextBoxColumn1";
            this.groupNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn1.Width = 130;
            // 
            // templateNameDataGridViewTextBoxColumn3
            // 
            this.templateNameDataGridViewTextBoxColumn3.DataPropertyName = "Template_Name";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            this.templateNameDataGridViewTextBoxColumn3.HeaderText = "Related template";
            this.templateNameDataGridViewTextBoxColumn3.MinimumWidth = 125;
            this.templateNameDataGridViewTextBoxColumn3.Name = "templateNameDataGridViewTextBoxColumn3";
            this.templateNameDataGridViewTextBoxColumn3.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn3.Width = 125;
            // 
            // groupNoteDataGridViewTextBoxColumn1
            // 
            this.groupNoteDataGridViewTextBoxColumn1.DataPropertyName = "Group_Note";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNoteDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.groupNoteDataGridViewTextBoxColumn1.HeaderText = "Notes";
            this.groupNoteDataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.groupNoteDataGridViewTextBoxColumn1.Name = "groupNoteDataGridViewTextBoxColumn1";
            this.groupNoteDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNoteDataGridViewTextBoxColumn1.Width = 125;
            // 
            // allMobilesInGroupDataGridViewTextBoxColumn1
            // 
            this.allMobilesInGroupDataGridViewTextBoxColumn1.DataPropertyName = "All_Mobiles_In_Group";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.HeaderText = "Records No.";
            this.allMobilesInGroupDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.Name = "allMobilesInGroupDataGridViewTextBoxColumn1";
            this.allMobilesInGroupDataGridViewTextBoxColumn1.ReadOnly = true;
            this.allMobilesInGroupDataGridViewTextBoxColumn1.Width = 65;
            // 
            // sentMobilesDataGridViewTextBoxColumn1
            // 
            this.sentMobilesDataGridViewTextBoxColumn1.DataPropertyName = "Sent_Mobiles";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sentMobilesDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.sentMobilesDataGridViewTextBoxColumn1.HeaderText = "Loaded";
            this.sentMobilesDataGridViewTextBoxColumn1.MinimumWidth = 65;
            this.sentMobilesDataGridViewTextBoxColumn1.Name = "sentMobilesDataGridViewTextBoxColumn1";
            this.sentMobilesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.sentMobilesDataGridViewTextBoxColumn1.Width = 65;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Selected";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Select   .";
            this.dataGridViewCheckBoxColumn2.MinimumWidth = 50;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // startSendDataGridViewCheckBoxColumn1
            // 
            this.startSendDataGridViewCheckBoxColumn1.DataPropertyName = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn1.HeaderText = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn1.MinimumWidth = 40;
            this.startSendDataGridViewCheckBoxColumn1.Name = "startSendDataGridViewCheckBoxColumn1";
            this.startSendDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.startSendDataGridViewCheckBoxColumn1.Visible = false;
            this.startSendDataGridViewCheckBoxColumn1.Width = 40;
            // 
            // endSendDataGridViewCheckBoxColumn1
            // 
            this.endSendDataGridViewCheckBoxColumn1.DataPropertyName = "End_Send";
            this.endSendDataGridViewCheckBoxColumn1.HeaderText = "End_Send";
            this.endSendDataGridViewCheckBoxColumn1.Name = "endSendDataGridViewCheckBoxColumn1";
            this.endSendDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.endSendDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // remainMobilesDataGridViewTextBoxColumn1
            // 
            this.remainMobilesDataGridViewTextBoxColumn1.DataPropertyName = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn1.HeaderText = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn1.Name = "remainMobilesDataGridViewTextBoxColumn1";
            this.remainMobilesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remainMobilesDataGridViewTextBoxColumn1.Visible = false;
            // 
            // templateIdDataGridViewTextBoxColumn3
            // 
            this.templateIdDataGridViewTextBoxColumn3.DataPropertyName = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn3.HeaderText = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn3.Name = "templateIdDataGridViewTextBoxColumn3";
            this.templateIdDataGridViewTextBoxColumn3.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn3.Visible = false;
            // 
            // oNLINEGROUPSBindingSource
            // 
            this.oNLINEGROUPSBindingSource.DataMember = "ONLINE_GROUPS";
            this.oNLINEGROUPSBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_OnlineGroups";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnStopUpload
            // 
            this.btnStopUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopUpload.BackgroundImage")));
            this.btnStopUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopUpload.FlatAppearance.BorderSize = 0;
            this.btnStopUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopUpload.Location = new System.Drawing.Point(680, 471);
            this.btnStopUpload.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopUpload.Name = "btnStopUpload";
            this.btnStopUpload.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStopUpload.Size = new System.Drawing.Size(30, 30);
            this.btnStopUpload.TabIndex = 43;
            this.ttForAllButtons.SetToolTip(this.btnStopUpload, "Stop");
            this.btnStopUpload.UseMnemonic = false;
            this.btnStopUpload.UseVisualStyleBackColor = false;
            this.btnStopUpload.Visible = false;
            this.btnStopUpload.Click += new System.EventHandler(this.btnStopUpload_Click);
            // 
            // chkClearOnlineGroupIfExists
            // 
            this.chkClearOnlineGroupIfExists.AutoSize = true;
            this.chkClearOnlineGroupIfExists.Location = new System.Drawing.Point(40, 515);
            this.chkClearOnlineGroupIfExists.Name = "chkClearOnlineGroupIfExists";
            this.chkClearOnlineGroupIfExists.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkClearOnlineGroupIfExists.Size = new System.Drawing.Size(15, 14);
            this.chkClearOnlineGroupIfExists.TabIndex = 42;
            this.chkClearOnlineGroupIfExists.UseVisualStyleBackColor = true;
            // 
            // lblCurrentGroupsMessage
            // 
            this.lblCurrentGroupsMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentGroupsMessage.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentGroupsMessage.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentGroupsMessage.Location = new System.Drawing.Point(50, 466);
            this.lblCurrentGroupsMessage.Name = "lblCurrentGroupsMessage";
            this.lblCurrentGroupsMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentGroupsMessage.Size = new System.Drawing.Size(553, 34);
            this.lblCurrentGroupsMessage.TabIndex = 41;
            this.lblCurrentGroupsMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUploadSelectedGroups
            // 
            this.btnUploadSelectedGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUploadSelectedGroups.BackgroundImage")));
            this.btnUploadSelectedGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadSelectedGroups.FlatAppearance.BorderSize = 0;
            this.btnUploadSelectedGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUploadSelectedGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadSelectedGroups.Location = new System.Drawing.Point(641, 470);
            this.btnUploadSelectedGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnUploadSelectedGroups.Name = "btnUploadSelectedGroups";
            this.btnUploadSelectedGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUploadSelectedGroups.Size = new System.Drawing.Size(30, 30);
            this.btnUploadSelectedGroups.TabIndex = 39;
            this.ttForAllButtons.SetToolTip(this.btnUploadSelectedGroups, "Upload Selected group(s) to server.");
            this.btnUploadSelectedGroups.UseMnemonic = false;
            this.btnUploadSelectedGroups.UseVisualStyleBackColor = false;
            this.btnUploadSelectedGroups.Click += new System.EventHandler(this.btnUploadSelectedGroups_Click);
            // 
            // chkSelectAllCurrentGroups
            // 
            this.chkSelectAllCurrentGroups.AutoSize = true;
            this.chkSelectAllCurrentGroups.Location = new System.Drawing.Point(695, 332);
            this.chkSelectAllCurrentGroups.Name = "chkSelectAllCurrentGroups";
            this.chkSelectAllCurrentGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkSelectAllCurrentGroups.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllCurrentGroups.TabIndex = 37;
            this.chkSelectAllCurrentGroups.UseVisualStyleBackColor = true;
            this.chkSelectAllCurrentGroups.Click += new System.EventHandler(this.chkSelectAllCurrentGroups_Click);
            // 
            // dgvCurrentGroups
            // 
            this.dgvCurrentGroups.AllowUserToAddRows = false;
            this.dgvCurrentGroups.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCurrentGroups.AutoGenerateColumns = false;
            this.dgvCurrentGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCurrentGroups.ColumnHeadersHeight = 40;
            this.dgvCurrentGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupIdDataGridViewTextBoxColumn,
            this.groupLastEditAtDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn1,
            this.groupNoteDataGridViewTextBoxColumn,
            this.allMobilesInGroupDataGridViewTextBoxColumn,
            this.sentMobilesDataGridViewTextBoxColumn,
            this.Selected,
            this.remainMobilesDataGridViewTextBoxColumn,
            this.templateIdDataGridViewTextBoxColumn1,
            this.startSendDataGridViewCheckBoxColumn,
            this.endSendDataGridViewCheckBoxColumn});
            this.dgvCurrentGroups.DataSource = this.cURRENTGROUPSBindingSource;
            this.dgvCurrentGroups.Location = new System.Drawing.Point(22, 308);
            this.dgvCurrentGroups.Name = "dgvCurrentGroups";
            this.dgvCurrentGroups.ReadOnly = true;
            this.dgvCurrentGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvCurrentGroups.RowHeadersVisible = false;
            this.dgvCurrentGroups.RowTemplate.Height = 30;
            this.dgvCurrentGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCurrentGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentGroups.Size = new System.Drawing.Size(728, 155);
            this.dgvCurrentGroups.TabIndex = 0;
            this.dgvCurrentGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGroups_CellContentClick);
            // 
            // groupIdDataGridViewTextBoxColumn
            // 
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "Group_Id";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.groupIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.groupIdDataGridViewTextBoxColumn.HeaderText = "Group No.";
            this.groupIdDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            this.groupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupIdDataGridViewTextBoxColumn.Width = 65;
            // 
            // groupLastEditAtDataGridViewTextBoxColumn
            // 
            this.groupLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Group_Last_Edit_At";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.groupLastEditAtDataGridViewTextBoxColumn.HeaderText = "Last edit at";
            this.groupLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.groupLastEditAtDataGridViewTextBoxColumn.Name = "groupLastEditAtDataGridViewTextBoxColumn";
            this.groupLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupLastEditAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "Group_Name";
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "Group name";
            this.groupNameDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // templateNameDataGridViewTextBoxColumn1
            // 
            this.templateNameDataGridViewTextBoxColumn1.DataPropertyName = "Template_Name";
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.templateNameDataGridViewTextBoxColumn1.HeaderText = "related template";
            this.templateNameDataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.templateNameDataGridViewTextBoxColumn1.Name = "templateNameDataGridViewTextBoxColumn1";
            this.templateNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn1.Width = 125;
            // 
            // groupNoteDataGridViewTextBoxColumn
            // 
            this.groupNoteDataGridViewTextBoxColumn.DataPropertyName = "Group_Note";
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.groupNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.groupNoteDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.groupNoteDataGridViewTextBoxColumn.MinimumWidth = 125;
            this.groupNoteDataGridViewTextBoxColumn.Name = "groupNoteDataGridViewTextBoxColumn";
            this.groupNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNoteDataGridViewTextBoxColumn.Width = 125;
            // 
            // allMobilesInGroupDataGridViewTextBoxColumn
            // 
            this.allMobilesInGroupDataGridViewTextBoxColumn.DataPropertyName = "All_Mobiles_In_Group";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.allMobilesInGroupDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.allMobilesInGroupDataGridViewTextBoxColumn.HeaderText = "Records No.";
            this.allMobilesInGroupDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.allMobilesInGroupDataGridViewTextBoxColumn.Name = "allMobilesInGroupDataGridViewTextBoxColumn";
            this.allMobilesInGroupDataGridViewTextBoxColumn.ReadOnly = true;
            this.allMobilesInGroupDataGridViewTextBoxColumn.Width = 65;
            // 
            // sentMobilesDataGridViewTextBoxColumn
            // 
            this.sentMobilesDataGridViewTextBoxColumn.DataPropertyName = "Sent_Mobiles";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sentMobilesDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.sentMobilesDataGridViewTextBoxColumn.HeaderText = "Saved";
            this.sentMobilesDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.sentMobilesDataGridViewTextBoxColumn.Name = "sentMobilesDataGridViewTextBoxColumn";
            this.sentMobilesDataGridViewTextBoxColumn.ReadOnly = true;
            this.sentMobilesDataGridViewTextBoxColumn.Width = 65;
            // 
            // Selected
            // 
            this.Selected.DataPropertyName = "Selected";
            this.Selected.HeaderText = "Select   .";
            this.Selected.MinimumWidth = 50;
            this.Selected.Name = "Selected";
            this.Selected.ReadOnly = true;
            this.Selected.Width = 50;
            // 
            // remainMobilesDataGridViewTextBoxColumn
            // 
            this.remainMobilesDataGridViewTextBoxColumn.DataPropertyName = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn.HeaderText = "Remain_Mobiles";
            this.remainMobilesDataGridViewTextBoxColumn.Name = "remainMobilesDataGridViewTextBoxColumn";
            this.remainMobilesDataGridViewTextBoxColumn.ReadOnly = true;
            this.remainMobilesDataGridViewTextBoxColumn.Visible = false;
            // 
            // templateIdDataGridViewTextBoxColumn1
            // 
            this.templateIdDataGridViewTextBoxColumn1.DataPropertyName = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn1.HeaderText = "Template_Id";
            this.templateIdDataGridViewTextBoxColumn1.Name = "templateIdDataGridViewTextBoxColumn1";
            this.templateIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // startSendDataGridViewCheckBoxColumn
            // 
            this.startSendDataGridViewCheckBoxColumn.DataPropertyName = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn.HeaderText = "Start_Send";
            this.startSendDataGridViewCheckBoxColumn.Name = "startSendDataGridViewCheckBoxColumn";
            this.startSendDataGridViewCheckBoxColumn.ReadOnly = true;
            this.startSendDataGridViewCheckBoxColumn.Visible = false;
            // 
            // endSendDataGridViewCheckBoxColumn
            // 
            this.endSendDataGridViewCheckBoxColumn.DataPropertyName = "End_Send";
            this.endSendDataGridViewCheckBoxColumn.HeaderText = "End_Send";
            this.endSendDataGridViewCheckBoxColumn.Name = "endSendDataGridViewCheckBoxColumn";
            this.endSendDataGridViewCheckBoxColumn.ReadOnly = true;
            this.endSendDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cURRENTGROUPSBindingSource
            // 
            this.cURRENTGROUPSBindingSource.DataMember = "CURRENT_GROUPS";
            this.cURRENTGROUPSBindingSource.DataSource = this.hds;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbCurrentGroups);
            this.panel1.Controls.Add(this.lnkCurrentGroups);
            this.panel1.Controls.Add(this.pnlOnlineGroups);
            this.panel1.Controls.Add(this.lnkReloadOnlineGroups);
            this.panel1.Controls.Add(this.lblOnlineGroupsMessage);
            this.panel1.Controls.Add(this.chkSelectAllCurrentGroups);
            this.panel1.Controls.Add(this.lblCurrentGroupsMessage);
            this.panel1.Controls.Add(this.btnStopUpload);
            this.panel1.Controls.Add(this.chkSelectAllOnlineGroups);
            this.panel1.Controls.Add(this.pbOnlineGroups);
            this.panel1.Controls.Add(this.chkClearOnlineGroupIfExists);
            this.panel1.Controls.Add(this.dgvOnlineGroups);
            this.panel1.Controls.Add(this.btnUploadSelectedGroups);
            this.panel1.Controls.Add(this.dgvCurrentGroups);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(883, 544);
            this.panel1.TabIndex = 3;
            // 
            // pbCurrentGroups
            // 
            this.pbCurrentGroups.BackColor = System.Drawing.Color.Transparent;
            this.pbCurrentGroups.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbCurrentGroups.ErrorImage = null;
            this.pbCurrentGroups.Image = ((System.Drawing.Image)(resources.GetObject("pbCurrentGroups.Image")));
            this.pbCurrentGroups.InitialImage = null;
            this.pbCurrentGroups.Location = new System.Drawing.Point(769, 455);
            this.pbCurrentGroups.Margin = new System.Windows.Forms.Padding(0);
            this.pbCurrentGroups.Name = "pbCurrentGroups";
            this.pbCurrentGroups.Size = new System.Drawing.Size(72, 12);
            this.pbCurrentGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCurrentGroups.TabIndex = 47;
            this.pbCurrentGroups.TabStop = false;
            this.pbCurrentGroups.Visible = false;
            // 
            // lnkCurrentGroups
            // 
            this.lnkCurrentGroups.AutoSize = true;
            this.lnkCurrentGroups.BackColor = System.Drawing.Color.Transparent;
            this.lnkCurrentGroups.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCurrentGroups.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCurrentGroups.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkCurrentGroups.Location = new System.Drawing.Point(426, 285);
            this.lnkCurrentGroups.Name = "lnkCurrentGroups";
            this.lnkCurrentGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkCurrentGroups.Size = new System.Drawing.Size(63, 19);
            this.lnkCurrentGroups.TabIndex = 46;
            this.lnkCurrentGroups.TabStop = true;
            this.lnkCurrentGroups.Text = "Refresh";
            this.lnkCurrentGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrentGroups_LinkClicked);
            // 
            // pnlOnlineGroups
            // 
            this.pnlOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineGroups.Controls.Add(this.btnDeleteSelectedOnlineGroups);
            this.pnlOnlineGroups.Controls.Add(this.btnDownloadSelectedGroups);
            this.pnlOnlineGroups.Controls.Add(this.btnStopDownload);
            this.pnlOnlineGroups.Location = new System.Drawing.Point(595, 232);
            this.pnlOnlineGroups.Name = "pnlOnlineGroups";
            this.pnlOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlOnlineGroups.Size = new System.Drawing.Size(122, 35);
            this.pnlOnlineGroups.TabIndex = 45;
            // 
            // lnkReloadOnlineGroups
            // 
            this.lnkReloadOnlineGroups.AutoSize = true;
            this.lnkReloadOnlineGroups.BackColor = System.Drawing.Color.Transparent;
            this.lnkReloadOnlineGroups.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkReloadOnlineGroups.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReloadOnlineGroups.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkReloadOnlineGroups.Location = new System.Drawing.Point(364, 48);
            this.lnkReloadOnlineGroups.Name = "lnkReloadOnlineGroups";
            this.lnkReloadOnlineGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkReloadOnlineGroups.Size = new System.Drawing.Size(63, 19);
            this.lnkReloadOnlineGroups.TabIndex = 44;
            this.lnkReloadOnlineGroups.TabStop = true;
            this.lnkReloadOnlineGroups.Text = "Refresh";
            this.lnkReloadOnlineGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReloadOnlineGroups_LinkClicked);
            // 
            // frmOnlineGroups_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(883, 544);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOnlineGroups_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmOnlineGroups_en_Load);
            this.Shown += new System.EventHandler(this.frmOnlineGroups_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOnlineGroups_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINEGROUPSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTGROUPSBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentGroups)).EndInit();
            this.pnlOnlineGroups.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvOnlineGroups;
        private System.Windows.Forms.DataGridView dgvCurrentGroups;
        private System.Windows.Forms.BindingSource cURRENTGROUPSBindingSource;
        private System.Windows.Forms.PictureBox pbOnlineGroups;
        private System.Windows.Forms.BindingSource oNLINEGROUPSBindingSource;
        private System.Windows.Forms.Button btnDownloadSelectedGroups;
        private System.Windows.Forms.CheckBox chkSelectAllOnlineGroups;
        private System.Windows.Forms.CheckBox chkSelectAllCurrentGroups;
        private System.Windows.Forms.Button btnUploadSelectedGroups;
        private System.Windows.Forms.Label lblOnlineGroupsMessage;
        private System.Windows.Forms.Label lblCurrentGroupsMessage;
        private System.Windows.Forms.CheckBox chkClearOnlineGroupIfExists;
        private System.Windows.Forms.Button btnStopDownload;
        private System.Windows.Forms.Button btnStopUpload;
        private System.Windows.Forms.Button btnDeleteSelectedOnlineGroups;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lnkReloadOnlineGroups;
        private System.Windows.Forms.Panel pnlOnlineGroups;
        private System.Windows.Forms.LinkLabel lnkCurrentGroups;
        private System.Windows.Forms.PictureBox pbCurrentGroups;
        private System.Windows.Forms.ToolTip ttForAllButtons;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoteDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn allMobilesInGroupDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sentMobilesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn startSendDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn endSendDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainMobilesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupLastEditAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn allMobilesInGroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sentMobilesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainMobilesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn startSendDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn endSendDataGridViewCheckBoxColumn;
    }
}
