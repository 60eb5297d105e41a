using System;
using System.Text;
using System.Text.RegularExpressions;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// 字节数组与十六进制字符串的转换工具。
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Array.Copy throws if start + len runs past data; len 0 gives an empty array.
        /// </summary>
        public static byte[] GetSubByteArray(byte[] data, int start, int len)
        {
            byte[] sub = new byte[len];
            Array.Copy(data, start, sub, 0, len);
            return sub;
        }

        /// <summary>
        /// { 0xE2, 0x00 } gives "E200".
        /// </summary>
        public static string ByteArrayToHexString(byte[] data)
        {
            return ByteArrayToHexString(data, 0, data.Length);
        }

        public static string ByteArrayToHexString(byte[] data, int start, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            // Each byte becomes two uppercase hex digits; { 0x0A } gives "0A".
            for (int i = start; i < start + len; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// { 0xE2, 0x00 } gives "E2 00".
        /// </summary>
        public static string ByteArrayToHexStringFormatTrim(byte[] data, int start, int len)
        {
            StringBuilder sb = new StringBuilder(len * 3);
            for (int i = start; i < start + len; i++)
            {
                sb.Append(data[i].ToString("X2")).Append(' ');
            }
            // Trim removes the space after the last byte; len 0 gives an empty string.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// True for a dotted IPv4 address such as 192.168.1.100.
        /// </summary>
        public static bool IsMathIpAddress(string ip)
        {
            if (ip == null)
            {
                return false;
            }
            // Each octet must be 0–255: "01" passes, while "001" and "256" fail.
            return Regex.IsMatch(ip, @"^((25[0-5]|2[0-4]\d|1?\d?\d)\.){3}(25[0-5]|2[0-4]\d|1?\d?\d)$");
        }
    }
}
