/*
 * Static remote-query helpers for retail detail gold price rows, each forwarding a
 * RetailDetailGoldPriceDO method name and its arguments to the inherited Call<T> and returning the
 * result. One region covers get, count and select on the plain names; the other mirrors it with
 * getWith, countWith and selectWith and adds selections by bill ID. Every method is a single call,
 * and no state is shared between methods.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class RetailDetailGoldPriceProxy : ProxyBase
    {
        #region ----- 单表基本记录查询操作 -----

        public static RetailDetailGoldPrice Get(string detailId)
        {
            return Call<RetailDetailGoldPrice>("RetailDetailGoldPriceDO.get", detailId);
        }


        public static int Count()
        {
            return Call<int>("RetailDetailGoldPriceDO.count");
        }


        public static int Count(String @where)
        {
            // A null or empty where falls back to the unfiltered Count(), so the filtered remote
            // count never receives an empty string.
            if(string.IsNullOrEmpty(@where))
            {
				return Count();
            }
			else
			{
                return Call<int>("RetailDetailGoldPriceDO.count", @where);
            }
        }

        public static RetailDetailGoldPriceList Select()
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select");
        }

        public static RetailDetailGoldPriceList Select(String @where)
        {
            // Same fallback as Count: Select("") and Select(null) both end up as the parameterless
            // select call.
            if (string.IsNullOrEmpty(@where))
            {
                return Select();
            }
            else
            {
                return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where);
            }
        }

        /// <summary>
        /// These overloads pass where as given, with no empty check; orderBy, record0 and record1
        /// follow it in the same order as the parameters.
        /// </summary>
        public static RetailDetailGoldPriceList Select(String @where, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where, record1);
        }

        public static RetailDetailGoldPriceList Select(String @where, Int32 record0, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where, record0, record1);
        }

        public static RetailDetailGoldPriceList Select(String @where, String orderBy)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where, orderBy);
        }

        public static RetailDetailGoldPriceList Select(String @where, String orderBy, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where, orderBy, record1);
        }

        public static RetailDetailGoldPriceList Select(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.select", @where, orderBy, record0, record1);
        }

		#endregion

        #region ----- 外表记录查询操作 -----

        /// <summary>
        /// GetWith returns the same RetailDetailGoldPrice type as Get but is sent under the getWith
        /// remote name.
        /// </summary>
        public static RetailDetailGoldPrice GetWith(string detailId)
        {
            return Call<RetailDetailGoldPrice>("RetailDetailGoldPriceDO.getWith", detailId);
        }

        /// <summary>
        /// CountWith forwards where unchanged, so a null or empty value reaches countWith as given,
        /// unlike Count(where).
        /// </summary>
        public static int CountWith(String @where)
        {
            return Call<int>("RetailDetailGoldPriceDO.countWith", @where);
        }

        public static RetailDetailGoldPriceList SelectWith()
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith");
        }

        /// <summary>
        /// SelectWith(where) also skips the empty-filter fallback that Select(where) applies.
        /// </summary>
        public static RetailDetailGoldPriceList SelectWith(String @where)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where);
        }

        /// <summary>
        /// record0 and record1 follow where, or where and orderBy, in that order for each
        /// selectWith overload.
        /// </summary>
        public static RetailDetailGoldPriceList SelectWith(String @where, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where, record1);
        }

        public static RetailDetailGoldPriceList SelectWith(String @where, Int32 record0, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where, record0, record1);
        }

        public static RetailDetailGoldPriceList SelectWith(String @where, String orderBy)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where, orderBy);
        }

        public static RetailDetailGoldPriceList SelectWith(String @where, String orderBy, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where, orderBy, record1);
        }

        public static RetailDetailGoldPriceList SelectWith(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWith", @where, orderBy, record0, record1);
        }

        /// <summary>
        /// Selects the rows for one bill through a dedicated remote method, so callers pass the
        /// bill ID instead of a where string; the orderBy overload adds ordering after the ID.
        /// </summary>
        public static RetailDetailGoldPriceList SelectWithByBillId(string billId)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWithByBillId", billId);
        }

        public static RetailDetailGoldPriceList SelectWithByBillId(string billId, String orderBy)
        {
            return Call<RetailDetailGoldPriceList>("RetailDetailGoldPriceDO.selectWithByBillId", billId, orderBy);
        }

		#endregion
    }
}
