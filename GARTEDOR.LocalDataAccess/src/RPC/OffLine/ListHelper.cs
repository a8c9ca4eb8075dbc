using System;
using System.Collections.Generic;
using System.Linq;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 两组数据处理
    /// </summary>
    public sealed class ListHelper
    {
        /// <summary>
        /// Join操作
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="orgSource">源数据</param>
        /// <param name="destSource">目标数据</param>
        /// <param name="compare">是否相等</param>
        /// <param name="copyEvent">否则的话，拷贝目标数据到源数中</param>
        /// <returns>返回true即是有新记录，否则无新记录</returns>
        public static Boolean Join<T>(ref IList<T> orgSource, IList<T> destSource, GARTEDOR.MOD.LinQ.Func<T, T, bool> compare, CopyHandler<T> copyEvent)
        {
            var result = false;

            //反向循环，防止集合纪录删除，致影响
            for (int destIndex = destSource.Count - 1; destIndex >= 0; destIndex--)
            {
                // This item comes from destSource; the match is searched for in
                // orgSource.
                var destItem = destSource[destIndex];
                // Each destination item scans the whole source, so the cost grows with the product
                // of both list sizes.
                var currItem = LinQ_VS_05.FirstOrDefault(orgSource, item => compare(destItem, item));

                //根据条件声明的中方法查找有，是否有相等的记录                
                if (currItem != null)
                {
                    //更新记录
                    if (copyEvent != null)
                    {
                        // Copies the destination item's data onto the matching source item, in
                        // place.
                        copyEvent(currItem, destItem);
                    }
                    result = true;
                }
                else
                {
                    //持久化正记录
                    result = true;
                    // Items without a match are appended to orgSource, so they are also compared
                    // against later destination items.
                    orgSource.Add(destItem);
                }
            }

            // True whenever destSource had any item, whether it updated or added, and false only
            // when destSource is empty.
            return result;
        }
    }
}
