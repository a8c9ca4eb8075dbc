/*
 * Single remote select for franchisee ranking rows: the company Id and then the where text are
 * sent, in that order and unchanged, to RpRetailFranchiseeRanking.select.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class RpRetailFranchiseeRankingProxy: ProxyBase
    {
        public static RpRetailFranchiseeRankingList Select(String varCompanyId, String varWhere)
        {
            return Call<RpRetailFranchiseeRankingList>("RpRetailFranchiseeRanking.select", varCompanyId, varWhere);


        }
        
    }

    
}
