/*
 * Static wrappers for customer account operations. Each method passes its arguments, unchanged and
 * in parameter order, to the inherited Call under a fixed operation name that starts with
 * "AspCustomerDO.", and returns the typed result. The class is abstract and has no fields, so its
 * methods are called on the type itself. The plain family (get, count, select) and the With family
 * (getWith, countWith, selectWith) call separate operations. Count(where) and Select(where) are
 * the only methods that change their arguments before calling.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{

    /// <summary>
    /// 往来单位
    /// </summary>
    public abstract class AspCustomerProxy : ProxyBase
    {


        /// <summary>
        /// 根据customerId获取往来单位
        /// </summary>
        public static AspCustomer Get(String customerId)
        {
            return Call<GARTEDOR.MOD.AspCustomer>("AspCustomerDO.get", customerId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 Count()
        {
            return Call<Int32>("AspCustomerDO.count");
        }
        public static Int32 Count(String where)
        {
            // A null or empty filter is not sent. The call falls back to the argument-less Count,
            // so Count(null), Count("") and Count() all issue the same call.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<Int32>("AspCustomerDO.count", where);
        }


        /// <summary>
        /// 获取全部往来单位集
        /// </summary>
        public static AspCustomerList Select()
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select");
        }
        public static AspCustomerList Select(String where)
        {
            // This uses the same fallback as Count(where): Select("") becomes Select(), which
            // calls "AspCustomerDO.select" with no arguments.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where);
        }
        /// <summary>
        /// From this overload on, where is forwarded even when it is null or empty, because none of
        /// the longer overloads check it. record1 is sent as the second argument.
        /// </summary>
        public static AspCustomerList Select(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where, record1);
        }
        /// <summary>
        /// record0 and then record1 are appended after where, in parameter order.
        /// </summary>
        public static AspCustomerList Select(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where, record0, record1);
        }
        /// <summary>
        /// orderBy goes between where and any record values. When every value is given, the
        /// operation receives where, orderBy, record0, record1 in that order.
        /// </summary>
        public static AspCustomerList Select(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where, orderBy);
        }
        public static AspCustomerList Select(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where, orderBy, record1);
        }
        public static AspCustomerList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// 根据customerId获取往来单位
        /// </summary>
        public static AspCustomer GetWith(String customerId)
        {
            return Call<GARTEDOR.MOD.AspCustomer>("AspCustomerDO.getWith", customerId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 CountWith(String where)
        {
            // CountWith has no argument-less form and no empty-filter fallback, so an empty where
            // reaches "AspCustomerDO.countWith" as given.
            return Call<Int32>("AspCustomerDO.countWith", where);
        }


        /// <summary>
        /// 获取全部往来单位集
        /// </summary>
        public static AspCustomerList SelectWith()
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith");
        }
        public static AspCustomerList SelectWith(String where)
        {
            // Unlike Select(where), this overload does not redirect a null or empty where to
            // SelectWith(); it sends it as is.
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where);
        }
        public static AspCustomerList SelectWith(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where, record1);
        }
        public static AspCustomerList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where, record0, record1);
        }
        public static AspCustomerList SelectWith(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where, orderBy);
        }
        public static AspCustomerList SelectWith(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where, orderBy, record1);
        }
        public static AspCustomerList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWith", where, orderBy, record0, record1);
        }


        /// <summary>
        /// 根据客户编码获取往来单位
        /// </summary>
        public static AspCustomer GetWithByCustomerCode(String customerCode)
        {
            return Call<GARTEDOR.MOD.AspCustomer>("AspCustomerDO.getWithByCustomerCode", customerCode);
        }


        /// <summary>
        /// 根据状态和是否档案(1.是 0.不是)获取往来单位集
        /// </summary>
        public static AspCustomerList SelectByStatusFlagAndIsReg(String statusFlag, Int32 isReg)
        {
            // isReg is sent as an Int32. The summary uses 1 for yes and 0 for no, but the value is
            // forwarded without any range check.
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectByStatusFlagAndIsReg", statusFlag, isReg);
        }
        public static AspCustomerList SelectByStatusFlagAndIsReg(String statusFlag, Int32 isReg, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectByStatusFlagAndIsReg", statusFlag, isReg, orderBy);
        }


        /// <summary>
        /// 根据状态和是否档案(1.是 0.不是)获取往来单位集
        /// </summary>
        public static AspCustomerList SelectWithByStatusFlagAndIsReg(String statusFlag, Int32 isReg)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWithByStatusFlagAndIsReg", statusFlag, isReg);
        }
        public static AspCustomerList SelectWithByStatusFlagAndIsReg(String statusFlag, Int32 isReg, String orderBy)
        {
            return Call<GARTEDOR.MOD.AspCustomerList>("AspCustomerDO.selectWithByStatusFlagAndIsReg", statusFlag, isReg, orderBy);
        }

        /// <summary>
        /// 根据客户编号获取往来单位
        /// </summary>
        public static AspCustomer GetWithByCustomerNo(String customerNo)
        {
            // This lookup by customer number calls its own operation, separate from
            // GetWithByCustomerCode, although both take one string and return one AspCustomer.
            return Call<GARTEDOR.MOD.AspCustomer>("AspCustomerDO.getWithByCustomerNo", customerNo);
        }
    }

}
