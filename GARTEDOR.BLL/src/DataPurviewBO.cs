/*
 * Builds SQL WHERE fragments that limit a column to the warehouses or companies the logged-in
 * employee may see. Employee and company ids are inlined as quoted literals after any single
 * quotes are doubled.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class DataPurviewBO
    {
        /// <summary>
        /// 获得仓库数据权限查询语句
        /// </summary>
        /// <param name="column">字符型:列名(要添加权限的列名)</param>
        /// <param name="user">系统登录员工用户</param>
        public static string getWarehouseSqlClause(string column, Employee user)
        {
            // The two-argument form passes allIsNull as true, so an employee with all-shop rights
            // gets no warehouse filter at all.
            return getWarehouseSqlClause(column, user, true);
        }

        public static string getWarehouseSqlClause(string column, Employee user, bool allIsNull)
        {
            if (user.AllShopPurviewBool)
            {
                // With allIsNull false, all-shop rights still limit the column to warehouses of
                // the employee's own company. Without those rights, only the WH rows assigned to
                // the employee qualify.
                if (allIsNull)
                    return " 1=1 ";
                else
                    return column + " in (select warehouse_id from pub_warehouse where company_id = '" + EscapeSqlValue(user.ComId) + "')";
            }
            else
                return column + " in (select DATA_ID from SYS_USER_DATAS where user_id = '" + EscapeSqlValue(user.EmpId) + "' and data_type = 'WH')";
        }

        public static string getCompanySqlClause(string column, Employee user)
        {
            // Both branches leave out the employee's own company, so the column only matches other
            // companies.
            if (user.AllFranchiseePurviewBool)
                return column + " in (select com_id from pub_company where com_id <> '" + EscapeSqlValue(user.ComId) + "')";
            else
                return column + " in (select DATA_ID from SYS_USER_DATAS where user_id = '" + EscapeSqlValue(user.EmpId) + "' and data_type = 'CC' and data_id <> '" + EscapeSqlValue(user.ComId) + "')";
        }

        internal static string EscapeSqlValue(string value)
        {
            // Null is returned as is, so the concatenation adds nothing between the quotes. A
            // value like a'b becomes a''b, which keeps the quote inside the literal.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }
}
