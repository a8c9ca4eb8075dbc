/*
 * Serves operator permission records from the offline store. Both methods load the whole
 * UserPosActionsQuery list through the OffLineDBForBase singleton. They then copy either all of it
 * or one user's entries into a new UserPosActionsQueryList.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;


namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 操作员 功能权限
    /// </summary>
    public sealed class CacheForUserPosActionsList
    {
        /// <summary>
        /// 获得 全部操作员功能权限
        /// </summary>
        /// <returns>操作员功能权限</returns>
        public static UserPosActionsQueryList SelectForAll()
        {
            List<UserPosActionsQuery> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<UserPosActionsQuery>>();
            UserPosActionsQueryList queryResult = new UserPosActionsQueryList();
            list.ForEach(delegate(UserPosActionsQuery eachBarcode) { queryResult.Add(eachBarcode); });
            return queryResult;
        }

        /// <summary>
        /// 根据操作员编号，获得 操作员功能权限
        /// </summary>
        /// <returns>操作员功能权限</returns>
        public static UserPosActionsQueryList SelectByUserId(string userId)
        {
            List<UserPosActionsQuery> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<UserPosActionsQuery>>();
            UserPosActionsQueryList queryResult = new UserPosActionsQueryList();
            list.ForEach(delegate(UserPosActionsQuery eachBarcode)
            {
                // The static string.Equals compares ordinally and case-sensitively, so "u01" does
                // not match "U01"; it accepts nulls, and a null userId selects records whose
                // UserId is null.
                if(string.Equals(eachBarcode.UserId,userId))
                    queryResult.Add(eachBarcode);
            });

            return queryResult;
        }

    }
}
