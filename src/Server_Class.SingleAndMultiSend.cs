/*
 * Client side of a binary request/reply protocol that sends text messages one at a time or in
 * batches, either now or at a scheduled time, and that reschedules or cancels scheduled ones. Each
 * method builds a byte array with an operation code (7 to 17) at offset 0 and the session id `sid`
 * in the 20 bytes at offsets 1–20. It passes the array to WebConnection.SendData and accepts only
 * a reply whose first byte is that code plus 128. Batch sending takes two steps: a Start_Batch
 * call sends the message text and gets a batch id, then Submit calls send recipient lists under
 * that id and record the returned message ids and costs locally. Results come back through out
 * parameters and `er`, and several methods also overwrite the shared
 * BasicClass.CurrentUser.Balance with the balance the server reports.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace win_app
{
    #region Server_Class
    internal static partial class Server_Class
    {
        #region SingleDirect
        // server method
        internal static bool SingleDirect_Submit( int Originator_Id, // Originator connected
                                                    long msg_to, // receipent
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    out long msg_id, // message_id
                                                    out float msg_cost, // message cost
                                                    out float balance, // balance after sending
                                                    out string er ) // error string
        {
            // Sends one message for immediate delivery and returns the server's message id, its
            // cost and the remaining balance. Every failure returns false with all three outputs
            // set to 0 and the reason in er. The session is checked before any bytes are built, so
            // a dead connection fails without sending anything.
            try
            {
                //1. ping connetion & sid_validation
                bool result = PingConnection(out er);
                // PingConnection has assigned er through its own out parameter, so its reason is
                // returned unchanged.
                if (!result)
                {
                    // C# requires out parameters to be assigned on every return path, which is why
                    // each failure branch below zeroes them.
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 2. create sending bytes
                byte[] msg_bts_body = msg_is_unicode ? 
                Encoding.BigEndianUnicode.GetBytes(msg_body.Replace("\r\n", "\n")) :
                Encoding.UTF8.GetBytes(msg_body.Replace("\r\n", "\n"));

                // Request layout, 35 + body bytes: 0 code 7, 1–20 sid, 21–24 Originator_Id, 25–32
                // msg_to, 33 fixed 1, 34 encoding flag, then the body from 35. Before encoding,
                // each \r\n in the body is replaced with \n. The flag is 1 for UTF-16 big-endian
                // and 0 for UTF-8. Example: "Hi" is 2 bytes in UTF-8, giving a 37-byte array, and
                // 4 bytes in UTF-16, giving 39.
                byte[] send_bts = new byte[35 + msg_bts_body.Length];
                send_bts[0] = (byte)7;
                sid.CopyTo(send_bts, 1);
                // BitConverter writes the integers in the host machine's byte order, not in a
                // fixed network order.
                BitConverter.GetBytes(Originator_Id).CopyTo(send_bts, 21);
                BitConverter.GetBytes(msg_to).CopyTo(send_bts, 25);
                // This slot holds the constant 1. The batch-start requests put the same constant
                // at their byte 29.
                send_bts[33] = (byte)1;
                send_bts[34] = msg_is_unicode ? (byte)1 : (byte)0;
                // The body runs from 35 to the end of the array, so no length field is sent. The
                // body length follows from the request size.
                msg_bts_body.CopyTo(send_bts, 35);

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply means SendData failed. er already holds its reason.
                if (r_bts == null)
                {
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }
                // Fewer than two bytes is rejected here so that the reads of r_bts[0] and r_bts[1]
                // below stay in range.
                if (r_bts.Length<2)
                {
                    er = "Error in Server_Class.SingleDirect_Submit: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SingleDirect_Submit: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)135)
                {
                    // The reply code must be the request code plus 128, here 7 + 128 = 135. Any
                    // other first byte is treated as an invalid reply.
                    er = "Error in Server_Class.SingleDirect_Submit: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SingleDirect_Submit: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    // A two-byte reply is an error report whose second byte is the error code. A
                    // zero there contradicts the short length, so the reply is rejected as
                    // malformed.
                    if (r_bts[1] == (byte)0)
                    {
                        er = "Error in Server_Class.SingleDirect_Submit: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.SingleDirect_Submit: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        msg_id = 0;
                        msg_cost = 0;
                        balance = 0;
                        return false;
                    }
                    // The server's error code becomes readable text in er and is logged. The
                    // outputs stay zero.
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SingleDirect_Submit: " + er);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 18)
                {
                    // A successful reply must be exactly 18 bytes: 0 reply code, 1 not read, 2–9
                    // msg_id, 10–13 cost, 14–17 balance. Any other length, such as 17 from a
                    // cut-short reply, is rejected before anything is parsed.
                    er = "Error in Server_Class.SingleDirect_Submit: Invalid response_006";
                    BasicClass.WriteToLog("Error in Server_Class.SingleDirect_Submit: Invalid response_006 r_bts.Length == " + r_bts.Length);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }
                // The offsets follow the 18-byte layout, and the floats are read in host byte
                // order like the request integers. The balance goes only to the out parameter;
                // CurrentUser.Balance is not written here, unlike in the delete and batch methods.
                msg_id = BitConverter.ToInt64(r_bts, 2);
                msg_cost = BitConverter.ToSingle(r_bts, 10);
                balance = BitConverter.ToSingle(r_bts, 14);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while building or parsing ends here, including a null msg_body
                // failing on Replace. er carries the exception message with the method name in
                // front.
                er = "Exception in Server_Class.SingleDirect_Submit: " + ex.Message;
                BasicClass.WriteToLog(er);
                msg_id = 0;
                msg_cost = 0;
                balance = 0;
                return false;
            }
        } // end of function -SingleDirect_Submit() -- server method



        // server method
        internal static bool SingleScheduled_Submit(int Originator_Id, // Originator connected
                                                    long msg_to, // receipent
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    DateTime schedule_time, // delivered message time
                                                    out long msg_id, // message_id
                                                    out float msg_cost, // message cost
                                                    out float balance, // balance after sending
                                                    out string er ) // error string
        {
            // Works like SingleDirect_Submit but asks for delivery at schedule_time. The request
            // carries a 6-byte packed time between the header and the body. The reply uses the
            // same 18-byte success layout, so the outputs have the same meaning.
            try
            {
                //1. ping connetion & sid_validation
                bool result = PingConnection(out er);
                if (!result)
                {
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 2. create sending bytes
                byte[] msg_bts_body = msg_is_unicode ?
                Encoding.BigEndianUnicode.GetBytes(msg_body.Replace("\r\n", "\n")) :
                Encoding.UTF8.GetBytes(msg_body.Replace("\r\n", "\n"));

                // The packed time has to fill the 6 bytes reserved between offset 35 and the body
                // at 41.
                byte[] schedule_time_b = BasicClass.Get_DateTime_Bytes(schedule_time);

                // Layout: 0 code 8, 1–20 sid, 21–24 Originator_Id, 25–32 msg_to, 33 fixed 1, 34
                // encoding flag, 35–40 schedule time, body from 41. Example: a 10-byte body gives
                // a 51-byte request.
                byte[] send_bts = new byte[35 + 6 + msg_bts_body.Length]; // 6 -- schedule_time: pack_time
                send_bts[0] = (byte)8;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(Originator_Id).CopyTo(send_bts, 21);
                BitConverter.GetBytes(msg_to).CopyTo(send_bts, 25);
                send_bts[33] = (byte)1;
                send_bts[34] = msg_is_unicode ? (byte)1 : (byte)0;

                schedule_time_b.CopyTo( send_bts, 35);
                msg_bts_body.CopyTo(send_bts, 41);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply returns false with SendData's reason in er.
                if (r_bts == null)
                {
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.SingleScheduled_Submit: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Submit: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)136)
                {
                    // The expected reply code is 8 + 128 = 136.
                    er = "Error in Server_Class.SingleScheduled_Submit: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Submit: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    // As in the direct send, a two-byte reply with a zero code is treated as
                    // malformed.
                    if (r_bts[1] == (byte)0)
                    {
                        er = "Error in Server_Class.SingleScheduled_Submit: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Submit: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        msg_id = 0;
                        msg_cost = 0;
                        balance = 0;
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Submit: " + er);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 18)
                {
                    // Success needs the same 18-byte layout as SingleDirect_Submit.
                    er = "Error in Server_Class.SingleScheduled_Submit: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Submit: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    msg_id = 0;
                    msg_cost = 0;
                    balance = 0;
                    return false;
                }
                // The id is read at offset 2, the cost at 10 and the balance at 14.
                msg_id = BitConverter.ToInt64(r_bts, 2);
                msg_cost = BitConverter.ToSingle(r_bts, 10);
                balance = BitConverter.ToSingle(r_bts, 14);
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported under this method's name, with all outputs
                // zeroed.
                er = "Exception in Server_Class.SingleScheduled_Submit: " + ex.Message;
                BasicClass.WriteToLog(er);
                msg_id = 0;
                msg_cost = 0;
                balance = 0;
                return false;
            }
        } // end of function SingleScheduled_Submit() -- server method



        // server method
        internal static bool SingleScheduled_Delete( long msg_id, // unique message_id
                                                    out string er ) // error string
        {
            // Cancels one scheduled message by id. On success the balance from the reply is
            // written into BasicClass.CurrentUser.Balance rather than returned, and er is set to
            // "OK". On failure the balance is left unchanged.
            try
            {
                //1. ping connetion & sid_validation
                bool result = PingConnection(out er);
                if (!result)
                {
                    return false;
                }

                // 2. create sending bytes
                byte[] msg_bts = BitConverter.GetBytes(msg_id);

                // The 21 bytes cover the code byte plus the 20-byte sid, and the 8 bytes hold the
                // long msg_id at 21–28. The total is 29 bytes.
                byte[] send_bts = new byte[21 + 8];
                send_bts[0] = (byte)9;
                sid.CopyTo(send_bts, 1);
                msg_bts.CopyTo(send_bts, 0 + 1 + 20);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.SingleScheduled_Delete: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Delete: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)137)
                {
                    // The expected reply code is 9 + 128 = 137.
                    er = "Error in Server_Class.SingleScheduled_Delete: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Delete: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        er = "Error in Server_Class.SingleScheduled_Delete: Invalid response_003";
                        // A two-byte reply with a zero error code is treated as malformed.
                        BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Delete: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Delete: " + er);
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 6)
                {
                    // The success layout is 6 bytes: 0 reply code, 1 not read, 2–5 balance as a
                    // float.
                    er = "Error in Server_Class.SingleScheduled_Delete: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Delete: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                // This overwrites the shared current-user balance, so any code that reads
                // CurrentUser.Balance afterwards sees the value the server reported after the
                // deletion.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the balance is left as it was.
                er = "Exception in Server_Class.SingleScheduled_Delete: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function SingleScheduled_Delete() -- server method



        // server method
        internal static bool SingleScheduled_Update( long msg_id, // unique message_id
                                                     DateTime schedule_time, // new sending time
                                                     out string er ) // error string
        {
            // Moves one scheduled message to a new time. Unlike the submit and delete methods,
            // success here is a two-byte reply whose second byte is 0, so every valid reply is
            // exactly 2 bytes long. The balance is not touched.
            try
            {
                //1. ping connetion & sid_validation
                bool result = PingConnection(out er);
                if (!result)
                {
                    return false;
                }

                // 2. create sending bytes
                byte[] schedule_time_b = BasicClass.Get_DateTime_Bytes(schedule_time);

                // The 29 bytes are 1 code byte, 20 sid bytes and the 8-byte msg_id. The packed
                // time fills 29–34, giving 35 bytes in all.
                byte[] send_bts = new byte[29 + 6]; // 6 -- schedule_time: pack_bytes
                send_bts[0] = (byte)10;
                sid.CopyTo(send_bts, 0 + 1);
                BitConverter.GetBytes(msg_id).CopyTo(send_bts, 0 + 1 + 20);
                schedule_time_b.CopyTo(send_bts, 29);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                // Any length other than 2 is rejected before the code check, which also keeps the
                // read of r_bts[1] in range.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.SingleScheduled_Update: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Update: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)138)
                {
                    // The expected reply code is 10 + 128 = 138.
                    er = "Error in Server_Class.SingleScheduled_Update: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Update: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // Here a zero second byte means success, the reverse of the two-byte case in the
                // submit and delete methods.
                if (r_bts[1] == 0)
                {
                    er = "OK";
                    return true;
                }

                // Any non-zero second byte is a server error code, which is turned into text in
                // er.
                er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                BasicClass.WriteToLog("Error in Server_Class.SingleScheduled_Update: " + er);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name.
                er = "Exception in Server_Class.SingleScheduled_Update: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -SingleScheduled_Update() -- server method
        #endregion

        #region MultiDirect

        // server method
        internal static bool MultiDirect_Start_Batch(int Originator_Id, // Originator connected
                                                    int bat_size, // total message submit
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    out int bat_id, //  batch identifier
                                                    out string er ) // error string
        {
            // Opens a batch that sends one message body to bat_size recipients. It skips
            // PingConnection and relies on SendData's result alone. The body is sent only here;
            // the later MultiDirect_Submit calls carry just the recipients and this bat_id. On
            // success CurrentUser.Balance is updated, and on every failure bat_id is -1.
            try
            {
                // 1. ping connetion & sid_validation -- not applicable here

                // 2. create sending bytes
                byte[] msg_bts_body = msg_is_unicode ?
                Encoding.BigEndianUnicode.GetBytes(msg_body.Replace("\r\n", "\n")) :
                Encoding.UTF8.GetBytes(msg_body.Replace("\r\n", "\n"));

                // Layout, 31 + body bytes: 0 code 11, 1–20 sid, 21–24 bat_size, 25–28
                // Originator_Id, 29 fixed 1, 30 encoding flag, then the body from 31. Compared
                // with the single-send layout, the 8-byte recipient is absent and bat_size comes
                // before Originator_Id. Example: a 20-byte body gives a 51-byte request.
                byte[] send_bts = new byte[31 + msg_bts_body.Length];
                send_bts[0] = (byte)11;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(bat_size).CopyTo(send_bts, 1 + 20);
                BitConverter.GetBytes(Originator_Id).CopyTo(send_bts, 1 + 24);
                send_bts[1 + 24 + 4] = (byte)1;
                send_bts[1 + 24 + 5] = msg_is_unicode ? (byte)1 : (byte)0;
                msg_bts_body.CopyTo(send_bts, 0 + 1 + 30);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // -1 means no batch was opened. er comes from SendData.
                if (r_bts == null)
                {
                    bat_id = -1;
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiDirect_Start_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Start_Batch: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    bat_id = -1;
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)139)
                {
                    // The expected reply code is 11 + 128 = 139.
                    er = "Error in Server_Class.MultiDirect_Start_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Start_Batch: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    bat_id = -1;
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        // A two-byte reply with a zero code is treated as malformed and leaves
                        // bat_id at -1.
                        er = "Error in Server_Class.MultiDirect_Start_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Start_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        bat_id = -1;
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Start_Batch: " + er);
                    bat_id = -1;
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 10)
                {
                    // Success must be exactly 10 bytes: 0 reply code, 1 not read, 2–5 batch id,
                    // 6–9 balance.
                    er = "Error in Server_Class.MultiDirect_Start_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Start_Batch: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    bat_id = -1;
                    return false;
                }
                // The batch id is read at 2 and the balance at 6 (2 + 4). This bat_id is the value
                // MultiDirect_Submit expects.
                bat_id = BitConverter.ToInt32(r_bts, 2);
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2 + 4);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // An exception also leaves bat_id at -1.
                er = "Exception in Server_Class.MultiDirect_Start_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                bat_id = -1;
                return false;
            }
        } // end of function -MultiDirect_Start_Batch() -- server method



        // server method
        internal static bool MultiDirect_Submit( int Originator_Id, // Originator connected
                                                    long[] msg_to, // receipents
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    int bat_id, // batch identifier
                                                    out string er ) // error string
        {
            // Sends one chunk of recipients for a batch opened by MultiDirect_Start_Batch. Only
            // bat_id and the recipient numbers are sent. Originator_Id, msg_is_unicode and
            // msg_body are used only to record the sent messages locally. If the server sets its
            // stop flag, the accepted messages are still recorded before false is returned.
            try
            {
                //1. ping connetion & sid_validation - not applicable here

                // 2. create sending bytes
                byte[] send_bts = new byte[25 + msg_to.Length*8];
                // Layout, 25 + 8 bytes per recipient: 0 code 12, 1–20 sid, 21–24 bat_id, then each
                // recipient as an 8-byte long from 25. Example: 3 recipients give 49 bytes, with
                // the third at 41. An empty array sends only the 25-byte header. A null msg_to
                // throws on Length and ends in the catch.
                send_bts[0] = (byte)12;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(bat_id).CopyTo(send_bts, 1 + 20);
                byte[] hold_msg_bytes = null;
                // Recipient i goes to 25 + 8i. Reply entry i is later paired with msg_to[i], so
                // the order of the array matters.
                for (int i = 0; i < msg_to.Length; i++)
                {
                    hold_msg_bytes = BitConverter.GetBytes(msg_to[i]);
                    hold_msg_bytes.CopyTo(send_bts, 1 + 24 + 8 * i);
                }


                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply returns false with SendData's reason in er.
                if (r_bts == null) return false;
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiDirect_Submit: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Submit: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)140)
                {
                    // The expected reply code is 12 + 128 = 140.
                    er = "Error in Server_Class.MultiDirect_Submit: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Submit: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        // A two-byte reply with a zero code is treated as malformed, and nothing
                        // is recorded.
                        er = "Error in Server_Class.MultiDirect_Submit: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Submit: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Submit: " + er);
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 7 + msg_to.Length * 12)
                {
                    // Success length is 7 + 12 bytes per recipient: 0 reply code, 1 not read, 2
                    // stop flag, 3–6 balance, then an 8-byte id and a 4-byte cost for each
                    // recipient. Example: 3 recipients need 43 bytes. Any mismatch rejects the
                    // whole reply, so nothing is recorded and the balance is not updated.
                    er = "Error in Server_Class.MultiDirect_Submit: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiDirect_Submit: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // A 1 at byte 2 means the server stopped delivery. The flag is acted on only after
                // the accepted messages are recorded.
                bool stopdelivery = (r_bts[2] == (byte)1);


                // The balance at offset 3 replaces the shared CurrentUser.Balance before the
                // entries are parsed.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2 + 1);
                long[] temp_msg_id = new long[msg_to.Length];    
                float[] temp_msg_cost = new float[msg_to.Length];   

                // Entry i starts at 7 + 12i: the id is at 7 + 12i and the cost at 15 + 12i. For i
                // = 2 that puts the id at 31 and the cost at 39, the last four bytes of a 43-byte
                // reply.
                for (int i = 0; i < temp_msg_id.Length; i++)
                {
                    temp_msg_id[i] = BitConverter.ToInt64(r_bts, 0 + 2 + 1 + 4 + 12*i);
                    temp_msg_cost[i] = BitConverter.ToSingle(r_bts, 0 + 2 + 1 + 4 + 8 + 12 * i); 
                }

                // The local record comes first, then the main-form update, and both run even when
                // the stop flag is set. The messages the server accepted are therefore recorded
                // either way.
                BasicClass.InsertToSentMessages_MultiDirect(Originator_Id, msg_to, msg_is_unicode, msg_body, temp_msg_id, temp_msg_cost, bat_id);
                BasicClass.UpdateMainFormForMultiSend(msg_to, temp_msg_id);

                if (stopdelivery)
                {
                    // This false is returned after recording, so callers cannot read it as
                    // "nothing was sent".
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name. If the exception happens after
                // the balance line, the balance may already be updated.
                er = "Exception in Server_Class.MultiDirect_Submit: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -MultiDirect_Submit() -- server method
        #endregion

        #region MultiScheduled

        // server method
        internal static bool MultiScheduled_Start_Batch( string schedule_name, // schedule name
                                                         DateTime schedule_time, // new sending time
                                                    int Originator_Id, // Originator connected
                                                    int bat_size, // total message submit
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    out int bat_id, //  batch identifier
                                                    out string er ) // error string
        {
            // Opens a scheduled batch. It works like MultiDirect_Start_Batch, with the same
            // 10-byte success reply giving bat_id and the balance, but it also carries a delivery
            // time and a schedule name. The name is encoded as UTF-16 big-endian whatever
            // msg_is_unicode says. Its byte length travels in a single byte, and that length is
            // what separates the name from the body.
            try
            {
                // 1. ping connetion & sid_validation -- not applicable here

                // 2. create sending bytes
                byte[] msg_bts_body = msg_is_unicode ?
                Encoding.BigEndianUnicode.GetBytes(msg_body.Replace("\r\n", "\n")) :
                Encoding.UTF8.GetBytes(msg_body.Replace("\r\n", "\n"));
                // The packed time has to be 6 bytes to fill offsets 31–36.
                byte[] schedule_time_b = BasicClass.Get_DateTime_Bytes(schedule_time);
                // Each UTF-16 code unit takes 2 bytes, so the name's byte length is always even.
                byte[] schedule_name_b = Encoding.BigEndianUnicode.GetBytes(schedule_name); // IMPORTANT -- encoding for schedule_name

                // Layout, 38 + name + body bytes: 0 code 13, 1–20 sid, 21–24 bat_size, 25–28
                // Originator_Id, 29 fixed 1, 30 encoding flag, 31–36 schedule time, 37 name length
                // in bytes, name from 38, then the body. Example: the name "Promo" is 10 bytes,
                // and with a 2-byte body the request is 50 bytes, with the body at 48.
                byte[] send_bts = new byte[38 + schedule_name_b.Length + msg_bts_body.Length];
                send_bts[0] = (byte)13;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(bat_size).CopyTo(send_bts, 1 + 20);
                BitConverter.GetBytes(Originator_Id).CopyTo(send_bts, 1 + 24);
                send_bts[1 + 24 + 4] = (byte)1;
                send_bts[1 + 24 + 5] = msg_is_unicode ? (byte)1 : (byte)0;

                schedule_time_b.CopyTo( send_bts, 31);
                // A single byte holds lengths up to 255, so the name must be at most 127 UTF-16
                // code units (254 bytes) for this field to match the bytes that follow.
                send_bts[37] = (byte)schedule_name_b.Length;
                schedule_name_b.CopyTo( send_bts, 38);
                // The body starts right after the name and runs to the end of the array, with no
                // length field of its own.
                msg_bts_body.CopyTo( send_bts, 38 +schedule_name_b.Length);

                
                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // -1 means no batch was opened. er comes from SendData.
                if (r_bts == null)
                {
                    bat_id = -1;
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    bat_id = -1;
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)141)
                {
                    // The expected reply code is 13 + 128 = 141.
                    er = "Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    bat_id = -1;
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        er = "Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        // A two-byte reply with a zero code is treated as malformed and leaves
                        // bat_id at -1.
                        bat_id = -1;
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Start_Batch: " + er);
                    bat_id = -1;
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 10)
                {
                    // Success uses the same 10-byte layout as MultiDirect_Start_Batch: batch id at
                    // 2, balance at 6.
                    er = "Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Start_Batch: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    bat_id = -1;
                    return false;
                }
                // The returned id is the batch id that MultiScheduled_Submit and the scheduled
                // update and delete methods take. The balance replaces CurrentUser.Balance.
                bat_id = BitConverter.ToInt32(r_bts, 2);
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2 + 4);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // An exception leaves bat_id at -1.
                er = "Exception in Server_Class.MultiScheduled_Start_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                bat_id = -1;
                return false;
            }
        } // end of function -MultiScheduled_Start_Batch() -- server method



        // server method
        internal static bool MultiScheduled_Submit(int Originator_Id, // Originator connected
                                                    long[] msg_to, // receipents
                                                    bool msg_is_unicode, // message encoding
                                                    string msg_body, // message
                                                    DateTime schedule_time, // new sending time
                                                    string schedule_name, // schedule_name 
                                                    int bat_id, // batch identifier
                                                    out string er ) // error string
        {
            // Sends a chunk of recipients for a scheduled batch. The request and reply formats
            // match MultiDirect_Submit except for the codes (14 sent, 142 expected). schedule_time
            // and schedule_name are not sent here; they are passed only to the local record,
            // together with the message text and encoding.
            try
            {
                //1. ping connetion & sid_validation -- not applicable here

                // 2. create sending bytes
                byte[] bat_id_b = BitConverter.GetBytes(bat_id);

                // Layout: 0 code 14, 1–20 sid, 21–24 bat_id, then the recipients as 8-byte longs
                // from 25. Example: two recipients give 41 bytes.
                byte[] send_bts = new byte[25 + msg_to.Length * 8];
                send_bts[0] = (byte)14;
                sid.CopyTo(send_bts, 1);
                bat_id_b.CopyTo(send_bts, 1 + 20);
                byte[] hold_msg_bytes = null;
                // Recipient i goes to 25 + 8i and is matched to reply entry i below.
                for (int i = 0; i < msg_to.Length; i++)
                {
                    hold_msg_bytes = BitConverter.GetBytes(msg_to[i]);
                    hold_msg_bytes.CopyTo(send_bts, 1 + 24 + 8 * i);
                }


                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply returns false with SendData's reason in er.
                if (r_bts == null) return false;
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiScheduled_Submit: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Submit: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)142)
                {
                    // The expected reply code is 14 + 128 = 142.
                    er = "Error in Server_Class.MultiScheduled_Submit: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Submit: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        // A two-byte reply with a zero code is treated as malformed, and nothing
                        // is recorded.
                        er = "Error in Server_Class.MultiScheduled_Submit: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Submit: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Submit: " + er);
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 7 + msg_to.Length * 12)
                {
                    // The expected length is 7 + 12 bytes per recipient. Example: a single
                    // recipient needs 19 bytes.
                    er = "Error in Server_Class.MultiScheduled_Submit: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Submit: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // The stop flag at byte 2 is acted on only after recording, as in the direct
                // variant.
                bool stopdelivery = (r_bts[2] == (byte)1);


                // The balance at offset 3 replaces CurrentUser.Balance.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2 + 1);
                long[] temp_msg_id = new long[msg_to.Length];
                float[] temp_msg_cost = new float[msg_to.Length];

                for (int i = 0; i < temp_msg_id.Length; i++)
                {
                    // Entry i holds the id at 7 + 12i and the cost at 15 + 12i. For a single
                    // recipient the id is bytes 7–14 and the cost bytes 15–18.
                    temp_msg_id[i] = BitConverter.ToInt64(r_bts, 0 + 2 + 1 + 4 + 12*i);
                    temp_msg_cost[i] = BitConverter.ToSingle(r_bts, 0 + 2 + 1 + 4 + 8 + 12 * i);
                }

                // The records are written, and the main form updated, before the stop flag is
                // checked, so the messages the server accepted are kept even when false is
                // returned.
                BasicClass.InsertToSentMessages_MultiScheduled(Originator_Id, msg_to, msg_is_unicode, msg_body, temp_msg_id, temp_msg_cost, bat_id, schedule_time, schedule_name);
                BasicClass.UpdateMainFormForMultiSend(msg_to, temp_msg_id);

                if (stopdelivery)
                {
                    // This false follows a successful partial record, not a failed request.
                    er = "Sending operation stoped by server please check your balance!";
                    return false;
                }

                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name.
                er = "Exception in Server_Class.MultiScheduled_Submit: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -MultiScheduled_Submit() -- server method



        // server method
        internal static bool MultiScheduled_Update_Schedule( int batch_id, // batch identifier
                                                             DateTime schedule_time, // new sending time
                                                             string schedule_name, // new schedule_name 
                                                             out string er ) // error string
        {
            // Changes the delivery time and name of a whole scheduled batch. The name comes last,
            // from 31 to the end, with no length byte, since nothing follows it. As in
            // SingleScheduled_Update, the only valid reply is two bytes, with a 0 second byte
            // meaning success. The balance is not touched.
            try
            {
                //1. ping connetion & sid_validation -- not applicable here

                // 2. create sending bytes
                byte[] bat_id_b = BitConverter.GetBytes(batch_id);
                byte[] schedule_time_b = BasicClass.Get_DateTime_Bytes(schedule_time);
                // Example: a 5-character name becomes 10 bytes, giving a 41-byte request: code 15,
                // sid, batch id at 21–24, packed time at 25–30, then the name.
                byte[] schedule_name_b = Encoding.BigEndianUnicode.GetBytes(schedule_name); // IMPORTANT -- encoding for schedule_name

                byte[] send_bts = new byte[25 + 6 + schedule_name_b.Length];
                send_bts[0] = (byte)15;
                sid.CopyTo(send_bts, 1);
                bat_id_b.CopyTo(send_bts, 1 + 20);
                schedule_time_b.CopyTo(send_bts, 25);
                schedule_name_b.CopyTo(send_bts, 31);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                if (r_bts == null)
                {
                    return false;
                }
                // Any length other than 2 is invalid for this operation, which also keeps the read
                // of r_bts[1] in range.
                if (r_bts.Length != 2)
                {
                    er = "Error in Server_Class.MultiScheduled_Update_Schedule: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Update_Schedule: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)143)
                {
                    // The expected reply code is 15 + 128 = 143.
                    er = "Error in Server_Class.MultiScheduled_Update_Schedule: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Update_Schedule: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // A non-zero second byte is a server error code, which is turned into text in er.
                if (r_bts[1] != (byte)0)
                {
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Update_Schedule: " + er);
                    return false;
                }

                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name.
                er = "Exception in Server_Class.MultiScheduled_Update_Schedule: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -MultiScheduled_Update_Schedule() -- server method



        // server method
        internal static bool MultiScheduled_Delete_One( int batch_id, // batch identifier
                                                        long msg_id, // message identifier to delete
                                                        out string er ) // error string
        {
            // Removes one message from a scheduled batch. On success the balance in the 6-byte
            // reply replaces CurrentUser.Balance and er is "OK". Any failure leaves the balance as
            // it was.
            try
            {
                //1. ping connetion & sid_validation -- not applicable here
                // 2. create sending bytes
                byte[] send_bts = new byte[25 + 4 + 8 - 4];
                send_bts[0] = (byte)16;
                sid.CopyTo(send_bts, 1);
                BitConverter.GetBytes(batch_id).CopyTo(send_bts, 1 + 20);
                // The request is 25 + 4 + 8 - 4 = 33 bytes: code 16, sid, batch id at 21–24, and
                // msg_id filling the last 8 bytes, 25 through 32.
                BitConverter.GetBytes(msg_id).CopyTo(send_bts, 1 + 24);

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply returns false with SendData's reason in er.
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiScheduled_Delete_One: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_One: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)144)
                {
                    // The expected reply code is 16 + 128 = 144.
                    er = "Error in Server_Class.MultiScheduled_Delete_One: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_One: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        // A two-byte reply with a zero code is treated as malformed.
                        er = "Error in Server_Class.MultiScheduled_Delete_One: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_One: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_One: " + er);
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 6)
                {
                    // The success layout is 6 bytes: 0 reply code, 1 not read, 2–5 balance.
                    er = "Error in Server_Class.MultiScheduled_Delete_One: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_One: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                // The shared balance is replaced with the value the server reports after the
                // deletion.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the balance is left unchanged.
                er = "Exception in Server_Class.MultiScheduled_Delete_One: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -MultiScheduled_Delete_One() -- server method



        // server method
        internal static bool MultiScheduled_Delete_Batch( int batch_id, // batch identifier to delete
                                                          out string er ) // error string
        {
            // Cancels a whole scheduled batch. The request is 25 bytes, and a 6-byte reply carries
            // the new balance, which is stored in CurrentUser.Balance. er is "OK" on success.
            try
            {
                //1. ping connetion & sid_validation -- not applicable here
                // 2. create sending bytes
                byte[] send_bts = new byte[21 + 4 ];
                send_bts[0] = (byte)17;
                sid.CopyTo(send_bts, 1);
                // Offset 0 + 1 + 20 = 21 is the same position the other batch requests use for the
                // batch id, right after the sid.
                BitConverter.GetBytes(batch_id).CopyTo(send_bts, 0 + 1  +20);

                

                //3. sending request
                byte[] r_bts = WebConnection.SendData(send_bts, out er);
                // A null reply returns false with SendData's reason in er.
                if (r_bts == null)
                {
                    return false;
                }
                if (r_bts.Length < 2)
                {
                    er = "Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_001";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_001 r_bts.Length == " + r_bts.Length);
                    return false;
                }

                // 4. check response
                if (r_bts[0] != (byte)145)
                {
                    // The expected reply code is 17 + 128 = 145.
                    er = "Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_002";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_002 r_bts[0] == " + r_bts[0]);
                    return false;
                }

                // 4.1 error response
                if (r_bts.Length == 2)
                {
                    if (r_bts[1] == (byte)0)
                    {
                        // A two-byte reply with a zero code is treated as malformed.
                        er = "Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_003";
                        BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
                        return false;
                    }
                    er = ErrorBox.GetError(r_bts[0], r_bts[1]);
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_Batch: " + er);
                    return false;
                }

                // 4.2 success response
                if (r_bts.Length != 6)
                {
                    // Success must be exactly 6 bytes, with the balance at 2–5.
                    er = "Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_004";
                    BasicClass.WriteToLog("Error in Server_Class.MultiScheduled_Delete_Batch: Invalid response_004 r_bts.Length == " + r_bts.Length);
                    return false;
                }
                // The shared balance is replaced with the value reported after the batch is
                // cancelled.
                BasicClass.CurrentUser.Balance = BitConverter.ToSingle(r_bts, 2);
                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the balance is left unchanged.
                er = "Exception in Server_Class.MultiScheduled_Delete_Batch: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        } // end of function -MultiScheduled_Delete_Batch() -- server method
        #endregion
    }
    #endregion
}
