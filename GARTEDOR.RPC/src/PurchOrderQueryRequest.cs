using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// The attribute string names the remote class this request maps to. Renaming the class or its
    /// fields may break that mapping.
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.PurchOrderQueryRequest")]
    public class PurchOrderQueryRequest : QueryRequest
    {
        /// <summary>
        /// 电子订单的动作类型
        /// </summary>
        public AcionMode QueryAction;
        /// <summary>
        /// The filter fields are all strings, including the dates and Count. Values go to the
        /// service as given, with no local check of format.
        /// </summary>
        public string BillNo;
        public string BillId;
        public string BillDate0;
        public string BillDate1;
        public string SupplierId;
        public string Applicant;
        public string AuditedBy;
        public string StateFlag;
        public string Count;
        public string GoodsNo;
        /// <summary>
        /// OrderType is an enum, so it is always sent with a value. If it is never assigned it
        /// carries the enum's default.
        /// </summary>
        public PurchOrderType OrderType;
        public string strCC;
        /// <summary>
        /// 采购业务类型
        /// </summary>
        public string PurchBizType;
        /// <summary>
        /// 交货状态标记
        /// </summary>
        public string DelivStateFlag;
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CompanyId;

        /// <summary>
        /// 电子订单的动作类型
        /// </summary>
        public enum AcionMode
        {
            /// <summary>
            /// 查询电子订单的基本信息
            /// </summary>
            Query,
            /// <summary>
            /// 查询采购进货统计表
            /// </summary>
            PurchQuery,
            /// <summary>
            /// 查询采购未结算统计表
            /// </summary>
            UnsettleQuery,

            /// <summary>
            /// 查询电子订单的详细信息
            /// </summary>
            QueryDetail,
            /// <summary>
            /// 通过商品表关联查询电子订单的基本信息，增加了购进价和零售价。
            /// </summary>
            QueryJoin,

            /// <summary>
            /// 查询电子订单的基本信息功能与Query类似，但userId和剩余数量》0条件取消了
            /// </summary>
            QueryJoinOrderForImport

        }

    }
}
