using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// The JavaClass name binds this message to the server type. Dates are sent as strings, so
    /// their format must match what the server parses. Load is used to initialise the VO; Query
    /// uses it to query.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SYS.AspPaymentQueryRequest")]
    public class AspPaymentQueryRequest : QueryRequest
    {
        /// <summary>
        /// 消息操作类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 初始化VO
            /// </summary>
            Load,
            /// <summary>
            /// 通过VO查询磅单信息
            /// </summary>
            Query
        }
        /// <summary>
        /// 消息操作类型
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// 加盟商ID
        /// </summary>
        public string CustomerId;
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate;
        /// <summary>
        /// 单据状态
        /// </summary>
        public string BillStatusFlag;
    }
}
