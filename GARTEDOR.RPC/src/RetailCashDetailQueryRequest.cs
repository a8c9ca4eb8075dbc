/*
 * Query request for retail cash detail, adding customer, bill number, bill-date range, employee,
 * warehouse and DeptCode filters; every filter is a string that starts null.
 */
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// RetailCashDetailQueryRequest.cs	
// TIMESTAMP:2013/11/12 18:21:00
// GARTEDOR.RPC.RetailCashDetailQueryRequest



[JavaClass("GARTEDOR.RPC.RetailCashDetailQueryRequest")]
public class RetailCashDetailQueryRequest: QueryRequest
{
	public string CustomerId;
	
	public string BillNo;
	
	public string BillDate1;
	
	public string BillDate2;
	
	public string EmpId;
	
	public string WarehouseId;

    public string DeptCode;
}
	
}
