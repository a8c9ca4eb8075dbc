/*
 * Calls remote "FranchiseeStockOfCompany.select" with varSupCompId, varIncludeSelf, varAnd and a
 * fourth int, varShowColor. The four arguments go out unchanged in declared order, and the reply
 * comes back as a FranchiseeStockOfCompanyList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class FranchiseeStockOfCompanyProxy : ProxyBase
	{

		
		/// <summary>
		/// 列出品牌业公司 调用了nvarchar2(20)的select方法
		/// </summary>
		/// <param name="varSupCompId"></param>
		/// <param name="varIncludeSelf"></param>
		/// <param name="varAnd"></param>
		/// <param name="varShowColor"></param>
		/// <returns></returns>

		public static FranchiseeStockOfCompanyList Select(string varSupCompId, int varIncludeSelf, string varAnd, int varShowColor)
		{
			return Call<FranchiseeStockOfCompanyList>("FranchiseeStockOfCompany.select", varSupCompId, varIncludeSelf, varAnd, varShowColor);
		}

	}	
}
