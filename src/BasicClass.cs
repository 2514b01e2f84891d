/*
 * Reads and writes template, group and phone rows in an OLE DB database through the shared
 * _basicConnection, which each method opens when needed and leaves open for the next call. Fixed
 * numbers and flags are written straight into the SQL text, while dates and strings go through
 * positional ? parameters that must be added in the same order as their placeholders. Count
 * queries return -1 on failure so callers can tell an error apart from a valid count of 0. The
 * bool methods report through the out string er, which holds "OK" on success or a logged message
 * on failure. New groups get an id from the current count and maximum, while downloaded or
 * backed-up groups keep their own id and are either updated through UpdateGroup or inserted, after
 * which the current user may be linked to them in the in-memory USERS_FOR_GROUPS table. Phone
 * imports build one count command and one insert command per batch and skip numbers the group
 * already holds.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace win_app 
{
    sealed partial class BasicClass
    {
        /// <summary>
        /// Overwrites the editable columns of the template whose Template_Id matches tr, returning
        /// true with er = "OK", or false with the exception text, which is also written to the log.
        /// The two flags become 1 or 0 literals in the SQL, and the remaining four columns are
        /// bound as parameters.
        /// </summary>
        internal static bool UpdateTemplate(BasicDataSet.TEMPLATES_DATARow tr, out string er)
        {
            try
            {
                // Opens the shared connection only if it is not already open; nothing here closes
                // it, so later calls reuse it.
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // OLE DB ignores parameter names and binds by position, so the four ? placeholders
                // must stay in the same order as the Parameters.Add calls below: edit time, name,
                // body, originator.
                string sSQL = "UPDATE TEMPLATES_DATA"
                        + " SET Template_Is_Deleted = " + (tr.Template_Is_Deleted ? 1 : 0)
                        + " , Template_Is_Unicode = " + (tr.Template_Is_Unicode ? 1 : 0)

                        + " , Template_Last_Edit_At = ?"
                        + " , Template_Name = ?"
                        + " , Template_Body = ?"
                        + " , Template_Originator = ? "

                        + " WHERE ( Template_Id = " + tr.Template_Id + " );";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);

                // Declare Parameter 0
                OleDbParameter param0 = new OleDbParameter("?Template_Last_Edit_At", OleDbType.DBTimeStamp);
                // SourceColumn only matters when a data adapter maps rows to parameters; for this
                // direct command only Value and the position in the collection count.
                param0.SourceColumn = "Template_Last_Edit_At";
                param0.Value = tr.Template_Last_Edit_At;

                // Declare Parameter 1
                OleDbParameter param1 = new OleDbParameter("?Template_Name", OleDbType.BSTR, 125);
                param1.SourceColumn = "Template_Name";
                param1.Value = tr.Template_Name;

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Template_Body", OleDbType.BSTR);
                // No size is given for the body, so its length comes from the value assigned.
                param2.SourceColumn = "Template_Body";
                param2.Value = tr.Template_Body;

                // Declare Parameter 3
                OleDbParameter param3 = new OleDbParameter("?Template_Originator", OleDbType.VarChar, 11);
                // The originator is bound as a non-Unicode VarChar of size 11, unlike the BSTR
                // text columns.
                param3.SourceColumn = "Template_Originator";
                param3.Value = tr.Template_Originator;

                // Associate Parameters with Command
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);
                comm.Parameters.Add(param3);

                // The affected-row count is ignored, so a Template_Id that has no row still ends
                // in true.
                comm.ExecuteNonQuery();
                comm.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                // The message names the method so that log entries can be traced, and the same
                // text goes back to the caller through er.
                er = "Exception in BasicClass.UpdateTemplate: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Returns how many TEMPLATES_DATA rows carry Template_Id: 0 means absent, 1 or more means
        /// present, and -1 means the query failed, with the reason in er and the log.
        /// </summary>
        internal static int IsTemplateExists(int Template_Id, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT COUNT( Template_Id ) FROM TEMPLATES_DATA WHERE ( Template_Id = "
                        + Template_Id + " );";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                // The cast expects COUNT to come back as a 32-bit integer; any other type throws
                // InvalidCastException, which the catch turns into -1.
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.IsTemplateExists: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
        /// <summary>
        /// Counts every GROUPS_DATA row, including rows flagged as deleted, because there is no
        /// WHERE clause. InsertNewGroup uses this count to tell an empty table from a filled one.
        /// </summary>
        internal static int GetNumberOfAllGroups(out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT COUNT(Group_Id) FROM GROUPS_DATA;";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.GetNumberOfAllGroups: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
        /// <summary>
        /// Returns the largest Group_Id. On an empty table MAX yields DBNull, the cast throws, and
        /// the method returns -1; for this reason InsertNewGroup calls it only when the count is
        /// above zero.
        /// </summary>
        internal static int GetMaxGroupsId(out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT MAX(Group_Id) FROM GROUPS_DATA;";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.GetMaxGroupsId: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
        /// <summary>
        /// Inserts gr as a new, not-deleted group under a newly chosen id, and on success writes
        /// that id back into gr.Group_Id. The id is MAX + 1 rather than COUNT + 1 so that gaps
        /// cause no collision: with ids 2, 3 and 4 the count is 3, so COUNT + 1 would reuse 4,
        /// while MAX + 1 gives 5.
        /// </summary>
        internal static bool InsertNewGroup(BasicDataSet.GROUPS_DATARow gr, out string er)
        {
            try
            {
                // A negative count means the query failed; er already holds its message, so the
                // method returns false without overwriting it.
                int nNewGroupId = GetNumberOfAllGroups(out er);
                if (nNewGroupId < 0) return false;
                // An empty table starts numbering at 1 and skips the MAX query, which would fail
                // on DBNull.
                if (nNewGroupId == 0)
                    nNewGroupId = 1;
                else
                {
                    nNewGroupId = GetMaxGroupsId(out er);
                    // A maximum below 1 covers a failed query (-1) as well as ids that are not
                    // positive; in either case no id is chosen and no row is inserted.
                    if (nNewGroupId < 1) return false;
                    nNewGroupId++;
                }
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // The id, the deleted flag 0 and Template_Id are literals; the three ?
                // placeholders take edit time, name and note in that order.
                string sSQL = "INSERT INTO GROUPS_DATA (Group_Id, Group_Is_Deleted, Template_Id, Group_Last_Edit_At, Group_Name, Group_Note) "
                        + " VALUES ( " + nNewGroupId + ", 0"
                        + ", " + gr.Template_Id + ", ?, ?, ? );";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);

                // Declare Parameter 0
                OleDbParameter param0 = new OleDbParameter("?Group_Last_Edit_At", OleDbType.DBTimeStamp);
                param0.SourceColumn = "Group_Last_Edit_At";
                param0.Value = gr.Group_Last_Edit_At;

                // Declare Parameter 1
                OleDbParameter param1 = new OleDbParameter("?Group_Name", OleDbType.BSTR, 125);
                param1.SourceColumn = "Group_Name";
                param1.Value = gr.Group_Name;

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Group_Note", OleDbType.BSTR, 125);
                param2.SourceColumn = "Group_Note";
                param2.Value = gr.Group_Note;

                // Associate Parameters with Command
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);

                comm.ExecuteNonQuery();
                comm.Dispose();
                // This is set only after ExecuteNonQuery succeeds, so on any failure gr keeps the
                // id it had before.
                gr.Group_Id = nNewGroupId;
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.InsertNewGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Merges a group fetched from the server into GROUPS_DATA under the server's own Group_Id.
        /// An existing group is overwritten through UpdateGroup once an edit-permission check
        /// passes; a missing group is inserted, and the current user may then be linked to it in
        /// USERS_FOR_GROUPS.
        /// </summary>
        internal static bool InsertDownloadedGroup(HDS_OnlineGroups.ONLINE_GROUPSRow ogr, out string er)
        {
            try
            {
                // -1 means the existence query failed and er carries its message; 0 leads to the
                // insert path, and anything higher leads to the update path.
                int gExists = IsGroupExists(ogr.Group_Id, out er);
                if (gExists < 0) return false;
                string sSQL;
                OleDbCommand comm;
                OleDbParameter param0, param1, param2;
                if (gExists > 0)
                {
                    // The permission check runs only when CurrentUser.Parent_Code is positive;
                    // otherwise the update goes ahead with no check.
                    if (CurrentUser.Parent_Code > 0)
                    {
                        // FindByGroup_IdU_Code searches the in-memory _basicDataSet table by its
                        // composite key, not the database, and returns null when nothing matches,
                        // which here counts the same as having no edit right.
                        BasicDataSet.USERS_FOR_GROUPSRow uirow = _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(ogr.Group_Id, CurrentUser.Code);
                        if (uirow == null || !uirow.U_Can_Edit)
                        {
                            // The refusal message includes the group id and is returned without
                            // being written to the log.
                            er = "المستخدم الحالي ليس له صلاحية تحديث بيانات المجموعة رقم " + ogr.Group_Id + " من السيرفر الرئيسي";
                            return false;
                        }
                    }
                    // A row from a throwaway GROUPS_DATADataTable only carries values to
                    // UpdateGroup; it is never added to a table, so _basicDataSet is not changed.
                    BasicDataSet.GROUPS_DATARow gr = new BasicDataSet.GROUPS_DATADataTable().NewGROUPS_DATARow();
                    gr.Group_Id = ogr.Group_Id;
                    // The deleted flag is forced to false, so downloading a group that was flagged
                    // deleted makes it active again.
                    gr.Group_Is_Deleted = false;
                    gr.Template_Id = ogr.Template_Id;
                    gr.Group_Last_Edit_At = ogr.Group_Last_Edit_At;
                    gr.Group_Name = ogr.Group_Name;
                    gr.Group_Note = ogr.Group_Note;
                    // The result and er come straight from UpdateGroup, and the USERS_FOR_GROUPS
                    // step below is skipped on this path.
                    return UpdateGroup(gr, out er);
                }
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Unlike InsertNewGroup, the id comes from the downloaded row instead of MAX + 1,
                // so local and server ids stay the same.
                sSQL = "INSERT INTO GROUPS_DATA (Group_Id, Group_Is_Deleted, Template_Id, Group_Last_Edit_At, Group_Name, Group_Note) "
                        + " VALUES ( " + ogr.Group_Id + ", 0"
                        + ", " + ogr.Template_Id + ", ?, ?, ? );";
                comm = new OleDbCommand(sSQL, _basicConnection);

                // Declare Parameter 0
                param0 = new OleDbParameter("?Group_Last_Edit_At", OleDbType.DBTimeStamp);
                param0.SourceColumn = "Group_Last_Edit_At";
                param0.Value = ogr.Group_Last_Edit_At;

                // Declare Parameter 1
                param1 = new OleDbParameter("?Group_Name", OleDbType.BSTR, 125);
                param1.SourceColumn = "Group_Name";
                param1.Value = ogr.Group_Name;

                // Declare Parameter 2
                param2 = new OleDbParameter("?Group_Note", OleDbType.BSTR, 125);
                param2.SourceColumn = "Group_Note";
                param2.Value = ogr.Group_Note;

                // Associate Parameters with Command
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);

                comm.ExecuteNonQuery();
                comm.Dispose();

                // After a successful insert, and only when Parent_Code is positive, a link row
                // with U_Can_Edit set is added for the current user if none exists yet, so a later
                // download of this group passes the permission check above.
                if (CurrentUser.Parent_Code > 0)
                {
                    // Any failure while linking the user is swallowed and not logged, so the
                    // method still reports success for the group row it has already inserted.
                    try
                    {
                        BasicDataSet.USERS_FOR_GROUPSRow uirow = _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(ogr.Group_Id, CurrentUser.Code);
                        if (uirow == null)
                        {
                            uirow = _basicDataSet.USERS_FOR_GROUPS.NewUSERS_FOR_GROUPSRow();
                            uirow.Group_Id = ogr.Group_Id;
                            uirow.U_Code = CurrentUser.Code;
                            uirow.U_Can_Edit = true;
                            _basicDataSet.USERS_FOR_GROUPS.AddUSERS_FOR_GROUPSRow(uirow);
                            // Update sends every pending change in the USERS_FOR_GROUPS table to
                            // the database, not only this new row; AcceptChanges then marks all of
                            // its rows as unchanged.
                            _USERS_FOR_GROUPS_DA.Update(_basicDataSet.USERS_FOR_GROUPS);
                            _basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.InsertDownloadedGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Restores a group from a backup row with the same steps as InsertDownloadedGroup: an
        /// existing id goes through the permission check and UpdateGroup, and a missing id is
        /// inserted under its saved value.
        /// </summary>
        internal static bool InsertBackupedGroup(HDS_Backups.GROUPS_DATARow Savedgr, out string er)
        {
            try
            {
                // The same three-way result is used as in the download path: -1 aborts with the
                // query's message, 0 inserts, and a higher count updates.
                int gExists = IsGroupExists(Savedgr.Group_Id, out er);
                if (gExists < 0) return false;
                string sSQL;
                OleDbCommand comm;
                OleDbParameter param0, param1, param2;
                if (gExists > 0)
                {
                    if (CurrentUser.Parent_Code > 0)
                    {
                        BasicDataSet.USERS_FOR_GROUPSRow uirow = _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(Savedgr.Group_Id, CurrentUser.Code);
                        if (uirow == null || !uirow.U_Can_Edit)
                        {
                            er = "المستخدم الحالي ليس له صلاحية تحديث بيانات المجموعة رقم " + Savedgr.Group_Id + " من السيرفر الرئيسي";
                            return false;
                        }
                    }
                    // The saved values are copied into a detached row so that UpdateGroup can
                    // write them; the deleted flag is cleared as part of the restore.
                    BasicDataSet.GROUPS_DATARow gr = new BasicDataSet.GROUPS_DATADataTable().NewGROUPS_DATARow();
                    gr.Group_Id = Savedgr.Group_Id;
                    gr.Group_Is_Deleted = false;
                    gr.Template_Id = Savedgr.Template_Id;
                    gr.Group_Last_Edit_At = Savedgr.Group_Last_Edit_At;
                    gr.Group_Name = Savedgr.Group_Name;
                    gr.Group_Note = Savedgr.Group_Note;
                    return UpdateGroup(gr, out er);
                }
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // The group keeps the Group_Id stored in the backup, so restoring into a database
                // that never held it recreates the original id.
                sSQL = "INSERT INTO GROUPS_DATA (Group_Id, Group_Is_Deleted, Template_Id, Group_Last_Edit_At, Group_Name, Group_Note) "
                        + " VALUES ( " + Savedgr.Group_Id + ", 0"
                        + ", " + Savedgr.Template_Id + ", ?, ?, ? );";
                comm = new OleDbCommand(sSQL, _basicConnection);

                // Declare Parameter 0
                param0 = new OleDbParameter("?Group_Last_Edit_At", OleDbType.DBTimeStamp);
                param0.SourceColumn = "Group_Last_Edit_At";
                param0.Value = Savedgr.Group_Last_Edit_At;

                // Declare Parameter 1
                param1 = new OleDbParameter("?Group_Name", OleDbType.BSTR, 125);
                param1.SourceColumn = "Group_Name";
                param1.Value = Savedgr.Group_Name;

                // Declare Parameter 2
                param2 = new OleDbParameter("?Group_Note", OleDbType.BSTR, 125);
                param2.SourceColumn = "Group_Note";
                param2.Value = Savedgr.Group_Note;

                // Associate Parameters with Command
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);

                comm.ExecuteNonQuery();
                comm.Dispose();

                // The user link is created under the same rule as in the download path, and its
                // failures are swallowed in the same way.
                if (CurrentUser.Parent_Code > 0)
                {
                    try
                    {
                        BasicDataSet.USERS_FOR_GROUPSRow uirow = _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(Savedgr.Group_Id, CurrentUser.Code);
                        if (uirow == null)
                        {
                            uirow = _basicDataSet.USERS_FOR_GROUPS.NewUSERS_FOR_GROUPSRow();
                            uirow.Group_Id = Savedgr.Group_Id;
                            uirow.U_Code = CurrentUser.Code;
                            uirow.U_Can_Edit = true;
                            _basicDataSet.USERS_FOR_GROUPS.AddUSERS_FOR_GROUPSRow(uirow);
                            _USERS_FOR_GROUPS_DA.Update(_basicDataSet.USERS_FOR_GROUPS);
                            _basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.InsertDownloadedGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Overwrites the deleted flag, template, edit time, name and note of the group matching
        /// gr.Group_Id; the download and backup paths also reach the database through this method.
        /// The flag and Template_Id are literals, and the other three values are positional
        /// parameters.
        /// </summary>
        internal static bool UpdateGroup(BasicDataSet.GROUPS_DATARow gr, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "UPDATE GROUPS_DATA"
                        + " SET Group_Is_Deleted = " + (gr.Group_Is_Deleted ? 1 : 0)
                        + " , Template_Id = " + gr.Template_Id
                        + " , Group_Last_Edit_At = ?"
                        + " , Group_Name = ?"
                        + " , Group_Note = ? "

                        + " WHERE ( Group_Id = " + gr.Group_Id + " );";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);

                // Declare Parameter 0
                OleDbParameter param0 = new OleDbParameter("?Group_Last_Edit_At", OleDbType.DBTimeStamp);
                param0.SourceColumn = "Group_Last_Edit_At";
                param0.Value = gr.Group_Last_Edit_At;

                // Declare Parameter 1
                OleDbParameter param1 = new OleDbParameter("?Group_Name", OleDbType.BSTR, 125);
                param1.SourceColumn = "Group_Name";
                param1.Value = gr.Group_Name;

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Group_Note", OleDbType.BSTR, 125);
                param2.SourceColumn = "Group_Note";
                param2.Value = gr.Group_Note;

                // Associate Parameters with Command
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);

                // The affected-row count is not checked, so an id that has no row still returns
                // true.
                comm.ExecuteNonQuery();
                comm.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.UpdateGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Follows the same contract as IsTemplateExists, applied to GROUPS_DATA: it returns the
        /// number of rows with that id, or -1 on failure. The insert paths treat any count above
        /// zero as an existing group.
        /// </summary>
        internal static int IsGroupExists(int Group_Id, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT COUNT( Group_Id ) FROM GROUPS_DATA WHERE ( Group_Id = "
                        + Group_Id + " );";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.IsGroupExists: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
        /// <summary>
        /// Counts the PHONES_DATA rows that belong to the group; -1 means the query failed.
        /// </summary>
        internal static int GetNumberOfMobilesInGroup(int Group_Id, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT COUNT(Mobile_Number) FROM PHONES_DATA WHERE (Group_Id = " + Group_Id + ");";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.GetNumberOfMobilesInGroup: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
        /// <summary>
        /// Copies backed-up phones into the group and skips every number the group already holds.
        /// Nothing is returned: a failure before the loop is only logged, and a failure on a single
        /// phone is ignored while the loop moves on.
        /// </summary>
        internal static void InsertPhonesFromBackupFile(int Group_Id, HDS_Backups.PHONES_DATARow[] PhonesArray)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Group_Id is fixed in both SQL texts, so each command is built once and only the
                // parameter values change from one phone to the next.
                string sSQL1 = "SELECT COUNT(Mobile_Number) FROM PHONES_DATA WHERE (Group_Id = " + Group_Id + ") AND (Mobile_Number = ?);";
                OleDbCommand comm1 = new OleDbCommand(sSQL1, _basicConnection);
                string sSQL2 = "INSERT INTO PHONES_DATA (Group_Id, Mobile_Number, Person_Name, Person_Note) "
                        + " VALUES (" + Group_Id + ", ?, ?, ?);";
                OleDbCommand comm2 = new OleDbCommand(sSQL2, _basicConnection);

                // Declare Parameter 1
                OleDbParameter param1 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param1.SourceColumn = "Mobile_Number";
                // A second parameter for the same number is needed because an OleDbParameter can
                // belong to only one Parameters collection at a time; adding param1 to both
                // commands would throw.
                OleDbParameter param11 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param11.SourceColumn = "Mobile_Number";

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Person_Name", OleDbType.BSTR, 125);
                param2.SourceColumn = "Person_Name";

                // Declare Parameter 3
                OleDbParameter param3 = new OleDbParameter("?Person_Note", OleDbType.BSTR, 125);
                param3.SourceColumn = "Person_Note";

                // Associate Parameters with Command
                comm1.Parameters.Add(param11);
                // The order must match the insert's placeholders: number, name, note.
                comm2.Parameters.Add(param1);
                comm2.Parameters.Add(param2);
                comm2.Parameters.Add(param3);

                // Each insert is done before the next lookup, so a number that appears twice in
                // the array is inserted once: the second lookup counts 1 and skips it.
                int nCount = 0;
                for (int i = 0; i < PhonesArray.Length; i++)
                {
                    // A failing phone costs only its own row; the empty catch keeps the loop going
                    // but records no reason.
                    try
                    {
                        param11.Value = PhonesArray[i].Mobile_Number;
                        nCount = (int)comm1.ExecuteScalar();
                        // Any count above zero skips the phone before the insert parameters are
                        // touched.
                        if (nCount > 0) continue;
                        param1.Value = PhonesArray[i].Mobile_Number;
                        param2.Value = PhonesArray[i].Person_Name;
                        param3.Value = PhonesArray[i].Person_Note;
                        comm2.ExecuteNonQuery();
                    }
                    catch { }
                }
                comm1.Dispose();
                comm2.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertPhonesFromBackupFile: " + e.Message);
            }
        }

        /// <summary>
        /// Runs the same steps as InsertPhonesFromBackupFile, but reads the phones by index from a
        /// downloaded ONLINE_MOBILES table.
        /// </summary>
        internal static void InsertPhonesFromOnlineGroup(int Group_Id, HDS_General.ONLINE_MOBILESDataTable PhonesTable)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL1 = "SELECT COUNT(Mobile_Number) FROM PHONES_DATA WHERE (Group_Id = " + Group_Id + ") AND (Mobile_Number = ?);";
                OleDbCommand comm1 = new OleDbCommand(sSQL1, _basicConnection);
                string sSQL2 = "INSERT INTO PHONES_DATA (Group_Id, Mobile_Number, Person_Name, Person_Note) "
                        + " VALUES (" + Group_Id + ", ?, ?, ?);";
                OleDbCommand comm2 = new OleDbCommand(sSQL2, _basicConnection);

                // Declare Parameter 1
                OleDbParameter param1 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param1.SourceColumn = "Mobile_Number";
                OleDbParameter param11 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param11.SourceColumn = "Mobile_Number";

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Person_Name", OleDbType.BSTR, 125);
                param2.SourceColumn = "Person_Name";

                // Declare Parameter 3
                OleDbParameter param3 = new OleDbParameter("?Person_Note", OleDbType.BSTR, 125);
                param3.SourceColumn = "Person_Note";

                // Associate Parameters with Command
                comm1.Parameters.Add(param11);
                comm2.Parameters.Add(param1);
                comm2.Parameters.Add(param2);
                comm2.Parameters.Add(param3);

                int nCount = 0;
                for (int i = 0; i < PhonesTable.Count; i++)
                {
                    try
                    {
                        // The lookup parameter is set first, because the count command and the
                        // insert command each hold their own number parameter.
                        param11.Value = PhonesTable[i].Mobile_Number;
                        nCount = (int)comm1.ExecuteScalar();
                        if (nCount > 0) continue;
                        param1.Value = PhonesTable[i].Mobile_Number;
                        param2.Value = PhonesTable[i].Person_Name;
                        param3.Value = PhonesTable[i].Person_Note;
                        comm2.ExecuteNonQuery();
                    }
                    catch { }
                }
                comm1.Dispose();
                comm2.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertPhonesFromOnlineGroup: " + e.Message);
            }
        }
        /// <summary>
        /// Adds one phone to a group after rejecting a number the group already holds; true means
        /// the row was inserted, and false leaves the reason in er.
        /// </summary>
        internal static bool InsertPhoneToGroup(int Group_Id, long Mobile_Number, string Person_Name, string Person_Note, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Check if Mobile_Number already exists in current group
                int got = IsPhoneExists(Group_Id, Mobile_Number, out er);
                // -1 from IsPhoneExists means the lookup failed, and er already holds its message.
                if (got < 0) return false;
                if (got > 0)
                {
                    // The duplicate message follows ConfigClass.Use_Arabic_Interface; this case
                    // returns false without writing to the log.
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "يوجد سجل داخل المجموعة الحالية بنفس رقم الهاتف";
                    else
                        er = "There is another record with the same mobile in this group.";
                    return false;
                }
                // The number is written into the SQL as a long literal, and the name and note bind
                // to the two ? placeholders in that order.
                string sSQL3 = "INSERT INTO PHONES_DATA (Group_Id, Mobile_Number, Person_Name, Person_Note) "
                        + " VALUES (" + Group_Id + ", " + Mobile_Number + ", ?, ?);";
                OleDbCommand comm3 = new OleDbCommand(sSQL3, _basicConnection);

                // Declare Parameter 2
                OleDbParameter param2 = new OleDbParameter("?Person_Name", OleDbType.BSTR, 125);
                param2.SourceColumn = "Person_Name";
                param2.Value = Person_Name;

                // Declare Parameter 3
                OleDbParameter param3 = new OleDbParameter("?Person_Note", OleDbType.BSTR, 125);
                param3.SourceColumn = "Person_Note";
                param3.Value = Person_Note;

                // Associate Parameters with Command
                comm3.Parameters.Add(param2);
                comm3.Parameters.Add(param3);

                comm3.ExecuteNonQuery();
                comm3.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.InsertPhoneToGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Counts the rows in the group with exactly this number, so 0 means the number is free, a
        /// positive count means it is taken, and -1 means the query failed.
        /// </summary>
        internal static int IsPhoneExists(int Group_Id, long Mobile_Number, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT COUNT(Mobile_Number) FROM PHONES_DATA WHERE (Group_Id = " + Group_Id + ")"
                            + " AND (Mobile_Number = " + Mobile_Number + ");";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                int nRes = (int)comm.ExecuteScalar();
                comm.Dispose();
                er = "ok";
                return nRes;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.IsPhoneExists: " + e.Message;
                WriteToLog(er);
                return -1;
            }
        }
	}//End of class BasicClass
}
