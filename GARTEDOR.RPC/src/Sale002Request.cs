/*
 * Query request adding employee name, warehouse number, a BillDate0/BillDate1 pair and a goods
 * number as string filters.
 */
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// Sale002Request.cs	
// TIMESTAMP:2012/8/6 10:33:00
// GARTEDOR.RPC.Sale002Request



[JavaClass("GARTEDOR.RPC.Sale002Request")]
public class Sale002Request: QueryRequest
{
	public string EmpName;
	public string WarehouseNo;
	public string BillDate0;
	public string BillDate1;
	public string GoodsNo;
	
}
	
}
