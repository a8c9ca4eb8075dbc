/*
 * Static gateway to the CustomerTypeDO service, keyed by customerTypeId. Besides get, count and
 * select, it offers a single-record lookup by customer type name and list lookups by company id.
 * Every method forwards a fixed operation name and its arguments, by position, to the inherited
 * Call<T>, and the class keeps no state. Only the one-argument count and select overloads replace
 * a null or empty filter with the argument-free call.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 客户类型表。 数据代理。
    /// </summary>
    public abstract class CustomerTypeProxy : ProxyBase
    {
        #region load
        /// <summary>
        /// 得到客户类型表。
        /// </summary>
        /// <param name="customerTypeId">主键Id。</param>
        /// <returns>得到的客户类型表。</returns>
        public static CustomerType Get(string customerTypeId)
        {
            // Sends the id as the only argument to CustomerTypeDO.get.
            return Call<CustomerType>("CustomerTypeDO.get", customerTypeId);
        }
        /// <summary>
        /// 得到客户类型表。
        /// </summary>
        /// <param name="customerTypeId">主键Id。</param>
        /// <returns>得到的客户类型表。</returns>
        public static CustomerType Get(string customerTypeId, DateTime version)
        {
            return Call<CustomerType>("CustomerTypeDO.get", customerTypeId);
        }
        #endregion

        #region count
        /// <summary>
        /// Sends CustomerTypeDO.count with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("CustomerTypeDO.count");
        }
        /// <summary>
        /// Count("") becomes Count(), so the service gets no filter argument.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("CustomerTypeDO.count", @where);
        }
        #endregion

        #region select
        public static CustomerTypeList Select()
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select");
        }
        /// <summary>
        /// Select(null) and Select("") both fall back to Select().
        /// </summary>
        public static CustomerTypeList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where);
        }
        /// <summary>
        /// Here and below the filter is forwarded as given, and record1, or record0 and record1,
        /// follow it.
        /// </summary>
        public static CustomerTypeList Select(string @where, int record1)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where, record1);
        }
        public static CustomerTypeList Select(string @where, int record0, int record1)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where, record0, record1);
        }
        /// <summary>
        /// Because a null literal cannot convert to int, Select(w, null) binds this orderBy
        /// overload.
        /// </summary>
        public static CustomerTypeList Select(string @where, string orderBy)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where, orderBy);
        }
        public static CustomerTypeList Select(string @where, string orderBy, int record1)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where, orderBy, record1);
        }
        /// <summary>
        /// The order sent is filter, orderBy, record0, record1.
        /// </summary>
        public static CustomerTypeList Select(string @where, string orderBy, int record0, int record1)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.select", @where, orderBy, record0, record1);
        }
        #endregion

        #region gets by unit key
        /// <summary>
        /// Returns a single CustomerType, with the name sent as the only argument to
        /// getByCustomerTypeName.
        /// </summary>
        public static CustomerType GetByCustomerTypeName(string customerTypeName)
        {
            return Call<CustomerType>("CustomerTypeDO.getByCustomerTypeName", customerTypeName);
        }
        #endregion

        #region selects by index key
        /// <summary>
        /// Returns every customer type for one company id as a list, through a dedicated operation
        /// instead of a filter string.
        /// </summary>
        public static CustomerTypeList SelectByCompanyId(string companyId)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.selectByCompanyId", companyId);
        }
        /// <summary>
        /// The same lookup with an orderBy string sent as the second argument.
        /// </summary>
        public static CustomerTypeList SelectByCompanyId(string companyId, string orderBy)
        {
            return Call<CustomerTypeList>("CustomerTypeDO.selectByCompanyId", companyId, orderBy);
        }
        #endregion

    } // end of CustomerTypeProxy
} // end of namespace GARTEDOR.RPC.PROXY
