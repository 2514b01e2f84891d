/*
 * Provides static helpers for converting text to and from hex, validating user-entered
 * identifiers, extracting phone numbers from free text, logging, and a reversible byte encoding
 * keyed by a shared array of pass phrases. Nearly every method catches its own exceptions, often
 * logs them through WriteToLog, and reports failure by returning null or false instead of
 * throwing, so callers must test results. GetMobilesFromStringLine normalises each digit run with
 * IsZainNumber, IsWataniyaNumber and Is_Valid_Mobile_Number before adding a row, and
 * Is_String_Contain_Mobiles_Numbers reuses it line by line. EncodeOrDecode dispatches on argument
 * type to EncodeTo16 or DecodeFrom16, which must agree on the pass-phrase array, the 255-entry key
 * table, the text encoding and the framing of header byte, index byte and reversal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;

namespace win_app
{
    internal sealed partial class BasicClass
    {
        /// <summary>
        /// Reverses GetHexStringFromArabicString: every four hex digits become two bytes read as
        /// one big-endian UTF-16 code unit, so "0041" gives bytes 00 and 41 and the string "A".
        /// </summary>
        internal static string GetArabicStringFromHexString(string HexString)
        {
            try
            {
                // Empty input gives an empty string; a null input fails on the Length check below,
                // is logged by the catch and yields null.
                if (HexString == "")
                    return "";
                // Each UTF-16 unit takes four hex digits, so any other length cannot be decoded
                // and is logged and rejected with null.
                if (HexString.Length % 4 != 0)
                {
                    WriteToLog("Error in win_app.BasicClass.GetArabicStringFromHexString: HexString = " + HexString);
                    return null;
                }
                // Two hex digits per byte: a 12-digit string fills a 6-byte array. A non-hex pair
                // makes byte.Parse throw, ending in the catch with null.
                byte[] resultArray = new byte[HexString.Length / 2];
                int resultIndex = 0;
                for (int I = 0; I < HexString.Length; I += 2)
                {
                    resultArray[resultIndex] = byte.Parse(HexString.Substring(I, 2), NumberStyles.HexNumber);
                    resultIndex++;
                }
                return Encoding.BigEndianUnicode.GetString(resultArray);
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in win_app.BasicClass.GetArabicStringFromHexString: " + ex.Message);
                return null;
            }
        }
        //=========================================================
        //---------------------------------------------------------
        internal static string GetHexStringFromArabicString(string ArabicString)
        {
            // Encodes the string as big-endian UTF-16 and writes each byte as two uppercase hex
            // digits, so every character adds four digits and "A" gives "0041". Null maps to null
            // and empty to empty, matching the decoder above.
            try
            {
                if (ArabicString == null) return null;
                if (ArabicString == "") return "";
                byte[] encodedStringAsByteArray = Encoding.BigEndianUnicode.GetBytes(ArabicString);
                StringBuilder hexadecimalString = new StringBuilder();
                for (int I = 0; I < encodedStringAsByteArray.Length; I++)
                {
                    hexadecimalString.Append(encodedStringAsByteArray[I].ToString("X2"));
                }
                return hexadecimalString.ToString();

            }
            catch (Exception ex)
            {
                WriteToLog("Exception in win_app.BasicClass.GetHexStringFromArabicString: " + ex.Message);
                return null;
            }
        }
        //=================================================
        internal static byte[] Get_DateTime_Bytes(DateTime dt)
        {
            // Packs a DateTime into six bytes in the order year, month, day, hour, minute, second.
            // Only the last two digits of the year survive, so a year ending in 07 stores 7, and
            // every field fits a byte because each is below 100.
            try
            {
                byte[] result = new byte[6];

                result[0] = (byte)(dt.Year % 100);
                result[1] = (byte)dt.Month;
                result[2] = (byte)dt.Day;
                result[3] = (byte)dt.Hour;
                result[4] = (byte)dt.Minute;
                result[5] = (byte)dt.Second;

                return result;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Get_DateTime_Bytes: " + ex.Message);
                return null;
            }
        }
        //======================================================================
        internal static HDS_General.ONLINE_MOBILESDataTable GetMobilesFromStringLine(string Line)
        {
            // Finds every run of seven or more digits in one line, turns each into a full number,
            // and adds a row holding the number with the trimmed text before and after it. Returns
            // null, not an empty table, when the line is null, shorter than seven characters,
            // holds no accepted number or throws, which is how Is_String_Contain_Mobiles_Numbers
            // detects a hit.
            try
            {
                if (Line == null) return null;
                if (Line.Length < 7) return null;

                int A = 0;
                int B = 0;
                string C;         // Mobile Number
                string D = "";    // Pre text for the Mobile
                string E = "";    // Post text for the Mobile
                HDS_General.ONLINE_MOBILESDataTable Result = null;

                // Each match is handled on its own; D and E are reset so text from an earlier
                // match never carries over.
                foreach (Match M in Regex.Matches(Line, @"\d{7,}"))
                {
                    C = M.Value;
                    D = "";
                    E = "";

                    // Leading zeroes go first, so 0096599123456 becomes 96599123456; the loop
                    // stops at five characters, which the length check then rejects.
                    while (C.Length > 5 && C.StartsWith("0"))
                        C = C.Substring(1);  // To remove leading zeroes
                    if (C.Length > 16 || C.Length < 7) continue;
                    // A bare seven-digit number is tried against the ranges with 965 prepended; an
                    // IsZainNumber hit gets 9659 and an IsWataniyaNumber hit 9656, otherwise it is
                    // skipped. For example 9123456 tests as 9659123456, which IsZainNumber
                    // accepts, and becomes 96599123456.
                    if (C.Length == 7)
                    {
                        if (BasicClass.IsZainNumber("965" + C))
                            C = "9659" + C;
                        else if (BasicClass.IsWataniyaNumber("965" + C))
                            C = "9656" + C;
                        else
                            continue;
                    }
                    // A 965-prefixed number longer than eleven digits is dropped before any other
                    // rewrite.
                    if (C.StartsWith("965") && C.Length > 11)
                        continue;
                    // Ten digits starting with 965 are read as 965 plus seven digits; the same
                    // range test inserts a 9 or a 6 after the prefix, producing eleven digits.
                    if (C.StartsWith("965") && C.Length == 10)
                    {
                        if (BasicClass.IsZainNumber(C))
                            C = "9659" + C.Substring(3);
                        else if (BasicClass.IsWataniyaNumber(C))
                            C = "9656" + C.Substring(3);
                        else
                            continue;
                    }
                    // Eight digits are accepted only when starting with 5, 6 or 9, then prefixed
                    // with 965 to reach eleven.
                    if (C.Length == 8)
                    {
                        if (!C.StartsWith("5") && !C.StartsWith("6") && !C.StartsWith("9")) continue;
                        C = "965" + C;
                    }

                    // Final gate: numbers without the 965 prefix pass at 10 to 16 digits, while
                    // 965 numbers need exactly eleven digits and a fourth digit of 4, 5, 6 or 9.
                    if (!BasicClass.Is_Valid_Mobile_Number(C))
                        continue;

                    // IndexOf finds the first occurrence of the raw matched digits, so if the same
                    // digits appear twice in a line both rows get the text around the first one.
                    A = Line.IndexOf(M.Value);
                    if (A > 0)
                    {
                        // Pre-text and post-text are each trimmed and capped at 125 characters.
                        D = Line.Substring(0, A).Trim();
                        if (D.Length > 125)
                        {
                            D = D.Substring(0, 125);
                        }
                    }
                    B = A + M.Value.Length;
                    if (B < Line.Length)
                    {
                        E = Line.Substring(B, Line.Length - B).Trim();
                        if (E.Length > 125)
                        {
                            E = E.Substring(0, 125);
                        }
                    }
                    // The table is created only on the first accepted number, which keeps the null
                    // result for lines without one.
                    if (Result == null)
                        Result = new HDS_General.ONLINE_MOBILESDataTable();

                    // The 16-digit ceiling enforced above keeps every accepted number within long
                    // range for parsing.
                    Result.AddONLINE_MOBILESRow(long.Parse(C), D, E);
                }
                return Result;
            }
            catch
            {
                return null;
            }
        }
        //======================================================================
        internal static bool Is_String_Contain_Mobiles_Numbers(string str)
        {
            // Returns true as soon as any line yields an accepted number. Splitting on both
            // carriage return and line feed leaves empty entries between CRLF pairs, for which
            // GetMobilesFromStringLine returns null, so they add nothing. A null input throws in
            // Split and ends as false.
            try
            {
                HDS_General.ONLINE_MOBILESDataTable OTable = null;
                string[] strArr = str.Split('\r', '\n');
                if (strArr.Length < 1) return false;

                for (int i = 0; i < strArr.Length; i++)
                {
                    OTable = BasicClass.GetMobilesFromStringLine(strArr[i]);
                    if (OTable != null) return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_English_Text(string str)
        {
            // Accepts only characters from 0 to 0xFF, so any character outside the Latin-1 block,
            // such as an Arabic letter, makes it false. An empty string passes; null throws inside
            // foreach, is logged and gives false.
            try
            {
                foreach (char ch in str)
                {
                    if (ch > 0xFF) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in win_app.BasicClass.Is_Valid_English_Text: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_Mobile_Number(string str_to)
        {
            // Requires 10 to 16 characters, no leading zero, and for the 965 prefix exactly eleven
            // characters with a fourth digit of 4, 5, 6 or 9. The regex asks for as many
            // consecutive digits as the string is long, so even without anchors it succeeds only
            // when every character is a digit.
            try
            {
                if (str_to.Length < 10 || str_to.Length > 16)
                    return false;
                if (str_to.StartsWith("0"))
                    return false;
                if (str_to.StartsWith("965"))
                {
                    if (str_to.Length != 11)
                        return false;
                    if (str_to[3] != '4' && str_to[3] != '5' && str_to[3] != '6' && str_to[3] != '9')
                        return false;
                }
                Match match = Regex.Match(str_to, @"\d{" + str_to.Length + "}");
                return match.Success;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_Mobile_Number: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_User_Account_Number(string str_acc_number)
        {
            // Requires exactly six digits with a non-zero first digit, then parses and
            // range-checks the value. A null string throws on Length and ends in the logged false.
            try
            {
                int x;
                if (str_acc_number.Length != 6) return false;
                if (str_acc_number[0] == '0') return false;
                for (int i = 0; i < 6; i++)
                    if (!Char.IsDigit(str_acc_number[i]))
                        return false;
                x = int.Parse(str_acc_number);
                if (x < 100000 || x > 999999)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_User_Account_Number: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_User_Account_Number(int u_acc_number)
        {
            // Same six-digit rule for an already parsed value: 100000 to 999999 inclusive, so
            // 99999 and 1000000 both fail.
            try
            {
                if (u_acc_number < 100000 || u_acc_number > 999999)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_User_Account_Number: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_User_Activation_Code(string str_acc_code)
        {
            // Requires nine digits with no leading zero; the largest, 999999999, stays below
            // int.MaxValue, so int.Parse cannot overflow on ASCII digits here.
            try
            {
                int x;
                if (str_acc_code.Length != 9) return false;
                for (int i = 0; i < 9; i++)
                    if (!Char.IsDigit(str_acc_code[i]))
                        return false;
                if (str_acc_code[0] == '0') return false;
                x = int.Parse(str_acc_code);
                if (x < 100000000 || x > 999999999)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_User_Account_Number: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_Kuwaiti_Mobile(string mobile)
        {
            // Stricter than Is_Valid_Mobile_Number: exactly eleven digits, always with the 965
            // prefix and a fourth digit of 4, 5, 6 or 9, so 96551234567 passes and 51234567 fails.
            try
            {
                if (mobile.Length != 11)
                    return false;
                if (!mobile.StartsWith("965"))
                    return false;
                if (mobile[3] != '4' && mobile[3] != '5' && mobile[3] != '6' && mobile[3] != '9')
                    return false;
                Match match = Regex.Match(mobile, @"\d{" + mobile.Length + "}");
                return match.Success;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_Kuwaiti_Mobile: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_Kuwaiti_ID(string ID)
        {
            // Checks a twelve-digit ID whose first digit picks the century, a leading 2 adding
            // 1900 and a leading 3 adding 2000, and whose next six digits are read as year, month
            // and day of birth. Age is the difference in calendar years only and must be 17 to 80,
            // with a birth year before the current one.
            try
            {
                if (ID.Length != 12) return false;
                if (ID.StartsWith("0")) return false;
                if (!ID.StartsWith("2") && !ID.StartsWith("3")) return false;


                Match match = Regex.Match(ID, @"\d{" + ID.Length + "}");
                if (!match.Success)
                    return false;
                int year = int.Parse(ID.Substring(1, 2));
                int month = int.Parse(ID.Substring(3, 2));
                int day = int.Parse(ID.Substring(5, 2));

                year += ID.StartsWith("3") ? 2000 : 1900;

                if (year >= DateTime.Now.Year) return false;

                int age = DateTime.Now.Year - year;

                if (age < 17 || age > 80) return false;

                // Month 00 or day 00 passes these upper-bound checks but fails the DateTime.Parse
                // below.
                if (month > 12) return false;

                if (day > 31) return false;

                // Built as a year-month-day string at midnight so that DateTime.Parse rejects
                // impossible days, such as a day beyond the month's length.
                string str_y = year + "-" + month.ToString("#00") + "-" + day.ToString("#00") + " 00:00:00";

                // The inner catch turns a parse failure into false without logging it.
                try
                {

                    DateTime.Parse(str_y);

                }
                catch
                {
                    return false;
                }

                return true;

            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_Kuwaiti_ID: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool Is_Valid_Email(string email)
        {
            try
            {
                if (email == null) return false;
                if (email.Trim().Length < 5) return false;

                string checkEmail = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                Regex emailexp = new Regex(checkEmail);
                if (emailexp.IsMatch(email))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in BasicClass.Is_Valid_Email: " + ex.Message);
                return false;
            }
        }
        //======================================================================
        internal static bool IsZainNumber(string Phone)
        {
            // Parses the whole string as a number and returns true when it falls in one of six
            // inclusive ranges; GetMobilesFromStringLine passes ten-digit values beginning with
            // 965. Unparseable input returns false through the catch.
            try
            {
                long N = long.Parse(Phone);

                if (N >= 9654000000 && N <= 9654099999) return true;
                if (N >= 9654400000 && N <= 9654499999) return true;
                if (N >= 9657020000 && N <= 9657029999) return true;
                if (N >= 9657100000 && N <= 9657699999) return true;
                if (N >= 9657800000 && N <= 9657999999) return true;
                if (N >= 9659000000 && N <= 9659999999) return true;

                return false;
            }
            catch
            {
                return false;
            }
        }
        //======================================================================
        internal static bool IsWataniyaNumber(string Phone)
        {
            // Same scheme with fourteen inclusive ranges. Some sit on both sides of an
            // IsZainNumber range, for instance 9657000000 to 9657019999 and 9657030000 to
            // 9657099999 around 9657020000 to 9657029999, and GetMobilesFromStringLine tests
            // IsZainNumber first.
            try
            {
                long N = long.Parse(Phone);
                if (N >= 9655010000 && N <= 9655029999) return true;
                if (N >= 9655050000 && N <= 9655099999) return true;
                if (N >= 9655100000 && N <= 9655199999) return true;
                if (N >= 9655500000 && N <= 9655509999) return true;
                if (N >= 9655540000 && N <= 9655599999) return true;
                if (N >= 9655700000 && N <= 9655709999) return true;
                if (N >= 9655780000 && N <= 9655799999) return true;
                if (N >= 9655800000 && N <= 9655899999) return true;
                if (N >= 9655900000 && N <= 9655999999) return true;
                if (N >= 9656000000 && N <= 9656999999) return true;
                if (N >= 9657000000 && N <= 9657019999) return true;
                if (N >= 9657030000 && N <= 9657099999) return true;
                if (N >= 9657700000 && N <= 9657769999) return true;
                if (N >= 9657780000 && N <= 9657799999) return true;

                return false;
            }
            catch
            {
                return false;
            }
        }
        //======================================================================

        internal static void WriteToLog(string MessageToLog)
        {
            // Appends one line, the message plus a dd/MM/yyyy HH:mm:ss timestamp, to a log file in
            // the Temp folder under the application's startup path. Any failure, including a
            // missing Temp folder, is swallowed, because the catch blocks in this class call here
            // and an exception would escape them.
            try
            {
                StreamWriter SW;
                SW = new StreamWriter(Application.StartupPath + "\\Temp\\SMS_EASY_Log.txt", true);
                SW.WriteLine(MessageToLog + " At: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                SW.Close();
                SW.Dispose();
                SW = null;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Takes the shared server time, packs it into six bytes with Get_DateTime_Bytes and hands
        /// them to _ConvertBytesToHexString.
        /// </summary>
        internal static string GetRequestDate()
        {
            byte[] dt = Get_DateTime_Bytes(Server_Class._Server_Time);
            return _ConvertBytesToHexString(dt);
        }
        //====================================================================================
        private static byte[] EncodeTo16(string toEncode, string[] pass_array)
        {
            // Enciphers a string with a stream cipher in the pattern of RC4, keyed by one pass
            // phrase picked at random from pass_array, and returns the cipher bytes framed with a
            // digit header byte and the phrase index so DecodeFrom16 can undo it. The array may
            // hold 1 to 256 phrases because the index travels in a single byte.
            try
            {
                if (toEncode == null || toEncode == "") return null;
                if (pass_array == null || pass_array.Length < 1 || pass_array.Length > 256) return null;
                byte password_index;
                System.Random R = new Random((int)DateTime.Now.TimeOfDay.Ticks);
                password_index = (byte)R.Next(0, pass_array.Length - 1);
                if (password_index < 0 || password_index >= pass_array.Length) return null;
                long n = 255;
                byte[] m_key = new byte[n];
                string strInput = toEncode;
                string passPhrase = pass_array[password_index];
                long j = 0;
                //--------------------------
                Encoding unicode = Encoding.Unicode;
                Encoding ascii = Encoding.ASCII;
                // The phrase is converted to ASCII, so characters outside ASCII become '?' in the
                // key; DecodeFrom16 repeats this conversion so both sides build the same table.
                byte[] unicodeBytes = Encoding.Convert(unicode, ascii, unicode.GetBytes(passPhrase));
                char[] asciiChars = new char[ascii.GetCharCount(unicodeBytes, 0, unicodeBytes.Length)];
                ascii.GetChars(unicodeBytes, 0, unicodeBytes.Length, asciiChars, 0);
                string sPassPhrase = new string(asciiChars);               // Get Result
                long passLength = passPhrase.Length;
                //--------------------------
                for (long i = 0; i < n; i++)
                {
                    m_key[i] = (byte)i;
                }
                // Key scheduling over a 255-entry table holding 0 to 254: j advances by the
                // current entry plus the next phrase character, cycling through the phrase, and
                // each step swaps two entries. An empty phrase makes i % passLength divide by
                // zero, which ends in the catch with null.
                for (long i = 0; i < n; ++i)
                {
                    j = (j + (UInt16)(m_key[i]) + asciiChars[i % passLength]) % n;
                    byte t = m_key[i]; m_key[i] = m_key[j]; m_key[j] = t;
                }
                //--------------------------
                long x = 0, y = 0;
                //--------------------------
                Encoding E = Encoding.Default;
                // Encoding.Default turns the text into bytes, and DecodeFrom16 uses the same
                // encoding to turn the result back, so both ends depend on that setting.
                byte[] plainText = E.GetBytes(strInput);
                byte[] cipherText = new byte[plainText.Length];
                byte[] tempArr = new byte[n];
                // Working copy of the scheduled table, permuted further as keystream bytes are
                // drawn.
                m_key.CopyTo(tempArr, 0);
                long inputLen = plainText.Length + 1;
                //--------------------------
                for (long i = 0; i < plainText.Length; ++i)
                {
                    // Each byte advances x, moves y by the entry at x, swaps the two entries and
                    // XORs the input byte with the entry at their sum modulo 255; running the same
                    // steps over the output restores the input.
                    x = (x + 1) % n;
                    y = (y + (UInt16)(tempArr[x])) % n;

                    byte t = tempArr[x]; tempArr[x] = tempArr[y]; tempArr[y] = t;

                    byte m = plainText[i];
                    byte k = tempArr[(tempArr[x] + tempArr[y]) % n];

                    cipherText[i] = (byte)(m ^ k);
                }
                //---------------------------
                byte[] res = new byte[cipherText.Length + 2];

                // Header digits: i1 is 1 or 2, since a zero from the modulo is replaced by
                // R2.Next(1, 2), which returns 1; i2 is 0 to 3 and i3 0 to 8. The concatenated
                // digits therefore form a number from 100 to 238 that always fits a byte and
                // always has three digits for the decoder.
                Random R2 = new Random((int)DateTime.Now.Ticks);
                int i1 = R2.Next(509) % 3;
                if (i1 < 1) i1 = R2.Next(1, 2);
                int i2 = R2.Next(0, 4);
                int i3 = R2.Next(0, 9);

                // The digit sum, reduced modulo the cipher length, is where the index byte is
                // slotted. For example header 215 sums to 8; with five cipher bytes the position
                // is 3, so res holds the header, cipher bytes 0 to 2, the index, then cipher bytes
                // 3 and 4.
                int sum = (i1 + i2 + i3) % cipherText.Length;
                string toAdd = i1.ToString() + i2.ToString() + i3.ToString();
                res[0] = byte.Parse(toAdd);
                for (x = 0; x < sum; x++)
                {
                    res[x + 1] = cipherText[x];
                }
                // After the loop x equals sum, so the index lands at res[sum + 1] and the
                // remaining cipher bytes shift one place right.
                res[x + 1] = password_index;
                for (; x < cipherText.Length; x++)
                {
                    res[x + 2] = cipherText[x];
                }
                //------------------------
                int st = 0;
                // The whole framed array is reversed in place, so the header byte ends up last;
                // DecodeFrom16 reverses it first.
                int nd = res.Length - 1;
                while (st < nd)
                {
                    byte T = res[st];
                    res[st] = res[nd];
                    res[nd] = T;
                    st++;
                    nd--;
                }
                //------------------------
                return res;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Undoes EncodeTo16 with the same pass_array: reverses the bytes, reads the header and
        /// index byte, rebuilds the cipher bytes and runs the same keystream to recover the text.
        /// Null input, fewer than three bytes, a header byte below 100, an index outside the array
        /// or an empty phrase all end as null.
        /// </summary>
        private static string DecodeFrom16(byte[] toDecode, string[] pass_array)
        {
            try
            {
                // Works on a copy, so the caller's array keeps its original order.
                byte[] res_A = new byte[toDecode.Length];
                System.Array.Copy(toDecode, res_A, res_A.Length);
                if (res_A == null || res_A.Length < 3) return null;
                if (pass_array == null || pass_array.Length < 1 || pass_array.Length > 256) return null;
                //--------------------
                int st = 0;
                int nd = res_A.Length - 1;
                while (st < nd)
                {
                    byte T = res_A[st];
                    res_A[st] = res_A[nd];
                    res_A[nd] = T;
                    st++;
                    nd--;
                }
                // Two bytes, the header and the index, are not cipher text.
                byte[] res_B = new byte[res_A.Length - 2];
                string toAdd = res_A[0].ToString();
                int i1 = int.Parse(toAdd[0].ToString());
                int i2 = int.Parse(toAdd[1].ToString());
                int i3 = int.Parse(toAdd[2].ToString());
                // Same position as in the encoder: header 215 over five cipher bytes again gives 8
                // modulo 5, which is 3.
                int sum = (i1 + i2 + i3) % res_B.Length;
                //-------------------------
                int Inx = 0;
                byte password_index = 0;
                // Starting after the header, the byte at position sum + 1 is taken as the phrase
                // index and every other byte is copied, in order, into res_B.
                for (int i = 1; i < res_A.Length; i++)
                {
                    if (i == sum + 1)
                        password_index = res_A[i];
                    else
                    {
                        res_B[Inx] = res_A[i];
                        Inx++;
                    }
                }
                //--------------------------
                Encoding tmp = Encoding.Default;
                // The cipher bytes pass through an Encoding.Default string here and are turned
                // back into bytes further down with the same encoding before the keystream is
                // applied.
                char[] chars = new char[tmp.GetCharCount(res_B, 0, res_B.Length)];
                tmp.GetChars(res_B, 0, res_B.Length, chars, 0);
                string toDecode_input = new string(chars);
                //---------------------------
                string passPhrase = pass_array[password_index];
                if (toDecode_input == null || toDecode_input == "") return null;
                if (passPhrase == null || passPhrase == "") return null;
                //---------------------
                long n = 255;
                byte[] m_key = new byte[n];
                string strInput = toDecode_input;
                long j = 0;
                //--------------------------
                Encoding unicode = Encoding.ASCII;
                Encoding ascii = Encoding.Unicode;
                // The local names are swapped relative to EncodeTo16, but this is the same
                // Unicode-to-ASCII conversion of the phrase, so the key table matches.
                byte[] unicodeBytes = Encoding.Convert(ascii, unicode, ascii.GetBytes(passPhrase));
                char[] asciiChars = new char[unicode.GetCharCount(unicodeBytes, 0, unicodeBytes.Length)];

                unicode.GetChars(unicodeBytes, 0, unicodeBytes.Length, asciiChars, 0);
                string sPassPhrase = new string(asciiChars);               // Get Result
                long passLength = passPhrase.Length;
                for (long i = 0; i < n; i++)
                {
                    m_key[i] = (byte)i;
                }

                // Same key scheduling as the encoder; without the UInt16 cast the sum is
                // unchanged, since a byte widens to long either way.
                for (long i = 0; i < n; ++i)
                {
                    j = (j + m_key[i] + asciiChars[i % passLength]) % n;
                    byte t = m_key[i]; m_key[i] = m_key[j]; m_key[j] = t;
                }
                //--------------------------
                long x = 0, y = 0;
                //--------------------------
                Encoding E = Encoding.Default;
                byte[] cipherText = E.GetBytes(strInput);
                byte[] plainText = new byte[cipherText.Length];
                byte[] tempArr = new byte[n];
                m_key.CopyTo(tempArr, 0);
                long inputLen = cipherText.Length + 1;
                //--------------------------
                for (long i = 0; i < cipherText.Length; ++i)
                {
                    // Same keystream steps as the encoder; XOR with the same key bytes returns the
                    // original plaintext bytes.
                    x = (x + 1) % n;
                    y = (y + tempArr[x]) % n;

                    byte t = tempArr[x]; tempArr[x] = tempArr[y]; tempArr[y] = t;

                    byte m = cipherText[i];
                    byte k = tempArr[(tempArr[x] + tempArr[y]) % n];

                    plainText[i] = (byte)(m ^ k);
                }
                //--------------------------
                chars = new char[E.GetCharCount(plainText, 0, plainText.Length)];
                // Plaintext bytes become text with Encoding.Default, the encoding EncodeTo16 used
                // to produce them.
                E.GetChars(plainText, 0, plainText.Length, chars, 0);
                toDecode_input = new string(chars);

                return toDecode_input;
            }
            catch
            {
                return null;
            }
        }
        //============================================================

        internal static object EncodeOrDecode(object toEncOrDec)
        {
            // Dispatches on runtime type: a string is encoded to a byte array and a byte array is
            // decoded to a string, both with the shared _key_strings array. Any other argument,
            // including null, gives null.
            try
            {
                if (toEncOrDec is string)
                {
                    return EncodeTo16((string)toEncOrDec, _key_strings);
                }
                else if (toEncOrDec is byte[])
                {
                    return DecodeFrom16((byte[])toEncOrDec, _key_strings);
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
    }
}
