namespace GARTEDOR.MOD
{
	/// <summary>
	/// 每日提醒的查询结果（TodayRemindRequest 的返回值），交给各 IRemind 页绑定
	/// </summary>
	[JavaClass("GARTEDOR.MOD.TodayRemindResponse")]
	public class TodayRemindResponse
	{
	}
}
