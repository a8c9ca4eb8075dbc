/*
 * Downloads the employees of one company into the local pub_employee table. RequestAll fetches
 * every row and RequestByMax only rows whose version is later than a given time, both through
 * EmployeeProxy filtered on e.com_id and sorted by version ascending. GetLocalMaxVersion and
 * LocalRowcount read the local store for the same company. Save writes a fetched batch with the
 * NoVersion insert and update calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using System.Windows.Forms;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 员工下载
    /// </summary>
    public class EmployeeLoader : BaseLoader<Employee>
    {
        public EmployeeLoader(string companyId)
        {
            // Stored in the inherited CompanyId, which every remote query and local lookup here
            // filters on.
            this.CompanyId = companyId; 
        }

        public override string tableName
        {
            get
            {
                return "pub_employee";
            }
        }

        public override string Title
        {
            get
            {
                return "员工";
            }
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles single quotes so the id stays inside its quoted SQL literal, e.g. A'B
            // becomes A''B; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        public override int LocalRowcount()
        {
            // Employees are filtered on com_id, not company_id, here and in the max version
            // lookup.
            return EmployeeDO.count("e.com_id='" + EscapeLiteral(CompanyId) + "'");
        }

        public override IList<Employee> RequestAll()
        {
            EmployeeList list = EmployeeProxy.Select("e.com_id='" + EscapeLiteral(CompanyId) + "'", "version asc");
            // A null or empty reply becomes a new empty list, so callers never get null; otherwise
            // the rows are copied into a fresh List.
            if (list == null || list.Count == 0) return new List<Employee>(); return new List<Employee>(list.ToArray());
        }

        public override IList<Employee> RequestByMax(DateTime maxTime)
        {
            Console.WriteLine("员工资料，增量查询。");
            // Formatting with milliseconds keeps rows stored at exactly the given time, e.g.
            // 10:00:00.123, from being fetched again.
            EmployeeList list = EmployeeProxy.Select("e.com_id='" + EscapeLiteral(CompanyId) + "' and e.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "version asc");
            Console.WriteLine("员工资料，增量查询，记录数：" + (list == null ? 0 : list.Count));
            if (list == null || list.Count == 0) return new List<Employee>(); return new List<Employee>(list.ToArray());
        }

        public override DateTime GetLocalMaxVersion()
        {
            return EmployeeDO.maxVersionByComId(CompanyId);
        }

        /// <summary>
        /// First load inserts every row; later loads upsert by EmpId.
        /// </summary>
        public override void Save(IList<Employee> list, bool isFirst)
        {
            if (isFirst)
            {
                foreach (Employee item in list)
                {
                    EmployeeDO.insertNoVersion(item);
                }
            }
            else
            {
                Employee entity = null;

                foreach (Employee item in list)
                {
                    entity = EmployeeDO.get(item.EmpId);

                    if (entity == null) EmployeeDO.insertNoVersion(item);
                    else EmployeeDO.updateNoVersion(item);
                }
            }
        }
    }
}
