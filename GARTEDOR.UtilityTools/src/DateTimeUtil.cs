/*
 * Provides date helpers: an inclusive overlap test between two ranges, and a lenient parser that
 * first tries the current culture's formats and then a fixed list of compact and dotted patterns.
 */
using System;
using System.Globalization;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 日期工具
    /// </summary>
    public static class DateTimeUtil
    {
        /// <summary>
        /// 两个日期段（含两端）是否重叠
        /// </summary>
        public static bool IsDateOverlap(DateTime begin1, DateTime end1, DateTime begin2, DateTime end2)
        {
            // Both ends are inclusive, so ranges that only share an end day overlap, for example
            // day 1 to 10 and day 10 to 20. Each range is assumed to have its begin no later than
            // its end.
            return begin1 <= end2 && begin2 <= end1;
        }

        /// <summary>
        /// 两个日期段是否交叉，同 IsDateOverlap
        /// </summary>
        public static bool IsCross(DateTime begin1, DateTime end1, DateTime begin2, DateTime end2)
        {
            return IsDateOverlap(begin1, end1, begin2, end2);
        }

        /// <summary>
        /// 解析日期文本，除常见格式外也接受 yyyyMMdd
        /// </summary>
        public static bool TryParse(string text, out DateTime result)
        {
            if (text == null)
            {
                result = DateTime.MinValue;
                return false;
            }
            text = text.Trim();
            // The culture-aware parse runs first. Only when it fails are the exact patterns tried
            // with the invariant culture, and that call overwrites result. Eight or fourteen
            // digits with no separators can only match here.
            return DateTime.TryParse(text, out result)
                || DateTime.TryParseExact(text, new string[] { "yyyyMMdd", "yyyyMMddHHmmss", "yyyy.MM.dd", "yyyy.M.d" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        }
    }
}
