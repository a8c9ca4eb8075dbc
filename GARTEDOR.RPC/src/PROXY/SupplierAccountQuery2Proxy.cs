/*
 * Sends seven strings, from company id and the begin and end dates through varPayable, varPayment,
 * varMatch and varSupp, to SupplierAccountQuery2.select, with dates carried as text.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// SupplierAccountQuery2的代理类。
	/// </summary>
	public abstract class SupplierAccountQuery2Proxy : ProxyBase
	{
		public static SupplierAccountQuery2List Select(string varCompanyId,string varBeginDate,string varEndDate,string varPayable,string varPayment,string varMatch,string varSupp)
		{return Call<SupplierAccountQuery2List>("SupplierAccountQuery2.select",varCompanyId,varBeginDate,varEndDate,varPayable,varPayment,varMatch,varSupp);}
	}
}
