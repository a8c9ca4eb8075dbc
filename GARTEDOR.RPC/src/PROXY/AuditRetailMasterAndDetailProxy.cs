/*
 * Gives one static entry point that sends two filter strings, unchanged and in order, to the
 * remote AuditRetailMasterAndDetail.select through the inherited Call.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 零售销售登记查询代理类。
	/// </summary>
	public abstract class AuditRetailMasterAndDetailProxy : ProxyBase
	{
		public static MOD.AuditRetailMasterAndDetailList Select(String varWhere1, String varWhere2)
		{
			return Call<MOD.AuditRetailMasterAndDetailList>("AuditRetailMasterAndDetail.select", varWhere1, varWhere2);
		}
	}
}
