/*
 * Query request for supplier quotations: Action picks between loading one bill and querying, and
 * the string fields supply the number, supplier, status and date-range filters.
 */
using System;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// QuotationQueryRequest.cs	
// TIMESTAMP:2012/4/19 18:02:00
// GARTEDOR.RPC.QuotationQueryRequest



[JavaClass("GARTEDOR.RPC.QuotationQueryRequest")]
public class QuotationQueryRequest: QueryRequest
{
	public enum ActionMode
	{
		Load,		// 加载单张单据
		Query,		// 查询
	}
	/// <summary>
	/// An unset Action is Load, value 0.
	/// </summary>
	public ActionMode Action;
	public string QuotationNo;
	public string SupplierNo;
	public string StatusFlag;
	public string SupplierName;
	
	/// <summary>
	/// Dates travel as plain strings; no format is enforced here.
	/// </summary>
	public string BeginDate;		// 开始日期时间

	public string EndDate;			// 结束日期时间	
	
}
	
}
