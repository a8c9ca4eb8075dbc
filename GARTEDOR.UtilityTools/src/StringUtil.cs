/*
 * Static string helpers: a mobile-number check and two per-character code shifts that convert text
 * in opposite directions.
 */
using System.Text.RegularExpressions;

namespace GARTEDOR.UtilityTools
{
    public class StringUtil
    {
        /// <summary>
        /// 检查指定的字符串是否含有有效的手机号码
        /// </summary>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public static bool IsMobile(string mobile)
        {
            // Matches, for example, "13812345678": a 1, a 3, then nine digits; a null argument
            // makes Regex.IsMatch throw ArgumentNullException.
            return Regex.IsMatch(mobile, "^[1]+[34578]+\\d{9}$");
        }

        public static string ToSBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                // Every other char below 127 moves up by 65248, so 'A' (65) becomes 65313.
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Only 65281 to 65374 shift back, so ToDBC restores what ToSBC made from space and
                // chars 33 to 126, but not from chars below 32.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
