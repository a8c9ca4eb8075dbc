/*
 * Request objects for size-value schemes, retail checkout, retail print settings and questions.
 * Each is a field bag tagged with a JavaClass name string, and most carry an enum that selects the
 * operation.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// 尺码值方案请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SizeValueManageRequest")]
	public class SizeValueManageRequest : BillRequest{
		/// <summary>
		/// Defaults to loadData, the first member. The member names here are lower-case, unlike the
		/// other request enums.
		/// </summary>
		public ActionType ActionMode = ActionType.loadData;
		public SizeValueManage SizeValueManage;
		/// <summary>
		/// 操作类型
		/// </summary>
		public enum ActionType{
			loadData, save,update,delete
		}
	}
	[JavaClass("GARTEDOR.RPC.BalRetailRequest")]
	public class BalRetailRequest : BillRequest{
		//准备结账的单据
		public StoIoVO Bill;
		//结账人
		public string AuditorId;
		public string ShopId;
	}
	/// <summary>
	/// 零售打印参数请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.RetailBillPrintRequest")]
	public class RetailBillPrintRequest : Request{
		/// <summary>
		/// There is no initializer, so PrintAction starts as Get, the first member.
		/// </summary>
		public ActionMode PrintAction;
		public RetailBillPrint RetailBillPrint;
		public string BillId;
		public string WarehouseId;
		public enum ActionMode
		{
			Get, Update
		}
	}
	/// <summary>
	/// 客户端请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.QuestionRequest")]
	public class QuestionRequest : Request{
		public ActionType Action;
		public Question Question;
		public string QuestionId;
		public string SourceModule;
		public string QuestionType;
		public enum ActionType
		{
			QueryByQuestionType, QueryBySourceModule, Get, Insert, Update, Del
		}
	}
}
