/*
 * Loads the shared ConfigClass connection values into the dialog, lets the user change them, and
 * writes them back only when they pass checks and the link can be set up again. The proxy panel is
 * enabled only for a custom proxy, and all three radio buttons share one handler that keeps this
 * rule while the user edits. OK checks the address and, for a custom proxy, the host and port. It
 * then copies every field into ConfigClass, calls WebConnection.Initialize and then
 * ConfigClass.Save_Current_Config, and restores the old values if either call fails. Cancel needs
 * no restore because nothing is written before OK.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Edits the server address and the proxy settings before login. OK saves them, sets the
    /// link up again with them and returns DialogResult.OK, after which frmStartUp_ar tests the
    /// connection again.
    /// </summary>
    internal partial class frmConnectionSettings_ar : Form
    {
        internal frmConnectionSettings_ar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form opens. If an exception is thrown, it is logged and shown, and the
        /// form opens with only the fields set before it.
        /// </summary>
        private void frmConnectionSettings_ar_Load(object sender, EventArgs e)
        {
            try
            {
                txtWeb_Server_URL.Text = ConfigClass.Web_Server_URL;
                // (1) not proxy, (2) custom proxy, (3) IE proxy
                rdoNoProxy.Checked = (ConfigClass.Web_Server_Connection_Type == 1);
                rdoCustomProxy.Checked = (ConfigClass.Web_Server_Connection_Type == 2);
                rdoIEProxy.Checked = (ConfigClass.Web_Server_Connection_Type == 3);
                txtProxy_IP.Text = ConfigClass.Proxy_IP;
                txtProxy_Port.Text = ConfigClass.Proxy_Port.ToString();
                txtProxy_User_Name.Text = ConfigClass.Proxy_User_Name;
                txtProxy_Password.Text = ConfigClass.Proxy_Password;
                chkProxy_Bypass_For_Local_Addresses.Checked = ConfigClass.Proxy_Bypass_For_Local_Addresses;
                // Setting Checked above already fires rdoConnectionType_CheckedChanged, but a
                // stored type outside 1 to 3 checks no button and fires nothing, so this line
                // still disables the panel in that case.
                pnlProxy.Enabled = rdoCustomProxy.Checked;
            }
            catch (Exception ex)
            {
                string er = "Exception in frmConnectionSettings_ar.frmConnectionSettings_ar_Load: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        /// <summary>
        /// All three radio buttons share this handler. It reads rdoCustomProxy.Checked rather than
        /// the sender, so each call gives the right panel state whether it fires for the button
        /// being checked or the one being cleared.
        /// </summary>
        private void rdoConnectionType_CheckedChanged(object sender, EventArgs e)
        {
            // The proxy fields apply only to a custom proxy.
            pnlProxy.Enabled = rdoCustomProxy.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string er;
            try
            {
                // Trimmed so outer spaces neither fail the checks below nor get saved.
                string url = txtWeb_Server_URL.Text.Trim();
                // Page names are appended to the address, so it must end with "/".
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) || !url.EndsWith("/"))
                {
                    MyMessageBox.Show("عنوان السيرفر غير صحيح، يجب أن يبدأ بـ http:// وينتهي بـ /");
                    txtWeb_Server_URL.Focus();
                    return;
                }
                // Custom proxy is tested first, then IE proxy. With no button checked, as after
                // loading an unknown stored type, the choice becomes 1, a direct connection.
                byte type = (byte)(rdoCustomProxy.Checked ? 2 : (rdoIEProxy.Checked ? 3 : 1));
                int port = 0;
                if (type == 2)
                {
                    // The host only has to be non-empty with no inner spaces after trimming; its
                    // form as a name or IP address is not checked.
                    if (txtProxy_IP.Text.Trim().Length < 1 || txtProxy_IP.Text.Trim().IndexOf(' ') >= 0)
                    {
                        MyMessageBox.Show("عنوان البروكسي غير صحيح");
                        txtProxy_IP.Focus();
                        return;
                    }
                    // TryParse and the range check cover an empty box and digit-only values such
                    // as 0 or 70000.
                    if (!int.TryParse(txtProxy_Port.Text.Trim(), out port) || port < 1 || port > 65535)
                    {
                        MyMessageBox.Show("رقم منفذ البروكسي غير صحيح");
                        txtProxy_Port.Focus();
                        return;
                    }
                }
                else
                {
                    // The proxy fields are kept as they are for a later switch back to a custom
                    // proxy; an unreadable port keeps the saved one.
                    if (!int.TryParse(txtProxy_Port.Text.Trim(), out port) || port < 1 || port > 65535)
                        port = ConfigClass.Proxy_Port;
                }

                // The current values are put back if the new ones cannot be used or saved.
                string old_url = ConfigClass.Web_Server_URL;
                byte old_type = ConfigClass.Web_Server_Connection_Type;
                bool old_use_proxy = ConfigClass.Use_Proxy;
                string old_ip = ConfigClass.Proxy_IP;
                int old_port = ConfigClass.Proxy_Port;
                string old_user = ConfigClass.Proxy_User_Name;
                string old_password = ConfigClass.Proxy_Password;
                bool old_bypass = ConfigClass.Proxy_Bypass_For_Local_Addresses;

                // From here ConfigClass holds the new values.
                ConfigClass.Web_Server_URL = url;
                ConfigClass.Web_Server_Connection_Type = type;
                // Types 2 and 3 both go through a proxy.
                ConfigClass.Use_Proxy = (type != 1);
                ConfigClass.Proxy_IP = txtProxy_IP.Text.Trim();
                ConfigClass.Proxy_Port = port;
                ConfigClass.Proxy_User_Name = txtProxy_User_Name.Text.Trim();
                // The user name is stored trimmed, but the password is stored exactly as typed, so
                // its spaces are kept.
                ConfigClass.Proxy_Password = txtProxy_Password.Text;
                ConfigClass.Proxy_Bypass_For_Local_Addresses = chkProxy_Bypass_For_Local_Addresses.Checked;

                // The || short-circuits, so saving runs only after Initialize succeeds and er
                // holds the message of whichever call failed; a failed save leaves a link already
                // set up with the new values.
                if (!WebConnection.Initialize(out er) || !ConfigClass.Save_Current_Config(out er))
                {
                    ConfigClass.Web_Server_URL = old_url;
                    ConfigClass.Web_Server_Connection_Type = old_type;
                    ConfigClass.Use_Proxy = old_use_proxy;
                    ConfigClass.Proxy_IP = old_ip;
                    ConfigClass.Proxy_Port = old_port;
                    ConfigClass.Proxy_User_Name = old_user;
                    ConfigClass.Proxy_Password = old_password;
                    ConfigClass.Proxy_Bypass_For_Local_Addresses = old_bypass;
                    string er2;
                    // Sets the link up again from the restored values. Its own error in er2 is not
                    // shown; the user sees the first failure and the dialog stays open.
                    WebConnection.Initialize(out er2);
                    ErrorBox.Show("خطأ في إعدادات الإتصال", er);
                    return;
                }

                // Reached only when both calls succeeded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // After an exception the form stays open with no DialogResult set.
                er = "Exception in frmConnectionSettings_ar.btnOK_Click: " + ex.Message;
                BasicClass.WriteToLog(er);
                MyMessageBox.Show(er);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing reached ConfigClass before OK, so closing needs no restore.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtProxy_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and Backspace only.
            if (e.KeyChar == 8) return;
            // Marking the key handled drops it before it reaches the text.
            if ("0123456789".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }
    }
}
