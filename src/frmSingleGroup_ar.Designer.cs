using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace win_app
{
    partial class frmSingleGroup_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSingleGroup_ar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGroupReadyCounter = new System.Windows.Forms.Label();
            this.lblGroupUncheckCounter = new System.Windows.Forms.Label();
            this.lblGroupTotalCounter = new System.Windows.Forms.Label();
            this.chkCurrentGroup_SelectAll = new System.Windows.Forms.CheckBox();
            this.btnMoveToSend = new System.Windows.Forms.Button();
            this.il119X29 = new System.Windows.Forms.ImageList(this.components);
            this.btnStopPastOrImport = new System.Windows.Forms.Button();
            this.lblCurrentGroupName = new System.Windows.Forms.Label();
            this.hds = new win_app.HDS_SingleGroup();
            this.dgvCurrentGrop = new System.Windows.Forms.DataGridView();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.phonesInCurrentGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbFillNumbersInGroup = new System.Windows.Forms.PictureBox();
            this.btnShowPhonesInCurrentGroup = new System.Windows.Forms.Button();
            this.il72X29 = new System.Windows.Forms.ImageList(this.components);
            this.cmsPhones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPhones_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhones_Unselect = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMoveToDynamicSend = new System.Windows.Forms.Button();
            this.il_160X29 = new System.Windows.Forms.ImageList(this.components);
            this.lblGroupName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phonesInCurrentGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).BeginInit();
            this.cmsPhones.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGroupReadyCounter
            // 
            this.lblGroupReadyCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupReadyCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupReadyCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupReadyCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupReadyCounter.Location = new System.Drawing.Point(34, 367);
            this.lblGroupReadyCounter.Name = "lblGroupReadyCounter";
            this.lblGroupReadyCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupReadyCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupReadyCounter.TabIndex = 120;
            this.lblGroupReadyCounter.Text = "0";
            this.lblGroupReadyCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupUncheckCounter
            // 
            this.lblGroupUncheckCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupUncheckCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupUncheckCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupUncheckCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupUncheckCounter.Location = new System.Drawing.Point(242, 367);
            this.lblGroupUncheckCounter.Name = "lblGroupUncheckCounter";
            this.lblGroupUncheckCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupUncheckCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupUncheckCounter.TabIndex = 119;
            this.lblGroupUncheckCounter.Text = "0";
            this.lblGroupUncheckCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupTotalCounter
            // 
            this.lblGroupTotalCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupTotalCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupTotalCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupTotalCounter.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblGroupTotalCounter.Location = new System.Drawing.Point(446, 367);
            this.lblGroupTotalCounter.Name = "lblGroupTotalCounter";
            this.lblGroupTotalCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupTotalCounter.Size = new System.Drawing.Size(74, 17);
            this.lblGroupTotalCounter.TabIndex = 118;
            this.lblGroupTotalCounter.Text = "0";
            this.lblGroupTotalCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCurrentGroup_SelectAll
            // 
            this.chkCurrentGroup_SelectAll.AutoSize = true;
            this.chkCurrentGroup_SelectAll.Location = new System.Drawing.Point(56, 182);
            this.chkCurrentGroup_SelectAll.Name = "chkCurrentGroup_SelectAll";
            this.chkCurrentGroup_SelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkCurrentGroup_SelectAll.TabIndex = 116;
            this.chkCurrentGroup_SelectAll.UseVisualStyleBackColor = true;
            this.chkCurrentGroup_SelectAll.Click += new System.EventHandler(this.chkCurrentGroup_SelectAll_Click);
            // 
            // btnMoveToSend
            // 
            this.btnMoveToSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveToSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnMoveToSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToSend.ImageIndex = 0;
            this.btnMoveToSend.ImageList = this.il119X29;
            this.btnMoveToSend.Location = new System.Drawing.Point(32, 393);
            this.btnMoveToSend.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveToSend.Name = "btnMoveToSend";
            this.btnMoveToSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToSend.Size = new System.Drawing.Size(121, 35);
            this.btnMoveToSend.TabIndex = 117;
            this.btnMoveToSend.UseVisualStyleBackColor = true;
            this.btnMoveToSend.MouseLeave += new System.EventHandler(this.btnMoveToSend_MouseLeave);
            this.btnMoveToSend.Click += new System.EventHandler(this.btnMoveToSend_Click);
            this.btnMoveToSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseDown);
            this.btnMoveToSend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMoveToSend_MouseUp);
            this.btnMoveToSend.MouseEnter += new System.EventHandler(this.btnMoveToSend_MouseEnter);
            // 
            // il119X29
            // 
            this.il119X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il119X29.ImageStream")));
            this.il119X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il119X29.Images.SetKeyName(0, "FORWARD-UP.png");
            this.il119X29.Images.SetKeyName(1, "FORWARD-OVER.png");
            // 
            // btnStopPastOrImport
            // 
            this.btnStopPastOrImport.BackColor = System.Drawing.Color.Transparent;
            this.btnStopPastOrImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopPastOrImport.BackgroundImage")));
            this.btnStopPastOrImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStopPastOrImport.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnStopPastOrImport.FlatAppearance.BorderSize = 0;
            this.btnStopPastOrImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnStopPastOrImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopPastOrImport.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnStopPastOrImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnStopPastOrImport.Location = new System.Drawing.Point(355, 84);
            this.btnStopPastOrImport.Name = "btnStopPastOrImport";
            this.btnStopPastOrImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStopPastOrImport.Size = new System.Drawing.Size(32, 32);
            this.btnStopPastOrImport.TabIndex = 114;
            this.btnStopPastOrImport.UseVisualStyleBackColor = true;
            this.btnStopPastOrImport.Visible = false;
            this.btnStopPastOrImport.Click += new System.EventHandler(this.btnStopPastOrImport_Click);
            // 
            // lblCurrentGroupName
            // 
            this.lblCurrentGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentGroupName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCurrentGroupName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentGroupName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentGroupName.Location = new System.Drawing.Point(13, 118);
            this.lblCurrentGroupName.Name = "lblCurrentGroupName";
            this.lblCurrentGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCurrentGroupName.Size = new System.Drawing.Size(665, 38);
            this.lblCurrentGroupName.TabIndex = 113;
            this.lblCurrentGroupName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_SingleGroup";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvCurrentGrop
            // 
            this.dgvCurrentGrop.AllowUserToAddRows = false;
            this.dgvCurrentGrop.AllowUserToDeleteRows = false;
            this.dgvCurrentGrop.AllowUserToResizeColumns = false;
            this.dgvCurrentGrop.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCurrentGrop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCurrentGrop.AutoGenerateColumns = false;
            this.dgvCurrentGrop.BackgroundColor = System.Drawing.Color.White;
            this.dgvCurrentGrop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCurrentGrop.ColumnHeadersHeight = 40;
            this.dgvCurrentGrop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCurrentGrop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialDataGridViewTextBoxColumn,
            this.personNameDataGridViewTextBoxColumn,
            this.mobileNumberDataGridViewTextBoxColumn,
            this.personNoteDataGridViewTextBoxColumn,
            this.selectedDataGridViewCheckBoxColumn});
            this.dgvCurrentGrop.DataSource = this.phonesInCurrentGroupBindingSource;
            this.dgvCurrentGrop.Location = new System.Drawing.Point(13, 159);
            this.dgvCurrentGrop.Name = "dgvCurrentGrop";
            this.dgvCurrentGrop.ReadOnly = true;
            this.dgvCurrentGrop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvCurrentGrop.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCurrentGrop.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvCurrentGrop.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCurrentGrop.RowTemplate.Height = 30;
            this.dgvCurrentGrop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrentGrop.Size = new System.Drawing.Size(665, 198);
            this.dgvCurrentGrop.TabIndex = 121;
            this.dgvCurrentGrop.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGrop_CellDoubleClick);
            this.dgvCurrentGrop.ContextMenuStrip = this.cmsPhones;
            this.dgvCurrentGrop.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvCurrentGrop_CellContextMenuStripNeeded);
            this.dgvCurrentGrop.VisibleChanged += new System.EventHandler(this.dgvCurrentGrop_VisibleChanged);
            this.dgvCurrentGrop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCurrentGrop_CellContentClick);
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serialDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.serialDataGridViewTextBoxColumn.HeaderText = "م";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 65;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 65;
            // 
            // personNameDataGridViewTextBoxColumn
            // 
            this.personNameDataGridViewTextBoxColumn.DataPropertyName = "Person_Name";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.personNameDataGridViewTextBoxColumn.HeaderText = "الإسم";
            this.personNameDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.personNameDataGridViewTextBoxColumn.Name = "personNameDataGridViewTextBoxColumn";
            this.personNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // mobileNumberDataGridViewTextBoxColumn
            // 
            this.mobileNumberDataGridViewTextBoxColumn.DataPropertyName = "Mobile_Number";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mobileNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.mobileNumberDataGridViewTextBoxColumn.HeaderText = "الهاتف";
            this.mobileNumberDataGridViewTextBoxColumn.MinimumWidth = 95;
            this.mobileNumberDataGridViewTextBoxColumn.Name = "mobileNumberDataGridViewTextBoxColumn";
            this.mobileNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileNumberDataGridViewTextBoxColumn.Width = 95;
            // 
            // personNoteDataGridViewTextBoxColumn
            // 
            this.personNoteDataGridViewTextBoxColumn.DataPropertyName = "Person_Note";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personNoteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.personNoteDataGridViewTextBoxColumn.HeaderText = "ملاحظات";
            this.personNoteDataGridViewTextBoxColumn.MinimumWidth = 180;
            this.personNoteDataGridViewTextBoxColumn.Name = "personNoteDataGridViewTextBoxColumn";
            this.personNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.personNoteDataGridViewTextBoxColumn.Width = 180;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "إختيار     .";
            this.selectedDataGridViewCheckBoxColumn.MinimumWidth = 50;
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 50;
            // 
            // phonesInCurrentGroupBindingSource
            // 
            this.phonesInCurrentGroupBindingSource.DataMember = "PhonesInCurrentGroup";
            this.phonesInCurrentGroupBindingSource.DataSource = this.hds;
            // 
            // pbFillNumbersInGroup
            // 
            this.pbFillNumbersInGroup.BackColor = System.Drawing.Color.Transparent;
            this.pbFillNumbersInGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbFillNumbersInGroup.ErrorImage = null;
            this.pbFillNumbersInGroup.Image = ((System.Drawing.Image)(resources.GetObject("pbFillNumbersInGroup.Image")));
            this.pbFillNumbersInGroup.InitialImage = null;
            this.pbFillNumbersInGroup.Location = new System.Drawing.Point(320, 231);
            this.pbFillNumbersInGroup.Name = "pbFillNumbersInGroup";
            this.pbFillNumbersInGroup.Size = new System.Drawing.Size(52, 52);
            this.pbFillNumbersInGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFillNumbersInGroup.TabIndex = 122;
            this.pbFillNumbersInGroup.TabStop = false;
            this.pbFillNumbersInGroup.Visible = false;
            // 
            // btnShowPhonesInCurrentGroup
            // 
            this.btnShowPhonesInCurrentGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.BorderSize = 0;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShowPhonesInCurrentGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPhonesInCurrentGroup.ImageIndex = 0;
            this.btnShowPhonesInCurrentGroup.ImageList = this.il72X29;
            this.btnShowPhonesInCurrentGroup.Location = new System.Drawing.Point(393, 84);
            this.btnShowPhonesInCurrentGroup.Name = "btnShowPhonesInCurrentGroup";
            this.btnShowPhonesInCurrentGroup.Size = new System.Drawing.Size(92, 31);
            this.btnShowPhonesInCurrentGroup.TabIndex = 123;
            this.btnShowPhonesInCurrentGroup.UseVisualStyleBackColor = false;
            this.btnShowPhonesInCurrentGroup.MouseLeave += new System.EventHandler(this.btnShowPhonesInCurrentGroup_MouseLeave);
            this.btnShowPhonesInCurrentGroup.Click += new System.EventHandler(this.btnShowPhonesInCurrentGroup_Click);
            this.btnShowPhonesInCurrentGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowPhonesInCurrentGroup_MouseDown);
            this.btnShowPhonesInCurrentGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowPhonesInCurrentGroup_MouseUp);
            this.btnShowPhonesInCurrentGroup.MouseEnter += new System.EventHandler(this.btnShowPhonesInCurrentGroup_MouseEnter);
            // 
            // il72X29
            // 
            this.il72X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il72X29.ImageStream")));
            this.il72X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il72X29.Images.SetKeyName(0, "Show-report-up.png");
            this.il72X29.Images.SetKeyName(1, "Show-report-over.png");
            // 
            // cmsPhones
            // 
            this.cmsPhones.ImageScalingSize = new System.Drawing.Size(21, 16);
            this.cmsPhones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPhones_Update,
            this.tsmiPhones_Copy,
            this.tsmiPhones_Cut,
            this.tsmiPhones_Delete,
            this.tsmiPhones_Select,
            this.tsmiPhones_Unselect});
            this.cmsPhones.Name = "cmsPersones";
            this.cmsPhones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsPhones.Size = new System.Drawing.Size(259, 136);
            this.cmsPhones.Opening += new System.ComponentModel.CancelEventHandler(this.cmsPhones_Opening);
            // 
            // tsmiPhones_Update
            // 
            this.tsmiPhones_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Update.Image")));
            this.tsmiPhones_Update.Name = "tsmiPhones_Update";
            this.tsmiPhones_Update.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Update.Text = "تحديث سجل مفرد";
            this.tsmiPhones_Update.Click += new System.EventHandler(this.tsmiPhones_Update_Click);
            // 
            // tsmiPhones_Copy
            // 
            this.tsmiPhones_Copy.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Copy.Image")));
            this.tsmiPhones_Copy.Name = "tsmiPhones_Copy";
            this.tsmiPhones_Copy.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Copy.Text = "نسخ السجلات المظلله";
            this.tsmiPhones_Copy.Click += new System.EventHandler(this.tsmiPhones_Copy_Click);
            // 
            // tsmiPhones_Cut
            // 
            this.tsmiPhones_Cut.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Cut.Image")));
            this.tsmiPhones_Cut.Name = "tsmiPhones_Cut";
            this.tsmiPhones_Cut.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Cut.Text = "قـص السجلات المظلله";
            this.tsmiPhones_Cut.Click += new System.EventHandler(this.tsmiPhones_Cut_Click);
            // 
            // tsmiPhones_Delete
            // 
            this.tsmiPhones_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Delete.Image")));
            this.tsmiPhones_Delete.Name = "tsmiPhones_Delete";
            this.tsmiPhones_Delete.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Delete.Text = "حذف السجلات المظلله";
            this.tsmiPhones_Delete.Click += new System.EventHandler(this.tsmiPhones_Delete_Click);
            // 
            // tsmiPhones_Select
            // 
            this.tsmiPhones_Select.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Select.Image")));
            this.tsmiPhones_Select.Name = "tsmiPhones_Select";
            this.tsmiPhones_Select.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Select.Text = "وضع السجلات المظلله في حالة الإختيار";
            this.tsmiPhones_Select.Click += new System.EventHandler(this.tsmiPhones_Select_Click);
            // 
            // tsmiPhones_Unselect
            // 
            this.tsmiPhones_Unselect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPhones_Unselect.Image")));
            this.tsmiPhones_Unselect.Name = "tsmiPhones_Unselect";
            this.tsmiPhones_Unselect.Size = new System.Drawing.Size(258, 22);
            this.tsmiPhones_Unselect.Text = "وضع السجلات المظلله في حالة الإستبعاد";
            this.tsmiPhones_Unselect.Click += new System.EventHandler(this.tsmiPhones_Unselect_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnMoveToDynamicSend);
            this.panel1.Controls.Add(this.lblGroupName);
            this.panel1.Controls.Add(this.btnMoveToSend);
            this.panel1.Controls.Add(this.btnShowPhonesInCurrentGroup);
            this.panel1.Controls.Add(this.lblGroupUncheckCounter);
            this.panel1.Controls.Add(this.lblCurrentGroupName);
            this.panel1.Controls.Add(this.pbFillNumbersInGroup);
            this.panel1.Controls.Add(this.lblGroupTotalCounter);
            this.panel1.Controls.Add(this.chkCurrentGroup_SelectAll);
            this.panel1.Controls.Add(this.lblGroupReadyCounter);
            this.panel1.Controls.Add(this.btnStopPastOrImport);
            this.panel1.Controls.Add(this.dgvCurrentGrop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(693, 444);
            this.panel1.TabIndex = 125;
            // 
            // btnMoveToDynamicSend
            // 
            this.btnMoveToDynamicSend.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.BorderSize = 0;
            this.btnMoveToDynamicSend.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveToDynamicSend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveToDynamicSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMoveToDynamicSend.ImageIndex = 0;
            this.btnMoveToDynamicSend.ImageList = this.il_160X29;
            this.btnMoveToDynamicSend.Location = new System.Drawing.Point(164, 393);
            this.btnMoveToDynamicSend.Name = "btnMoveToDynamicSend";
            this.btnMoveToDynamicSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveToDynamicSend.Size = new System.Drawing.Size(162, 35);
            this.btnMoveToDynamicSend.TabIndex = 132;
            this.btnMoveToDynamicSend.UseMnemonic = false;
            this.btnMoveToDynamicSend.UseVisualStyleBackColor = false;
            this.btnMoveToDynamicSend.Click += new System.EventHandler(this.btnMoveToDynamicSend_Click);
            // 
            // il_160X29
            // 
            this.il_160X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_160X29.ImageStream")));
            this.il_160X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_160X29.Images.SetKeyName(0, "ex-p-norm.png");
            this.il_160X29.Images.SetKeyName(1, "ex-p-over.png");
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGroupName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.ForeColor = System.Drawing.Color.Navy;
            this.lblGroupName.Location = new System.Drawing.Point(158, 48);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblGroupName.Size = new System.Drawing.Size(413, 19);
            this.lblGroupName.TabIndex = 124;
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // frmSingleGroup_ar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 444);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSingleGroup_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmSingleGroup_ar_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSingleGroup_ar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrentGrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phonesInCurrentGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFillNumbersInGroup)).EndInit();
            this.cmsPhones.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblGroupReadyCounter;
        private System.Windows.Forms.Label lblGroupUncheckCounter;
        private System.Windows.Forms.Label lblGroupTotalCounter;
        private System.Windows.Forms.CheckBox chkCurrentGroup_SelectAll;
        private System.Windows.Forms.Button btnMoveToSend;
        private System.Windows.Forms.Button btnStopPastOrImport;
        private System.Windows.Forms.Label lblCurrentGroupName;
        private System.Windows.Forms.DataGridView dgvCurrentGrop;
        private System.Windows.Forms.BindingSource phonesInCurrentGroupBindingSource;
        private System.Windows.Forms.PictureBox pbFillNumbersInGroup;
        private System.Windows.Forms.Button btnShowPhonesInCurrentGroup;
        private System.Windows.Forms.ContextMenuStrip cmsPhones;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Copy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Cut;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Delete;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Select;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhones_Unselect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList il72X29;
        private System.Windows.Forms.ImageList il119X29;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.Button btnMoveToDynamicSend;
        private System.Windows.Forms.ImageList il_160X29;
    }
}
