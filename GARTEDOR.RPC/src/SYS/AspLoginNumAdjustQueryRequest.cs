using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// ASP用户登陆授权调整单查询类
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SYS.AspLoginNumAdjustQueryRequest")]
    public class AspLoginNumAdjustQueryRequest : QueryRequest
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public ActionType ActionMode;
       /// <summary>
       /// 客户Id
       /// </summary>
        public string CustomerId;
        /// <summary>
        /// 开通开始日期
        /// </summary>
        public string BeginDate;
        /// <summary>
        /// 开通结束日期
        /// </summary>
        public string EndDate;

        /// <summary>
        /// 单据状态
        /// </summary>
        public string BillStatusFlag;

        /// <summary>
        /// 申请人
        /// </summary>
        public string Proposer;
        /// <summary>
        /// 申请人联系方式
        /// </summary>
        public string Tel;

        /// <summary>
        /// 操作类型
        /// </summary>
        public enum ActionType
        { 
            /// <summary>
            /// 获取单据信息
            /// </summary>
            Load,
            /// <summary>
            /// 查询单据信息
            /// </summary>
            Query
        }
    }
}
