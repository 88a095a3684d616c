/*
 * Converts text to and from six-character groups, each a two-character prefix followed by the four
 * hex digits of one UTF-16 code unit, high byte first.
 */
using System.Linq;
using System.Text;

namespace Lorsalia.ZenroLia
{
    public class StringToUniCode
    {
        public static string StringToUnicode(string s)
        {
            char[] charbuffers = s.ToCharArray();
            byte[] buffer;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < charbuffers.Length; i++)
            {
                buffer = System.Text.Encoding.Unicode.GetBytes(charbuffers[i].ToString());
                // Encoding.Unicode is little-endian, so buffer[1] is the high byte: 'A' gives
                // bytes 41 00 and the text "//u0041".
                sb.Append(string.Format("//u{0:X2}{1:X2}", buffer[1], buffer[0]));
            }
            return sb.ToString();
        }

        public static string UnicodeToString(string srcText)
        {
            string dst = "";
            string src = srcText;
            // Reads whole groups only and drops any trailing remainder. The prefix characters are
            // ignored, so "//u0041" decodes to "A".
            int len = srcText.Length / 6;
            for (int i = 0; i <= len - 1; i++)
            {
                string str = "";
                str = src.Substring(0, 6).Substring(2);
                src = src.Substring(6);
                byte[] bytes = new byte[2];
                bytes[1] = byte.Parse(int.Parse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString());
                bytes[0] = byte.Parse(int.Parse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber).ToString());
                dst += Encoding.Unicode.GetString(bytes);
            }
            return dst;
        }
    }
}
