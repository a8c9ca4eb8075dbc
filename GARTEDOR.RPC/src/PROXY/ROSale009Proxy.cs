/*
 * Passes one filter string to ROSale009.select through the inherited Call and returns the
 * resulting ROSale009List.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 信用额度使用情况表代理类。
	/// </summary>
	public abstract class ROSale009Proxy : ProxyBase
	{
		public static MOD.ROSale009List Select(String varWhere1)
		{
			return Call<MOD.ROSale009List>("ROSale009.select", varWhere1);
		}
	}
}
