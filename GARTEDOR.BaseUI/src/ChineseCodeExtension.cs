/*
 * Reports whether a string holds any char from U+4E00 through U+9FFF, returning at the first
 * match.
 */
namespace GARTEDOR.BaseUI
{
    internal static class ChineseCodeExtension
    {
        /// <summary>
        /// 文本中是否有汉字
        /// </summary>
        internal static bool HasChineseCode(this string text)
        {
            // Empty text gives false; null text throws here.
            foreach (char c in text)
            {
                if (c >= '\u4e00' && c <= '\u9fff') return true;
            }
            return false;
        }
    }
}
