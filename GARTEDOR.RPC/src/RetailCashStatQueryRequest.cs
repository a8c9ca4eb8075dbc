/*
 * Query request for retail cash statistics, filtered by employee, a list of warehouse ids, a
 * begin/end date pair and DeptCode.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// RetailCashStatQueryRequest.cs	
// TIMESTAMP:2013/11/8 11:35:00
// GARTEDOR.RPC.RetailCashStatQueryRequest



[JavaClass("GARTEDOR.RPC.RetailCashStatQueryRequest")]
public class RetailCashStatQueryRequest: QueryRequest
{
	public string EmpId;
	
	/// <summary>
	/// Created empty with the request, so callers can Add ids without a null check and an unused
	/// filter serialises as an empty list rather than null.
	/// </summary>
	public System.Collections.Generic.List<string> WarehouseIdList = new System.Collections.Generic.List<string>();
	
	public string BeginDate;
	
	public string EndDate;

    public string DeptCode;
}
	
}
