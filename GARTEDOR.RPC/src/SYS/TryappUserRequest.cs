/*
 * Client request about trial users. ActionMode, which defaults to Check, selects the operation;
 * Mac, Host, UserId, the TryappUserInfo object and the Date1/Date2 text bounds carry its inputs.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS{
	/// <summary>
	/// 客户端请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.TryappUserRequest")]
	public class TryappUserRequest : Request{
		public ActionType ActionMode = ActionType.Check;
		public string Mac;
		public string Host;
		public string UserId;
		public TryappUserInfo TryappUserInfo;
		public string Date1;
		public string Date2;
		/// <summary>
		/// 操作类型
		/// </summary>
		public enum ActionType{
			Check,//通过Mac检查用户试用是否过期
			Get,//取得当前账号，未注册就自动注册
			GetByMac,//根据Mac地址获取当前账号或试用信息
			Save,
            Delete,
            SaveNeglectedMac,//保存无须验证的机器
            Exists
        }
	}
}
