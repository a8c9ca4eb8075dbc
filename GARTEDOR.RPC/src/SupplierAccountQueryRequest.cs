/*
 * A query request for supplier accounts. Action starts at Load, the date bounds are strings, and
 * ShowGoods starts false.
 */
using System;

namespace GARTEDOR.RPC
{
	[GARTEDOR.MOD.JavaClass("GARTEDOR.RPC.SupplierAccountQueryRequest")]
	public class SupplierAccountQueryRequest : QueryRequest
	{
		public enum ActionMode
		{
			Load,
			Query
		}
		public ActionMode Action;

		public string BillDate0;
		public string BillDate1;
		public string SupplierTypeId;
		public string SupplierId;
		public bool ShowGoods = false;
	}
}
