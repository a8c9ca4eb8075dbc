/*
 * Query request that adds two bill-date strings and a warehouse id to the fields inherited from
 * QueryRequest; all three start out null.
 */
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// CallBackActivityQueryRequest.cs	
// TIMESTAMP:2014/5/5 16:38:00
// GARTEDOR.RPC.CallBackActivityQueryRequest



[JavaClass("GARTEDOR.RPC.CallBackActivityQueryRequest")]
public class CallBackActivityQueryRequest: QueryRequest
{
	public string BillDate1;
	public string BillDate2;
			
	public string WarehouseId;
	
}
	
}
