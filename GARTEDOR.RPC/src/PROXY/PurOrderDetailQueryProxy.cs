/*
 * Sends two filter strings, in order, to the remote PurOrderDetailQuery.select through the
 * inherited Call and returns a PurOrderDetailQueryList.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 采购订单查询代理类。
	/// </summary>
	public abstract class PurOrderDetailQueryProxy : ProxyBase
	{
		public static MOD.PurOrderDetailQueryList Select(String varWhere1, String varWhere2)
		{
			return Call<MOD.PurOrderDetailQueryList>("PurOrderDetailQuery.select", varWhere1, varWhere2);
		}
	}
}
