using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    	/// <summary>
	/// 专柜厂家进场申请单查询请求
	/// </summary>
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.PurSpeOffersQueryRequest")]
    public class PurSpeOffersQueryRequest : QueryRequest
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillNo;
        
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierId;
		
		/// <summary>
		/// 查询日期(FROM)
		/// </summary>
        public string BeginDate;
		
		/// <summary>
		/// 查询日期(TO)
		/// </summary>
        public string EndDate;
		
		/// <summary>
		/// 采购员Id
		/// </summary>
        public string CreatedBy;
		
        /// <summary>
        /// Defaults to true, so a query that never sets this field is sent with it on.
        /// </summary>
        public bool IsNotSelectCC = true;
    }
}
