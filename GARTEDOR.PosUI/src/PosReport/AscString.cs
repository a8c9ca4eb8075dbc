/*
 * Measures and cuts text by display width for fixed-width report layout. Any character that
 * encodes to more than one byte under Encoding.Default counts as two columns, and all others count
 * as one.
 */
using System.Text;

namespace GARTEDOR.PosUI.PosReport
{
    /// <summary>
    /// 字符操作类
    /// </summary>
    public class AscString
    {
        /// <summary>   
        /// 获取字符串的真实长度，1个中文算两个字符   
        /// </summary>   
        /// <param name="text">文本</param>   
        /// <returns></returns>   
        public static int GetTextLength(string text)
        {
            int length = 0;
            for (int i = 0; i < text.Length; i++)
            {
                byte[] b = Encoding.Default.GetBytes(text.Substring(i, 1));
                // Each character is encoded on its own, so "a喜" measures 3.
                if (b.Length > 1)
                {
                    length += 2;
                }
                else
                {
                    length++;
                }
            }
            return length;
        }
        /// <summary>   
        /// 生成总共 count个字符长度的空格   
        /// </summary>
        /// <param name="count"></param>   
        /// <returns></returns>   
        public static string Space(int count)
        {
            // A negative count throws ArgumentOutOfRangeException.
            return new string(' ', count);
        }
        /// <summary>
        /// 左对齐,计算实际长度,中文2字节
        /// length='喜'.LeftString(5);
        /// </summary>
        /// <param name="text"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string LeftString(string text, int count)
        {
            int tempLength = 0;
            for (int i = 0; i < text.Length; i++)//计算实际长度
            {
                byte[] b = Encoding.Default.GetBytes(text.Substring(i, 1));
                if (b.Length > 1)
                {
                    tempLength += 2;
                }
                else
                {
                    tempLength++;
                }
                // Stops at the first character that reaches or passes count, and a wide character
                // that would overflow is dropped. "a喜b" with count 2 returns "a" and with 3
                // returns "a喜"; a count of 0 returns an empty string.
                if (tempLength > count)
                {
                    return text.Substring(0, i);
                }
                else if (tempLength == count)
                {
                    return text.Substring(0, i + 1);
                }
            }
            // Text narrower than count is returned unpadded.
            return text;
        }
    }
}
