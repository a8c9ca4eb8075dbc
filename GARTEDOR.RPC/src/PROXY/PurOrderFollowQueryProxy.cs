/*
 * Forwards three strings, in their parameter order, to the remote PurOrderFollowQuery.select
 * operation and returns a PurOrderFollowQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[PurOrderFollowQuery]数据操作访问入口
	/// </summary>
	public abstract class PurOrderFollowQueryProxy : ProxyBase
	{
		public static GARTEDOR.MOD.PurOrderFollowQueryList Select(string varAnd1, string varAnd2, string varAnd3)
		{
			return Call<GARTEDOR.MOD.PurOrderFollowQueryList>("PurOrderFollowQuery.select", new object[] { varAnd1, varAnd2, varAnd3 });
		}
	}
}
