using System;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 生成不重复的数
    /// </summary>
    public static class Sequence
    {
        /// <summary>
        /// 生成一个不重复的序列值
        /// </summary>
        /// <returns>GUID 字符串表示的序列</returns>
        public static string NewKey()
        {
            // Uniqueness rests on GUID generation; the result is the 36-character hyphenated form.
            return System.Guid.NewGuid().ToString();
        }
    }
}
