namespace win_app {
    partial class frmSingleTemplate_en {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components owns the ImageList and the BindingSource created with it, so disposing it
            // releases both.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSingleTemplate_en));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.il90X29 = new System.Windows.Forms.ImageList(this.components);
            this.lblTemplateCharInCurrentPart = new System.Windows.Forms.Label();
            this.cmbTemplateSender = new System.Windows.Forms.ComboBox();
            this.oRIGINATORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hds = new win_app.HDS_SingleTemplate();
            this.lblTemplatePartCounter = new System.Windows.Forms.Label();
            this.lblTemplateCharCounter = new System.Windows.Forms.Label();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoTemplateIsEnglish = new System.Windows.Forms.RadioButton();
            this.rdoTemplateIsArabic = new System.Windows.Forms.RadioButton();
            this.txtTemplateBody = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnSaveTemplate);
            this.panel1.Controls.Add(this.lblTemplateCharInCurrentPart);
            this.panel1.Controls.Add(this.cmbTemplateSender);
            this.panel1.Controls.Add(this.lblTemplatePartCounter);
            this.panel1.Controls.Add(this.lblTemplateCharCounter);
            this.panel1.Controls.Add(this.txtTemplateName);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtTemplateBody);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(428, 398);
            this.panel1.TabIndex = 0;
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSaveTemplate.FlatAppearance.BorderSize = 0;
            this.btnSaveTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSaveTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSaveTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveTemplate.ForeColor = System.Drawing.Color.Transparent;
            this.btnSaveTemplate.ImageIndex = 0;
            this.btnSaveTemplate.ImageList = this.il90X29;
            this.btnSaveTemplate.Location = new System.Drawing.Point(307, 354);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSaveTemplate.Size = new System.Drawing.Size(98, 32);
            this.btnSaveTemplate.TabIndex = 103;
            this.btnSaveTemplate.UseMnemonic = false;
            this.btnSaveTemplate.UseVisualStyleBackColor = false;
            this.btnSaveTemplate.MouseLeave += new System.EventHandler(this.btnSaveTemplate_MouseLeave);
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            this.btnSaveTemplate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSaveTemplate_MouseDown);
            this.btnSaveTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSaveTemplate_MouseUp);
            this.btnSaveTemplate.MouseEnter += new System.EventHandler(this.btnSaveTemplate_MouseEnter);
            // 
            // il90X29
            // 
            this.il90X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il90X29.ImageStream")));
            this.il90X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il90X29.Images.SetKeyName(0, "SAVE-NORM.png");
            this.il90X29.Images.SetKeyName(1, "SAVE-UP.png");
            // 
            // lblTemplateCharInCurrentPart
            // 
            this.lblTemplateCharInCurrentPart.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateCharInCurrentPart.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTemplateCharInCurrentPart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateCharInCurrentPart.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTemplateCharInCurrentPart.Location = new System.Drawing.Point(291, 325);
            this.lblTemplateCharInCurrentPart.Name = "lblTemplateCharInCurrentPart";
            this.lblTemplateCharInCurrentPart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTemplateCharInCurrentPart.Size = new System.Drawing.Size(35, 18);
            this.lblTemplateCharInCurrentPart.TabIndex = 102;
            this.lblTemplateCharInCurrentPart.Text = "160";
            this.lblTemplateCharInCurrentPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTemplateSender
            // 
            this.cmbTemplateSender.DataSource = this.oRIGINATORSBindingSource;
            this.cmbTemplateSender.DisplayMember = "Originator_Name";
            this.cmbTemplateSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplateSender.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTemplateSender.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbTemplateSender.IntegralHeight = false;
            this.cmbTemplateSender.ItemHeight = 15;
            this.cmbTemplateSender.Location = new System.Drawing.Point(145, 104);
            this.cmbTemplateSender.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTemplateSender.Name = "cmbTemplateSender";
            this.cmbTemplateSender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTemplateSender.Size = new System.Drawing.Size(129, 23);
            this.cmbTemplateSender.TabIndex = 101;
            this.cmbTemplateSender.ValueMember = "Originator_Id";
            // 
            // oRIGINATORSBindingSource
            // 
            this.oRIGINATORSBindingSource.DataMember = "ORIGINATORS";
            this.oRIGINATORSBindingSource.DataSource = this.hds;

            // 
            // hds
            // 
            this.hds.DataSetName = "HDS_SingleTemplate";
            this.hds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblTemplatePartCounter
            // 
            this.lblTemplatePartCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplatePartCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTemplatePartCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplatePartCounter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTemplatePartCounter.Location = new System.Drawing.Point(228, 325);
            this.lblTemplatePartCounter.Name = "lblTemplatePartCounter";
            this.lblTemplatePartCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTemplatePartCounter.Size = new System.Drawing.Size(33, 18);
            this.lblTemplatePartCounter.TabIndex = 100;
            this.lblTemplatePartCounter.Text = "1";
            this.lblTemplatePartCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemplateCharCounter
            // 
            this.lblTemplateCharCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateCharCounter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTemplateCharCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateCharCounter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTemplateCharCounter.Location = new System.Drawing.Point(161, 325);
            this.lblTemplateCharCounter.Name = "lblTemplateCharCounter";
            this.lblTemplateCharCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTemplateCharCounter.Size = new System.Drawing.Size(33, 18);
            this.lblTemplateCharCounter.TabIndex = 99;
            this.lblTemplateCharCounter.Text = "0";
            this.lblTemplateCharCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemplateName.Location = new System.Drawing.Point(145, 65);
            this.txtTemplateName.MaxLength = 125;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTemplateName.Size = new System.Drawing.Size(219, 25);
            this.txtTemplateName.TabIndex = 96;
            this.txtTemplateName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTemplateName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTemplateName_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rdoTemplateIsEnglish);
            this.panel2.Controls.Add(this.rdoTemplateIsArabic);
            this.panel2.Location = new System.Drawing.Point(133, 136);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(175, 31);
            this.panel2.TabIndex = 98;
            // 
            // rdoTemplateIsEnglish
            // 
            this.rdoTemplateIsEnglish.AutoSize = true;
            this.rdoTemplateIsEnglish.Checked = true;
            this.rdoTemplateIsEnglish.Location = new System.Drawing.Point(82, 12);
            this.rdoTemplateIsEnglish.Name = "rdoTemplateIsEnglish";
            this.rdoTemplateIsEnglish.Size = new System.Drawing.Size(14, 13);
            this.rdoTemplateIsEnglish.TabIndex = 1;
            this.rdoTemplateIsEnglish.TabStop = true;
            this.rdoTemplateIsEnglish.UseVisualStyleBackColor = true;
            // 
            // rdoTemplateIsArabic
            // 
            this.rdoTemplateIsArabic.AutoSize = true;
            this.rdoTemplateIsArabic.Location = new System.Drawing.Point(18, 11);
            this.rdoTemplateIsArabic.Name = "rdoTemplateIsArabic";
            this.rdoTemplateIsArabic.Size = new System.Drawing.Size(14, 13);
            this.rdoTemplateIsArabic.TabIndex = 0;
            this.rdoTemplateIsArabic.UseVisualStyleBackColor = true;
            this.rdoTemplateIsArabic.CheckedChanged += new System.EventHandler(this.rdoTemplateIsArabic_CheckedChanged);
            // 
            // txtTemplateBody
            // 
            this.txtTemplateBody.Location = new System.Drawing.Point(133, 203);
            this.txtTemplateBody.MaxLength = 1550;
            this.txtTemplateBody.Multiline = true;
            this.txtTemplateBody.Name = "txtTemplateBody";
            this.txtTemplateBody.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTemplateBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTemplateBody.Size = new System.Drawing.Size(239, 117);
            this.txtTemplateBody.TabIndex = 97;
            this.txtTemplateBody.TextChanged += new System.EventHandler(this.txtTemplateBody_TextChanged);
            this.txtTemplateBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTemplateBody_KeyDown);
            // 
            // frmSingleTemplate_en
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 398);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSingleTemplate_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.Load += new System.EventHandler(this.frmSingleTemplate_en_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRIGINATORSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hds)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTemplateCharInCurrentPart;
        private System.Windows.Forms.ComboBox cmbTemplateSender;
        private System.Windows.Forms.Label lblTemplatePartCounter;
        private System.Windows.Forms.Label lblTemplateCharCounter;
        /// <summary>
        /// Internal rather than private, so other classes in the assembly can reach the name box.
        /// </summary>
        internal System.Windows.Forms.TextBox txtTemplateName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoTemplateIsEnglish;
        /// <summary>
        /// Only this radio button has a CheckedChanged handler, and that handler keeps the English
        /// button and the counters in step.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoTemplateIsArabic;
        private System.Windows.Forms.TextBox txtTemplateBody;
        private System.Windows.Forms.Button btnSaveTemplate;
        private System.Windows.Forms.BindingSource oRIGINATORSBindingSource;
        private HDS_SingleTemplate hds;
        private System.Windows.Forms.ImageList il90X29;
    }
}
