using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	/// <summary>
	/// Sale008Request
	/// </summary>
	[JavaClass("GARTEDOR.RPC.Sale008Request")]
	public class Sale008Request : QueryRequest{
        /// <summary>
        /// Filter message with a text date range; unset fields are sent as null.
        /// </summary>
        public string BuildingId;
        public string RoomId;
        public string TypeName;
        public string BillDate0;
        public string BillDate1;
	} // end of public class Sale008Request
} // end of namespace GARTEDOR.RPC
