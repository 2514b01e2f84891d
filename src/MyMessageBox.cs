/*
 * Every message box goes through the five-argument Show, and the shorter overloads fill in an
 * empty caption, no icon and the first button as default. Show looks for a live form. If the
 * caller is not on that form's thread, it runs ShowOnThisThread there with Invoke, which waits
 * until the box is closed. Otherwise, or if the lookup or Invoke throws, the box is shown on the
 * calling thread. ShowOnThisThread chooses right-to-left options and logs any failure.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// MessageBox.Show for every window. Arabic text reads right to left. A call from a worker
    /// thread is passed to the thread of an open form; with no form open it shows without owner.
    /// </summary>
    internal static class MyMessageBox
    {
        /// <summary>
        /// Invoke takes a Delegate, and this signature matches ShowOnThisThread, so the five
        /// arguments pass through in order.
        /// </summary>
        private delegate DialogResult ShowDelegate(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton);

        internal static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        internal static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            try
            {
                Form form = GetOpenForm();
                // When InvokeRequired is false the caller already owns the form's thread, so the
                // direct show below is used.
                if (form != null && form.InvokeRequired)
                    return (DialogResult)form.Invoke(new ShowDelegate(ShowOnThisThread), text, caption, buttons, icon, defaultButton);
            }
            catch (Exception ex)
            {
                // After logging, control falls through to the direct show, so the message is not
                // lost.
                BasicClass.WriteToLog("Exception in MyMessageBox.Show: " + ex.Message);
            }
            return ShowOnThisThread(text, caption, buttons, icon, defaultButton);
        }

        private static DialogResult ShowOnThisThread(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            try
            {
                if (HasArabic(text) || HasArabic(caption))
                    return MessageBox.Show(text, caption, buttons, icon, defaultButton, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                return MessageBox.Show(text, caption, buttons, icon, defaultButton);
            }
            catch (Exception ex)
            {
                BasicClass.WriteToLog("Exception in MyMessageBox.ShowOnThisThread: " + ex.Message);
                // None tells the caller no button was chosen because the box could not be shown.
                return DialogResult.None;
            }
        }

        // The newest open form that has a window, or null.
        private static Form GetOpenForm()
        {
            FormCollection forms = Application.OpenForms;
            // Walking backwards prefers the most recently opened form. Skipping disposed forms and
            // forms without a handle keeps Invoke from being called on a control with no window,
            // which throws.
            for (int i = forms.Count - 1; i >= 0; i--)
            {
                Form f = forms[i];
                if (f != null && !f.IsDisposed && f.IsHandleCreated)
                    return f;
            }
            return null;
        }

        private static bool HasArabic(string s)
        {
            if (s == null) return false;
            foreach (char c in s)
                if (c >= '\u0600' && c <= '\u06FF') return true;
            return false;
        }
    }
}
