using System;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// QuotationRequest.cs	
// TIMESTAMP:2012/4/19 18:02:00
// GARTEDOR.RPC.QuotationRequest

[JavaClass("GARTEDOR.RPC.QuotationRequest")]
public class QuotationRequest: Request 
{
	/// <summary>
	/// BeginUpdate comes before SaveUpdate; the audit actions change the state of an existing
	/// quotation.
	/// </summary>
	public enum ActionEnum
	{
		Load,				// 加载单张单据
		Insert,				// 插入	
		BeginUpdate,
		SaveUpdate,			// 保存修改的单据	
		View,				// 打开单据查看
		Audit,				// 审核
		UnAudit,			// 反审核
		Cancel,				// 作废
		Delete,				// 删除	
	}
	public ActionEnum Action;
	//V/O
	public SupplierQuotation Quotation;
	/// <summary>
	/// Detail lines are sent beside the header quotation, not inside it.
	/// </summary>
	public SupplierQuotationDetailList QuotationDetail;
}	
	
}
