/*
 * Sends one filter string to the remote PresentGoodsQuery.select operation and returns a
 * PresentGoodsQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[PresentGoodsQuery]数据操作访问入口
	/// </summary>
	public abstract class PresentGoodsQueryProxy : ProxyBase
	{
		public static GARTEDOR.MOD.PresentGoodsQueryList Select(string varWhere)
		{
			return Call<GARTEDOR.MOD.PresentGoodsQueryList>("PresentGoodsQuery.select", new object[] { varWhere });
		}
	}
}
