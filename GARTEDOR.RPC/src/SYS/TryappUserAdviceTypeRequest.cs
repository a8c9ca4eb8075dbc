/*
 * A request for user advice categories. ActionMode selects query, save or delete, and the category
 * object and a TypeName string are its inputs.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
	/// <summary>
	/// 用户意见分类请求类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.TryappUserAdviceTypeRequest")]
	public class TryappUserAdviceTypeRequest : Request
	{
		public enum ActionType
		{
			Query,
			Save,
			Delete
		}

		//操作类型
		public ActionType ActionMode;

		//待保存的用户意见分类对象
		public TryappUserAdviceType TryappUserAdviceType;

		public string TypeName;
	}
}
