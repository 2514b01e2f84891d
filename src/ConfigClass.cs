/*
 * Keeps the program's settings in static fields and moves them to and from one binary file,
 * App_Config.bin, in the program's start folder. Save_Current_Config first works out the exact
 * buffer size. It then writes a fixed block of numbers and flags, followed by length-prefixed
 * fields, and writes the buffer in one call. Is_Valid_App_Config reads the same layout back in the
 * same order into out parameters and returns false on any mismatch; the caller must copy those
 * values into the fields. Two dialog helpers let the user pick where the database lives, and both
 * read the interface-language flag to choose their text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace win_app
{
    static class ConfigClass
    {


        /// <summary>
        /// Written into every saved file. The loader rejects a stored version below 501 and
        /// otherwise reads every file with the single layout below.
        /// </summary>
        internal static int App_Config_Version = 504;
        internal static int Proxy_Port = 80;
        /// <summary>
        /// Saved as one byte; the loader rejects a file holding any value outside 1 to 3.
        /// </summary>
        internal static byte Web_Server_Connection_Type = 1; // (1) not proxy, (2) custom proxy, (3) IE proxy
        /// <summary>
        /// Both dialog helpers choose Arabic or English prompts and messages by this flag. It is
        /// saved as a 0 or 1 byte, like the three flags after it, and the loader rejects any other
        /// byte value.
        /// </summary>
        internal static bool Use_Arabic_Interface = true;
        internal static bool Use_Proxy = false;
        internal static bool Proxy_Bypass_For_Local_Addresses = false;
        internal static bool Download_Updates_Automatically = true;

        /// <summary>
        /// Opaque bytes stored as they are after a two-byte length. Null and empty both save as
        /// length 0 and load back as null.
        /// </summary>
        internal static byte[] Saved_Login_Settings = null;

        // The program's config file (win_app.exe.config) may name the server a first start uses.
        internal static string Web_Server_URL = System.Configuration.ConfigurationManager.AppSettings["Web_Server_URL"] ?? "http://203.0.113.10/knews/";
        /// <summary>
        /// Stored as big-endian UTF-16 after a two-byte byte count, as are the proxy address and
        /// user name.
        /// </summary>
        internal static string Database_File_Path = "";
        internal static string Proxy_IP = "";
        internal static string Proxy_User_Name = "";
        internal static string Proxy_Password = "";
        /// <summary>
        /// Stored in UTF-8 after a single-byte length, unlike the two-byte lengths of the other
        /// strings.
        /// </summary>
        internal static string DefaulOriginator = "";

        /// <summary>
        /// Writes every field to App_Config.bin and returns true with er set to "OK", or logs the
        /// exception and returns false with its message in er. The buffer is sized exactly before
        /// anything is written, so each field's byte count must be computed the same way in the
        /// sizing block and the writing block. Adding a field means changing both blocks and the
        /// loader.
        /// </summary>
        internal static bool Save_Current_Config(out string er)
        {
            try
            {

                String Full_File_Name = Application.StartupPath + @"\App_Config.bin";
                if (File.Exists(Full_File_Name))
                    File.Delete(Full_File_Name);

                int Header_Length = 30;
                // The proxy password is kept encrypted for the current Windows user, not as
                // plain text that anyone who can read the program's folder could recover.
                Byte[] Protected_Proxy_Password = null;
                // Encrypted once here so the same bytes serve both the size count and the copy
                // below. DPAPI output is longer than its input, so the encrypted length, not the
                // password's, goes into the total.
                if (Proxy_Password.Length > 0)
                    Protected_Proxy_Password = ProtectedData.Protect(Encoding.BigEndianUnicode.GetBytes(Proxy_Password), null, DataProtectionScope.CurrentUser);
                if (Saved_Login_Settings != null && Saved_Login_Settings.Length > 0)
                    Header_Length = Header_Length + Saved_Login_Settings.Length;
                if (Web_Server_URL.Length > 0)
                    Header_Length = Header_Length + (Encoding.UTF8.GetBytes(Web_Server_URL)).Length;
                if (Database_File_Path.Length > 0)
                    Header_Length = Header_Length + (Encoding.BigEndianUnicode.GetBytes(Database_File_Path)).Length;
                if (Proxy_IP.Length > 0)
                    Header_Length = Header_Length + (Encoding.BigEndianUnicode.GetBytes(Proxy_IP)).Length;
                if (Proxy_User_Name.Length > 0)
                    Header_Length = Header_Length + (Encoding.BigEndianUnicode.GetBytes(Proxy_User_Name)).Length;
                if (Proxy_Password.Length > 0)
                    Header_Length = Header_Length + Protected_Proxy_Password.Length;
                if (DefaulOriginator.Length > 0)
                    Header_Length = Header_Length + (Encoding.UTF8.GetBytes(DefaulOriginator)).Length;

                Byte[] Tmp_Array = new Byte[Header_Length];

                Int32 Array_Pos = 0;

                // The first four bytes hold the total file length, which the loader compares with
                // the real file size. BitConverter writes numbers in the machine's byte order,
                // unlike the big-endian string fields.
                BitConverter.GetBytes(Header_Length).CopyTo(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;

                BitConverter.GetBytes(App_Config_Version).CopyTo(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;

                BitConverter.GetBytes(Proxy_Port).CopyTo(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;

                // The five single bytes from here on follow a fixed order that the loader reads
                // back in the same order.
                Tmp_Array[Array_Pos] = Web_Server_Connection_Type;
                Array_Pos = Array_Pos + 1;

                Tmp_Array[Array_Pos] = (Use_Arabic_Interface ? (byte)1 : (byte)0);
                Array_Pos = Array_Pos + 1;

                Tmp_Array[Array_Pos] = (Use_Proxy ? (byte)1 : (byte)0);
                Array_Pos = Array_Pos + 1;

                Tmp_Array[Array_Pos] = (Proxy_Bypass_For_Local_Addresses ? (byte)1 : (byte)0);
                Array_Pos = Array_Pos + 1;

                Tmp_Array[Array_Pos] = (Download_Updates_Automatically ? (byte)1 : (byte)0);
                Array_Pos = Array_Pos + 1;

                Byte[] Tmp_Arr;

                //////Saved Login Settings////////////
                if ((Saved_Login_Settings == null) || (Saved_Login_Settings.Length < 1))
                {
                    // Each variable field gets a two-byte length, and 0 means the field is absent
                    // with no bytes following.
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    BitConverter.GetBytes((Int16)Saved_Login_Settings.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Saved_Login_Settings.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Saved_Login_Settings.Length;
                }


                //////Web_Server_URL////
                if ((Web_Server_URL == null) || (Web_Server_URL.Length < 1))
                {
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    // Encoded as UTF-8, so the stored length counts bytes, not characters; a
                    // character such as "é" takes two.
                    Tmp_Arr = Encoding.UTF8.GetBytes(Web_Server_URL);
                    BitConverter.GetBytes((Int16)Tmp_Arr.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }

                //////Database_File_Path////
                if ((Database_File_Path == null) || (Database_File_Path.Length < 1))
                {
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    // Paths and proxy fields are stored as big-endian UTF-16 (the password then
                    // encrypted), two bytes per character, so "C:\db" takes 10 bytes; the loader
                    // must use the same encoding for each field.
                    Tmp_Arr = Encoding.BigEndianUnicode.GetBytes(Database_File_Path);
                    BitConverter.GetBytes((Int16)Tmp_Arr.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }

                ////////Proxy_IP///////////////
                if ((Proxy_IP == null) || (Proxy_IP.Length < 1))
                {
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    Tmp_Arr = Encoding.BigEndianUnicode.GetBytes(Proxy_IP);
                    BitConverter.GetBytes((Int16)Tmp_Arr.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }

                ////////Proxy_User_Name////////////
                if ((Proxy_User_Name == null) || (Proxy_User_Name.Length < 1))
                {
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    Tmp_Arr = Encoding.BigEndianUnicode.GetBytes(Proxy_User_Name);
                    BitConverter.GetBytes((Int16)Tmp_Arr.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }


                ////////Proxy_Password////////////
                if ((Proxy_Password == null) || (Proxy_Password.Length < 1))
                {
                    BitConverter.GetBytes((Int16)0).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                }
                else
                {
                    // These are the encrypted bytes from the start of the method, not the password
                    // text.
                    Tmp_Arr = Protected_Proxy_Password;
                    BitConverter.GetBytes((Int16)Tmp_Arr.Length).CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + 2;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }

                ////////DefaulOriginator/////////////////
                if ((DefaulOriginator == null) || (DefaulOriginator.Length < 1))
                {
                    // The originator is the last field, so after it Array_Pos should equal
                    // Header_Length.
                    Tmp_Array[Array_Pos] = 0;
                    Array_Pos = Array_Pos + 1;
                }
                else
                {
                    Tmp_Arr = Encoding.UTF8.GetBytes(DefaulOriginator);
                    Tmp_Array[Array_Pos] = (byte)Tmp_Arr.Length;
                    Array_Pos = Array_Pos + 1;
                    Tmp_Arr.CopyTo(Tmp_Array, Array_Pos);
                    Array_Pos = Array_Pos + Tmp_Arr.Length;
                }

                File.WriteAllBytes(Full_File_Name, Tmp_Array);

                er = "OK";
                return true;
            }
            catch (Exception ex)
            {
                // The message is logged as well as returned, so a caller that only checks the bool
                // still leaves a trace.
                er = "Exception in ConfigClass.Save_Current_Config: " + ex.Message;
                BasicClass.WriteToLog(er);
                return false;
            }
        }

        /// <summary>
        /// Reads App_Config.bin back in the layout Save_Current_Config writes. Returns true only
        /// when every check passes and the last field ends exactly at the end of the file. The out
        /// parameters get defaults first so they hold defined values on every false return, while
        /// values read before a failing check keep what was read. No static field is changed here.
        /// </summary>
        internal static bool Is_Valid_App_Config(out int _App_Config_Version, out int _Proxy_Port, out byte _Web_Server_Connection_Type, out bool _Use_Arabic_Interface, out bool _Use_Proxy,
            out bool _Proxy_Bypass_For_Local_Addresses, out bool _Download_Updates_Automatically,
            out byte[] _Saved_Login_Settings, out string _Web_Server_URL,
            out string _Database_File_Path, out string _Proxy_IP, out string _Proxy_User_Name, out string _Proxy_Password, out string _DefaulOriginator)
        {
            #region "Set null occur info and defaults values"

            _App_Config_Version = 504;
            _Proxy_Port = 80;
            _Web_Server_Connection_Type = 1; // (1) not proxy, (2) custom proxy, (3) IE proxy
            _Use_Arabic_Interface = true;
            _Use_Proxy = false;
            _Proxy_Bypass_For_Local_Addresses = false;
            _Download_Updates_Automatically = true;
            _Saved_Login_Settings = null;

            _Web_Server_URL = "http://203.0.113.10/knews/";
            _Database_File_Path = "";
            _Proxy_IP = "";
            _Proxy_User_Name = "";
            _Proxy_Password = "";
            _DefaulOriginator = "";

            #endregion
            try
            {
                #region "Check if file exists and valid length"

                string Full_File_Name = Application.StartupPath + @"\App_Config.bin";
                if (File.Exists(Full_File_Name) == false)
                    return false;

                Byte[] Tmp_Array = File.ReadAllBytes(Full_File_Name);
                // A file shorter than the fixed part cannot hold a saved configuration.
                if ((Tmp_Array == null) || (Tmp_Array.Length < 29))
                    return false;

                Int32 Array_Pos = 0;

                Int32 Header_Length = BitConverter.ToInt32(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;
                // The stored total must equal the real size, which rejects a truncated or extended
                // file before any field is read.
                if (Header_Length != Tmp_Array.Length)
                    return false;

                #endregion
                _App_Config_Version = BitConverter.ToInt32(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;
                // Older layouts are refused, and the outs read so far keep their file values.
                if (_App_Config_Version < 501)
                    return false;

                _Proxy_Port = BitConverter.ToInt32(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 4;

                // The connection type must be 1, 2 or 3, the same range the field's comment lists.
                if (Tmp_Array[Array_Pos] < 1 || Tmp_Array[Array_Pos] > 3)
                    return false;
                _Web_Server_Connection_Type = Tmp_Array[Array_Pos];
                Array_Pos = Array_Pos + 1;

                if (Tmp_Array[Array_Pos] != 0 && Tmp_Array[Array_Pos] != 1)
                    return false;
                _Use_Arabic_Interface = (Tmp_Array[Array_Pos] == 1);
                Array_Pos = Array_Pos + 1;

                if (Tmp_Array[Array_Pos] != 0 && Tmp_Array[Array_Pos] != 1)
                    return false;
                _Use_Proxy = (Tmp_Array[Array_Pos] == 1);
                Array_Pos = Array_Pos + 1;

                if (Tmp_Array[Array_Pos] != 0 && Tmp_Array[Array_Pos] != 1)
                    return false;
                _Proxy_Bypass_For_Local_Addresses = (Tmp_Array[Array_Pos] == 1);
                Array_Pos = Array_Pos + 1;

                if (Tmp_Array[Array_Pos] != 0 && Tmp_Array[Array_Pos] != 1)
                    return false;
                _Download_Updates_Automatically = (Tmp_Array[Array_Pos] == 1);
                Array_Pos = Array_Pos + 1;

                Int16 Item_Len;
                ///////Login_Settings//////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                // A length of 0 or a negative value leaves the default in place and moves on to
                // the next field.
                if (Item_Len > 0)
                {
                    _Saved_Login_Settings = new Byte[Item_Len];
                    Array.Copy(Tmp_Array, Array_Pos, _Saved_Login_Settings, 0, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }

                //////Web_Server_URL//////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                if (Item_Len > 0)
                {
                    _Web_Server_URL = Encoding.UTF8.GetString(Tmp_Array, Array_Pos, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }


                //////Database_File_Path//////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                if (Item_Len > 0)
                {
                    // Decoded with the same big-endian UTF-16 encoding the saver used; any other
                    // encoding would garble the text.
                    _Database_File_Path = Encoding.BigEndianUnicode.GetString(Tmp_Array, Array_Pos, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }

                ////////Proxy_IP///////////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                if (Item_Len > 0)
                {
                    _Proxy_IP = Encoding.BigEndianUnicode.GetString(Tmp_Array, Array_Pos, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }

                ////////Proxy_User_Name///////////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                if (Item_Len > 0)
                {
                    _Proxy_User_Name = Encoding.BigEndianUnicode.GetString(Tmp_Array, Array_Pos, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }

                ////////Proxy_Password///////////////////////////
                Item_Len = BitConverter.ToInt16(Tmp_Array, Array_Pos);
                Array_Pos = Array_Pos + 2;
                if (Item_Len > 0)
                {
                    Byte[] Stored_Proxy_Password = new Byte[Item_Len];
                    Array.Copy(Tmp_Array, Array_Pos, Stored_Proxy_Password, 0, Item_Len);
                    // A file saved before the password was encrypted holds it as plain text,
                    // which is read as it was.
                    try
                    {
                        // CurrentUser scope means only the same Windows user account can decrypt
                        // these bytes. Any CryptographicException leaves the stored bytes to be
                        // decoded as they are.
                        Stored_Proxy_Password = ProtectedData.Unprotect(Stored_Proxy_Password, null, DataProtectionScope.CurrentUser);
                    }
                    catch (CryptographicException)
                    {
                    }
                    _Proxy_Password = Encoding.BigEndianUnicode.GetString(Stored_Proxy_Password);
                    Array_Pos = Array_Pos + Item_Len;
                }

                /////////Defaul originator/////////////////
                Item_Len = Tmp_Array[Array_Pos];
                Array_Pos = Array_Pos + 1;
                if (Item_Len > 0)
                {
                    _DefaulOriginator = Encoding.UTF8.GetString(Tmp_Array, Array_Pos, Item_Len);
                    Array_Pos = Array_Pos + Item_Len;
                }

                #region "Check if current file index reach end of file"

                // Extra bytes after the last field end here as false, even though each field was
                // read without error.
                if (Array_Pos != Tmp_Array.Length)
                    return false;

                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the message goes only to the log, because this method
                // has no error out parameter.
                BasicClass.WriteToLog("Exception in ConfigClass.Is_Valid_App_Config: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Asks the user for a folder, starting in the Documents folder. Returns the directory that
        /// should hold the database, or null with er set to a cancel message or the exception text.
        /// A folder that already holds the database file is returned as chosen. Otherwise the
        /// result is an SMS_EASY folder inside the choice, created if missing, unless the chosen
        /// folder already ends with that name. Choosing D:\Data thus returns D:\Data\SMS_EASY.
        /// </summary>
        internal static String Get_Database_Directory_Path(out String er)
        {
            try
            {
                FolderBrowserDialog FolderBrowserDialog_Obj = new FolderBrowserDialog();
                FolderBrowserDialog_Obj.ShowNewFolderButton = true;

                if (ConfigClass.Use_Arabic_Interface)
                    FolderBrowserDialog_Obj.Description = "من فضلك حدد مجلد لحفظ قاعدة البيانات";
                else
                    FolderBrowserDialog_Obj.Description = "Please Select database directory";


                // The Documents folder is only the starting point shown; the user may pick any
                // folder.
                FolderBrowserDialog_Obj.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                DialogResult Dialog_Result = FolderBrowserDialog_Obj.ShowDialog();

                if (Dialog_Result != DialogResult.OK)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                        er = "تم إلغاء العملية بواسطة المستخدم";
                    else
                        er = "Operation canceld by user";

                    return null;
                }
                else
                {
                    String Tmp_Folder = FolderBrowserDialog_Obj.SelectedPath;
                    // An existing database in the chosen folder wins over the SMS_EASY rule, so a
                    // folder used before is reused as it is.
                    if (File.Exists(Tmp_Folder + @"\Kuwait_SMS_Easy.mdb") == true)
                    {
                        er = "OK";
                        return Tmp_Folder;
                    }
                    // Slashes are normalized so a path written with forward slashes still
                    // compares. The test is case-sensitive and checks only the final segment.
                    if (Tmp_Folder.Replace('/', '\\').EndsWith(@"\SMS_EASY") == false)
                    {
                        Tmp_Folder = Tmp_Folder + @"\SMS_EASY";
                        // CreateDirectory also builds any missing parent folders, and an error
                        // here reaches the catch and returns null.
                        if (Directory.Exists(Tmp_Folder) == false)
                            Directory.CreateDirectory(Tmp_Folder);
                    }

                    er = "OK";
                    return Tmp_Folder;
                }
            }
            catch (Exception ex)
            {
                er = "Exception in ConfigClass.Get_Database_Directory_Path: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }


        /// <summary>
        /// Lets a sub user pick an existing database file, starting in Documents with a filter that
        /// lists only files of that exact name. Returns the full path, or null with er set. A file
        /// with any other name is rejected with the same text as a cancel.
        /// </summary>
        internal static String Get_Database_File_Path_For_Sub_User(out String er)
        {
            try
            {
                OpenFileDialog OpenFileDialog_Obj = new OpenFileDialog();

                // The filter's pattern is the full file name, so the list shows only files named
                // exactly that.
                OpenFileDialog_Obj.Filter = "Kuwait SMS EASY Database|Kuwait_SMS_Easy.mdb";
                if (ConfigClass.Use_Arabic_Interface)
                {
                    OpenFileDialog_Obj.Title = "حدد مسار قاعدة البيانات الخاصة بالمستخدم الرئيسي التابع له حسابك";
                }
                else
                {
                    OpenFileDialog_Obj.Title = "Please select database file witch your sub account related to.";
                }

                OpenFileDialog_Obj.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                DialogResult Dialog_Result = OpenFileDialog_Obj.ShowDialog();

                if (Dialog_Result != DialogResult.OK)
                {
                    if (ConfigClass.Use_Arabic_Interface)
                    {
                        er = "تم إلغاء العملية بواسطة المستخدم";
                    }
                    else
                    {
                        er = "Operation canceled by current user.";
                    }
                    return null;
                }
                else
                {
                    // The name is checked again because a path typed into the dialog need not
                    // match the filter.
                    if (OpenFileDialog_Obj.FileName.Replace('/', '\\').EndsWith(@"\Kuwait_SMS_Easy.mdb") == false)
                    {
                        if (ConfigClass.Use_Arabic_Interface)
                        {
                            er = "تم إلغاء العملية بواسطة المستخدم";
                        }
                        else
                        {
                            er = "Operation canceled by current user.";
                        }
                        return null;
                    }
                    else
                    {
                        er = "OK";
                        return OpenFileDialog_Obj.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                er = "Exception in ConfigClass.Get_Database_File_Path_For_Sub_User: " + ex.Message;
                BasicClass.WriteToLog(er);
                return null;
            }
        }
    }
}
