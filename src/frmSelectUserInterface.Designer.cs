namespace win_app
{
    partial class frmSelectUserInterface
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectUserInterface));
            this.rdoArabicInterface = new System.Windows.Forms.RadioButton();
            this.rdoEnglishInterface = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.il_107X29 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // rdoArabicInterface
            // 
            this.rdoArabicInterface.AutoSize = true;
            this.rdoArabicInterface.BackColor = System.Drawing.Color.Transparent;
            this.rdoArabicInterface.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoArabicInterface.Location = new System.Drawing.Point(414, 106);
            this.rdoArabicInterface.Name = "rdoArabicInterface";
            this.rdoArabicInterface.Size = new System.Drawing.Size(14, 13);
            this.rdoArabicInterface.TabIndex = 0;
            this.rdoArabicInterface.UseVisualStyleBackColor = false;
            // 
            // rdoEnglishInterface
            // 
            this.rdoEnglishInterface.AutoSize = true;
            this.rdoEnglishInterface.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEnglishInterface.Location = new System.Drawing.Point(414, 144);
            this.rdoEnglishInterface.Name = "rdoEnglishInterface";
            this.rdoEnglishInterface.Size = new System.Drawing.Size(14, 13);
            this.rdoEnglishInterface.TabIndex = 1;
            this.rdoEnglishInterface.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.il_107X29;
            this.btnOK.Location = new System.Drawing.Point(187, 171);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 33);
            this.btnOK.TabIndex = 2;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.MouseLeave += new System.EventHandler(this.btnOK_MouseLeave);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseDown);
            this.btnOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseUp);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnOK_MouseEnter);
            // 
            // il_107X29
            // 
            this.il_107X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_107X29.ImageStream")));
            this.il_107X29.TransparentColor = System.Drawing.Color.Transparent;
            this.il_107X29.Images.SetKeyName(0, "applylang-up.png");
            this.il_107X29.Images.SetKeyName(1, "applylang-over.png");
            // 
            // frmSelectUserInterface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(465, 269);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rdoEnglishInterface);
            this.Controls.Add(this.rdoArabicInterface);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectUserInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.RadioButton rdoArabicInterface;
        internal System.Windows.Forms.RadioButton rdoEnglishInterface;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ImageList il_107X29;
    }
}
