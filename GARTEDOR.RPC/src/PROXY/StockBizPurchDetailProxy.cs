/*
 * Forwards a single filter string, varW, to StockBizPurchDetail.select and returns its list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// StockBizPurchDetail的代理类。
	/// </summary>
	public abstract class StockBizPurchDetailProxy : ProxyBase
	{
		public static StockBizPurchDetailList Select(string varW)
		{return Call<StockBizPurchDetailList>("StockBizPurchDetail.select",varW);}
	}
}
