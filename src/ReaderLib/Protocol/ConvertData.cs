using System;
using System.Text;

namespace ReaderLib.Protocol
{
    public class ConvertData
    {
        /// <summary>
        /// Two hex digits make one byte; a trailing odd digit is dropped.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            byte[] bs = new byte[s.Length / 2];
            for (int i = 0; i < bs.Length; i++)
            {
                bs[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            }
            return bs;
        }

        public static string ByteArrayToHexString(byte[] data)
        {
            return ByteArrayToHexString(data, 0, data.Length);
        }

        public static string ByteArrayToHexString(byte[] data, int start, int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + count; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// True for a non-empty string of hex digits that makes whole bytes.
        /// </summary>
        public static bool IsHex(string s)
        {
            if (s.Length == 0 || s.Length % 2 != 0) return false;
            foreach (char c in s)
            {
                if (!Uri.IsHexDigit(c)) return false;
            }
            return true;
        }
    }
}
