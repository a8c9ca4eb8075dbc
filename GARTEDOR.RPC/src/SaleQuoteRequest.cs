using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	/// <summary>
	/// SaleQuoteRequest
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SaleQuoteRequest")]
	public class SaleQuoteRequest : BillRequest{
		/// <summary>
		/// Picks which of the listed quote operations the request performs; the other fields are
		/// read according to this value.
		/// </summary>
		public ActionType ActionMode;

        /// <summary>
        /// Holds the quote itself; the view object beside it travels in the same message and is
        /// left null when unused.
        /// </summary>
        public SaleQuote SaleQuote;
		public SaleQuoteVO SaleQuoteVO;
		/// <summary>
		/// Goods identifier sent alongside the quote.
		/// </summary>
		public string GoodsId;
		
		public enum ActionType{
			Load,
			Get,        //获取报价单
			Insert,     //增加新报价单
			Update,     //修改报价单
			Audit,      //审核报价单
			UnAudit,    //反审报价单
			Cancel      //作废报价单
		}
	} // end of public class SaleQuoteRequest
} // end of namespace GARTEDOR.RPC
