/*
 * Reads the VIP configuration from the offline store, which is expected to hold a single record.
 */
using GARTEDOR.RPC;


using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class CacheForVipParamConfig
    {
        /// <summary>
        /// 获得 Vip配置信息
        /// </summary>
        /// <returns>Vip配置信息对象</returns>
        public static VipParamConfig GetDefaultPostConfig()
        {
            List<VipParamConfig> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<VipParamConfig>>();

            // Two or more stored records throw CacheException; with exactly one, list[0] below
            // returns it.
            if (list.Count > 1)
            {
                throw new CacheException(string.Format("Vip配置信息,多于一条"));
            }

            return list[0];
        }
    }
}
