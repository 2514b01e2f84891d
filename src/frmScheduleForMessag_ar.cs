using System;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmScheduleForMessag_ar : Form
    {
        /// <summary>
        /// The chosen time (date, hour and minute, no seconds); valid after the dialog returns OK.
        /// </summary>
        internal DateTime schedule_time;

        /// <summary>
        /// The form constructor. The fields start from the server clock; a caller that sets them
        /// after construction overrides these values.
        /// </summary>
        public frmScheduleForMessag_ar()
        {
            InitializeComponent();
            try
            {
                DateTime start_time = Server_Class._Server_Time.AddMinutes(10);
                dtpScheduleDate.Value = start_time.Date;
                nudHour.Value = start_time.Hour;
                nudMinute.Value = start_time.Minute;
            }
            catch (Exception Ex) { BasicClass.WriteToLog("Exception in frmScheduleForMessag_ar: " + Ex.Message); }
        }

        /// <summary>
        /// Builds schedule_time and closes with OK when it is later than the server clock.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime time = dtpScheduleDate.Value.Date.AddHours((int)nudHour.Value).AddMinutes((int)nudMinute.Value);

                // The server keeps only the last two digits of the year.
                if (time.Year < 2000 || time.Year > 2099)
                {
                    MyMessageBox.Show("تأكد من تاريخ الإرسال");
                    dtpScheduleDate.Focus();
                    return;
                }
                if (time <= Server_Class._Server_Time)
                {
                    MyMessageBox.Show("يجب أن يكون موعد الإرسال بعد وقت الخادم");
                    nudHour.Focus();
                    return;
                }

                schedule_time = time;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception Ex)
            {
                string er = "Exception in frmScheduleForMessag_ar.btnOK_Click: " + Ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }
    }
}
