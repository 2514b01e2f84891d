namespace win_app
{
    partial class frmShowRequestedOriginators_en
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowRequestedOriginators_en));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.lnkReload = new System.Windows.Forms.LinkLabel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.dgvRequestedOriginatoes = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origin_Requested_At = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originStatusNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEQUESTEDORIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_RequestedOriginators();
            this.cmsOrigin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDeleteRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequestedOriginatoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEQUESTEDORIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            this.cmsOrigin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbWorking);
            this.panel1.Controls.Add(this.lnkReload);
            this.panel1.Controls.Add(this.lblLoading);
            this.panel1.Controls.Add(this.dgvRequestedOriginatoes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 443);
            this.panel1.TabIndex = 0;
            // 
            // pbWorking
            // 
            this.pbWorking.BackColor = System.Drawing.Color.Transparent;
            this.pbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWorking.ErrorImage = null;
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.InitialImage = null;
            this.pbWorking.Location = new System.Drawing.Point(219, 51);
            this.pbWorking.Margin = new System.Windows.Forms.Padding(0);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(30, 30);
            this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWorking.TabIndex = 90;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // lnkReload
            // 
            this.lnkReload.AutoSize = true;
            this.lnkReload.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkReload.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReload.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkReload.Location = new System.Drawing.Point(282, 57);
            this.lnkReload.Name = "lnkReload";
            this.lnkReload.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkReload.Size = new System.Drawing.Size(139, 19);
            this.lnkReload.TabIndex = 91;
            this.lnkReload.TabStop = true;
            this.lnkReload.Text = "Refresh originators";
            this.lnkReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkReload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReload_LinkClicked);
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLoading.Location = new System.Drawing.Point(13, 52);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLoading.Size = new System.Drawing.Size(178, 29);
            this.lblLoading.TabIndex = 15;
            this.lblLoading.Text = "Loading data please wait.";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoading.Visible = false;
            // 
            // dgvRequestedOriginatoes
            // 
            this.dgvRequestedOriginatoes.AllowUserToAddRows = false;
            this.dgvRequestedOriginatoes.AllowUserToDeleteRows = false;
            this.dgvRequestedOriginatoes.AllowUserToResizeColumns = false;
            this.dgvRequestedOriginatoes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRequestedOriginatoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequestedOriginatoes.AutoGenerateColumns = false;
            this.dgvRequestedOriginatoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRequestedOriginatoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequestedOriginatoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequestedOriginatoes.ColumnHeadersHeight = 40;
            this.dgvRequestedOriginatoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRequestedOriginatoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.originStatusDataGridViewTextBoxColumn,
            this.Origin_Requested_At,
            this.originNameDataGridViewTextBoxColumn,
            this.originStatusNameDataGridViewTextBoxColumn,
            this.originDescriptionDataGridViewTextBoxColumn});
            this.dgvRequestedOriginatoes.DataSource = this.rEQUESTEDORIGINATORSBindingSource;
            this.dgvRequestedOriginatoes.Location = new System.Drawing.Point(14, 93);
            this.dgvRequestedOriginatoes.MultiSelect = false;
            this.dgvRequestedOriginatoes.Name = "dgvRequestedOriginatoes";
            this.dgvRequestedOriginatoes.ReadOnly = true;
            this.dgvRequestedOriginatoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvRequestedOriginatoes.RowHeadersVisible = false;
            this.dgvRequestedOriginatoes.RowTemplate.Height = 42;
            this.dgvRequestedOriginatoes.RowTemplate.ReadOnly = true;
            this.dgvRequestedOriginatoes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRequestedOriginatoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequestedOriginatoes.Size = new System.Drawing.Size(663, 337);
            this.dgvRequestedOriginatoes.TabIndex = 0;
            this.dgvRequestedOriginatoes.ContextMenuStrip = this.cmsOrigin;
            this.dgvRequestedOriginatoes.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvRequestedOriginatoes_CellContextMenuStripNeeded);
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 50;
            // 
            // originStatusDataGridViewTextBoxColumn
            // 
            this.originStatusDataGridViewTextBoxColumn.DataPropertyName = "Origin_Status";
            this.originStatusDataGridViewTextBoxColumn.HeaderText = "Origin_Status";
            this.originStatusDataGridViewTextBoxColumn.Name = "originStatusDataGridViewTextBoxColumn";
            this.originStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.originStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // Origin_Requested_At
            // 
            this.Origin_Requested_At.DataPropertyName = "Origin_Requested_At";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy HH:mm:ss";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Origin_Requested_At.DefaultCellStyle = dataGridViewCellStyle4;
            this.Origin_Requested_At.HeaderText = "Requested at";
            this.Origin_Requested_At.MinimumWidth = 75;
            this.Origin_Requested_At.Name = "Origin_Requested_At";
            this.Origin_Requested_At.ReadOnly = true;
            this.Origin_Requested_At.Width = 75;
            // 
            // originNameDataGridViewTextBoxColumn
            // 
            this.originNameDataGridViewTextBoxColumn.DataPropertyName = "Origin_Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.originNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.originNameDataGridViewTextBoxColumn.HeaderText = "Originator";
            this.originNameDataGridViewTextBoxColumn.MinimumWidth = 135;
            this.originNameDataGridViewTextBoxColumn.Name = "originNameDataGridViewTextBoxColumn";
            this.originNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.originNameDataGridViewTextBoxColumn.Width = 135;
            // 
            // originStatusNameDataGridViewTextBoxColumn
            // 
            this.originStatusNameDataGridViewTextBoxColumn.DataPropertyName = "Origin_Status_Name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.originStatusNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.originStatusNameDataGridViewTextBoxColumn.HeaderText = "Status";
            this.originStatusNameDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.originStatusNameDataGridViewTextBoxColumn.Name = "originStatusNameDataGridViewTextBoxColumn";
            this.originStatusNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.originStatusNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // originDescriptionDataGridViewTextBoxColumn
            // 
            this.originDescriptionDataGridViewTextBoxColumn.DataPropertyName = "Origin_Description";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.originDescriptionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.originDescriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.originDescriptionDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.originDescriptionDataGridViewTextBoxColumn.Name = "originDescriptionDataGridViewTextBoxColumn";
            this.originDescriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.originDescriptionDataGridViewTextBoxColumn.Width = 250;
            // 
            // rEQUESTEDORIGINATORSBindingSource
            // 
            this.rEQUESTEDORIGINATORSBindingSource.DataMember = "REQUESTED_ORIGINATORS";
            this.rEQUESTEDORIGINATORSBindingSource.DataSource = this.hds;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_RequestedOriginators";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmsOrigin
            // 
            this.cmsOrigin.ImageScalingSize = new System.Drawing.Size(21, 16);
            this.cmsOrigin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeleteRequest});
            this.cmsOrigin.Name = "cmsSingleScheduledMessages";
            this.cmsOrigin.Size = new System.Drawing.Size(170, 26);
            // 
            // tsmiDeleteRequest
            // 
            this.tsmiDeleteRequest.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDeleteRequest.Image")));
            this.tsmiDeleteRequest.Name = "tsmiDeleteRequest";
            this.tsmiDeleteRequest.Size = new System.Drawing.Size(169, 22);
            this.tsmiDeleteRequest.Text = "Delete Originator";
            this.tsmiDeleteRequest.Click += new System.EventHandler(this.tsmiDeleteRequest_Click);
            // 
            // frmShowRequestedOriginators_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(693, 443);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowRequestedOriginators_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmShowRequestedOriginators_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShowRequestedOriginators_en_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequestedOriginatoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEQUESTEDORIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            this.cmsOrigin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvRequestedOriginatoes;
        private System.Windows.Forms.BindingSource rEQUESTEDORIGINATORSBindingSource;
        private HDS_RequestedOriginators hds;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.LinkLabel lnkReload;
        private System.Windows.Forms.ContextMenuStrip cmsOrigin;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Origin_Requested_At;
        private System.Windows.Forms.DataGridViewTextBoxColumn originNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originStatusNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originDescriptionDataGridViewTextBoxColumn;
    }
}
