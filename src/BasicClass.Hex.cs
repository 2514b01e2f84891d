/*
 * Converts between byte arrays and hex text, two characters per byte. Both methods return null on
 * null input or on any exception, and log the exception. A string from _ConvertBytesToHexString
 * always reads back through _ConvertHexStringToBytes to the same bytes.
 */
using System;
using System.Text;
using System.Globalization;

namespace win_app
{
    internal sealed partial class BasicClass
    {
        /// <summary>
        /// Two upper-case hex characters per byte, e.g. {0x1A, 0x05} gives "1A05".
        /// </summary>
        internal static string _ConvertBytesToHexString(byte[] bytes)
        {
            try
            {
                // A null input gives null, while an empty array gives an empty string, so callers
                // can tell the two apart.
                if (bytes == null) return null;
                // The builder is sized to the exact output length, two characters per byte, so it
                // never grows.
                StringBuilder hexadecimalString = new StringBuilder(bytes.Length * 2);
                for (int I = 0; I < bytes.Length; I++)
                {
                    // "X2" pads to two upper-case digits, so 0x05 becomes "05" rather than "5".
                    // Without the padding the output could not be split back into fixed pairs.
                    hexadecimalString.Append(bytes[I].ToString("X2"));
                }
                return hexadecimalString.ToString();
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in win_app.BasicClass._ConvertBytesToHexString: " + ex.Message);
                return null;
            }
        }
        //=========================================================
        /// <summary>
        /// The inverse of _ConvertBytesToHexString; either case is read. Null for an odd length.
        /// </summary>
        internal static byte[] _ConvertHexStringToBytes(string HexString)
        {
            try
            {
                if (HexString == null) return null;
                if (HexString.Length % 2 != 0)
                {
                    WriteToLog("Error in win_app.BasicClass._ConvertHexStringToBytes: HexString = " + HexString);
                    return null;
                }
                // The output has half as many bytes as the string has characters. For example,
                // "1a05" gives a 2-byte array.
                byte[] resultArray = new byte[HexString.Length / 2];
                for (int I = 0; I < resultArray.Length; I++)
                {
                    // Reads each two-character slice at offset I*2. For "1a05", slice "1a" gives
                    // 0x1A and slice "05" gives 0x05. A slice that is not hex makes byte.Parse
                    // throw, and the catch below turns that into null.
                    resultArray[I] = byte.Parse(HexString.Substring(I * 2, 2), NumberStyles.HexNumber);
                }
                return resultArray;
            }
            catch (Exception ex)
            {
                WriteToLog("Exception in win_app.BasicClass._ConvertHexStringToBytes: " + ex.Message);
                return null;
            }
        }
    }
}
