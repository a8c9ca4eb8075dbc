/*
 * Maps each GB2312 level-one Chinese character to the capital initial of its pinyin. It does this
 * by finding which range in starts the character's two-byte code falls into. Every other character
 * passes through unchanged, and null or empty input is returned as is.
 */
using System.Text;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 汉字转拼音首字母
    /// </summary>
    public static class ChineseCodeUtil
    {
        /// <summary>
        /// GB2312 一级汉字（按拼音排序）各首字母的起始区位码，末项为一级汉字的结束
        /// </summary>
        private static readonly int[] starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896,
            50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// It has 23 letters for 24 boundaries, so index i+1 in starts is always in range. There is
        /// no I, U or V, since no range in starts is given those letters.
        /// </summary>
        private const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 把文本中的汉字换成拼音首字母（大写），其余字符原样保留，例如 "红色T恤" 得到 "HSTX"
        /// </summary>
        public static string Convert2En(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char ch in text)
            {
                // ASCII characters are kept without encoding. A non-ASCII character that does not
                // encode to exactly two bytes is also copied as it is.
                byte[] bytes = ch < 0x80 ? null : gb2312.GetBytes(ch.ToString());
                if (bytes == null || bytes.Length != 2)
                {
                    sb.Append(ch);
                    continue;
                }
                // The two bytes form one code with the lead byte high, so bytes 0xB0 and 0xA1 give
                // 45217.
                int code = bytes[0] * 256 + bytes[1];
                char letter = ch;
                for (int i = 0; i < letters.Length; i++)
                {
                    // A code equal to starts[0] maps to letters[0], 'A'. A code below starts[0],
                    // or at or beyond the last entry, matches nothing and keeps the original
                    // character.
                    if (code >= starts[i] && code < starts[i + 1])
                    {
                        letter = letters[i];
                        break;
                    }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
