/*
 * Client-side wrappers for a set of binary request/reply exchanges with the server, covering
 * scheduled messages, sub-users, originators, test messages and balances. Each request starts with
 * a one-byte command code, and each is sent through WebConnection.SendData. A reply is accepted
 * only if its first byte equals the command code plus 128 (42 gives 170, 52 gives 180); its second
 * byte is a status that ErrorBox.GetError turns into text. The Reload/Fill methods page through
 * the private Get methods, passing the last key seen as a cursor until a page is empty or has
 * fewer than 10 rows. Results come back as null, false or Success, with the reason in er, and
 * exceptions are caught.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
namespace win_app
{
	internal static partial class Server_Class
	{
		/// <summary>
		/// Sends Last_Msg_Id as a cursor and decodes the reply into a new table. Returns null on
		/// any failure, an empty table when the reply is only the 2-byte header with status 0, and
		/// otherwise one row per packed record.
		/// </summary>
		internal static HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable GetSingleScheduledMessages(long Last_Msg_Id, out string er)
		{
			try
			{
				// Request layout: byte 0 is command 42, bytes 1–20 receive sid, and bytes 21–28
				// hold Last_Msg_Id in BitConverter's host byte order.
				byte[] send_bts = new byte[29];
				send_bts[0] = 42;
				sid.CopyTo(send_bts, 1);
				BitConverter.GetBytes(Last_Msg_Id).CopyTo(send_bts, 21);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return null;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetSingleScheduledMessages: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetSingleScheduledMessages: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return null;
				}
				if (r_bts[0] != 170)
				{
					er = "Error in Server_Class.GetSingleScheduledMessages: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetSingleScheduledMessages: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return null;
				}
				// Unlike the other replies in this file, the status byte is checked before the
				// length, so any nonzero status is an error whatever the length.
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetSingleScheduledMessages: " + er);
					return null;
				}
				// A bare 2-byte header with status 0 means success with no records.
				if (r_bts.Length == 2)
				{
					er = "OK";
					return new HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable();
				}
				// Anything past the header must reach at least 35 bytes before record decoding is
				// attempted.
				if (r_bts.Length < 35)
				{
					er = "Error in Server_Class.GetSingleScheduledMessages: Invalid response_003";
					BasicClass.WriteToLog("Error in Server_Class.GetSingleScheduledMessages: Invalid response_003 r_bts.Length = " + r_bts.Length);
					return null;
				}
				HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable tempSingleScheduledDataTable = new HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable();
				HDS_ScheduledMessagesManagement.TempSingleScheduledRow tempSingleScheduledRow;
				short length = 0;
				int i = 2;
				// Each record is 8 bytes trans id, 8 bytes msg_to, 1 unicode flag, 1 concat byte,
				// 4-byte float cost, 6-byte time, 1-byte sender length plus sender bytes, 2-byte
				// body length plus body bytes. Example: a 3-byte sender and a 10-byte body advance
				// i by 8+8+1+1+4+6+1+3+2+10 = 44. Records are read back to back until i reaches
				// the end of the reply.
				while (i < r_bts.Length)
				{
					tempSingleScheduledRow = tempSingleScheduledDataTable.NewTempSingleScheduledRow();
					tempSingleScheduledRow.msg_trans_id = BitConverter.ToInt64(r_bts, i);
					i += 8;
					tempSingleScheduledRow.msg_to = BitConverter.ToInt64(r_bts, i);
					i += 8;
					// Only the exact value 1 counts as unicode; any other byte selects UTF-8 for
					// the body.
					tempSingleScheduledRow.msg_is_unicode = r_bts[i++] == 1;
					tempSingleScheduledRow.msg_concat = r_bts[i++];
					tempSingleScheduledRow.msg_cost = BitConverter.ToSingle(r_bts, i);
					i += 4;
					tempSingleScheduledRow.msg_scheduled_time = Get_date_time_from_bytes(r_bts, i);
					i += 6;
					// The sender length is a single byte, so it ranges from 0 to 255.
					length = r_bts[i++];
					tempSingleScheduledRow.msg_from = Encoding.UTF8.GetString(r_bts, i, length);
					i += length;
					// The body length is a byte count, not a character count; for a unicode body
					// each UTF-16 unit takes 2 bytes.
					length = BitConverter.ToInt16(r_bts, i);
					i += 2;
					if (tempSingleScheduledRow.msg_is_unicode)
					{
						// Each "\n" in the decoded text becomes "\r\n".
						tempSingleScheduledRow.msg_body = Encoding.BigEndianUnicode.GetString(r_bts, i, length).Replace("\n", "\r\n");
					}
					else
					{
						tempSingleScheduledRow.msg_body = Encoding.UTF8.GetString(r_bts, i, length).Replace("\n", "\r\n");
					}
					i += length;
					tempSingleScheduledDataTable.AddTempSingleScheduledRow(tempSingleScheduledRow);
				}
				// Marks every added row as Unchanged, so the returned table starts with no pending
				// changes.
				tempSingleScheduledDataTable.AcceptChanges();
				er = "OK";
				return tempSingleScheduledDataTable;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetSingleScheduledMessages: " + ex.Message;
				BasicClass.WriteToLog(er);
				return null;
			}
		}
		/// <summary>
		/// Rebuilds the current user's sub-user list from every page GetSubUsers returns, keyed by
		/// user code. The stored list is replaced only after all pages succeed, so on failure the
		/// previous Sub_Users stays in place.
		/// </summary>
		internal static bool ReloadSubUsers(out string er)
		{
			try
			{
				System.Collections.SortedList sortedList = new System.Collections.SortedList();
				System.Collections.SortedList subUsers = null;
				int last_sub_user_code = 0;
				User user = null;
				// Example: a first page holding codes 1–10 sets the cursor to 10; the next call
				// asks with 10, and a page of 4 rows ends the loop.
				while (true)
				{
					subUsers = GetSubUsers(last_sub_user_code, out er);
					if (subUsers == null)
					{
						return false;
					}
					if (subUsers.Count < 1)
					{
						break;
					}
					for (int i = 0; i < subUsers.Count; i++)
					{
						user = (User)subUsers.GetByIndex(i);
						// A code already collected from an earlier page aborts the whole reload
						// instead of overwriting the entry.
						if (sortedList.Contains(user.Code))
						{
							er = "Error in Server_Class.ReloadSubUsers: Invalid response_006";
							BasicClass.WriteToLog("Error in Server_Class.ReloadSubUsers: Invalid response_006");
							return false;
						}
						sortedList.Add(user.Code, user);
						// The cursor tracks the largest code seen, not the last one in the page,
						// so page order does not matter.
						if (last_sub_user_code < user.Code)
						{
							last_sub_user_code = user.Code;
						}
					}
					// A page shorter than 10 is taken as the last one, which saves a request that
					// would come back empty.
					if (subUsers.Count < 10)
					{
						break;
					}
				}
				BasicClass.CurrentUser.Sub_Users = sortedList;
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.ReloadSubUsers: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Fetches one page of sub-users after Last_Sub_User_Code. Returns null on failure and an
		/// empty list for an empty page; er reads "Ok" on success.
		/// </summary>
		private static System.Collections.SortedList GetSubUsers(int Last_Sub_User_Code, out string er)
		{
			try
			{
				// Request layout: command 43, sid in bytes 1–20, and the cursor as a 4-byte int at
				// bytes 21–24.
				byte[] send_bts = new byte[25];
				send_bts[0] = 43;
				sid.CopyTo(send_bts, 1);
				BitConverter.GetBytes(Last_Sub_User_Code).CopyTo(send_bts, 21);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return null;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetSubUsers: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return null;
				}
				if (r_bts[0] != 171)
				{
					er = "Error in Server_Class.GetSubUsers: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return null;
				}
				// A 2-byte reply always ends in failure: status 0 with no data is rejected as
				// invalid, and a nonzero status is turned into error text.
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.GetSubUsers: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
						return null;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: " + er);
					return null;
				}
				else
				{
					// The status byte is not read for longer replies. Any 6-byte reply counts as
					// an empty page without its length field being read.
					if (r_bts.Length == 6)
					{
						er = "Ok";
						return new System.Collections.SortedList();
					}
					if (r_bts.Length < 25)
					{
						er = "Error in Server_Class.GetSubUsers: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: Invalid response_004 r_bts.Length == " + r_bts.Length);
						return null;
					}
					// Bytes 2–5 hold the payload length and the payload starts at byte 6. For
					// example, a length of 100 copies bytes 6–105. A reply shorter than 6 plus
					// that length makes Array.Copy throw, which the catch below reports.
					int sortedListByteArrayLength = BitConverter.ToInt32(r_bts, 2);
					byte[] list_bts = new byte[sortedListByteArrayLength];
					Array.Copy(r_bts, 6, list_bts, 0, sortedListByteArrayLength);
					// The current user's code is passed to the parser along with the payload
					// bytes; a null result is reported as an invalid response.
					System.Collections.SortedList sortedList = Get_Sub_Users_From_bytes(list_bts, BasicClass.CurrentUser.Code);
					if (sortedList == null)
					{
						er = "Error in Server_Class.GetSubUsers: Invalid response_005";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUsers: Invalid response_005");
						return null;
					}
					er = "Ok";
					return sortedList;
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetSubUsers: " + ex.Message;
				BasicClass.WriteToLog(er);
				return null;
			}
		}
		/// <summary>
		/// Asks the server to send one test message to msg_to. On success msg_id and TestBalance
		/// come from the reply; on any failure both are 0.
		/// </summary>
		internal static bool SendTestMessage(long msg_to, out long msg_id, out int TestBalance, out string er)
		{
			try
			{
				// The outs are set first so every early return below leaves them defined.
				msg_id = 0L;
				TestBalance = 0;
				// The connection is pinged before anything is sent; if the ping fails, er keeps
				// the ping's message.
				if (!PingConnection(out er))
				{
					return false;
				}
				// Request layout: command 45, sid in bytes 1–20, and msg_to as an 8-byte long at
				// bytes 21–28.
				byte[] send_bts = new byte[29];
				send_bts[0] = 45;
				sid.CopyTo(send_bts, 1);
				BitConverter.GetBytes(msg_to).CopyTo(send_bts, 21);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.SendTestMessage: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 173)
				{
					er = "Error in Server_Class.SendTestMessage: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.SendTestMessage: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
						return false;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: " + er);
					return false;
				}
				else
				{
					// A success reply is exactly 14 bytes: the 2-byte header, an 8-byte message id
					// at offset 2 and a 4-byte int balance at offset 10.
					if (r_bts.Length != 14)
					{
						er = "Error in Server_Class.SendTestMessage: Invalid response_006";
						BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: Invalid response_006 r_bts.Length == " + r_bts.Length);
						return false;
					}
					if (r_bts[1] != 0)
					{
						er = "Error in Server_Class.SendTestMessage: Invalid response_007";
						BasicClass.WriteToLog("Error in Server_Class.SendTestMessage: Invalid response_007 r_bts[1] != 0");
						return false;
					}
					msg_id = BitConverter.ToInt64(r_bts, 2);
					TestBalance = BitConverter.ToInt32(r_bts, 10);
					return true;
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.SendTestMessage: " + ex.Message;
				BasicClass.WriteToLog(er);
				// Reassigned here because the compiler does not count assignments inside try as
				// definite in catch.
				msg_id = 0L;
				TestBalance = 0;
				return false;
			}
		}
		/// <summary>
		/// Replaces the contents of Sub_User_Originators with every originator of the given
		/// sub-user, paging by the largest Originator_Id seen so far.
		/// </summary>
		internal static bool FillSubUserOriginators(HDS_SubUserManagement.ORIGINATORSDataTable Sub_User_Originators, int Sub_User_Code, out string er)
		{
			try
			{
				// The table is cleared before any request, so a failure on a later page leaves it
				// holding the rows from earlier pages.
				Sub_User_Originators.Clear();
				Sub_User_Originators.AcceptChanges();
				HDS_General.ORIGINATORSDataTable subUserOriginators = null;
				int last_originator_id = 0;
				while (true)
				{
					subUserOriginators = GetSubUserOriginators(Sub_User_Code, last_originator_id, out er);
					if (subUserOriginators == null)
					{
						return false;
					}
					if (subUserOriginators.Count < 1)
					{
						break;
					}
					for (int i = 0; i < subUserOriginators.Count; i++)
					{
						// An id already in the table, for example from an earlier page, aborts the
						// fill with an invalid-response error.
						if (Sub_User_Originators.FindByOriginator_Id(subUserOriginators[i].Originator_Id) != null)
						{
							er = "Error in Server_Class.FillSubUserOriginators: Invalid response_006";
							BasicClass.WriteToLog("Error in Server_Class.FillSubUserOriginators: Invalid response_006");
							return false;
						}
						Sub_User_Originators.AddORIGINATORSRow(subUserOriginators[i].Originator_Id, subUserOriginators[i].Originator_Name);
						// As in ReloadSubUsers, the cursor is the maximum id, so row order within
						// a page does not affect the next request.
						if (last_originator_id < subUserOriginators[i].Originator_Id)
						{
							last_originator_id = subUserOriginators[i].Originator_Id;
						}
					}
					if (subUserOriginators.Count < 10)
					{
						break;
					}
				}
				Sub_User_Originators.AcceptChanges();
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.FillSubUserOriginators: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Fetches one page of originators for Sub_User_Code after Last_Originator_Id. Returns null
		/// on failure and an empty table for a 6-byte reply.
		/// </summary>
		private static HDS_General.ORIGINATORSDataTable GetSubUserOriginators(int Sub_User_Code, int Last_Originator_Id, out string er)
		{
			try
			{
				// Request layout: command 46, sid in bytes 1–20, the sub-user code at bytes 21–24
				// and the cursor at bytes 25–28, both 4-byte ints.
				byte[] send_bts = new byte[29];
				send_bts[0] = 46;
				sid.CopyTo(send_bts, 1);
				BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 21);
				BitConverter.GetBytes(Last_Originator_Id).CopyTo(send_bts, 25);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return null;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetSubUserOriginators: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return null;
				}
				if (r_bts[0] != 174)
				{
					er = "Error in Server_Class.GetSubUserOriginators: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return null;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.GetSubUserOriginators: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
						return null;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: " + er);
					return null;
				}
				else if (r_bts.Length == 6)
				{
					er = "Ok";
					return new HDS_General.ORIGINATORSDataTable();
				}
				else
				{
					// A reply longer than 6 bytes must be at least 12 before its length field is
					// trusted. The payload is then copied from offset 6, the same way GetSubUsers
					// does.
					if (r_bts.Length < 12)
					{
						er = "Error in Server_Class.GetSubUserOriginators: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: Invalid response_004 r_bts.Length == " + r_bts.Length);
						return null;
					}
					int dataTableByteArrayLength = BitConverter.ToInt32(r_bts, 2);
					byte[] list_bts = new byte[dataTableByteArrayLength];
					Array.Copy(r_bts, 6, list_bts, 0, dataTableByteArrayLength);
					HDS_General.ORIGINATORSDataTable originators_From_bytes = Get_Originators_From_bytes(list_bts);
					if (originators_From_bytes == null)
					{
						er = "Error in Server_Class.GetSubUserOriginators: Invalid response_005";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUserOriginators: Invalid response_005");
						return null;
					}
					er = "Ok";
					return originators_From_bytes;
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetSubUserOriginators: " + ex.Message;
				BasicClass.WriteToLog(er);
				return null;
			}
		}
		/// <summary>
		/// Reads a sub-user's balance as a float. Success tells a real balance apart from a
		/// failure, because every failure path returns -0f.
		/// </summary>
		internal static float GetSubUserBalance(int Sub_User_Code, out bool Success, out string er)
		{
			try
			{
				// Request layout: command 47, sid in bytes 1–20, and the sub-user code at bytes
				// 21–24.
				byte[] send_bts = new byte[25];
				send_bts[0] = 47;
				sid.CopyTo(send_bts, 1);
				BitConverter.GetBytes(Sub_User_Code).CopyTo(send_bts, 21);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					Success = false;
					// -0f compares equal to 0f, so callers must check Success rather than the
					// returned value.
					return -0f;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetSubUserBalance: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserBalance: Invalid response_001 r_bts.Length == " + r_bts.Length);
					Success = false;
					return -0f;
				}
				if (r_bts[0] != 175)
				{
					er = "Error in Server_Class.GetSubUserBalance: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserBalance: Invalid response_002 r_bts[0] == " + r_bts[0]);
					Success = false;
					return -0f;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.GetSubUserBalance: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUserBalance: Invalid response_003 r_bts.Length == 2 && r_bts[1] == " + r_bts[1]);
						Success = false;
						return -0f;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetSubUserBalance: " + er);
					Success = false;
					return -0f;
				}
				else
				{
					// A success reply is exactly 6 bytes: the header plus a 4-byte float at offset
					// 2.
					if (r_bts.Length != 6)
					{
						er = "Error in Server_Class.GetSubUserBalance: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.GetSubUserBalance: Invalid response_004 r_bts.Length == " + r_bts.Length);
						Success = false;
						return -0f;
					}
					er = "OK";
					Success = true;
					return BitConverter.ToSingle(r_bts, 2);
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetSubUserBalance: " + ex.Message;
				BasicClass.WriteToLog(er);
				Success = false;
				return -0f;
			}
		}
		/// <summary>
		/// Submits a new originator name with a description and reports only whether the server
		/// accepted it.
		/// </summary>
		internal static bool RequestOriginator(string Origin_Name, string Origin_Description, out string er)
		{
			try
			{
				// The description is sent as big-endian UTF-16, so its byte count is its UTF-16
				// length times 2; the value is cast to short for the 2-byte length field.
				short description_length = (short)(Origin_Description.Length * 2);
				byte[] nameBytes = Encoding.UTF8.GetBytes(Origin_Name);
				// The fixed part is 24 bytes: command, the 20 bytes that receive sid, the name
				// length byte and the 2-byte description length. Example: a 4-byte name and a
				// 2-character description give 24+4+4 = 32 bytes. The name goes at 22–25, the
				// length at 26–27 and the text at 28–31.
				byte[] send_bts = new byte[24 + nameBytes.Length + description_length];
				send_bts[0] = 48;
				sid.CopyTo(send_bts, 1);
				// The name length fits in one byte, so the cast keeps only the low 8 bits of
				// nameBytes.Length.
				send_bts[21] = (byte)nameBytes.Length;
				int index = 22;
				nameBytes.CopyTo(send_bts, index);
				index += nameBytes.Length;
				BitConverter.GetBytes(description_length).CopyTo(send_bts, index);
				index += 2;
				// An empty description sends only its zero length field and no text bytes.
				if (description_length > 1)
				{
					Encoding.BigEndianUnicode.GetBytes(Origin_Description).CopyTo(send_bts, index);
				}
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.RequestOriginator: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.RequestOriginator: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 176)
				{
					er = "Error in Server_Class.RequestOriginator: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.RequestOriginator: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				// This command has no payload, so a valid reply is exactly the 2-byte header, and
				// status 0 means accepted.
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.RequestOriginator: Invalid response_003";
					BasicClass.WriteToLog("Error in Server_Class.RequestOriginator: Invalid response_003 (r_bts.Length != 2) ");
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.RequestOriginator: " + er);
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.RequestOriginator: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Rebuilds origin_table from every page of requested originators, numbering rows with a
		/// running serial starting at 1.
		/// </summary>
		internal static bool FillUserRequestedOriginators(HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable origin_table, out string er)
		{
			try
			{
				origin_table.Clear();
				origin_table.AcceptChanges();
				HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable userRequestedOriginators = null;
				// The name cursor starts empty, so the first request carries a zero name length
				// and no name bytes.
				string last_origin_name = "";
				int serial = 0;
				while (true)
				{
					userRequestedOriginators = GetUserRequestedOriginators(last_origin_name, out er);
					if (userRequestedOriginators == null)
					{
						return false;
					}
					if (userRequestedOriginators.Count < 1)
					{
						break;
					}
					for (int i = 0; i < userRequestedOriginators.Count; i++)
					{
						// The serial continues across pages, so a second page of rows gets 11, 12
						// and so on after a full first page.
						serial++;
						origin_table.AddREQUESTED_ORIGINATORSRow(serial, userRequestedOriginators[i].Origin_Status, userRequestedOriginators[i].Origin_Requested_At, userRequestedOriginators[i].Origin_Name, userRequestedOriginators[i].Origin_Description, userRequestedOriginators[i].Origin_Status_Name);
						// The cursor becomes the name of the last row in the page, not a computed
						// maximum. Unlike the other fills, no duplicate check is made here.
						last_origin_name = userRequestedOriginators[i].Origin_Name;
					}
					// As in the other fills, a page shorter than 10 rows is taken as the last one.
					if (userRequestedOriginators.Count < 10)
					{
						break;
					}
				}
				origin_table.AcceptChanges();
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.FillUserRequestedOriginators: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Fetches one page of requested originators after Last_Origin_Name, using the same reply
		/// handling as GetSubUserOriginators.
		/// </summary>
		private static HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable GetUserRequestedOriginators(string Last_Origin_Name, out string er)
		{
			try
			{
				byte[] nameBytes = Encoding.UTF8.GetBytes(Last_Origin_Name);
				// The request is command 49, sid in bytes 1–20, a one-byte name length at 21 and
				// the UTF-8 name from byte 22.
				byte[] send_bts = new byte[22 + nameBytes.Length];
				send_bts[0] = 49;
				sid.CopyTo(send_bts, 1);
				send_bts[21] = (byte)nameBytes.Length;
				// With an empty name, the buffer is exactly 22 bytes and the length byte stays 0.
				if (Last_Origin_Name.Length > 0)
				{
					nameBytes.CopyTo(send_bts, 22);
				}
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return null;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetUserRequestedOriginators: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return null;
				}
				if (r_bts[0] != 177)
				{
					er = "Error in Server_Class.GetUserRequestedOriginators: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return null;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.GetUserRequestedOriginators: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
						return null;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: " + er);
					return null;
				}
				else if (r_bts.Length == 6)
				{
					er = "Ok";
					return new HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable();
				}
				else
				{
					// Longer replies must reach 17 bytes before the length field at offset 2 and
					// the payload from offset 6 are read.
					if (r_bts.Length < 17)
					{
						er = "Error in Server_Class.GetUserRequestedOriginators: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: Invalid response_004 r_bts.Length == " + r_bts.Length);
						return null;
					}
					int dataTableByteArrayLength = BitConverter.ToInt32(r_bts, 2);
					byte[] list_bts = new byte[dataTableByteArrayLength];
					Array.Copy(r_bts, 6, list_bts, 0, dataTableByteArrayLength);
					HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable requested_Originators_From_bytes = Get_Requested_Originators_From_bytes(list_bts);
					if (requested_Originators_From_bytes == null)
					{
						er = "Error in Server_Class.GetUserRequestedOriginators: Invalid response_005";
						BasicClass.WriteToLog("Error in Server_Class.GetUserRequestedOriginators: Invalid response_005");
						return null;
					}
					er = "Ok";
					return requested_Originators_From_bytes;
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetUserRequestedOriginators: " + ex.Message;
				BasicClass.WriteToLog(er);
				return null;
			}
		}
		/// <summary>
		/// Withdraws a requested originator by name; it uses the same name framing as
		/// GetUserRequestedOriginators with command 50.
		/// </summary>
		internal static bool CancelRequestedOriginator(string Origin_Name, out string er)
		{
			try
			{
				byte[] nameBytes = Encoding.UTF8.GetBytes(Origin_Name);
				byte[] send_bts = new byte[22 + nameBytes.Length];
				send_bts[0] = 50;
				sid.CopyTo(send_bts, 1);
				send_bts[21] = (byte)nameBytes.Length;
				nameBytes.CopyTo(send_bts, 22);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.CancelRequestedOriginator: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.CancelRequestedOriginator: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 178)
				{
					er = "Error in Server_Class.CancelRequestedOriginator: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.CancelRequestedOriginator: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				// As with RequestOriginator, only a bare 2-byte reply with status 0 counts as
				// success.
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.CancelRequestedOriginator: Invalid response_003";
					BasicClass.WriteToLog("Error in Server_Class.CancelRequestedOriginator: Invalid response_003 (r_bts.Length != 2) ");
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.CancelRequestedOriginator: " + er);
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.CancelRequestedOriginator: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Asks for the status of an activation message. Unlike the other calls it sends no sid; it
		/// builds its own 18-byte block, passes it through BasicClass.EncodeOrDecode and sends the
		/// result.
		/// </summary>
		internal static bool QueryActivationMessage(int U_Parent_Code, long U_Mobile_Number, out byte Msg_Staus, out string er)
		{
			try
			{
				// Block layout: a 6-byte date time from _Server_Time at 0–5, U_Parent_Code at 6–9
				// and U_Mobile_Number at 10–17.
				byte[] array = new byte[18];
				Msg_Staus = 0;
				BasicClass.Get_DateTime_Bytes(_Server_Time).CopyTo(array, 0);
				BitConverter.GetBytes(U_Parent_Code).CopyTo(array, 6);
				BitConverter.GetBytes(U_Mobile_Number).CopyTo(array, 10);
				// The block goes through a hex string and then EncodeOrDecode. Only a 38-byte
				// result is accepted, because it must fill bytes 1–38 of the request.
				string text = BasicClass._ConvertBytesToHexString(array);
				array = (byte[])BasicClass.EncodeOrDecode(text);
				if (array == null || array.Length != 38)
				{
					er = "Error in Server_Class.QueryActivationMessage: Internal System Error_001";
					BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: temp = null");
					return false;
				}
				// The request is the command byte 51 followed by the 38 encoded bytes.
				byte[] array2 = new byte[39];
				array2[0] = 51;
				array.CopyTo(array2, 1);
				byte[] array3 = WebConnection.SendData(array2, out er);
				if (array3 == null)
				{
					return false;
				}
				if (array3.Length < 2)
				{
					er = "Error in Server_Class.QueryActivationMessage: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: Invalid response_001 r_bts.Length == " + array3.Length);
					return false;
				}
				if (array3[0] != 179)
				{
					er = "Error in Server_Class.QueryActivationMessage: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: Invalid response_002 r_bts[0] == " + array3[0]);
					return false;
				}
				if (array3.Length == 2)
				{
					if (array3[1] == 0)
					{
						er = "Error in Server_Class.QueryActivationMessage: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: Invalid response_003 r_bts.Length == 2 && r_bts[1] == 0");
						return false;
					}
					er = ErrorBox.GetError(array3[0], array3[1]);
					BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: " + er);
					return false;
				}
				else
				{
					// A success reply is 3 bytes: the header and a single status value at offset
					// 2.
					if (array3.Length != 3)
					{
						er = "Error in Server_Class.QueryActivationMessage: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: Invalid response_004 r_bts.Length == " + array3.Length);
						return false;
					}
					// Status values above 12 are rejected, so on success Msg_Staus is always
					// between 0 and 12.
					if (array3[2] > 12)
					{
						er = "Error in Server_Class.QueryActivationMessage: Invalid response_005";
						BasicClass.WriteToLog("Error in Server_Class.QueryActivationMessage: Invalid response_005 r_bts[2] == " + array3[2]);
						return false;
					}
					er = "OK";
					Msg_Staus = array3[2];
					return true;
				}
			}
			catch (Exception ex)
			{
				Msg_Staus = 0;
				er = "Exception in Server_Class.QueryActivationMessage: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		/// <summary>
		/// Reads how many test messages remain, as a 4-byte int; it is 0 on any failure.
		/// </summary>
		internal static bool GetTestMessagesBalance(out int TestBalance, out string er)
		{
			try
			{
				TestBalance = 0;
				// This request is only the command byte 52 and sid, with no parameters.
				byte[] send_bts = new byte[21];
				send_bts[0] = 52;
				sid.CopyTo(send_bts, 1);
				byte[] r_bts = WebConnection.SendData(send_bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetTestMessagesBalance: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetTestMessagesBalance: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 180)
				{
					er = "Error in Server_Class.GetTestMessagesBalance: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetTestMessagesBalance: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "Error in Server_Class.GetTestMessagesBalance: Invalid response_003";
						BasicClass.WriteToLog("Error in Server_Class.GetTestMessagesBalance: Invalid response_003 r_bts.Length == 2 && r_bts[1] == " + r_bts[1]);
						return false;
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetTestMessagesBalance: " + er);
					return false;
				}
				else
				{
					// A success reply is exactly 6 bytes: the header plus the int at offset 2.
					if (r_bts.Length != 6)
					{
						er = "Error in Server_Class.GetTestMessagesBalance: Invalid response_004";
						BasicClass.WriteToLog("Error in Server_Class.GetTestMessagesBalance: Invalid response_004 r_bts.Length == " + r_bts.Length);
						return false;
					}
					TestBalance = BitConverter.ToInt32(r_bts, 2);
					er = "OK";
					return true;
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetTestMessagesBalance: " + ex.Message;
				BasicClass.WriteToLog(er);
				TestBalance = 0;
				return false;
			}
		}
	}
}
