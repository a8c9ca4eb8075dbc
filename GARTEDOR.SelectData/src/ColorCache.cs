/*
 * Loads the color list from the server on first use and keeps it from then on. On first request it
 * also builds a ColorId-to-name dictionary from that list.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 颜色资料（ColorManage）的缓存：第一次用到时从服务器读取，之后一直使用
    /// </summary>
    public static class ColorCache
    {
        private static ColorManageList colorList;
        private static Dictionary<string, string> colorDic;

        /// <summary>
        /// 全部颜色
        /// </summary>
        public static ColorManageList ColorList
        {
            get
            {
                if (colorList == null)
                {
                    // If Select throws, colorList stays null and the next access tries again.
                    colorList = ColorManageProxy.Select();
                }
                return colorList;
            }
        }

        /// <summary>
        /// 颜色编号（ColorId）到颜色名称的对照
        /// </summary>
        public static IDictionary<string, string> ColorDic
        {
            get
            {
                if (colorDic == null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    foreach (ColorManage color in ColorList)
                    {
                        // Indexer assignment, so a repeated ColorId keeps the last color name
                        // instead of throwing.
                        dic[color.ColorId] = color.Color;
                    }
                    // Stored only after the loop completes, so a failed load leaves the dictionary
                    // unset for a later retry.
                    colorDic = dic;
                }
                return colorDic;
            }
        }
    }
}
