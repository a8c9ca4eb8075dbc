/*
 * Passes a company id, the int varIncludeSelf and an extra condition, in that order, to remote
 * "FranchiseeRetailOfCompany.select" and returns the list reply unchecked.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class FranchiseeRetailOfCompanyProxy : ProxyBase
	{

		
		/// <summary>
		/// 列出门店业公司 调用了nvarchar2(20)的方法
		/// </summary>
		/// <param name="varSupCompId"></param>
		/// <param name="varIncludeSelf"></param>
		/// <param name="varAnd"></param>
		/// <returns></returns>

		public static FranchiseeRetailOfCompanyList Select(string varSupCompId, int varIncludeSelf, string varAnd)
		{
			return Call<FranchiseeRetailOfCompanyList>("FranchiseeRetailOfCompany.select", varSupCompId, varIncludeSelf, varAnd);
		}

	}	
}
