namespace win_app
{
    partial class frmOptions_en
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions_en));
            this.grpChangePassword = new System.Windows.Forms.GroupBox();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.txtOldPassword = new System.Windows.Forms.TextBox();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.lnkChangePassword = new System.Windows.Forms.LinkLabel();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblDefaultOriginator = new System.Windows.Forms.Label();
            this.cmbDefaultOriginator = new System.Windows.Forms.ComboBox();
            this.lblInterface = new System.Windows.Forms.Label();
            this.rdoArabicInterface = new System.Windows.Forms.RadioButton();
            this.rdoEnglishInterface = new System.Windows.Forms.RadioButton();
            this.lblInterfaceNote = new System.Windows.Forms.Label();
            this.chkDownloadUpdatesAutomatically = new System.Windows.Forms.CheckBox();
            this.lnkSaveSettings = new System.Windows.Forms.LinkLabel();
            this.grpChangePassword.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpChangePassword
            // 
            this.grpChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.grpChangePassword.Controls.Add(this.lblPleaseWait);
            this.grpChangePassword.Controls.Add(this.lnkChangePassword);
            this.grpChangePassword.Controls.Add(this.txtConfirmPassword);
            this.grpChangePassword.Controls.Add(this.lblConfirmPassword);
            this.grpChangePassword.Controls.Add(this.txtNewPassword);
            this.grpChangePassword.Controls.Add(this.lblNewPassword);
            this.grpChangePassword.Controls.Add(this.txtOldPassword);
            this.grpChangePassword.Controls.Add(this.lblOldPassword);
            this.grpChangePassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpChangePassword.Location = new System.Drawing.Point(25, 40);
            this.grpChangePassword.Name = "grpChangePassword";
            this.grpChangePassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpChangePassword.Size = new System.Drawing.Size(380, 230);
            this.grpChangePassword.TabIndex = 0;
            this.grpChangePassword.TabStop = false;
            this.grpChangePassword.Text = "Change password";
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblOldPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOldPassword.Location = new System.Drawing.Point(10, 36);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOldPassword.Size = new System.Drawing.Size(185, 20);
            this.lblOldPassword.TabIndex = 20;
            this.lblOldPassword.Text = "Current password:";
            this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOldPassword.Location = new System.Drawing.Point(200, 35);
            this.txtOldPassword.MaxLength = 50;
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.PasswordChar = '*';
            this.txtOldPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOldPassword.Size = new System.Drawing.Size(165, 22);
            this.txtOldPassword.TabIndex = 0;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblNewPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNewPassword.Location = new System.Drawing.Point(10, 71);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNewPassword.Size = new System.Drawing.Size(185, 20);
            this.lblNewPassword.TabIndex = 20;
            this.lblNewPassword.Text = "New password:";
            this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtNewPassword.Location = new System.Drawing.Point(200, 70);
            this.txtNewPassword.MaxLength = 50;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNewPassword.Size = new System.Drawing.Size(165, 22);
            this.txtNewPassword.TabIndex = 1;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConfirmPassword.Location = new System.Drawing.Point(10, 106);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConfirmPassword.Size = new System.Drawing.Size(185, 20);
            this.lblConfirmPassword.TabIndex = 20;
            this.lblConfirmPassword.Text = "Confirm new password:";
            this.lblConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtConfirmPassword.Location = new System.Drawing.Point(200, 105);
            this.txtConfirmPassword.MaxLength = 50;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtConfirmPassword.Size = new System.Drawing.Size(165, 22);
            this.txtConfirmPassword.TabIndex = 2;
            // 
            // lnkChangePassword
            // 
            this.lnkChangePassword.AutoSize = true;
            this.lnkChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.lnkChangePassword.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkChangePassword.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkChangePassword.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkChangePassword.Location = new System.Drawing.Point(200, 145);
            this.lnkChangePassword.Name = "lnkChangePassword";
            this.lnkChangePassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkChangePassword.Size = new System.Drawing.Size(125, 19);
            this.lnkChangePassword.TabIndex = 3;
            this.lnkChangePassword.TabStop = true;
            this.lnkChangePassword.Text = "Change password";
            this.lnkChangePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangePassword_LinkClicked);
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.BackColor = System.Drawing.Color.Transparent;
            this.lblPleaseWait.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPleaseWait.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPleaseWait.Location = new System.Drawing.Point(10, 190);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPleaseWait.Size = new System.Drawing.Size(355, 20);
            this.lblPleaseWait.TabIndex = 20;
            this.lblPleaseWait.Text = "Please wait...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPleaseWait.Visible = false;
            // 
            // grpSettings
            // 
            this.grpSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpSettings.Controls.Add(this.lnkSaveSettings);
            this.grpSettings.Controls.Add(this.chkDownloadUpdatesAutomatically);
            this.grpSettings.Controls.Add(this.lblInterfaceNote);
            this.grpSettings.Controls.Add(this.rdoEnglishInterface);
            this.grpSettings.Controls.Add(this.rdoArabicInterface);
            this.grpSettings.Controls.Add(this.lblInterface);
            this.grpSettings.Controls.Add(this.cmbDefaultOriginator);
            this.grpSettings.Controls.Add(this.lblDefaultOriginator);
            this.grpSettings.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpSettings.Location = new System.Drawing.Point(425, 40);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpSettings.Size = new System.Drawing.Size(380, 230);
            this.grpSettings.TabIndex = 1;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Program settings";
            // 
            // lblDefaultOriginator
            // 
            this.lblDefaultOriginator.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultOriginator.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDefaultOriginator.Location = new System.Drawing.Point(10, 36);
            this.lblDefaultOriginator.Name = "lblDefaultOriginator";
            this.lblDefaultOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDefaultOriginator.Size = new System.Drawing.Size(185, 20);
            this.lblDefaultOriginator.TabIndex = 20;
            this.lblDefaultOriginator.Text = "Default sender name:";
            this.lblDefaultOriginator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDefaultOriginator
            // 
            this.cmbDefaultOriginator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultOriginator.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbDefaultOriginator.FormattingEnabled = true;
            this.cmbDefaultOriginator.Location = new System.Drawing.Point(200, 35);
            this.cmbDefaultOriginator.Name = "cmbDefaultOriginator";
            this.cmbDefaultOriginator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDefaultOriginator.Size = new System.Drawing.Size(165, 23);
            this.cmbDefaultOriginator.TabIndex = 0;
            // 
            // lblInterface
            // 
            this.lblInterface.BackColor = System.Drawing.Color.Transparent;
            this.lblInterface.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInterface.Location = new System.Drawing.Point(10, 70);
            this.lblInterface.Name = "lblInterface";
            this.lblInterface.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterface.Size = new System.Drawing.Size(185, 20);
            this.lblInterface.TabIndex = 20;
            this.lblInterface.Text = "Interface language:";
            this.lblInterface.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoArabicInterface
            // 
            this.rdoArabicInterface.AutoSize = true;
            this.rdoArabicInterface.BackColor = System.Drawing.Color.Transparent;
            this.rdoArabicInterface.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoArabicInterface.Location = new System.Drawing.Point(200, 70);
            this.rdoArabicInterface.Name = "rdoArabicInterface";
            this.rdoArabicInterface.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoArabicInterface.TabIndex = 1;
            this.rdoArabicInterface.Text = "Arabic";
            this.rdoArabicInterface.UseVisualStyleBackColor = false;
            // 
            // rdoEnglishInterface
            // 
            this.rdoEnglishInterface.AutoSize = true;
            this.rdoEnglishInterface.BackColor = System.Drawing.Color.Transparent;
            this.rdoEnglishInterface.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoEnglishInterface.Location = new System.Drawing.Point(285, 70);
            this.rdoEnglishInterface.Name = "rdoEnglishInterface";
            this.rdoEnglishInterface.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoEnglishInterface.TabIndex = 2;
            this.rdoEnglishInterface.Text = "English";
            this.rdoEnglishInterface.UseVisualStyleBackColor = false;
            // 
            // lblInterfaceNote
            // 
            this.lblInterfaceNote.BackColor = System.Drawing.Color.Transparent;
            this.lblInterfaceNote.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInterfaceNote.ForeColor = System.Drawing.Color.Gray;
            this.lblInterfaceNote.Location = new System.Drawing.Point(10, 95);
            this.lblInterfaceNote.Name = "lblInterfaceNote";
            this.lblInterfaceNote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterfaceNote.Size = new System.Drawing.Size(355, 20);
            this.lblInterfaceNote.TabIndex = 20;
            this.lblInterfaceNote.Text = "Takes effect at the next start.";
            this.lblInterfaceNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDownloadUpdatesAutomatically
            // 
            this.chkDownloadUpdatesAutomatically.AutoSize = true;
            this.chkDownloadUpdatesAutomatically.BackColor = System.Drawing.Color.Transparent;
            this.chkDownloadUpdatesAutomatically.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkDownloadUpdatesAutomatically.Location = new System.Drawing.Point(15, 128);
            this.chkDownloadUpdatesAutomatically.Name = "chkDownloadUpdatesAutomatically";
            this.chkDownloadUpdatesAutomatically.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDownloadUpdatesAutomatically.TabIndex = 3;
            this.chkDownloadUpdatesAutomatically.Text = "Download updates automatically";
            this.chkDownloadUpdatesAutomatically.UseVisualStyleBackColor = false;
            // 
            // lnkSaveSettings
            // 
            this.lnkSaveSettings.AutoSize = true;
            this.lnkSaveSettings.BackColor = System.Drawing.Color.Transparent;
            this.lnkSaveSettings.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSaveSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSaveSettings.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSaveSettings.Location = new System.Drawing.Point(200, 170);
            this.lnkSaveSettings.Name = "lnkSaveSettings";
            this.lnkSaveSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkSaveSettings.Size = new System.Drawing.Size(105, 19);
            this.lnkSaveSettings.TabIndex = 4;
            this.lnkSaveSettings.TabStop = true;
            this.lnkSaveSettings.Text = "Save settings";
            this.lnkSaveSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSaveSettings_LinkClicked);
            // 
            // frmOptions_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(830, 480);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpChangePassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmOptions_en_Load);
            this.grpChangePassword.ResumeLayout(false);
            this.grpChangePassword.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpChangePassword;
        private System.Windows.Forms.Label lblOldPassword;
        private System.Windows.Forms.TextBox txtOldPassword;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Label lblConfirmPassword;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.LinkLabel lnkChangePassword;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label lblDefaultOriginator;
        private System.Windows.Forms.ComboBox cmbDefaultOriginator;
        private System.Windows.Forms.Label lblInterface;
        private System.Windows.Forms.RadioButton rdoArabicInterface;
        private System.Windows.Forms.RadioButton rdoEnglishInterface;
        private System.Windows.Forms.Label lblInterfaceNote;
        private System.Windows.Forms.CheckBox chkDownloadUpdatesAutomatically;
        private System.Windows.Forms.LinkLabel lnkSaveSettings;
    }
}
