using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Shows errors, and gives the text for an error reply of the server.
    /// </summary>
    internal static class ErrorBox
    {
        internal static void Show(string title, string details)
        {
            MyMessageBox.Show(details, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The text for an error reply {request opcode + 0x80, error code}. No table of the
        /// server's error texts exists, so it names the request and the code.
        /// </summary>
        internal static string GetError(byte reply_code, byte error_code)
        {
            int request = (reply_code >= 0x80) ? reply_code - 0x80 : reply_code;
            if (ConfigClass.Use_Arabic_Interface)
                return "خطأ من السيرفر رقم " + error_code + " في الطلب رقم " + request;
            return "Server error " + error_code + " in request " + request;
        }
    }
}
