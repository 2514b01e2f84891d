namespace win_app
{
    partial class frmRequestOriginator_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestOriginator_ar));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ilCancel = new System.Windows.Forms.ImageList(this.components);
            this.pbRegister = new System.Windows.Forms.PictureBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.ilRegister = new System.Windows.Forms.ImageList(this.components);
            this.txtOrigin_Description = new System.Windows.Forms.TextBox();
            this.txtOrigin_Name = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.pbRegister);
            this.panel1.Controls.Add(this.btnRegister);
            this.panel1.Controls.Add(this.txtOrigin_Description);
            this.panel1.Controls.Add(this.txtOrigin_Name);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(440, 333);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.ilCancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 35);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ilCancel
            // 
            this.ilCancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCancel.ImageStream")));
            this.ilCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCancel.Images.SetKeyName(0, "Cancel-User-up.png");
            this.ilCancel.Images.SetKeyName(1, "Cancel-User-over.png");
            // 
            // pbRegister
            // 
            this.pbRegister.BackColor = System.Drawing.Color.Transparent;
            this.pbRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRegister.ErrorImage = null;
            this.pbRegister.Image = ((System.Drawing.Image)(resources.GetObject("pbRegister.Image")));
            this.pbRegister.InitialImage = null;
            this.pbRegister.Location = new System.Drawing.Point(17, 50);
            this.pbRegister.Margin = new System.Windows.Forms.Padding(0);
            this.pbRegister.Name = "pbRegister";
            this.pbRegister.Size = new System.Drawing.Size(52, 52);
            this.pbRegister.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRegister.TabIndex = 89;
            this.pbRegister.TabStop = false;
            this.pbRegister.Visible = false;
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.ForeColor = System.Drawing.Color.Transparent;
            this.btnRegister.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnRegister.ImageIndex = 0;
            this.btnRegister.ImageList = this.ilRegister;
            this.btnRegister.Location = new System.Drawing.Point(108, 293);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(0);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(105, 35);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // ilRegister
            // 
            this.ilRegister.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRegister.ImageStream")));
            this.ilRegister.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRegister.Images.SetKeyName(0, "Register-new-user-up.png");
            this.ilRegister.Images.SetKeyName(1, "Register-new-user-over.png");
            // 
            // txtOrigin_Description
            // 
            this.txtOrigin_Description.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigin_Description.Location = new System.Drawing.Point(50, 111);
            this.txtOrigin_Description.MaxLength = 500;
            this.txtOrigin_Description.Multiline = true;
            this.txtOrigin_Description.Name = "txtOrigin_Description";
            this.txtOrigin_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrigin_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrigin_Description.Size = new System.Drawing.Size(262, 92);
            this.txtOrigin_Description.TabIndex = 1;
            this.txtOrigin_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigin_Description_KeyDown);
            // 
            // txtOrigin_Name
            // 
            this.txtOrigin_Name.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigin_Name.Location = new System.Drawing.Point(120, 67);
            this.txtOrigin_Name.MaxLength = 11;
            this.txtOrigin_Name.Name = "txtOrigin_Name";
            this.txtOrigin_Name.Size = new System.Drawing.Size(192, 26);
            this.txtOrigin_Name.TabIndex = 0;
            this.txtOrigin_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrigin_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigin_Name_KeyDown);
            this.txtOrigin_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrigin_Name_KeyPress);
            // 
            // frmRequestOriginator_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 333);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRequestOriginator_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS EASY 5.0.4";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRequestOriginator_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtOrigin_Description;
        private System.Windows.Forms.TextBox txtOrigin_Name;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.ImageList ilCancel;
        private System.Windows.Forms.ImageList ilRegister;
        private System.Windows.Forms.PictureBox pbRegister;
        private System.Windows.Forms.Button btnCancel;
    }
}
