using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS {
	/// <summary>
	/// Filter message for bank queries; dates are plain strings and are passed through unparsed.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.AspBankQueryRequest")]
	public class AspBankQueryRequest : QueryRequest{
		public string CustomerId;
		public string PBeginDate;
		public string PEndDate;
	} // end of public class AspBankQueryRequest
} // end of namespace GARTEDOR.RPC.SYS
