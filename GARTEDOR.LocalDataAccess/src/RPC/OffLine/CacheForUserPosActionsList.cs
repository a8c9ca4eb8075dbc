using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 本地缓存.
    /// </summary>
    public sealed class CacheForUserPosActionsList
    {
        /// <summary>
        /// 获取指定用户的所有设备的使用权限
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>设备权限列表</returns>
        public static UserPosActionsQueryList SelectByUserId(string userId)
        {
            // Reads the user's device permissions from the local copy; empty until the user-action
            // loaders have run at least once.
            return UserPosActionsQueryDO.select(userId);
        }
    }
}
