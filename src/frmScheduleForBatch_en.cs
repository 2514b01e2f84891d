using System;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmScheduleForBatch_en : Form
    {
        /// <summary>
        /// Set by the caller before ShowDialog when an existing batch is rescheduled; the caller
        /// then fills the name, date, hour and minute itself.
        /// </summary>
        internal bool OpendeForUpdate = false;

        /// <summary>
        /// The chosen time (date, hour and minute, no seconds); valid after the dialog returns OK.
        /// </summary>
        internal DateTime schedule_time;

        /// <summary>
        /// The form constructor. The fields start from the server clock; a caller that sets them
        /// after construction overrides these values.
        /// </summary>
        public frmScheduleForBatch_en()
        {
            InitializeComponent();
            try
            {
                DateTime start_time = Server_Class._Server_Time.AddMinutes(10);
                dtpScheduleDate.Value = start_time.Date;
                nudHour.Value = start_time.Hour;
                nudMinute.Value = start_time.Minute;
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmScheduleForBatch_en: " + Ex.Message); }
        }

        private void frmScheduleForBatch_en_Load(object sender, EventArgs e)
        {
            if (OpendeForUpdate)
            {
                this.Text = "Change the schedule";
                btnOK.Text = "Update";
            }
        }

        /// <summary>
        /// Builds schedule_time and closes with OK when it is later than the server clock and
        /// the name is given.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime time = dtpScheduleDate.Value.Date.AddHours((int)nudHour.Value).AddMinutes((int)nudMinute.Value);

                // The server keeps only the last two digits of the year.
                if (time.Year < 2000 || time.Year > 2099)
                {
                    MyMessageBox.Show("Check the schedule date");
                    dtpScheduleDate.Focus();
                    return;
                }
                if (time <= Server_Class._Server_Time)
                {
                    MyMessageBox.Show("The schedule time must be later than the server time");
                    nudHour.Focus();
                    return;
                }
                if (txtScheduleName.Text.Trim().Length < 1)
                {
                    MyMessageBox.Show("Write the schedule name first");
                    txtScheduleName.Focus();
                    return;
                }
                // The name travels with a one-byte length of its UTF-16 bytes.
                if (txtScheduleName.Text.Trim().Length > 127)
                {
                    MyMessageBox.Show("The schedule name is too long (127 characters at most)");
                    txtScheduleName.Focus();
                    return;
                }

                schedule_time = time;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception Ex)
            {
                string er = "Exception in frmScheduleForBatch_en.btnOK_Click: " + Ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
    }
}
