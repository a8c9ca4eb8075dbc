/*
 * Static wrappers for goods price remote operations named "GoodsPriceDO.". Each method forwards
 * its arguments in order to the inherited Call and returns the typed price, list or count. Besides
 * the plain and With get/count/select families, the class offers a count and a get keyed by goods
 * id plus price type id, and a list keyed by price type id. No state is kept. Count(where) and
 * Select(where) are the only methods that check an argument locally.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 往来帐户单价关系
    /// </summary>
    public abstract class GoodsPriceProxy : ProxyBase
    {


        /// <summary>
        /// 根据IDENID获取往来帐户单价关系
        /// </summary>
        public static GoodsPrice Get(String idenId)
        {
            return Call<GARTEDOR.MOD.GoodsPrice>("GoodsPriceDO.get", idenId);
        }
        public static GoodsPrice Get(String idenId, DateTime version)
        {
            return Call<GARTEDOR.MOD.GoodsPrice>("GoodsPriceDO.get", idenId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 Count()
        {
            return Call<Int32>("GoodsPriceDO.count");
        }
        public static Int32 Count(String where)
        {
            // A null or empty filter falls back to the argument-less Count(), so Count("") and
            // Count() issue the same call.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<Int32>("GoodsPriceDO.count", where);
        }


        /// <summary>
        /// 获取全部往来帐户单价关系集
        /// </summary>
        public static GoodsPriceList Select()
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select");
        }
        public static GoodsPriceList Select(String where)
        {
            // Same fallback for select. From the next overload on, where is sent even when empty.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where);
        }
        public static GoodsPriceList Select(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where, record1);
        }
        /// <summary>
        /// record0 and record1 follow where, in parameter order.
        /// </summary>
        public static GoodsPriceList Select(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where, record0, record1);
        }
        public static GoodsPriceList Select(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where, orderBy);
        }
        public static GoodsPriceList Select(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// The full argument order is where, orderBy, record0, record1.
        /// </summary>
        public static GoodsPriceList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// 根据IDENID获取往来帐户单价关系
        /// </summary>
        public static GoodsPrice GetWith(String idenId)
        {
            return Call<GARTEDOR.MOD.GoodsPrice>("GoodsPriceDO.getWith", idenId);
        }
        public static GoodsPrice GetWith(String idenId, DateTime version)
        {
            // getWith receives version after idenId as its second argument.
            return Call<GARTEDOR.MOD.GoodsPrice>("GoodsPriceDO.getWith", idenId, version);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 CountWith(String where)
        {
            // Unlike Count(where), CountWith has no empty-filter fallback and no argument-less
            // overload.
            return Call<Int32>("GoodsPriceDO.countWith", where);
        }


        /// <summary>
        /// 获取全部往来帐户单价关系集
        /// </summary>
        public static GoodsPriceList SelectWith()
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith");
        }
        public static GoodsPriceList SelectWith(String where)
        {
            // An empty or null where is sent unchanged here rather than redirected to
            // SelectWith().
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where);
        }
        public static GoodsPriceList SelectWith(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where, record1);
        }
        public static GoodsPriceList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where, record0, record1);
        }
        public static GoodsPriceList SelectWith(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where, orderBy);
        }
        public static GoodsPriceList SelectWith(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where, orderBy, record1);
        }
        public static GoodsPriceList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWith", where, orderBy, record0, record1);
        }


        /// <summary>
        /// 获取数量根据ByGoodsIdAndPriceTypeId
        /// </summary>
        public static Int32 CountByGoodsIdAndPriceTypeId(String goodsId, String priceTypeId)
        {
            // Takes the same two keys, in the same goodsId-then-priceTypeId order, as
            // GetByGoodsIdAndPriceTypeId below. Both call plain (non-With) operations.
            return Call<Int32>("GoodsPriceDO.countByGoodsIdAndPriceTypeId", goodsId, priceTypeId);
        }


        /// <summary>
        /// 根据GoodsIdAndPriceTypeId获取往来帐户单价关系
        /// </summary>
        public static GoodsPrice GetByGoodsIdAndPriceTypeId(String goodsId, String priceTypeId)
        {
            // Returns one GoodsPrice for the goodsId and priceTypeId pair. Both are String, so
            // keep the argument order as declared.
            return Call<GARTEDOR.MOD.GoodsPrice>("GoodsPriceDO.getByGoodsIdAndPriceTypeId", goodsId, priceTypeId);
        }


        /// <summary>
        /// 根据priceTypeId获取往来帐户单价关系集
        /// </summary>
        public static GoodsPriceList SelectWithByPriceTypeId(String priceTypeId)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWithByPriceTypeId", priceTypeId);
        }
        /// <summary>
        /// orderBy follows priceTypeId as the second argument.
        /// </summary>
        public static GoodsPriceList SelectWithByPriceTypeId(String priceTypeId, String orderBy)
        {
            return Call<GARTEDOR.MOD.GoodsPriceList>("GoodsPriceDO.selectWithByPriceTypeId", priceTypeId, orderBy);
        }

    }

}
