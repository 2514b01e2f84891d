namespace win_app
{
    public partial class frmScheduleForBatch_en : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblScheduleName = new System.Windows.Forms.Label();
            this.txtScheduleName = new System.Windows.Forms.TextBox();
            this.lblScheduleDate = new System.Windows.Forms.Label();
            this.dtpScheduleDate = new System.Windows.Forms.DateTimePicker();
            this.lblHour = new System.Windows.Forms.Label();
            this.nudHour = new System.Windows.Forms.NumericUpDown();
            this.lblMinute = new System.Windows.Forms.Label();
            this.nudMinute = new System.Windows.Forms.NumericUpDown();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScheduleName
            // 
            this.lblScheduleName.AutoSize = true;
            this.lblScheduleName.Font = new System.Drawing.Font("Arial", 9f);
            this.lblScheduleName.Location = new System.Drawing.Point(20, 23);
            this.lblScheduleName.Name = "lblScheduleName";
            this.lblScheduleName.TabIndex = 20;
            this.lblScheduleName.Text = "Schedule name";
            // 
            // txtScheduleName
            // 
            this.txtScheduleName.Font = new System.Drawing.Font("Arial", 9f);
            this.txtScheduleName.Location = new System.Drawing.Point(130, 20);
            this.txtScheduleName.MaxLength = 127;
            this.txtScheduleName.Name = "txtScheduleName";
            this.txtScheduleName.Size = new System.Drawing.Size(200, 22);
            this.txtScheduleName.TabIndex = 0;
            // 
            // lblScheduleDate
            // 
            this.lblScheduleDate.AutoSize = true;
            this.lblScheduleDate.Font = new System.Drawing.Font("Arial", 9f);
            this.lblScheduleDate.Location = new System.Drawing.Point(20, 58);
            this.lblScheduleDate.Name = "lblScheduleDate";
            this.lblScheduleDate.TabIndex = 21;
            this.lblScheduleDate.Text = "Date";
            // 
            // dtpScheduleDate
            // 
            this.dtpScheduleDate.CustomFormat = "yyyy/MM/dd";
            this.dtpScheduleDate.Font = new System.Drawing.Font("Arial", 9f);
            this.dtpScheduleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpScheduleDate.Location = new System.Drawing.Point(130, 55);
            this.dtpScheduleDate.Name = "dtpScheduleDate";
            this.dtpScheduleDate.Size = new System.Drawing.Size(200, 22);
            this.dtpScheduleDate.TabIndex = 1;
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Font = new System.Drawing.Font("Arial", 9f);
            this.lblHour.Location = new System.Drawing.Point(20, 93);
            this.lblHour.Name = "lblHour";
            this.lblHour.TabIndex = 22;
            this.lblHour.Text = "Hour";
            // 
            // nudHour
            // 
            this.nudHour.Font = new System.Drawing.Font("Arial", 9f);
            this.nudHour.Location = new System.Drawing.Point(130, 90);
            this.nudHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHour.Name = "nudHour";
            this.nudHour.Size = new System.Drawing.Size(60, 22);
            this.nudHour.TabIndex = 2;
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Font = new System.Drawing.Font("Arial", 9f);
            this.lblMinute.Location = new System.Drawing.Point(200, 93);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.TabIndex = 23;
            this.lblMinute.Text = "Minute";
            // 
            // nudMinute
            // 
            this.nudMinute.Font = new System.Drawing.Font("Arial", 9f);
            this.nudMinute.Location = new System.Drawing.Point(270, 90);
            this.nudMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudMinute.Name = "nudMinute";
            this.nudMinute.Size = new System.Drawing.Size(60, 22);
            this.nudMinute.TabIndex = 3;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Arial", 8f);
            this.lblNote.ForeColor = System.Drawing.Color.Gray;
            this.lblNote.Location = new System.Drawing.Point(20, 125);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 30;
            this.lblNote.Text = "Times follow the server clock";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 9f);
            this.btnOK.Location = new System.Drawing.Point(130, 155);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 29);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9f);
            this.btnCancel.Location = new System.Drawing.Point(240, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 29);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmScheduleForBatch_en
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 205);
            this.Controls.Add(this.lblScheduleName);
            this.Controls.Add(this.txtScheduleName);
            this.Controls.Add(this.lblScheduleDate);
            this.Controls.Add(this.dtpScheduleDate);
            this.Controls.Add(this.lblHour);
            this.Controls.Add(this.nudHour);
            this.Controls.Add(this.lblMinute);
            this.Controls.Add(this.nudMinute);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduleForBatch_en";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schedule sending";
            this.Load += new System.EventHandler(this.frmScheduleForBatch_en_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.Label lblScheduleName;
        internal System.Windows.Forms.TextBox txtScheduleName;
        internal System.Windows.Forms.Label lblScheduleDate;
        internal System.Windows.Forms.DateTimePicker dtpScheduleDate;
        internal System.Windows.Forms.Label lblHour;
        internal System.Windows.Forms.NumericUpDown nudHour;
        internal System.Windows.Forms.Label lblMinute;
        internal System.Windows.Forms.NumericUpDown nudMinute;
        internal System.Windows.Forms.Label lblNote;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
