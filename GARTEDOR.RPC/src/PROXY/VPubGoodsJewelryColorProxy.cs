/*
 * Static client for the remote VPubGoodsJewelryColorDO count and select methods. It has no
 * single-record get, so results come back only as an int or a VPubGoodsJewelryColorList. Each
 * overload packs its parameters, in order, into the array passed to the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 饰品成色
    /// </summary>

    public abstract class VPubGoodsJewelryColorProxy :ProxyBase
    {
        #region R
        
        public static int  Count()
        {
            return Call<int >("VPubGoodsJewelryColorDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where falls back to Count(), which sends an empty array.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("VPubGoodsJewelryColorDO.count", new object[]{where});
        }

        public static VPubGoodsJewelryColorList Select()
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback as Count(string); Select("") and Select() make the same remote call.
        /// </summary>
        public static VPubGoodsJewelryColorList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where});
        }

        /// <summary>
        /// Here and in the overloads below, where is sent as given and the ints and orderBy follow
        /// in parameter order; Select(w, 0, 5) sends [w, 0, 5].
        /// </summary>
        public static VPubGoodsJewelryColorList Select(string  where, int record1)
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where,record1});
        }

        public static VPubGoodsJewelryColorList Select(string  where, int record0, int record1)
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where,record0,record1});
        }

        public static VPubGoodsJewelryColorList Select(string  where, string  orderBy)
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where,orderBy});
        }

        public static VPubGoodsJewelryColorList Select(string  where, string  orderBy, int record1)
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where,orderBy,record1});
        }

        public static VPubGoodsJewelryColorList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<VPubGoodsJewelryColorList >("VPubGoodsJewelryColorDO.select", new object[]{where,orderBy,record0,record1});
        }
        #endregion
    }
}
