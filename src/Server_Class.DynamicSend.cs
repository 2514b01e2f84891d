/*
 * Builds binary requests for the server's dynamic batch commands, sends each one through
 * WebConnection.SendData and checks the reply before reading anything from it. Each request starts
 * with a command byte and the shared sid in bytes 1 to 20. Each reply starts with that command
 * number plus 128, and a two-byte reply carries an error number that ErrorBox.GetError turns into
 * text. The Start_Batch methods get a batch id from the server, and the Submit, Update and Delete
 * methods send a batch_id in bytes 21 to 24 of their requests. Successful replies refresh
 * BasicClass.CurrentUser.Balance, and Submit replies are also written to the local store and the
 * main form. Every method reports failure through its return value and the er string, because each
 * body is wrapped in a catch.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace win_app
{
    static partial class Server_Class
    {
        #region Dynamic direct send functions
        
        // send cmd #18
        internal static bool DynamicDirect_Start_Batch(int Originator_Id, bool msg_is_unicode, int bat_size, out int bat_id, out string er)
        {
            // Any exception raised inside, for example from a null sid or a failing SendData, ends
            // in the catch below, which logs it, sets bat_id to -1 and returns false.
            try
            {
                // create bytes list
                byte[] sendbytes = new byte[31];
                
                // Request layout, 31 bytes in all: command at 0, sid at 1-20, bat_size at 21-24,
                // Originator_Id at 25-28, a constant bat_type of 1 at 29 and the message type at
                // 30. Integers use BitConverter, so they go out in the host's byte order. The
                // reply code expected below, 146, is this command plus 128.
                sendbytes[0] = 18;

                // sid
                sid.CopyTo(sendbytes, 1);

                // bat_size
                BitConverter.GetBytes(bat_size).CopyTo(sendbytes, 21);

                // Originator_Id
                BitConverter.GetBytes(Originator_Id).CopyTo(sendbytes, 25);

                // bat_type
                sendbytes[29] = (byte)1;

                // msg_type
                sendbytes[30] = msg_is_unicode ? (byte)1 : (byte)0;

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // A null reply means the exchange failed, and er is left as SendData set it.
                // bat_id still needs a value, because an out parameter must be assigned on every
                // return.
                if (recbytes == null)
                {
                    bat_id = -1;
                    return false;
                }

                // check response length
                if (recbytes.Length < 2)
                {
                    // A reply under two bytes has no room for both the code and an error number,
                    // so nothing further is read from it.
                    er = "Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    bat_id = -1;
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 146)
                {
                    // Any first byte other than 146 means the reply does not answer command 18, so
                    // its remaining bytes cannot be trusted to follow this layout.
                    er = "Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    bat_id = -1;
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply is the error form, with the error number in byte 1. A zero
                    // there is not a usable error number, so it is reported as a malformed reply
                    // and is not looked up.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        bat_id = -1;
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        // GetError receives both the reply code and the error number, and its text
                        // goes back to the caller in er and also into the log.
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Start_Batch: " + er);
                        bat_id = -1;
                        return false;
                        #endregion
                    }
                }

                // server must send 2 bytes + 4 bytes + 4 bytes
                if (recbytes.Length != 10)
                {
                    // A success reply is exactly 10 bytes: the code at 0, an unread byte at 1, the
                    // new batch id at 2-5 and the balance as a float at 6-9. Any other length
                    // would push the reads below out of range or misalign them.
                    er = "Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Start_Batch: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    bat_id = -1;
                    return false;
                }


                // extract recieved bytes
                bat_id = BitConverter.ToInt32(recbytes, 2);
                // The balance goes straight into the shared current user, so it changes on a
                // successful start even before any message is submitted.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 6);


                // return OK
                er = "OK";
                // On success bat_id holds the server's id and er holds the literal OK.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is prefixed with the method name, logged and returned in er,
                // and bat_id is -1 just as on the other failure paths.
                er = "Exception in Server_Class.DynamicDirect_Start_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                bat_id = -1;
                return false;
            }
        } 
        
        // send cmd #19
        internal static bool DynamicDirect_Submit_Arabic(int Originator_Id, long[] msg_to, string[] msg_body, int[] serials_arr, int batch_id, out string er)
        {
            // A null msg_to, a msg_body shorter than msg_to, or bodies that overrun the fixed
            // buffer all throw inside this block and come back as false with the exception text in
            // er.
            try
            {
                // check body count (down bound to 2, up bound to 22)
                if (msg_to.Length < 2 || msg_to.Length > 22)
                {
                    // The count is later stored in the single byte at offset 25. Counts out of
                    // range return here without logging and without contacting the server.
                    er = "Error in Server_Class.DynamicDirect_Submit_Arabic: internal error";
                    return false;
                }

                // create bytes list
                byte[] tmp_sendbytes = new byte[29726];

                // Header: command 19 at 0, sid at 1-20, batch_id at 21-24 and the record count at
                // 25, followed by one record per message from offset 26. The buffer has a fixed
                // capacity and is trimmed to the length actually used before sending.
                tmp_sendbytes[0] = 19;

                // sid
                sid.CopyTo(tmp_sendbytes, 1);

                // batch_id
                BitConverter.GetBytes(batch_id).CopyTo(tmp_sendbytes, 21);

                // body_cnt
                tmp_sendbytes[25] = (byte)msg_to.Length;

                // members
                byte[] body_bts;
                // cnt_ind is where the next record is written, and after the loop it is the total
                // request length. Each record holds an 8-byte recipient, a 2-byte body length and
                // the body, so it takes 10 bytes plus the body size.
                int cnt_ind = 26;
                for (int i = 0; i < msg_to.Length; i++)
                {
                    // Windows line breaks are folded into one newline before encoding, so the
                    // length prefix counts the bytes that are really sent. Big-endian UTF-16 uses
                    // two bytes per character here, so Hi gives 4 body bytes and a 14-byte record.
                    // The local store below still receives msg_body unchanged.
                    body_bts = Encoding.BigEndianUnicode.GetBytes(msg_body[i].Replace("\r\n","\n"));
                    BitConverter.GetBytes(msg_to[i]).CopyTo(tmp_sendbytes, cnt_ind);                // msg_to(i)
                    BitConverter.GetBytes((short)body_bts.Length).CopyTo(tmp_sendbytes, cnt_ind + 8);   // body_length(i)
                    body_bts.CopyTo(tmp_sendbytes, cnt_ind + 10);                                   // body(i)
                    // Trace with two 4-byte bodies: record 0 fills 26-39, record 1 fills 40-53,
                    // and cnt_ind ends at 54.
                    cnt_ind += (10 + body_bts.Length);
                }

                // send bytes
                byte[] sendbytes = new byte[cnt_ind];
                // Copying only the first cnt_ind bytes drops the unused tail of the fixed buffer,
                // so the request the server gets is exactly as long as its records.
                Array.Copy(tmp_sendbytes, 0, sendbytes, 0, cnt_ind);

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // On a failed exchange er keeps whatever SendData wrote into it.
                if (recbytes == null) return false;

                // check response length
                if (recbytes.Length < 2)
                {
                    er = "Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 147)
                {
                    // Command 19 expects reply code 147, which is its number plus 128.
                    er = "Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply with zero is treated as malformed. Any other value is an
                    // error number for GetError.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_Arabic: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 1 byte + 4 bytes + n * 12
                if (recbytes.Length != (7 + msg_to.Length * 12))
                {
                    // A success reply has a 7-byte head followed by 12 bytes per message. The head
                    // is the code, an unread byte, a flag at 2 and the balance at 3-6. Three
                    // messages therefore need exactly 43 bytes. The count comes from msg_to, so
                    // the reply must cover every message that was submitted.
                    er = "Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_Arabic: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // extract recieved bytes
                bool msg_was_unicode = recbytes[2] == 1;
                // The balance is updated before the local store and the form, and it stays updated
                // whatever the flag below says.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 3);

                // These arrays run parallel to msg_to and serials_arr: index i in each one refers
                // to the same message.
                long[] msg_id_arr = new long[msg_to.Length];
                float[] msg_cost_arr = new float[msg_to.Length];
                for (int i = 0; i < msg_id_arr.Length; i++)
                {
                    // Record i starts at 7 + 12i, with an 8-byte id followed by a 4-byte float
                    // cost. For i = 2 the id comes from bytes 31-38 and the cost from 39-42.
                    msg_id_arr[i] = BitConverter.ToInt64(recbytes, 7 + i * 12);
                    msg_cost_arr[i] = BitConverter.ToSingle(recbytes, 15 + i * 12);
                }

                // update LocalDB
                BasicClass.InsertToSentMessages_DynamicDirect(Originator_Id, msg_to, true, msg_body, msg_id_arr, msg_cost_arr, batch_id);

                // update MainForm
                BasicClass.UpdateMainFormForDynamicSend(serials_arr, msg_to, msg_id_arr, msg_cost_arr);

                // The flag is checked only after the local store and the main form have been
                // updated. A false return here therefore still leaves those records in place, and
                // er carries the balance message instead of OK.
                if (msg_was_unicode)
                {
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                // return OK
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicDirect_Submit_Arabic: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        // send cmd #20
        internal static bool DynamicDirect_Submit_English(int Originator_Id, long[] msg_to, string[] msg_body, int[] serials_arr, int batch_id, out string er)
        {
            // This has the same framing and reply checks as the command 19 method. Only the
            // command, the reply code and the body encoding differ, and the local store receives
            // false as its unicode argument.
            try
            {
                // check body count (down bound to 2, up bound to 22)
                if (msg_to.Length < 2 || msg_to.Length > 22)
                {
                    // Rejected counts return here without logging and without any request being
                    // sent.
                    er = "Error in Server_Class.DynamicDirect_Submit_English: internal error";
                    return false;
                }

                // create bytes list
                byte[] tmp_sendbytes = new byte[33906];

                // Command 20 uses the same header layout as command 19. The larger fixed buffer
                // still caps the combined size of all records, and an overrun throws inside CopyTo
                // and is caught below.
                tmp_sendbytes[0] = 20;

                // sid
                sid.CopyTo(tmp_sendbytes, 1);

                // batch_id
                BitConverter.GetBytes(batch_id).CopyTo(tmp_sendbytes, 21);

                // body_cnt
                tmp_sendbytes[25] = (byte)msg_to.Length;

                // members
                byte[] body_bts;
                int cnt_ind = 26;
                for (int i = 0; i < msg_to.Length; i++)
                {
                    // UTF-8 takes one byte per ASCII character and two or more for other
                    // characters, so the length prefix can exceed the character count. Hi encodes
                    // to 2 bytes, giving a 12-byte record.
                    body_bts = Encoding.UTF8.GetBytes(msg_body[i].Replace("\r\n", "\n"));
                    BitConverter.GetBytes(msg_to[i]).CopyTo(tmp_sendbytes, cnt_ind);                // msg_to(i)
                    BitConverter.GetBytes((short)body_bts.Length).CopyTo(tmp_sendbytes, cnt_ind + 8);   // body_length(i)
                    body_bts.CopyTo(tmp_sendbytes, cnt_ind + 10);                                   // body(i)
                    // With two 2-byte bodies, the records sit at 26-37 and 38-49, and cnt_ind ends
                    // at 50, the size of the request.
                    cnt_ind += (10 + body_bts.Length);
                }

                // send bytes
                byte[] sendbytes = new byte[cnt_ind];
                // Only the used prefix of the buffer is sent.
                Array.Copy(tmp_sendbytes, 0, sendbytes, 0, cnt_ind);

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // A null reply returns false with er as SendData left it.
                if (recbytes == null) return false;

                // check response length
                if (recbytes.Length < 2)
                {
                    er = "Error in Server_Class.DynamicDirect_Submit_English: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_English: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 148)
                {
                    // Command 20 expects reply code 148.
                    er = "Error in Server_Class.DynamicDirect_Submit_English: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_English: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // Zero is not accepted as an error number and is logged as an invalid reply.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicDirect_Submit_English: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_English: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_English: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 1 byte + 4 bytes + n * 12
                if (recbytes.Length != (7 + msg_to.Length * 12))
                {
                    // This uses the same 7-byte head plus 12 bytes per message as command 19. The
                    // largest allowed batch of 22 messages needs 271 bytes.
                    er = "Error in Server_Class.DynamicDirect_Submit_English: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicDirect_Submit_English: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // extract recieved bytes
                bool msg_was_unicode = recbytes[2] == 1;
                // The flag in byte 2 is read before this, but its effect is applied only at the
                // end of the method.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 3);

                long[] msg_id_arr = new long[msg_to.Length];
                float[] msg_cost_arr = new float[msg_to.Length];
                for (int i = 0; i < msg_id_arr.Length; i++)
                {
                    // The id is at 7 + 12i and the float cost at 15 + 12i, exactly as in the
                    // command 19 reply.
                    msg_id_arr[i] = BitConverter.ToInt64(recbytes, 7 + i * 12);
                    msg_cost_arr[i] = BitConverter.ToSingle(recbytes, 15 + i * 12);
                }

                // update LocalDB
                BasicClass.InsertToSentMessages_DynamicDirect(Originator_Id, msg_to, false, msg_body, msg_id_arr, msg_cost_arr, batch_id);

                // update MainForm
                BasicClass.UpdateMainFormForDynamicSend(serials_arr, msg_to, msg_id_arr, msg_cost_arr);

                // The local store and the form have already been updated at this point, so this
                // false return follows a completed local update.
                if (msg_was_unicode)
                {
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                // return OK
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicDirect_Submit_English: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        #endregion


        #region Dynamic scheduled send functions

        // send cmd #21
        internal static bool DynamicScheduled_Start_Batch(int Originator_Id, bool msg_is_unicode, int bat_size, DateTime schedule_time, string schedule_name, out int bat_id, out string er)
        {
            // A null schedule_name throws inside GetBytes and, like any other exception here,
            // comes back as false with bat_id set to -1.
            try
            {
                // The name is sent as big-endian UTF-16 with no length prefix. Its size is implied
                // by the total request length, so an empty name gives a 37-byte request.
                byte[] schedule_name_bts = Encoding.BigEndianUnicode.GetBytes(schedule_name);
                // The layout reserves bytes 31-36 for this value, because the name starts at 37.
                byte[] date_time_bts = BasicClass.Get_DateTime_Bytes(schedule_time);

                // create bytes list
                byte[] sendbytes = new byte[37 + schedule_name_bts.Length];
                
                // Bytes 0-30 follow the same layout as command 18, with command 21 here. The
                // schedule time follows at 31 and the name runs from 37 to the end.
                sendbytes[0] = 21;

                // sid
                sid.CopyTo(sendbytes, 1);

                // bat_size
                BitConverter.GetBytes(bat_size).CopyTo(sendbytes, 21);

                // Originator_Id
                BitConverter.GetBytes(Originator_Id).CopyTo(sendbytes, 25);

                // bat_type
                sendbytes[29] = (byte)1;

                // msg_type
                sendbytes[30] = msg_is_unicode ? (byte)1 : (byte)0;

                // send_time
                date_time_bts.CopyTo(sendbytes, 31);
                
                // sch_name
                schedule_name_bts.CopyTo(sendbytes, 37);

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // A null reply means the exchange failed, and er stays as SendData set it.
                if (recbytes == null)
                {
                    bat_id = -1;
                    return false;
                }

                // check response length
                if (recbytes.Length < 2)
                {
                    // Too short to hold a code and an error number.
                    er = "Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    bat_id = -1;
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 149)
                {
                    // Command 21 expects reply code 149.
                    er = "Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    bat_id = -1;
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply is the error form, and a zero there is reported as
                    // malformed.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        bat_id = -1;
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        // The text for the nonzero error number is returned in er and logged.
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Start_Batch: " + er);
                        bat_id = -1;
                        return false;
                        #endregion
                    }
                }

                // server must send 2 bytes + 4 bytes + 4 bytes
                if (recbytes.Length != 10)
                {
                    // The success layout matches command 18: the batch id at 2-5 and the balance
                    // at 6-9.
                    er = "Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Start_Batch: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    bat_id = -1;
                    return false;
                }


                // extract recieved bytes
                bat_id = BitConverter.ToInt32(recbytes, 2);
                // The balance is overwritten with the server's value as soon as the scheduled
                // batch is accepted.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 6);


                // return OK
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Start_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                bat_id = -1;
                return false;
            }
        } 

        // send cmd #22
        internal static bool DynamicScheduled_Submit_Arabic(int Originator_Id, long[] msg_to, string[] msg_body, int[] serials_arr, int batch_id, DateTime schedule_time, string schedule_name, out string er)
        {
            // This uses the same message framing as the direct command 19 method, under command
            // 22. schedule_time and schedule_name are not put into this request and are only
            // handed to the local store.
            try
            {
                // check body count (down bound to 2, up bound to 22)
                if (msg_to.Length < 2 || msg_to.Length > 22)
                {
                    er = "Error in Server_Class.DynamicScheduled_Submit_Arabic: internal error";
                    return false;
                }

                // create bytes list
                byte[] tmp_sendbytes = new byte[29726];

                // Header: command 22, sid at 1-20, batch_id at 21-24 and the count at 25. Records
                // start at 26 inside the fixed-capacity buffer.
                tmp_sendbytes[0] = 22;

                // sid
                sid.CopyTo(tmp_sendbytes, 1);

                // batch_id
                BitConverter.GetBytes(batch_id).CopyTo(tmp_sendbytes, 21);

                // body_cnt
                tmp_sendbytes[25] = (byte)msg_to.Length;

                // members
                byte[] body_bts;
                int cnt_ind = 26;
                for (int i = 0; i < msg_to.Length; i++)
                {
                    // Line breaks are normalised before encoding to two bytes per character, so
                    // the 2-byte length prefix matches the body that follows it.
                    body_bts = Encoding.BigEndianUnicode.GetBytes(msg_body[i].Replace("\r\n", "\n"));
                    BitConverter.GetBytes(msg_to[i]).CopyTo(tmp_sendbytes, cnt_ind);                // msg_to(i)
                    BitConverter.GetBytes((short)body_bts.Length).CopyTo(tmp_sendbytes, cnt_ind + 8);   // body_length(i)
                    body_bts.CopyTo(tmp_sendbytes, cnt_ind + 10);                                   // body(i)
                    // Each record advances the write position by 10 plus the body length.
                    cnt_ind += (10 + body_bts.Length);
                }

                // send bytes
                byte[] sendbytes = new byte[cnt_ind];
                // Trimming the buffer to cnt_ind bytes gives a request with no trailing zeros.
                Array.Copy(tmp_sendbytes, 0, sendbytes, 0, cnt_ind);

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // On a failed exchange er keeps SendData's message.
                if (recbytes == null) return false;

                // check response length
                if (recbytes.Length < 2)
                {
                    er = "Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 150)
                {
                    // Command 22 expects reply code 150.
                    er = "Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // As in the other Submit methods, a two-byte reply with zero counts as
                    // malformed.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_Arabic: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 1 byte + 4 bytes + n * 12
                if (recbytes.Length != (7 + msg_to.Length * 12))
                {
                    // The reply must hold 7 bytes plus 12 per message. Two messages need exactly
                    // 31 bytes.
                    er = "Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_Arabic: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // extract recieved bytes
                bool msg_was_unicode = recbytes[2] == 1;
                // The balance is refreshed before the records are parsed.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 3);

                // Ids and costs are indexed like msg_to, and the local store and the form rely on
                // that pairing.
                long[] msg_id_arr = new long[msg_to.Length];
                float[] msg_cost_arr = new float[msg_to.Length];
                for (int i = 0; i < msg_id_arr.Length; i++)
                {
                    // Record i: id at 7 + 12i, float cost at 15 + 12i.
                    msg_id_arr[i] = BitConverter.ToInt64(recbytes, 7 + i * 12);
                    msg_cost_arr[i] = BitConverter.ToSingle(recbytes, 15 + i * 12);
                }

                // update LocalDB
                BasicClass.InsertToSentMessages_DynamicScheduled(Originator_Id, msg_to, true, msg_body, msg_id_arr, msg_cost_arr, batch_id, schedule_time, schedule_name);

                // update MainForm
                BasicClass.UpdateMainFormForDynamicSend(serials_arr, msg_to, msg_id_arr, msg_cost_arr);

                // The scheduled store and the form are already updated when this flag turns the
                // result into false.
                if (msg_was_unicode)
                {
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                // return OK
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Submit_Arabic: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        // send cmd #23
        internal static bool DynamicScheduled_Submit_English(int Originator_Id, long[] msg_to, string[] msg_body, int[] serials_arr, int batch_id, DateTime schedule_time, string schedule_name, out string er)
        {
            // This is the UTF-8 variant of the scheduled submit under command 23. Any exception,
            // including one from bodies that do not fit the buffer, ends in the catch below.
            try
            {
                // check body count (down bound to 2, up bound to 22)
                if (msg_to.Length < 2 || msg_to.Length > 22)
                {
                    // Counts out of range return before any request is built.
                    er = "Error in Server_Class.DynamicScheduled_Submit_English: internal error";
                    return false;
                }

                // create bytes list
                byte[] tmp_sendbytes = new byte[33906];

                // The header matches the other Submit methods, with command 23 at byte 0.
                tmp_sendbytes[0] = 23;

                // sid
                sid.CopyTo(tmp_sendbytes, 1);

                // batch_id
                BitConverter.GetBytes(batch_id).CopyTo(tmp_sendbytes, 21);

                // body_cnt
                tmp_sendbytes[25] = (byte)msg_to.Length;

                // members
                byte[] body_bts;
                int cnt_ind = 26;
                for (int i = 0; i < msg_to.Length; i++)
                {
                    // UTF-8 encoding follows the line-break folding, so the body length prefix
                    // counts the normalised text.
                    body_bts = Encoding.UTF8.GetBytes(msg_body[i].Replace("\r\n", "\n"));
                    BitConverter.GetBytes(msg_to[i]).CopyTo(tmp_sendbytes, cnt_ind);                // msg_to(i)
                    BitConverter.GetBytes((short)body_bts.Length).CopyTo(tmp_sendbytes, cnt_ind + 8);   // body_length(i)
                    body_bts.CopyTo(tmp_sendbytes, cnt_ind + 10);                                   // body(i)
                    // cnt_ind grows by 10 plus the body size for each message, and after the loop
                    // it is the request length.
                    cnt_ind += (10 + body_bts.Length);
                }

                // send bytes
                byte[] sendbytes = new byte[cnt_ind];
                // Only the used part of the buffer is sent.
                Array.Copy(tmp_sendbytes, 0, sendbytes, 0, cnt_ind);

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // A null reply returns false with er untouched here.
                if (recbytes == null) return false;

                // check response length
                if (recbytes.Length < 2)
                {
                    er = "Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 151)
                {
                    // Command 23 expects reply code 151.
                    er = "Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply with zero is reported as malformed, and any other value is
                    // looked up as an error.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_English: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 1 byte + 4 bytes + n * 12
                if (recbytes.Length != (7 + msg_to.Length * 12))
                {
                    // A success reply is 7 bytes plus 12 per message, the same shape as every
                    // Submit reply.
                    er = "Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Submit_English: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // extract recieved bytes
                bool msg_was_unicode = recbytes[2] == 1;
                // The balance is stored from bytes 3-6.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 3);

                // These arrays line up with msg_to by index.
                long[] msg_id_arr = new long[msg_to.Length];
                float[] msg_cost_arr = new float[msg_to.Length];
                for (int i = 0; i < msg_id_arr.Length; i++)
                {
                    // The 12-byte records start at byte 7, with the id in 8 bytes and the cost in
                    // 4.
                    msg_id_arr[i] = BitConverter.ToInt64(recbytes, 7 + i * 12);
                    msg_cost_arr[i] = BitConverter.ToSingle(recbytes, 15 + i * 12);
                }

                // update LocalDB
                BasicClass.InsertToSentMessages_DynamicScheduled(Originator_Id, msg_to, false, msg_body, msg_id_arr, msg_cost_arr, batch_id, schedule_time, schedule_name);
                
                // update MainForm
                BasicClass.UpdateMainFormForDynamicSend(serials_arr, msg_to, msg_id_arr, msg_cost_arr);
                
                // The local updates have already been made, so false here does not undo them.
                if (msg_was_unicode)
                {
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                // return OK
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Submit_English: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        // send cmd #24
        internal static bool DynamicScheduled_Update_Schedule(int batch_id, DateTime schedule_time, string schedule_name, out string er)
        {
            try
            {
                // Request layout: command 24 at 0, sid at 1-20, batch id at 21-24, time at 25-30
                // and the name from 31 to the end. An empty name gives 31 bytes.
                byte[] batch_id_bts = BitConverter.GetBytes(batch_id);
                byte[] date_time_bts = BasicClass.Get_DateTime_Bytes(schedule_time);
                byte[] schedule_name_bts = Encoding.BigEndianUnicode.GetBytes(schedule_name);
                
                // create bytes list
                byte[] sendbytes = new byte[31 + schedule_name_bts.Length];
                
                sendbytes[0] = 24;

                // sid
                sid.CopyTo(sendbytes, 1);

                // batch_id
                batch_id_bts.CopyTo(sendbytes, 21);

                // send_time
                date_time_bts.CopyTo(sendbytes, 25);

                // sch_name
                schedule_name_bts.CopyTo(sendbytes, 31);


                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // On a failed exchange er keeps SendData's message.
                if (recbytes == null)
                {
                    return false;
                }


                // server must send 2 bytes
                if (recbytes.Length != 2)
                {
                    // Unlike the other commands, this reply is always exactly two bytes, so any
                    // other length is rejected before the code is read.
                    er = "Error in Server_Class.DynamicScheduled_Update_Schedule: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Update_Schedule: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }


                // check response is acceptable
                if (recbytes[0] != 152)
                {
                    // Command 24 expects reply code 152.
                    er = "Error in Server_Class.DynamicScheduled_Update_Schedule: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Update_Schedule: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes[1] != 0)
                {
                    #region Server sent an error number
                    // Here a zero in byte 1 means success and any other value is an error number.
                    // The other methods do the opposite and treat a two-byte reply with zero as
                    // malformed.
                    er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Update_Schedule: " + er);
                    return false;
                    #endregion
                }


                // return OK
                er = "OK";
                // Success changes no local state, and this command does not update the balance.
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Update_Schedule: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        // send cmd #25
        internal static bool DynamicScheduled_Delete_One(int batch_id, long msg_id, out string er)
        {
            try
            {
                // Request of 33 bytes: command 25 at 0, sid at 1-20, batch id at 21-24 and the
                // 8-byte message id at 25-32.
                byte[] batch_id_bts = BitConverter.GetBytes(batch_id);
                byte[] msg_id_bts = BitConverter.GetBytes(msg_id);

                // create bytes list
                byte[] sendbytes = new byte[33];
                
                sendbytes[0] = 25;

                // sid
                sid.CopyTo(sendbytes, 1);

                // batch_id
                batch_id_bts.CopyTo(sendbytes, 21);

                // msg_id
                msg_id_bts.CopyTo(sendbytes, 25);


                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // A null reply returns false with SendData's error text.
                if (recbytes == null)
                {
                    return false;
                }

                // check response length
                if (recbytes.Length < 2)
                {
                    // Too short to contain a code and an error number.
                    er = "Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 153)
                {
                    // Command 25 expects reply code 153.
                    er = "Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply is an error, and a zero in it is reported as malformed.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_One: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 4 bytes
                if (recbytes.Length != 6)
                {
                    // A success reply is exactly 6 bytes: the code, an unread byte and the float
                    // balance at 2-5.
                    er = "Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_One: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // update balance
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 2);


                // return OK
                er = "OK";
                // Only the balance is changed here. This method does not touch the local store or
                // the form.
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Delete_One: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        // send cmd #26
        internal static bool DynamicScheduled_Delete_Batch(int batch_id, out string er)
        {
            try
            {
                // Request of 25 bytes: command 26 at 0, sid at 1-20 and the batch id at 21-24.
                byte[] batch_id_bts = BitConverter.GetBytes(batch_id);

                // create bytes list
                byte[] sendbytes = new byte[25];
                
                sendbytes[0] = 26;

                // sid
                sid.CopyTo(sendbytes, 1);

                // batch_id
                batch_id_bts.CopyTo(sendbytes, 21);


                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // On a failed exchange er stays as SendData set it.
                if (recbytes == null)
                {
                    return false;
                }

                // check response length
                if (recbytes.Length < 2)
                {
                    // A reply of fewer than two bytes is rejected.
                    er = "Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // check response is acceptable
                if (recbytes[0] != 154)
                {
                    // Command 26 expects reply code 154.
                    er = "Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_002 r_bts[0] == " + recbytes[0]);
                    return false;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // A two-byte reply with zero counts as malformed, and any other value is an
                    // error number.
                    if (recbytes[1] == 0)
                    {
                        #region Server sent a zero as error number
                        er = "Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                        #endregion
                    }
                    else
                    {
                        #region Server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_Batch: " + er);
                        return false;
                        #endregion
                    }
                }


                // server must send 2 bytes + 4 bytes
                if (recbytes.Length != 6)
                {
                    // A success reply has the same 6-byte shape as command 25, with the balance at
                    // 2-5.
                    er = "Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.DynamicScheduled_Delete_Batch: Invalid response_004 r_bts.Length == " + recbytes.Length);
                    return false;
                }

                // update balance
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(recbytes, 2);


                // return OK
                er = "OK";
                // The refreshed balance is the only local change made by this method.
                return true;
            }
            catch (Exception ex)
            {
                er = "Exception in Server_Class.DynamicScheduled_Delete_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }
        
        #endregion

        
        #region Other functions

        /// <summary>
        /// Sends cmd_id with a requested list length and reads the reply into a table of rows
        /// holding msg_id, batch_id, msg_to and msg_cost. It returns an empty table when the server
        /// reports none, and null with er set on any failure.
        /// </summary>
        internal static HDS_General.LastIDsForSentMessagesDataTable Get_Last_Messages(byte cmd_id, byte list_length, out string er)
        {
            // Any exception is logged and turned into a null result.
            try
            {
                // 22-byte request: cmd_id at 0, sid at 1-20 and list_length at 21.
                byte[] sendbytes = new byte[22];

                sendbytes[0] = cmd_id;

                // sid
                sid.CopyTo(sendbytes, 1);

                // list_length (1 byte)
                sendbytes[21] = list_length;

                // send data
                byte[] recbytes = WebConnection.SendData(sendbytes, out er);
                // Null marks a failure, and er keeps SendData's message.
                if (recbytes == null) return null;

                // check response length
                if (recbytes.Length < 2)
                {
                    er = "Error in Server_Class.Get_Last_Messages: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.Get_Last_Messages: Invalid response_001 r_bts.Length == " + recbytes.Length);
                    return null;
                }

                // check response is acceptable
                if (recbytes[0] - cmd_id != 128)
                {
                    // The reply code must equal cmd_id plus 128. The difference is computed as an
                    // int, so a cmd_id above 127 can never match a one-byte reply code.
                    er = "Error in Server_Class.Get_Last_Messages: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.Get_Last_Messages: Invalid response_002 cmd_id = " + cmd_id + " r_bts[0] = " + recbytes[0]);
                    return null;
                }

                // check for error (server sent an error number)
                if (recbytes.Length == 2)
                {
                    // Unlike the send methods, a two-byte reply with zero is a valid answer
                    // meaning no messages. It yields an empty table, not null, and er is left as
                    // SendData set it.
                    if (recbytes[1] == 0)
                    {
                        // server sent zero as number of messages
                        // return empty object
                        return new HDS_General.LastIDsForSentMessagesDataTable();
                    }
                    else
                    {
                        // server sent an error number
                        er = ErrorBox.GetError(recbytes[0], recbytes[1]);
                        // The error number is resolved against the actual reply code, which is
                        // cmd_id plus 128.
                        BasicClass.WriteToLog("Error in Server_Class.Get_Last_Messages: " + er);
                        return null;
                    }
                }


                // check message lenght
                int msgs_len = recbytes.Length - 2;
                // After the two header bytes the data must be whole 24-byte records. A 50-byte
                // reply leaves 48 bytes, which is two records, while 49 or 51 bytes fail here.
                if (msgs_len < 24 || msgs_len % 24 != 0)
                {
                    er = "Error in Server_Class.Get_Last_Messages: Invalid response_003";
                    BasicClass.WriteToLog("Error in Server_Class.Get_Last_Messages: Invalid response_003 r_bts.Length == " + recbytes.Length);
                    return null;
                }


                // create object
                HDS_General.LastIDsForSentMessagesDataTable h = new HDS_General.LastIDsForSentMessagesDataTable();
                // hr is reused for each new row before that row is put into the list.
                HDS_General.LastIDsForSentMessagesRow hr;


                // collect recieved rows
                ArrayList al = new ArrayList();


                // add recieved results
                int records = msgs_len / 24;
                // Each 24-byte record holds msg_id in 8 bytes, batch_id in 4, msg_to in 8 and a
                // float msg_cost in 4. Record i begins at 2 + 24i, so for i = 1 the cost is read
                // from bytes 46-49. The row count comes from the reply length, not from
                // list_length.
                for (int i = 0; i < records; i++)
                {
                    // Rows are created detached from the table and kept in the list, so they can
                    // be added afterwards in the opposite order.
                    hr = h.NewLastIDsForSentMessagesRow();
                    hr.msg_id = BitConverter.ToInt64(recbytes, 2 + (i * 24));
                    hr.batch_id = BitConverter.ToInt32(recbytes, 10 + (i * 24));
                    hr.msg_to = BitConverter.ToInt64(recbytes, 14 + (i * 24));
                    hr.msg_cost = BitConverter.ToSingle(recbytes, 22 + (i * 24));
                    al.Add(hr);
                }


                // add messages in reverse order
                for (int i = al.Count - 1; i >= 0; i--)
                {
                    // Adding from the end of the list makes the last record in the reply the first
                    // row of the table.
                    h.AddLastIDsForSentMessagesRow((HDS_General.LastIDsForSentMessagesRow)al[i]);
                }

                // https://stackoverflow.com/questions/4759208/why-does-a-new-table-have-changes-in-ado-net
                h.AcceptChanges();


                // return messages
                return h;
            }
            catch (Exception ex)
            {
                // The exception text is prefixed with the method name, logged and returned in er,
                // and the caller gets null.
                er = "Exception in Server_Class.Get_Last_Messages: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }

        #endregion
    }
}
