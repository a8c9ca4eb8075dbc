/*
 * Sends a company id and then a filter string to the remote RpRetailDeptRanking.select operation
 * and returns the result as a RpRetailDeptRankingList.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理类[RpRetailDeptRanking]数据操作访问入口
    /// </summary>
    public abstract class RpRetailDeptRankingProxy : ProxyBase
    {
        public static GARTEDOR.MOD.RpRetailDeptRankingList Select(string varCompanyId, string varWhere)
        {
            return Call<GARTEDOR.MOD.RpRetailDeptRankingList>("RpRetailDeptRanking.select", new System.Object[] { varCompanyId, varWhere });
        }
    }
}
