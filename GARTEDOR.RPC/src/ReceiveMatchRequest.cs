using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// The Java class name maps this request to its server-side counterpart, so renaming it breaks
    /// that mapping. ActionMode selects which operation the server runs, and the other fields serve
    /// as inputs for that mode.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.ReceiveMatchRequest")]
    public class ReceiveMatchRequest : QueryRequest
    {
        /// <summary>
        /// 操作模式
        /// </summary>
        public Action ActionMode;
        /// <summary>
        /// 单据号码
        /// </summary>
        public string BillNo;
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerId;

        /// <summary>
        /// The explicit numbers are part of the exchanged data. Inserting or renumbering a member
        /// would change the meaning of values the other side already uses, so new actions go at the
        /// end with the next free number, currently 11.
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// 加载数据
            /// </summary>
            LoadData=0,
            /// <summary>
            /// 查询数据
            /// </summary>
            Query=1,
            /// <summary>
            /// 添加数据
            /// </summary>
            Insert=2,
            /// <summary>
            /// 修改数据
            /// </summary>
            Update=3,
            /// <summary>
            /// 审核数据
            /// </summary>
            Audit=4,
            /// <summary>
            /// 反审
            /// </summary>
            UnAudit=5,
            /// <summary>
            /// 删除数据
            /// </summary>
            Delete=6,
            /// <summary>
            /// 返回匹配完成情况
            /// </summary>
            GetStatus=7,
            /// <summary>
            /// 取得水单核销匹配单(根据客户或者账户)
            /// </summary>
            GetReceivedMatchVO=8,
            /// <summary>
            /// 取得某个客户的可核销水单列表(已实现-客户币-实际值)
            /// </summary>
            GetReceivableByCustomer = 9,
            /// <summary>
            /// 作废单据
            /// </summary>
            Cancel=10,
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string StatusFlag;
        /// <summary>
        /// 查询的开始日期
        /// </summary>
        public string BeginDate;
        /// <summary>
        /// 查询的结束日期
        /// </summary>
        public string EndDate;
        /// <summary>
        /// 计算应收款的开始日期
        /// </summary>
        public string ReceivableBeginDate;
        /// <summary>
        /// 计算应收款的结束日期
        /// </summary>
        public string ReceivableEndDate;
        /// <summary>
        /// 水单核销匹配ID
        /// </summary>
        public string ReceiveMatchId;

        /// <summary>
        /// 查看的收款账户
        /// </summary>
        public ReceiveMatchVO VO;
        /// <summary>
        /// 判断是否为查询我查看单据
        /// </summary>
        public string strCC;
    }
}
