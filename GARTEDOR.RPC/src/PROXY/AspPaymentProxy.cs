/*
 * Static wrappers around the "AspPaymentDO." remote operations. Each method forwards its arguments
 * in order to the inherited Call and returns the typed bill, list or count. Besides the plain and
 * With get/count/select families, the class adds lookups keyed by customer id, bill id and bill
 * status flag. No state is kept between calls. Count(where) and Select(where) are the only methods
 * that inspect an argument before sending it.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 付款申请单
    /// </summary>
    public abstract class AspPaymentProxy : ProxyBase
    {


        /// <summary>
        /// 根据billId获取付款申请单
        /// </summary>
        public static AspPayment Get(String billId)
        {
            return Call<GARTEDOR.MOD.AspPayment>("AspPaymentDO.get", billId);
        }
        public static AspPayment Get(String billId, DateTime version)
        {
            return Call<GARTEDOR.MOD.AspPayment>("AspPaymentDO.get", billId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 Count()
        {
            return Call<Int32>("AspPaymentDO.count");
        }
        public static Int32 Count(String where)
        {
            // A null or empty where falls back to Count(), so no empty filter string is ever sent
            // to "AspPaymentDO.count".
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<Int32>("AspPaymentDO.count", where);
        }


        /// <summary>
        /// 获取全部付款申请单集
        /// </summary>
        public static AspPaymentList Select()
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select");
        }
        public static AspPaymentList Select(String where)
        {
            // Same fallback as Count(where). The overloads below that also take record or orderBy
            // values skip this check and forward where as given.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where);
        }
        public static AspPaymentList Select(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where, record1);
        }
        /// <summary>
        /// The argument order is where, record0, record1, the same as the parameter list.
        /// </summary>
        public static AspPaymentList Select(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where, record0, record1);
        }
        public static AspPaymentList Select(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where, orderBy);
        }
        public static AspPaymentList Select(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// orderBy comes second and both record values come after it, giving five items in all: the
        /// operation name plus four arguments.
        /// </summary>
        public static AspPaymentList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// 根据billId获取付款申请单
        /// </summary>
        public static AspPayment GetWith(String billId)
        {
            return Call<GARTEDOR.MOD.AspPayment>("AspPaymentDO.getWith", billId);
        }
        public static AspPayment GetWith(String billId, DateTime version)
        {
            // The getWith operation receives version after billId as its second argument.
            return Call<GARTEDOR.MOD.AspPayment>("AspPaymentDO.getWith", billId, version);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 CountWith(String where)
        {
            // CountWith does not check where, so null or empty values are forwarded unchanged.
            return Call<Int32>("AspPaymentDO.countWith", where);
        }


        /// <summary>
        /// 获取全部付款申请单集
        /// </summary>
        public static AspPaymentList SelectWith()
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith");
        }
        public static AspPaymentList SelectWith(String where)
        {
            // Unlike Select(where), an empty where is sent as is rather than being turned into the
            // argument-less SelectWith().
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where);
        }
        public static AspPaymentList SelectWith(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where, record1);
        }
        public static AspPaymentList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where, record0, record1);
        }
        public static AspPaymentList SelectWith(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where, orderBy);
        }
        public static AspPaymentList SelectWith(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where, orderBy, record1);
        }
        public static AspPaymentList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWith", where, orderBy, record0, record1);
        }


        /// <summary>
        /// 根据客户ID获取付款申请单
        /// </summary>
        public static AspPayment GetWithByCustomerId(String customerId)
        {
            // Returns a single AspPayment for a customer id. SelectWithByCustomerId below uses the
            // same key and returns the list type.
            return Call<GARTEDOR.MOD.AspPayment>("AspPaymentDO.getWithByCustomerId", customerId);
        }


        /// <summary>
        /// 根据客户ID获取付款申请单集
        /// </summary>
        public static AspPaymentList SelectWithByCustomerId(String customerId)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWithByCustomerId", customerId);
        }
        /// <summary>
        /// orderBy is appended after customerId as the second argument.
        /// </summary>
        public static AspPaymentList SelectWithByCustomerId(String customerId, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWithByCustomerId", customerId, orderBy);
        }


        /// <summary>
        /// 获取数量根据ByBillId
        /// </summary>
        public static Int32 CountByBillId(String billId)
        {
            // Counts through a plain (non-With) operation name, with billId as the only argument.
            return Call<Int32>("AspPaymentDO.countByBillId", billId);
        }


        /// <summary>
        /// 根据客户ID;单据状态标识获取付款申请单集
        /// </summary>
        public static AspPaymentList SelectWithByCustomerIdAndBillStatusFlag(String customerId, String billStatusFlag)
        {
            // Arguments are sent as customerId, then billStatusFlag. Both are String, so swapping
            // them would still compile.
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWithByCustomerIdAndBillStatusFlag", customerId, billStatusFlag);
        }
        /// <summary>
        /// The orderBy variant sends customerId, billStatusFlag, orderBy in that order.
        /// </summary>
        public static AspPaymentList SelectWithByCustomerIdAndBillStatusFlag(String customerId, String billStatusFlag, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspPaymentList>("AspPaymentDO.selectWithByCustomerIdAndBillStatusFlag", customerId, billStatusFlag, orderBy);
        }

    }

}
