/*
 * Starts the desktop application by loading saved settings into ConfigClass or, when they are not
 * valid, asking for an interface language and saving a new configuration, then initializing the
 * web connection. It then shows a startup dialog and a login dialog in the chosen language, loads
 * the current user and basic data, starts watching server time and runs the main form until it
 * closes. Declining a dialog or any failed step returns from Main, which ends the program, and an
 * exception at any point is logged and shown.
 */
#region

    using System;
    using System.Windows.Forms;

#endregion

namespace win_app {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main() {
            // Covers the whole run, including the main form's message loop, so an exception thrown
            // there is also caught below.
            try {
                Application.EnableVisualStyles();
                // Both calls must come before the first form is created, because
                // SetCompatibleTextRenderingDefault throws once a window exists.
                Application.SetCompatibleTextRenderingDefault(false);

                #region Prepare App Config ( Language-Proxy-Connection Settings)

                    int versionNumber;
                    Int32 newProxyPort;
                    byte newWebServerConnectionType;
                    bool newUseArabicInterface;
                    bool newUseProxy;
                    bool newBypassProxyForLocal;
                    bool newDownloadUpdatesAutomatically;
                    byte[] newSavedLoginSettings;
                    string newWebServerURL;
                    string newDatabaseFilePath;
                    string newProxyIp;
                    string newProxyUsername;
                    string newProxyPassword;
                    string newDefaultOriginator;

                    // Reads every setting into locals first, and ConfigClass is updated from them
                    // only when the whole configuration is reported valid.
                    bool isValid = ConfigClass.Is_Valid_App_Config( out versionNumber, out newProxyPort, out newWebServerConnectionType, out newUseArabicInterface, out newUseProxy, out newBypassProxyForLocal, out newDownloadUpdatesAutomatically, out newSavedLoginSettings, out newWebServerURL, out newDatabaseFilePath, out newProxyIp, out newProxyUsername, out newProxyPassword, out newDefaultOriginator );

                    if ( isValid ) {
                        ConfigClass.App_Config_Version = versionNumber;
                        ConfigClass.Proxy_Port = newProxyPort;
                        ConfigClass.Web_Server_Connection_Type = newWebServerConnectionType;
                        ConfigClass.Use_Arabic_Interface = newUseArabicInterface;
                        ConfigClass.Use_Proxy = newUseProxy;
                        ConfigClass.Proxy_Bypass_For_Local_Addresses = newBypassProxyForLocal;
                        ConfigClass.Download_Updates_Automatically = newDownloadUpdatesAutomatically;
                        ConfigClass.Saved_Login_Settings = newSavedLoginSettings;
                        ConfigClass.Web_Server_URL = newWebServerURL;
                        ConfigClass.Database_File_Path = newDatabaseFilePath;
                        ConfigClass.Proxy_IP = newProxyIp;
                        ConfigClass.Proxy_User_Name = newProxyUsername;
                        ConfigClass.Proxy_Password = newProxyPassword;
                        ConfigClass.DefaulOriginator = newDefaultOriginator;
                    } else {
                        // On a first run or with an invalid configuration, only the interface
                        // language is asked for and assigned before the current configuration is
                        // saved.
                        frmSelectUserInterface frm_select_user_interface = new frmSelectUserInterface();
                        DialogResult frm_select_user_interface_DialogResult = frm_select_user_interface.ShowDialog();
                        // Closing the dialog without OK exits before anything is saved.
                        if ( frm_select_user_interface_DialogResult != DialogResult.OK )
                            return;

                        ConfigClass.Use_Arabic_Interface = frm_select_user_interface.rdoArabicInterface.Checked;
                        string msg;
                        // If saving fails, its message is shown and the program stops.
                        bool save_current_config_IsSuccess = ConfigClass.Save_Current_Config(out msg );
                        if ( ! save_current_config_IsSuccess ) {
                            MessageBox.Show( msg );
                            return;
                        }
                    }

                #endregion

                bool initializeWebConnectionIsSuccess;
                string initializeWebConnectionMessage;

                // Runs on both configuration paths and before any startup form, and on failure its
                // message is shown and Main returns.
                initializeWebConnectionIsSuccess = WebConnection.Initialize( out initializeWebConnectionMessage );
                if ( ! initializeWebConnectionIsSuccess ) {
                    MyMessageBox.Show( initializeWebConnectionMessage );
                    return;
                }


                // The Arabic and English branches use separate form classes but follow the same
                // order of startup, login, data load, server time watch and main form.
                if ( ConfigClass.Use_Arabic_Interface ) {

                    #region Open Ar

                    frmStartUp_ar frm_startUp_ar = new frmStartUp_ar();

                    DialogResult frm_startUp_ar_DialogResult = frm_startUp_ar.ShowDialog();
                    // No message loop is running yet, so returning here ends the application.
                    if ( frm_startUp_ar_DialogResult != DialogResult.OK )
                        return;

                    frm_startUp_ar.Dispose();

                    frmLogin_ar frm_login = new frmLogin_ar();
                    frm_startUp_ar_DialogResult = frm_login.ShowDialog();
                    if ( frm_startUp_ar_DialogResult != DialogResult.OK )
                        return;

                    frm_login.Dispose();

                    // Runs only after a successful login and reuses the web connection message
                    // variable for its own error text.
                    bool initializeCurrentUserAndBasicDataSetIsSuccess = BasicClass.InitializeCurrentUserAndBasicDataSet(out initializeWebConnectionMessage );
                    if ( !initializeCurrentUserAndBasicDataSetIsSuccess ) {
                        MessageBox.Show( initializeWebConnectionMessage );
                        return;
                    }

                    Server_Class.Start_Watch_Server_Time();

                    // Stored in BasicClass so the main form can be reached through it, and
                    // Application.Run blocks until that form closes.
                    BasicClass._frmMain_ar = new frmMain_ar();
                    Application.Run(BasicClass._frmMain_ar );


                    #endregion Open Ar
                } else {


                    #region Open En

                    // Mirrors the Arabic branch with the English forms and fields.
                    frmStartUp_en frm_startUp_en = new frmStartUp_en();

                    DialogResult frm_startUp_en_DialogResult = frm_startUp_en.ShowDialog();
                    if ( frm_startUp_en_DialogResult != DialogResult.OK )
                        return;

                    frm_startUp_en.Dispose();

                    frmLogin_en frm_login = new frmLogin_en();
                    frm_startUp_en_DialogResult = frm_login.ShowDialog();
                    if ( frm_startUp_en_DialogResult != DialogResult.OK )
                        return;

                    frm_login.Dispose();

                    bool initializeCurrentUserAndBasicDataSetIsSuccess = BasicClass.InitializeCurrentUserAndBasicDataSet(out initializeWebConnectionMessage );
                    if ( !initializeCurrentUserAndBasicDataSetIsSuccess ) {
                        MessageBox.Show( initializeWebConnectionMessage );
                        return;
                    }

                    Server_Class.Start_Watch_Server_Time();

                    BasicClass._frmMain_en = new frmMain_en();
                    Application.Run(BasicClass._frmMain_en );


                    #endregion Open En
                }
            } catch ( Exception ex ) {
                // Logs the message and stack trace, then shows them, after which Main returns and
                // the application closes.
                BasicClass.WriteToLog("Exception In Program.Main ex.Message:\r\n" + ex.Message + "\r\nex.StackTrace:\r\n" + ex.StackTrace );

                MessageBox.Show( "Sorry! this application will be closed:\r\n" + ex.Message + "\r\nex.StackTrace\r\n" + ex.StackTrace );
            } // end of try Main
        }
    }
}
