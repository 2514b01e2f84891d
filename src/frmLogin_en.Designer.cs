namespace win_app
{
    partial class frmLogin_en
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin_en));
            this.btnStartLogin = new System.Windows.Forms.Button();
            this.il_Login = new System.Windows.Forms.ImageList(this.components);
            this.txtU_Password = new System.Windows.Forms.TextBox();
            this.LoginPictureBox = new System.Windows.Forms.PictureBox();
            this.txtU_Account_Number1 = new System.Windows.Forms.TextBox();
            this.chkU_Account_Number = new System.Windows.Forms.CheckBox();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.chkLoginAutomatically = new System.Windows.Forms.CheckBox();
            this.chkRememberMe = new System.Windows.Forms.CheckBox();
            this.pnlRememberMe = new System.Windows.Forms.Panel();
            this.lnkAddNewParentUser = new System.Windows.Forms.LinkLabel();
            this.lnkActivate = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkSendAccountData = new System.Windows.Forms.LinkLabel();
            this.txtU_Account_Number2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPictureBox)).BeginInit();
            this.pnlRememberMe.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartLogin
            // 
            this.btnStartLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnStartLogin.FlatAppearance.BorderSize = 0;
            this.btnStartLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStartLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStartLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartLogin.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnStartLogin.ImageIndex = 0;
            this.btnStartLogin.ImageList = this.il_Login;
            this.btnStartLogin.Location = new System.Drawing.Point(316, 186);
            this.btnStartLogin.Name = "btnStartLogin";
            this.btnStartLogin.Size = new System.Drawing.Size(122, 34);
            this.btnStartLogin.TabIndex = 3;
            this.btnStartLogin.UseMnemonic = false;
            this.btnStartLogin.UseVisualStyleBackColor = false;
            this.btnStartLogin.MouseLeave += new System.EventHandler(this.btnStartLogin_MouseLeave);
            this.btnStartLogin.Click += new System.EventHandler(this.btnStartLogin_Click);
            this.btnStartLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStartLogin_MouseDown);
            this.btnStartLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStartLogin_MouseUp);
            this.btnStartLogin.MouseEnter += new System.EventHandler(this.btnStartLogin_MouseEnter);
            // 
            // il_Login
            // 
            this.il_Login.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Login.ImageStream")));
            this.il_Login.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Login.Images.SetKeyName(0, "LOGIN-NORM.png");
            this.il_Login.Images.SetKeyName(1, "LOGIN-OVER.png");
            // 
            // txtU_Password
            // 
            this.txtU_Password.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Password.Location = new System.Drawing.Point(323, 151);
            this.txtU_Password.MaxLength = 50;
            this.txtU_Password.Name = "txtU_Password";
            this.txtU_Password.PasswordChar = '*';
            this.txtU_Password.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Password.Size = new System.Drawing.Size(104, 22);
            this.txtU_Password.TabIndex = 2;
            this.txtU_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Password_KeyDown);
            this.txtU_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Password_KeyPress);
            // 
            // LoginPictureBox
            // 
            this.LoginPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.LoginPictureBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.LoginPictureBox.ErrorImage = null;
            this.LoginPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("LoginPictureBox.Image")));
            this.LoginPictureBox.InitialImage = null;
            this.LoginPictureBox.Location = new System.Drawing.Point(258, 189);
            this.LoginPictureBox.Name = "LoginPictureBox";
            this.LoginPictureBox.Size = new System.Drawing.Size(32, 32);
            this.LoginPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LoginPictureBox.TabIndex = 33;
            this.LoginPictureBox.TabStop = false;
            this.LoginPictureBox.Visible = false;
            // 
            // txtU_Account_Number1
            // 
            this.txtU_Account_Number1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Account_Number1.Location = new System.Drawing.Point(323, 117);
            this.txtU_Account_Number1.MaxLength = 3;
            this.txtU_Account_Number1.Name = "txtU_Account_Number1";
            this.txtU_Account_Number1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Account_Number1.Size = new System.Drawing.Size(44, 22);
            this.txtU_Account_Number1.TabIndex = 0;
            this.txtU_Account_Number1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Account_Number1.TextChanged += new System.EventHandler(this.txtU_Account_Number1_TextChanged);
            this.txtU_Account_Number1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number1_KeyDown);
            this.txtU_Account_Number1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number1_KeyPress);
            // 
            // chkU_Account_Number
            // 
            this.chkU_Account_Number.AutoSize = true;
            this.chkU_Account_Number.Checked = true;
            this.chkU_Account_Number.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkU_Account_Number.Location = new System.Drawing.Point(6, 8);
            this.chkU_Account_Number.Name = "chkU_Account_Number";
            this.chkU_Account_Number.Size = new System.Drawing.Size(15, 14);
            this.chkU_Account_Number.TabIndex = 0;
            this.chkU_Account_Number.UseVisualStyleBackColor = true;
            this.chkU_Account_Number.CheckedChanged += new System.EventHandler(this.chkU_Account_Number_CheckedChanged);
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.Location = new System.Drawing.Point(6, 32);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(15, 14);
            this.chkPassword.TabIndex = 1;
            this.chkPassword.UseVisualStyleBackColor = true;
            this.chkPassword.CheckedChanged += new System.EventHandler(this.chkPassword_CheckedChanged);
            // 
            // chkLoginAutomatically
            // 
            this.chkLoginAutomatically.AutoSize = true;
            this.chkLoginAutomatically.Location = new System.Drawing.Point(6, 55);
            this.chkLoginAutomatically.Name = "chkLoginAutomatically";
            this.chkLoginAutomatically.Size = new System.Drawing.Size(15, 14);
            this.chkLoginAutomatically.TabIndex = 2;
            this.chkLoginAutomatically.UseVisualStyleBackColor = true;
            this.chkLoginAutomatically.CheckedChanged += new System.EventHandler(this.chkLoginAutomatically_CheckedChanged);
            // 
            // chkRememberMe
            // 
            this.chkRememberMe.AutoSize = true;
            this.chkRememberMe.Checked = true;
            this.chkRememberMe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRememberMe.Location = new System.Drawing.Point(18, 116);
            this.chkRememberMe.Name = "chkRememberMe";
            this.chkRememberMe.Size = new System.Drawing.Size(15, 14);
            this.chkRememberMe.TabIndex = 4;
            this.chkRememberMe.UseVisualStyleBackColor = true;
            this.chkRememberMe.CheckedChanged += new System.EventHandler(this.chkRememberMe_CheckedChanged);
            // 
            // pnlRememberMe
            // 
            this.pnlRememberMe.BackColor = System.Drawing.Color.Transparent;
            this.pnlRememberMe.Controls.Add(this.chkU_Account_Number);
            this.pnlRememberMe.Controls.Add(this.chkLoginAutomatically);
            this.pnlRememberMe.Controls.Add(this.chkPassword);
            this.pnlRememberMe.Location = new System.Drawing.Point(30, 136);
            this.pnlRememberMe.Name = "pnlRememberMe";
            this.pnlRememberMe.Size = new System.Drawing.Size(26, 76);
            this.pnlRememberMe.TabIndex = 5;
            // 
            // lnkAddNewParentUser
            // 
            this.lnkAddNewParentUser.AutoSize = true;
            this.lnkAddNewParentUser.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddNewParentUser.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddNewParentUser.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAddNewParentUser.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkAddNewParentUser.Location = new System.Drawing.Point(53, 60);
            this.lnkAddNewParentUser.Name = "lnkAddNewParentUser";
            this.lnkAddNewParentUser.Size = new System.Drawing.Size(91, 17);
            this.lnkAddNewParentUser.TabIndex = 6;
            this.lnkAddNewParentUser.TabStop = true;
            this.lnkAddNewParentUser.Text = "New account";
            this.lnkAddNewParentUser.MouseLeave += new System.EventHandler(this.lnkAddNewParentUser_MouseLeave);
            this.lnkAddNewParentUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddNewParentUser_LinkClicked);
            this.lnkAddNewParentUser.MouseHover += new System.EventHandler(this.lnkAddNewParentUser_MouseHover);
            // 
            // lnkActivate
            // 
            this.lnkActivate.AutoSize = true;
            this.lnkActivate.BackColor = System.Drawing.Color.Transparent;
            this.lnkActivate.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkActivate.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkActivate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lnkActivate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkActivate.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkActivate.Location = new System.Drawing.Point(200, 60);
            this.lnkActivate.Name = "lnkActivate";
            this.lnkActivate.Size = new System.Drawing.Size(92, 17);
            this.lnkActivate.TabIndex = 7;
            this.lnkActivate.TabStop = true;
            this.lnkActivate.Text = "Activate acc.";
            this.lnkActivate.MouseLeave += new System.EventHandler(this.lnkActivate_MouseLeave);
            this.lnkActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkActivate_LinkClicked);
            this.lnkActivate.MouseHover += new System.EventHandler(this.lnkActivate_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lnkSendAccountData);
            this.panel1.Controls.Add(this.txtU_Account_Number2);
            this.panel1.Controls.Add(this.btnStartLogin);
            this.panel1.Controls.Add(this.lnkActivate);
            this.panel1.Controls.Add(this.lnkAddNewParentUser);
            this.panel1.Controls.Add(this.txtU_Password);
            this.panel1.Controls.Add(this.LoginPictureBox);
            this.panel1.Controls.Add(this.chkRememberMe);
            this.panel1.Controls.Add(this.pnlRememberMe);
            this.panel1.Controls.Add(this.txtU_Account_Number1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(466, 271);
            this.panel1.TabIndex = 0;
            // 
            // lnkSendAccountData
            // 
            this.lnkSendAccountData.AutoSize = true;
            this.lnkSendAccountData.BackColor = System.Drawing.Color.Transparent;
            this.lnkSendAccountData.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSendAccountData.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSendAccountData.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lnkSendAccountData.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSendAccountData.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSendAccountData.Location = new System.Drawing.Point(350, 60);
            this.lnkSendAccountData.Name = "lnkSendAccountData";
            this.lnkSendAccountData.Size = new System.Drawing.Size(74, 17);
            this.lnkSendAccountData.TabIndex = 8;
            this.lnkSendAccountData.TabStop = true;
            this.lnkSendAccountData.Text = "Forget pw";
            this.lnkSendAccountData.MouseLeave += new System.EventHandler(this.lnkSendAccountData_MouseLeave);
            this.lnkSendAccountData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendAccountData_LinkClicked);
            this.lnkSendAccountData.MouseHover += new System.EventHandler(this.lnkSendAccountData_MouseHover);
            // 
            // txtU_Account_Number2
            // 
            this.txtU_Account_Number2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtU_Account_Number2.Location = new System.Drawing.Point(383, 117);
            this.txtU_Account_Number2.MaxLength = 3;
            this.txtU_Account_Number2.Name = "txtU_Account_Number2";
            this.txtU_Account_Number2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtU_Account_Number2.Size = new System.Drawing.Size(44, 22);
            this.txtU_Account_Number2.TabIndex = 1;
            this.txtU_Account_Number2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtU_Account_Number2.TextChanged += new System.EventHandler(this.txtU_Account_Number2_TextChanged);
            this.txtU_Account_Number2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number2_KeyDown);
            this.txtU_Account_Number2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number2_KeyPress);
            // 
            // frmLogin_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 271);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.Shown += new System.EventHandler(this.frmLogin_en_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogin_en_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.LoginPictureBox)).EndInit();
            this.pnlRememberMe.ResumeLayout(false);
            this.pnlRememberMe.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Declarations

        private System.Windows.Forms.Button btnStartLogin;
        private System.Windows.Forms.TextBox txtU_Password;
        private System.Windows.Forms.PictureBox LoginPictureBox;
        private System.Windows.Forms.TextBox txtU_Account_Number1;
        private System.Windows.Forms.CheckBox chkU_Account_Number;
        private System.Windows.Forms.CheckBox chkPassword;
        private System.Windows.Forms.CheckBox chkLoginAutomatically;
        private System.Windows.Forms.CheckBox chkRememberMe;
        private System.Windows.Forms.Panel pnlRememberMe;
        private System.Windows.Forms.LinkLabel lnkAddNewParentUser;
        private System.Windows.Forms.LinkLabel lnkActivate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList il_Login;
        private System.Windows.Forms.TextBox txtU_Account_Number2;
        private System.Windows.Forms.LinkLabel lnkSendAccountData;

        #endregion
    }
}
