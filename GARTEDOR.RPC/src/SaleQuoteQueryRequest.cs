using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	/// <summary>
	/// SaleQuoteQueryRequest
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SaleQuoteQueryRequest")]
	public class SaleQuoteQueryRequest : QueryRequest {
		/// <summary>
		/// Selects among the three query kinds below; the same filter fields serve all of them.
		/// </summary>
		public AcionMode QueryAction;

		public string BillNo;
		public string BillId;
		/// <summary>
		/// BillDate0 and BillDate1 bound a date range and are sent as strings, not DateTime.
		/// </summary>
		public string BillDate0;
		public string BillDate1;
		public string CustomerId;
		public string Quoter;
		public string AuditedBy;
		public string StateFlag;
		/// <summary>
		/// These two names are kept as written because the Java side maps fields by name.
		/// </summary>
		public string strCC;
		public string StrOrderDate;
		public enum AcionMode{
			Query,            //查询报价单、以及下拉框列表
			SaleQuoteQuery,   //查询报价单簿
			SaleQuoteDetailQuery  //查询报价单明细
		}
	} // end of public class SaleQuoteQueryRequest
} // end of namespace GARTEDOR.RPC
