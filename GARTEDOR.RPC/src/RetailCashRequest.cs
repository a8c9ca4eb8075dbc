/*
 * A request for retail payment methods that carries cash detail data and a StoIoVO. ActionMode
 * selects Save, Delete or Update and starts at Save.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// 零售支付方式管理请求类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.RetailCashRequest")]
	public class RetailCashRequest : Request
	{
		public enum ActionType
		{
			Save,
			Delete,
			Update
		}
		//操作类型
		public ActionType ActionMode;
		//操作对象
		public RetailCashDetailList RetailCashDetailList;
		public RetailCashDetail RetailCashDetail;
		//收支单
		public StoIoVO StoIoVO;
		
	}

		
}
