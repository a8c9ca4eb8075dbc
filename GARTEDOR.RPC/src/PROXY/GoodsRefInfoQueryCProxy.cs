/*
 * Forwards two filter strings, in order, to the remote GoodsRefInfoQueryC.select operation and
 * returns a GoodsRefInfoQueryCList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[GoodsRefInfoQueryC]数据操作访问入口
	/// </summary>
	public abstract class GoodsRefInfoQueryCProxy : ProxyBase
	{
		public static GARTEDOR.MOD.GoodsRefInfoQueryCList Select(string varWhere1, string varWhere2)
		{
			return Call<GARTEDOR.MOD.GoodsRefInfoQueryCList>("GoodsRefInfoQueryC.select", new object[] { varWhere1, varWhere2 });
		}
	}
}
