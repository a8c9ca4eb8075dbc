/*
 * Static client for the remote JewelryGoldPriceDO methods, where a single record is looked up by a
 * DateTime business date rather than a string id. Count and Select build ordered argument arrays
 * for the inherited Call<T>. Only the one-string overloads have an empty-filter fallback.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using System;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 黄金定价表
    /// </summary>

    public abstract class JewelryGoldPriceProxy :ProxyBase
    {
        #region R
        /// <summary>
        /// The date goes into the argument array as a DateTime; matching it to a stored record is
        /// left to the remote get.
        /// </summary>
        public static JewelryGoldPrice Get(DateTime bizDate)
        {
            return Call<JewelryGoldPrice>("JewelryGoldPriceDO.get", new object[]{bizDate});
        }

        public static JewelryGoldPrice Get(DateTime bizDate, DateTime version)
        {
            return Call<JewelryGoldPrice>("JewelryGoldPriceDO.get", new object[]{bizDate});
        }

        
        public static int  Count()
        {
            return Call<int >("JewelryGoldPriceDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where means no filter, so the call goes to Count() and sends no
        /// arguments.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("JewelryGoldPriceDO.count", new object[]{where});
        }

        public static JewelryGoldPriceList Select()
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{});
        }

        /// <summary>
        /// Same rule for Select; only this one-string overload has the fallback.
        /// </summary>
        public static JewelryGoldPriceList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where});
        }

        public static JewelryGoldPriceList Select(string  where, int record1)
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where,record1});
        }

        public static JewelryGoldPriceList Select(string  where, int record0, int record1)
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where,record0,record1});
        }

        /// <summary>
        /// orderBy takes the second slot, so this array and the one from the (string, int) overload
        /// differ only by element type.
        /// </summary>
        public static JewelryGoldPriceList Select(string  where, string  orderBy)
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where,orderBy});
        }

        public static JewelryGoldPriceList Select(string  where, string  orderBy, int record1)
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where,orderBy,record1});
        }

        public static JewelryGoldPriceList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<JewelryGoldPriceList>("JewelryGoldPriceDO.select", new object[]{where,orderBy,record0,record1});
        }
        #endregion
    }
}
