/*
 * Wraps the sub-user, password, session and scheduled-batch requests as binary frames sent through
 * WebConnection.SendData, and checks and unpacks the replies. Every request starts with a one-byte
 * command code, then the session bytes from sid at offsets 1 to 20, with any arguments from offset
 * 21 on. Every reply must start with that command code plus 0x80, and a two-byte reply carries a
 * status byte that ErrorBox.GetError turns into text when it is not zero. Failures come back as
 * false, null or zero with the reason in er and are logged through BasicClass.WriteToLog. Replies
 * with balances or new sub-users update BasicClass.CurrentUser, and PingSession overwrites sid, so
 * later requests carry the session it returns.
 */
namespace win_app
{
    using System;
    using System.Collections;
    using System.Text;
    using System.Xml;

    internal static partial class Server_Class
    {
        /// <summary>
        /// Moves units to a sub-user and returns both balances. The sub-user code goes at offset 21
        /// and the units at offset 25, each a 4-byte int in the machine's byte order, in a 29-byte
        /// frame. A success reply is exactly 10 bytes: the reply code, a byte that is not read,
        /// then two 4-byte floats.
        /// </summary>
        internal static bool AddCreditsToSubUser(int Sub_User_Code, int units, out float sub_user_balance, out string er)
        {
            // Set before the try so the out parameter holds 0 on every failure path.
            sub_user_balance = 0f;
            try
            {
                byte[] send_bts = new byte[0x1d];
                // Command byte 0x21; the session bytes from sid fill offsets 1 to 20 right after
                // it.
                send_bts[0] = 0x21;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                BitConverter.GetBytes(units).CopyTo(send_bts, 0x19);
                // A null reply means SendData failed; er keeps the text SendData wrote and is
                // returned as it is.
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.AddCreditsToSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.AddCreditsToSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                // 0xa1 is the command 0x21 plus 0x80; any other first byte is rejected.
                if (r_bts[0] != 0xa1)
                {
                    er = "Error in Server_Class.AddCreditsToSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddCreditsToSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                // For this command a bare two-byte reply is always a failure: a zero status with
                // no data is treated as invalid, and a nonzero one is an error code from the
                // server.
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.AddCreditsToSubUser: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.AddCreditsToSubUser: Invalid response_003 r_bts[1] == " + r_bts[1]);
                        return false;
                    }
                    // ErrorBox.GetError is given both the reply code and the status byte to
                    // produce the text.
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.AddCreditsToSubUser: " + er);
                    return false;
                }
                if (r_bts.Length != 10)
                {
                    er = "Error in Server_Class.AddCreditsToSubUser: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.AddCreditsToSubUser: Invalid response_004 (r_bts.Length != 10) ");
                    return false;
                }
                // Offset 2 holds the account's own balance, which is written straight into the
                // cached current user; offset 6 holds the sub-user's new balance.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);
                sub_user_balance = BitConverter.ToSingle(r_bts, 6);
                // Refreshes the cached sub-user entry only if one is held under this code. Any
                // exception here is swallowed, so the call still reports success once the server
                // has accepted the transfer.
                try
                {
                    if ((BasicClass.CurrentUser.Sub_Users != null) && (BasicClass.CurrentUser.Sub_Users.Count > 0))
                    {
                        if (BasicClass.CurrentUser.Sub_Users.ContainsKey(Sub_User_Code))
                        {
                            User user = (User)BasicClass.CurrentUser.Sub_Users[Sub_User_Code];
                            user.Balance = sub_user_balance;
                        }
                    }
                }
                catch
                {
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.AddCreditsToSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Uses the same 29-byte layout as the credit transfer, but with command 0x23 and the
        /// originator id at offset 25. No cached user data is changed.
        /// </summary>
        internal static bool AddOriginatorToSubUser(int Sub_User_Code, int originator_id, out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x1d];
                send_bts[0] = 0x23;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                BitConverter.GetBytes(originator_id).CopyTo(send_bts, 0x19);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                // Only a two-byte reply is accepted here, and its second byte is a status where
                // zero means success.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.AddOriginatorToSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.AddOriginatorToSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xa3)
                {
                    er = "Error in Server_Class.AddOriginatorToSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddOriginatorToSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.AddOriginatorToSubUser: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.AddOriginatorToSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Builds an XML request whose F1 to F12 elements carry the sub-user's details in parameter
        /// order, with a request date from BasicClass.GetRequestDate. The full name, state, area,
        /// address and nationality pass through GetHexStringFromArabicString, while mobile, gender,
        /// ID number and e-mail are inserted as given. The two flags become "1" or "0". On success
        /// the new sub-user is cached in CurrentUser.Sub_Users and the returned message id is
        /// recorded.
        /// </summary>
        internal static bool AddSubUser(long U_Mobile, bool U_Can_Own_DB, bool Arabic_Interface, string U_Gender, string U_ID_Number, string U_Full_Name, string U_State_Name, string U_Area_Name, string U_Address, string U_Email, string U_Nationality, int Originator_Id, out string er)
        {
            try
            {
                string requestDate = BasicClass.GetRequestDate();
                string xml = "<Root>";
                xml = xml + "<Req_Date>" + requestDate + "</Req_Date>";
                xml = xml + "<F1>" + U_Mobile + "</F1>";
                xml = xml + "<F2>" + (U_Can_Own_DB ? "1" : "0") + "</F2>";
                xml = xml + "<F3>" + (Arabic_Interface ? "1" : "0") + "</F3>";
                xml = xml + "<F4>" + U_Gender + "</F4>";
                xml = xml + "<F5>" + U_ID_Number + "</F5>";
                xml = xml + "<F6>" + BasicClass.GetHexStringFromArabicString(U_Full_Name) + "</F6>";
                xml = xml + "<F7>" + BasicClass.GetHexStringFromArabicString(U_State_Name) + "</F7>";
                xml = xml + "<F8>" + BasicClass.GetHexStringFromArabicString(U_Area_Name) + "</F8>";
                xml = xml + "<F9>" + BasicClass.GetHexStringFromArabicString(U_Address) + "</F9>";
                xml = xml + "<F10>" + U_Email + "</F10>";
                xml = xml + "<F11>" + BasicClass.GetHexStringFromArabicString(U_Nationality) + "</F11>";
                xml = xml + "<F12>" + Originator_Id + "</F12>";
                xml = xml + "</Root>";
                // The parsed document is not used afterwards. Loading it only stops a request
                // whose text is not well-formed XML, for example when a field contains an
                // unescaped '<'.
                XmlDocument document = new XmlDocument();
                try
                {
                    document.LoadXml(xml);
                }
                catch (XmlException exception)
                {
                    er = "Error in Server_Class.AddSubUser: Internal System Error_001";
                    BasicClass.WriteToLog("XmlException in Server_Class.AddSubUser: " + exception.Message);
                    return false;
                }
                // The XML text passes through EncodeOrDecode before being framed. A null
                // result stops the request.
                byte[] xml_bts = (byte[])BasicClass.EncodeOrDecode(xml);
                if (xml_bts == null)
                {
                    er = "Error in Server_Class.AddSubUser: Internal System Error_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddSubUser: temp = null");
                    return false;
                }
                // The frame is command byte 30 (0x1e), the 20 session bytes, then the encoded XML
                // from offset 21, so a 100-byte payload gives a 121-byte frame.
                byte[] send_bts = new byte[xml_bts.Length + 0x15];
                send_bts[0] = 30;
                sid.CopyTo(send_bts, 1);
                xml_bts.CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.AddSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.AddSubUser: Invalid response_001 r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x9e)
                {
                    er = "Error in Server_Class.AddSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddSubUser: Invalid response_002 r_bts[0] = " + r_bts[0]);
                    return false;
                }
                // For this command a bare two-byte reply is always a failure, whatever its status
                // byte.
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.AddSubUser: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.AddSubUser: Invalid response_003 r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.AddSubUser: " + er);
                    return false;
                }
                // A success reply is exactly 18 bytes: 2 header bytes, a 4-byte new sub-user code
                // at offset 2, an 8-byte message id at offset 6 and a 4-byte float balance at
                // offset 14.
                if (r_bts.Length != 0x12)
                {
                    er = "Error in Server_Class.AddSubUser: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.AddSubUser: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                int new_sub_user_code = BitConverter.ToInt32(r_bts, 2);
                long msg_id = BitConverter.ToInt64(r_bts, 6);
                float new_balance = BitConverter.ToSingle(r_bts, 14);
                BasicClass.CurrentUser.Balance = new_balance;
                // Creates the sub-user list on first use so the new entry can be stored. If an
                // entry with the same code already exists it is left in place rather than
                // replaced, which also keeps SortedList.Add from throwing on a duplicate key.
                if (BasicClass.CurrentUser.Sub_Users == null)
                {
                    BasicClass.CurrentUser.Sub_Users = new SortedList();
                }
                if (!BasicClass.CurrentUser.Sub_Users.ContainsKey(new_sub_user_code))
                {
                    // Passes the new code, the current user's code, a zero balance, the mobile
                    // number, the database flag and the full name into the User constructor,
                    // alongside the two fixed values shown.
                    User user = new User(new_sub_user_code, BasicClass.CurrentUser.Code, 0f, U_Mobile, 2, false, U_Can_Own_DB, U_Full_Name);
                    BasicClass.CurrentUser.Sub_Users.Add(new_sub_user_code, user);
                }
                // Stores the message id from the reply together with the mobile number through
                // InsertToSentMessages_For_Add_Sub_User.
                BasicClass.InsertToSentMessages_For_Add_Sub_User(U_Mobile, msg_id);
                er = "OK";
                return true;
            }
            catch (Exception exception2)
            {
                er = "Exception in Server_Class.AddBasicUser: " + exception2.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Sends command 0x1f with the sub-user code at offset 21, in a 25-byte frame. Success is
        /// exactly the two-byte reply 0x9f, 0. The cached sub-user list is not touched.
        /// </summary>
        internal static bool BlockSubUser(int Sub_User_Code, out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x19];
                send_bts[0] = 0x1f;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.BlockSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.BlockSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x9f)
                {
                    er = "Error in Server_Class.BlockSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.BlockSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.BlockSubUser: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.BlockSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Changes a password. Each password is encoded as UTF-16 big-endian, turned into a hex
        /// string, and then passed through EncodeOrDecode. The results are sent with
        /// length prefixes.
        /// </summary>
        internal static bool ChangePassword(int _account_number, string _old_password, string _new_password, out string er)
        {
            try
            {
                byte[] old_pw_bts = Encoding.BigEndianUnicode.GetBytes(_old_password);
                string hex_str = BasicClass._ConvertBytesToHexString(old_pw_bts);
                old_pw_bts = (byte[])BasicClass.EncodeOrDecode(hex_str);
                byte[] new_pw_bts = Encoding.BigEndianUnicode.GetBytes(_new_password);
                hex_str = BasicClass._ConvertBytesToHexString(new_pw_bts);
                new_pw_bts = (byte[])BasicClass.EncodeOrDecode(hex_str);
                // The frame is 27 fixed bytes plus both encoded passwords: the command, 20 session
                // bytes and a 4-byte account number, then a one-byte length and the bytes of each
                // password. For example, with encoded lengths of 8 and 10 the frame is 45 bytes:
                // the old length at offset 25, old bytes at 26 to 33, the new length at 34 and new
                // bytes at 35 to 44.
                byte[] send_bts = new byte[0x1b + old_pw_bts.Length + new_pw_bts.Length];
                send_bts[0] = 0x26;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(_account_number).CopyTo(send_bts, 0x15);
                int destinationIndex = 0x19;
                // Each length is stored in a single byte; the cast keeps only the low 8 bits of
                // the encoded length.
                send_bts[destinationIndex] = (byte)old_pw_bts.Length;
                destinationIndex++;
                old_pw_bts.CopyTo(send_bts, destinationIndex);
                destinationIndex += old_pw_bts.Length;
                send_bts[destinationIndex] = (byte)new_pw_bts.Length;
                destinationIndex++;
                new_pw_bts.CopyTo(send_bts, destinationIndex);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                // Only a two-byte reply with status zero counts as success.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.ChangePassword: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.ChangePassword: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xa6)
                {
                    er = "Error in Server_Class.ChangePassword: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.ChangePassword: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.ChangePassword: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.ChangePassword: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Empties the given table, then pages through GetScheduledBatchs. Each call passes the
        /// highest Batch_Id seen so far, so every request continues after the previous page. Rows
        /// are copied in with a Serial that keeps counting across pages, replacing the per-page
        /// numbers GetScheduledBatchs assigns. Paging stops on an empty page or on a page of fewer
        /// than 10 rows, which is taken as the last one.
        /// </summary>
        internal static bool FillScheduledBatchs(HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable table, out string er)
        {
            try
            {
                // AcceptChanges right after Clear commits the removal, so the rows added below are
                // the table's only pending changes until the final AcceptChanges.
                table.Clear();
                table.AcceptChanges();
                int last_batch_id = 0;
                int serial = 0;
                while (true)
                {
                    HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable scheduledBatchs = GetScheduledBatchs(last_batch_id, out er);
                    // A null page means a request or parse failure; er carries that page's error,
                    // and rows added from earlier pages stay in the table without being accepted.
                    if (scheduledBatchs == null)
                    {
                        return false;
                    }
                    if (scheduledBatchs.Count < 1)
                    {
                        table.AcceptChanges();
                        return true;
                    }
                    for (int i = 0; i < scheduledBatchs.Count; i++)
                    {
                        // Tracks the largest id on the page rather than the last row's, so the
                        // next request starts after the maximum even if the rows are not in id
                        // order.
                        if (scheduledBatchs[i].Batch_Id > last_batch_id)
                        {
                            last_batch_id = scheduledBatchs[i].Batch_Id;
                        }
                        serial++;
                        HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = table.NewSCHEDULED_BATCHSRow();
                        row.Serial = serial;
                        row.Batch_Id = scheduledBatchs[i].Batch_Id;
                        row.Msgs_Count = scheduledBatchs[i].Msgs_Count;
                        row.Parts_Count = scheduledBatchs[i].Parts_Count;
                        row.Batch_Cost = scheduledBatchs[i].Batch_Cost;
                        row.Batch_Type = scheduledBatchs[i].Batch_Type;
                        row.Schedule_Time = scheduledBatchs[i].Schedule_Time;
                        row.Created_At = scheduledBatchs[i].Created_At;
                        row.Originator_Name = scheduledBatchs[i].Originator_Name;
                        row.Scheduel_Name = scheduledBatchs[i].Scheduel_Name;
                        table.AddSCHEDULED_BATCHSRow(row);
                    }
                    // A page of 10 or more rows leads to another request. For example, pages of
                    // 10, 10 and 3 rows make three requests and give serials 1 to 23.
                    if (scheduledBatchs.Count < 10)
                    {
                        table.AcceptChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.FillScheduledBatchs: " + exception.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }

        /// <summary>
        /// Requests one page of scheduled batches after Last_Batch_Id with command 0x29 and parses
        /// the reply into a new table. A two-byte reply with status zero is the empty-page case and
        /// yields an empty table rather than null. A nonzero status yields null, and any other
        /// reply shorter than 36 bytes is rejected.
        /// </summary>
        private static HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable GetScheduledBatchs(int Last_Batch_Id, out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x19];
                send_bts[0] = 0x29;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Last_Batch_Id).CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return null;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetScheduledBatchs: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetScheduledBatchs: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                if (r_bts[0] != 0xa9)
                {
                    er = "Error in Server_Class.GetScheduledBatchs: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetScheduledBatchs: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return null;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "OK";
                        return new HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable();
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetScheduledBatchs: " + er);
                    return null;
                }
                if (r_bts.Length < 0x24)
                {
                    er = "Error in Server_Class.GetScheduledBatchs: Invalid response_003";
                    BasicClass.WriteToLog("Error in Server_Class.GetScheduledBatchs: Invalid response_003 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable table = new HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable();
                int index = 2;
                int serial = 0;
                // Records are read back to back until the end of the reply. Each has Batch_Id,
                // Msgs_Count and Parts_Count as 4-byte ints, Batch_Cost as a 4-byte float, a
                // one-byte Batch_Type, then two 6-byte times decoded by Get_date_time_from_bytes.
                // A record cut short makes a read run past the end, which throws and ends in the
                // catch with a null result.
                while (index < r_bts.Length)
                {
                    serial++;
                    HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = table.NewSCHEDULED_BATCHSRow();
                    row.Serial = serial;
                    row.Batch_Id = BitConverter.ToInt32(r_bts, index);
                    index += 4;
                    row.Msgs_Count = BitConverter.ToInt32(r_bts, index);
                    index += 4;
                    row.Parts_Count = BitConverter.ToInt32(r_bts, index);
                    index += 4;
                    row.Batch_Cost = BitConverter.ToSingle(r_bts, index);
                    index += 4;
                    row.Batch_Type = r_bts[index];
                    index++;
                    row.Schedule_Time = Get_date_time_from_bytes(r_bts, index);
                    index += 6;
                    row.Created_At = Get_date_time_from_bytes(r_bts, index);
                    index += 6;
                    // Each name is prefixed by a one-byte byte count from 0 to 255. A count of
                    // zero stores an empty string and uses no bytes beyond the count itself. For a
                    // count of 5, the next 5 bytes are decoded as UTF-8 and index advances by 6 in
                    // total.
                    byte count = r_bts[index];
                    index++;
                    if (count > 0)
                    {
                        row.Originator_Name = Encoding.UTF8.GetString(r_bts, index, count);
                        index += count;
                    }
                    else
                    {
                        row.Originator_Name = "";
                    }
                    // This count is in bytes of UTF-16 big-endian text, so a 4-character schedule
                    // name has a count of 8.
                    count = r_bts[index];
                    index++;
                    if (count > 0)
                    {
                        row.Scheduel_Name = Encoding.BigEndianUnicode.GetString(r_bts, index, count);
                        index += count;
                    }
                    else
                    {
                        row.Scheduel_Name = "";
                    }
                    table.AddSCHEDULED_BATCHSRow(row);
                }
                er = "OK";
                // Marks the parsed rows as unchanged. FillScheduledBatchs copies their values into
                // its own new rows rather than moving these.
                table.AcceptChanges();
                return table;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.GetScheduledBatchs: " + exception.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }

        /// <summary>
        /// Sends only command 0x25 and the current session bytes, in a 21-byte frame. Success needs
        /// exactly 22 bytes with status zero. The 20 bytes after the header replace the start of
        /// sid in place, so every later request in this class sends the returned session.
        /// </summary>
        internal static bool PingSession(out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x15];
                send_bts[0] = 0x25;
                sid.CopyTo(send_bts, 1);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.PingSession: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.PingSession: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xa5)
                {
                    er = "Error in Server_Class.PingSession: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.PingSession: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.PingSession: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.PingSession: Invalid response_003 r_bts[1] == " + r_bts[1]);
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.PingSession: " + er);
                    return false;
                }
                if (r_bts.Length != 0x16)
                {
                    er = "Error in Server_Class.PingSession: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.PingSession: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                // Unlike the two-byte case, a full-length reply is only valid when it carries
                // status zero.
                if (r_bts[1] != 0)
                {
                    er = "Error in Server_Class.PingSession: Invalid response_005";
                    BasicClass.WriteToLog("Error in Server_Class.PingSession: Invalid response_005 r_bts[1] == " + r_bts[1]);
                    return false;
                }
                Array.Copy(r_bts, 2, sid, 0, 20);
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.PingSession: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Returns a message status from 0 to 12 for msg_id. Because 0 is also the failure result,
        /// callers must check success to tell a status of 0 from an error.
        /// </summary>
        internal static byte QueryMessage(long msg_id, out bool success, out string er)
        {
            success = false;
            try
            {
                // Ids below 1700000000000000001 are refused locally, without contacting the
                // server.
                if (msg_id < 1700000000000000001L)
                {
                    er = "Error in Server_Class.QueryMessage: Invalid Message Id_002";
                    BasicClass.WriteToLog(er);
                    return 0;
                }
                // The 8-byte id fills offsets 21 to 28 of a 29-byte frame sent with command 0x1d.
                byte[] send_bts = new byte[0x1d];
                send_bts[0] = 0x1d;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(msg_id).CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return 0;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.QueryMessage: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.QueryMessage: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return 0;
                }
                if (r_bts[0] != 0x9d)
                {
                    er = "Error in Server_Class.QueryMessage: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.QueryMessage: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return 0;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.QueryMessage: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.QueryMessage: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return 0;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.QueryMessage: " + er);
                    return 0;
                }
                // A status reply is exactly three bytes, with the status in the third; values
                // above 12 are rejected.
                if (r_bts.Length != 3)
                {
                    er = "Error in Server_Class.QueryMessage: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.QueryMessage: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return 0;
                }
                if (r_bts[2] > 12)
                {
                    er = "Error in Server_Class.QueryMessage: Invalid response_005";
                    BasicClass.WriteToLog("Error in Server_Class.QueryMessage: Invalid response_005 r_bts[2] == " + r_bts[2]);
                    return 0;
                }
                er = "OK";
                success = true;
                return r_bts[2];
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.QueryMessage: " + exception.Message;
                BasicClass.WriteToLog(er);
                return 0;
            }
        }

        /// <summary>
        /// Works like QueryMessage but resolves small ids locally. An id of 12 or less is itself
        /// treated as a status, and its text from MessageStatus.GetStatus is returned in er. Any
        /// other id below 1700000000000000001 gets the text for status 1. Both local cases return
        /// true with Msg_status 0 and send nothing; larger ids take the same 0x1d request, with the
        /// status placed in Msg_status.
        /// </summary>
        internal static bool QueryTestMessage(long msg_id, out byte Msg_status, out string er)
        {
            try
            {
                // Assigned first so every return path, including the early local ones, leaves the
                // out parameter set.
                Msg_status = 0;
                if (msg_id <= 12L)
                {
                    er = MessageStatus.GetStatus(msg_id);
                    return true;
                }
                if (msg_id < 1700000000000000001L)
                {
                    er = MessageStatus.GetStatus(1L);
                    return true;
                }
                byte[] send_bts = new byte[0x1d];
                send_bts[0] = 0x1d;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(msg_id).CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.QueryTestMessage: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x9d)
                {
                    er = "Error in Server_Class.QueryTestMessage: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.QueryTestMessage: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: " + er);
                    return false;
                }
                if (r_bts.Length != 3)
                {
                    er = "Error in Server_Class.QueryTestMessage: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[2] > 12)
                {
                    er = "Error in Server_Class.QueryTestMessage: Invalid response_005";
                    BasicClass.WriteToLog("Error in Server_Class.QueryTestMessage: Invalid response_005 r_bts[2] == " + r_bts[2]);
                    return false;
                }
                er = "OK";
                Msg_status = r_bts[2];
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.QueryMessage: " + exception.Message;
                BasicClass.WriteToLog(er);
                Msg_status = 0;
                return false;
            }
        }

        /// <summary>
        /// Mirrors AddCreditsToSubUser with command 0x22 and reply code 0xa2. It uses the same
        /// 29-byte frame and the same 10-byte success reply, with the account balance at offset 2
        /// and the sub-user balance at offset 6.
        /// </summary>
        internal static bool RemoveCreditsFromSubUser(int Sub_User_Code, int units, out float sub_user_balance, out string er)
        {
            sub_user_balance = 0f;
            try
            {
                byte[] send_bts = new byte[0x1d];
                send_bts[0] = 0x22;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                BitConverter.GetBytes(units).CopyTo(send_bts, 0x19);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xa2)
                {
                    er = "Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_003 r_bts[1] == " + r_bts[1]);
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.RemoveCreditsFromSubUser: " + er);
                    return false;
                }
                if (r_bts.Length != 10)
                {
                    er = "Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.RemoveCreditsFromSubUser: Invalid response_004 (r_bts.Length != 10) ");
                    return false;
                }
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);
                sub_user_balance = BitConverter.ToSingle(r_bts, 6);
                // Errors while refreshing the cached sub-user are ignored, because the server-side
                // change has already succeeded at this point.
                try
                {
                    if ((BasicClass.CurrentUser.Sub_Users != null) && (BasicClass.CurrentUser.Sub_Users.Count > 0))
                    {
                        if (BasicClass.CurrentUser.Sub_Users.ContainsKey(Sub_User_Code))
                        {
                            User user = (User)BasicClass.CurrentUser.Sub_Users[Sub_User_Code];
                            user.Balance = sub_user_balance;
                        }
                    }
                }
                catch
                {
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.RemoveCreditsFromSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Mirrors AddOriginatorToSubUser with command 0x24; success is exactly the two-byte reply
        /// 0xa4, 0.
        /// </summary>
        internal static bool RemoveOriginatorFromSubUser(int Sub_User_Code, int originator_id, out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x1d];
                send_bts[0] = 0x24;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                BitConverter.GetBytes(originator_id).CopyTo(send_bts, 0x19);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.RemoveOriginatorFromSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.RemoveOriginatorFromSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xa4)
                {
                    er = "Error in Server_Class.RemoveOriginatorFromSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.RemoveOriginatorFromSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.RemoveOriginatorFromSubUser: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.RemoveOriginatorFromSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Mirrors BlockSubUser with command 0x20; the expected reply code 160 is 0xa0, the command
        /// plus 0x80.
        /// </summary>
        internal static bool UnBlockSubUser(int Sub_User_Code, out string er)
        {
            try
            {
                byte[] send_bts = new byte[0x19];
                send_bts[0] = 0x20;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 0x15);
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.UnBlockSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.UnBlockSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 160)
                {
                    er = "Error in Server_Class.UnBlockSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.UnBlockSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.UnBlockSubUser: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception exception)
            {
                er = "Exception in Server_Class.UnBlockSubUser: " + exception.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
    }
}
