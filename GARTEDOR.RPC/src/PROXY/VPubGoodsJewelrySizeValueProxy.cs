/*
 * Static client for the remote VPubGoodsJewelrySizeValueDO count and select methods. Records come
 * back only as an int or a VPubGoodsJewelrySizeValueList, since there is no get. Each overload
 * puts its parameters, in order, into the array passed to the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 饰品指圈值
    /// </summary>

    public abstract class VPubGoodsJewelrySizeValueProxy :ProxyBase
    {
        #region R
        
        public static int  Count()
        {
            return Call<int >("VPubGoodsJewelrySizeValueDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where is routed to Count(), which sends an empty argument array.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("VPubGoodsJewelrySizeValueDO.count", new object[]{where});
        }

        public static VPubGoodsJewelrySizeValueList Select()
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback as Count(string); only the one-string overloads have it.
        /// </summary>
        public static VPubGoodsJewelrySizeValueList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where});
        }

        /// <summary>
        /// where is sent as given here and below; Select(w, "x", 0, 5) sends [w, "x", 0, 5].
        /// </summary>
        public static VPubGoodsJewelrySizeValueList Select(string  where, int record1)
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where,record1});
        }

        public static VPubGoodsJewelrySizeValueList Select(string  where, int record0, int record1)
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where,record0,record1});
        }

        public static VPubGoodsJewelrySizeValueList Select(string  where, string  orderBy)
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where,orderBy});
        }

        public static VPubGoodsJewelrySizeValueList Select(string  where, string  orderBy, int record1)
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where,orderBy,record1});
        }

        public static VPubGoodsJewelrySizeValueList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<VPubGoodsJewelrySizeValueList >("VPubGoodsJewelrySizeValueDO.select", new object[]{where,orderBy,record0,record1});
        }
        #endregion
    }
}
