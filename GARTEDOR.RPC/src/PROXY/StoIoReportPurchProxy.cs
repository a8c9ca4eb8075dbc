/*
 * Single wrapper that passes one bill id unchanged to StoIoReportPurch.select and returns the
 * resulting list.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class StoIoReportPurchProxy : RPC.ProxyBase
	{
		public static StoIoReportPurchList Select(System.String varBillId)
		{
			return RPC.ProxyBase.Call<StoIoReportPurchList>("StoIoReportPurch.select", varBillId);
		}

	}
}
#pragma warning restore 1591
