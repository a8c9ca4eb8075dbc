/*
 * Sends one filter string to RetailDailyReport.select through the inherited Call, typing the reply
 * as a RetailDailyReportList.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 零售销售汇总表代理类。
	/// </summary>
	public abstract class RetailDailyReportProxy : ProxyBase
	{
		public static MOD.RetailDailyReportList Select(String varWhere)
		{
			return Call<MOD.RetailDailyReportList>("RetailDailyReport.select", varWhere);
		}
	}
}
