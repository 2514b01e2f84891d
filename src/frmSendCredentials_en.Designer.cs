namespace win_app
{
    partial class frmSendCredentials_en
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendCredentials_en));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkSendCredentialsToMail = new System.Windows.Forms.LinkLabel();
            this.txtU_Mobile = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtU_ID_Number = new System.Windows.Forms.TextBox();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.lnkSendCredentialsToMobile = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lnkSendCredentialsToMail);
            this.panel1.Controls.Add(this.txtU_Mobile);
            this.panel1.Controls.Add(this.lblCountryCode);
            this.panel1.Controls.Add(this.txtU_ID_Number);
            this.panel1.Controls.Add(this.pbWorking);
            this.panel1.Controls.Add(this.lnkSendCredentialsToMobile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(466, 271);
            this.panel1.TabIndex = 0;
            // 
            // lnkSendCredentialsToMail
            // 
            this.lnkSendCredentialsToMail.AutoSize = true;
            this.lnkSendCredentialsToMail.BackColor = System.Drawing.Color.Transparent;
            this.lnkSendCredentialsToMail.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSendCredentialsToMail.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSendCredentialsToMail.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSendCredentialsToMail.Location = new System.Drawing.Point(110, 173);
            this.lnkSendCredentialsToMail.Name = "lnkSendCredentialsToMail";
            this.lnkSendCredentialsToMail.Size = new System.Drawing.Size(202, 17);
            this.lnkSendCredentialsToMail.TabIndex = 35;
            this.lnkSendCredentialsToMail.TabStop = true;
            this.lnkSendCredentialsToMail.Text = "Send credentials to my E-mail";
            this.lnkSendCredentialsToMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendCredentialsToMail_LinkClicked);
            // 
            // txtU_Mobile
            // 
            this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Mobile.Location = new System.Drawing.Point(177, 91);
            this.txtU_Mobile.MaxLength = 8;
            this.txtU_Mobile.Name = "txtU_Mobile";
            this.txtU_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Mobile.Size = new System.Drawing.Size(94, 22);
            this.txtU_Mobile.TabIndex = 1;
            this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Mobile_KeyDown);
            this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.BackColor = System.Drawing.Color.White;
            this.lblCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.Location = new System.Drawing.Point(134, 92);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCountryCode.Size = new System.Drawing.Size(35, 20);
            this.lblCountryCode.TabIndex = 3;
            this.lblCountryCode.Text = "965";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtU_ID_Number
            // 
            this.txtU_ID_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_ID_Number.Location = new System.Drawing.Point(134, 55);
            this.txtU_ID_Number.MaxLength = 12;
            this.txtU_ID_Number.Name = "txtU_ID_Number";
            this.txtU_ID_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_ID_Number.Size = new System.Drawing.Size(137, 22);
            this.txtU_ID_Number.TabIndex = 0;
            this.txtU_ID_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_ID_Number.TextChanged += new System.EventHandler(this.txtU_ID_Number_TextChanged);
            this.txtU_ID_Number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_ID_Number_KeyDown);
            this.txtU_ID_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_ID_Number_KeyPress);
            // 
            // pbWorking
            // 
            this.pbWorking.BackColor = System.Drawing.Color.Transparent;
            this.pbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWorking.ErrorImage = null;
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.InitialImage = null;
            this.pbWorking.Location = new System.Drawing.Point(317, 151);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(32, 32);
            this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbWorking.TabIndex = 34;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // lnkSendCredentialsToMobile
            // 
            this.lnkSendCredentialsToMobile.AutoSize = true;
            this.lnkSendCredentialsToMobile.BackColor = System.Drawing.Color.Transparent;
            this.lnkSendCredentialsToMobile.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSendCredentialsToMobile.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSendCredentialsToMobile.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSendCredentialsToMobile.Location = new System.Drawing.Point(109, 143);
            this.lnkSendCredentialsToMobile.Name = "lnkSendCredentialsToMobile";
            this.lnkSendCredentialsToMobile.Size = new System.Drawing.Size(204, 17);
            this.lnkSendCredentialsToMobile.TabIndex = 2;
            this.lnkSendCredentialsToMobile.TabStop = true;
            this.lnkSendCredentialsToMobile.Text = "Send credentials to my mobile";
            this.lnkSendCredentialsToMobile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendCredentialsToMobile_LinkClicked);
            // 
            // frmSendCredentials_en
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 271);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendCredentials_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendCredentials_en_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lnkSendCredentialsToMobile;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.TextBox txtU_ID_Number;
        private System.Windows.Forms.Label lblCountryCode;
        internal System.Windows.Forms.TextBox txtU_Mobile;
        private System.Windows.Forms.LinkLabel lnkSendCredentialsToMail;
    }
}
