/*
 * Holds the application's process-wide state as static fields of BasicClass: a version number, a
 * busy flag, a reference for each form, session-monitoring delegates, sending controls, the
 * current user, copy/cut data and the OLE DB connection, dataset and table adapters. Every reader
 * and writer shares the same values, and no locking appears here. Form, data and adapter fields
 * start null and must be assigned before use.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace win_app
{
    internal sealed partial class BasicClass
    {


        /// <summary>
        /// Stored as a short, so the packed number must stay at or below 32767.
        /// </summary>
        internal static short _current_app_version = 504; //504 represent 5.0.4
        /// <summary>
        /// Starts false and is shared by every caller of BasicClass.
        /// </summary>
        internal static bool _is_system_busy = false;
        

        #region important forms
        /// <summary>
        /// Each form type has an _ar and an _en field, and all of them start null.
        /// </summary>
        internal static frmMain_ar _frmMain_ar = null;
        internal static frmMain_en _frmMain_en = null;
        internal static frmGroupManagement_ar _frmGroupManagement_ar = null;
        internal static frmGroupManagement_en _frmGroupManagement_en = null;
        internal static frmTemplatesManagement_ar _frmTemplatesManagement_ar = null;
        internal static frmTemplatesManagement_en _frmTemplatesManagement_en = null;
        internal static frmNormalMessages_ar _frmNormalMessages_ar = null;
        internal static frmNormalMessages_en _frmNormalMessages_en = null;
        internal static frmDynamicMessages_ar _frmDynamicMessages_ar = null;
        internal static frmDynamicMessages_en _frmDynamicMessages_en = null;
        internal static frmSentMessagesReport_ar _frmSentMessagesReport_ar = null;
        internal static frmSentMessagesReport_en _frmSentMessagesReport_en = null;
        internal static frmScheduledMessagesManagement_ar _frmScheduledMessagesManagement_ar = null;
        internal static frmScheduledMessagesManagement_en _frmScheduledMessagesManagement_en = null;
        internal static frmOptions_ar _frmOptions_ar = null;
        internal static frmOptions_en _frmOptions_en = null;
        internal static frmAdministration_ar _frmAdministration_ar = null;
        internal static frmAdministration_en _frmAdministration_en = null;
        #endregion
        
        #region session monitoring
        /// <summary>
        /// Initialized when the type is first initialized, so before any ping succeeds it holds
        /// that moment.
        /// </summary>
        internal static DateTime Session_last_ping_success = System.DateTime.Now;
        /// <summary>
        /// The delegate and callback are created once during type initialization and bound to
        /// Monitor_Session and Call_Back_Fore_Monitor_Session of this class.
        /// </summary>
        internal static VoidDelegate Session_delegate = new VoidDelegate(Monitor_Session);
        internal static AsyncCallback Session_call_back = new AsyncCallback(Call_Back_Fore_Monitor_Session);
        #endregion

        #region variables related to sending functions

        internal static bool Stop_Sending = false; //to stop sending
        /// <summary>
        /// A byte, so it can hold only 0 to 255; it starts at 5.
        /// </summary>
        internal static byte Sending_Speed = 5;//speed of sending operation

        #endregion

        /// <summary>
        /// Starts null. The account number and password below are separate fields, and nothing here
        /// updates them when this one changes.
        /// </summary>
        internal static User CurrentUser = null;

        internal static int CurrentUser_AccountNumner = 0;

        internal static string CurrentUser_Password = "";

        internal static byte Copy_Or_Cut_Operation = 0; //0=None, 1=copy, 2=cut

        /// <summary>
        /// Starts null and is meant to be read together with Copy_Or_Cut_Operation above.
        /// </summary>
        internal static HDS_General.CUT_OR_COPIEDDataTable Copy_Or_Cut_Data = null;

        #region variables related to connecting with sql and acess database
        /// <summary>
        /// Each of these starts null and is assigned on its own.
        /// </summary>
        internal static OleDbConnection _basicConnection = null;
        internal static BasicDataSet _basicDataSet = null;
        internal static BasicDataSetTableAdapters.DB_ADMINTableAdapter _DB_ADMIN_DA = null;
        internal static BasicDataSetTableAdapters.TEMPLATES_DATATableAdapter _TEMPLATES_DA = null;
        internal static BasicDataSetTableAdapters.GROUPS_DATATableAdapter _GROUPS_DA = null;
        internal static BasicDataSetTableAdapters.USERS_FOR_TEMPLATESTableAdapter _USERS_FOR_TEMPLATES_DA = null;
        internal static BasicDataSetTableAdapters.USERS_FOR_GROUPSTableAdapter _USERS_FOR_GROUPS_DA = null;
        internal static BasicDataSetTableAdapters.PHONES_DATATableAdapter _PHONES_DA = null;
        internal static BasicDataSetTableAdapters.SENT_MESSAGESTableAdapter _SENT_MESSAGES_DA = null;
        #endregion

        /// <summary>
        /// Private to BasicClass, so only members of this class can read this array.
        /// </summary>
        private static string[] _key_strings = new string[] { "KEY_PLACEHOLDER" };
        
    }
}
