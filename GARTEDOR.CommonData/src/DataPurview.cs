/*
 * Builds SQL text fragments that limit a query to the warehouse or customer IDs assigned to an
 * employee in SYS_USER_DATAS. The two-argument warehouse method wraps the one-argument subquery in
 * "column in (...)"; the customer method builds the same shape inline. Both pass the employee ID
 * through EscapeSqlValue, while the column name is inserted as given.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 数据权限处理
    /// </summary>
    public class DataPurview
    {
        /// <summary>
        /// 提供Where条件中的仓库部分
        /// </summary>
        /// <param name="empId"></param>
        /// <returns></returns>
        public static string GetWarehouseSqlClause(string empId)
        {
            return
                    " select DATA_ID from SYS_USER_DATAS where user_id = '" + EscapeSqlValue(empId) + "' and data_type = 'WH'";
        }

        /// <summary>
        /// 提供Where条件中的仓库部分
        /// </summary>
        /// <param name="column"></param>
        /// <param name="empId"></param>
        /// <returns></returns>
        public static string GetWarehouseSqlClause(string column, string empId)
        {
            // Example: column "a.WH_ID" and empId "E01" give "a.WH_ID in ( select DATA_ID from
            // SYS_USER_DATAS where user_id = 'E01' and data_type = 'WH')".
            return string.Format(
                    "{0} in (" + GetWarehouseSqlClause(empId) + ")",
                    column);
        }

        /// <summary>
        /// 提供Where条件中的往来单位部分
        /// </summary>
        /// <param name="column"></param>
        /// <param name="empId"></param>
        /// <returns></returns>
        public static string GetCustomerSqlClause(string column,string empId)
        {
            return string.Format(
                    " {0} in ( \t" +
                    "select DATA_ID from SYS_USER_DATAS where user_id = '{1}' and data_type = 'CU') "
                    ,column,EscapeSqlValue(empId));
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubling each quote keeps the value inside its literal: O'Neil becomes O''Neil. A
            // null ID becomes an empty string rather than throwing.
            return (value ?? string.Empty).Replace("'", "''");
        }

    }
}
