namespace win_app
{
    partial class frmOnlineTemplates_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineTemplates_ar));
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
            this.chkSelectAllOnlineTemplates = new System.Windows.Forms.CheckBox();
            this.btnDownloadSelectedTemplates = new System.Windows.Forms.Button();
            this.pbOnlineTemplates = new System.Windows.Forms.PictureBox();
            this.dgvOnlineTemplates = new System.Windows.Forms.DataGridView();
            this.templateIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateLastEditAtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateBodyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.templateIsUnicodeDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oNLINETEMPLATESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_OnlineTemplates();
            this.pbCurrentTemplates = new System.Windows.Forms.PictureBox();
            this.btnUploadSelectedTemplates = new System.Windows.Forms.Button();
            this.chkSelectAllCurrentTemplates = new System.Windows.Forms.CheckBox();
            this.dgvCurrentTemplates = new System.Windows.Forms.DataGridView();
            this.templateIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Template_Last_Edit_At = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateBodyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.templateOriginatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.templateIsUnicodeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cURRENTTEMPLATESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteSelectedOnlineTemplates = new System.Windows.Forms.Button();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINETEMPLATESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTTEMPLATESBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSelectAllOnlineTemplates
            // 
            this.chkSelectAllOnlineTemplates.AutoSize = true;
            this.chkSelectAllOnlineTemplates.Location = new System.Drawing.Point(172, 97);
            this.chkSelectAllOnlineTemplates.Name = "chkSelectAllOnlineTemplates";
            this.chkSelectAllOnlineTemplates.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOnlineTemplates.TabIndex = 36;
            this.chkSelectAllOnlineTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllOnlineTemplates.Click += new System.EventHandler(this.chkSelectAllOnlineTemplates_Click);
            // 
            // btnDownloadSelectedTemplates
            // 
            this.btnDownloadSelectedTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownloadSelectedTemplates.BackgroundImage")));
            this.btnDownloadSelectedTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownloadSelectedTemplates.FlatAppearance.BorderSize = 0;
            this.btnDownloadSelectedTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadSelectedTemplates.Location = new System.Drawing.Point(199, 247);
            this.btnDownloadSelectedTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownloadSelectedTemplates.Name = "btnDownloadSelectedTemplates";
            this.btnDownloadSelectedTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDownloadSelectedTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnDownloadSelectedTemplates.TabIndex = 35;
            this.ttForAllButtons.SetToolTip(this.btnDownloadSelectedTemplates, "إسترداد بيانات القوالب المختارة من الخادم الرئيسي");
            this.btnDownloadSelectedTemplates.UseVisualStyleBackColor = true;
            this.btnDownloadSelectedTemplates.Click += new System.EventHandler(this.btnDownloadSelectedTemplates_Click);
            // 
            // pbOnlineTemplates
            // 
            this.pbOnlineTemplates.BackColor = System.Drawing.Color.Transparent;
            this.pbOnlineTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbOnlineTemplates.ErrorImage = null;
            this.pbOnlineTemplates.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineTemplates.Image")));
            this.pbOnlineTemplates.InitialImage = null;
            this.pbOnlineTemplates.Location = new System.Drawing.Point(34, 221);
            this.pbOnlineTemplates.Name = "pbOnlineTemplates";
            this.pbOnlineTemplates.Size = new System.Drawing.Size(72, 12);
            this.pbOnlineTemplates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOnlineTemplates.TabIndex = 34;
            this.pbOnlineTemplates.TabStop = false;
            this.pbOnlineTemplates.Visible = false;
            // 
            // dgvOnlineTemplates
            // 
            this.dgvOnlineTemplates.AllowUserToAddRows = false;
            this.dgvOnlineTemplates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOnlineTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnlineTemplates.AutoGenerateColumns = false;
            this.dgvOnlineTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvOnlineTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOnlineTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnlineTemplates.ColumnHeadersHeight = 40;
            this.dgvOnlineTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnlineTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.templateIdDataGridViewTextBoxColumn2,
            this.templateLastEditAtDataGridViewTextBoxColumn,
            this.templateNameDataGridViewTextBoxColumn2,
            this.templateBodyDataGridViewTextBoxColumn1,
            this.templateOriginatorDataGridViewTextBoxColumn1,
            this.selectedDataGridViewCheckBoxColumn,
            this.templateIsUnicodeDataGridViewCheckBoxColumn1});
            this.dgvOnlineTemplates.DataSource = this.oNLINETEMPLATESBindingSource;
            this.dgvOnlineTemplates.Location = new System.Drawing.Point(134, 73);
            this.dgvOnlineTemplates.Name = "dgvOnlineTemplates";
            this.dgvOnlineTemplates.ReadOnly = true;
            this.dgvOnlineTemplates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOnlineTemplates.RowHeadersVisible = false;
            this.dgvOnlineTemplates.RowTemplate.Height = 30;
            this.dgvOnlineTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOnlineTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnlineTemplates.Size = new System.Drawing.Size(725, 168);
            this.dgvOnlineTemplates.TabIndex = 1;
            this.dgvOnlineTemplates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnlineTemplates_CellContentClick);
            // 
            // templateIdDataGridViewTextBoxColumn2
            // 
            this.templateIdDataGridViewTextBoxColumn2.DataPropertyName = "Template_Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateIdDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.templateIdDataGridViewTextBoxColumn2.HeaderText = "نموذج رقـم";
            this.templateIdDataGridViewTextBoxColumn2.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn2.Name = "templateIdDataGridViewTextBoxColumn2";
            this.templateIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn2.Width = 50;
            // 
            // templateLastEditAtDataGridViewTextBoxColumn
            // 
            this.templateLastEditAtDataGridViewTextBoxColumn.DataPropertyName = "Template_Last_Edit_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateLastEditAtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.templateLastEditAtDataGridViewTextBoxColumn.HeaderText = "تاريخ آخر تعديل";
            this.templateLastEditAtDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.templateLastEditAtDataGridViewTextBoxColumn.Name = "templateLastEditAtDataGridViewTextBoxColumn";
            this.templateLastEditAtDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateLastEditAtDataGridViewTextBoxColumn.Width = 80;
            // 
            // templateNameDataGridViewTextBoxColumn2
            // 
            this.templateNameDataGridViewTextBoxColumn2.DataPropertyName = "Template_Name";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.templateNameDataGridViewTextBoxColumn2.HeaderText = "عنوان النموذج";
            this.templateNameDataGridViewTextBoxColumn2.MinimumWidth = 130;
            this.templateNameDataGridViewTextBoxColumn2.Name = "templateNameDataGridViewTextBoxColumn2";
            this.templateNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn2.Width = 130;
            // 
            // templateBodyDataGridViewTextBoxColumn1
            // 
            this.templateBodyDataGridViewTextBoxColumn1.DataPropertyName = "Template_Body";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateBodyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.templateBodyDataGridViewTextBoxColumn1.HeaderText = "نص النموذج";
            this.templateBodyDataGridViewTextBoxColumn1.MinimumWidth = 300;
            this.templateBodyDataGridViewTextBoxColumn1.Name = "templateBodyDataGridViewTextBoxColumn1";
            this.templateBodyDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateBodyDataGridViewTextBoxColumn1.Width = 300;
            // 
            // templateOriginatorDataGridViewTextBoxColumn1
            // 
            this.templateOriginatorDataGridViewTextBoxColumn1.DataPropertyName = "Template_Originator";
            this.templateOriginatorDataGridViewTextBoxColumn1.HeaderText = "إسم المرسل";
            this.templateOriginatorDataGridViewTextBoxColumn1.MinimumWidth = 95;
            this.templateOriginatorDataGridViewTextBoxColumn1.Name = "templateOriginatorDataGridViewTextBoxColumn1";
            this.templateOriginatorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn1.Width = 95;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "إختيار    .";
            this.selectedDataGridViewCheckBoxColumn.MinimumWidth = 50;
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 50;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn1
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.HeaderText = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.Name = "templateIsUnicodeDataGridViewCheckBoxColumn1";
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.templateIsUnicodeDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // oNLINETEMPLATESBindingSource
            // 
            this.oNLINETEMPLATESBindingSource.AllowNew = true;
            this.oNLINETEMPLATESBindingSource.DataMember = "ONLINE_TEMPLATES";
            this.oNLINETEMPLATESBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_OnlineTemplates";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pbCurrentTemplates
            // 
            this.pbCurrentTemplates.BackColor = System.Drawing.Color.Transparent;
            this.pbCurrentTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbCurrentTemplates.ErrorImage = null;
            this.pbCurrentTemplates.Image = ((System.Drawing.Image)(resources.GetObject("pbCurrentTemplates.Image")));
            this.pbCurrentTemplates.InitialImage = null;
            this.pbCurrentTemplates.Location = new System.Drawing.Point(34, 458);
            this.pbCurrentTemplates.Name = "pbCurrentTemplates";
            this.pbCurrentTemplates.Size = new System.Drawing.Size(72, 12);
            this.pbCurrentTemplates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCurrentTemplates.TabIndex = 39;
            this.pbCurrentTemplates.TabStop = false;
            this.pbCurrentTemplates.Visible = false;
            // 
            // btnUploadSelectedTemplates
            // 
            this.btnUploadSelectedTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUploadSelectedTemplates.BackgroundImage")));
            this.btnUploadSelectedTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadSelectedTemplates.FlatAppearance.BorderSize = 0;
            this.btnUploadSelectedTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadSelectedTemplates.Location = new System.Drawing.Point(199, 494);
            this.btnUploadSelectedTemplates.Name = "btnUploadSelectedTemplates";
            this.btnUploadSelectedTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUploadSelectedTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnUploadSelectedTemplates.TabIndex = 38;
            this.ttForAllButtons.SetToolTip(this.btnUploadSelectedTemplates, "حفظ نسخة من بيانات القوالب المختارة على الخادم الرئيسي");
            this.btnUploadSelectedTemplates.UseVisualStyleBackColor = true;
            this.btnUploadSelectedTemplates.Click += new System.EventHandler(this.btnUploadSelectedTemplates_Click);
            // 
            // chkSelectAllCurrentTemplates
            // 
            this.chkSelectAllCurrentTemplates.AutoSize = true;
            this.chkSelectAllCurrentTemplates.Location = new System.Drawing.Point(172, 342);
            this.chkSelectAllCurrentTemplates.Name = "chkSelectAllCurrentTemplates";
            this.chkSelectAllCurrentTemplates.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllCurrentTemplates.TabIndex = 37;
            this.chkSelectAllCurrentTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllCurrentTemplates.Click += new System.EventHandler(this.chkSelectAllCurrentTemplates_Click);
            // 
            // dgvCurrentTemplates
            // 
            this.dgvCurrentTemplates.AllowUserToAddRows = false;
            this.dgvCurrentTemplates.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCurrentTemplates.AutoGenerateColumns = false;
            this.dgvCurrentTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCurrentTemplates.ColumnHeadersHeight = 40;
            this.dgvCurrentTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.templateIdDataGridViewTextBoxColumn,
            this.Template_Last_Edit_At,
            this.templateNameDataGridViewTextBoxColumn,
            this.templateBodyDataGridViewTextBoxColumn,
            this.templateOriginatorDataGridViewTextBoxColumn,
            this.dataGridViewCheckBoxColumn1,
            this.templateIsUnicodeDataGridViewCheckBoxColumn});
            this.dgvCurrentTemplates.DataSource = this.cURRENTTEMPLATESBindingSource;
            this.dgvCurrentTemplates.Location = new System.Drawing.Point(134, 319);
            this.dgvCurrentTemplates.Name = "dgvCurrentTemplates";
            this.dgvCurrentTemplates.ReadOnly = true;
            this.dgvCurrentTemplates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvCurrentTemplates.RowHeadersVisible = false;
            this.dgvCurrentTemplates.RowTemplate.Height = 30;
            this.dgvCurrentTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCurrentTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentTemplates.Size = new System.Drawing.Size(725, 169);
            this.dgvCurrentTemplates.TabIndex = 0;
            this.dgvCurrentTemplates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentTemplates_CellContentClick);
            // 
            // templateIdDataGridViewTextBoxColumn
            // 
            this.templateIdDataGridViewTextBoxColumn.DataPropertyName = "Template_Id";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.templateIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.templateIdDataGridViewTextBoxColumn.HeaderText = "نموذج رقـم";
            this.templateIdDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.templateIdDataGridViewTextBoxColumn.Name = "templateIdDataGridViewTextBoxColumn";
            this.templateIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateIdDataGridViewTextBoxColumn.Width = 50;
            // 
            // Template_Last_Edit_At
            // 
            this.Template_Last_Edit_At.DataPropertyName = "Template_Last_Edit_At";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "yyyy/MM/dd HH:mm:ss";
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Template_Last_Edit_At.DefaultCellStyle = dataGridViewCellStyle10;
            this.Template_Last_Edit_At.HeaderText = "تاريخ آخر تعديل";
            this.Template_Last_Edit_At.MinimumWidth = 80;
            this.Template_Last_Edit_At.Name = "Template_Last_Edit_At";
            this.Template_Last_Edit_At.ReadOnly = true;
            this.Template_Last_Edit_At.Width = 80;
            // 
            // templateNameDataGridViewTextBoxColumn
            // 
            this.templateNameDataGridViewTextBoxColumn.DataPropertyName = "Template_Name";
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.templateNameDataGridViewTextBoxColumn.HeaderText = "عنوان النموذج";
            this.templateNameDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.templateNameDataGridViewTextBoxColumn.Name = "templateNameDataGridViewTextBoxColumn";
            this.templateNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // templateBodyDataGridViewTextBoxColumn
            // 
            this.templateBodyDataGridViewTextBoxColumn.DataPropertyName = "Template_Body";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.templateBodyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.templateBodyDataGridViewTextBoxColumn.HeaderText = "نص النموذج";
            this.templateBodyDataGridViewTextBoxColumn.MinimumWidth = 300;
            this.templateBodyDataGridViewTextBoxColumn.Name = "templateBodyDataGridViewTextBoxColumn";
            this.templateBodyDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateBodyDataGridViewTextBoxColumn.Width = 300;
            // 
            // templateOriginatorDataGridViewTextBoxColumn
            // 
            this.templateOriginatorDataGridViewTextBoxColumn.DataPropertyName = "Template_Originator";
            this.templateOriginatorDataGridViewTextBoxColumn.HeaderText = "إسم المرسل";
            this.templateOriginatorDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.templateOriginatorDataGridViewTextBoxColumn.Name = "templateOriginatorDataGridViewTextBoxColumn";
            this.templateOriginatorDataGridViewTextBoxColumn.ReadOnly = true;
            this.templateOriginatorDataGridViewTextBoxColumn.Width = 95;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
            this.dataGridViewCheckBoxColumn1.HeaderText = "إختيار    .";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 50;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // templateIsUnicodeDataGridViewCheckBoxColumn
            // 
            this.templateIsUnicodeDataGridViewCheckBoxColumn.DataPropertyName = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.HeaderText = "Template_Is_Unicode";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Name = "templateIsUnicodeDataGridViewCheckBoxColumn";
            this.templateIsUnicodeDataGridViewCheckBoxColumn.ReadOnly = true;
            this.templateIsUnicodeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cURRENTTEMPLATESBindingSource
            // 
            this.cURRENTTEMPLATESBindingSource.DataMember = "CURRENT_TEMPLATES";
            this.cURRENTTEMPLATESBindingSource.DataSource = this.hds;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnDeleteSelectedOnlineTemplates);
            this.panel1.Controls.Add(this.btnUploadSelectedTemplates);
            this.panel1.Controls.Add(this.chkSelectAllCurrentTemplates);
            this.panel1.Controls.Add(this.pbCurrentTemplates);
            this.panel1.Controls.Add(this.dgvCurrentTemplates);
            this.panel1.Controls.Add(this.pbOnlineTemplates);
            this.panel1.Controls.Add(this.chkSelectAllOnlineTemplates);
            this.panel1.Controls.Add(this.btnDownloadSelectedTemplates);
            this.panel1.Controls.Add(this.dgvOnlineTemplates);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(883, 544);
            this.panel1.TabIndex = 2;
            // 
            // btnDeleteSelectedOnlineTemplates
            // 
            this.btnDeleteSelectedOnlineTemplates.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelectedOnlineTemplates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedOnlineTemplates.BackgroundImage")));
            this.btnDeleteSelectedOnlineTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteSelectedOnlineTemplates.FlatAppearance.BorderSize = 0;
            this.btnDeleteSelectedOnlineTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelectedOnlineTemplates.Location = new System.Drawing.Point(157, 247);
            this.btnDeleteSelectedOnlineTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteSelectedOnlineTemplates.Name = "btnDeleteSelectedOnlineTemplates";
            this.btnDeleteSelectedOnlineTemplates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDeleteSelectedOnlineTemplates.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteSelectedOnlineTemplates.TabIndex = 42;
            this.ttForAllButtons.SetToolTip(this.btnDeleteSelectedOnlineTemplates, "حذف بيانات القوالب المختارة من الخادم الرئيسي");
            this.btnDeleteSelectedOnlineTemplates.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedOnlineTemplates.Click += new System.EventHandler(this.btnDeleteSelectedOnlineTemplates_Click);
            // 
            // frmOnlineTemplates_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 544);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOnlineTemplates_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmOnlineTemplates_ar_Load);
            this.Shown += new System.EventHandler(this.frmOnlineTemplates_ar_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOnlineTemplates_ar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNLINETEMPLATESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENTTEMPLATESBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCurrentTemplates;
        private System.Windows.Forms.DataGridView dgvOnlineTemplates;
        private HDS_OnlineTemplates hds;
        private System.Windows.Forms.BindingSource cURRENTTEMPLATESBindingSource;
        private System.Windows.Forms.PictureBox pbOnlineTemplates;
        private System.Windows.Forms.Button btnDownloadSelectedTemplates;
        private System.Windows.Forms.CheckBox chkSelectAllOnlineTemplates;
        private System.Windows.Forms.CheckBox chkSelectAllCurrentTemplates;
        private System.Windows.Forms.Button btnUploadSelectedTemplates;
        private System.Windows.Forms.PictureBox pbCurrentTemplates;
        private System.Windows.Forms.BindingSource oNLINETEMPLATESBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDeleteSelectedOnlineTemplates;
        private System.Windows.Forms.ToolTip ttForAllButtons;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateLastEditAtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Template_Last_Edit_At;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateBodyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn templateOriginatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn templateIsUnicodeDataGridViewCheckBoxColumn;
    }
}
