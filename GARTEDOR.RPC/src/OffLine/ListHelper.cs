/*
 * Merges a set of fresh records into an existing list in place. Entries that compare as equal to a
 * fresh record are replaced, and the remaining fresh records are appended.
 */
using System.Collections.Generic;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{

    /// <summary>
    /// 集合的帮助类
    /// </summary>
    public sealed class ListHelper
    {
        /// <summary>
        /// 一个集合比对出相同的部分，并将未存在的部分返回的方式
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="orgSource">源</param>
        /// <param name="destSource">目标</param>
        /// <param name="compare">比对方法</param>
        /// <returns>源中是否有被替换的项</returns>
        public static bool Join<T>(IList<T> orgSource, IList<T> destSource, GARTEDOR.MOD.LinQ.Func<T, T, bool> compare)
        {
            bool flag = false;
            for (int i = 0; i < orgSource.Count; i++)
            {
                var orgItem = orgSource[i];
                if (destSource.Any((item) => compare(orgItem, item)))
                {
                    orgSource.Remove(orgItem);
                    // Removing an item shifts later items down, so i is stepped back to re-examine
                    // the item that moved into slot i.
                    i--;
                    flag = true;
                }
            }
            // For example, org [A1, B1] and dest [B2, C2] matched by letter give [A1, B2, C2], and
            // the method returns true.
            foreach (var destItem in destSource)
            {
                orgSource.Add(destItem);
            }
            return flag;
        }
    }
}
