/*
 * Opens and serves the signed-in account's local database through Jet OLE DB. At login,
 * InitializeCurrentUserAndBasicDataSet finds or creates a database file and checks its owner code
 * in DB_ADMIN. It then opens the shared _basicConnection and fills the cached BasicDataSet tables.
 * Later calls reuse that connection and cache for phones, templates, search and the SENT_MESSAGES
 * log. The send methods call Server_Class first and then record each accepted message locally and
 * notify the open message window. A background delegate keeps the server session alive, timed on
 * the server clock.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace win_app
{
    sealed partial class BasicClass
    {
        #region local database setup
        /// <summary>
        /// The database file name the ConfigClass dialogs look for. An empty database of the same
        /// name is kept beside the program and copied when a new database is made.
        /// </summary>
        private const string _database_file_name = "Kuwait_SMS_Easy.mdb";

        /// <summary>
        /// Both the shared connection and the short-lived connections used before login are built
        /// from this string. Changing the provider here therefore changes all of them.
        /// </summary>
        private static string GetDatabaseConnectionString(string db_file_path)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db_file_path + ";";
        }

        /// <summary>
        /// Runs on the UI thread after login, since it may show the ConfigClass dialogs. The
        /// account owns its database unless it is a sub-user that may not own one; such a user
        /// works on the parent's file. The owner code kept in DB_ADMIN must match, and a new
        /// database gets it written.
        /// </summary>
        internal static bool InitializeCurrentUserAndBasicDataSet(out string er)
        {
            try
            {
                // Every later step reads CurrentUser's codes, so the method stops before touching
                // any file.
                if (CurrentUser == null)
                {
                    er = "Error in BasicClass.InitializeCurrentUserAndBasicDataSet: no current user";
                    WriteToLog(er);
                    return false;
                }
                // WriteToLog writes into this folder and fails silently without it.
                try
                {
                    // The folder is made before anything below can log. Any error is swallowed, so
                    // a program folder that cannot be written does not block login.
                    if (!Directory.Exists(Application.StartupPath + "\\Temp"))
                        Directory.CreateDirectory(Application.StartupPath + "\\Temp");
                }
                catch { }

                // An account with no parent always owns its database; a sub-user owns one only
                // when Can_Own_Db is set. For example, a sub-user with Parent_Code 15 and
                // Can_Own_Db false gets own_db false and db_owner_code 15, so the file must carry
                // the parent's code.
                bool own_db = (CurrentUser.Parent_Code <= 0) || CurrentUser.Can_Own_Db;
                int db_owner_code = own_db ? CurrentUser.Code : CurrentUser.Parent_Code;

                string db_path = ConfigClass.Database_File_Path;
                // The first pass skips the dialogs only when the saved path names an existing
                // file. Otherwise the dialogs open at once.
                bool ask_for_file = (db_path == null || db_path.Length < 1 || !File.Exists(db_path));
                // Each pass either breaks when the file's owner code matches, or returns false
                // when a dialog is cancelled or the user declines. Any other outcome asks for a
                // file again.
                while (true)
                {
                    if (ask_for_file)
                    {
                        if (own_db)
                        {
                            string folder = ConfigClass.Get_Database_Directory_Path(out er);
                            // A null folder ends login. er is already set by the ConfigClass
                            // dialog.
                            if (folder == null) return false;
                            // An owner picks a folder, not a file. A file with the fixed name
                            // already in that folder is reused and checked below, not overwritten.
                            db_path = folder + "\\" + _database_file_name;
                            if (!File.Exists(db_path))
                            {
                                // A new database is a copy of the empty one shipped in the
                                // program's Database folder.
                                string empty_db = Application.StartupPath + "\\Database\\" + _database_file_name;
                                if (!File.Exists(empty_db))
                                {
                                    if (ConfigClass.Use_Arabic_Interface)
                                        er = "لم يتم العثور على قاعدة البيانات الفارغة في مجلد البرنامج";
                                    else
                                        er = "The empty database was not found in the program folder.";
                                    WriteToLog("Error in BasicClass.InitializeCurrentUserAndBasicDataSet: " + er + " " + empty_db);
                                    return false;
                                }
                                // File.Copy is called without overwrite. It is only reached when
                                // db_path does not exist yet, so it never replaces a user's data.
                                File.Copy(empty_db, db_path);
                            }
                        }
                        else
                        {
                            // A sub-user that may not own a database is asked for the parent's
                            // file instead, and no empty copy is ever made for it.
                            db_path = ConfigClass.Get_Database_File_Path_For_Sub_User(out er);
                            if (db_path == null) return false;
                        }
                    }

                    // The owner-code convention is -1 for an error (er set by the read), 0 for a
                    // file with no owner yet, and a positive value for the owning account's code.
                    int file_code = ReadDatabaseOwnerCode(db_path, out er);
                    // Only an owning account claims an unowned file. A sub-user that opens an
                    // unowned file falls through to the mismatch prompt. A failed write sets -1,
                    // so the write's er is shown instead of the "not your account" text.
                    if (file_code == 0 && own_db)
                    {
                        // A database with no owner yet becomes this account's database.
                        if (WriteDatabaseOwnerCode(db_path, db_owner_code, out er)) file_code = db_owner_code;
                        else file_code = -1;
                    }
                    // For example, an owner with code 42 who opens a file holding 42 leaves the
                    // loop. A file holding 57 goes on to the prompt below.
                    if (file_code == db_owner_code) break;

                    // A value of 0 or more here means the file was read but belongs to someone
                    // else, or is unowned for a sub-user. That replaces er with the account
                    // message. For -1, er from the read or write is kept.
                    if (file_code >= 0)
                    {
                        if (ConfigClass.Use_Arabic_Interface)
                            er = "قاعدة البيانات المختارة لا تخص حسابك";
                        else
                            er = "The selected database does not belong to your account.";
                    }
                    DialogResult dr;
                    if (ConfigClass.Use_Arabic_Interface)
                        dr = MyMessageBox.Show("خطأ في قاعدة البيانات المختارة" + "\r\n" + er + "\r\n" + "هل ترغب في إختيار قاعدة بيانات أخرى",
                            "أختر قاعدة بياناتك", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    else
                        dr = MyMessageBox.Show("Error with selected database" + "\r\n" + er + "\r\n" + "Do you want to select another database?",
                            "Select your database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    // Answering No, or closing the box, ends login with the last er.
                    if (dr != DialogResult.Yes) return false;
                    // From now on every pass opens the dialogs, even when the first pass used the
                    // saved path.
                    ask_for_file = true;
                }

                // The path is kept for the next start; a failed save only means the dialog comes
                // again then.
                ConfigClass.Database_File_Path = db_path;
                string save_er;
                if (!ConfigClass.Save_Current_Config(out save_er))
                    WriteToLog("Error in BasicClass.InitializeCurrentUserAndBasicDataSet: " + save_er);

                // A connection left from an earlier login is closed before it is replaced. Errors
                // on close are ignored, since that object is dropped either way.
                if (_basicConnection != null)
                {
                    try { _basicConnection.Close(); }
                    catch { }
                }
                // This one connection stays open for the rest of the run. The other methods reopen
                // it whenever its State is not Open.
                _basicConnection = new OleDbConnection(GetDatabaseConnectionString(db_path));
                _basicConnection.Open();

                // A new dataset on each login drops rows cached for the previous account or file.
                _basicDataSet = new BasicDataSet();
                // Each adapter is pointed at the shared connection, replacing the connection the
                // generated adapter would build. All reads and updates then go to the file chosen
                // above.
                _TEMPLATES_DA = new BasicDataSetTableAdapters.TEMPLATES_DATATableAdapter();
                _TEMPLATES_DA.Connection = _basicConnection;
                _GROUPS_DA = new BasicDataSetTableAdapters.GROUPS_DATATableAdapter();
                _GROUPS_DA.Connection = _basicConnection;
                _USERS_FOR_TEMPLATES_DA = new BasicDataSetTableAdapters.USERS_FOR_TEMPLATESTableAdapter();
                _USERS_FOR_TEMPLATES_DA.Connection = _basicConnection;
                _USERS_FOR_GROUPS_DA = new BasicDataSetTableAdapters.USERS_FOR_GROUPSTableAdapter();
                _USERS_FOR_GROUPS_DA.Connection = _basicConnection;
                _PHONES_DA = new BasicDataSetTableAdapters.PHONES_DATATableAdapter();
                _PHONES_DA.Connection = _basicConnection;

                // These tables are read everywhere through FindBy and Select and filled nowhere
                // else. PHONES_DATA is only a write buffer, so it is not loaded; DB_ADMIN and
                // SENT_MESSAGES are reached with plain commands only.
                _GROUPS_DA.Fill(_basicDataSet.GROUPS_DATA);
                _TEMPLATES_DA.Fill(_basicDataSet.TEMPLATES_DATA);
                _USERS_FOR_GROUPS_DA.Fill(_basicDataSet.USERS_FOR_GROUPS);
                _USERS_FOR_TEMPLATES_DA.Fill(_basicDataSet.USERS_FOR_TEMPLATES);
                // Marks every loaded row Unchanged, so later adapter Update calls write only rows
                // added or edited after login.
                _basicDataSet.AcceptChanges();

                // "OK" is the success value that every method in this file leaves in er.
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                // Any exception from the copy, the open or a Fill ends here. The caller gets false
                // and the logged text.
                er = "Exception in BasicClass.InitializeCurrentUserAndBasicDataSet: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Reads the owner code of a database file through a connection of its own, since it also
        /// runs before login. It returns 0 when no owner is written yet and -1 on error.
        /// </summary>
        private static int ReadDatabaseOwnerCode(string db_file_path, out string er)
        {
            // The connection is declared outside the try so the finally block can close it
            // whatever fails.
            OleDbConnection conn = null;
            try
            {
                // A missing file is reported in the interface language without logging, and -1
                // makes callers treat it as an error.
                if (db_file_path == null || !File.Exists(db_file_path))
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "ملف قاعدة البيانات غير موجود";
                    else
                        er = "The database file was not found.";
                    return -1;
                }
                conn = new OleDbConnection(GetDatabaseConnectionString(db_file_path));
                // A separate short-lived connection leaves _basicConnection alone. It also works
                // before login, when the shared connection may not exist.
                conn.Open();
                OleDbCommand comm = new OleDbCommand("SELECT U_Code FROM DB_ADMIN;", conn);
                // ExecuteScalar returns the first column of the first row only.
                // WriteDatabaseOwnerCode keeps DB_ADMIN to one row, so that row is the owner.
                object res = comm.ExecuteScalar();
                comm.Dispose();
                er = "OK";
                // An empty DB_ADMIN gives null and a NULL U_Code gives DBNull. Both mean no owner
                // yet.
                if (res == null || res == DBNull.Value) return 0;
                int code = Convert.ToInt32(res);
                // A stored code of 0 or below also counts as unowned. That lets
                // InitializeCurrentUserAndBasicDataSet claim such a file.
                return (code > 0) ? code : 0;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.ReadDatabaseOwnerCode: " + e.Message;
                WriteToLog(er);
                return -1;
            }
            finally
            {
                if (conn != null)
                {
                    try { conn.Close(); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Replaces the whole DB_ADMIN content with one row holding u_code. The delete and the
        /// insert are separate commands without a transaction, so a failed insert leaves the table
        /// empty, and the file then reads as unowned (0).
        /// </summary>
        private static bool WriteDatabaseOwnerCode(string db_file_path, int u_code, out string er)
        {
            OleDbConnection conn = null;
            try
            {
                conn = new OleDbConnection(GetDatabaseConnectionString(db_file_path));
                conn.Open();
                // Deleting first keeps DB_ADMIN to a single row, which is what the ExecuteScalar
                // read depends on.
                OleDbCommand comm = new OleDbCommand("DELETE FROM DB_ADMIN;", conn);
                comm.ExecuteNonQuery();
                comm.Dispose();
                comm = new OleDbCommand("INSERT INTO DB_ADMIN (U_Code) VALUES (?);", conn);
                // OLE DB binds "?" placeholders by position, not by name. The name here is only a
                // label, and the order of Parameters.Add must follow the order of "?" in the SQL.
                // The same holds for every command in this file.
                OleDbParameter param0 = new OleDbParameter("?U_Code", OleDbType.Integer);
                param0.Value = u_code;
                comm.Parameters.Add(param0);
                comm.ExecuteNonQuery();
                comm.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.WriteDatabaseOwnerCode: " + e.Message;
                WriteToLog(er);
                return false;
            }
            finally
            {
                if (conn != null)
                {
                    try { conn.Close(); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Returns the owner code kept in a database file, for the credentials request made
        /// before login. A file with no owner code fails with a readable er.
        /// </summary>
        internal static int GetUserCodeFromDatabaseFile(string db_file_path, out bool success, out string er)
        {
            try
            {
                // Reuses the owner-code reader, so a missing or unreadable file keeps the read's
                // er.
                int code = ReadDatabaseOwnerCode(db_file_path, out er);
                // Both failure paths return 0 with success false, so callers must test success
                // rather than the code.
                if (code < 0)
                {
                    success = false;
                    return 0;
                }
                // An unowned file cannot identify an account, so it is turned into a readable
                // failure.
                if (code == 0)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "قاعدة البيانات المختارة لا تحتوي على بيانات حساب";
                    else
                        er = "The selected database holds no account data.";
                    success = false;
                    return 0;
                }
                er = "OK";
                success = true;
                return code;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.GetUserCodeFromDatabaseFile: " + e.Message;
                WriteToLog(er);
                success = false;
                return 0;
            }
        }
        #endregion

        #region groups, phones and templates
        /// <summary>
        /// Clears the table and loads the group's phones with serials 1..n, all selected. It runs
        /// on worker threads and touches no control.
        /// </summary>
        internal static bool FillPhonesInCurrentGroup(HDS_SingleGroup.PhonesInCurrentGroupDataTable table, int Group_Id, out string er)
        {
            try
            {
                // Clearing and then accepting leaves the caller's table empty with no pending
                // changes before the reload.
                table.Clear();
                table.AcceptChanges();
                // The shared connection is reopened if it was closed, so this works whenever login
                // has run.
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT Mobile_Number, Person_Name, Person_Note FROM PHONES_DATA WHERE (Group_Id = ?) ORDER BY Mobile_Number;";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Group_Id", OleDbType.Integer);
                param0.Value = Group_Id;
                comm.Parameters.Add(param0);
                OleDbDataReader reader = comm.ExecuteReader();
                // The serial counts rows as they are added, so the first row is 1. Because the
                // query orders by number, serials follow number order.
                int serial = 0;
                HDS_SingleGroup.PhonesInCurrentGroupRow row;
                while (reader.Read())
                {
                    serial++;
                    row = table.NewPhonesInCurrentGroupRow();
                    row.Serial = serial;
                    // The column is a Double in the database and is converted to a whole number
                    // here, so a stored 55512345.0 becomes 55512345.
                    row.Mobile_Number = Convert.ToInt64(reader["Mobile_Number"]);
                    // ReadString turns a NULL name or note into "", so the typed row never holds
                    // DBNull in these columns.
                    row.Person_Name = ReadString(reader["Person_Name"]);
                    row.Person_Note = ReadString(reader["Person_Note"]);
                    // Every loaded phone starts selected, so an action on the whole group needs no
                    // extra clicks.
                    row.Selected = true;
                    table.AddPhonesInCurrentGroupRow(row);
                }
                reader.Close();
                comm.Dispose();
                // Rows end as Unchanged, so later edits and Delete calls show up as changes the
                // caller can accept.
                table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.FillPhonesInCurrentGroup: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Every phone of the group in a new table, used by callers as a duplicate index. Null
        /// means the read failed.
        /// </summary>
        internal static HDS_General.ONLINE_MOBILESDataTable Get_Mobiles_In_Group(int Group_Id, out string er)
        {
            try
            {
                // A new table on each call means the caller owns it, and no earlier result leaks
                // in.
                HDS_General.ONLINE_MOBILESDataTable table = new HDS_General.ONLINE_MOBILESDataTable();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT Mobile_Number, Person_Name, Person_Note FROM PHONES_DATA WHERE (Group_Id = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Group_Id", OleDbType.Integer);
                param0.Value = Group_Id;
                comm.Parameters.Add(param0);
                // No ORDER BY here, since the table is used for lookups by number and not for
                // display.
                OleDbDataReader reader = comm.ExecuteReader();
                long mobile;
                while (reader.Read())
                {
                    mobile = Convert.ToInt64(reader["Mobile_Number"]);
                    // The number is the table key, so a repeated number is read once.
                    if (table.FindByMobile_Number(mobile) != null) continue;
                    table.AddONLINE_MOBILESRow(mobile, ReadString(reader["Person_Name"]), ReadString(reader["Person_Note"]));
                }
                reader.Close();
                comm.Dispose();
                // Rows are left Unchanged, so the caller's duplicate checks do not see them as
                // pending additions.
                table.AcceptChanges();
                er = "OK";
                return table;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.Get_Mobiles_In_Group: " + e.Message;
                WriteToLog(er);
                return null;
            }
        }

        /// <summary>
        /// The next 20 phones of the group above Last_Mobile, in number order, for the upload to
        /// the server. An empty table means the group is done; null means the read failed.
        /// </summary>
        internal static HDS_General.ONLINE_MOBILESDataTable Get_Top20_To_Save_On_Web(int Group_Id, long Last_Mobile, out string er)
        {
            try
            {
                HDS_General.ONLINE_MOBILESDataTable table = new HDS_General.ONLINE_MOBILESDataTable();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT Mobile_Number, Person_Name, Person_Note FROM PHONES_DATA"
                        + " WHERE (Group_Id = ?) AND (Mobile_Number > ?) ORDER BY Mobile_Number;";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Group_Id", OleDbType.Integer);
                param0.Value = Group_Id;
                // The number is bound as Double to match the column type, so the comparison is
                // numeric and not textual.
                OleDbParameter param1 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param1.Value = Last_Mobile;
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                OleDbDataReader reader = comm.ExecuteReader();
                long mobile;
                // The Count test comes before Read, so the reader is not moved past the row after
                // the 20th. A page holds at most 20 distinct numbers. The caller passes the last
                // number of one page as Last_Mobile for the next. The first call, with 0, gets the
                // 20 smallest numbers.
                while (table.Count < 20 && reader.Read())
                {
                    mobile = Convert.ToInt64(reader["Mobile_Number"]);
                    // Repeated numbers are skipped without counting toward the 20. The next page's
                    // "Mobile_Number > Last_Mobile" test also drops any repeat of the page's last
                    // number.
                    if (table.FindByMobile_Number(mobile) != null) continue;
                    table.AddONLINE_MOBILESRow(mobile, ReadString(reader["Person_Name"]), ReadString(reader["Person_Note"]));
                }
                reader.Close();
                comm.Dispose();
                table.AcceptChanges();
                er = "OK";
                return table;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.Get_Top20_To_Save_On_Web: " + e.Message;
                WriteToLog(er);
                return null;
            }
        }

        /// <summary>
        /// Deletes each row's phone from the group and marks the row deleted, so the caller's
        /// AcceptChanges removes it. Rows deleted before a failure stay deleted.
        /// </summary>
        internal static bool DeletePersonRecords(int Group_Id, HDS_SingleGroup.PhonesInCurrentGroupRow[] rows, out string er)
        {
            try
            {
                // The connection is opened once before the loop, and the one prepared command is
                // reused for every row.
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "DELETE FROM PHONES_DATA WHERE (Group_Id = ?) AND (Mobile_Number = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Group_Id", OleDbType.Integer);
                // The group is fixed for the whole call, so only the number parameter changes per
                // row.
                param0.Value = Group_Id;
                OleDbParameter param1 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                for (int i = 0; i < rows.Length; i++)
                {
                    // Null, already deleted or detached rows are skipped. A repeated selection, or
                    // a second call with the same rows, then causes no second delete and no
                    // exception from Delete.
                    if (rows[i] == null || rows[i].RowState == DataRowState.Deleted || rows[i].RowState == DataRowState.Detached) continue;
                    param1.Value = rows[i].Mobile_Number;
                    // The affected count is not read, so a row whose number is no longer in the
                    // database is still marked deleted in the table.
                    comm.ExecuteNonQuery();
                    // Rows loaded by FillPhonesInCurrentGroup are Unchanged, so Delete marks them
                    // Deleted rather than removing them. They disappear at the caller's
                    // AcceptChanges.
                    rows[i].Delete();
                }
                comm.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.DeletePersonRecords: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Moves one phone from one group to another. The caller has already checked rights and
        /// duplicates; a phone not found in the source group is reported as a failure.
        /// </summary>
        internal static bool MovePhoneRow(int From_Group_Id, int To_Group_Id, long Mobile_Number, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Changing Group_Id in place keeps the phone's name and note, with no separate
                // insert and delete.
                string sSQL = "UPDATE PHONES_DATA SET Group_Id = ? WHERE (Group_Id = ?) AND (Mobile_Number = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?To_Group_Id", OleDbType.Integer);
                param0.Value = To_Group_Id;
                OleDbParameter param1 = new OleDbParameter("?From_Group_Id", OleDbType.Integer);
                param1.Value = From_Group_Id;
                OleDbParameter param2 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                param2.Value = Mobile_Number;
                // The order of the Add calls matches the "?" order in the SQL: target group, then
                // source group, then number.
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.Parameters.Add(param2);
                int n = comm.ExecuteNonQuery();
                comm.Dispose();
                // Zero affected rows means the number was not in the source group. If the group
                // held the number more than once, all copies move and n is above 1.
                if (n < 1)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "لم يتم العثور على الرقم " + Mobile_Number + " في المجموعة رقم " + From_Group_Id;
                    else
                        er = "The mobile " + Mobile_Number + " was not found in group " + From_Group_Id + ".";
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.MovePhoneRow: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Shared by the group and search updates: refuses an invalid number or one already in
        /// the group, then rewrites the phone's number, name and note (given back as stored).
        /// </summary>
        private static bool UpdatePhoneRecord(int Group_Id, long Old_Mobile, long New_Mobile, ref string Person_Name, ref string Person_Note, out string er)
        {
            // The new number is checked as its decimal text. A rejected number stops the update
            // before any database access.
            if (!Is_Valid_Mobile_Number(New_Mobile.ToString()))
            {
                if (ConfigClass.Use_Arabic_Interface)
                    er = "رقم الهاتف غير صحيح";
                else
                    er = "Invalid mobile number.";
                return false;
            }
            // The duplicate check runs only when the number changes, so saving the same number
            // with a new name or note is allowed.
            if (New_Mobile != Old_Mobile)
            {
                // IsPhoneExists follows the owner-code convention here: a negative result is an
                // error whose er is already set, and a positive result means the number is
                // present.
                int got = IsPhoneExists(Group_Id, New_Mobile, out er);
                if (got < 0) return false;
                if (got > 0)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "يوجد سجل داخل المجموعة الحالية بنفس رقم الهاتف";
                    else
                        er = "There is another record with the same mobile in this group.";
                    return false;
                }
            }
            // Nulls become "" and longer texts are cut to the 125 characters the parameters carry.
            // For example, a 130-character name is stored as its first 125 characters. Through
            // ref, the caller gets back the text as stored.
            if (Person_Name == null) Person_Name = "";
            if (Person_Note == null) Person_Note = "";
            if (Person_Name.Length > 125) Person_Name = Person_Name.Substring(0, 125);
            if (Person_Note.Length > 125) Person_Note = Person_Note.Substring(0, 125);

            // There is no try here, so database exceptions go to the calling method's catch, which
            // logs them.
            if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
            string sSQL = "UPDATE PHONES_DATA SET Mobile_Number = ?, Person_Name = ?, Person_Note = ?"
                    + " WHERE (Group_Id = ?) AND (Mobile_Number = ?);";
            OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
            OleDbParameter param0 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
            param0.Value = New_Mobile;
            OleDbParameter param1 = new OleDbParameter("?Person_Name", OleDbType.BSTR, 125);
            param1.Value = Person_Name;
            OleDbParameter param2 = new OleDbParameter("?Person_Note", OleDbType.BSTR, 125);
            param2.Value = Person_Note;
            OleDbParameter param3 = new OleDbParameter("?Group_Id", OleDbType.Integer);
            param3.Value = Group_Id;
            OleDbParameter param4 = new OleDbParameter("?Old_Mobile_Number", OleDbType.Double);
            param4.Value = Old_Mobile;
            comm.Parameters.Add(param0);
            comm.Parameters.Add(param1);
            comm.Parameters.Add(param2);
            comm.Parameters.Add(param3);
            comm.Parameters.Add(param4);
            // The WHERE uses Old_Mobile, so the row is found by its number before the change. The
            // affected count is not checked.
            comm.ExecuteNonQuery();
            comm.Dispose();
            er = "OK";
            return true;
        }

        /// <summary>
        /// Updates the phone in the database and writes the new values into the row; the caller
        /// commits the row. A failure leaves the row as it was.
        /// </summary>
        internal static bool Update_Phone_Row_For_Groups(int Group_Id, HDS_SingleGroup.PhonesInCurrentGroupRow row, long New_Mobile, string Person_Name, string Person_Note, out string er)
        {
            try
            {
                // row.Mobile_Number is read before it is overwritten, so it serves as the old key
                // for the WHERE.
                if (!UpdatePhoneRecord(Group_Id, row.Mobile_Number, New_Mobile, ref Person_Name, ref Person_Note, out er)) return false;
                // The row is written only after the database update succeeds. It stays Modified
                // until the caller accepts it.
                row.Mobile_Number = New_Mobile;
                row.Person_Name = Person_Name;
                row.Person_Note = Person_Note;
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.Update_Phone_Row_For_Groups: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Inserts a new template under the next free id (MAX + 1, or 1 when there is none) and
        /// writes the id into the row after the INSERT. The caller adds the row and the rights
        /// row.
        /// </summary>
        internal static bool InsertNewTemplate(BasicDataSet.TEMPLATES_DATARow tr, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // COUNT runs first because MAX over an empty table returns NULL, and
                // Convert.ToInt32 throws on DBNull.
                OleDbCommand comm = new OleDbCommand("SELECT COUNT(Template_Id) FROM TEMPLATES_DATA;", _basicConnection);
                int nNewTemplateId = Convert.ToInt32(comm.ExecuteScalar());
                comm.Dispose();
                // For example, ids 1, 2 and 7 give COUNT 3 and MAX 7, so the new id is 8. An empty
                // table gives id 1.
                if (nNewTemplateId == 0)
                    nNewTemplateId = 1;
                else
                {
                    comm = new OleDbCommand("SELECT MAX(Template_Id) FROM TEMPLATES_DATA;", _basicConnection);
                    nNewTemplateId = Convert.ToInt32(comm.ExecuteScalar());
                    comm.Dispose();
                    // A positive count with a MAX below 1 means the stored ids are not usable, so
                    // the insert is refused.
                    if (nNewTemplateId < 1)
                    {
                        er = "Error in BasicClass.InsertNewTemplate: Internal System Error (MAX(Template_Id) < 1)";
                        WriteToLog(er);
                        return false;
                    }
                    nNewTemplateId++;
                }
                // The insert runs before tr.Template_Id is set. A failed insert therefore leaves
                // the row's id untouched.
                InsertTemplateRecord(nNewTemplateId, tr.Template_Is_Deleted, tr.Template_Is_Unicode, tr.Template_Last_Edit_At,
                    tr.Template_Name, tr.Template_Body, tr.Template_Originator);
                tr.Template_Id = nNewTemplateId;
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.InsertNewTemplate: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// The caller must have opened _basicConnection. There is no try here, so exceptions reach
        /// the caller's catch.
        /// </summary>
        private static void InsertTemplateRecord(int Template_Id, bool Is_Deleted, bool Is_Unicode, DateTime Last_Edit_At, string Name, string Body, string Originator)
        {
            string sSQL = "INSERT INTO TEMPLATES_DATA (Template_Id, Template_Is_Deleted, Template_Is_Unicode, Template_Last_Edit_At, Template_Name, Template_Body, Template_Originator) "
                    + " VALUES ( ?, ?, ?, ?, ?, ?, ? );";
            OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
            OleDbParameter param0 = new OleDbParameter("?Template_Id", OleDbType.Integer);
            param0.Value = Template_Id;
            OleDbParameter param1 = new OleDbParameter("?Template_Is_Deleted", OleDbType.Boolean);
            param1.Value = Is_Deleted;
            OleDbParameter param2 = new OleDbParameter("?Template_Is_Unicode", OleDbType.Boolean);
            param2.Value = Is_Unicode;
            OleDbParameter param3 = new OleDbParameter("?Template_Last_Edit_At", OleDbType.DBTimeStamp);
            param3.Value = Last_Edit_At;
            OleDbParameter param4 = new OleDbParameter("?Template_Name", OleDbType.BSTR, 125);
            param4.Value = Name;
            // The body parameter has no size, so bodies longer than 125 characters are passed
            // whole.
            OleDbParameter param5 = new OleDbParameter("?Template_Body", OleDbType.BSTR);
            param5.Value = Body;
            // The sender name is limited to 11 characters, the same size as Msg_From in the
            // message log. A null sender is stored as "".
            OleDbParameter param6 = new OleDbParameter("?Template_Originator", OleDbType.VarChar, 11);
            param6.Value = (Originator == null) ? "" : Originator;
            comm.Parameters.Add(param0);
            comm.Parameters.Add(param1);
            comm.Parameters.Add(param2);
            comm.Parameters.Add(param3);
            comm.Parameters.Add(param4);
            comm.Parameters.Add(param5);
            comm.Parameters.Add(param6);
            comm.ExecuteNonQuery();
            comm.Dispose();
        }

        /// <summary>
        /// The template twin of InsertDownloadedGroup: an id already present is updated (when the
        /// user may edit it), otherwise it is inserted under the server's id, and a sub-user gets
        /// the edit right on it.
        /// </summary>
        internal static bool InsertDownloadedTemplate(HDS_OnlineTemplates.ONLINE_TEMPLATESRow otr, out string er)
        {
            try
            {
                // IsTemplateExists follows the same convention as IsPhoneExists: negative is an
                // error with er set, positive means the id is present.
                int tExists = IsTemplateExists(otr.Template_Id, out er);
                if (tExists < 0) return false;
                if (tExists > 0)
                {
                    // Only sub-users are checked. A top-level account may update any template it
                    // already holds.
                    if (CurrentUser.Parent_Code > 0)
                    {
                        // Rights come from the USERS_FOR_TEMPLATES rows cached at login, not from
                        // a fresh database read.
                        BasicDataSet.USERS_FOR_TEMPLATESRow uirow = _basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(otr.Template_Id, CurrentUser.Code);
                        if (uirow == null || !uirow.U_Can_Edit)
                        {
                            if (ConfigClass.Use_Arabic_Interface)
                                er = "المستخدم الحالي ليس له صلاحية تحديث بيانات النموذج رقم " + otr.Template_Id + " من السيرفر الرئيسي";
                            else
                                er = "The current user may not update template " + otr.Template_Id + " from the server.";
                            return false;
                        }
                    }
                    // The row is created in a new throwaway table, so the cached TEMPLATES_DATA is
                    // not touched. It only carries the server's values to UpdateTemplate.
                    BasicDataSet.TEMPLATES_DATARow tr = new BasicDataSet.TEMPLATES_DATADataTable().NewTEMPLATES_DATARow();
                    tr.Template_Id = otr.Template_Id;
                    // A downloaded template is always stored as not deleted, so a copy the user
                    // had deleted comes back.
                    tr.Template_Is_Deleted = false;
                    tr.Template_Is_Unicode = otr.Template_Is_Unicode;
                    tr.Template_Last_Edit_At = otr.Template_Last_Edit_At;
                    tr.Template_Name = otr.Template_Name;
                    tr.Template_Body = otr.Template_Body;
                    tr.Template_Originator = otr.Template_Originator;
                    return UpdateTemplate(tr, out er);
                }
                // Unlike the update path, the insert needs the connection opened here, because
                // InsertTemplateRecord does not open it.
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // The server's id is kept as the local id, so later downloads of the same template
                // find it through IsTemplateExists.
                InsertTemplateRecord(otr.Template_Id, false, otr.Template_Is_Unicode, otr.Template_Last_Edit_At,
                    otr.Template_Name, otr.Template_Body, otr.Template_Originator);

                // An owning account needs no rights row; only a sub-user gets one.
                if (CurrentUser.Parent_Code > 0)
                {
                    // As for groups, a failure while saving the rights row is swallowed.
                    try
                    {
                        BasicDataSet.USERS_FOR_TEMPLATESRow uirow = _basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(otr.Template_Id, CurrentUser.Code);
                        // An existing rights row is kept as it is, so a sub-user's earlier rights
                        // are not overwritten.
                        if (uirow == null)
                        {
                            uirow = _basicDataSet.USERS_FOR_TEMPLATES.NewUSERS_FOR_TEMPLATESRow();
                            uirow.Template_Id = otr.Template_Id;
                            uirow.U_Code = CurrentUser.Code;
                            uirow.U_Can_Edit = true;
                            _basicDataSet.USERS_FOR_TEMPLATES.AddUSERS_FOR_TEMPLATESRow(uirow);
                            // The adapter writes the new rights row through the shared connection.
                            // AcceptChanges then marks the cached row Unchanged so it is not
                            // written twice.
                            _USERS_FOR_TEMPLATES_DA.Update(_basicDataSet.USERS_FOR_TEMPLATES);
                            _basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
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
                er = "Exception in BasicClass.InsertDownloadedTemplate: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        #endregion

        #region search
        /// <summary>
        /// Phones of live groups whose number contains the key. The number is a Double in the
        /// database, so the match is made here rather than in SQL.
        /// </summary>
        internal static bool SearchInGroupsByMobile(HDS_Search.PhonesInCurrentSearchDataTable table, string key, out string er)
        {
            // Delegates to SearchInGroups in mobile mode, where the number match is made in code.
            return SearchInGroups(table, key, true, out er);
        }

        /// <summary>
        /// Delegates to SearchInGroups in text mode, where LIKE on the name and note runs in SQL.
        /// </summary>
        internal static bool SearchInGroupsByNameOrNote(HDS_Search.PhonesInCurrentSearchDataTable table, string key, out string er)
        {
            return SearchInGroups(table, key, false, out er);
        }

        /// <summary>
        /// Clears the table and fills it with serials 1..n. A sub-user sees only the groups it has
        /// a USERS_FOR_GROUPS row for.
        /// </summary>
        private static bool SearchInGroups(HDS_Search.PhonesInCurrentSearchDataTable table, string key, bool by_mobile, out string er)
        {
            try
            {
                // A null key becomes "". An empty key matches every row in both modes: IndexOf("")
                // is 0, and LIKE "%%" matches any non-null text.
                key = (key == null) ? "" : key.Trim();
                table.Clear();
                table.AcceptChanges();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "SELECT P.Group_Id, P.Mobile_Number, P.Person_Name, P.Person_Note, G.Group_Name, G.Group_Last_Edit_At"
                        + " FROM PHONES_DATA AS P INNER JOIN GROUPS_DATA AS G ON P.Group_Id = G.Group_Id"
                        + " WHERE (G.Group_Is_Deleted = 0)";
                // In mobile mode no condition is added, so every phone of every live group is read
                // and filtered below.
                if (!by_mobile) sSQL += " AND ((P.Person_Name LIKE ?) OR (P.Person_Note LIKE ?))";
                sSQL += " ORDER BY G.Group_Name, P.Mobile_Number;";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                if (!by_mobile)
                {
                    // The size is 127: the 125-character column limit plus the two "%" wildcards
                    // around the key.
                    OleDbParameter param0 = new OleDbParameter("?Person_Name", OleDbType.BSTR, 127);
                    param0.Value = "%" + key + "%";
                    OleDbParameter param1 = new OleDbParameter("?Person_Note", OleDbType.BSTR, 127);
                    param1.Value = "%" + key + "%";
                    comm.Parameters.Add(param0);
                    comm.Parameters.Add(param1);
                }
                OleDbDataReader reader = comm.ExecuteReader();
                int serial = 0;
                int group_id;
                long mobile;
                HDS_Search.PhonesInCurrentSearchRow row;
                while (reader.Read())
                {
                    group_id = Convert.ToInt32(reader["Group_Id"]);
                    mobile = Convert.ToInt64(reader["Mobile_Number"]);
                    // Matching is on the number's decimal text. For example, key "123" keeps
                    // 5512345 because "5512345" contains "123".
                    if (by_mobile && mobile.ToString().IndexOf(key) < 0) continue;
                    // Any USERS_FOR_GROUPS row for the group makes it visible, whatever U_Can_Edit
                    // says. The check uses the rows cached at login.
                    if (CurrentUser.Parent_Code > 0 && _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(group_id, CurrentUser.Code) == null) continue;
                    // The serial counts only kept rows, so the visible serials run 1..n with no
                    // gaps.
                    serial++;
                    row = table.NewPhonesInCurrentSearchRow();
                    row.Serial = serial;
                    row.Group_Id = group_id;
                    row.Group_Name = ReadString(reader["Group_Name"]);
                    // A NULL edit time leaves the column at the row's default instead of throwing
                    // on conversion.
                    if (reader["Group_Last_Edit_At"] != DBNull.Value) row.Group_Last_Edit_At = Convert.ToDateTime(reader["Group_Last_Edit_At"]);
                    row.Mobile_Number = mobile;
                    row.Person_Name = ReadString(reader["Person_Name"]);
                    row.Person_Note = ReadString(reader["Person_Note"]);
                    row.Selected = true;
                    table.AddPhonesInCurrentSearchRow(row);
                }
                reader.Close();
                comm.Dispose();
                table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.SearchInGroups: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Same as Update_Phone_Row_For_Groups, with the group taken from the row.
        /// </summary>
        internal static bool Update_Phone_Row_For_Search(HDS_Search.PhonesInCurrentSearchRow row, long New_Mobile, string Person_Name, string Person_Note, out string er)
        {
            try
            {
                // The row's own Group_Id scopes both the duplicate check and the UPDATE, since
                // search rows can come from many groups.
                if (!UpdatePhoneRecord(row.Group_Id, row.Mobile_Number, New_Mobile, ref Person_Name, ref Person_Note, out er)) return false;
                row.Mobile_Number = New_Mobile;
                row.Person_Name = Person_Name;
                row.Person_Note = Person_Note;
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.Update_Phone_Row_For_Search: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Deletes each row's phone from its own group and marks the row deleted. The forms do
        /// not check rights here, so a sub-user's rows in groups it may not edit are skipped and
        /// reported.
        /// </summary>
        internal static bool DeletePersonRecords_From_Search(HDS_Search.PhonesInCurrentSearchRow[] rows, out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "DELETE FROM PHONES_DATA WHERE (Group_Id = ?) AND (Mobile_Number = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Group_Id", OleDbType.Integer);
                OleDbParameter param1 = new OleDbParameter("?Mobile_Number", OleDbType.Double);
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                int skipped = 0;
                BasicDataSet.USERS_FOR_GROUPSRow uirow;
                for (int i = 0; i < rows.Length; i++)
                {
                    // Null, deleted and detached rows are skipped, as in DeletePersonRecords.
                    if (rows[i] == null || rows[i].RowState == DataRowState.Deleted || rows[i].RowState == DataRowState.Detached) continue;
                    // An owning account deletes everything. A sub-user needs a rights row with
                    // U_Can_Edit for each row's group.
                    if (CurrentUser.Parent_Code > 0)
                    {
                        uirow = _basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(rows[i].Group_Id, CurrentUser.Code);
                        if (uirow == null || !uirow.U_Can_Edit)
                        {
                            // A skipped row is left as it is in the table, and the other rows are
                            // still processed.
                            skipped++;
                            continue;
                        }
                    }
                    // Both parameters are set per row, since rows from a search can belong to
                    // different groups.
                    param0.Value = rows[i].Group_Id;
                    param1.Value = rows[i].Mobile_Number;
                    comm.ExecuteNonQuery();
                    rows[i].Delete();
                }
                comm.Dispose();
                // Any skip makes the result false even though other rows were deleted, so the
                // caller must still accept the deletions. For example, 5 rows with 2 in read-only
                // groups deletes 3 and reports 2.
                if (skipped > 0)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "لم يتم حذف " + skipped + " سجل لعدم وجود صلاحية تعديل المجموعة";
                    else
                        er = skipped + " record(s) were not deleted: the current user may not edit their group.";
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.DeletePersonRecords_From_Search: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        #endregion

        #region sending
        /// <summary>
        /// Number of SMS parts: English 1 up to 160 characters, else parts of 153; Arabic 1 up to
        /// 70, else parts of 67. A line break counts as one character. 0 means an error.
        /// </summary>
        internal static byte Get_Message_Concat(string msg_body, bool is_unicode)
        {
            try
            {
                if (msg_body == null) return 0;
                // Counting after "\r\n" becomes "\n" makes each line break cost one character.
                int len = msg_body.Replace("\r\n", "\n").Length;
                int parts;
                // Integer division with an added remainder rounds up. Unicode: 70 characters give
                // 1 part, 71 give (71+66)/67 = 2, 134 give 2 and 135 give 3. English: 160 give 1,
                // 161 give (161+152)/153 = 2, 306 give 2 and 307 give 3. An empty body gives 1.
                if (is_unicode)
                    parts = (len <= 70) ? 1 : (len + 66) / 67;
                else
                    parts = (len <= 160) ? 1 : (len + 152) / 153;
                // The count is capped at 255 so the cast to byte cannot wrap.
                if (parts > 255) parts = 255;
                return (byte)parts;
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.Get_Message_Concat: " + e.Message);
                return 0;
            }
        }

        private static string GetSendingStoppedMessage()
        {
            if (ConfigClass.Use_Arabic_Interface)
                return "تم إيقاف الإرسال بواسطة المستخدم";
            return "Sending stopped by user.";
        }

        /// <summary>
        /// Sends one message now, keeps the new balance and records the message (type 1). An id of
        /// 12 or less is a status code, which is reported as the failure text.
        /// </summary>
        internal static bool SubmitSingleDirectMessage(int Originator_Id, long msg_to, bool msg_is_unicode, string msg_body, out string er)
        {
            try
            {
                long msg_id;
                float msg_cost;
                float balance;
                // If the server call fails, nothing is recorded and er comes from Server_Class.
                if (!Server_Class.SingleDirect_Submit(Originator_Id, msg_to, msg_is_unicode, msg_body, out msg_id, out msg_cost, out balance, out er))
                    return false;
                // The balance the server returns is kept even when the id below turns out to be a
                // status code.
                CurrentUser.Balance = balance;
                // The message is recorded as type 1 with batch 0 before the status check. A
                // rejected message is therefore also logged, and the sent-messages report's type-8
                // filter lists it.
                InsertSentMessages(_basicConnection, CurrentUser.Code, 1, GetOriginatorName(Originator_Id), new long[] { msg_to }, msg_is_unicode,
                    new string[] { msg_body }, new long[] { msg_id }, new float[] { msg_cost }, 0, Server_Class._Server_Time, "");
                // For example, a returned id of 5 is passed to MessageStatus.GetStatus, and its
                // text becomes er with a false result.
                if (msg_id <= 12)
                {
                    er = MessageStatus.GetStatus(msg_id);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.SubmitSingleDirectMessage: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Starts a dynamic batch and submits it in chunks of Sending_Speed. The submit functions
        /// record the messages and update the open window themselves. The server takes 2 to 22
        /// messages a chunk, so a last single message joins the chunk before it, and a send of one
        /// message goes as a single message. Stop_Sending is checked before each chunk.
        /// </summary>
        internal static bool SubmitDynamicDirectMessages(int Originator_Id, long[] msg_to, bool msg_is_unicode, string[] msg_bodies, int[] msg_serials, out string er)
        {
            return SubmitDynamicMessages(Originator_Id, msg_to, msg_is_unicode, msg_bodies, msg_serials, false, DateTime.MinValue, "", out er);
        }

        internal static bool SubmitDynamicScheduledMessages(int Originator_Id, long[] msg_to, bool msg_is_unicode, string[] msg_bodies, int[] msg_serials, DateTime schedule_time, string schedule_name, out string er)
        {
            return SubmitDynamicMessages(Originator_Id, msg_to, msg_is_unicode, msg_bodies, msg_serials, true, schedule_time, schedule_name, out er);
        }

        private static bool SubmitDynamicMessages(int Originator_Id, long[] msg_to, bool msg_is_unicode, string[] msg_bodies, int[] msg_serials,
            bool scheduled, DateTime schedule_time, string schedule_name, out string er)
        {
            try
            {
                // The three arrays must be parallel, of equal length and not empty. Otherwise
                // nothing is sent.
                if (msg_to == null || msg_bodies == null || msg_serials == null || msg_to.Length < 1
                    || msg_bodies.Length != msg_to.Length || msg_serials.Length != msg_to.Length)
                {
                    er = "Error in BasicClass.SubmitDynamicMessages: internal error";
                    WriteToLog(er);
                    return false;
                }
                if (schedule_name == null) schedule_name = "";
                // Checked before a batch is started, so a stop requested beforehand opens no batch
                // on the server.
                if (Stop_Sending)
                {
                    er = GetSendingStoppedMessage();
                    return false;
                }

                // One message bypasses the batch calls entirely.
                if (msg_to.Length == 1)
                    return SubmitOneDynamicMessage(Originator_Id, msg_to[0], msg_is_unicode, msg_bodies[0], msg_serials[0], scheduled, schedule_time, schedule_name, out er);

                int bat_id;
                bool result;
                // The batch is opened with the total count, so every chunk below is submitted
                // under the same bat_id.
                if (scheduled)
                    result = Server_Class.DynamicScheduled_Start_Batch(Originator_Id, msg_is_unicode, msg_to.Length, schedule_time, schedule_name, out bat_id, out er);
                else
                    result = Server_Class.DynamicDirect_Start_Batch(Originator_Id, msg_is_unicode, msg_to.Length, out bat_id, out er);
                if (!result) return false;

                // Sending_Speed is clamped to 2..20. For example, 1 becomes 2 and 50 becomes 20.
                int speed = Sending_Speed;
                if (speed < 2) speed = 2;
                if (speed > 20) speed = 20;
                int pos = 0;
                while (pos < msg_to.Length)
                {
                    // A stop between chunks leaves the earlier chunks sent and the batch open, and
                    // returns false with the stop text.
                    if (Stop_Sending)
                    {
                        er = GetSendingStoppedMessage();
                        return false;
                    }
                    // Each chunk takes speed messages, or fewer at the end.
                    int count = Math.Min(speed, msg_to.Length - pos);
                    // If taking count would leave exactly one message, that message joins this
                    // chunk. For example, 21 messages at speed 10 go as 10 and 11. At speed 20
                    // they go as a single chunk of 21, which stays within the server's 22.
                    if (msg_to.Length - pos - count == 1) count++;

                    // The chunk is copied into new arrays because the Server_Class submit
                    // functions take whole arrays.
                    long[] to = new long[count];
                    string[] bodies = new string[count];
                    int[] serials = new int[count];
                    Array.Copy(msg_to, pos, to, 0, count);
                    Array.Copy(msg_bodies, pos, bodies, 0, count);
                    Array.Copy(msg_serials, pos, serials, 0, count);

                    if (scheduled)
                    {
                        if (msg_is_unicode)
                            result = Server_Class.DynamicScheduled_Submit_Arabic(Originator_Id, to, bodies, serials, bat_id, schedule_time, schedule_name, out er);
                        else
                            result = Server_Class.DynamicScheduled_Submit_English(Originator_Id, to, bodies, serials, bat_id, schedule_time, schedule_name, out er);
                    }
                    else
                    {
                        if (msg_is_unicode)
                            result = Server_Class.DynamicDirect_Submit_Arabic(Originator_Id, to, bodies, serials, bat_id, out er);
                        else
                            result = Server_Class.DynamicDirect_Submit_English(Originator_Id, to, bodies, serials, bat_id, out er);
                    }
                    // A failed chunk stops the loop. Chunks already submitted stay sent.
                    if (!result) return false;
                    pos += count;
                }
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.SubmitDynamicMessages: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// A dynamic send of a single message goes through the single-message functions (the
        /// batch submit needs two), is recorded as a single message and is reported to the
        /// dynamic window like a batch.
        /// </summary>
        private static bool SubmitOneDynamicMessage(int Originator_Id, long msg_to, bool msg_is_unicode, string msg_body, int msg_serial,
            bool scheduled, DateTime schedule_time, string schedule_name, out string er)
        {
            long msg_id;
            float msg_cost;
            float balance;
            bool result;
            // Scheduled sends go through the single-scheduled call with schedule_time, direct
            // sends through the single-direct call.
            if (scheduled)
                result = Server_Class.SingleScheduled_Submit(Originator_Id, msg_to, msg_is_unicode, msg_body, schedule_time, out msg_id, out msg_cost, out balance, out er);
            else
                result = Server_Class.SingleDirect_Submit(Originator_Id, msg_to, msg_is_unicode, msg_body, out msg_id, out msg_cost, out balance, out er);
            if (!result) return false;
            CurrentUser.Balance = balance;
            long[] to = new long[] { msg_to };
            long[] ids = new long[] { msg_id };
            float[] costs = new float[] { msg_cost };
            // Recorded as type 2 with the schedule time and name when scheduled. Otherwise it is
            // type 1 with the server's current time and no name.
            InsertSentMessages(_basicConnection, CurrentUser.Code, (byte)(scheduled ? 2 : 1), GetOriginatorName(Originator_Id), to, msg_is_unicode,
                new string[] { msg_body }, ids, costs, 0, scheduled ? schedule_time : Server_Class._Server_Time, scheduled ? schedule_name : "");
            // The serial is passed on so the dynamic window can mark its row as sent.
            UpdateMainFormForDynamicSend(new int[] { msg_serial }, to, ids, costs);
            er = "OK";
            return true;
        }

        /// <summary>
        /// Sends a test message, hands back the test messages left, and records the message so
        /// the test window's last-10 list shows it.
        /// </summary>
        internal static bool SendTestMessage(long msg_to, out int TestBalance, out string er)
        {
            try
            {
                long msg_id;
                // TestBalance comes from the server call. On failure er carries its reason and
                // nothing is recorded.
                if (!Server_Class.SendTestMessage(msg_to, out msg_id, out TestBalance, out er)) return false;
                // The text of a test message is made by the server, so a description is stored.
                string body = ConfigClass.Use_Arabic_Interface ? "رسالة تجريبية" : "Test message";
                // Recorded as type 1 with no sender name and a cost of 0.
                InsertSentMessages(_basicConnection, CurrentUser.Code, 1, "", new long[] { msg_to }, false,
                    new string[] { body }, new long[] { msg_id }, new float[] { 0f }, 0, Server_Class._Server_Time, "");
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                // The out parameter must be assigned on the exception path too, so it is set to 0.
                TestBalance = 0;
                er = "Exception in BasicClass.SendTestMessage: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }
        #endregion

        #region sent messages log
        /// <summary>
        /// Returns "" when there is no user, no sender list or no match for the id. That "" is
        /// stored in Msg_From.
        /// </summary>
        private static string GetOriginatorName(int Originator_Id)
        {
            try
            {
                if (CurrentUser == null || CurrentUser.Originators == null) return "";
                HDS_General.ORIGINATORSRow orow = CurrentUser.Originators.FindByOriginator_Id(Originator_Id);
                return (orow == null) ? "" : orow.Originator_Name;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Writes one SENT_MESSAGES row per recipient through one prepared command. The server id
        /// is kept as text; direct messages take the insert time as their schedule time. Errors
        /// are logged only, since the server has already accepted the messages.
        /// </summary>
        private static void InsertSentMessages(OleDbConnection conn, int u_code, byte sending_type, string msg_from, long[] msg_to, bool msg_is_unicode,
            string[] msg_bodies, long[] msg_ids, float[] msg_costs, int batch_id, DateTime scheduled_at, string scheduled_name)
        {
            try
            {
                // conn is either the shared connection or a short-lived one opened by the caller.
                // Either way it is opened here if it is closed.
                if (conn.State != ConnectionState.Open) conn.Open();
                // The insert time comes from the server clock, not the local clock. The date
                // filters in FillSentMessagesTable compare against this value.
                DateTime inserted_at = Server_Class._Server_Time;
                string sSQL = "INSERT INTO SENT_MESSAGES (Msg_Code, Msg_Batch_Id, Msg_Carrier_Id, Msg_U_Code, Msg_Sending_Type, Msg_Is_Unicode, Msg_From, Msg_To,"
                        + " Msg_Body, Msg_Parts, Msg_Cost, Msg_Inserted_At, Msg_Scheduled_At, Msg_Scheduled_Name)"
                        + " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, conn);
                // The parameters are created once. Only the per-row values change inside the loop.
                OleDbParameter pCode = new OleDbParameter("?Msg_Code", OleDbType.Integer);
                OleDbParameter pBatch = new OleDbParameter("?Msg_Batch_Id", OleDbType.Integer);
                pBatch.Value = batch_id;
                OleDbParameter pCarrier = new OleDbParameter("?Msg_Carrier_Id", OleDbType.VarChar, 20);
                OleDbParameter pUser = new OleDbParameter("?Msg_U_Code", OleDbType.Integer);
                pUser.Value = u_code;
                OleDbParameter pType = new OleDbParameter("?Msg_Sending_Type", OleDbType.UnsignedTinyInt);
                pType.Value = sending_type;
                OleDbParameter pUnicode = new OleDbParameter("?Msg_Is_Unicode", OleDbType.Boolean);
                pUnicode.Value = msg_is_unicode;
                OleDbParameter pFrom = new OleDbParameter("?Msg_From", OleDbType.VarChar, 11);
                pFrom.Value = (msg_from == null) ? "" : msg_from;
                OleDbParameter pTo = new OleDbParameter("?Msg_To", OleDbType.Double);
                OleDbParameter pBody = new OleDbParameter("?Msg_Body", OleDbType.BSTR);
                OleDbParameter pParts = new OleDbParameter("?Msg_Parts", OleDbType.UnsignedTinyInt);
                OleDbParameter pCost = new OleDbParameter("?Msg_Cost", OleDbType.Single);
                OleDbParameter pInserted = new OleDbParameter("?Msg_Inserted_At", OleDbType.DBTimeStamp);
                pInserted.Value = inserted_at;
                OleDbParameter pScheduled = new OleDbParameter("?Msg_Scheduled_At", OleDbType.DBTimeStamp);
                pScheduled.Value = scheduled_at;
                OleDbParameter pName = new OleDbParameter("?Msg_Scheduled_Name", OleDbType.BSTR, 125);
                pName.Value = (scheduled_name == null) ? "" : scheduled_name;
                // The Add order must follow the column order in the INSERT, because "?" binds by
                // position.
                comm.Parameters.Add(pCode);
                comm.Parameters.Add(pBatch);
                comm.Parameters.Add(pCarrier);
                comm.Parameters.Add(pUser);
                comm.Parameters.Add(pType);
                comm.Parameters.Add(pUnicode);
                comm.Parameters.Add(pFrom);
                comm.Parameters.Add(pTo);
                comm.Parameters.Add(pBody);
                comm.Parameters.Add(pParts);
                comm.Parameters.Add(pCost);
                comm.Parameters.Add(pInserted);
                comm.Parameters.Add(pScheduled);
                comm.Parameters.Add(pName);
                string body;
                for (int i = 0; i < msg_to.Length; i++)
                {
                    try
                    {
                        // A single-element body array serves every recipient, as in bulk sends.
                        // For example, bodies {"Hi"} with three numbers stores "Hi" three times.
                        // Otherwise body i goes to recipient i.
                        body = (msg_bodies.Length == 1) ? msg_bodies[0] : msg_bodies[i];
                        if (body == null) body = "";
                        // Msg_Code is the message's place in its submit, 1..n.
                        pCode.Value = i + 1;
                        // The server id is stored as text. A recipient with no id in msg_ids gets
                        // "0".
                        pCarrier.Value = (i < msg_ids.Length) ? msg_ids[i].ToString() : "0";
                        pTo.Value = msg_to[i];
                        pBody.Value = body;
                        // Parts are worked out from the stored body, so they follow the
                        // Get_Message_Concat rules.
                        pParts.Value = Get_Message_Concat(body, msg_is_unicode);
                        // A recipient with no cost in msg_costs is stored with 0.
                        pCost.Value = (i < msg_costs.Length) ? msg_costs[i] : 0f;
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        WriteToLog("Exception in BasicClass.InsertSentMessages: " + ex.Message);
                    }
                }
                comm.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertSentMessages: " + e.Message);
            }
        }

        /// <summary>
        /// Logs a single scheduled message as type 2, with batch 0 and no schedule name.
        /// </summary>
        internal static void InsertToSentMessages_SingleScheduled(int Originator_Id, long msg_to, bool msg_is_unicode, string msg_body, long msg_id, float msg_cost, DateTime schedule_time)
        {
            try
            {
                InsertSentMessages(_basicConnection, CurrentUser.Code, 2, GetOriginatorName(Originator_Id), new long[] { msg_to }, msg_is_unicode,
                    new string[] { msg_body }, new long[] { msg_id }, new float[] { msg_cost }, 0, schedule_time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_SingleScheduled: " + e.Message);
            }
        }

        /// <summary>
        /// Logs a bulk direct send as type 3. The one body is shared by every recipient, and the
        /// schedule time is the server's current time.
        /// </summary>
        internal static void InsertToSentMessages_MultiDirect(int Originator_Id, long[] msg_to, bool msg_is_unicode, string msg_body, long[] msg_ids, float[] msg_costs, int bat_id)
        {
            try
            {
                InsertSentMessages(_basicConnection, CurrentUser.Code, 3, GetOriginatorName(Originator_Id), msg_to, msg_is_unicode,
                    new string[] { msg_body }, msg_ids, msg_costs, bat_id, Server_Class._Server_Time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_MultiDirect: " + e.Message);
            }
        }

        /// <summary>
        /// Logs a bulk scheduled send as type 4, with one shared body, the batch id and the
        /// schedule time and name. The batch mirrors below find it by that batch id.
        /// </summary>
        internal static void InsertToSentMessages_MultiScheduled(int Originator_Id, long[] msg_to, bool msg_is_unicode, string msg_body, long[] msg_ids, float[] msg_costs, int bat_id, DateTime schedule_time, string schedule_name)
        {
            try
            {
                InsertSentMessages(_basicConnection, CurrentUser.Code, 4, GetOriginatorName(Originator_Id), msg_to, msg_is_unicode,
                    new string[] { msg_body }, msg_ids, msg_costs, bat_id, schedule_time, schedule_name);
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_MultiScheduled: " + e.Message);
            }
        }

        /// <summary>
        /// Logs a dynamic direct chunk as type 5, with one body per recipient.
        /// </summary>
        internal static void InsertToSentMessages_DynamicDirect(int Originator_Id, long[] msg_to, bool msg_is_unicode, string[] msg_bodies, long[] msg_ids, float[] msg_costs, int batch_id)
        {
            try
            {
                InsertSentMessages(_basicConnection, CurrentUser.Code, 5, GetOriginatorName(Originator_Id), msg_to, msg_is_unicode,
                    msg_bodies, msg_ids, msg_costs, batch_id, Server_Class._Server_Time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_DynamicDirect: " + e.Message);
            }
        }

        /// <summary>
        /// Logs a dynamic scheduled chunk as type 6, with one body per recipient plus the batch,
        /// time and name.
        /// </summary>
        internal static void InsertToSentMessages_DynamicScheduled(int Originator_Id, long[] msg_to, bool msg_is_unicode, string[] msg_bodies, long[] msg_ids, float[] msg_costs, int batch_id, DateTime schedule_time, string schedule_name)
        {
            try
            {
                InsertSentMessages(_basicConnection, CurrentUser.Code, 6, GetOriginatorName(Originator_Id), msg_to, msg_is_unicode,
                    msg_bodies, msg_ids, msg_costs, batch_id, schedule_time, schedule_name);
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_DynamicScheduled: " + e.Message);
            }
        }

        /// <summary>
        /// The server sent the new sub-user its account data; no cost is returned.
        /// </summary>
        internal static void InsertToSentMessages_For_Add_Sub_User(long U_Mobile, long msg_id)
        {
            try
            {
                string body = ConfigClass.Use_Arabic_Interface ? "بيانات حساب المستخدم الفرعي الجديد" : "New sub account data";
                // Recorded as type 1 with no sender name and cost 0, with a fixed description as
                // the body.
                InsertSentMessages(_basicConnection, CurrentUser.Code, 1, "", new long[] { U_Mobile }, false,
                    new string[] { body }, new long[] { msg_id }, new float[] { 0f }, 0, Server_Class._Server_Time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_For_Add_Sub_User: " + e.Message);
            }
        }

        /// <summary>
        /// Runs before login, so it opens its own connection to the chosen database.
        /// </summary>
        internal static void InsertToSentMessages_AccountCredentials_For_Basic_User(int user_code, string database_file_path, long mobile, long msg_id, float msg_cost)
        {
            // user_code is passed in because CurrentUser may not be set before login.
            OleDbConnection conn = null;
            try
            {
                // A missing file is skipped silently; there is nothing to log into.
                if (database_file_path == null || !File.Exists(database_file_path)) return;
                conn = new OleDbConnection(GetDatabaseConnectionString(database_file_path));
                conn.Open();
                string body = ConfigClass.Use_Arabic_Interface ? "بيانات الحساب" : "Account data";
                InsertSentMessages(conn, user_code, 1, "", new long[] { mobile }, false,
                    new string[] { body }, new long[] { msg_id }, new float[] { msg_cost }, 0, Server_Class._Server_Time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_AccountCredentials_For_Basic_User: " + e.Message);
            }
            finally
            {
                if (conn != null)
                {
                    try { conn.Close(); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Recorded as type 1 with the server's cost and a fixed description as the body.
        /// </summary>
        internal static void InsertToSentMessages_AccountCredentials_For_Sub_User(long mobile, long msg_id, float msg_cost)
        {
            try
            {
                string body = ConfigClass.Use_Arabic_Interface ? "بيانات حساب المستخدم الفرعي" : "Sub account data";
                InsertSentMessages(_basicConnection, CurrentUser.Code, 1, "", new long[] { mobile }, false,
                    new string[] { body }, new long[] { msg_id }, new float[] { msg_cost }, 0, Server_Class._Server_Time, "");
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.InsertToSentMessages_AccountCredentials_For_Sub_User: " + e.Message);
            }
        }

        /// <summary>
        /// Index 0 is an empty name and 1..6 are the sending types used in this file. For example,
        /// 3 gives "Bulk direct". Any value of 7 or more is shown as its number.
        /// </summary>
        private static string GetSendingTypeName(byte sending_type)
        {
            string[] names_ar = new string[] { "", "فردي فوري", "فردي مؤجل", "جماعي فوري", "جماعي مؤجل", "مخصص فوري", "مخصص مؤجل" };
            string[] names_en = new string[] { "", "Single direct", "Single scheduled", "Bulk direct", "Bulk scheduled", "Dynamic direct", "Dynamic scheduled" };
            if (sending_type >= names_en.Length) return sending_type.ToString();
            return ConfigClass.Use_Arabic_Interface ? names_ar[sending_type] : names_en[sending_type];
        }

        /// <summary>
        /// Resolves the current user and known sub-users by code. Any other code, or an error,
        /// shows the code as text.
        /// </summary>
        private static string GetUserName(int u_code)
        {
            try
            {
                if (CurrentUser == null) return "";
                if (u_code == CurrentUser.Code) return CurrentUser.Full_Name;
                if (CurrentUser.Sub_Users != null && CurrentUser.Sub_Users.ContainsKey(u_code))
                    return ((User)CurrentUser.Sub_Users[u_code]).Full_Name;
                return u_code.ToString();
            }
            catch
            {
                return u_code.ToString();
            }
        }

        /// <summary>
        /// Turns NULL into "" so typed string columns never receive DBNull.
        /// </summary>
        private static string ReadString(object value)
        {
            return (value == null || value == DBNull.Value) ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// Runs the query and adds its rows after those already in the table, numbered on from
        /// them. The filter, when given, decides which rows are kept; max_rows 0 means all.
        /// </summary>
        private static void ReadSentMessages(HDS_SentMessages.SENT_MESSAGESDataTable table, OleDbCommand comm, Predicate<HDS_SentMessages.SENT_MESSAGESRow> filter, int max_rows)
        {
            // The reader is closed in the finally block even when a conversion or the filter
            // throws.
            OleDbDataReader reader = comm.ExecuteReader();
            try
            {
                // Serials continue from the rows already in the table. For example, with 4 rows
                // present the first added row gets 5.
                int serial = table.Count;
                int added = 0;
                HDS_SentMessages.SENT_MESSAGESRow row;
                while (reader.Read())
                {
                    row = table.NewSENT_MESSAGESRow();
                    row.Msg_Sending_Type = Convert.ToByte(reader["Msg_Sending_Type"]);
                    row.Msg_Sending_Type_Name = GetSendingTypeName(row.Msg_Sending_Type);
                    row.Msg_Inserted_At = Convert.ToDateTime(reader["Msg_Inserted_At"]);
                    // A NULL schedule time falls back to the insert time, so direct messages show
                    // when they were sent.
                    row.Msg_Scheduled_At = (reader["Msg_Scheduled_At"] == DBNull.Value) ? row.Msg_Inserted_At : Convert.ToDateTime(reader["Msg_Scheduled_At"]);
                    row.Msg_Body = ReadString(reader["Msg_Body"]);
                    row.Msg_From = ReadString(reader["Msg_From"]);
                    row.Msg_To = Convert.ToInt64(reader["Msg_To"]);
                    row.Msg_Parts = (reader["Msg_Parts"] == DBNull.Value) ? (byte)0 : Convert.ToByte(reader["Msg_Parts"]);
                    row.Msg_Cost = (reader["Msg_Cost"] == DBNull.Value) ? 0f : Convert.ToSingle(reader["Msg_Cost"]);
                    row.Msg_Is_Unicode = (reader["Msg_Is_Unicode"] != DBNull.Value) && Convert.ToBoolean(reader["Msg_Is_Unicode"]);
                    row.Msg_Carrier_Id = ReadString(reader["Msg_Carrier_Id"]);
                    row.Msg_Batch_Id = (reader["Msg_Batch_Id"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["Msg_Batch_Id"]);
                    row.Msg_Code = (reader["Msg_Code"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["Msg_Code"]);
                    row.Msg_Scheduled_Name = ReadString(reader["Msg_Scheduled_Name"]);
                    row.Msg_U_Code = (reader["Msg_U_Code"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["Msg_U_Code"]);
                    // Sub-users are named from CurrentUser's list, so a code not in that list
                    // shows as digits.
                    row.User_Name = GetUserName(row.Msg_U_Code);
                    // The filter sees the fully built row. A rejected row is never added and takes
                    // no serial.
                    if (filter != null && !filter(row)) continue;
                    serial++;
                    row.Msg_Serial = serial;
                    table.AddSENT_MESSAGESRow(row);
                    added++;
                    // max_rows counts added rows, not rows read, so a filter cannot shorten the
                    // result below the limit.
                    if (max_rows > 0 && added >= max_rows) break;
                }
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// The callers append their own WHERE and ORDER BY to this shared column list.
        /// </summary>
        private const string _sent_messages_columns = "SELECT Msg_Code, Msg_Batch_Id, Msg_Carrier_Id, Msg_U_Code, Msg_Sending_Type, Msg_Is_Unicode, Msg_From, Msg_To,"
                + " Msg_Body, Msg_Parts, Msg_Cost, Msg_Inserted_At, Msg_Scheduled_At, Msg_Scheduled_Name FROM SENT_MESSAGES";

        /// <summary>
        /// Messages inserted from from_date up to (not including) to_date. user_code 0, an empty
        /// originator and msg_type 0 mean no filter. Type 7 keeps numbers outside 965 and type 8
        /// keeps messages whose id is a status code.
        /// </summary>
        internal static bool FillSentMessagesTable(HDS_SentMessages.SENT_MESSAGESDataTable table, DateTime from_date, DateTime to_date, int user_code, string msg_originator, byte msg_type, out string er)
        {
            try
            {
                table.Clear();
                table.AcceptChanges();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // The range is half-open. Passing midnight of one day and midnight of the next
                // gives exactly that day.
                string sSQL = _sent_messages_columns + " WHERE (Msg_Inserted_At >= ?) AND (Msg_Inserted_At < ?)";
                // The text is set only after the conditions are built, because the parameters are
                // added in the same order as their "?" in the text.
                OleDbCommand comm = new OleDbCommand("", _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?From_Date", OleDbType.DBTimeStamp);
                param0.Value = from_date;
                OleDbParameter param1 = new OleDbParameter("?To_Date", OleDbType.DBTimeStamp);
                param1.Value = to_date;
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                // A sub-user only ever sees its own messages.
                if (CurrentUser.Parent_Code > 0) user_code = CurrentUser.Code;
                if (user_code != 0)
                {
                    sSQL += " AND (Msg_U_Code = ?)";
                    OleDbParameter param2 = new OleDbParameter("?Msg_U_Code", OleDbType.Integer);
                    param2.Value = user_code;
                    comm.Parameters.Add(param2);
                }
                if (msg_originator != null && msg_originator.Length > 0)
                {
                    sSQL += " AND (Msg_From = ?)";
                    OleDbParameter param3 = new OleDbParameter("?Msg_From", OleDbType.VarChar, 11);
                    param3.Value = msg_originator;
                    comm.Parameters.Add(param3);
                }
                // Types 1..6 are filtered in SQL, and types 7 and 8 by the predicates below. Any
                // other value, 0 included, adds no type filter.
                if (msg_type >= 1 && msg_type <= 6)
                {
                    sSQL += " AND (Msg_Sending_Type = ?)";
                    OleDbParameter param4 = new OleDbParameter("?Msg_Sending_Type", OleDbType.UnsignedTinyInt);
                    param4.Value = msg_type;
                    comm.Parameters.Add(param4);
                }
                sSQL += " ORDER BY Msg_Inserted_At, Msg_Serial;";
                comm.CommandText = sSQL;

                Predicate<HDS_SentMessages.SENT_MESSAGESRow> filter = null;
                if (msg_type == 7)
                    filter = delegate (HDS_SentMessages.SENT_MESSAGESRow r) { return !r.Msg_To.ToString().StartsWith("965"); };
                else if (msg_type == 8)
                    filter = delegate (HDS_SentMessages.SENT_MESSAGESRow r)
                    {
                        long id;
                        // An id that is not a number, or one of 12 or less, is kept. For example,
                        // "7" is kept and "123456" is dropped.
                        return !long.TryParse(r.Msg_Carrier_Id, out id) || id <= 12;
                    };
                ReadSentMessages(table, comm, filter, 0);
                comm.Dispose();
                table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.FillSentMessagesTable: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Messages whose number contains the typed digits, oldest first.
        /// </summary>
        internal static bool FillSentMessagesTable_ByMobile(HDS_SentMessages.SENT_MESSAGESDataTable table, string Mobile, out string er)
        {
            try
            {
                table.Clear();
                table.AcceptChanges();
                // An empty key keeps every message, since IndexOf("") is 0.
                string key = (Mobile == null) ? "" : Mobile.Trim();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = _sent_messages_columns;
                OleDbCommand comm = new OleDbCommand("", _basicConnection);
                // A top-level account searches all users' messages; a sub-user searches only its
                // own.
                if (CurrentUser.Parent_Code > 0)
                {
                    sSQL += " WHERE (Msg_U_Code = ?)";
                    OleDbParameter param0 = new OleDbParameter("?Msg_U_Code", OleDbType.Integer);
                    param0.Value = CurrentUser.Code;
                    comm.Parameters.Add(param0);
                }
                sSQL += " ORDER BY Msg_Inserted_At, Msg_Serial;";
                comm.CommandText = sSQL;
                // The number match runs in code on every message read, as in the phone search.
                ReadSentMessages(table, comm, delegate (HDS_SentMessages.SENT_MESSAGESRow r) { return r.Msg_To.ToString().IndexOf(key) >= 0; }, 0);
                comm.Dispose();
                table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.FillSentMessagesTable_ByMobile: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// The 10 newest messages, newest first. The table is cleared here, since some callers
        /// reload it without clearing.
        /// </summary>
        internal static bool FillLast10Messages(HDS_SentMessages.SENT_MESSAGESDataTable table, out string er)
        {
            try
            {
                table.Clear();
                table.AcceptChanges();
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = _sent_messages_columns;
                OleDbCommand comm = new OleDbCommand("", _basicConnection);
                if (CurrentUser.Parent_Code > 0)
                {
                    sSQL += " WHERE (Msg_U_Code = ?)";
                    OleDbParameter param0 = new OleDbParameter("?Msg_U_Code", OleDbType.Integer);
                    param0.Value = CurrentUser.Code;
                    comm.Parameters.Add(param0);
                }
                // Newest first, so the limit of 10 in ReadSentMessages keeps the latest ten.
                sSQL += " ORDER BY Msg_Inserted_At DESC, Msg_Serial DESC;";
                comm.CommandText = sSQL;
                ReadSentMessages(table, comm, null, 10);
                comm.Dispose();
                table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.FillLast10Messages: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// The user's sender names for the report, after a first "All" row (id 0) that the
        /// report treats as no filter.
        /// </summary>
        internal static void FillSenderTableForSentMessages(HDS_SentMessages.ORIGINATORSDataTable table)
        {
            try
            {
                table.Clear();
                table.AcceptChanges();
                // The "All" row with id 0 always comes first.
                table.AddORIGINATORSRow(0, ConfigClass.Use_Arabic_Interface ? "الكل" : "All");
                if (CurrentUser != null && CurrentUser.Originators != null)
                {
                    for (int i = 0; i < CurrentUser.Originators.Count; i++)
                    {
                        // A sender with id 0 is skipped, so only the "All" row has id 0.
                        if (CurrentUser.Originators[i].Originator_Id == 0) continue;
                        table.AddORIGINATORSRow(CurrentUser.Originators[i].Originator_Id, CurrentUser.Originators[i].Originator_Name);
                    }
                }
                table.AcceptChanges();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.FillSenderTableForSentMessages: " + e.Message);
            }
        }

        /// <summary>
        /// Clears the table and copies the user's sender names into it. One overload serves the
        /// ORIGINATORS tables of every form, which share the two columns.
        /// </summary>
        internal static void FillSenderTable(DataTable table)
        {
            try
            {
                table.Clear();
                table.AcceptChanges();
                if (CurrentUser != null && CurrentUser.Originators != null)
                {
                    DataRow row;
                    for (int i = 0; i < CurrentUser.Originators.Count; i++)
                    {
                        // Columns are set by name, so the table passed in must have Originator_Id
                        // and Originator_Name columns.
                        row = table.NewRow();
                        row["Originator_Id"] = CurrentUser.Originators[i].Originator_Id;
                        row["Originator_Name"] = CurrentUser.Originators[i].Originator_Name;
                        table.Rows.Add(row);
                    }
                }
                table.AcceptChanges();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.FillSenderTable: " + e.Message);
            }
        }

        /// <summary>
        /// Empties the local sent-message log. No server call is made.
        /// </summary>
        internal static bool ClearSentMessagesLog(out string er)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Deletes every row for every user of this database file.
                OleDbCommand comm = new OleDbCommand("DELETE FROM SENT_MESSAGES;", _basicConnection);
                comm.ExecuteNonQuery();
                comm.Dispose();
                er = "OK";
                return true;
            }
            catch (Exception e)
            {
                er = "Exception in BasicClass.ClearSentMessagesLog: " + e.Message;
                WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// The four mirrors below run after the server accepted the change; errors are logged
        /// only. A batch is found by Msg_Batch_Id among the scheduled types (4 and 6), a single
        /// message by its server id.
        /// </summary>
        internal static void UpdateScheduledBatch_For_Local_Database(int Batch_Id, DateTime new_time)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Bulk scheduled (4) and dynamic scheduled (6) messages both carry the server
                // batch id in Msg_Batch_Id, so one statement moves either kind.
                string sSQL = "UPDATE SENT_MESSAGES SET Msg_Scheduled_At = ? WHERE (Msg_Batch_Id = ?) AND ((Msg_Sending_Type = 4) OR (Msg_Sending_Type = 6));";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Msg_Scheduled_At", OleDbType.DBTimeStamp);
                param0.Value = new_time;
                OleDbParameter param1 = new OleDbParameter("?Msg_Batch_Id", OleDbType.Integer);
                param1.Value = Batch_Id;
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.UpdateScheduledBatch_For_Local_Database: " + e.Message);
            }
        }

        /// <summary>
        /// Removes a cancelled scheduled batch's rows, found as in the update above.
        /// </summary>
        internal static void DeleteScheduledBatch_For_Local_Database(int Batch_Id)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                // Limiting to types 4 and 6 keeps direct batches with the same Msg_Batch_Id out of
                // the delete.
                string sSQL = "DELETE FROM SENT_MESSAGES WHERE (Msg_Batch_Id = ?) AND ((Msg_Sending_Type = 4) OR (Msg_Sending_Type = 6));";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Msg_Batch_Id", OleDbType.Integer);
                param0.Value = Batch_Id;
                comm.Parameters.Add(param0);
                comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.DeleteScheduledBatch_For_Local_Database: " + e.Message);
            }
        }

        /// <summary>
        /// The id is matched as text, as InsertSentMessages stored it with ToString. Every row with
        /// that id gets the new time.
        /// </summary>
        internal static void UpdateSingleScheduledMessage_For_Local_Database(string Msg_Id, DateTime new_time)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "UPDATE SENT_MESSAGES SET Msg_Scheduled_At = ? WHERE (Msg_Carrier_Id = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Msg_Scheduled_At", OleDbType.DBTimeStamp);
                param0.Value = new_time;
                OleDbParameter param1 = new OleDbParameter("?Msg_Carrier_Id", OleDbType.VarChar, 20);
                param1.Value = Msg_Id;
                comm.Parameters.Add(param0);
                comm.Parameters.Add(param1);
                comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.UpdateSingleScheduledMessage_For_Local_Database: " + e.Message);
            }
        }

        /// <summary>
        /// Removes every row whose stored server id equals Msg_Id.
        /// </summary>
        internal static void DeleteSingleScheduledMessage_For_Local_Database(string Msg_Id)
        {
            try
            {
                if (_basicConnection.State != ConnectionState.Open) _basicConnection.Open();
                string sSQL = "DELETE FROM SENT_MESSAGES WHERE (Msg_Carrier_Id = ?);";
                OleDbCommand comm = new OleDbCommand(sSQL, _basicConnection);
                OleDbParameter param0 = new OleDbParameter("?Msg_Carrier_Id", OleDbType.VarChar, 20);
                param0.Value = Msg_Id;
                comm.Parameters.Add(param0);
                comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.DeleteSingleScheduledMessage_For_Local_Database: " + e.Message);
            }
        }
        #endregion

        #region session monitoring
        /// <summary>
        /// Guards Start_Monitor_Session so only one monitor loop is started by it.
        /// </summary>
        private static bool _session_monitor_started = false;
        /// <summary>
        /// Seconds of server time between two session pings.
        /// </summary>
        private const int _session_ping_interval = 120;

        /// <summary>
        /// Starts the session keep-alive at most once, like Start_Watch_Server_Time.
        /// </summary>
        internal static void Start_Monitor_Session()
        {
            try
            {
                // A second call returns here, so only one loop runs at a time.
                if (_session_monitor_started) return;
                Session_delegate = new VoidDelegate(Monitor_Session);
                Session_call_back = new AsyncCallback(Call_Back_Fore_Monitor_Session);
                // BeginInvoke runs Monitor_Session on a thread-pool thread. When it ends, the
                // callback is invoked.
                Session_delegate.BeginInvoke(Session_call_back, null);
                // The flag is set only after BeginInvoke succeeds, so a failed start can be tried
                // again by a later call.
                _session_monitor_started = true;
            }
            catch { }
        }

        /// <summary>
        /// Pings the session when the interval has passed since the last success, measured on
        /// the server clock. It waits while another request is in flight or the program is busy,
        /// since the ping replaces the session id other requests copy.
        /// </summary>
        static void Monitor_Session()
        {
            try
            {
                string er;
                while (true)
                {
                    // Checks once a second, so a ping is at most about a second late.
                    System.Threading.Thread.Sleep(1000);
                    try
                    {
                        // Measured on the server clock, so local clock changes do not shift the
                        // pings. For example, a success at T brings the next ping at T+120
                        // seconds.
                        if ((Server_Class._Server_Time - Session_last_ping_success).TotalSeconds < _session_ping_interval) continue;
                        // A busy connection or program only delays the ping, which is tried again
                        // on the next tick.
                        if (WebConnection.Busy || _is_system_busy) continue;
                        if (Server_Class.PingSession(out er))
                            Session_last_ping_success = Server_Class._Server_Time;
                        else
                        {
                            WriteToLog("Error in BasicClass.Monitor_Session: " + er);
                            // A failed ping is tried again after a tenth of the interval.
                            Session_last_ping_success = Server_Class._Server_Time.AddSeconds(-_session_ping_interval * 9 / 10);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// If the monitor ever ends, a new one is started at once.
        /// </summary>
        static void Call_Back_Fore_Monitor_Session(IAsyncResult ar)
        {
            try
            {
                try
                {
                    // EndInvoke completes the finished call. Any exception it raises is ignored.
                    Session_delegate.EndInvoke(ar);
                }
                catch { }
                // Starts a new loop with the same callback, so the monitor restarts whenever it
                // ends.
                Session_delegate = new VoidDelegate(Monitor_Session);
                Session_call_back = new AsyncCallback(Call_Back_Fore_Monitor_Session);
                Session_delegate.BeginInvoke(Session_call_back, null);
            }
            catch { }
        }
        #endregion

        #region main window updates
        /// <summary>
        /// Hands a submitted dynamic chunk to the open dynamic window of the current language,
        /// which marks the rows and counters on its own thread.
        /// </summary>
        internal static void UpdateMainFormForDynamicSend(int[] serials, long[] msg_to, long[] msg_ids, float[] msg_costs)
        {
            try
            {
                // Only the window of the current interface language is updated. If it is not open,
                // the chunk is only recorded, not shown.
                if (ConfigClass.Use_Arabic_Interface)
                {
                    if (_frmDynamicMessages_ar != null) _frmDynamicMessages_ar.UpdateMessagesAsSent(serials, msg_to, msg_ids, msg_costs);
                }
                else
                {
                    if (_frmDynamicMessages_en != null) _frmDynamicMessages_en.UpdateMessagesAsSent(serials, msg_to, msg_ids, msg_costs);
                }
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.UpdateMainFormForDynamicSend: " + e.Message);
            }
        }

        /// <summary>
        /// The same for the normal messages window.
        /// </summary>
        internal static void UpdateMainFormForMultiSend(long[] msg_to, long[] msg_ids)
        {
            try
            {
                // Chooses the window the same way, passing only numbers and server ids.
                if (ConfigClass.Use_Arabic_Interface)
                {
                    if (_frmNormalMessages_ar != null) _frmNormalMessages_ar.UpdateMessagesAsSent(msg_to, msg_ids);
                }
                else
                {
                    if (_frmNormalMessages_en != null) _frmNormalMessages_en.UpdateMessagesAsSent(msg_to, msg_ids);
                }
            }
            catch (Exception e)
            {
                WriteToLog("Exception in BasicClass.UpdateMainFormForMultiSend: " + e.Message);
            }
        }
        #endregion
    }
}
