namespace win_app
{
    partial class frmConnectionSettings_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnectionSettings_ar));
            this.lblWeb_Server_URL = new System.Windows.Forms.Label();
            this.txtWeb_Server_URL = new System.Windows.Forms.TextBox();
            this.rdoNoProxy = new System.Windows.Forms.RadioButton();
            this.rdoIEProxy = new System.Windows.Forms.RadioButton();
            this.rdoCustomProxy = new System.Windows.Forms.RadioButton();
            this.pnlProxy = new System.Windows.Forms.Panel();
            this.lblProxy_IP = new System.Windows.Forms.Label();
            this.txtProxy_IP = new System.Windows.Forms.TextBox();
            this.lblProxy_Port = new System.Windows.Forms.Label();
            this.txtProxy_Port = new System.Windows.Forms.TextBox();
            this.lblProxy_User_Name = new System.Windows.Forms.Label();
            this.txtProxy_User_Name = new System.Windows.Forms.TextBox();
            this.lblProxy_Password = new System.Windows.Forms.Label();
            this.txtProxy_Password = new System.Windows.Forms.TextBox();
            this.chkProxy_Bypass_For_Local_Addresses = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWeb_Server_URL
            // 
            this.lblWeb_Server_URL.BackColor = System.Drawing.Color.Transparent;
            this.lblWeb_Server_URL.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWeb_Server_URL.Location = new System.Drawing.Point(18, 20);
            this.lblWeb_Server_URL.Name = "lblWeb_Server_URL";
            this.lblWeb_Server_URL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWeb_Server_URL.Size = new System.Drawing.Size(115, 20);
            this.lblWeb_Server_URL.TabIndex = 9;
            this.lblWeb_Server_URL.Text = "عنوان السيرفر:";
            this.lblWeb_Server_URL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeb_Server_URL
            // 
            this.txtWeb_Server_URL.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtWeb_Server_URL.Location = new System.Drawing.Point(138, 19);
            this.txtWeb_Server_URL.MaxLength = 250;
            this.txtWeb_Server_URL.Name = "txtWeb_Server_URL";
            this.txtWeb_Server_URL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWeb_Server_URL.Size = new System.Drawing.Size(307, 22);
            this.txtWeb_Server_URL.TabIndex = 0;
            // 
            // rdoNoProxy
            // 
            this.rdoNoProxy.AutoSize = true;
            this.rdoNoProxy.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoProxy.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoNoProxy.Location = new System.Drawing.Point(20, 56);
            this.rdoNoProxy.Name = "rdoNoProxy";
            this.rdoNoProxy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdoNoProxy.TabIndex = 1;
            this.rdoNoProxy.Text = "إتصال مباشر (بدون بروكسي)";
            this.rdoNoProxy.UseVisualStyleBackColor = false;
            this.rdoNoProxy.CheckedChanged += new System.EventHandler(this.rdoConnectionType_CheckedChanged);
            // 
            // rdoIEProxy
            // 
            this.rdoIEProxy.AutoSize = true;
            this.rdoIEProxy.BackColor = System.Drawing.Color.Transparent;
            this.rdoIEProxy.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoIEProxy.Location = new System.Drawing.Point(20, 81);
            this.rdoIEProxy.Name = "rdoIEProxy";
            this.rdoIEProxy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdoIEProxy.TabIndex = 2;
            this.rdoIEProxy.Text = "إستخدام إعدادات البروكسي الخاصة بـ Internet Explorer";
            this.rdoIEProxy.UseVisualStyleBackColor = false;
            this.rdoIEProxy.CheckedChanged += new System.EventHandler(this.rdoConnectionType_CheckedChanged);
            // 
            // rdoCustomProxy
            // 
            this.rdoCustomProxy.AutoSize = true;
            this.rdoCustomProxy.BackColor = System.Drawing.Color.Transparent;
            this.rdoCustomProxy.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoCustomProxy.Location = new System.Drawing.Point(20, 106);
            this.rdoCustomProxy.Name = "rdoCustomProxy";
            this.rdoCustomProxy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdoCustomProxy.TabIndex = 3;
            this.rdoCustomProxy.Text = "إستخدام البروكسي التالي:";
            this.rdoCustomProxy.UseVisualStyleBackColor = false;
            this.rdoCustomProxy.CheckedChanged += new System.EventHandler(this.rdoConnectionType_CheckedChanged);
            // 
            // pnlProxy
            // 
            this.pnlProxy.BackColor = System.Drawing.Color.Transparent;
            this.pnlProxy.Controls.Add(this.chkProxy_Bypass_For_Local_Addresses);
            this.pnlProxy.Controls.Add(this.txtProxy_Password);
            this.pnlProxy.Controls.Add(this.lblProxy_Password);
            this.pnlProxy.Controls.Add(this.txtProxy_User_Name);
            this.pnlProxy.Controls.Add(this.lblProxy_User_Name);
            this.pnlProxy.Controls.Add(this.txtProxy_Port);
            this.pnlProxy.Controls.Add(this.lblProxy_Port);
            this.pnlProxy.Controls.Add(this.txtProxy_IP);
            this.pnlProxy.Controls.Add(this.lblProxy_IP);
            this.pnlProxy.Location = new System.Drawing.Point(20, 132);
            this.pnlProxy.Name = "pnlProxy";
            this.pnlProxy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlProxy.Size = new System.Drawing.Size(425, 135);
            this.pnlProxy.TabIndex = 4;
            // 
            // lblProxy_IP
            // 
            this.lblProxy_IP.BackColor = System.Drawing.Color.Transparent;
            this.lblProxy_IP.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProxy_IP.Location = new System.Drawing.Point(5, 9);
            this.lblProxy_IP.Name = "lblProxy_IP";
            this.lblProxy_IP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProxy_IP.Size = new System.Drawing.Size(105, 20);
            this.lblProxy_IP.TabIndex = 6;
            this.lblProxy_IP.Text = "العنوان:";
            this.lblProxy_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxy_IP
            // 
            this.txtProxy_IP.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtProxy_IP.Location = new System.Drawing.Point(115, 8);
            this.txtProxy_IP.MaxLength = 100;
            this.txtProxy_IP.Name = "txtProxy_IP";
            this.txtProxy_IP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProxy_IP.Size = new System.Drawing.Size(180, 22);
            this.txtProxy_IP.TabIndex = 0;
            // 
            // lblProxy_Port
            // 
            this.lblProxy_Port.BackColor = System.Drawing.Color.Transparent;
            this.lblProxy_Port.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProxy_Port.Location = new System.Drawing.Point(300, 9);
            this.lblProxy_Port.Name = "lblProxy_Port";
            this.lblProxy_Port.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProxy_Port.Size = new System.Drawing.Size(55, 20);
            this.lblProxy_Port.TabIndex = 7;
            this.lblProxy_Port.Text = "المنفذ:";
            this.lblProxy_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxy_Port
            // 
            this.txtProxy_Port.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtProxy_Port.Location = new System.Drawing.Point(358, 8);
            this.txtProxy_Port.MaxLength = 5;
            this.txtProxy_Port.Name = "txtProxy_Port";
            this.txtProxy_Port.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProxy_Port.Size = new System.Drawing.Size(55, 22);
            this.txtProxy_Port.TabIndex = 1;
            this.txtProxy_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProxy_Port_KeyPress);
            // 
            // lblProxy_User_Name
            // 
            this.lblProxy_User_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblProxy_User_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProxy_User_Name.Location = new System.Drawing.Point(5, 41);
            this.lblProxy_User_Name.Name = "lblProxy_User_Name";
            this.lblProxy_User_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProxy_User_Name.Size = new System.Drawing.Size(105, 20);
            this.lblProxy_User_Name.TabIndex = 8;
            this.lblProxy_User_Name.Text = "اسم المستخدم:";
            this.lblProxy_User_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxy_User_Name
            // 
            this.txtProxy_User_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtProxy_User_Name.Location = new System.Drawing.Point(115, 40);
            this.txtProxy_User_Name.MaxLength = 100;
            this.txtProxy_User_Name.Name = "txtProxy_User_Name";
            this.txtProxy_User_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProxy_User_Name.Size = new System.Drawing.Size(180, 22);
            this.txtProxy_User_Name.TabIndex = 2;
            // 
            // lblProxy_Password
            // 
            this.lblProxy_Password.BackColor = System.Drawing.Color.Transparent;
            this.lblProxy_Password.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProxy_Password.Location = new System.Drawing.Point(5, 73);
            this.lblProxy_Password.Name = "lblProxy_Password";
            this.lblProxy_Password.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProxy_Password.Size = new System.Drawing.Size(105, 20);
            this.lblProxy_Password.TabIndex = 9;
            this.lblProxy_Password.Text = "كلمة المرور:";
            this.lblProxy_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxy_Password
            // 
            this.txtProxy_Password.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtProxy_Password.Location = new System.Drawing.Point(115, 72);
            this.txtProxy_Password.MaxLength = 100;
            this.txtProxy_Password.Name = "txtProxy_Password";
            this.txtProxy_Password.PasswordChar = '*';
            this.txtProxy_Password.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProxy_Password.Size = new System.Drawing.Size(180, 22);
            this.txtProxy_Password.TabIndex = 3;
            // 
            // chkProxy_Bypass_For_Local_Addresses
            // 
            this.chkProxy_Bypass_For_Local_Addresses.AutoSize = true;
            this.chkProxy_Bypass_For_Local_Addresses.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkProxy_Bypass_For_Local_Addresses.Location = new System.Drawing.Point(15, 105);
            this.chkProxy_Bypass_For_Local_Addresses.Name = "chkProxy_Bypass_For_Local_Addresses";
            this.chkProxy_Bypass_For_Local_Addresses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkProxy_Bypass_For_Local_Addresses.TabIndex = 4;
            this.chkProxy_Bypass_For_Local_Addresses.Text = "عدم إستخدام البروكسي للعناوين المحلية";
            this.chkProxy_Bypass_For_Local_Addresses.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(265, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "موافق";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(360, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "إلغاء";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmConnectionSettings_ar
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(465, 325);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlProxy);
            this.Controls.Add(this.rdoCustomProxy);
            this.Controls.Add(this.rdoIEProxy);
            this.Controls.Add(this.rdoNoProxy);
            this.Controls.Add(this.txtWeb_Server_URL);
            this.Controls.Add(this.lblWeb_Server_URL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnectionSettings_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات الاتصال";
            this.Load += new System.EventHandler(this.frmConnectionSettings_ar_Load);
            this.pnlProxy.ResumeLayout(false);
            this.pnlProxy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblWeb_Server_URL;
        private System.Windows.Forms.TextBox txtWeb_Server_URL;
        private System.Windows.Forms.RadioButton rdoNoProxy;
        private System.Windows.Forms.RadioButton rdoIEProxy;
        private System.Windows.Forms.RadioButton rdoCustomProxy;
        private System.Windows.Forms.Panel pnlProxy;
        private System.Windows.Forms.Label lblProxy_IP;
        private System.Windows.Forms.TextBox txtProxy_IP;
        private System.Windows.Forms.Label lblProxy_Port;
        private System.Windows.Forms.TextBox txtProxy_Port;
        private System.Windows.Forms.Label lblProxy_User_Name;
        private System.Windows.Forms.TextBox txtProxy_User_Name;
        private System.Windows.Forms.Label lblProxy_Password;
        private System.Windows.Forms.TextBox txtProxy_Password;
        private System.Windows.Forms.CheckBox chkProxy_Bypass_For_Local_Addresses;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
