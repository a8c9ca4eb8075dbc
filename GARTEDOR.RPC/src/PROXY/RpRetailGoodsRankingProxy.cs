/*
 * Static proxy that sends a company id, then a where-string, to RpRetailGoodsRanking.select and
 * returns its list.
 */
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class RpRetailGoodsRankingProxy: ProxyBase
    {
		
		public static RpRetailGoodsRankingList Select(string varCompanyId, string varWhere)
		{
			return Call<RpRetailGoodsRankingList>("RpRetailGoodsRanking.select", varCompanyId, varWhere);	
		}
		

	}
}
