/*
 * Keeps one process-wide copy each of the brand, year and series lists and binds them into
 * ComBoxEx dropdowns. Each Fill method first decides whether its cached list can be reused and
 * refetches it through the matching proxy if not. It then clears the box and binds the list with a
 * handler that maps a row to a value and display text. The three regions follow one pattern but
 * keep separate timestamps and flags, so refreshing one list leaves the others as they are.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// Fills dropdowns from static lists shared by every combo box in the process. Each list is
    /// refetched only when it is missing, older than cacheLife, or built with a different addEmpty.
    /// </summary>
    public class ComboxUtil
    {
        #region 品牌信息

        /// <summary> 品牌集合 </summary>
        static BrandList brandlist = null;
        /// <summary> 品牌记录缓存失效时间设置 </summary>
        private const int cacheLife = 600;
        /// <summary> 品牌记录缓存时间 </summary>
        private static DateTime brandFreshTime = Global.Now;
        /// <summary>
        /// Records whether the cached list starts with the inserted "&lt;全部&gt;" row, and is
        /// compared against each call's addEmpty.
        /// </summary>
        private static bool brandHasEmpty = false;
        /// <summary>
        /// Created on first use and then reused, so every call binds with the same delegate
        /// instance.
        /// </summary>
        private static ComBoxEx.ComboBoxItemHandler<Brand> brandItemHandler;
        public static void FillBrandCombox(ComBoxEx cmb, bool addEmpty)
        {
            // Example: with cacheLife 600, a call 601 seconds after the last refresh refetches,
            // while one at exactly 600 seconds reuses the list.
            TimeSpan ts = Global.Now - brandFreshTime;
            if (brandlist == null || ts.TotalSeconds > cacheLife || brandHasEmpty != addEmpty)
            {
                try
                {
                    brandlist = BrandProxy.Select();
                    // The empty row is inserted only when the list is refetched; a call whose
                    // addEmpty differs from the cached list causes a refetch.
                    if (addEmpty)
                    {
                        brandlist.InsertEmpty();
                        Brand empty = brandlist[0];
                        empty.BrandId = "";
                        empty.BrandName = "<全部>";
                    }
                    brandHasEmpty = addEmpty;
                    brandFreshTime = Global.Now;
                }
                catch
                {
                    // If a refetch fails but an older list exists, the error is dropped and the
                    // older list is bound; only a failed first fetch rethrows. The flag and
                    // timestamp stay unchanged, so the next call tries again.
                    if (brandlist == null)
                        throw;
                }
            }
            // Cleared before binding so items from an earlier bind are not kept alongside the new
            // ones.
            cmb.Properties.Items.Clear();
            
            cmb.Bind(brandlist, brandItemHandler ?? (brandItemHandler = ((Brand obj, out object value, out string text) =>
            {
                value = obj.BrandId;
                text =  obj.BrandName;
            })));
        }

        #endregion

        #region 年份信息

        /// <summary> 年份集合 </summary>
        static VPubGoodsYearList goodsYearList = null;
        /// <summary>
        /// Set when the class is initialised. The null check, not this time, forces the first
        /// fetch.
        /// </summary>
        private static DateTime goodsYearFreshTime = Global.Now;
        private static bool goodsYearHasEmpty = false;

        private static ComBoxEx.ComboBoxItemHandler<VPubGoodsYear> goodsYearItemHandler;
        public static void FillGoodsYearCombox(ComBoxEx cmb, bool addEmpty)
        {
            TimeSpan ts = Global.Now - goodsYearFreshTime;
            if (goodsYearList == null || ts.TotalSeconds > cacheLife || goodsYearHasEmpty != addEmpty)
            {
                try
                {
                    goodsYearList = VPubGoodsYearProxy.Select("", "Years");
                    // Rows with no year are collected first and removed afterwards, so the list is
                    // not changed while it is being enumerated. After this, only the optional
                    // inserted row has an empty year.
                    List<VPubGoodsYear> rList = new List<VPubGoodsYear>();
                    foreach (VPubGoodsYear obj in goodsYearList)
                    {
                        if (string.IsNullOrEmpty(obj.Years))
                            rList.Add(obj);
                    }
                    foreach (VPubGoodsYear obj in rList)
                        goodsYearList.Remove(obj);
                    if (addEmpty)
                    {
                        // The inserted row gets an empty year, which serves as both its value and
                        // its text.
                        goodsYearList.InsertEmpty();
                        VPubGoodsYear empty = goodsYearList[0];
                        empty.Years = "";
                    }
                    goodsYearHasEmpty = addEmpty;
                    goodsYearFreshTime = Global.Now;
                }
                catch
                {
                    if (goodsYearList == null)
                        throw;
                }
            }
            cmb.Properties.Items.Clear();
            
            cmb.Bind(goodsYearList, goodsYearItemHandler ?? (goodsYearItemHandler = ((VPubGoodsYear obj, out object value, out string text) =>
            {
                // The value and the displayed text are the same string.
                value = text = obj.Years;
                
            })));
        }

        #endregion

        #region 系列信息

        /// <summary> 系列集合 </summary>
        static VPubGoodsSeriesList goodsSeriesList = null;
        private static DateTime goodsSeriesFreshTime = Global.Now;
        private static bool goodsSeriesHasEmpty = false;
        private static ComBoxEx.ComboBoxItemHandler<VPubGoodsSeries> goodsSeriesItemHandler;
        public static void FillGoodsSeriesCombox(ComBoxEx cmb, bool addEmpty)
        {
            TimeSpan ts = Global.Now - goodsSeriesFreshTime;
            if (goodsSeriesList == null || ts.TotalSeconds > cacheLife || goodsSeriesHasEmpty != addEmpty)
            {
                try
                {
                    goodsSeriesList = VPubGoodsSeriesProxy.Select("", "Series");
                    List<VPubGoodsSeries> rList = new List<VPubGoodsSeries>();
                    foreach (VPubGoodsSeries obj in goodsSeriesList)
                    {
                        // Same filtering as for years: series rows with a null or empty name are
                        // dropped before the optional empty row is added.
                        if (string.IsNullOrEmpty(obj.Series))
                            rList.Add(obj);
                    }
                    foreach (VPubGoodsSeries obj in rList)
                        goodsSeriesList.Remove(obj);
                    if (addEmpty)
                    {
                        goodsSeriesList.InsertEmpty();
                        VPubGoodsSeries empty = goodsSeriesList[0];
                        empty.Series = "";
                    }
                    goodsSeriesHasEmpty = addEmpty;
                    goodsSeriesFreshTime = Global.Now;
                }
                catch
                {
                    if (goodsSeriesList == null)
                        throw;
                }
            }
            cmb.Properties.Items.Clear();
            
            cmb.Bind(goodsSeriesList, goodsSeriesItemHandler ?? (goodsSeriesItemHandler = ((VPubGoodsSeries obj, out object value, out string text) =>
            {
                value = text = obj.Series;
            })));
        }

        #endregion
    }
}
