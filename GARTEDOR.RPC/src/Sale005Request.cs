using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	/// <summary>
	/// Sale005Request
	/// </summary>
	[JavaClass("GARTEDOR.RPC.Sale005Request")]
	public class Sale005Request : QueryRequest{
		/// <summary>
		/// Load and Query share this message; the date and warehouse filters are sent with either.
		/// </summary>
		public Action ActionMode;
        public string BeginDate;
        public string EndDate;
        public string Biztype;
        public string WarehouseId;

        public enum Action
        {
            Load,
            Query,
            QueryByBellDate
        }
	} // end of public class Sale005Request
} // end of namespace GARTEDOR.RPC
