using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace win_app
{
    partial class frmStartUp_en
    {
        private ProgressBar pbWorking;
        private Timer timer1;
        private LinkLabel linkTestConnection;
        private LinkLabel linkConnectionSettings;
        private Label lblPleaseWait;
        private Button btnClose;
        private ImageList CloseImageList;

        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartUp_en));
            this.pbWorking = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.linkTestConnection = new System.Windows.Forms.LinkLabel();
            this.linkConnectionSettings = new System.Windows.Forms.LinkLabel();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.CloseImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // pbWorking
            // 
            this.pbWorking.Location = new System.Drawing.Point(16, 136);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(435, 10);
            this.pbWorking.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // linkTestConnection
            // 
            this.linkTestConnection.AutoSize = true;
            this.linkTestConnection.BackColor = System.Drawing.Color.Transparent;
            this.linkTestConnection.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTestConnection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkTestConnection.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkTestConnection.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkTestConnection.Location = new System.Drawing.Point(369, 153);
            this.linkTestConnection.Name = "linkTestConnection";
            this.linkTestConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.linkTestConnection.Size = new System.Drawing.Size(78, 17);
            this.linkTestConnection.TabIndex = 1;
            this.linkTestConnection.TabStop = true;
            this.linkTestConnection.Text = "Reconnect";
            this.linkTestConnection.Visible = false;
            this.linkTestConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTestConnection_LinkClicked);
            // 
            // linkConnectionSettings
            // 
            this.linkConnectionSettings.AutoSize = true;
            this.linkConnectionSettings.BackColor = System.Drawing.Color.Transparent;
            this.linkConnectionSettings.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkConnectionSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkConnectionSettings.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkConnectionSettings.Location = new System.Drawing.Point(211, 153);
            this.linkConnectionSettings.Name = "linkConnectionSettings";
            this.linkConnectionSettings.Size = new System.Drawing.Size(140, 17);
            this.linkConnectionSettings.TabIndex = 0;
            this.linkConnectionSettings.TabStop = true;
            this.linkConnectionSettings.Text = "Connection Settings";
            this.linkConnectionSettings.Visible = false;
            this.linkConnectionSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkConnectionSettings_LinkClicked);
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.BackColor = System.Drawing.Color.Transparent;
            this.lblPleaseWait.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPleaseWait.Location = new System.Drawing.Point(13, 149);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(189, 25);
            this.lblPleaseWait.TabIndex = 4;
            this.lblPleaseWait.Text = "Connecting ...  Please wait.";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.CloseImageList;
            this.btnClose.Location = new System.Drawing.Point(422, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseHover += new System.EventHandler(this.btnClose_MouseHover);
            // 
            // CloseImageList
            // 
            this.CloseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CloseImageList.ImageStream")));
            this.CloseImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.CloseImageList.Images.SetKeyName(0, "Close_Down.png");
            this.CloseImageList.Images.SetKeyName(1, "Close_Up.png");
            // 
            // frmStartUp_en
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(466, 214);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblPleaseWait);
            this.Controls.Add(this.linkConnectionSettings);
            this.Controls.Add(this.linkTestConnection);
            this.Controls.Add(this.pbWorking);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStartUp_en";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS EASY 5.0.4";
            this.TransparencyKey = System.Drawing.SystemColors.MenuHighlight;
            this.Shown += new System.EventHandler(this.frmStartUp_en_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmStartUp_en_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStartUp_en_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private IContainer components = null;
    }
}
