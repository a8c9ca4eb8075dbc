/*
 * Request for purchase inquiry actions. ActionMode picks the action and defaults to Load, and
 * PurInquiry, PurchInquiryVO or GoodsId carry the data that action uses.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PurchInquiryRequest")]
	public class PurchInquiryRequest : BillRequest
	{
		public ActionType ActionMode = ActionType.Load;
		public PurInquiry PurInquiry;
		public PurchInquiryVO PurchInquiryVO;
		public String GoodsId;
		public enum ActionType
		{
			// 加载列表
			Load,
			// 取得单据
			Get,
			// 新增
			Insert,
			// 修改
			Update,
			// 审核
			Audit,
			// 反审核
			UnAudit,
			// 作废
			Cancel, GetBillAndStock
		}
	}
}
