/*
 * Sends one filter string to SupplierRanksDetailQuery.select through the inherited Call and
 * returns a SupplierRanksDetailQueryList.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 供应商等级情况表代理类。
	/// </summary>
	public abstract class SupplierRanksDetailQueryProxy : ProxyBase
	{
		public static MOD.SupplierRanksDetailQueryList Select(String varWhere)
		{
			return Call<MOD.SupplierRanksDetailQueryList>("SupplierRanksDetailQuery.select", varWhere);
		}
	}
}
