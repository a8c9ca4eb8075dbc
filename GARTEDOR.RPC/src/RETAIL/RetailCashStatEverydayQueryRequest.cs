/*
 * Request for daily retail cash statistics: it carries an employee, begin and end dates as
 * strings, a department code, and a counter id list that starts empty rather than null.
 */
using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.RETAIL
{
    [JavaClass("GARTEDOR.RPC.RETAIL.RetailCashStatEverydayQueryRequest")]
    public class RetailCashStatEverydayQueryRequest : QueryRequest
    {
        // 员工标识
        public string EmpId;
        // 开始时间
        public string BeginDate;
        // 结束时间
        public string EndDate;
        // 部门编号
        public string DeptCode;
        // 柜台编号列表
        public List<string> WarehouseIdList = new List<string>();
        
    }
}
