using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// The "please wait" window that frmAdministration_ar shows while its worker empties the local
    /// sent-messages log. It does no work itself; the caller closes it from its UpdateInterface
    /// step, after clearing the busy flag.
    /// </summary>
    internal partial class frmClearLog_ar : Form
    {
        internal frmClearLog_ar()
        {
            InitializeComponent();
        }

        private void frmClearLog_ar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user cannot close it while the log is being cleared; the caller's Close comes
            // after _is_system_busy is cleared, so it goes through.
            if (BasicClass._is_system_busy) e.Cancel = true;
        }
    }
}
