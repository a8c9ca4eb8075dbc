/*
 * Forwards one filter string to SelectStockQuery.select through the inherited Call and returns a
 * SelectStockQueryList.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 商品销售明细表，按商品和销售人员查询代理类。
	/// </summary>
	public abstract class SelectStockQueryProxy : ProxyBase
	{
		public static MOD.SelectStockQueryList Select(String varWhere)
		{
			return Call<MOD.SelectStockQueryList>("SelectStockQuery.select", varWhere);
		}
	}
}
