using System;
using System.Net;

namespace win_app
{
    /// <summary>
    /// The one link to the server: every request goes through SendData, one at a time, to the
    /// web method Process_Request of the service at Web_Server_URL + "Service.asmx".
    /// </summary>
    internal static class WebConnection
    {
        private static WebReference.Service _service = null;
        private static readonly object _send_lock = new object();

        internal static bool Busy = false;
        internal static bool Connected = false;
        // Local time of the last good reply; MinValue until the first one.
        internal static DateTime Last_Received_Data_At = DateTime.MinValue;

        /// <summary>
        /// Sets up the proxy from ConfigClass. It is called again after the connection settings
        /// change, and the new settings apply from the next SendData.
        /// </summary>
        internal static bool Initialize(out string er)
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(ConfigClass.Web_Server_URL, UriKind.Absolute, out uri) ||
                    (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    er = (ConfigClass.Use_Arabic_Interface ? "عنوان السيرفر غير صحيح: " : "Invalid server address: ") + ConfigClass.Web_Server_URL;
                    BasicClass.WriteToLog("Error in WebConnection.Initialize: " + er);
                    return false;
                }

                WebReference.Service service = new WebReference.Service();
                service.Url = ConfigClass.Web_Server_URL + "Service.asmx";

                // (1) not proxy, (2) custom proxy, (3) IE proxy
                switch (ConfigClass.Web_Server_Connection_Type)
                {
                    case 2:
                        if (ConfigClass.Proxy_IP.Trim() == "" || ConfigClass.Proxy_Port < 1 || ConfigClass.Proxy_Port > 65535)
                        {
                            er = (ConfigClass.Use_Arabic_Interface ? "عنوان البروكسي غير صحيح: " : "Invalid proxy address: ") + ConfigClass.Proxy_IP + ":" + ConfigClass.Proxy_Port;
                            BasicClass.WriteToLog("Error in WebConnection.Initialize: " + er);
                            service.Dispose();
                            return false;
                        }
                        WebProxy proxy = new WebProxy(ConfigClass.Proxy_IP.Trim(), ConfigClass.Proxy_Port);
                        proxy.BypassProxyOnLocal = ConfigClass.Proxy_Bypass_For_Local_Addresses;
                        if (ConfigClass.Proxy_User_Name != "")
                            proxy.Credentials = new NetworkCredential(ConfigClass.Proxy_User_Name, ConfigClass.Proxy_Password);
                        else
                            proxy.Credentials = CredentialCache.DefaultCredentials;
                        service.Proxy = proxy;
                        break;
                    case 3:
                        IWebProxy system_proxy = WebRequest.GetSystemWebProxy();
                        system_proxy.Credentials = CredentialCache.DefaultCredentials;
                        service.Proxy = system_proxy;
                        break;
                    default:
                        // An empty WebProxy connects directly.
                        service.Proxy = new WebProxy();
                        break;
                }

                WebReference.Service old_service;
                lock (_send_lock)
                {
                    old_service = _service;
                    _service = service;
                }
                if (old_service != null)
                    old_service.Dispose();

                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in WebConnection.Initialize: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Sends one request and returns the whole reply as it came. A null result means the
        /// server was not reached or sent nothing back; er then says why.
        /// </summary>
        internal static byte[] SendData(byte[] data, out string er)
        {
            lock (_send_lock)
            {
                try
                {
                    Busy = true;
                    if (_service == null)
                    {
                        er = "Error in WebConnection.SendData: the connection is not initialized";
                        BasicClass.WriteToLog(er);
                        return null;
                    }
                    byte[] reply = _service.Process_Request(data);
                    if (reply == null || reply.Length == 0)
                    {
                        Connected = false;
                        er = (ConfigClass.Use_Arabic_Interface ? "لم يتم استلام رد من السيرفر" : "No reply from the server");
                        BasicClass.WriteToLog("Error in WebConnection.SendData: empty reply");
                        return null;
                    }
                    Connected = true;
                    Last_Received_Data_At = DateTime.Now;
                    er = "OK";
                    return reply;
                }
                catch (Exception ex)
                {
                    Connected = false;
                    er = (ConfigClass.Use_Arabic_Interface ? "فشل في الإتصال بالسيرفر: " : "Unable to connect to the server: ") + ex.Message;
                    BasicClass.WriteToLog("Exception in WebConnection.SendData: " + ex.Message);
                    return null;
                }
                finally
                {
                    Busy = false;
                }
            }
        }
    }
}
