/*
 * Passes a company id, a begin date and two end dates, all as strings and in that order, to
 * VipClearOldIntegralQuery.select.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// VipClearOldIntegralQuery的代理类。
	/// </summary>
	public abstract class VipClearOldIntegralQueryProxy : ProxyBase
	{
		public static VipClearOldIntegralQueryList Select(string varCompanyId,string varBeginDate,string varEndDate1,string varEndDate2)
		{return Call<VipClearOldIntegralQueryList>("VipClearOldIntegralQuery.select",varCompanyId,varBeginDate,varEndDate1,varEndDate2);}
	}
}
