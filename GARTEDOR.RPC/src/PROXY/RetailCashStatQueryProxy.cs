/*
 * Makes a single static call to the remote RetailCashStatQuery.select, passing varAnd as its only
 * argument and returning the typed list.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class RetailCashStatQueryProxy : GARTEDOR.RPC.ProxyBase
	{
		public static RetailCashStatQueryList Select(String varAnd)
		{
			return Call<RetailCashStatQueryList>("RetailCashStatQuery.select", new object[] {varAnd});
		}

#region Proxy constructor
		protected RetailCashStatQueryProxy() {}
#endregion
	}
}
