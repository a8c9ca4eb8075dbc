/*
 * Static client for the remote VPubGoodsJewelryGoldFinenessDO count and select methods. It has no
 * get, so callers receive only a count or a VPubGoodsJewelryGoldFinenessList. Every overload names
 * the remote method and hands its parameters, in declaration order, to the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 饰品纯度含量
    /// </summary>

    public abstract class VPubGoodsJewelryGoldFinenessProxy :ProxyBase
    {
        #region R
        
        public static int  Count()
        {
            return Call<int >("VPubGoodsJewelryGoldFinenessDO.count", new object[]{});
        }

        /// <summary>
        /// An empty or null where is treated as no filter and goes to Count(), sending no
        /// arguments.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("VPubGoodsJewelryGoldFinenessDO.count", new object[]{where});
        }

        public static VPubGoodsJewelryGoldFinenessList Select()
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{});
        }

        /// <summary>
        /// Same rule: Select(null) and Select("") both become the parameterless Select().
        /// </summary>
        public static VPubGoodsJewelryGoldFinenessList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where});
        }

        /// <summary>
        /// This and the overloads below skip the fallback and send where unchanged, with ints
        /// appended after it.
        /// </summary>
        public static VPubGoodsJewelryGoldFinenessList Select(string  where, int record1)
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where,record1});
        }

        public static VPubGoodsJewelryGoldFinenessList Select(string  where, int record0, int record1)
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where,record0,record1});
        }

        /// <summary>
        /// orderBy sits in the second slot, so this array differs from the (string, int) one only
        /// by element type.
        /// </summary>
        public static VPubGoodsJewelryGoldFinenessList Select(string  where, string  orderBy)
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where,orderBy});
        }

        public static VPubGoodsJewelryGoldFinenessList Select(string  where, string  orderBy, int record1)
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where,orderBy,record1});
        }

        public static VPubGoodsJewelryGoldFinenessList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<VPubGoodsJewelryGoldFinenessList >("VPubGoodsJewelryGoldFinenessDO.select", new object[]{where,orderBy,record0,record1});
        }
        #endregion
    }
}
