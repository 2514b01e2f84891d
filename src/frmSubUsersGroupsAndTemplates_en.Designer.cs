namespace win_app
{
    partial class frmSubUsersGroupsAndTemplates_en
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubUsersGroupsAndTemplates_en));
            this.tcGroupsAndTemplates = new System.Windows.Forms.TabControl();
            this.tpGroups = new System.Windows.Forms.TabPage();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.Sub_User_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subUserNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSERSFORGROUPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helperDataSet = new win_app.HDS_SubUsers();
            this.tpTemplates = new System.Windows.Forms.TabPage();
            this.dgvTemplates = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSERSFORTEPLATESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.il_134X33 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcGroupsAndTemplates.SuspendLayout();
            this.tpGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSFORGROUPSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).BeginInit();
            this.tpTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSFORTEPLATESBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcGroupsAndTemplates
            // 
            this.tcGroupsAndTemplates.Controls.Add(this.tpGroups);
            this.tcGroupsAndTemplates.Controls.Add(this.tpTemplates);
            this.tcGroupsAndTemplates.ImageList = this.il_134X33;
            this.tcGroupsAndTemplates.ItemSize = new System.Drawing.Size(134, 33);
            this.tcGroupsAndTemplates.Location = new System.Drawing.Point(12, 45);
            this.tcGroupsAndTemplates.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tcGroupsAndTemplates.Name = "tcGroupsAndTemplates";
            this.tcGroupsAndTemplates.Padding = new System.Drawing.Point(1, 3);
            this.tcGroupsAndTemplates.SelectedIndex = 0;
            this.tcGroupsAndTemplates.Size = new System.Drawing.Size(666, 387);
            this.tcGroupsAndTemplates.TabIndex = 0;
            // 
            // tpGroups
            // 
            this.tpGroups.BackColor = System.Drawing.Color.Transparent;
            this.tpGroups.Controls.Add(this.dgvGroups);
            this.tpGroups.ImageIndex = 0;
            this.tpGroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tpGroups.Location = new System.Drawing.Point(4, 37);
            this.tpGroups.Margin = new System.Windows.Forms.Padding(0);
            this.tpGroups.Name = "tpGroups";
            this.tpGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpGroups.Size = new System.Drawing.Size(658, 346);
            this.tpGroups.TabIndex = 0;
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGroups.AutoGenerateColumns = false;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroups.ColumnHeadersHeight = 60;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sub_User_Code,
            this.subUserNameDataGridViewTextBoxColumn});
            this.dgvGroups.DataSource = this.uSERSFORGROUPSBindingSource;
            this.dgvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.Location = new System.Drawing.Point(0, 0);
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvGroups.RowHeadersVisible = false;
            this.dgvGroups.RowTemplate.Height = 30;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.Size = new System.Drawing.Size(658, 346);
            this.dgvGroups.TabIndex = 0;
            this.dgvGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellContentClick);
            // 
            // Sub_User_Code
            // 
            this.Sub_User_Code.DataPropertyName = "Sub_User_Code";
            this.Sub_User_Code.Frozen = true;
            this.Sub_User_Code.HeaderText = "Sub_User_Code";
            this.Sub_User_Code.Name = "Sub_User_Code";
            this.Sub_User_Code.ReadOnly = true;
            this.Sub_User_Code.Visible = false;
            // 
            // subUserNameDataGridViewTextBoxColumn
            // 
            this.subUserNameDataGridViewTextBoxColumn.DataPropertyName = "Sub_User_Name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.subUserNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.subUserNameDataGridViewTextBoxColumn.Frozen = true;
            this.subUserNameDataGridViewTextBoxColumn.HeaderText = "Sub Users";
            this.subUserNameDataGridViewTextBoxColumn.MinimumWidth = 135;
            this.subUserNameDataGridViewTextBoxColumn.Name = "subUserNameDataGridViewTextBoxColumn";
            this.subUserNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.subUserNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.subUserNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.subUserNameDataGridViewTextBoxColumn.Width = 135;
            // 
            // uSERSFORGROUPSBindingSource
            // 
            this.uSERSFORGROUPSBindingSource.DataMember = "USERS_FOR_GROUPS";
            this.uSERSFORGROUPSBindingSource.DataSource = this.helperDataSet;
            // 
            // helperDataSet
            // 
            this.helperDataSet.DataSetName = "HDS_SubUsers";
            this.helperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tpTemplates
            // 
            this.tpTemplates.Controls.Add(this.dgvTemplates);
            this.tpTemplates.ImageIndex = 1;
            this.tpTemplates.Location = new System.Drawing.Point(4, 37);
            this.tpTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.tpTemplates.Name = "tpTemplates";
            this.tpTemplates.Size = new System.Drawing.Size(658, 346);
            this.tpTemplates.TabIndex = 1;
            this.tpTemplates.UseVisualStyleBackColor = true;
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.AllowUserToResizeColumns = false;
            this.dgvTemplates.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTemplates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTemplates.AutoGenerateColumns = false;
            this.dgvTemplates.BackgroundColor = System.Drawing.Color.White;
            this.dgvTemplates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTemplates.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTemplates.ColumnHeadersHeight = 60;
            this.dgvTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvTemplates.DataSource = this.uSERSFORTEPLATESBindingSource;
            this.dgvTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplates.EnableHeadersVisualStyles = false;
            this.dgvTemplates.Location = new System.Drawing.Point(0, 0);
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.RowTemplate.Height = 30;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new System.Drawing.Size(658, 346);
            this.dgvTemplates.TabIndex = 1;
            this.dgvTemplates.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplates_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Sub_User_Code";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Sub_User_Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Sub_User_Name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sub Users";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 135;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 135;
            // 
            // uSERSFORTEPLATESBindingSource
            // 
            this.uSERSFORTEPLATESBindingSource.DataMember = "USERS_FOR_TEPLATES";
            this.uSERSFORTEPLATESBindingSource.DataSource = this.helperDataSet;
            // 
            // il_134X33
            // 
            this.il_134X33.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_134X33.ImageStream")));
            this.il_134X33.TransparentColor = System.Drawing.Color.Transparent;
            this.il_134X33.Images.SetKeyName(0, "TAB-GRP-PRVL.png");
            this.il_134X33.Images.SetKeyName(1, "TAB-TEMP-PRVL.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.tcGroupsAndTemplates);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 444);
            this.panel1.TabIndex = 1;
            // 
            // frmSubUsersGroupsAndTemplates_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(693, 444);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubUsersGroupsAndTemplates_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmSubUsersGroupsAndTemplates_Load);
            this.tcGroupsAndTemplates.ResumeLayout(false);
            this.tpGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSFORGROUPSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helperDataSet)).EndInit();
            this.tpTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSFORTEPLATESBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcGroupsAndTemplates;
        private System.Windows.Forms.TabPage tpGroups;
        private System.Windows.Forms.TabPage tpTemplates;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.BindingSource uSERSFORGROUPSBindingSource;
        private HDS_SubUsers helperDataSet;
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.BindingSource uSERSFORTEPLATESBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList il_134X33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sub_User_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn subUserNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
