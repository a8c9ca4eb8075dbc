using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// <remarks>
    /// 类名：SpecialAuditRequest
    /// 创建时间：2008年9月3日
    /// </remarks>
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SpecialAuditRequest")]
    public class SpecialAuditRequest : Request
    {

        /// <summary>
        /// 查询动作
        /// </summary>
        public QueryAction ActionMode; 
        /// <summary>
        /// 需要审核的员工编号
        /// </summary>
        public string EmpNo;
        /// <summary>
        /// 需要审核的员工Id
        /// </summary>
        public string EmpId;
        /// <summary>
        /// 需要审核的员工密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopId;
        /// <summary>
        /// 特殊权限用途
        /// </summary>
        public string Purpose;

        /// <summary>
        /// 动作类型
        /// </summary>
        public enum QueryAction
        {
            /// <summary>
            /// 查询权限
            /// </summary>
            Query,
            /// <summary>
            /// Pos端权限审核
            /// </summary>
            PosQuery,
            /// <summary>
            /// 查看门店人员是否有特殊权限
            /// </summary>
            HasPrivilege, GetEmpByEmpNo
        }

    }
}
