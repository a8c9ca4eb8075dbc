/*
 * Static wrappers over ProxyBase.Call for WholeSaleSpePrice records. Each method sends a
 * "WholeSaleSpePriceDO.<op>" name with its arguments in declared order and returns the typed
 * result. There are single gets, counts and filtered, paged or ordered selects in plain and "With"
 * forms. Lookups by goods and company return lists. Empty filters are rewritten only in
 * Count(string) and Select(string).
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class WholeSaleSpePriceProxy:ProxyBase
    {
        /// <summary>
        /// Single-record lookup by pkId.
        /// </summary>
        static public WholeSaleSpePrice Get(string pkId)
        {
            return Call<WholeSaleSpePrice>("WholeSaleSpePriceDO.get", pkId);
        }

        static public WholeSaleSpePrice Get(string pkId, DateTime version)
        {
            return Call<WholeSaleSpePrice>("WholeSaleSpePriceDO.get", pkId);
        }

        /// <summary>
        /// Sends the count request with no arguments.
        /// </summary>
        static public int Count()
        {
            return Call<int>("WholeSaleSpePriceDO.count");
        }

        /// <summary>
        /// An empty or null where turns into Count(). For example, Count("") sends
        /// "WholeSaleSpePriceDO.count" with no arguments.
        /// </summary>
        static public int Count(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("WholeSaleSpePriceDO.count", where);
        }

        static public WholeSaleSpePriceList Select()
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select");
        }
        
        /// <summary>
        /// Same empty-filter redirect as Count(string).
        /// </summary>
        static public WholeSaleSpePriceList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where);
        }

        /// <summary>
        /// Paged and ordered Select overloads pass where through unchanged, including empty
        /// strings.
        /// </summary>
        static public WholeSaleSpePriceList Select(string where, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where, record1);
        }

        static public WholeSaleSpePriceList Select(string where, int record0, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where, record0, record1);
        }

        /// <summary>
        /// orderBy becomes the second positional argument.
        /// </summary>
        static public WholeSaleSpePriceList Select(string where, string orderBy)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where, orderBy);
        }

        static public WholeSaleSpePriceList Select(string where, string orderBy, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// Five positional arguments: where, orderBy, record0, record1.
        /// </summary>
        static public WholeSaleSpePriceList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.select", where, orderBy, record0, record1);
        }

        static public WholeSaleSpePrice GetWith(string pkId)
        {
            return Call<WholeSaleSpePrice>("WholeSaleSpePriceDO.getWith", pkId);
        }

        /// <summary>
        /// version is forwarded after pkId to "getWith".
        /// </summary>
        static public WholeSaleSpePrice GetWith(string pkId, DateTime version)
        {
            return Call<WholeSaleSpePrice>("WholeSaleSpePriceDO.getWith", pkId, version);
        }

        /// <summary>
        /// No empty-filter check; where is sent as given.
        /// </summary>
        static public int CountWith(string where)
        {
            return Call<int>("WholeSaleSpePriceDO.countWith", where);
        }


        static public WholeSaleSpePriceList SelectWith()
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith");
        }
        
        /// <summary>
        /// where is passed directly even if empty. This differs from Select(string).
        /// </summary>
        static public WholeSaleSpePriceList SelectWith(string where)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where);
        }

        static public WholeSaleSpePriceList SelectWith(string where, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where, record1);
        }

        static public WholeSaleSpePriceList SelectWith(string where, int record0, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where, record0, record1);
        }

        static public WholeSaleSpePriceList SelectWith(string where, string orderBy)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where, orderBy);
        }

        static public WholeSaleSpePriceList SelectWith(string where, string orderBy, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// Same five-argument order as the plain Select, under "selectWith".
        /// </summary>
        static public WholeSaleSpePriceList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWith", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Sends goodsId then companyId and returns a list, so several price rows can match one
        /// pair.
        /// </summary>
        static public WholeSaleSpePriceList SelectByGoodsIdAndCompanyId(string goodsId, string companyId)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectByGoodsIdAndCompanyId", goodsId, companyId);
        }

        /// <summary>
        /// Adds orderBy as a third argument under the same remote name.
        /// </summary>
        static public WholeSaleSpePriceList SelectByGoodsIdAndCompanyId(string goodsId, string companyId, string orderBy)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectByGoodsIdAndCompanyId", goodsId, companyId, orderBy);
        }

        /// <summary>
        /// The "With" form of the goods and company lookup, using its own remote name.
        /// </summary>
        static public WholeSaleSpePriceList SelectWithByGoodsIdAndCompanyId(string goodsId, string companyId)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWithByGoodsIdAndCompanyId", goodsId, companyId);
        }

        /// <summary>
        /// goodsId, companyId and orderBy in that order to "selectWithByGoodsIdAndCompanyId".
        /// </summary>
        static public WholeSaleSpePriceList SelectWithByGoodsIdAndCompanyId(string goodsId, string companyId, string orderBy)
        {
            return Call<WholeSaleSpePriceList>("WholeSaleSpePriceDO.selectWithByGoodsIdAndCompanyId", goodsId, companyId, orderBy);
        }
    }
}
