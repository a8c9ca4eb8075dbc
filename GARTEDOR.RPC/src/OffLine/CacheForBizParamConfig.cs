/*
 * Looks up the business parameter row for one company in the offline base store. It loads every
 * BizParamConfig row and filters them by CompanyId in memory.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 系统业务参数
    /// </summary>
    public sealed class CacheForBizParamConfig
    {
        public static BizParamConfig GetBizConfigByCompanyId(string companyId)
        {
            List<BizParamConfig> bizParamConfigList = Single<OffLineDBForBase>.Instance.FirstAll<List<BizParamConfig>>();
            // More than one row for the company throws CacheException; no match falls through to
            // the FirstOrDefault result.
            if (LinQ_VS_05.Count(bizParamConfigList, eachGoods => eachGoods.CompanyId == companyId) > 1)
            {
                throw new CacheException("系统业务参数数量大于一个");
            }
            return LinQ_VS_05.FirstOrDefault(bizParamConfigList, eachGoods => eachGoods.CompanyId == companyId);
        }
    }
}
