/*
 * Static gateway to the VPubGoodsJewelryPurityDO service that offers only count and select, with
 * no get by key. Each method forwards a fixed operation name and its arguments, by position, to
 * the inherited Call<T>. Only the one-argument overloads replace a null or empty filter with the
 * argument-free call.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 视图。 数据代理。
    /// </summary>
    public abstract class VPubGoodsJewelryPurityProxy : ProxyBase
    {
        #region count
        /// <summary>
        /// Sends VPubGoodsJewelryPurityDO.count with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("VPubGoodsJewelryPurityDO.count");
        }
        /// <summary>
        /// Count("") becomes Count(), so no filter argument is sent.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("VPubGoodsJewelryPurityDO.count", @where);
        }
        #endregion

        #region select
        public static VPubGoodsJewelryPurityList Select()
        {
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select");
        }
        /// <summary>
        /// Select(null) and Select("") both fall back to Select().
        /// </summary>
        public static VPubGoodsJewelryPurityList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where);
        }
        /// <summary>
        /// From here on, the filter is forwarded as given; record1, or record0 and record1, follow
        /// it.
        /// </summary>
        public static VPubGoodsJewelryPurityList Select(string @where, int record1)
        {
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where, record1);
        }
        public static VPubGoodsJewelryPurityList Select(string @where, int record0, int record1)
        {
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where, record0, record1);
        }
        /// <summary>
        /// A null literal in the second position binds this orderBy overload, not the int one.
        /// </summary>
        public static VPubGoodsJewelryPurityList Select(string @where, string orderBy)
        {
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where, orderBy);
        }
        public static VPubGoodsJewelryPurityList Select(string @where, string orderBy, int record1)
        {
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where, orderBy, record1);
        }
        public static VPubGoodsJewelryPurityList Select(string @where, string orderBy, int record0, int record1)
        {
            // The order sent is filter, orderBy, record0, record1.
            return Call<VPubGoodsJewelryPurityList>("VPubGoodsJewelryPurityDO.select", @where, orderBy, record0, record1);
        }
        #endregion

    } // end of VPubGoodsJewelryPurityProxy
} // end of namespace GARTEDOR.RPC.PROXY
