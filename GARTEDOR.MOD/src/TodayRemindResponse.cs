namespace GARTEDOR.MOD
{
	/// <summary>
	/// 每日提醒的查询结果（TodayRemindRequest 的返回值），交给各 IRemind 页绑定
	/// </summary>
	[JavaClass("GARTEDOR.MOD.TodayRemindResponse")]
	public class TodayRemindResponse
	{
		/// <summary>
		/// 已到账款到期日、尚未收完的应收账款
		/// </summary>
		public ReceivableList ReceivableList = new ReceivableList();
	}
}
