namespace win_app
{
    partial class frmSubUserManagement_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubUserManagement_ar));
            this.lblSubUserName = new System.Windows.Forms.Label();
            this.lblSubUserAccountStatus = new System.Windows.Forms.Label();
            this.btnRefreshSubUserBalance = new System.Windows.Forms.Button();
            this.txtRemoveBalance = new System.Windows.Forms.TextBox();
            this.txtAddBalance = new System.Windows.Forms.TextBox();
            this.pbBalance = new System.Windows.Forms.PictureBox();
            this.btnRemoveBalance = new System.Windows.Forms.Button();
            this.btnAddBalance = new System.Windows.Forms.Button();
            this.lblSubUserBalance = new System.Windows.Forms.Label();
            this.btnRefreshSubUseOriginators = new System.Windows.Forms.Button();
            this.btnRefreshBasicUseOriginators = new System.Windows.Forms.Button();
            this.btnAddOriginator = new System.Windows.Forms.Button();
            this.btnRemoveOriginator = new System.Windows.Forms.Button();
            this.lstSubUserOriginators = new System.Windows.Forms.ListBox();
            this.sUBUSERORIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helperDataSet = new win_app.HDS_SubUserManagement();
            this.lstAllOriginators = new System.Windows.Forms.ListBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbOriginators = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERORIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOriginators)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubUserName
            // 
            this.lblSubUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblSubUserName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubUserName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSubUserName.Location = new System.Drawing.Point(12, 46);
            this.lblSubUserName.Name = "lblSubUserName";
            this.lblSubUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSubUserName.Size = new System.Drawing.Size(539, 23);
            this.lblSubUserName.TabIndex = 13;
            this.lblSubUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubUserAccountStatus
            // 
            this.lblSubUserAccountStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubUserAccountStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblSubUserAccountStatus.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubUserAccountStatus.ForeColor = System.Drawing.Color.Navy;
            this.lblSubUserAccountStatus.Location = new System.Drawing.Point(12, 215);
            this.lblSubUserAccountStatus.Name = "lblSubUserAccountStatus";
            this.lblSubUserAccountStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSubUserAccountStatus.Size = new System.Drawing.Size(186, 28);
            this.lblSubUserAccountStatus.TabIndex = 14;
            this.lblSubUserAccountStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRefreshSubUserBalance
            // 
            this.btnRefreshSubUserBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshSubUserBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshSubUserBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRefreshSubUserBalance.FlatAppearance.BorderSize = 0;
            this.btnRefreshSubUserBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRefreshSubUserBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshSubUserBalance.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshSubUserBalance.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshSubUserBalance.Image")));
            this.btnRefreshSubUserBalance.Location = new System.Drawing.Point(348, 124);
            this.btnRefreshSubUserBalance.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshSubUserBalance.Name = "btnRefreshSubUserBalance";
            this.btnRefreshSubUserBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRefreshSubUserBalance.Size = new System.Drawing.Size(31, 24);
            this.btnRefreshSubUserBalance.TabIndex = 96;
            this.btnRefreshSubUserBalance.UseVisualStyleBackColor = true;
            this.btnRefreshSubUserBalance.Click += new System.EventHandler(this.btnRefreshSubUserBalance_Click);
            // 
            // txtRemoveBalance
            // 
            this.txtRemoveBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemoveBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemoveBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRemoveBalance.Location = new System.Drawing.Point(399, 201);
            this.txtRemoveBalance.Name = "txtRemoveBalance";
            this.txtRemoveBalance.Size = new System.Drawing.Size(125, 22);
            this.txtRemoveBalance.TabIndex = 92;
            this.txtRemoveBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemoveBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveBalance_KeyDown);
            this.txtRemoveBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemoveBalance_KeyPress);
            // 
            // txtAddBalance
            // 
            this.txtAddBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAddBalance.Location = new System.Drawing.Point(398, 164);
            this.txtAddBalance.Name = "txtAddBalance";
            this.txtAddBalance.Size = new System.Drawing.Size(126, 22);
            this.txtAddBalance.TabIndex = 91;
            this.txtAddBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddBalance_KeyDown);
            this.txtAddBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddBalance_KeyPress);
            // 
            // pbBalance
            // 
            this.pbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBalance.BackColor = System.Drawing.Color.Transparent;
            this.pbBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbBalance.ErrorImage = null;
            this.pbBalance.Image = ((System.Drawing.Image)(resources.GetObject("pbBalance.Image")));
            this.pbBalance.InitialImage = null;
            this.pbBalance.Location = new System.Drawing.Point(289, 159);
            this.pbBalance.Name = "pbBalance";
            this.pbBalance.Size = new System.Drawing.Size(32, 32);
            this.pbBalance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBalance.TabIndex = 90;
            this.pbBalance.TabStop = false;
            this.pbBalance.Visible = false;
            // 
            // btnRemoveBalance
            // 
            this.btnRemoveBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveBalance.Location = new System.Drawing.Point(327, 201);
            this.btnRemoveBalance.Name = "btnRemoveBalance";
            this.btnRemoveBalance.Size = new System.Drawing.Size(58, 25);
            this.btnRemoveBalance.TabIndex = 16;
            this.btnRemoveBalance.Text = "سحب";
            this.btnRemoveBalance.UseVisualStyleBackColor = true;
            this.btnRemoveBalance.Click += new System.EventHandler(this.btnRemoveBalance_Click);
            // 
            // btnAddBalance
            // 
            this.btnAddBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddBalance.Location = new System.Drawing.Point(327, 164);
            this.btnAddBalance.Name = "btnAddBalance";
            this.btnAddBalance.Size = new System.Drawing.Size(58, 26);
            this.btnAddBalance.TabIndex = 15;
            this.btnAddBalance.Text = "إضافة";
            this.btnAddBalance.UseVisualStyleBackColor = true;
            this.btnAddBalance.Click += new System.EventHandler(this.btnAddBalance_Click);
            // 
            // lblSubUserBalance
            // 
            this.lblSubUserBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubUserBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubUserBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubUserBalance.ForeColor = System.Drawing.Color.Gray;
            this.lblSubUserBalance.Location = new System.Drawing.Point(398, 122);
            this.lblSubUserBalance.Name = "lblSubUserBalance";
            this.lblSubUserBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSubUserBalance.Size = new System.Drawing.Size(125, 24);
            this.lblSubUserBalance.TabIndex = 14;
            this.lblSubUserBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRefreshSubUseOriginators
            // 
            this.btnRefreshSubUseOriginators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshSubUseOriginators.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshSubUseOriginators.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRefreshSubUseOriginators.FlatAppearance.BorderSize = 0;
            this.btnRefreshSubUseOriginators.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRefreshSubUseOriginators.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshSubUseOriginators.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshSubUseOriginators.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshSubUseOriginators.Image")));
            this.btnRefreshSubUseOriginators.Location = new System.Drawing.Point(110, 277);
            this.btnRefreshSubUseOriginators.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshSubUseOriginators.Name = "btnRefreshSubUseOriginators";
            this.btnRefreshSubUseOriginators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRefreshSubUseOriginators.Size = new System.Drawing.Size(31, 24);
            this.btnRefreshSubUseOriginators.TabIndex = 98;
            this.btnRefreshSubUseOriginators.UseVisualStyleBackColor = true;
            this.btnRefreshSubUseOriginators.Click += new System.EventHandler(this.btnRefreshSubUseOriginators_Click);
            // 
            // btnRefreshBasicUseOriginators
            // 
            this.btnRefreshBasicUseOriginators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshBasicUseOriginators.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBasicUseOriginators.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRefreshBasicUseOriginators.FlatAppearance.BorderSize = 0;
            this.btnRefreshBasicUseOriginators.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRefreshBasicUseOriginators.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshBasicUseOriginators.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshBasicUseOriginators.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshBasicUseOriginators.Image")));
            this.btnRefreshBasicUseOriginators.Location = new System.Drawing.Point(389, 277);
            this.btnRefreshBasicUseOriginators.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshBasicUseOriginators.Name = "btnRefreshBasicUseOriginators";
            this.btnRefreshBasicUseOriginators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRefreshBasicUseOriginators.Size = new System.Drawing.Size(31, 24);
            this.btnRefreshBasicUseOriginators.TabIndex = 97;
            this.btnRefreshBasicUseOriginators.UseVisualStyleBackColor = true;
            this.btnRefreshBasicUseOriginators.Click += new System.EventHandler(this.btnRefreshBasicUseOriginators_Click);
            // 
            // btnAddOriginator
            // 
            this.btnAddOriginator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddOriginator.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOriginator.Location = new System.Drawing.Point(332, 348);
            this.btnAddOriginator.Name = "btnAddOriginator";
            this.btnAddOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAddOriginator.Size = new System.Drawing.Size(38, 31);
            this.btnAddOriginator.TabIndex = 96;
            this.btnAddOriginator.Text = "<--";
            this.btnAddOriginator.UseVisualStyleBackColor = true;
            this.btnAddOriginator.Click += new System.EventHandler(this.btnAddOriginator_Click);
            // 
            // btnRemoveOriginator
            // 
            this.btnRemoveOriginator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveOriginator.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOriginator.Location = new System.Drawing.Point(332, 385);
            this.btnRemoveOriginator.Name = "btnRemoveOriginator";
            this.btnRemoveOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRemoveOriginator.Size = new System.Drawing.Size(38, 31);
            this.btnRemoveOriginator.TabIndex = 95;
            this.btnRemoveOriginator.Text = "-->";
            this.btnRemoveOriginator.UseVisualStyleBackColor = true;
            this.btnRemoveOriginator.Click += new System.EventHandler(this.btnRemoveOriginator_Click);
            // 
            // lstSubUserOriginators
            // 
            this.lstSubUserOriginators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSubUserOriginators.DataSource = this.sUBUSERORIGINATORSBindingSource;
            this.lstSubUserOriginators.DisplayMember = "Originator_Name";
            this.lstSubUserOriginators.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSubUserOriginators.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lstSubUserOriginators.FormattingEnabled = true;
            this.lstSubUserOriginators.ItemHeight = 17;
            this.lstSubUserOriginators.Location = new System.Drawing.Point(110, 304);
            this.lstSubUserOriginators.Name = "lstSubUserOriginators";
            this.lstSubUserOriginators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstSubUserOriginators.ScrollAlwaysVisible = true;
            this.lstSubUserOriginators.Size = new System.Drawing.Size(200, 123);
            this.lstSubUserOriginators.TabIndex = 94;
            this.lstSubUserOriginators.ValueMember = "Originator_Id";
            // 
            // sUBUSERORIGINATORSBindingSource
            // 
            this.sUBUSERORIGINATORSBindingSource.DataMember = "SUB_USER_ORIGINATORS";
            this.sUBUSERORIGINATORSBindingSource.DataSource = this.helperDataSet;
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_SubUserManagement";
            this.helperDataSet.Locale = new System.Globalization.CultureInfo("");
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lstAllOriginators
            // 
            this.lstAllOriginators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAllOriginators.DataSource = this.oRIGINATORSBindingSource;
            this.lstAllOriginators.DisplayMember = "Originator_Name";
            this.lstAllOriginators.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAllOriginators.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lstAllOriginators.FormattingEnabled = true;
            this.lstAllOriginators.ItemHeight = 17;
            this.lstAllOriginators.Location = new System.Drawing.Point(389, 304);
            this.lstAllOriginators.Name = "lstAllOriginators";
            this.lstAllOriginators.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstAllOriginators.ScrollAlwaysVisible = true;
            this.lstAllOriginators.Size = new System.Drawing.Size(200, 123);
            this.lstAllOriginators.TabIndex = 93;
            this.lstAllOriginators.ValueMember = "Originator_Id";
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.helperDataSet;
            // 
            // pbOriginators
            // 
            this.pbOriginators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOriginators.BackColor = System.Drawing.Color.Transparent;
            this.pbOriginators.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbOriginators.ErrorImage = null;
            this.pbOriginators.Image = ((System.Drawing.Image)(resources.GetObject("pbOriginators.Image")));
            this.pbOriginators.InitialImage = null;
            this.pbOriginators.Location = new System.Drawing.Point(332, 307);
            this.pbOriginators.Margin = new System.Windows.Forms.Padding(0);
            this.pbOriginators.Name = "pbOriginators";
            this.pbOriginators.Size = new System.Drawing.Size(38, 38);
            this.pbOriginators.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOriginators.TabIndex = 90;
            this.pbOriginators.TabStop = false;
            this.pbOriginators.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnRefreshSubUseOriginators);
            this.panel1.Controls.Add(this.lblSubUserAccountStatus);
            this.panel1.Controls.Add(this.pbBalance);
            this.panel1.Controls.Add(this.lstSubUserOriginators);
            this.panel1.Controls.Add(this.btnAddOriginator);
            this.panel1.Controls.Add(this.btnRemoveOriginator);
            this.panel1.Controls.Add(this.btnRefreshBasicUseOriginators);
            this.panel1.Controls.Add(this.txtRemoveBalance);
            this.panel1.Controls.Add(this.btnRemoveBalance);
            this.panel1.Controls.Add(this.pbOriginators);
            this.panel1.Controls.Add(this.btnRefreshSubUserBalance);
            this.panel1.Controls.Add(this.btnAddBalance);
            this.panel1.Controls.Add(this.lstAllOriginators);
            this.panel1.Controls.Add(this.txtAddBalance);
            this.panel1.Controls.Add(this.lblSubUserName);
            this.panel1.Controls.Add(this.lblSubUserBalance);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 444);
            this.panel1.TabIndex = 17;
            // 
            // frmSubUserManagement_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(693, 444);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubUserManagement_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmSubUserManagement_ar_Load);
            this.Shown += new System.EventHandler(this.frmSubUserManagement_ar_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSubUserManagement_ar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUBUSERORIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOriginators)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSubUserName;
        private System.Windows.Forms.Label lblSubUserAccountStatus;
        private System.Windows.Forms.PictureBox pbBalance;
        private System.Windows.Forms.Button btnRemoveBalance;
        private System.Windows.Forms.Button btnAddBalance;
        private System.Windows.Forms.Label lblSubUserBalance;
        private System.Windows.Forms.TextBox txtRemoveBalance;
        private System.Windows.Forms.TextBox txtAddBalance;
        private System.Windows.Forms.PictureBox pbOriginators;
        private System.Windows.Forms.ListBox lstSubUserOriginators;
        private System.Windows.Forms.ListBox lstAllOriginators;
        private System.Windows.Forms.Button btnAddOriginator;
        private System.Windows.Forms.Button btnRemoveOriginator;
        public HDS_SubUserManagement helperDataSet;
        private System.Windows.Forms.BindingSource sUBUSERORIGINATORSBindingSource;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private System.Windows.Forms.Button btnRefreshSubUserBalance;
        private System.Windows.Forms.Button btnRefreshSubUseOriginators;
        private System.Windows.Forms.Button btnRefreshBasicUseOriginators;
        private System.Windows.Forms.Panel panel1;
    }
}
