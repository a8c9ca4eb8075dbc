using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS {
	/// <summary>
	/// Filter message for price type queries; a field left null adds no filter of its own in this
	/// message.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.AspPricetypeQueryRequest")]
	public class AspPricetypeQueryRequest : QueryRequest{
		/// <summary>
		/// The dates are sent as text, so the caller is responsible for their format.
		/// </summary>
		public string BeginDate;
		public string EndDate;
		public string PriceTypeName;
		public string CreatedBy;
	} // end of public class AspPricetypeQueryRequest
} // end of namespace GARTEDOR.RPC.SYS
