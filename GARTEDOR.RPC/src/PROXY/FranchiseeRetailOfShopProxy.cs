/*
 * Holds one static query. It forwards a company id, an int flag and an extra condition string, in
 * that order, to the remote "FranchiseeRetailOfShop.select" through the inherited Call<T>.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 加盟商关联门店查询！
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到FRANCHISEERETAILOFSHOP表的映射,
	/// </remarks>
	public abstract class FranchiseeRetailOfShopProxy : ProxyBase
	{
		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		public static FranchiseeRetailOfShopList Select(System.String varSupCompId,System.Int32 varIncludeSelf,System.String varAnd) 
		{
			return Call<FranchiseeRetailOfShopList>("FranchiseeRetailOfShop.select", varSupCompId,varIncludeSelf,varAnd);
		}

	}

}
