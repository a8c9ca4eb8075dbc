/*
 * Makes a single static call to the remote SaleOrderDetailQuery.select, passing varWhere as its
 * only argument and returning the typed list.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class SaleOrderDetailQueryProxy : GARTEDOR.RPC.ProxyBase
	{
		public static SaleOrderDetailQueryList Select(String varWhere)
		{
			return Call<SaleOrderDetailQueryList>("SaleOrderDetailQuery.select", new object[] {varWhere});
		}

#region Proxy constructor
		protected SaleOrderDetailQueryProxy() {}
#endregion
	}
}
