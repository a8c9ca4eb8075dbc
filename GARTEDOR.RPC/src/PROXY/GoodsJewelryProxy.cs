/*
 * Static client for the remote GoodsJewelryDO get, count and select methods, with single records
 * keyed by goods id. Each method builds an ordered argument array and returns whatever the
 * inherited Call<T> yields for the named remote method. The overloads differ only in which
 * arguments they append.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using System;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 饰品商品
    /// </summary>

    public abstract class GoodsJewelryProxy :ProxyBase
    {
        #region R
        public static GoodsJewelry Get(string goodsId)
        {
            return Call<GoodsJewelry>("GoodsJewelryDO.get", new object[]{goodsId});
        }

        public static GoodsJewelry Get(string goodsId, DateTime version)
        {
            return Call<GoodsJewelry>("GoodsJewelryDO.get", new object[]{goodsId});
        }

        
        public static int  Count()
        {
            return Call<int >("GoodsJewelryDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where falls back to the parameterless Count, which sends an empty
        /// argument array.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("GoodsJewelryDO.count", new object[]{where});
        }

        public static GoodsJewelryList Select()
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback, so Select("") makes the same remote call as Select().
        /// </summary>
        public static GoodsJewelryList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where});
        }

        /// <summary>
        /// From here on where is sent as given, and the other arguments follow in parameter order;
        /// Select(w, "name", 0, 20) sends [w, "name", 0, 20].
        /// </summary>
        public static GoodsJewelryList Select(string  where, int record1)
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where,record1});
        }

        public static GoodsJewelryList Select(string  where, int record0, int record1)
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where,record0,record1});
        }

        public static GoodsJewelryList Select(string  where, string  orderBy)
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where,orderBy});
        }

        public static GoodsJewelryList Select(string  where, string  orderBy, int record1)
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where,orderBy,record1});
        }

        public static GoodsJewelryList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<GoodsJewelryList>("GoodsJewelryDO.select", new object[]{where,orderBy,record0,record1});
        }
        #endregion
    }
}
