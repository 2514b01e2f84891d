/*
 * Client-side calls that frame binary requests to a remote server, send them through
 * WebConnection.SendData and check the replies: sending account data to a basic user by mobile or
 * mail, reading and updating sub-users, and listing, backing up, editing and deleting online
 * groups and their mobile numbers. Each request starts with a one-byte operation code; most then
 * copy sid in from offset 1, ahead of a payload at offset 21, while the two basic-user sends
 * hex-encode their payload and pass it through BasicClass.EncodeOrDecode instead. A valid reply's
 * first byte is the request code plus 128, and a non-zero status byte after it is turned into a
 * message by ErrorBox.GetError. Failures are caught inside each method and reported as false or
 * null with er set and a log line written, while success sets er to "OK". FillOnlineGroups calls
 * GetOnlineGroups repeatedly to load the whole group list page by page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web.Services;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;
using System.Xml;
using Microsoft.Win32;

namespace win_app
{
    static partial class Server_Class
    {
        internal static bool SendAccountDataToBasicUserMobile(int User_Code, long U_Mobile_Number, bool ArabicInterface, string U_ID_Number, out long Msg_Id, out float Msg_cost, out string er)
        {
            // The out values are cleared first so every failure path returns them as zero.
            Msg_Id = 0;
            Msg_cost = 0;
            try
            {
                // Layout: six date bytes at 0-5 (the next field starts at 6), a 4-byte user code,
                // an 8-byte mobile, one language flag and 12 bytes left for the ID.
                byte[] s = new byte[31];
                BasicClass.Get_DateTime_Bytes(_Server_Time).CopyTo(s, 0);//1-6
                BitConverter.GetBytes(User_Code).CopyTo(s, 6);                // 7-10
                BitConverter.GetBytes(U_Mobile_Number).CopyTo(s, 10);         //11-18
                s[18] = ArabicInterface ? (byte)1 : (byte)0;                  //19
                // An ID longer than 12 UTF-8 bytes makes CopyTo throw, which the catch below turns
                // into a false return; a shorter one leaves the remaining bytes as zero.
                Encoding.UTF8.GetBytes(U_ID_Number).CopyTo(s, 19);            //20-31
                string hex = BasicClass._ConvertBytesToHexString(s);
                //-----------------------------------------------
                s = (byte[])BasicClass.EncodeOrDecode(hex);
                // Opcode 53 goes at byte 0, so the encoded payload must fit in the 64 bytes after
                // it.
                byte[] sbytes = new byte[65];
                sbytes[0] = 53;
                s.CopyTo(sbytes, 1);
                //-----------------------------------------------
                s = WebConnection.SendData(sbytes, out er);
                // A null reply means SendData failed, and er already holds its message.
                if (s == null)
                    return false;
                //-----------------------------------------------
                if (s.Length < 2)
                {
                    er = "Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_001 r_bts.Length == " + s.Length);
                    return false;
                }
                // The reply code is the request opcode plus 128 (53 + 128 = 181).
                if (s[0] != (byte)181)
                {
                    er = "Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_002 r_bts[0] == " + s[0]);
                    return false;
                }
                // A two-byte reply carries only a status; zero is not a valid status here because
                // success must carry the message data.
                if (s.Length == 2)
                {
                    if (s[1] == 0)
                    {
                        er = "Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_003 r_bts.Length == 2 && r_bts[1] == " + s[1]);
                        return false;
                    }
                    er = ErrorBox.GetError(s[0], s[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMobile: " + er);
                    return false;
                }
                // A successful reply is 14 bytes: code, status, an 8-byte message id at 2-9 and a
                // 4-byte float cost at 10-13.
                if (s.Length != 14)
                {
                    er = "Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMobile: Invalid response_004 r_bts.Length == " + s.Length);
                    return false;
                }
                Msg_Id = BitConverter.ToInt64(s, 2);
                Msg_cost = BitConverter.ToSingle(s, 10);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.SendAccountDataToBasicUserMobile: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool SendAccountDataToBasicUserMail(long U_Mobile_Number, bool ArabicInterface, string U_ID_Number, out string er)
        {
            try
            {
                // Same layout as the mobile request without the user code: date at 0-5, mobile at
                // 6-13, flag at 14 and 12 bytes for the ID at 15-26.
                byte[] s = new byte[27];
                BasicClass.Get_DateTime_Bytes(_Server_Time).CopyTo(s, 0);//1-6
                BitConverter.GetBytes(U_Mobile_Number).CopyTo(s, 6);          // 7-14
                s[14] = ArabicInterface ? (byte)1 : (byte)0;                   //15
                Encoding.UTF8.GetBytes(U_ID_Number).CopyTo(s, 15);            //16-27
                string hex = BasicClass._ConvertBytesToHexString(s);
                //-----------------------------------------------
                s = (byte[])BasicClass.EncodeOrDecode(hex);
                // Opcode 54 at byte 0 leaves 56 bytes for the encoded payload.
                byte[] sbytes = new byte[57];
                sbytes[0] = 54;
                s.CopyTo(sbytes, 1);
                //-----------------------------------------------
                s = WebConnection.SendData(sbytes, out er);
                if (s == null)
                    return false;
                //-----------------------------------------------
                if (s.Length != 2)
                {
                    er = "Error in Server_Class.SendAccountDataToBasicUserMail: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMail: Invalid response_001 r_bts.Length == " + s.Length);
                    return false;
                }
                if (s[0] != (byte)182)
                {
                    er = "Error in Server_Class.SendAccountDataToBasicUserMail: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMail: Invalid response_002 r_bts[0] == " + s[0]);
                    return false;
                }
                if (s[1] != (byte)0)
                {
                    er = ErrorBox.GetError(s[0], s[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToBasicUserMail: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.SendAccountDataToBasicUserMail: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool SendAccountDataToSubUser(int Sub_User_Code, out long Msg_Id, out float Msg_Cost, out string er)
        {
            Msg_Id = 0;
            Msg_Cost = 0;
            try
            {
                // 25 bytes: opcode 55, sid from offset 1, and the 4-byte sub-user code at 21-24.
                byte[] sbytes = new byte[25];
                sbytes[0] = 55;
                sid.CopyTo(sbytes, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(sbytes, 21);
                byte[] r_bts = WebConnection.SendData(sbytes, out er);
                if (r_bts == null)
                    return false;
                //-----------------------------------------------
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.SendAccountDataToSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToSubUser: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)183)
                {
                    er = "Error in Server_Class.SendAccountDataToSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToSubUser: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.SendAccountDataToSubUser: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToSubUser: Invalid response_003 r_bts.Length == 2 && r_bts[1] == " + r_bts[1]);
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToSubUser: " + er);
                    return false;
                }
                // A successful reply is 18 bytes: code, status, message id at 2-9, cost at 10-13
                // and the new balance at 14-17.
                if (r_bts.Length != 18)
                {
                    er = "Error in Server_Class.SendAccountDataToSubUser: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.SendAccountDataToSubUser: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                Msg_Id = BitConverter.ToInt64(r_bts, 2);
                Msg_Cost = BitConverter.ToSingle(r_bts, 10);
                float user_balance = BitConverter.ToSingle(r_bts, 14);
                // The reply updates the shared current-user balance, so anything showing it reads
                // the server's figure after the charge.
                BasicClass.CurrentUser.Balance = user_balance;
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.SendAccountDataToSubUser: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Sends opcode 56 with sid and the sub-user code and returns the account details as an XML
        /// document parsed from the reply body, or null on any failure.
        /// </summary>
        internal static XmlDocument GetSubUserAccountDetails(int Sub_User_Code, out string er)
        {
            try
            {
                byte[] sbytes = new byte[25];
                sbytes[0] = 56;
                sid.CopyTo(sbytes, 1);
                BitConverter.GetBytes(Sub_User_Code).CopyTo(sbytes, 21);
                byte[] r_bts = WebConnection.SendData(sbytes, out er);
                if (r_bts == null)
                    return null;
                //-----------------------------------------------
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetSubUserAccountDetails: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetSubUserAccountDetails: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                if (r_bts[0] != (byte)184)
                {
                    er = "Error in Server_Class.GetSubUserAccountDetails: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetSubUserAccountDetails: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return null;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.GetSubUserAccountDetails: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.GetSubUserAccountDetails: Invalid response_003 r_bts.Length == 2 && r_bts[1] == " + r_bts[1]);
                        return null;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetSubUserAccountDetails: " + er);
                    return null;
                }
                // Replies from 3 to 49 bytes are rejected; a usable XML body must be at least 48
                // bytes after the two-byte header.
                if (r_bts.Length < 50)
                {
                    er = "Error in Server_Class.GetSubUserAccountDetails: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.GetSubUserAccountDetails: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                string xml = Encoding.UTF8.GetString(r_bts, 2, (r_bts.Length - 2));
                XmlDocument r_xmld = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities that the
                // reply refers to.
                r_xmld.XmlResolver = null;
                // A body that is not well-formed XML gets its own error text, while the parser's
                // message goes only to the log.
                try
                {
                    r_xmld.LoadXml(xml);
                }
                catch (XmlException ex)
                {
                    er = "XmlException in Server_Class.GetSubUserAccountDetails: Invalid response_005";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetSubUserAccountDetails: " + ex.Message);
                    return null;
                }
                er = "OK";
                return r_xmld;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.GetSubUserAccountDetails: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }
        /// <summary>
        /// Builds an XML record of the sub-user's fields, encodes it with EncodeOrDecode and sends
        /// it as opcode 57; the reply is only a status.
        /// </summary>
        internal static bool UpdateSubUser(int Sub_User_Code, long U_Mobile, bool U_Can_Own_DB, string U_Gender, string U_ID_Number, string U_Full_Name, string U_State_Name, string U_Area_Name, string U_Address, string U_Email, string U_Nationality, out string er)
        {
            try
            {//-------------------------xml
                // Values are joined into the markup as they are, so a value containing markup
                // characters can make the document malformed.
                string xml = "<Root><Sub_User_Code>" + Sub_User_Code + "</Sub_User_Code>";
                xml += "<F1>" + U_Mobile + "</F1>";
                xml += "<F2>" + (U_Can_Own_DB ? "1" : "0") + "</F2>";
                xml += "<F4>" + U_Gender + "</F4>";
                xml += "<F5>" + U_ID_Number + "</F5>";
                // Free-text fields that may hold Arabic are turned into hex strings first, so only
                // hex digits reach the markup for them.
                xml += "<F6>" + BasicClass.GetHexStringFromArabicString(U_Full_Name) + "</F6>";
                xml += "<F7>" + BasicClass.GetHexStringFromArabicString(U_State_Name) + "</F7>";
                xml += "<F8>" + BasicClass.GetHexStringFromArabicString(U_Area_Name) + "</F8>";
                xml += "<F9>" + BasicClass.GetHexStringFromArabicString(U_Address) + "</F9>";
                xml += "<F10>" + U_Email + "</F10>";
                xml += "<F11>" + BasicClass.GetHexStringFromArabicString(U_Nationality) + "</F11>";
                xml += "</Root>";
                // The XML is parsed here only as a check; if a value breaks the markup, the method
                // returns false before anything is sent.
                XmlDocument DesignedXML = new XmlDocument();
                try
                {
                    DesignedXML.LoadXml(xml);
                }
                catch (XmlException ex)
                {
                    er = "Error in Server_Class.UpdateSubUser: Internal System Error_001";
                    BasicClass.WriteToLog("XmlException in Server_Class.UpdateSubUser: " + ex.Message);
                    return false;
                }
                //----------------------------
                byte[] temp = (byte[])BasicClass.EncodeOrDecode(xml);
                if (temp == null)
                {
                    er = "Error in Server_Class.UpdateSubUser: Internal System Error_002";
                    BasicClass.WriteToLog("Error in Server_Class.UpdateSubUser: temp = null");
                    return false;
                }
                //-------------------
                byte[] sbytes = new byte[temp.Length + 21];
                sbytes[0] = 57;
                sid.CopyTo(sbytes, 1);
                temp.CopyTo(sbytes, 21);
                //--------------------
                byte[] r_bts = WebConnection.SendData(sbytes, out er);
                if (r_bts == null)
                    return false;
                //-------------------
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.UpdateSubUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.UpdateSubUser: Invalid response_001 r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)185)
                {
                    er = "Error in Server_Class.UpdateSubUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.UpdateSubUser: Invalid response_002 r_bts[0] = " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.UpdateSubUser: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.UpdateSubUser: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool FillOnlineGroups(HDS_OnlineGroups.ONLINE_GROUPSDataTable table, out string er)
        {
            try
            {
                // Clearing and then accepting changes empties the table without leaving deleted
                // rows pending.
                table.Clear();
                table.AcceptChanges();
                // Last_Group_Id is the paging cursor: each request asks for groups after the
                // highest Group_Id seen so far, starting from 0.
                int Last_Group_Id = 0;
                HDS_OnlineGroups.ONLINE_GROUPSDataTable temp;
                while (true)
                {
                    temp = GetOnlineGroups(Last_Group_Id, out er);
                    // If a later page fails, rows from earlier pages stay in the table and the
                    // method returns false with GetOnlineGroups' message.
                    if (temp == null)
                        return false;
                    // An empty page means the previous page was the last one.
                    if (temp.Count < 1)
                    {
                        table.AcceptChanges();
                        return true;
                    }
                    for (int ii = 0; ii < temp.Count; ii++)
                    {
                        // The cursor takes the largest id on the page rather than the last row's,
                        // so it holds even if the page is not sorted.
                        if (temp[ii].Group_Id > Last_Group_Id)
                            Last_Group_Id = temp[ii].Group_Id;
                        //----------------------------------
                        HDS_OnlineGroups.ONLINE_GROUPSRow row = table.NewONLINE_GROUPSRow();
                        row.Group_Id = temp[ii].Group_Id;
                        row.Template_Id = temp[ii].Template_Id;
                        row.All_Mobiles_In_Group = temp[ii].All_Mobiles_In_Group;
                        row.Group_Last_Edit_At = temp[ii].Group_Last_Edit_At;
                        row.Template_Name = temp[ii].Template_Name;
                        row.Group_Name = temp[ii].Group_Name;
                        row.Group_Note = temp[ii].Group_Note;
                        row.Sent_Mobiles = 0;
                        row.Remain_Mobiles = 0;
                        row.Start_Send = false;
                        row.End_Send = false;
                        // Copies start unselected, although GetOnlineGroups marks its rows as
                        // selected.
                        row.Selected = false;
                        table.AddONLINE_GROUPSRow(row);
                    }
                    // A page of fewer than 10 rows ends the loop. With 23 groups the pages hold
                    // 10, 10 and 3, so three requests are made; with exactly 20 a fourth request
                    // returns an empty page and the check above ends the loop.
                    if (temp.Count < 10)
                    {
                        table.AcceptChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.FillOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        /// <summary>
        /// Sends opcode 60 with sid and the paging cursor at 21-24 and parses the returned page of
        /// group records into a new table.
        /// </summary>
        private static HDS_OnlineGroups.ONLINE_GROUPSDataTable GetOnlineGroups(int Last_Group_Id, out string er)
        {
            try
            {
                byte[] s = new byte[25];
                s[0] = 60;
                sid.CopyTo(s, 1);
                BitConverter.GetBytes(Last_Group_Id).CopyTo(s, 21);
                byte[] r_bts = WebConnection.SendData(s, out er);
                if (r_bts == null)
                    return null;
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetOnlineGroups: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetOnlineGroups: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                if (r_bts[0] != (byte)188)
                {
                    er = "Error in Server_Class.GetOnlineGroups: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetOnlineGroups: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return null;
                }
                // Unlike the other calls, a two-byte reply with status zero is a normal result
                // here: no more groups, returned as an empty table.
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "OK";
                        return (new HDS_OnlineGroups.ONLINE_GROUPSDataTable());
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetOnlineGroups: " + er);
                    return null;
                }
                // A record with both strings empty takes 20 bytes: 4 each for group id, template
                // id and mobile count, 6 for the date and two length bytes.
                if (r_bts.Length < 20)
                {
                    er = "Error in Server_Class.GetOnlineGroups: Invalid response_003";
                    BasicClass.WriteToLog("Error in Server_Class.GetOnlineGroups: Invalid response_003 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                HDS_OnlineGroups.ONLINE_GROUPSDataTable r_DT = new HDS_OnlineGroups.ONLINE_GROUPSDataTable();
                HDS_OnlineGroups.ONLINE_GROUPSRow row;
                // The two header bytes are removed so record offsets start at zero.
                byte[] temp = new byte[r_bts.Length - 2];
                Array.Copy(r_bts, 2, temp, 0, temp.Length);
                int g_Id = 0;
                int t_Id = 0;
                int all_m = 0;
                DateTime dt = new DateTime();
                string tn;
                string gn;
                string gnote;
                byte b;
                // The loop advances ii by each record's real size; a record cut short makes a read
                // throw, which the outer catch turns into null.
                for (int ii = 0; ii < temp.Length; )
                {
                    g_Id = BitConverter.ToInt32(temp, ii);
                    ii += 4;
                    t_Id = BitConverter.ToInt32(temp, ii);
                    ii += 4;
                    all_m = BitConverter.ToInt32(temp, ii);
                    ii += 4;
                    // Get_date_time_from_bytes reads the date from six bytes, as the step after it
                    // shows.
                    dt = Get_date_time_from_bytes(temp, ii);
                    ii += 6;
                    gn = "";
                    // The length byte counts bytes, not characters: 10 means five UTF-16
                    // characters, big-endian.
                    b = temp[ii];
                    ii++;
                    if (b > 0)
                    {
                        gn = Encoding.BigEndianUnicode.GetString(temp, ii, b);
                        ii += b;
                    }
                    gnote = "";
                    b = temp[ii];
                    ii++;
                    if (b > 0)
                    {
                        gnote = Encoding.BigEndianUnicode.GetString(temp, ii, b);
                        ii += b;
                    }
                    tn = "";
                    // Template names are not sent; they come from the local TEMPLATES_DATA table,
                    // and an id of 0 or one not found there gives an empty name.
                    if (t_Id > 0)
                    {
                        if (BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(t_Id) != null)
                            tn = BasicClass._basicDataSet.TEMPLATES_DATA.FindByTemplate_Id(t_Id).Template_Name;
                    }
                    //--------------------------------
                    row = r_DT.NewONLINE_GROUPSRow();
                    row.Group_Id = g_Id;
                    row.Template_Id = t_Id;
                    row.Group_Last_Edit_At = dt;
                    row.All_Mobiles_In_Group = all_m;
                    row.Template_Name = tn;
                    row.Group_Name = gn;
                    row.Group_Note = gnote;
                    row.Sent_Mobiles = 0;
                    row.Remain_Mobiles = 0;
                    row.Start_Send = false;
                    row.End_Send = false;
                    // Send progress fields start at zero or false, to be filled in later.
                    row.Selected = true;
                    r_DT.AddONLINE_GROUPSRow(row);
                }
                r_DT.AcceptChanges();
                er = "OK";
                return r_DT;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.GetOnlineGroups: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }
        //
        internal static bool StartBackingUpGroup(bool Clear_Exist_Data, int Group_Id, int Template_Id, DateTime Last_Edit_At, string Group_Name, string Group_Note, out string er)
        {
            try
            {
                // 38 fixed bytes: opcode, 20 from offset 1 for sid, flag at 21, group id at 22,
                // template id at 26, date at 30-35 and two length bytes; each string then adds two
                // bytes per UTF-16 character.
                byte[] s = new byte[38 + (Group_Name.Length * 2) + (Group_Note.Length * 2)];
                s[0] = 61;
                sid.CopyTo(s, 1);
                s[21] = Clear_Exist_Data ? (byte)1 : (byte)0;
                BitConverter.GetBytes(Group_Id).CopyTo(s, 22);
                BitConverter.GetBytes(Template_Id).CopyTo(s, 26);
                BasicClass.Get_DateTime_Bytes(Last_Edit_At).CopyTo(s, 30);
                int index = 36;
                // The length prefix is one byte, so each string must encode to under 256 bytes, at
                // most 127 characters. For Group_Name "Sales" the byte is 10, the name fills
                // 37-46, and with an empty note the note length 0 lands at 47 in a 48-byte
                // request.
                s[index] = (byte)(Group_Name.Length * 2);
                index++;
                if (Group_Name.Length > 0)
                {
                    Encoding.BigEndianUnicode.GetBytes(Group_Name).CopyTo(s, index);
                    index += (Group_Name.Length * 2);
                }
                s[index] = (byte)(Group_Note.Length * 2);
                index++;
                if (Group_Note.Length > 0)
                {
                    Encoding.BigEndianUnicode.GetBytes(Group_Note).CopyTo(s, index);
                    index += (Group_Note.Length * 2);
                }
                byte[] r_bts = WebConnection.SendData(s, out er);
                if (r_bts == null)
                    return false;
                //------------------
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.StartBackingUpGroup: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.StartBackingUpGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)189)
                {
                    er = "Error in Server_Class.StartBackingUpGroup: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.StartBackingUpGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.StartBackingUpGroup: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.StartBackingUpGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool AddOrUpdateMobilesToOnlineGroup(int Group_Id, HDS_General.ONLINE_MOBILESDataTable table, out string er)
        {
            try
            {
                // At most 52 mobiles go in one call; a larger set must be split by the caller.
                if (table.Count < 1 || table.Count > 52)
                {
                    er = "Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid Mobiles table";
                    BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid Mobiles table! table.Count = " + table.Count);
                    return false;
                }
                // The buffer is 25 header bytes plus 52 × 510, so each entry gets 510 bytes: 8 for
                // the number, two length bytes and 500 for name and note together; going past the
                // end makes CopyTo throw and the call return false.
                byte[] s = new byte[26545];
                s[0] = 62;
                sid.CopyTo(s, 1);
                BitConverter.GetBytes(Group_Id).CopyTo(s, 21);
                int index = 25;
                for (int ii = 0; ii < table.Count; ii++)
                {
                    BitConverter.GetBytes(table[ii].Mobile_Number).CopyTo(s, index);
                    index += 8;
                    // Same one-byte length prefix as the group strings: a name or note must stay
                    // under 128 characters.
                    s[index] = (byte)(table[ii].Person_Name.Length * 2);
                    index++;
                    if (table[ii].Person_Name.Length > 0)
                    {
                        Encoding.BigEndianUnicode.GetBytes(table[ii].Person_Name).CopyTo(s, index);
                        index += (table[ii].Person_Name.Length * 2);
                    }
                    s[index] = (byte)(table[ii].Person_Note.Length * 2);
                    index++;
                    if (table[ii].Person_Note.Length > 0)
                    {
                        Encoding.BigEndianUnicode.GetBytes(table[ii].Person_Note).CopyTo(s, index);
                        index += (table[ii].Person_Note.Length * 2);
                    }
                }
                // Only the bytes actually written are sent.
                byte[] sbytes = new byte[index];
                Array.Copy(s, 0, sbytes, 0, index);

                byte[] r_bts = WebConnection.SendData(sbytes, out er);
                if (r_bts == null)
                    return false;
                //------------------
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)190)
                {
                    er = "Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.AddOrUpdateMobilesToOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool UpdateOnlineGroup(int Group_Id, int Template_Id, DateTime Group_Last_Edit_At, string Group_Name, string Group_Note, out string er)
        {
            try
            {
                // One byte shorter than the backup request because there is no clear flag, so
                // every field sits one offset lower: group id at 21, template id at 25, date at
                // 29-34 and the name length at 35.
                byte[] s = new byte[37 + (Group_Name.Length * 2) + (Group_Note.Length * 2)];
                s[0] = 63;
                sid.CopyTo(s, 1);
                BitConverter.GetBytes(Group_Id).CopyTo(s, 21);
                BitConverter.GetBytes(Template_Id).CopyTo(s, 25);
                BasicClass.Get_DateTime_Bytes(Group_Last_Edit_At).CopyTo(s, 29);
                int index = 35;
                s[index] = (byte)(Group_Name.Length * 2);
                index++;
                if (Group_Name.Length > 0)
                {
                    Encoding.BigEndianUnicode.GetBytes(Group_Name).CopyTo(s, index);
                    index += (Group_Name.Length * 2);
                }
                s[index] = (byte)(Group_Note.Length * 2);
                index++;
                if (Group_Note.Length > 0)
                {
                    Encoding.BigEndianUnicode.GetBytes(Group_Note).CopyTo(s, index);
                    index += (Group_Note.Length * 2);
                }
                byte[] r_bts = WebConnection.SendData(s, out er);
                if (r_bts == null)
                    return false;
                //------------------
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.UpdateOnlineGroup: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.UpdateOnlineGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)191)
                {
                    er = "Error in Server_Class.UpdateOnlineGroup: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.UpdateOnlineGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.UpdateOnlineGroup: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.UpdateOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static bool DeleteOnlineGroup(int Group_Id, out string er)
        {
            try
            {
                // 25 bytes: opcode 64, sid and the group id at 21-24; the reply is only a status.
                byte[] s = new byte[25];
                s[0] = 64;
                sid.CopyTo(s, 1);
                BitConverter.GetBytes(Group_Id).CopyTo(s, 21);
                byte[] r_bts = WebConnection.SendData(s, out er);
                if (r_bts == null)
                    return false;
                //------------------
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.DeleteOnlineGroup: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != (byte)192)
                {
                    er = "Error in Server_Class.DeleteOnlineGroup: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineGroup: " + er);
                    return false;
                }
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DeleteOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        //
        internal static HDS_General.ONLINE_MOBILESDataTable GetMobilesFromOnlineGroup(int Group_Id, long Last_Received_Mobile, out string er)
        {
            try
            {
                // 33 bytes: opcode 65, sid, group id at 21-24 and the 8-byte Last_Received_Mobile
                // at 25-32.
                byte[] s = new byte[33];
                s[0] = 65;
                sid.CopyTo(s, 1);
                BitConverter.GetBytes(Group_Id).CopyTo(s, 21);
                BitConverter.GetBytes(Last_Received_Mobile).CopyTo(s, 25);
                byte[] r_bts = WebConnection.SendData(s, out er);
                if (r_bts == null)
                    return null;
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return null;
                }
                if (r_bts[0] != (byte)193)
                {
                    er = "Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return null;
                }
                // Here the status byte is checked before the length, so a non-zero status fails at
                // any reply length.
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetMobilesFromOnlineGroup: " + er);
                    return null;
                }
                // A two-byte reply with status zero means no mobiles, returned as an empty table.
                if (r_bts.Length == 2)
                {
                    er = "OK";
                    return (new HDS_General.ONLINE_MOBILESDataTable());
                }
                // A mobile record is at least 10 bytes (8-byte number and two zero length bytes),
                // so with the header a reply with data has at least 12 bytes.
                if (r_bts.Length < 12)
                {
                    er = "Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_003";
                    BasicClass.WriteToLog("Error in Server_Class.GetMobilesFromOnlineGroup: Invalid response_003 r_bts.Length = " + r_bts.Length);
                    return null;
                }
                HDS_General.ONLINE_MOBILESDataTable r_DT = new HDS_General.ONLINE_MOBILESDataTable();
                HDS_General.ONLINE_MOBILESRow r_row;
                byte x = 0;
                // Records start right after the two header bytes; a record cut short makes a read
                // throw, and the catch returns null.
                for (int ii = 2; ii < r_bts.Length; )
                {
                    r_row = r_DT.NewONLINE_MOBILESRow();
                    r_row.Mobile_Number = BitConverter.ToInt64(r_bts, ii);
                    ii += 8;
                    // The length byte counts bytes of big-endian UTF-16, so 6 means three
                    // characters.
                    x = r_bts[ii];
                    ii++;
                    if (x > 0)
                    {
                        r_row.Person_Name = Encoding.BigEndianUnicode.GetString(r_bts, ii, x);
                        ii += x;
                    }
                    else
                        r_row.Person_Name = "";
                    x = r_bts[ii];
                    ii++;
                    if (x > 0)
                    {
                        r_row.Person_Note = Encoding.BigEndianUnicode.GetString(r_bts, ii, x);
                        ii += x;
                    }
                    else
                        r_row.Person_Note = "";
                    r_DT.AddONLINE_MOBILESRow(r_row);
                }
                // Rows are accepted so the returned table has no pending changes.
                r_DT.AcceptChanges();
                er = "OK";
                return r_DT;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.GetMobilesFromOnlineGroup: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }
    }
}
