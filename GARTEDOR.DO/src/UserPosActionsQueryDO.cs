/*
 * Runs UserPosActionsQuery.select for one user id and wraps the rows in a UserPosActionsQueryList.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    ///此类由代码生成工具按照模板代码自动生成
    /// </summary>
    public class UserPosActionsQueryDO
    {
        public static UserPosActionsQueryList select(string varUserId)
        {
        Dictionary<String, Object> map = new Dictionary<String, Object>(2);
        // The key must match the statement's parameter name.
        map.Add("varUserId", varUserId);
        return new UserPosActionsQueryList(DatasourceContext.getTransaction().QueryForList("UserPosActionsQuery.select", map));
        }
    }
}
