/*
 * Wraps each call to the server in one pattern: build a request whose first byte is an operation
 * code, send it through WebConnection.SendData, and validate the reply before using it. The first
 * byte of a valid reply is the request code with the high bit set (0 gives 0x80, 4 gives 0x84, 'H'
 * 0x48 gives 0xC8). A two-byte reply whose second byte is non-zero carries an error code, which
 * ErrorBox.GetError turns into text. State passes between calls through static fields.
 * PingConnection stores the server time and starts a background watcher. LoginToSystem stores the
 * session bytes in sid, which the balance and originator requests copy into every request, so
 * login has to succeed before those are called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace win_app
{
    internal static partial class Server_Class
    {
        /// <summary>
        /// Starts Watch_Server_Time asynchronously once per process and registers
        /// Call_Back_For_Watch_Server_Time as its completion callback. Any exception is swallowed,
        /// so callers get no sign that the watcher failed to start.
        /// </summary>
        internal static void Start_Watch_Server_Time()
        {
            try
            {
                // Repeated calls, one per successful ping, return here once the watcher is
                // running.
                if (_server_time_started) return;
                _server_time_delegate = new VoidDelegate(Watch_Server_Time);
                _server_time_call_back = new AsyncCallback(Call_Back_For_Watch_Server_Time);
                // BeginInvoke runs the delegate on a thread-pool thread and returns at once; the
                // callback is invoked when Watch_Server_Time returns.
                _server_time_delegate.BeginInvoke(_server_time_call_back, null);
                // Set only after BeginInvoke succeeds, so if starting throws, the flag stays false
                // and a later call tries again.
                _server_time_started = true;
            }
            catch { }
        }

        #region PingConnection
        /// <summary>
        /// Sends request code 0 with a random six-digit token plus the application version, and
        /// checks the reply. On success it stores the server time in _Server_Time and makes sure
        /// the time watcher is running. Returns false with a message in er on any failure, and logs
        /// every failure except a null reply from SendData, whose er comes from SendData itself.
        /// </summary>
        internal static bool PingConnection(out string er)
        {
            try
            {
                // Casting the tick count to int keeps only its low 32 bits, so the seed changes
                // between calls made close together.
                Random x = new Random((int)DateTime.Now.Ticks);
                string rand_str = "";
                // Each pass appends one decimal digit (0 to 9), because the value is reduced
                // modulo 10, giving a six-character numeric string.
                for (int i = 0; i < 6; i++) rand_str += ((x.Next(0, 796) % 10).ToString());
                rand_str += BasicClass._current_app_version.ToString();
                Byte[] temp_bts = BasicClass.EncodeOrDecode(rand_str) as Byte[];
                // The request layout has room for exactly 11 encoded bytes after the code byte;
                // any other length is treated as an internal error and nothing is sent.
                if ((temp_bts == null) || (temp_bts.Length != 11))
                {
                    er = "Internal System Error in Server_Class.PingConnection: " + "((temp_bts == null) || (temp_bts.Length != 11))";
                    BasicClass.WriteToLog(er);
                    return false;
                }

                // Request layout is 12 bytes: code 0 at index 0, then the 11 encoded bytes at
                // indexes 1 to 11.
                Byte[] bts = new Byte[12];
                bts[0] = 0;
                temp_bts.CopyTo(bts, 1);
                Byte[] r_bts = WebConnection.SendData(bts, out er);
                // A null reply means SendData failed, and er already holds its message.
                if (r_bts == null) return false;

                #region r_bts Validation
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.PingConnection: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.PingConnection: Invalid response_001 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                // Reply code 0x80 answers request code 0; anything else means the reply belongs to
                // some other operation or is corrupt.
                if (r_bts[0] != 0x80)
                {
                    er = "Error in Server_Class.PingConnection: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.PingConnection: Invalid response_002 " + "r_bts[0] = " + r_bts[0]);
                    return false;
                }
                // A two-byte reply is a status only. Status 0 without data is not a valid success
                // here; any other status is an error code translated for the caller.
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.PingConnection: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.PingConnection: Invalid response_003 " + "r_bts.Length = 2 && r_bts[1] == 0 ");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.PingConnection: " + er);
                    return false;
                }


                // From here on, only replies of exactly 8 bytes or of 20 bytes or more are
                // accepted. For example, 8 passes, 9 through 19 are rejected by the next check,
                // and 20 passes.
                if (r_bts.Length < 8)
                {
                    er = "Error in Server_Class.PingConnection: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.PingConnection: Invalid response_004 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if ((r_bts.Length != 8) && (r_bts.Length < 20))
                {
                    er = "Error in Server_Class.PingConnection: Invalid response_005";
                    BasicClass.WriteToLog("Error in Server_Class.PingConnection: Invalid response_005 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                #endregion

                // The server time is read starting at byte 2, after the code and status bytes. The
                // length checks guarantee at least 6 bytes from there.
                _Server_Time = Get_date_time_from_bytes(r_bts, 2);

                // Called after every successful ping; the guard flag inside keeps it to one
                // watcher.
                Start_Watch_Server_Time();

                if (r_bts.Length == 8)
                {
                    er = "OK";
                    return true;
                }

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.PingConnection: " + exc.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        #endregion

        #region GetBasicDataForRegistration

        /// <summary>
        /// Fetches the lookup lists used by the registration form and refills the three typed
        /// tables from the XML reply. A section is replaced only after it passes its own checks, so
        /// if a later section fails, tables refilled earlier keep their new rows. Parsing errors in
        /// a row, such as a non-numeric or over-255 id, throw and end in the outer catch.
        /// </summary>
        internal static bool GetBasicDataForRegistration(HDS_AddUser.STATES_DATADataTable STATES_table, HDS_AddUser.AREAS_DATADataTable AREAS_table, HDS_AddUser.NATIONALITIES_DATADataTable NATIONALITIES_table, out string er)
        {
            try
            {
                // The request date, once encoded, must be exactly 14 bytes so that it fits the
                // fixed 15-byte request.
                string s = BasicClass.GetRequestDate();
                Byte[] temp = BasicClass.EncodeOrDecode(s) as Byte[];
                if ((temp == null) || (temp.Length != 14))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: " + "Internal System Error_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: " + "temp = null");
                    return false;
                }

                Byte[] bts = new Byte[15];
                // Request code 1; a valid reply starts with 0x81.
                bts[0] = 1;
                temp.CopyTo(bts, 1);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return false;

                #region r_bts Validation
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_001 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x81)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_002 " + "r_bts[0] = " + r_bts[0]);
                    return false;
                }
                // As in PingConnection, a bare two-byte reply is either an invalid zero status or
                // a server error code.
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_003 " + "r_bts.Length = 2 && r_bts[1] == 0 ");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: " + er);
                    return false;
                }
                #endregion


                // Everything after the code and status bytes is the payload. A payload of 0 bytes
                // gives an empty string, which LoadXml rejects as response_004.
                Byte[] result_bts = new Byte[r_bts.Length - 2];
                Array.Copy(r_bts, 2, result_bts, 0, result_bts.Length);
                // The payload is UTF-16 big-endian text, so each character takes two bytes.
                string result_str = System.Text.Encoding.BigEndianUnicode.GetString(result_bts);

                XmlDocument doc = new XmlDocument();
                //try loading xml
                try
                {
                    doc.LoadXml(result_str);
                }
                catch (XmlException exc1)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_004";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + exc1.Message);
                    return false;
                }

                // Takes the children of the first STATES element. If no STATES element exists, the
                // indexer yields null and reading ChildNodes throws, which ends in the outer catch
                // rather than response_005.
                XmlNodeList List = doc.GetElementsByTagName("STATES")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_005";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "STATES == null || STATES.Count < 1");
                    return false;
                }

                // Clear followed by AcceptChanges empties the table with no pending deletions, so
                // the final AcceptChanges leaves only the new rows, all in the Unchanged state.
                STATES_table.Clear();
                STATES_table.AcceptChanges();

                HDS_AddUser.STATES_DATARow state_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    state_row = STATES_table.NewSTATES_DATARow();
                    // Each child element is read by position: the first child is the byte id, the
                    // second goes to State_A_Name, the third goes to State_E_Name. Element names
                    // inside a row are not checked.
                    state_row.State_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    state_row.State_A_Name = List[i].ChildNodes[1].InnerText;
                    state_row.State_E_Name = List[i].ChildNodes[2].InnerText;
                    STATES_table.AddSTATES_DATARow(state_row);
                }
                STATES_table.AcceptChanges();

                // AREAS rows link to a state through State_Id, read from the first child just as
                // for states.
                List = doc.GetElementsByTagName("AREAS")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_006";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "AREAS == null || AREAS.Count < 1");
                    return false;
                }

                AREAS_table.Clear();
                AREAS_table.AcceptChanges();

                HDS_AddUser.AREAS_DATARow area_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    area_row = AREAS_table.NewAREAS_DATARow();
                    area_row.State_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    area_row.Area_A_Name = List[i].ChildNodes[1].InnerText;
                    area_row.Area_E_Name = List[i].ChildNodes[2].InnerText;
                    AREAS_table.AddAREAS_DATARow(area_row);
                }
                AREAS_table.AcceptChanges();

                // NATIONALITIES is the last section; only when it loads does the method report OK.
                List = doc.GetElementsByTagName("NATIONALITIES")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_007";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "NATIONALITIES == null || NATIONALITIES.Count < 1");
                    return false;
                }

                NATIONALITIES_table.Clear();
                NATIONALITIES_table.AcceptChanges();

                HDS_AddUser.NATIONALITIES_DATARow nationality_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    nationality_row = NATIONALITIES_table.NewNATIONALITIES_DATARow();
                    nationality_row.Nationality_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    nationality_row.Nationality_A_Name = List[i].ChildNodes[1].InnerText;
                    nationality_row.Nationality_E_Name = List[i].ChildNodes[2].InnerText;
                    NATIONALITIES_table.AddNATIONALITIES_DATARow(nationality_row);
                }
                NATIONALITIES_table.AcceptChanges();

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.GetBasicDataForRegistration: " + exc.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Same request, validation and XML layout as the overload above, but it fills the typed
        /// tables of HDS_AddSubUser. A change to the reply format has to be made in both overloads.
        /// </summary>
        internal static bool GetBasicDataForRegistration(HDS_AddSubUser.STATES_DATADataTable STATES_table, HDS_AddSubUser.AREAS_DATADataTable AREAS_table, HDS_AddSubUser.NATIONALITIES_DATADataTable NATIONALITIES_table, out string er)
        {
            try
            {
                // The encoded date must be 14 bytes to fill the 15-byte request exactly.
                string s = BasicClass.GetRequestDate();
                Byte[] temp = BasicClass.EncodeOrDecode(s) as Byte[];
                if ((temp == null) || (temp.Length != 14))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: " + "Internal System Error_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: " + "temp = null");
                    return false;
                }

                Byte[] bts = new Byte[15];
                bts[0] = 1;
                temp.CopyTo(bts, 1);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return false;

                #region r_bts Validation
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_001 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x81)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_002 " + "r_bts[0] = " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: Invalid response_003 " + "r_bts.Length = 2 && r_bts[1] == 0 ");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetBasicDataForRegistration: " + er);
                    return false;
                }
                #endregion


                Byte[] result_bts = new Byte[r_bts.Length - 2];
                Array.Copy(r_bts, 2, result_bts, 0, result_bts.Length);
                string result_str = System.Text.Encoding.BigEndianUnicode.GetString(result_bts);

                XmlDocument doc = new XmlDocument();
                //try loading xml
                try
                {
                    doc.LoadXml(result_str);
                }
                catch (XmlException exc1)
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_004";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + exc1.Message);
                    return false;
                }

                // A missing STATES element throws here and is reported by the outer catch.
                XmlNodeList List = doc.GetElementsByTagName("STATES")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_005";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "STATES == null || STATES.Count < 1");
                    return false;
                }

                // Each table is emptied and committed before refilling, so rows from an earlier
                // load do not remain.
                STATES_table.Clear();
                STATES_table.AcceptChanges();

                HDS_AddSubUser.STATES_DATARow state_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    state_row = STATES_table.NewSTATES_DATARow();
                    state_row.State_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    state_row.State_A_Name = List[i].ChildNodes[1].InnerText;
                    state_row.State_E_Name = List[i].ChildNodes[2].InnerText;
                    STATES_table.AddSTATES_DATARow(state_row);
                }
                STATES_table.AcceptChanges();

                List = doc.GetElementsByTagName("AREAS")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_006";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "AREAS == null || AREAS.Count < 1");
                    return false;
                }

                AREAS_table.Clear();
                AREAS_table.AcceptChanges();

                HDS_AddSubUser.AREAS_DATARow area_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    area_row = AREAS_table.NewAREAS_DATARow();
                    area_row.State_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    area_row.Area_A_Name = List[i].ChildNodes[1].InnerText;
                    area_row.Area_E_Name = List[i].ChildNodes[2].InnerText;
                    AREAS_table.AddAREAS_DATARow(area_row);
                }
                AREAS_table.AcceptChanges();

                List = doc.GetElementsByTagName("NATIONALITIES")[0].ChildNodes;

                if ((List == null) || (List.Count < 1))
                {
                    er = "Error in Server_Class.GetBasicDataForRegistration: Invalid response_007";
                    BasicClass.WriteToLog("XmlException in Server_Class.GetBasicDataForRegistration: " + "NATIONALITIES == null || NATIONALITIES.Count < 1");
                    return false;
                }

                NATIONALITIES_table.Clear();
                NATIONALITIES_table.AcceptChanges();

                HDS_AddSubUser.NATIONALITIES_DATARow nationality_row = null;
                for (int i = 0; i < List.Count; i++)
                {
                    nationality_row = NATIONALITIES_table.NewNATIONALITIES_DATARow();
                    nationality_row.Nationality_Id = byte.Parse(List[i].ChildNodes[0].InnerText);
                    nationality_row.Nationality_A_Name = List[i].ChildNodes[1].InnerText;
                    nationality_row.Nationality_E_Name = List[i].ChildNodes[2].InnerText;
                    NATIONALITIES_table.AddNATIONALITIES_DATARow(nationality_row);
                }
                NATIONALITIES_table.AcceptChanges();
                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.GetBasicDataForRegistration: " + exc.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        #endregion

        #region AddBasicUser
        /// <summary>
        /// Registers a new user by sending an XML body under request code 'H'. Success is a reply
        /// of exactly 0xC8 followed by status 0. Fields are placed in numbered F elements;
        /// free-text fields go through GetHexStringFromArabicString, while the mobile, gender, id
        /// number and email are inserted as given.
        /// </summary>
        internal static bool AddBasicUser(string U_Mobile, string U_Gender, string U_ID_Number, string U_Full_Name, string U_State_Name, string U_Area_Name, string U_Address, string U_Email, string U_Nationality, Boolean Arabic_Interface, out string er)
        {
            try
            {
                string req_Date = BasicClass.GetRequestDate();

                // The body is built by plain string concatenation, so a raw field that contains
                // markup characters such as '<' or '&' makes the body malformed XML.
                string body = "<Root><Req_Date>" + req_Date + "</Req_Date>";

                body += "<F1>" + U_Mobile + "</F1>";
                // F2 carries the interface language chosen by the caller as "1" or "0".
                body += "<F2>" + (Arabic_Interface ? "1" : "0") + "</F2>";
                body += "<F4>" + U_Gender + "</F4>";
                body += "<F5>" + U_ID_Number + "</F5>";
                // These free-text fields are converted to hex strings, so their content cannot
                // break the XML structure.
                body += "<F6>" + BasicClass.GetHexStringFromArabicString(U_Full_Name) + "</F6>";
                body += "<F7>" + BasicClass.GetHexStringFromArabicString(U_State_Name) + "</F7>";
                body += "<F8>" + BasicClass.GetHexStringFromArabicString(U_Area_Name) + "</F8>";
                body += "<F9>" + BasicClass.GetHexStringFromArabicString(U_Address) + "</F9>";
                body += "<F10>" + U_Email + "</F10>";
                body += "<F11>" + BasicClass.GetHexStringFromArabicString(U_Nationality) + "</F11>"; 

                body += "</Root>";

                //Check body
                XmlDocument doc = new XmlDocument();
                // The body is parsed only as a check before sending; a parse failure is reported
                // as an internal error, and nothing is sent.
                try
                {
                    doc.LoadXml(body);
                }
                catch (XmlException exc1)
                {
                    er = "Error in Server_Class.AddBasicUser: Internal System Error_001";
                    BasicClass.WriteToLog("XmlException in Server_Class.AddBasicUser: " + exc1.Message);
                    return false;
                }

                // Unlike the fixed-size requests, the encoded body has variable length, so only
                // null is rejected.
                Byte[] temp = BasicClass.EncodeOrDecode(body) as Byte[];
                if ((temp == null))
                {
                    er = "Error in Server_Class.AddBasicUser: Internal System Error_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddBasicUser: " + "temp = null");
                    return false;
                }

                Byte[] bts = new Byte[temp.Length + 1];
                // The code byte is the character 'H' (0x48); the matching reply code is 0xC8.
                bts[0] = (byte)'H';
                temp.CopyTo(bts, 1);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return false;

                // This reply carries no data, so any length other than 2 is invalid.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.AddBasicUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.AddBasicUser: Invalid response_001 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0xC8)
                {
                    er = "Error in Server_Class.AddBasicUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.AddBasicUser: Invalid response_002 " + "r_bts[0] = " + r_bts[0]);
                    return false;
                }
                // Status 0 is the only success; any other value is translated by ErrorBox.
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.AddBasicUser: " + er);
                    return false;
                }

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.AddBasicUser: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        #endregion

        #region ActivateUser
        /// <summary>
        /// Sends the account number, activation code and mobile number as an XML body under request
        /// code 3. Success is a two-byte reply of 0x83 and status 0.
        /// </summary>
        internal static bool ActivateUser(int U_Account_Number, int U_Activation_Code, long U_Mobile_Number, out string er)
        {
            try
            {
                // All values here are numbers, so the body is sent without a parse check.
                string body = "<Root>";
                body += "<Req_Date>" + BasicClass.GetRequestDate() + "</Req_Date>";
                body += "<U_Account_Number>" + U_Account_Number + "</U_Account_Number>";
                body += "<U_Activation_Code>" + U_Activation_Code + "</U_Activation_Code>";
                body += "<U_Mobile_Number>" + U_Mobile_Number + "</U_Mobile_Number>";
                body += "</Root>";

                Byte[] temp = BasicClass.EncodeOrDecode(body) as Byte[];
                if ((temp == null))
                {
                    er = "Error in Server_Class.ActivateUser: Internal System Error_001";
                    BasicClass.WriteToLog("Error in Server_Class.ActivateUser: " + "temp = null");
                    return false;
                }

                Byte[] bts = new Byte[temp.Length + 1];
                bts[0] = 3;
                temp.CopyTo(bts, 1);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return false;

                // As with AddBasicUser, the reply is a bare status, so exactly 2 bytes are
                // required.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.ActivateUser: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.ActivateUser: Invalid response_001 " + "r_bts.Length = " + r_bts.Length);
                    return false;
                }
                if (r_bts[0] != 0x83)
                {
                    er = "Error in Server_Class.ActivateUser: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.ActivateUser: Invalid response_002 " + "r_bts[0] = " + r_bts[0]);
                    return false;
                }
                if (r_bts[1] != 0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.ActivateUser: " + er);
                    return false;
                }

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.ActivateUser: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        #endregion

        #region LoginToSystem
        /// <summary>
        /// Logs in and builds the session. The reply's fixed fields are collected from scattered
        /// byte positions into the session id, the account number, the primary number and the
        /// balance. Then CurrentUser is created, the originators are reloaded, sub-users are
        /// reloaded when the primary number is 0, and session monitoring starts. Only failures
        /// before CurrentUser is created make it return false.
        /// </summary>
        internal static bool LoginToSystem(int U_Account_Number, string U_Password, out string er)
        {
            try
            {
                string body = "<Root>";
                body += "<Req_Date>" + BasicClass.GetRequestDate() + "</Req_Date>";
                body += "<U_Account_Number>" + U_Account_Number + "</U_Account_Number>";
                // The password is hex-encoded like other free text, and the interface language
                // comes from ConfigClass, not from a parameter.
                body += "<U_Password>" + BasicClass.GetHexStringFromArabicString(U_Password) + "</U_Password>";
                body += "<ar_interface>" + (ConfigClass.Use_Arabic_Interface ? "1" : "0") + "</ar_interface>";
                body += "</Root>";

                Byte[] temp = BasicClass.EncodeOrDecode(body) as Byte[];
                if ((temp == null))
                {
                    er = "Error in Server_Class.LoginToSystem: Internal Error_001";
                    BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: " + "temp == null");
                    return false;
                }

                Byte[] bts = new Byte[temp.Length + 1];
                bts[0] = 4;

                // Copies the encoded body after code byte 4; the same effect as CopyTo(bts, 1)
                // used elsewhere.
                for (int i = 0; i < temp.Length; i++)
                    bts[i + 1] = temp[i];

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return false;

                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.LoginToSystem: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: Invalid response_001 " + "r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // Reply code 0x84 answers request code 4.
                if (r_bts[0] != 0x84)
                {
                    er = "Error in Server_Class.LoginToSystem: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: Invalid response_002 " + "r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.LoginToSystem: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: Invalid response_003 " + "r_bts.Length == 2 && r_bts[1] == 0 ");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: " + er);
                    return false;
                }

                // The fixed part of a login reply runs through byte 44, the name length, so 45
                // bytes is the true minimum. Below 45 the reply is rejected; the name bytes that
                // follow the length byte are checked when they are copied.
                if (r_bts.Length < 45)
                {
                    er = "Error in Server_Class.LoginToSystem: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.LoginToSystem: Invalid response_004 " + "r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // sid is replaced on every successful login reply, and the balance and originator
                // requests copy all 20 of its bytes.
                sid = new Byte[20];
                Byte[] temp_account = new Byte[4];
                Byte[] temp_primary = new Byte[4];
                Byte[] temp_balance = new Byte[4];
                // The 32 bytes at indexes 2 to 33 are each used exactly once: 4 for the account
                // number, 4 for the primary number, 4 for the balance and 20 for sid, each
                // assembled in the order listed. Changing any index breaks the match with the
                // server's layout.
                temp_account[0] = r_bts[25];
                temp_account[1] = r_bts[31];
                temp_account[2] = r_bts[9];
                temp_account[3] = r_bts[13];
                temp_primary[0] = r_bts[27];
                temp_primary[1] = r_bts[11];
                temp_primary[2] = r_bts[4];
                temp_primary[3] = r_bts[28];
                temp_balance[0] = r_bts[15];
                temp_balance[1] = r_bts[18];
                temp_balance[2] = r_bts[22];
                temp_balance[3] = r_bts[26];
                sid[0] = r_bts[24];
                sid[1] = r_bts[20];
                sid[2] = r_bts[29];
                sid[3] = r_bts[5];
                sid[4] = r_bts[8];
                sid[5] = r_bts[33];
                sid[6] = r_bts[14];
                sid[7] = r_bts[7];
                sid[8] = r_bts[32];
                sid[9] = r_bts[30];
                sid[10] = r_bts[21];
                sid[11] = r_bts[19];
                sid[12] = r_bts[16];
                sid[13] = r_bts[10];
                sid[14] = r_bts[6];
                sid[15] = r_bts[12];
                sid[16] = r_bts[3];
                sid[17] = r_bts[23];
                sid[18] = r_bts[2];
                sid[19] = r_bts[17];

                // Byte 34 is a flag, true only when it equals 1; byte 35 is passed as the user
                // type.
                Boolean sms_more_than_160_chars = r_bts[34] == 1;
                byte user_type = r_bts[35];

                // Bytes 36 to 43 are read as one 64-bit value in the machine's byte order.
                long is_arabic_valide = BitConverter.ToInt64(r_bts, 36);
                // Byte 44 gives the name length in bytes (0 to 255), and the name starts at 45.
                // For example, a length of 10 copies bytes 45 to 54, which decode to 5 UTF-16
                // characters. A length longer than the reply throws, which ends in the outer
                // catch.
                Byte[] user_Name_bts = new Byte[r_bts[44]];
                int start_index = 45;// 36 + 9;
                Array.Copy(r_bts, start_index, user_Name_bts, 0, r_bts[44]);

                // BitConverter reads the four assembled bytes in the machine's byte order, so each
                // array's element order fixes the value.
                int account_bit = BitConverter.ToInt32(temp_account, 0);
                int primary_bit = BitConverter.ToInt32(temp_primary, 0);
                float balance_bit = BitConverter.ToSingle(temp_balance, 0);
                string user_Name_str = System.Text.Encoding.BigEndianUnicode.GetString(user_Name_bts);

                // A new User replaces any earlier CurrentUser; the sixth argument is always false
                // here.
                BasicClass.CurrentUser = new User(account_bit, primary_bit, balance_bit, is_arabic_valide, user_type, false, sms_more_than_160_chars, user_Name_str);

                BasicClass.CurrentUser_AccountNumner = U_Account_Number;
                // The plain password given by the caller is kept, not its hex form.
                BasicClass.CurrentUser_Password = U_Password;

                // The results of these reloads are not used to decide the outcome: er is
                // overwritten with OK below, so login reports success even if a reload fails.
                ReloadUserOriginators(out er);

                // Sub-users are reloaded only when the primary number from the reply is 0.
                if (primary_bit == 0)
                {
                    ReloadSubUsers(out er);
                }

                // Seeds session monitoring with the value last stored in _Server_Time, such as the
                // one set by PingConnection.
                BasicClass.Session_last_ping_success = _Server_Time;
                BasicClass.Start_Monitor_Session();

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.LoginToSystem: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        #endregion

        #region LoadCurrentUserBalance

        /// <summary>
        /// Refreshes CurrentUser.Balance with request code 5 and the session id. It needs a prior
        /// successful login; without one, sid or CurrentUser is null, and the exception is reported
        /// through er.
        /// </summary>
        internal static bool LoadCurrentUserBalance(out string er)
        {
            try
            {
                // Request layout is 21 bytes: code 5, then the 20 sid bytes.
                Byte[] bts = new Byte[21];
                bts[0] = 5;
                sid.CopyTo(bts, 1);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null)
                {
                    return false;
                }

                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.LoadCurrentUserBalance: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.LoadCurrentUserBalance: Invalid response_001 " + "r_bts.Length == " + r_bts.Length);
                    return false;
                }

                if (r_bts[0] != 0x85)
                {
                    er = "Error in Server_Class.LoadCurrentUserBalance: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.LoadCurrentUserBalance: Invalid response_002 " + "r_bts[0] == " + r_bts[0]);
                    return false;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.LoadCurrentUserBalance: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.LoadCurrentUserBalance: Invalid response_003 " + "r_bts.Length == 2 && r_bts[1] == " + r_bts[1]);
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.LoadCurrentUserBalance: " + er);
                    return false;
                }

                // A balance reply is exactly 6 bytes: code, status and a 4-byte float at index 2.
                if (r_bts.Length != 6)
                {
                    er = "Error in Server_Class.LoadCurrentUserBalance: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.LoadCurrentUserBalance: Invalid response_004 " + "r_bts.Length == " + r_bts.Length);
                    return false;
                }

                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.LoadCurrentUserBalance: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        #endregion

        #region ReloadUserOriginators
        /// <summary>
        /// Downloads the user's originators page by page and replaces CurrentUser.Originators only
        /// after every page has loaded. On any failure the previous table stays in place.
        /// </summary>
        internal static bool ReloadUserOriginators(out string er)
        {
            try
            {
                HDS_General.ORIGINATORSDataTable tempTab = new HDS_General.ORIGINATORSDataTable();
                HDS_General.ORIGINATORSDataTable net_result = null;

                // Paging starts after id 0; each request asks for rows after the largest id seen
                // so far.
                int last_id = 0;
                while (true)
                {
                    net_result = GetUserOriginators(last_id, out er);
                    // A null result means the page request failed, and er already holds the
                    // reason.
                    if (net_result == null) return false;//contains most probably connection error

                    // An empty page means nothing is left to fetch.
                    if (net_result.Count < 1) break;

                    for (int j = 0; j < net_result.Count; j++)
                    {
                        // An id already collected means the pages overlap, so the whole reload is
                        // rejected rather than merged.
                        if (tempTab.FindByOriginator_Id(net_result[j].Originator_Id) != null)
                        {
                            er = "Error in Server_Class.ReloadUserOriginators: Invalid response_006";
                            BasicClass.WriteToLog("Error in Server_Class.ReloadUserOriginators: Invalid response_006");
                            return false;
                        }

                        tempTab.AddORIGINATORSRow(net_result[j].Originator_Id, net_result[j].Originator_Name);
                        // Tracks the largest id, so the next page starts after it even if rows
                        // arrive out of order.
                        if (last_id < net_result[j].Originator_Id) last_id = net_result[j].Originator_Id;
                    }
                    // A page of fewer than 10 rows is taken as the last one. For example, pages of
                    // 10, 10 and 3 rows take three requests. With 10 and then 10, a third request
                    // is made and ends the loop when it returns empty.
                    if (net_result.Count < 10) break;
                }

                // Rows are committed before the table is handed to CurrentUser, so they carry no
                // pending changes.
                tempTab.AcceptChanges();
                BasicClass.CurrentUser.Originators = tempTab;

                er = "OK";
                return true;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.ReloadUserOriginators: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return false;
        }
        #endregion

        #region GetUserOriginators
        /// <summary>
        /// Requests one page of originators with ids after Last_Originator_Id. It returns an empty
        /// table when there are none, a filled table on success, or null with er set on failure.
        /// </summary>
        private static HDS_General.ORIGINATORSDataTable GetUserOriginators(int Last_Originator_Id, out string er)
        {
            try
            {
                // Request layout is 25 bytes: code 6, sid at 1 to 20, and the last id as 4 bytes
                // at 21 to 24.
                Byte[] bts = new Byte[25];
                bts[0] = 6;
                sid.CopyTo(bts, 1);

                // BitConverter writes the id in the machine's byte order.
                Byte[] temp_lastId = BitConverter.GetBytes(Last_Originator_Id);
                temp_lastId.CopyTo(bts, 21);

                Byte[] r_bts = WebConnection.SendData(bts, out er);
                if (r_bts == null) return null;

                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.GetUserOriginators: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: Invalid response_001 " + "r_bts.Length == " + r_bts.Length);
                    return null;
                }

                if (r_bts[0] != 0x86)
                {
                    er = "Error in Server_Class.GetUserOriginators: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: Invalid response_002 " + "r_bts[0] == " + r_bts[0]);
                    return null;
                }
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == 0)
                    {
                        er = "Error in Server_Class.GetUserOriginators: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: Invalid response_003 " + "r_bts.Length == 2 && r_bts[1] == 0");
                        return null;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: " + er);
                    return null;
                }

                // A 6-byte reply (code, status and a 4-byte count) is treated as no more rows and
                // returns an empty table, which ends the caller's loop.
                if (r_bts.Length == 6)
                {
                    er = "Ok";
                    return new HDS_General.ORIGINATORSDataTable();
                }

                // Lengths from 7 through 11 are neither the empty form nor long enough to hold
                // data.
                if (r_bts.Length < 12)
                {
                    er = "Error in Server_Class.GetUserOriginators: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: Invalid response_004 " + "r_bts.Length == " + r_bts.Length);
                    return null;
                }

                // The 32-bit value at index 2 is the length of the originator data starting at
                // index 6. A negative value, or one longer than the reply, throws and is reported
                // by the outer catch.
                int origin_bts_count = BitConverter.ToInt32(r_bts, 2);
                Byte[] origin_bts = new Byte[origin_bts_count];
                Array.Copy(r_bts, 6, origin_bts, 0, origin_bts_count);

                // Get_Originators_From_bytes parses the extracted block; a null result is reported
                // as response_005.
                HDS_General.ORIGINATORSDataTable origin_tab = Get_Originators_From_bytes(origin_bts);
                if (origin_tab == null)
                {
                    er = "Error in Server_Class.GetUserOriginators: Invalid response_005";
                    BasicClass.WriteToLog("Error in Server_Class.GetUserOriginators: Invalid response_005");
                    return null;
                }

                er = "Ok";
                return origin_tab;
            }
            catch (Exception exc)
            {
                er = "Exception in Server_Class.GetUserOriginators: " + exc.Message;
                BasicClass.WriteToLog(er);
            }
            return null;
        }
        #endregion
    }
}
