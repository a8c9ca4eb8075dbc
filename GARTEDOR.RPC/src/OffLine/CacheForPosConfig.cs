/*
 * Returns the POS configuration tied to one employee id in the offline base store, loading all
 * PosConfig rows and filtering them by EmpId.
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
    /// Pos机配置信息
    /// </summary>
    public sealed class CacheForPosConfig
    {
        public static PosConfig GetPostConfigByEmployeeId(string employeeId)
        {
            List<PosConfig> posConfig = Single<OffLineDBForBase>.Instance.FirstAll<List<PosConfig>>();
            // Two or more configs for the same employee throw a CacheException whose message holds
            // only the id.
            if (LinQ_VS_05.Count(posConfig, eachGoods => eachGoods.EmpId == employeeId) > 1)
            {
                throw new CacheException(string.Format("POS配置信息{0}", employeeId));
            }
            return LinQ_VS_05.FirstOrDefault(posConfig, eachGoods => eachGoods.EmpId == employeeId);
        }
    }
}
