using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	/// <summary>
	/// PurchReturnRequest
	/// </summary>
	[JavaClass("GARTEDOR.RPC.PurchReturnRequest")]
	public class PurchReturnRequest : BillRequest{
		/// <summary>
		/// Adds no members; everything the purchase return request carries comes from BillRequest.
		/// </summary>
		public PurchReturnRequest(){
		}
	} // end of public class PurchReturnRequest
} // end of namespace GARTEDOR.RPC
