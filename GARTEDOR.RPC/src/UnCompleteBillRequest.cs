/*
 * A query request whose filters, dates included, are all plain strings that stay null unless set.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.UnCompleteBillRequest")]
	public class UnCompleteBillRequest : QueryRequest
	{
		public string WarehoueseId;
		public string InWarehouseId;
		public string BeginDate;
		public string EndDate;
		public string StateFlag;
		public string IoTypeFlag;
		public string EmpNo;
	}
}
