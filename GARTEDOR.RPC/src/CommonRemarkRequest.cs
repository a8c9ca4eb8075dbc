using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// CommonRemarkRequest
	/// </summary>
	[JavaClass("GARTEDOR.RPC.CommonRemarkRequest")]
	public class CommonRemarkRequest : Request {
		
		/// <summary>
		/// Query reads the remarks for BillType; Save sends CommonRemarkList.
		/// </summary>
		public Action ActionMode;
		public String BillType;
		
		/// <summary>
		/// Not initialised, so it stays null unless the caller sets it before a Save.
		/// </summary>
		public CommonRemarkList CommonRemarkList;

		public enum Action {
			Query,
			Save
		}
	} // end of public class CommonRemarkRequest
} // end of namespace GARTEDOR.RPC
