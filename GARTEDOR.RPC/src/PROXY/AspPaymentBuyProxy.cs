/*
 * Static wrappers that send payment request bill operations to remote calls named
 * "AspPaymentBuyDO." plus an operation name, and return the typed result from the inherited Call.
 * The class has no fields; each method makes a single call. The plain and With families have
 * mostly matching overloads, except that Count has an argument-less form that CountWith lacks. The
 * only local logic is the null-or-empty filter fallback in Count(where) and Select(where).
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 付款申请单
    /// </summary>
    public abstract class AspPaymentBuyProxy : ProxyBase
    {


        /// <summary>
        /// 根据billId获取付款申请单
        /// </summary>
        public static AspPaymentBuy Get(String billId)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuy>("AspPaymentBuyDO.get", billId);
        }
        public static AspPaymentBuy Get(String billId, DateTime version)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuy>("AspPaymentBuyDO.get", billId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 Count()
        {
            return Call<Int32>("AspPaymentBuyDO.count");
        }
        public static Int32 Count(String where)
        {
            // A null or empty where is replaced by the argument-less count instead of being sent.
            // For example, Count("") calls "AspPaymentBuyDO.count" with no arguments.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<Int32>("AspPaymentBuyDO.count", where);
        }


        /// <summary>
        /// 获取全部付款申请单集
        /// </summary>
        public static AspPaymentBuyList Select()
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select");
        }
        public static AspPaymentBuyList Select(String where)
        {
            // Same fallback for select. Only this one-argument overload checks where; overloads
            // with more parameters pass it through unchanged.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where);
        }
        public static AspPaymentBuyList Select(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where, record1);
        }
        /// <summary>
        /// record0 and record1 are sent after where, in parameter order.
        /// </summary>
        public static AspPaymentBuyList Select(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where, record0, record1);
        }
        public static AspPaymentBuyList Select(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where, orderBy);
        }
        public static AspPaymentBuyList Select(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// This is the full form: where, orderBy, record0 and record1 are sent in that order.
        /// Shorter overloads leave off the trailing values rather than filling in defaults.
        /// </summary>
        public static AspPaymentBuyList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// 根据billId获取付款申请单
        /// </summary>
        public static AspPaymentBuy GetWith(String billId)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuy>("AspPaymentBuyDO.getWith", billId);
        }
        public static AspPaymentBuy GetWith(String billId, DateTime version)
        {
            // version is passed to the getWith operation as the second argument, after billId.
            return Call<GARTEDOR.MOD.AspPaymentBuy>("AspPaymentBuyDO.getWith", billId, version);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 CountWith(String where)
        {
            // There is no fallback here: an empty where reaches "AspPaymentBuyDO.countWith"
            // unchanged.
            return Call<Int32>("AspPaymentBuyDO.countWith", where);
        }


        /// <summary>
        /// 获取全部付款申请单集
        /// </summary>
        public static AspPaymentBuyList SelectWith()
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith");
        }
        public static AspPaymentBuyList SelectWith(String where)
        {
            // This overload does not check where either, so SelectWith("") and SelectWith() are
            // different calls. The first sends one empty-string argument; the second sends none.
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where);
        }
        public static AspPaymentBuyList SelectWith(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where, record1);
        }
        public static AspPaymentBuyList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where, record0, record1);
        }
        public static AspPaymentBuyList SelectWith(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where, orderBy);
        }
        public static AspPaymentBuyList SelectWith(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where, orderBy, record1);
        }
        public static AspPaymentBuyList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentBuyList>("AspPaymentBuyDO.selectWith", where, orderBy, record0, record1);
        }

    }

}
