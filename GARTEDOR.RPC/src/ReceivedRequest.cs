/*
 * Request for Received actions. ActionMode picks the action and defaults to Get. GetVOActionMode
 * has no initializer, so it defaults to its first member, GetVOForPayable.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{

	[JavaClass("GARTEDOR.RPC.ReceivedRequest")]
	public class ReceivedRequest : BillRequest
	{
		public ActionType ActionMode = ActionType.Get;
		public GetVOActionType GetVOActionMode;
		public Received Received;
		public PaymentVO PaymentVO;
		public String CustomerId;
		public String PayableId;
		public enum ActionType
		{
			// 获得对象
			Get,
			// 获得剩余金额
			GetLastAmount,
			// 取得单据类型和付款来源
			GetBillTypeListAndPaymentTypeList,
			// 保存对象
			Save
		}
		public enum GetVOActionType
		{
			GetVOForPayable,
			GetVOForAD,
			GetVOForCancle
		}
	}

}
