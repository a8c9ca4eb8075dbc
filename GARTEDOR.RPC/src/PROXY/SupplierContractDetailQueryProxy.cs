/*
 * Forwards four strings to the remote SupplierContractDetailQuery.select operation, in the order
 * payable, payment, match and company id, and returns a SupplierContractDetailQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[SupplierContractDetailQuery]数据操作访问入口
	/// </summary>
	public abstract class SupplierContractDetailQueryProxy : ProxyBase
	{
		public static GARTEDOR.MOD.SupplierContractDetailQueryList Select(string varPayable, string varPayment, string varMatch, string varCompanyId)
		{
			return Call<GARTEDOR.MOD.SupplierContractDetailQueryList>("SupplierContractDetailQuery.select", new object[] { varPayable, varPayment, varMatch, varCompanyId });
		}
	}
}
