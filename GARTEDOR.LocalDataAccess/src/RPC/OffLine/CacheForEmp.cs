/*
 * Static lookups that return an Employee by employee number, inside card number or id, each
 * handing the work to EmployeeDO.
 */
using System;


using Db4objects.Db4o;

using GARTEDOR.DO;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForEmp
    {
        public static Employee GetEmployeeByNo(String employeeNo)
        {
            return EmployeeDO.getWithByEmpNo(employeeNo);
        }

        /// <summary>
        /// 根据内部卡号查询员工信息
        /// </summary>
        /// <param name="insideCardNo">内部卡号</param>
        /// <returns>员工</returns>
        public static Employee GetEmployeeByInsideCardNo(String insideCardNo)
        {
            // A null card number becomes an empty string, and each single quote is doubled before
            // the value is quoted, so ab'c becomes inside_card_no = 'ab''c'.
            EmployeeList list = EmployeeDO.selectWith(" inside_card_no = '" + (insideCardNo ?? "").Replace("'", "''") + "'");
            if (list != null && list.Count > 0)
            {
                // If several employees share the card number, only the first returned row is used.
                return list[0];
            }

            return null;
        }

        public static Employee GetEmployeeById(String employeeId)
        {
            return EmployeeDO.getWith(employeeId);
        }


    }
}
