/*
 * Declares the internal delegate signatures for win_app. The message delegates come in direct and
 * scheduled pairs. Each scheduled form adds a DateTime, and the multi and dynamic scheduled forms
 * also add a schedule name.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;


#endregion
namespace win_app
{
    internal delegate bool BackupGroupsToLoaclaPCDelegate(string file_name);

    /// <summary>
    /// Any method bound here must assign er before it returns, because er is an out parameter.
    /// </summary>
    internal delegate bool BoolDelegate(out string er);

    /// <summary>
    /// Unlike the multi delegate, this one carries a separate string per body, together with an int
    /// array msg_serials and a total_concat count.
    /// </summary>
    internal delegate void DynamicDirectDelegate(int msg_originator_id, long[] msg_to, bool msg_unicode, string[] msg_bodies, int[] msg_serials, int total_concat);

    internal delegate void DynamicScheduledDelegate(int msg_originator_id, long[] msg_to, bool msg_unicode, string[] msg_bodies, int[] msg_serials, int total_concat, DateTime msg_schedule_time, string msg_schedule_name);

    internal delegate void ExportCurrentPhonesDelegate(string file_name);

    internal delegate void FillNumbersInCurrentGroupDelegate(ArrayList arl);

    internal delegate void ImporDynamicDataDelegate(HDS_ImportDynamicData.Dynamic_DataDataTable importedTable);

    internal delegate void ImportNumbersDelegate(HDS_General.ImportedPhonesDataTable table);

    internal delegate void LoadNumbersDelegate(DataTable table, string NumbersCol, string NamesCol, string NotesCol);

    /// <summary>
    /// The account number is an int, while phone numbers elsewhere in this file are long. Er is
    /// assigned by the callee like in BoolDelegate.
    /// </summary>
    internal delegate bool LoginDelegate(int U_Account_Number, string U_Password, out string er);

    /// <summary>
    /// Sends one msg_body to every number in msg_to, whereas SingleDirectMessageDelegate takes a
    /// single long.
    /// </summary>
    internal delegate void MultiDirectMessagesDelegate(int msg_originator_id, long[] msg_to, bool msg_unicode, string msg_body);

    internal delegate void MultiScheduledMessagesDelegate(int msg_originator_id, long[] msg_to, bool msg_unicode, string msg_body, DateTime msg_schedule_time, string msg_schedule_name);

    internal delegate void PasteNumbersDelegate(string ClipboardText);

    internal delegate void PasteRowsDelegate(BasicDataSet.GROUPS_DATARow groupRow);

    internal delegate void QueryMessageDelegate(long MsgId);

    internal delegate void SavePhonesInAnyGroupToFileDelegate(string FileName, int Group_Id);

    internal delegate void SearchByMobileDelegate(string Mobile);

    internal delegate void SearchInGroupsDelegate(string SearchKey);

    /// <summary>
    /// Because msg_type is a byte, callers can pass only values from 0 to 255.
    /// </summary>
    internal delegate void SentMessagesDelegate(DateTime from_date, DateTime to_date, byte msg_type, string msg_originator, int user_code);

    internal delegate void SingleDirectMessageDelegate(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body);

    internal delegate void SingleScheduledMessageDelegate(int msg_originator_id, long msg_to, bool msg_unicode, string msg_body, DateTime msg_schedule_time);

    internal delegate void TestMessageDelegate(long Mobile);

    internal delegate void VoidDelegate();
} // namespace win_app
