/*
 * Builds the binary requests for online group and template operations, sends each through
 * WebConnection.SendData and checks the reply, and decodes server byte blocks into typed tables,
 * user lists, timestamps and web links. Every request sent here starts with a one-byte command
 * followed by the session id in sid at offsets 1 to 20, so sid must be set before any call. Each
 * method catches its own exceptions and reports failure through a false or null result, with a
 * message in er where there is one and usually a log entry. FillOnlineTemplates pages through
 * GetOnlineTemplates, and the parsers share Get_date_time_from_bytes for six-byte timestamps.
 * _Server_Time is advanced by a background loop and stamped into the web links.
 */
using System;
using System.Text;


namespace win_app
{
	internal static partial class Server_Class
	{



		// ONLINE_GROUPS_BTS ................
		internal static bool DeleteMobilesFromOnlineGroup(int Group_Id , long[] Mobiles , out string er)
		{
			// Sends the group id and a batch of mobiles in one request. The reply must be exactly
			// two bytes: tag 194, then a status where 0 means success and any other value is
			// turned into a message by ErrorBox.GetError. A null Mobiles array throws inside the
			// try, and the call returns false with the exception text.
			try
			{
				// Accepts 1 to 102 numbers per call, so callers with more must split them into
				// batches of at most 102; at the limit the request is 25 + 102 × 8 = 841 bytes.
				if (Mobiles.Length < 1 || Mobiles.Length > 102)
				{
					er = "Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid Mobiles array";
					BasicClass.WriteToLog("Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid Mobiles array! Mobiles.Length = " + Mobiles.Length);
					return false;
				}

				// Layout: byte 0 is the command, 1 to 20 the sid, 21 to 24 the group id, then one
				// 8-byte mobile per entry from offset 25. For 3 mobiles the array is 49 bytes,
				// with the numbers at 25, 33 and 41. BitConverter writes in the machine's byte
				// order.
				byte[] bts = new byte[25 + Mobiles.Length * 8];
				bts[0] = 66;
				sid.CopyTo(bts, 1);
				BitConverter.GetBytes(Group_Id).CopyTo(bts ,21);

				int pos = 25;
				for (int i = 0; i < Mobiles.Length; i++)
				{
					BitConverter.GetBytes(Mobiles[i]).CopyTo(bts, pos);
					pos += 8;
				}

				// A null reply means the transport failed and has already filled er, so er is
				// passed through unchanged.
				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 194)
				{
					er = "Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.DeleteMobilesFromOnlineGroup: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.DeleteMobilesFromOnlineGroup: " + er);
					return false;
				}
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.DeleteMobilesFromOnlineGroup: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		internal static bool DeleteAllOnlineGroups(out string er)
		{
			// Sends only the command and sid, 21 bytes with no group id, and applies the same
			// two-byte reply check with tag 195.
			try
			{
				byte[] bts = new byte[21];
				bts[0] = 67;
				sid.CopyTo(bts, 1);

				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.DeleteAllOnlineGroups: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineGroups: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 195)
				{
					er = "Error in Server_Class.DeleteAllOnlineGroups: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineGroups: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineGroups: " + er);
					return false;
				}
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.DeleteAllOnlineGroups: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}



		// ONLINE_TEMPLATES_BTS ................
		internal static bool FillOnlineTemplates(HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable table , out string er)
		{
			// Replaces the table's contents with the templates fetched page by page. Each call
			// asks for templates after the highest Template_Id seen so far, and paging stops on an
			// empty page or one with fewer than 10 rows. Pages of 10, 10 and 3 rows take three
			// requests and load 23 rows; exactly 20 rows take a third request that comes back
			// empty. If a page fails the result is false, and rows from earlier pages stay in the
			// table uncommitted.
			try
			{
				// Clear followed by AcceptChanges leaves the table empty with no pending
				// deletions, so the final AcceptChanges commits only the freshly loaded rows.
				table.Clear();
				table.AcceptChanges();
				int Last_Template_Id = 0;
				HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable temp_table;
				HDS_OnlineTemplates.ONLINE_TEMPLATESRow t_row;
				while (true)
				{
					temp_table = GetOnlineTemplates(Last_Template_Id, out er);
					if (temp_table == null)
					{
						return false;
					}
					if (temp_table.Count < 1)
					{
						table.AcceptChanges();
						return true;
					}
					for (int i = 0; i < temp_table.Count; i++)
					{
						// Keeps the maximum id rather than the last one, so the cursor never moves
						// backwards, whatever order a page arrives in.
						if (temp_table[i].Template_Id > Last_Template_Id) Last_Template_Id = temp_table[i].Template_Id;
						// Rows are copied field by field because a DataRow belongs to one table
						// and cannot be added to another; Selected is reset to false.
						t_row = table.NewONLINE_TEMPLATESRow();
						t_row.Template_Id = temp_table[i].Template_Id;
						t_row.Template_Is_Unicode = temp_table[i].Template_Is_Unicode;
						t_row.Template_Last_Edit_At = temp_table[i].Template_Last_Edit_At;
						t_row.Template_Name = temp_table[i].Template_Name;
						t_row.Template_Body = temp_table[i].Template_Body;
						t_row.Template_Originator = temp_table[i].Template_Originator;
						t_row.Selected = false;
						table.AddONLINE_TEMPLATESRow(t_row);
					}
					if (temp_table.Count  < 10)
					{
						table.AcceptChanges();
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.FillOnlineTemplates: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		private static HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable GetOnlineTemplates(int Last_Template_Id , out string er)
		{
			// Requests one page of templates after Last_Template_Id (command 68, id at 21 to 24)
			// and decodes its records into a new table. A two-byte reply with status 0 means no
			// more templates and yields an empty table. A two-byte reply with another status, a
			// tag other than 196, or a shorter reply yields null.
			try
			{
				byte[] bts = new byte[25];
				bts[0] = 68;
				sid.CopyTo(bts, 1);
				BitConverter.GetBytes(Last_Template_Id).CopyTo(bts, 21);

				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null) return null;
				if (r_bts.Length < 2)
				{
					er = "Error in Server_Class.GetOnlineTemplates: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.GetOnlineTemplates: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return null;
				}
				if (r_bts[0] != 196)
				{
					er = "Error in Server_Class.GetOnlineTemplates: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.GetOnlineTemplates: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return null;
				}
				if (r_bts.Length == 2)
				{
					if (r_bts[1] == 0)
					{
						er = "OK";
						return new HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable();
					}
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.GetOnlineTemplates: " + er);
					return null;
				}
				// Replies longer than two bytes carry records from offset 2 onward, and the second
				// byte is not examined on this path.
				if (r_bts.Length < 15)
				{
					er = "Error in Server_Class.GetOnlineTemplates: Invalid response_003";
					BasicClass.WriteToLog("Error in Server_Class.GetOnlineTemplates: Invalid response_003 r_bts.Length == " + r_bts.Length);
					return null;
				}

				HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable table = new HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable();
				HDS_OnlineTemplates.ONLINE_TEMPLATESRow row;
				// Copying the payload out lets record offsets start at 0.
				byte[] arr = new byte[r_bts.Length - 2];
				Array.Copy(r_bts, 2, arr, 0, arr.Length);

				int Template_Id = 0;
				bool Template_Is_Unicode;
				DateTime Template_Last_Edit_At;
				string Template_Name = "";
				string Template_Body = "";
				string Template_Originator = "";
				byte tempbyte = 0;
				short blob_len;

				// Each record holds a 4-byte id, a 1-byte Unicode flag, a 6-byte timestamp, a
				// 1-byte name length and the name in UTF-16 big-endian. Then come a 2-byte body
				// length, the body (UTF-16 big-endian when the flag is 1, else UTF-8), a 1-byte
				// originator length and the originator in UTF-8. If a record is cut short, a read
				// runs past the array and throws, which returns null for the whole page.
				int pos = 0;
				while (pos < arr.Length)
				{
					Template_Id = BitConverter.ToInt32(arr, pos);
					pos += 4;
					// Only the value 1 counts as Unicode; any other byte is read as UTF-8.
					Template_Is_Unicode = arr[pos] == 1;
					pos++;
					Template_Last_Edit_At = Get_date_time_from_bytes(arr, pos);
					pos += 6;

					tempbyte = arr[pos];
					pos++;
					Template_Name = "";
					if (tempbyte > 0)
					{
						// The length counts bytes, so a name of n characters has length 2n, and
						// the one-byte length caps names at 255 bytes.
						Template_Name = Encoding.BigEndianUnicode.GetString(arr, pos, tempbyte);
						pos += tempbyte;
					}

					blob_len = BitConverter.ToInt16(arr, pos);
					pos += 2;
					if (Template_Is_Unicode)
					{
						Template_Body = Encoding.BigEndianUnicode.GetString(arr, pos, blob_len);
					}
					else
					{
						Template_Body = Encoding.UTF8.GetString(arr, pos, blob_len);
					}
					pos += blob_len;

					Template_Originator = "";
					blob_len = arr[pos];
					pos++;
					if (blob_len > 0)
					{
						Template_Originator = Encoding.UTF8.GetString(arr, pos, blob_len);
						pos += blob_len;
					}

					row = table.NewONLINE_TEMPLATESRow();
					row.Template_Id = Template_Id;
					row.Template_Is_Unicode = Template_Is_Unicode;
					row.Template_Last_Edit_At = Template_Last_Edit_At;
					row.Template_Name = Template_Name;
					// Normalizes line breaks to CRLF. Collapsing CRLF to LF first means the second
					// step turns both old CRLF and lone LF into a single CRLF, so "a\r\nb\nc"
					// becomes "a\r\nb\r\nc" rather than gaining an extra CR.
					row.Template_Body = Template_Body.Replace("\r\n", "\n").Replace("\n", "\r\n");
					row.Template_Originator = Template_Originator;
					row.Selected = false;
					table.AddONLINE_TEMPLATESRow(row);
				}

				table.AcceptChanges();
				er = "OK";
				return table;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.GetOnlineTemplates: " + ex.Message;
				BasicClass.WriteToLog(er);
				return null;
			}
		}
		internal static bool AddOrUpdateUserTemplate(int T_Id, bool T_Is_Unicode, DateTime T_Last_Edit_At, string T_Name, string T_Body, string T_Originator, out string er)
		{
			// Sends one template's fields with command 69 and checks the two-byte reply with tag
			// 197. The body goes out with LF line breaks, the reverse of the CRLF conversion
			// applied when templates are read, and in the same encodings GetOnlineTemplates
			// decodes. A null name, body or originator throws in the encoders, and the call
			// returns false with the exception text.
			try
			{
				byte[] BF_Template_Name = Encoding.BigEndianUnicode.GetBytes(T_Name);
				byte[] BF_Template_Body;
				if (T_Is_Unicode)
				{
					BF_Template_Body = Encoding.BigEndianUnicode.GetBytes(T_Body.Replace("\r\n", "\n"));
				}
				else
				{
					BF_Template_Body = Encoding.UTF8.GetBytes(T_Body.Replace("\r\n", "\n"));
				}

				// The 36 fixed bytes are the command, 20 bytes of sid, the flag, the 4-byte id,
				// the 6-byte timestamp and the name length (33 so far), plus 2 for the body length
				// and 1 for the originator length. For the name "Hi" (4 bytes), a UTF-8 body "ab"
				// and the originator "X", the buffer is 36 + 4 + 2 + 1 = 43 bytes.
				byte[] bts = new byte[36 + BF_Template_Name.Length + BF_Template_Body.Length + Encoding.UTF8.GetByteCount(T_Originator)];
				bts[0] = 69;
				sid.CopyTo(bts, 1);
				bts[21] = T_Is_Unicode ? (byte)1 : (byte)0;
				BitConverter.GetBytes(T_Id).CopyTo(bts, 22);
				BasicClass.Get_DateTime_Bytes(T_Last_Edit_At).CopyTo(bts, 26);
				
				// The name and originator lengths each take one byte and the body length two. The
				// name and originator must therefore encode to at most 255 bytes and the body to
				// at most 32767, or the stored length will not match the bytes that follow.
				bts[32] = (byte)BF_Template_Name.Length;
				int pos = 33;
				if (BF_Template_Name.Length != 0)
				{
					BF_Template_Name.CopyTo(bts, pos);
					pos += BF_Template_Name.Length;
				}
				BitConverter.GetBytes((short)BF_Template_Body.Length).CopyTo(bts, pos);
				pos += 2;
				BF_Template_Body.CopyTo(bts, pos);
				pos += BF_Template_Body.Length;

				bts[pos] = (byte)Encoding.UTF8.GetByteCount(T_Originator);
				pos++;
				if (T_Originator.Length > 0)
				{
					Encoding.UTF8.GetBytes(T_Originator).CopyTo(bts, pos);
				}

				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.AddOrUpdateUserTemplate: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateUserTemplate: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 197)
				{
					er = "Error in Server_Class.AddOrUpdateUserTemplate: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateUserTemplate: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.AddOrUpdateUserTemplate: " + er);
					return false;
				}
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.AddOrUpdateUserTemplate: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		internal static bool DeleteOnlineTemplate(int Template_Id, out string er)
		{
			try
			{
				// Sends Template_Id at 21 to 24 with command 70, and success needs the two-byte
				// reply with tag 198 and status 0.
				byte[] bts = new byte[25];
				bts[0] = 70;
				sid.CopyTo(bts, 1);
				BitConverter.GetBytes(Template_Id).CopyTo(bts, 21);

				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.DeleteOnlineTemplate: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineTemplate: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 198)
				{
					er = "Error in Server_Class.DeleteOnlineTemplate: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineTemplate: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.DeleteOnlineTemplate: " + er);
					return false;
				}
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.DeleteOnlineTemplate: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}
		internal static bool DeleteAllOnlineTemplates(out string er)
		{
			try
			{
				// Sends only command 71 and sid; success needs the two-byte reply with tag 199 and
				// status 0.
				byte[] bts = new byte[21];
				bts[0] = 71;
				sid.CopyTo(bts, 1);

				byte[] r_bts = WebConnection.SendData(bts, out er);
				if (r_bts == null)
				{
					return false;
				}
				if (r_bts.Length != 2)
				{
					er = "Error in Server_Class.DeleteAllOnlineTemplates: Invalid response_001";
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineTemplates: Invalid response_001 r_bts.Length == " + r_bts.Length);
					return false;
				}
				if (r_bts[0] != 199)
				{
					er = "Error in Server_Class.DeleteAllOnlineTemplates: Invalid response_002";
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineTemplates: Invalid response_002 r_bts[0] == " + r_bts[0]);
					return false;
				}
				if (r_bts[1] != 0)
				{
					er = ErrorBox.GetError(r_bts[0], r_bts[1]);
					BasicClass.WriteToLog("Error in Server_Class.DeleteAllOnlineTemplates: " + er);
					return false;
				}
				er = "OK";
				return true;
			}
			catch (Exception ex)
			{
				er = "Exception in Server_Class.DeleteAllOnlineTemplates: " + ex.Message;
				BasicClass.WriteToLog(er);
				return false;
			}
		}



		internal static string Get_Update_URL()
		{
			try
			{
				// Packs 21 bytes: user code at 0 to 3, mobile at 4 to 11, the interface-language
				// flag at 12, _Server_Time in six-byte form at 13 to 18 and the app version from
				// 19. It hex-encodes them (42 characters), passes the hex through EncodeOrDecode
				// and hex-encodes the result. The link is returned only when that final hex is 88
				// characters, or 44 bytes. Any other length, or any exception such as a null
				// CurrentUser, gives null with nothing logged.
				byte[] arr = new byte[21];
				BitConverter.GetBytes(BasicClass.CurrentUser.Code).CopyTo(arr, 0);
				BitConverter.GetBytes(BasicClass.CurrentUser.Mobile).CopyTo(arr, 4);
				arr[12] = ConfigClass.Use_Arabic_Interface ? (byte)1 : (byte)0;
				BasicClass.Get_DateTime_Bytes(_Server_Time).CopyTo(arr, 13);
				BitConverter.GetBytes(BasicClass._current_app_version).CopyTo(arr, 19);

				string hex = BasicClass._ConvertBytesToHexString(arr);
				arr = (byte[])BasicClass.EncodeOrDecode(hex);
				hex = BasicClass._ConvertBytesToHexString(arr);
				if (hex == null || hex.Length != 88) return null;

				return ConfigClass.Web_Server_URL + "update_504.aspx?auth=" + hex;
			}
			catch
			{
				return null;
			}
		}
		internal static string Get_eServices_URL()
		{
			try
			{
				// Only users with Parent_Code 0 get a link; others get null. The token is built as
				// in Get_Update_URL, but exceptions are logged and a different page is targeted.
				if (BasicClass.CurrentUser.Parent_Code != 0) return null;

				byte[] arr = new byte[21];
				BitConverter.GetBytes(BasicClass.CurrentUser.Code).CopyTo(arr, 0);
				BitConverter.GetBytes(BasicClass.CurrentUser.Mobile).CopyTo(arr, 4);
				arr[12] = ConfigClass.Use_Arabic_Interface ? (byte)1 : (byte)0;
				BasicClass.Get_DateTime_Bytes(_Server_Time).CopyTo(arr, 13);
				BitConverter.GetBytes(BasicClass._current_app_version).CopyTo(arr, 19);

				string hex = BasicClass._ConvertBytesToHexString(arr);
				arr = (byte[])BasicClass.EncodeOrDecode(hex);
				hex = BasicClass._ConvertBytesToHexString(arr);
				if (hex == null || hex.Length != 88) return null;

				return ConfigClass.Web_Server_URL + "e_service_504.aspx?auth=" + hex;
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_eServices_URL: " + ex.Message);
				return null;
			}
		}
		internal static HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable Get_Requested_Originators_From_bytes(byte[] origin_bts)
		{
			// Decodes request records into a table numbered from 1 in Serial. Any malformed record
			// makes the whole result null rather than a partial table.
			try
			{
				if (origin_bts == null) return null;
				if (origin_bts.Length < 11) return null;

				HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable dt = new HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable();
				HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow row;
				int serial = 0;
				byte origin_status = 0;
				DateTime origin_requested_at;
				string origin_name = "";
				string origin_description = "";
				string origin_status_name = "";
				short tempshort = 0;
				
				int pos = 0;
				// Each record holds a status byte, a 6-byte timestamp, a 1-byte name length (1 to
				// 11) and the UTF-8 name, then a 2-byte description length and the UTF-16
				// big-endian description. 11 bytes is the smallest record: 1 + 6 + 1 + a one-byte
				// name + 2 for an empty description.
				while (pos < origin_bts.Length)
				{
					origin_description = "";
					if (origin_bts.Length - pos < 11) return null;

					origin_status = origin_bts[pos];
					pos ++;
					
					origin_requested_at = Get_date_time_from_bytes(origin_bts, pos);
					pos += 6;
					tempshort = origin_bts[pos];
					pos++;
					if(tempshort < 1 || tempshort > 11) return null;
					origin_name = Encoding.UTF8.GetString(origin_bts, pos, tempshort);
					pos += tempshort;

					tempshort = BitConverter.ToInt16(origin_bts, pos);
					pos += 2;
					if (tempshort > 0)
					{
						origin_description = Encoding.BigEndianUnicode.GetString(origin_bts, pos, tempshort);
						pos += tempshort;
					}

					// Statuses 0 to 4 get a label in English or Arabic according to
					// ConfigClass.Use_Arabic_Interface; any other value keeps its number with an
					// empty label.
					switch (origin_status)
					{
						case 0:
							if (!ConfigClass.Use_Arabic_Interface) origin_status_name = "Pending";
							else origin_status_name = "ينتظر";
							break;
						case 1:
							if (!ConfigClass.Use_Arabic_Interface) origin_status_name = "Handing out";
							else origin_status_name = "قيد التسجيل";
							break;
						case 2:
							if (!ConfigClass.Use_Arabic_Interface) origin_status_name = "Approved";
							else origin_status_name = "تم القبول";
							break;
						case 3:
							if (!ConfigClass.Use_Arabic_Interface) origin_status_name = "Active";
							else origin_status_name = "فعال";
							break;
						case 4:
							if (!ConfigClass.Use_Arabic_Interface) origin_status_name = "Rejected";
							else origin_status_name = "مرفوض";
							break;
						default:
							origin_status_name = "";
							break;
					}

					serial++;
					row = dt.NewREQUESTED_ORIGINATORSRow();
					row.Serial = serial;
					row.Origin_Requested_At = origin_requested_at;
					row.Origin_Status = origin_status;
					row.Origin_Name = origin_name;
					row.Origin_Description = origin_description;
					row.Origin_Status_Name = origin_status_name;
					dt.AddREQUESTED_ORIGINATORSRow(row);
				}
				dt.AcceptChanges();
				return dt;
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_Requested_Originators_From_bytes: " + ex.Message);
				return null;
			}
		}
		internal static HDS_General.ORIGINATORSDataTable Get_Originators_From_bytes(byte[] origin_bts)
		{
			// Each record is a 4-byte id, a 1-byte name length and that many UTF-8 bytes, so an id
			// with a three-byte name takes 8 bytes. At least 6 bytes must remain before each
			// record or the result is null. A name length that runs past the end throws in
			// Array.Copy and also yields null.
			try
			{
				if (origin_bts == null) return null;
				if (origin_bts.Length < 6) return null;

				HDS_General.ORIGINATORSDataTable dt = new HDS_General.ORIGINATORSDataTable();
				HDS_General.ORIGINATORSRow row;
				int Originator_Id = 0;
				string Originator_Name = "";
				byte tempbyte = 0;
				byte[] tempbytes = null;

				int pos = 0;
				while (pos < origin_bts.Length)
				{
					if (origin_bts.Length - pos < 6) return null;

					Originator_Id = BitConverter.ToInt32(origin_bts, pos);
					pos += 4;
					tempbyte = origin_bts[pos];
					pos++;
					tempbytes = new byte[tempbyte];
					Array.Copy(origin_bts, pos, tempbytes, 0, tempbyte);
					Originator_Name = Encoding.UTF8.GetString(tempbytes);
					pos += tempbyte;

					row = dt.NewORIGINATORSRow();
					row.Originator_Id = Originator_Id;
					row.Originator_Name = Originator_Name;
					dt.AddORIGINATORSRow(row);
				}
				dt.AcceptChanges();
				return dt;
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_Originators_From_bytes: " + ex.Message);
				return null;
			}
		}
		internal static  System.Collections.SortedList Get_Sub_Users_From_bytes(byte[] sub_users_bytes , int user_paret_code)
		{
			// Builds User objects keyed and sorted by code, each given user_paret_code as its
			// parent and authorization status 2. A record is 19 fixed bytes (4 code, 4 float
			// balance, 8 mobile, 1 blocked flag, 1 database flag, 1 name length) plus a UTF-16
			// big-endian name. A duplicate code makes SortedList.Add throw and a truncated record
			// overruns the array; either way the result is null.
			try
			{
				if (sub_users_bytes == null) return null;
				if (sub_users_bytes.Length < 19) return null;

				System.Collections.SortedList sl = new System.Collections.SortedList();
				User newuser = null;
				int code;
				float balance;
				long mobile;
				bool can_own_db;
				bool blocked_by_parent;
				string full_name;
				byte tempbyte = 0;
				byte[] tempbytes = null;

				int pos = 0;
				while (pos < sub_users_bytes.Length)
				{
					code = BitConverter.ToInt32(sub_users_bytes, pos);
					pos += 4;
					balance = BitConverter.ToSingle(sub_users_bytes, pos);
					pos += 4;
					mobile = BitConverter.ToInt64(sub_users_bytes, pos);
					pos += 8;
					// Any non-zero byte means blocked, while the database flag is true only for
					// exactly 1.
					blocked_by_parent = (sub_users_bytes[pos] > 0) ? true : false;
					pos ++;
					can_own_db = (sub_users_bytes[pos] == 1) ? true : false;
					pos++;

					tempbyte = sub_users_bytes[pos];
					pos++;
					if (tempbyte > 0)
					{
						tempbytes = new byte[tempbyte];
						Array.Copy(sub_users_bytes, pos, tempbytes, 0, tempbyte);
						pos += tempbyte;
						full_name = Encoding.BigEndianUnicode.GetString(tempbytes);
					}
					else
					{
						full_name = "";
					}

					newuser = new User(code, user_paret_code, balance, mobile, 2, blocked_by_parent, can_own_db , full_name);
					sl.Add(code, newuser);
				}
				return sl;
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_Sub_Users_From_bytes: " + ex.Message);
				return null;
			}
		}
		internal static DateTime Get_date_time_from_bytes(byte[] arr)
		{
			// Reads six bytes as the year offset from 2000, then month, day, hour, minute and
			// second. Each is padded to two digits with "#00" (5 becomes "05"), and DateTime.Parse
			// reads the text under the current culture. Bytes that form no valid date, such as
			// month 0, or an array shorter than six bytes return DateTime.MinValue and a log
			// entry.
			try
			{
				string str = (2000 + arr[0]) + "-" + arr[1].ToString("#00") + "-" + arr[2].ToString("#00")
					+ " " + arr[3].ToString("#00") + ":" + arr[4].ToString("#00") + ":" + arr[5].ToString("#00");

				return DateTime.Parse(str);
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_date_time_from_bytes: " + ex.Message);
				return DateTime.MinValue;
			}
		}
		internal static DateTime Get_date_time_from_bytes(byte[] arr , int startIndex)
		{
			// Decodes the same way from startIndex, so parsers can read a timestamp inside a
			// larger record without copying it out.
			try
			{
				string str = (2000 + arr[startIndex]) + "-" + arr[startIndex + 1].ToString("#00") + "-" + arr[startIndex + 2].ToString("#00")
					+ " " + arr[startIndex + 3].ToString("#00") + ":" + arr[startIndex + 4].ToString("#00") + ":" + arr[startIndex + 5].ToString("#00");

				return DateTime.Parse(str);
			}
			catch (Exception ex)
			{
				BasicClass.WriteToLog("Exception in Server_Class.Get_date_time_from_bytes(byte[] arr, int startIndex): " + ex.Message);
				return DateTime.MinValue;
			}
		}



		//....................				Server Date Time
		internal static DateTime _Server_Time = Get_date_time_from_bytes(BasicClass.Get_DateTime_Bytes(DateTime.Now), 0);
		/// <summary>
		/// Session id copied into bytes 1 to 20 of each request. It starts null, and requests made
		/// while it is null throw inside their try and return false.
		/// </summary>
		private static byte[] sid = null;
		/// <summary>
		/// Delegate and callback for the background clock; Call_Back_For_Watch_Server_Time replaces
		/// both each time it restarts the loop.
		/// </summary>
		private static VoidDelegate _server_time_delegate = null;
		private static AsyncCallback _server_time_call_back = null;
		private static bool _server_time_started = false;
		/// <summary>
		/// Adds one second to _Server_Time after each one-second sleep in an endless loop, so it
		/// must run off the UI thread. It never reads the system clock, so the value counts on from
		/// whatever _Server_Time last held.
		/// </summary>
		private static void Watch_Server_Time()
		{
			try
			{
				while (true)
				{
					System.Threading.Thread.Sleep(1000);
					try
					{
						_Server_Time = _Server_Time.AddSeconds(1);
					}
					catch { }
				}
			}
			catch { }
		}
		/// <summary>
		/// Completion callback for an asynchronous run of Watch_Server_Time. It ends that run,
		/// swallowing any error, then begins a new run with itself as the callback so the ticker
		/// resumes.
		/// </summary>
		private static void Call_Back_For_Watch_Server_Time(IAsyncResult ar)
		{
			try
			{
				try
				{
					_server_time_delegate.EndInvoke(ar);
				}
				catch { }
				_server_time_delegate = new VoidDelegate(Watch_Server_Time);
				_server_time_call_back = new AsyncCallback(Call_Back_For_Watch_Server_Time);
				_server_time_delegate.BeginInvoke(_server_time_call_back, null);
			}
			catch { }
		}
	}
}
