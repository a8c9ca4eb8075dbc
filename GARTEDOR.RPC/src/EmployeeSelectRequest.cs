using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 人员选择请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.EmployeeSelectRequest")]
    public class EmployeeSelectRequest : QueryRequest
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public String DeptID;
    }
}
