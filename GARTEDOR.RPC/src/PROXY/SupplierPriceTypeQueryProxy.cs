/*
 * Sends one filter string to the remote SupplierPriceTypeQuery.select operation and returns a
 * SupplierPriceTypeQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[SupplierPriceTypeQuery]数据操作访问入口
	/// </summary>
	public abstract class SupplierPriceTypeQueryProxy : ProxyBase
	{
		public static GARTEDOR.MOD.SupplierPriceTypeQueryList Select(string varWhere)
		{
			return Call<GARTEDOR.MOD.SupplierPriceTypeQueryList>("SupplierPriceTypeQuery.select", new object[] { varWhere });
		}
	}
}
