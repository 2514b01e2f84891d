namespace win_app
{
    partial class frmClearLog_ar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearLog_ar));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbWorking);
            this.panel1.Controls.Add(this.lblPleaseWait);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(400, 120);
            this.panel1.TabIndex = 0;
            // 
            // pbWorking
            // 
            this.pbWorking.BackColor = System.Drawing.Color.Transparent;
            this.pbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWorking.ErrorImage = null;
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.InitialImage = null;
            this.pbWorking.Location = new System.Drawing.Point(184, 70);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(32, 32);
            this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbWorking.TabIndex = 1;
            this.pbWorking.TabStop = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.BackColor = System.Drawing.Color.Transparent;
            this.lblPleaseWait.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPleaseWait.Location = new System.Drawing.Point(12, 25);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPleaseWait.Size = new System.Drawing.Size(376, 29);
            this.lblPleaseWait.TabIndex = 0;
            this.lblPleaseWait.Text = "جاري تفريغ قاعدة البيانات برجاء الانتظار";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmClearLog_ar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClearLog_ar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "يرجى الانتظار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClearLog_ar_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.Label lblPleaseWait;
    }
}
