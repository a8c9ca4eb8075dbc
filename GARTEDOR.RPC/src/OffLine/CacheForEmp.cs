/*
 * Finds a single employee in the offline base store by employee number, inside card number or
 * employee id. Each lookup loads the whole Employee list. When more than one row matches the key
 * it throws CacheException; otherwise it returns the first match from FirstOrDefault, so callers
 * must handle the no-match result.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public sealed class CacheForEmp
    {
        public static Employee GetEmployeeByNo(string employeeNo)
        {
            // Replaced by the loaded list. Any failure while loading is rethrown as a plain
            // Exception saying no employee data was found offline, so the original exception type
            // and message are not passed on.
            List<Employee> employee = new List<Employee>();
            try
            {
                employee = Single<OffLineDBForBase>.Instance.FirstAll<List<Employee>>();
            }
            catch
            {
                throw new Exception("在离线状态下没有发现相关员工资料.");
            }

            if (LinQ_VS_05.Count(employee, eachGoods => eachGoods.EmpNo == employeeNo) > 1)
            {
                throw new CacheException(string.Format("员工编号为:{0}的员工信息大于一个", employeeNo));
            }
            return LinQ_VS_05.FirstOrDefault(employee, eachGoods => eachGoods.EmpNo == employeeNo);
        }

        public static Employee GetEmployeeByInsideCardNo(string insideCardNo)
        {
            // Unlike GetEmployeeByNo, a failure while loading here propagates unchanged.
            List<Employee> employee = Single<OffLineDBForBase>.Instance.FirstAll<List<Employee>>();
            if (LinQ_VS_05.Count(employee, eachGoods => eachGoods.InsideCardNo == insideCardNo) > 1)
            {
                throw new CacheException(string.Format("员工编号为:{0}的员工信息大于一个", insideCardNo));
            }
            return LinQ_VS_05.FirstOrDefault(employee, eachGoods => eachGoods.InsideCardNo == insideCardNo);
        }

        public static Employee GetEmployeeById(string employeeId)
        {
            List<Employee> employee = Single<OffLineDBForBase>.Instance.FirstAll<List<Employee>>();
            if (LinQ_VS_05.Count(employee, eachGoods => eachGoods.EmpId == employeeId) > 1)
            {
                throw new CacheException(string.Format("员工编号为:{0}的员工信息大于一个", employeeId));
            }
            return LinQ_VS_05.FirstOrDefault(employee, eachGoods => eachGoods.EmpId == employeeId);
        }
    }
}
