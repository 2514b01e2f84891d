/*
 * Shows a borderless splash form that refuses to run beside a second copy, then tests the server
 * connection on a worker thread while a looping progress bar and blinking label animate. The Shown
 * handler calls StartPingConnection, which sets the shared BasicClass._is_system_busy flag and
 * begins PingConnection through a delegate. PingConnection_Callback collects the result and
 * marshals PingDelegate_UpdateInterface back to the UI thread, which clears the flag. On success
 * the form closes with DialogResult.OK; on failure it offers reconnect, connection settings and
 * close. While the flag is set, closing the form, the close button and the settings link are all
 * refused.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;   
using System.Runtime.InteropServices;

namespace win_app
{
    public partial class frmStartUp_ar : Form
    {
        /// <summary>
        /// Win32 calls used by the mouse-down handler so the borderless form can be dragged.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// WM_NCLBUTTONDOWN with hit-test HT_CAPTION makes Windows treat a client-area press as a
        /// press on the title bar.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;
        
        /// <summary>
        /// Created once in the constructor and reused for every attempt; _er and _success carry the
        /// worker's outcome to the UI thread.
        /// </summary>
        private BoolDelegate _delegate = null;
        private AsyncCallback _callback = null;
        private MethodInvoker _method_invoker = null;
        private string _er = "";
        private bool _success = false;
        
        public frmStartUp_ar()
        {
            InitializeComponent();
            _delegate = new BoolDelegate(PingConnection);
            _callback = new AsyncCallback(PingConnection_Callback );
            _method_invoker = new MethodInvoker(PingDelegate_UpdateInterface);
        }
        private void frmStartUp_ar_Shown(object sender, EventArgs e)
        {
            try
            {
                Process[] processes = (Process.GetProcesses());
                if (processes != null && processes.Length > 0)
                {
                    int count = 0;
                    for (int i = 0; i < processes.Length; i++) { try { if (processes[i].ProcessName.StartsWith("SMS_EASY")) count++; } catch (InvalidOperationException) { } } // a process may exit while the list is read
                    // One match is allowed, leaving room for this process itself; two or more mean
                    // another copy is running, so the form closes with Cancel and no ping starts.
                    if (count > 1)
                    {
                        MyMessageBox.Show("عفوا\r\nتوجد نسخة أخرى من هذا البرنامج قيد التشغيل");
                        this.DialogResult = DialogResult.Cancel; this.Close();
                        return;
                    }
                }
                StartPingConnection();
            }
            catch (Exception g)
            {
                _er = "Exception in frmStartUp_ar.frmStartUp_ar_Shown: " + g.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er); this.Close();
            }
        }

        /// <summary>
        /// Cancels every close, including the form's own Close calls, while a ping is in flight.
        /// </summary>
        private void frmStartUp_ar_FormClosing(object sender, FormClosingEventArgs e)
        { if (BasicClass._is_system_busy) { e.Cancel = true; MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); } }
        private void frmStartUp_ar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The client area is 214 pixels high, so presses in the bottom 14 pixels don't
                // start a drag.
                if (e.Y > 200) return;
                // Capture is released first so the synthesized caption press starts the system's
                // own window-move loop.
                if (e.Button == MouseButtons.Left) { ReleaseCapture(); SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); }
            }
            catch { }
        }
        private void StartPingConnection()
        {
            string g;
            try
            {
                // Resets the outcome and the controls for a fresh attempt; Refresh paints them
                // before the background work starts.
                _er = "";
                _success = false;
                pbWorking.Value = 1;
                linkTestConnection.Visible = false;
                linkConnectionSettings.Visible = false;
                lblPleaseWait.Visible = true;
                btnClose.Visible = false;
                timer1.Enabled = true;
                Refresh();
                // Set before BeginInvoke so closing and the settings link stay locked for the
                // whole attempt.
                BasicClass._is_system_busy = true;
                // Runs PingConnection on a thread-pool thread; the error text is collected by
                // EndInvoke in the callback.
                _delegate.BeginInvoke(out _er, _callback, null);
            }
            catch (Exception l)
            {
                g = "Exception in frmStartUp_ar.StartPingConnection: " + l.Message;
                BasicClass.WriteToLog(g);
                MyMessageBox.Show(g);
                // If starting fails, _success is still false, so this shows the failure controls
                // and clears the busy flag.
                PingDelegate_UpdateInterface();
            }
        }
        private bool PingConnection(out string er)
        {
            // Turns any exception into a false result with a message, so EndInvoke gets a value
            // instead of rethrowing.
            try { return Server_Class.PingConnection(out er); } 
            catch (Exception l) { er = "Exception in frmStartUp_ar.PingConnection: " + l.Message; return false; }
        }
        /// <summary>
        /// Runs on the worker thread; Invoke moves the UI update onto the form's thread, where
        /// controls may be touched.
        /// </summary>
        private void PingConnection_Callback(IAsyncResult ar)
        { _success = _delegate.EndInvoke(out _er, ar); this.Invoke(_method_invoker); }
        private void PingDelegate_UpdateInterface()
        {
            // Cleared first so the Close below isn't cancelled by the closing handler.
            BasicClass._is_system_busy = false;
            if (!_success)
            {
                // Failure stops the animation, empties the bar and offers reconnect, settings and
                // close, then shows the error text.
                timer1.Enabled = false;
                lblPleaseWait.Visible = false;
                btnClose.Visible = true;
                linkTestConnection.Visible = true;
                linkConnectionSettings.Visible = true;
                lblPleaseWait.Visible = false;
                pbWorking.Value = 0;
                MyMessageBox.Show(_er, "فشل في الإتصال", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                timer1.Enabled = false;
                lblPleaseWait.Visible = true;
                lblPleaseWait.Text = "تم الإتصال بنجاح";
                pbWorking.Value = pbWorking.Maximum;
                pbWorking.Refresh();
                // Blocks the UI thread for half a second so the full bar is seen before the form
                // closes with OK.
                System.Threading.Thread.Sleep(500);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                int i = pbWorking.Value;
                // With the default Maximum of 100 and timer interval of 100 ms, the bar climbs
                // from 1 to 100 and wraps to 1, about ten seconds a sweep.
                if (i >= 100) i = 1; else i++;
                // Only the visibility toggle is conditional: each multiple of five (5, 10, ...
                // 100) flips the label, so it blinks every half second while the bar always
                // advances.
                if (i % 5 == 0) lblPleaseWait.Visible = !lblPleaseWait.Visible; pbWorking.Value = i;
            }
            catch { }
        }
        private void linkTestConnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { StartPingConnection(); }
        private void linkConnectionSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if( BasicClass._is_system_busy) { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }
                // The splash hides while the settings dialog is modal and reappears after; only an
                // OK result starts a new attempt.
                frmConnectionSettings_ar f = new frmConnectionSettings_ar(); this.Hide(); DialogResult r = f.ShowDialog(); Show();
                if (r == DialogResult.OK) StartPingConnection();
            }
            catch { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Refused while a ping runs, matching the closing handler.
            if( BasicClass._is_system_busy)
            { MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار"); return; }
            this.Close();
        }
        /// <summary>
        /// Image index 0 is keyed Close_Down.png and 1 Close_Up.png; hovering shows 0, pressing or
        /// leaving shows 1.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e){ btnClose.ImageIndex = 1; }
        private void btnClose_MouseHover(object sender, EventArgs e){ btnClose.ImageIndex = 0; }
        private void btnClose_MouseLeave(object sender, EventArgs e){ btnClose.ImageIndex = 1; }
    }
}
