using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// Carries a request with five actions for WholeSaleSpePrice records. It holds id filters, a
	/// single record or a list, and begin and end dates as strings. Which fields each action reads
	/// is left to the receiver.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.WholeSaleSpePriceRequest")]public class WholeSaleSpePriceRequest : Request
	{
		public enum ActionType { Load,Save,Delete,Query, GetCustomerTypeList}
		public WholeSaleSpePriceRequest.ActionType ActionMode;
		public string CustomerTypeId;
		public string CustomerId;
		public string GoodsId;
		public string BrandId;
		public string GoodsTypeId;
		public WholeSaleSpePrice WholeSaleSpePrice;
		public WholeSaleSpePriceList WholeSaleSpePriceList;
		public string BeginDate;
		public string EndDate;
	}
}
