using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// Carries a query request with Load and Query actions and its filter fields. Date1 and Date2
	/// travel as strings, so their format is whatever the receiver parses.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.VipMoneyAddQueryRequest")]public class VipMoneyAddQueryRequest : QueryRequest
	{
		public enum ActionType { Load,Query}
		public VipMoneyAddQueryRequest.ActionType ActionMode;
		public string BillNo;
		public string VipNo;
		public string VipName;
		public string VipTypeId;
		public string Date1;
		public string Date2;
		public string CreatedBy;
	}
}
