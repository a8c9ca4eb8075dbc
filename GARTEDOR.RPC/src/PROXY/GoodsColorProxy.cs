/*
 * Static wrappers that forward GoodsColor queries to remote GoodsColorDO operations through
 * ProxyBase.Call. Each names the operation by string and passes its parameters as an object array
 * in declaration order. Plain get/count/select calls sit beside parallel
 * getWith/countWith/selectWith calls and goodsId lookups, and the overloads differ only in how
 * many of where, orderBy, record0 and record1 they append. The class is abstract with a protected
 * constructor, so it is used only through its static members.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class GoodsColorProxy:ProxyBase
    {
        /// <summary>
        /// Passes idenId as the sole argument to GoodsColorDO.get.
        /// </summary>
        public static GoodsColor Get(String idenId)
        {
            return ProxyBase.Call<GoodsColor>("GoodsColorDO.get", new Object[]{idenId});
        }
        
        public static int Count()
        {
            return ProxyBase.Call<int>("GoodsColorDO.count", new Object[]{});
        }
        /// <summary>
        /// A null or empty where is routed to Count(), so the remote side gets an empty argument
        /// array instead of a blank filter string.
        /// </summary>
        public static int Count(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();
            return ProxyBase.Call<int>("GoodsColorDO.count", new Object[]{where});
        }

        public static GoodsColorList Select()
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{});
        }
        /// <summary>
        /// Follows the same null-or-empty fallback as Count(where).
        /// </summary>
        public static GoodsColorList Select(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where});
        }
        /// <summary>
        /// From here the select overloads send where unchanged, even when it is null or empty. The
        /// array grows with each extra parameter; for example, where plus record0 and record1 makes
        /// three elements.
        /// </summary>
        public static GoodsColorList Select(String where, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where, record1});
        }
        public static GoodsColorList Select(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where, record0, record1});
        }
        public static GoodsColorList Select(String where, String orderBy)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where, orderBy});
        }
        public static GoodsColorList Select(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where, orderBy, record1});
        }
        public static GoodsColorList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.select", new Object[]{where, orderBy, record0, record1});
        }

        public static GoodsColor GetWith(String idenId)
        {
            return ProxyBase.Call<GoodsColor>("GoodsColorDO.getWith", new Object[]{idenId});
        }
        
        /// <summary>
        /// Unlike Count(where), this forwards where directly, with no fallback to an argument-free
        /// call.
        /// </summary>
        public static int CountWith(String where)
        {
            return ProxyBase.Call<int>("GoodsColorDO.countWith", new Object[]{where});
        }

        /// <summary>
        /// The With variants target separate remote operations ending in With, but mirror the
        /// Select overload shapes one for one.
        /// </summary>
        public static GoodsColorList SelectWith()
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{});
        }
        public static GoodsColorList SelectWith(String where)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where});
        }
        public static GoodsColorList SelectWith(String where, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where, record1});
        }
        public static GoodsColorList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where, record0, record1});
        }
        public static GoodsColorList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where, orderBy});
        }
        public static GoodsColorList SelectWith(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where, orderBy, record1});
        }
        public static GoodsColorList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWith", new Object[]{where, orderBy, record0, record1});
        }

        /// <summary>
        /// Filters by goodsId; the second overload appends orderBy as the second array element.
        /// </summary>
        public static GoodsColorList SelectByGoodsId(String goodsId)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectByGoodsId", new Object[]{goodsId});
        }
        public static GoodsColorList SelectByGoodsId(String goodsId, String orderBy)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectByGoodsId", new Object[]{goodsId, orderBy});
        }

        /// <summary>
        /// Same shape as SelectByGoodsId, aimed at GoodsColorDO.selectWithByGoodsId.
        /// </summary>
        public static GoodsColorList SelectWithByGoodsId(String goodsId)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWithByGoodsId", new Object[]{goodsId});
        }
        public static GoodsColorList SelectWithByGoodsId(String goodsId, String orderBy)
        {
            return ProxyBase.Call<GoodsColorList>("GoodsColorDO.selectWithByGoodsId", new Object[]{goodsId, orderBy});
        }

        protected GoodsColorProxy(){}
    }
}
