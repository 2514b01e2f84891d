namespace win_app
{
    partial class frmMain_en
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain_en));
            this.pnlCurrentForm = new System.Windows.Forms.Panel();
            this.ilRefrsh = new System.Windows.Forms.ImageList(this.components);
            this.WebBrowserTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.wbCurrentAdds = new System.Windows.Forms.WebBrowser();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlAddBalance = new System.Windows.Forms.Panel();
            this.lnkAddBalance = new System.Windows.Forms.LinkLabel();
            this.pbConnected = new System.Windows.Forms.PictureBox();
            this.lblUserFullName = new System.Windows.Forms.Label();
            this.btnRefreshBalance = new System.Windows.Forms.Button();
            this.pbRefreshBalance = new System.Windows.Forms.PictureBox();
            this.lblCurrentBalance = new System.Windows.Forms.Label();
            this.lblU_Mobile_Number = new System.Windows.Forms.Label();
            this.lblServerTime = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btnAdministration = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnDynamicMessages = new System.Windows.Forms.Button();
            this.btnScheduledManagement = new System.Windows.Forms.Button();
            this.btnTemplates = new System.Windows.Forms.Button();
            this.btnSentMessages = new System.Windows.Forms.Button();
            this.btnMessages = new System.Windows.Forms.Button();
            this.btnGroups = new System.Windows.Forms.Button();
            this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
            this.ilButtons150X40 = new System.Windows.Forms.ImageList(this.components);
            this.pnlBackGround.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlAddBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();

            // pnlCurrentForm
            this.pnlCurrentForm.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentForm.Location = new System.Drawing.Point(170, 125);
            this.pnlCurrentForm.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCurrentForm.Name = "pnlCurrentForm";
            this.pnlCurrentForm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCurrentForm.Size = new System.Drawing.Size(830, 480);
            this.pnlCurrentForm.TabIndex = 1;

            // ilRefrsh
            this.ilRefrsh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
            this.ilRefrsh.TransparentColor = System.Drawing.Color.Transparent;
            this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
            this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");

            // WebBrowserTimer
            this.WebBrowserTimer.Enabled = true;
            this.WebBrowserTimer.Interval = 300000;
            this.WebBrowserTimer.Tick += new System.EventHandler(this.WebBrowserTimer_Tick);

            // pnlBackGround
            this.pnlBackGround.BackColor = System.Drawing.Color.Snow;
            this.pnlBackGround.Controls.Add(this.pnlTop);
            this.pnlBackGround.Controls.Add(this.pnlBottom);
            this.pnlBackGround.Controls.Add(this.pnlRight);
            this.pnlBackGround.Controls.Add(this.pnlCurrentForm);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
            this.pnlBackGround.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBackGround.Size = new System.Drawing.Size(1000, 688);
            this.pnlBackGround.TabIndex = 0;

            // pnlTop
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
            this.pnlTop.Controls.Add(this.wbCurrentAdds);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTop.Size = new System.Drawing.Size(1000, 125);
            this.pnlTop.TabIndex = 3;

            // wbCurrentAdds
            this.wbCurrentAdds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbCurrentAdds.Location = new System.Drawing.Point(0, 0);
            this.wbCurrentAdds.Margin = new System.Windows.Forms.Padding(0);
            this.wbCurrentAdds.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbCurrentAdds.Name = "wbCurrentAdds";
            this.wbCurrentAdds.ScrollBarsEnabled = false;
            this.wbCurrentAdds.Size = new System.Drawing.Size(1000, 125);
            this.wbCurrentAdds.TabIndex = 0;
            this.wbCurrentAdds.Url = new System.Uri("", System.UriKind.Relative);
            this.wbCurrentAdds.Visible = false;
            this.wbCurrentAdds.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbCurrentAdds_DocumentCompleted);

            // pnlBottom
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.Controls.Add(this.pnlAddBalance);
            this.pnlBottom.Controls.Add(this.pbConnected);
            this.pnlBottom.Controls.Add(this.lblUserFullName);
            this.pnlBottom.Controls.Add(this.btnRefreshBalance);
            this.pnlBottom.Controls.Add(this.pbRefreshBalance);
            this.pnlBottom.Controls.Add(this.lblCurrentBalance);
            this.pnlBottom.Controls.Add(this.lblU_Mobile_Number);
            this.pnlBottom.Controls.Add(this.lblServerTime);
            this.pnlBottom.Location = new System.Drawing.Point(0, 605);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBottom.Size = new System.Drawing.Size(1000, 80);
            this.pnlBottom.TabIndex = 2;

            // pnlAddBalance
            this.pnlAddBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAddBalance.BackgroundImage")));
            this.pnlAddBalance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAddBalance.Controls.Add(this.lnkAddBalance);
            this.pnlAddBalance.Location = new System.Drawing.Point(733, 12);
            this.pnlAddBalance.Name = "pnlAddBalance";
            this.pnlAddBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAddBalance.Size = new System.Drawing.Size(202, 23);
            this.pnlAddBalance.TabIndex = 504;

            // lnkAddBalance
            this.lnkAddBalance.ActiveLinkColor = System.Drawing.Color.Navy;
            this.lnkAddBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAddBalance.AutoSize = true;
            this.lnkAddBalance.DisabledLinkColor = System.Drawing.Color.Lime;
            this.lnkAddBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddBalance.ForeColor = System.Drawing.Color.Lime;
            this.lnkAddBalance.LinkColor = System.Drawing.Color.Lime;
            this.lnkAddBalance.Location = new System.Drawing.Point(130, 4);
            this.lnkAddBalance.Name = "lnkAddBalance";
            this.lnkAddBalance.Size = new System.Drawing.Size(63, 15);
            this.lnkAddBalance.TabIndex = 0;
            this.lnkAddBalance.TabStop = true;
            this.lnkAddBalance.Text = "click here";
            this.lnkAddBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddBalance_LinkClicked);

            // pbConnected
            this.pbConnected.BackColor = System.Drawing.Color.Transparent;
            this.pbConnected.Image = ((System.Drawing.Image)(resources.GetObject("pbConnected.Image")));
            this.pbConnected.Location = new System.Drawing.Point(924, 54);
            this.pbConnected.Name = "pbConnected";
            this.pbConnected.Size = new System.Drawing.Size(51, 10);
            this.pbConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbConnected.TabIndex = 89;
            this.pbConnected.TabStop = false;
            this.ttForAllButtons.SetToolTip(this.pbConnected, "حالة الشبكة والإتصال بالسيرفر الرئيسي");

            // lblUserFullName
            this.lblUserFullName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserFullName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserFullName.ForeColor = System.Drawing.Color.White;
            this.lblUserFullName.Location = new System.Drawing.Point(113, 13);
            this.lblUserFullName.Name = "lblUserFullName";
            this.lblUserFullName.Size = new System.Drawing.Size(312, 20);
            this.lblUserFullName.TabIndex = 87;
            this.lblUserFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // btnRefreshBalance
            this.btnRefreshBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRefreshBalance.FlatAppearance.BorderSize = 0;
            this.btnRefreshBalance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshBalance.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshBalance.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnRefreshBalance.ImageIndex = 0;
            this.btnRefreshBalance.ImageList = this.ilRefrsh;
            this.btnRefreshBalance.Location = new System.Drawing.Point(665, 13);
            this.btnRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshBalance.Name = "btnRefreshBalance";
            this.btnRefreshBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRefreshBalance.Size = new System.Drawing.Size(30, 26);
            this.btnRefreshBalance.TabIndex = 0;
            this.ttForAllButtons.SetToolTip(this.btnRefreshBalance, "إعادة تحميل الرصيد من السيرفر الرئيسي");
            this.btnRefreshBalance.UseMnemonic = false;
            this.btnRefreshBalance.UseVisualStyleBackColor = false;
            this.btnRefreshBalance.Click += new System.EventHandler(this.btnRefreshBalance_Click);

            // pbRefreshBalance
            this.pbRefreshBalance.BackColor = System.Drawing.Color.Transparent;
            this.pbRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbRefreshBalance.ErrorImage = null;
            this.pbRefreshBalance.Image = ((System.Drawing.Image)(resources.GetObject("pbRefreshBalance.Image")));
            this.pbRefreshBalance.InitialImage = null;
            this.pbRefreshBalance.Location = new System.Drawing.Point(697, 10);
            this.pbRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
            this.pbRefreshBalance.Name = "pbRefreshBalance";
            this.pbRefreshBalance.Size = new System.Drawing.Size(26, 26);
            this.pbRefreshBalance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRefreshBalance.TabIndex = 502;
            this.pbRefreshBalance.TabStop = false;
            this.pbRefreshBalance.Visible = false;

            // lblCurrentBalance
            this.lblCurrentBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentBalance.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCurrentBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurrentBalance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCurrentBalance.Location = new System.Drawing.Point(571, 14);
            this.lblCurrentBalance.Name = "lblCurrentBalance";
            this.lblCurrentBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentBalance.Size = new System.Drawing.Size(90, 18);
            this.lblCurrentBalance.TabIndex = 88;
            this.lblCurrentBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttForAllButtons.SetToolTip(this.lblCurrentBalance, "رصيدك الحالي بناء على آخر تحديث");
            this.lblCurrentBalance.TextChanged += new System.EventHandler(this.lblCurrentBalance_TextChanged);

            // lblU_Mobile_Number
            this.lblU_Mobile_Number.BackColor = System.Drawing.Color.Transparent;
            this.lblU_Mobile_Number.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblU_Mobile_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblU_Mobile_Number.ForeColor = System.Drawing.Color.Black;
            this.lblU_Mobile_Number.Location = new System.Drawing.Point(149, 48);
            this.lblU_Mobile_Number.Name = "lblU_Mobile_Number";
            this.lblU_Mobile_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblU_Mobile_Number.Size = new System.Drawing.Size(94, 18);
            this.lblU_Mobile_Number.TabIndex = 90;
            this.lblU_Mobile_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblU_Mobile_Number, "الهاتف النقال المرتبط بحسابك");

            // lblServerTime
            this.lblServerTime.BackColor = System.Drawing.Color.Transparent;
            this.lblServerTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblServerTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblServerTime.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblServerTime.ForeColor = System.Drawing.Color.Black;
            this.lblServerTime.Location = new System.Drawing.Point(395, 51);
            this.lblServerTime.Name = "lblServerTime";
            this.lblServerTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblServerTime.Size = new System.Drawing.Size(68, 17);
            this.lblServerTime.TabIndex = 93;
            this.lblServerTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttForAllButtons.SetToolTip(this.lblServerTime, "التوقيت على السيرفر الرئيسي هام في حالة الإرسال المؤجل");

            // pnlRight
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
            this.pnlRight.Controls.Add(this.btnAdministration);
            this.pnlRight.Controls.Add(this.btnOptions);
            this.pnlRight.Controls.Add(this.btnDynamicMessages);
            this.pnlRight.Controls.Add(this.btnScheduledManagement);
            this.pnlRight.Controls.Add(this.btnTemplates);
            this.pnlRight.Controls.Add(this.btnSentMessages);
            this.pnlRight.Controls.Add(this.btnMessages);
            this.pnlRight.Controls.Add(this.btnGroups);
            this.pnlRight.Location = new System.Drawing.Point(0, 125);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRight.Size = new System.Drawing.Size(170, 480);
            this.pnlRight.TabIndex = 0;

            // btnAdministration
            this.btnAdministration.BackColor = System.Drawing.Color.Transparent;
            this.btnAdministration.FlatAppearance.BorderSize = 0;
            this.btnAdministration.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAdministration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAdministration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAdministration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdministration.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnAdministration.ForeColor = System.Drawing.Color.Red;
            this.btnAdministration.ImageIndex = 7;
            this.btnAdministration.Location = new System.Drawing.Point(17, 354);
            this.btnAdministration.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdministration.Name = "btnAdministration";
            this.btnAdministration.Size = new System.Drawing.Size(150, 42);
            this.btnAdministration.TabIndex = 7;
            this.ttForAllButtons.SetToolTip(this.btnAdministration, " ");
            this.btnAdministration.UseMnemonic = false;
            this.btnAdministration.UseVisualStyleBackColor = true;
            this.btnAdministration.Click += new System.EventHandler(this.btnAdministration_Click);

            // btnOptions
            this.btnOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnOptions.FlatAppearance.BorderSize = 0;
            this.btnOptions.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptions.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOptions.ForeColor = System.Drawing.Color.Red;
            this.btnOptions.ImageIndex = 6;
            this.btnOptions.Location = new System.Drawing.Point(17, 312);
            this.btnOptions.Margin = new System.Windows.Forms.Padding(0);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(150, 42);
            this.btnOptions.TabIndex = 6;
            this.ttForAllButtons.SetToolTip(this.btnOptions, " ");
            this.btnOptions.UseMnemonic = false;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            // btnDynamicMessages
            this.btnDynamicMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnDynamicMessages.FlatAppearance.BorderSize = 0;
            this.btnDynamicMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDynamicMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDynamicMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDynamicMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDynamicMessages.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnDynamicMessages.ForeColor = System.Drawing.Color.Red;
            this.btnDynamicMessages.ImageIndex = 5;
            this.btnDynamicMessages.Location = new System.Drawing.Point(17, 270);
            this.btnDynamicMessages.Margin = new System.Windows.Forms.Padding(0);
            this.btnDynamicMessages.Name = "btnDynamicMessages";
            this.btnDynamicMessages.Size = new System.Drawing.Size(150, 42);
            this.btnDynamicMessages.TabIndex = 5;
            this.ttForAllButtons.SetToolTip(this.btnDynamicMessages, " ");
            this.btnDynamicMessages.UseMnemonic = false;
            this.btnDynamicMessages.UseVisualStyleBackColor = true;
            this.btnDynamicMessages.Click += new System.EventHandler(this.btnDynamicMessages_Click);

            // btnScheduledManagement
            this.btnScheduledManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnScheduledManagement.FlatAppearance.BorderSize = 0;
            this.btnScheduledManagement.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnScheduledManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnScheduledManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnScheduledManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScheduledManagement.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnScheduledManagement.ForeColor = System.Drawing.Color.Red;
            this.btnScheduledManagement.ImageIndex = 4;
            this.btnScheduledManagement.Location = new System.Drawing.Point(17, 228);
            this.btnScheduledManagement.Margin = new System.Windows.Forms.Padding(0);
            this.btnScheduledManagement.Name = "btnScheduledManagement";
            this.btnScheduledManagement.Size = new System.Drawing.Size(150, 42);
            this.btnScheduledManagement.TabIndex = 4;
            this.ttForAllButtons.SetToolTip(this.btnScheduledManagement, " ");
            this.btnScheduledManagement.UseMnemonic = false;
            this.btnScheduledManagement.UseVisualStyleBackColor = true;
            this.btnScheduledManagement.Click += new System.EventHandler(this.btnScheduledManagement_Click);

            // btnTemplates
            this.btnTemplates.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplates.FlatAppearance.BorderSize = 0;
            this.btnTemplates.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTemplates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplates.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnTemplates.ForeColor = System.Drawing.Color.Red;
            this.btnTemplates.ImageIndex = 2;
            this.btnTemplates.Location = new System.Drawing.Point(17, 144);
            this.btnTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.btnTemplates.Name = "btnTemplates";
            this.btnTemplates.Size = new System.Drawing.Size(150, 42);
            this.btnTemplates.TabIndex = 2;
            this.ttForAllButtons.SetToolTip(this.btnTemplates, " ");
            this.btnTemplates.UseMnemonic = false;
            this.btnTemplates.UseVisualStyleBackColor = true;
            this.btnTemplates.Click += new System.EventHandler(this.btnTemplates_Click);

            // btnSentMessages
            this.btnSentMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnSentMessages.FlatAppearance.BorderSize = 0;
            this.btnSentMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSentMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSentMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSentMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSentMessages.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSentMessages.ForeColor = System.Drawing.Color.Red;
            this.btnSentMessages.ImageIndex = 3;
            this.btnSentMessages.Location = new System.Drawing.Point(17, 186);
            this.btnSentMessages.Margin = new System.Windows.Forms.Padding(0);
            this.btnSentMessages.Name = "btnSentMessages";
            this.btnSentMessages.Size = new System.Drawing.Size(150, 42);
            this.btnSentMessages.TabIndex = 3;
            this.ttForAllButtons.SetToolTip(this.btnSentMessages, " ");
            this.btnSentMessages.UseMnemonic = false;
            this.btnSentMessages.UseVisualStyleBackColor = true;
            this.btnSentMessages.Click += new System.EventHandler(this.btnSentMessages_Click);

            // btnMessages
            this.btnMessages.BackColor = System.Drawing.Color.Transparent;
            this.btnMessages.FlatAppearance.BorderSize = 0;
            this.btnMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMessages.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnMessages.ForeColor = System.Drawing.Color.Red;
            this.btnMessages.ImageIndex = 0;
            this.btnMessages.Location = new System.Drawing.Point(17, 60);
            this.btnMessages.Margin = new System.Windows.Forms.Padding(0);
            this.btnMessages.Name = "btnMessages";
            this.btnMessages.Size = new System.Drawing.Size(150, 42);
            this.btnMessages.TabIndex = 0;
            this.ttForAllButtons.SetToolTip(this.btnMessages, " ");
            this.btnMessages.UseMnemonic = false;
            this.btnMessages.UseVisualStyleBackColor = true;
            this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);

            // btnGroups
            this.btnGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnGroups.FlatAppearance.BorderSize = 0;
            this.btnGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroups.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnGroups.ForeColor = System.Drawing.Color.Red;
            this.btnGroups.ImageIndex = 1;
            this.btnGroups.Location = new System.Drawing.Point(17, 102);
            this.btnGroups.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroups.Name = "btnGroups";
            this.btnGroups.Size = new System.Drawing.Size(150, 42);
            this.btnGroups.TabIndex = 1;
            this.ttForAllButtons.SetToolTip(this.btnGroups, " ");
            this.btnGroups.UseMnemonic = false;
            this.btnGroups.UseVisualStyleBackColor = true;
            this.btnGroups.Click += new System.EventHandler(this.btnGroups_Click);

            // ttForAllButtons
            this.ttForAllButtons.AutomaticDelay = 700;
            this.ttForAllButtons.AutoPopDelay = 5000;
            this.ttForAllButtons.InitialDelay = 2000;
            this.ttForAllButtons.ReshowDelay = 2000;

            // ilButtons150X40
            this.ilButtons150X40.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons150X40.ImageStream")));
            this.ilButtons150X40.TransparentColor = System.Drawing.Color.Transparent;
            this.ilButtons150X40.Images.SetKeyName(0, "1-1.png");
            this.ilButtons150X40.Images.SetKeyName(1, "2-1.png");
            this.ilButtons150X40.Images.SetKeyName(2, "3-1.png");
            this.ilButtons150X40.Images.SetKeyName(3, "4-1.png");
            this.ilButtons150X40.Images.SetKeyName(4, "sched-1.png");
            this.ilButtons150X40.Images.SetKeyName(5, "6-1.png");
            this.ilButtons150X40.Images.SetKeyName(6, "7-1.png");
            this.ilButtons150X40.Images.SetKeyName(7, "8-1.png");
            this.ilButtons150X40.Images.SetKeyName(8, "1-2.png");
            this.ilButtons150X40.Images.SetKeyName(9, "2-2.png");
            this.ilButtons150X40.Images.SetKeyName(10, "3-2.png");
            this.ilButtons150X40.Images.SetKeyName(11, "4-2.png");
            this.ilButtons150X40.Images.SetKeyName(12, "sched-2.png");
            this.ilButtons150X40.Images.SetKeyName(13, "6-2.png");
            this.ilButtons150X40.Images.SetKeyName(14, "7-2.png");
            this.ilButtons150X40.Images.SetKeyName(15, "8-2.png");

            // frmMain_en
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(1000, 688);
            this.Controls.Add(this.pnlBackGround);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1006, 713);
            this.MinimumSize = new System.Drawing.Size(1006, 713);
            this.Name = "frmMain_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "SMS EASY 5.0.4";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.frmMain_en_Load);
            this.Shown += new System.EventHandler(this.frmMain_en_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_en_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_en_FormClosing);
            this.pnlBackGround.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlAddBalance.ResumeLayout(false);
            this.pnlAddBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCurrentForm;
        private System.Windows.Forms.WebBrowser wbCurrentAdds;
        private System.Windows.Forms.Button btnGroups;
        private System.Windows.Forms.Label lblServerTime;
        private System.Windows.Forms.Label lblU_Mobile_Number;
        private System.Windows.Forms.Label lblUserFullName;
        private System.Windows.Forms.PictureBox pbConnected;
        private System.Windows.Forms.Label lblCurrentBalance;
        private System.Windows.Forms.Button btnRefreshBalance;
        private System.Windows.Forms.Timer WebBrowserTimer;
        private System.Windows.Forms.PictureBox pbRefreshBalance;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel lnkAddBalance;
        private System.Windows.Forms.Panel pnlBackGround;
        private System.Windows.Forms.Button btnMessages;
        private System.Windows.Forms.Button btnSentMessages;
        private System.Windows.Forms.Button btnTemplates;
        private System.Windows.Forms.Button btnScheduledManagement;
        private System.Windows.Forms.Button btnDynamicMessages;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Button btnAdministration;
        private System.Windows.Forms.ImageList ilRefrsh;
        private System.Windows.Forms.Panel pnlAddBalance;
        private System.Windows.Forms.ToolTip ttForAllButtons;
        private System.Windows.Forms.ImageList ilButtons150X40;
    }
}
