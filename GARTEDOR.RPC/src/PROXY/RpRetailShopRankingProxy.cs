/*
 * Holds one static query that sends a company id and a filter string, in that order, to the remote
 * "RpRetailShopRanking.select" through the inherited Call<T>. It returns the ranking list it gets
 * back, and checks neither argument for null or empty.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 门店排名列表
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到RPRETAILSHOPRANKING表的映射,
	/// 数据查询功能
	/// </remarks>
	public abstract class RpRetailShopRankingProxy : ProxyBase
	{
		/// <summary>
		/// 返回的记录
		/// </summary>
		/// <param name="varCompanyId">公司编号</param>
		/// <param name="varWhere">条件过滤</param>
		/// <try>
		/// RpRetailShopRanking ret = RpRetailShopRankingDO.select(companyid, where);
		/// </try>
		public static RpRetailShopRankingList Select(System.String varCompanyId, System.String varWhere) 
		{
			return Call<RpRetailShopRankingList>("RpRetailShopRanking.select", varCompanyId, varWhere);
		}

	}

}
