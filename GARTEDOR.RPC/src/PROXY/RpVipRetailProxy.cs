/*
 * Sends varAnd then varCompanyId to remote "RpVipRetail.select" and returns the RpVipRetailList
 * reply without checking either value.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RpVipRetailProxy : ProxyBase
	{

		
		/// <summary>
		/// 查询本月会员销售额，客单价，会员成交数
		/// </summary>
		/// <param name="varAnd"></param>
		/// <returns></returns>

		public static RpVipRetailList Select(string varAnd, string varCompanyId)
		{
			return Call<RpVipRetailList>("RpVipRetail.select", varAnd, varCompanyId);
		}

	}	
}
