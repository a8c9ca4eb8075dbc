/*
 * Static gateway to the BillPaymentTypeDO service offering get, count and select, each forwarding
 * a fixed operation name and its arguments to the inherited Call<T>. Records are keyed by
 * billTypeFlag, and the class holds no state. Only the one-argument count and select overloads
 * replace a null or empty filter with the argument-free call.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 付款类型表。 数据代理。
    /// </summary>
    public abstract class BillPaymentTypeProxy : ProxyBase
    {
        #region load
        /// <summary>
        /// 得到付款类型表。
        /// </summary>
        /// <param name="billTypeFlag">主键Id。</param>
        /// <returns>得到的付款类型表。</returns>
        public static BillPaymentType Get(string billTypeFlag)
        {
            // The key is passed as billTypeFlag, and this class has no version overload.
            return Call<BillPaymentType>("BillPaymentTypeDO.get", billTypeFlag);
        }
        #endregion

        #region count
        /// <summary>
        /// Sends BillPaymentTypeDO.count with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("BillPaymentTypeDO.count");
        }
        /// <summary>
        /// Count(null) or Count("") falls back to Count(), so no filter argument is sent.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("BillPaymentTypeDO.count", @where);
        }
        #endregion

        #region select
        public static BillPaymentTypeList Select()
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select");
        }
        /// <summary>
        /// Select("") and Select(null) both become Select().
        /// </summary>
        public static BillPaymentTypeList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where);
        }
        /// <summary>
        /// From here on, the filter is sent as given; record1, or record0 and record1, follow it by
        /// position.
        /// </summary>
        public static BillPaymentTypeList Select(string @where, int record1)
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where, record1);
        }
        public static BillPaymentTypeList Select(string @where, int record0, int record1)
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where, record0, record1);
        }
        /// <summary>
        /// A null literal in the second position binds this string overload rather than the int
        /// one.
        /// </summary>
        public static BillPaymentTypeList Select(string @where, string orderBy)
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where, orderBy);
        }
        public static BillPaymentTypeList Select(string @where, string orderBy, int record1)
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where, orderBy, record1);
        }
        /// <summary>
        /// The order sent is filter, orderBy, record0, record1.
        /// </summary>
        public static BillPaymentTypeList Select(string @where, string orderBy, int record0, int record1)
        {
            return Call<BillPaymentTypeList>("BillPaymentTypeDO.select", @where, orderBy, record0, record1);
        }
        #endregion

    } // end of BillPaymentTypeProxy
} // end of namespace GARTEDOR.RPC.PROXY
