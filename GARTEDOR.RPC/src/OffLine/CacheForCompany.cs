/*
 * Looks up one company in the offline store by its ComId.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForCompany
    {
        /// <summary>
        /// 得到公司
        /// </summary>
        /// <param name="comId">公司编号</param>
        /// <returns>一个公司</returns>
        public static GARTEDOR.MOD.Company GetCompanyById(string comId)
        {
            List<GARTEDOR.MOD.Company> queryResult = Single<OffLineDBForBase>.Instance.FirstAll<List<GARTEDOR.MOD.Company>>();
            // The whole stored Company list is scanned on each call. The first match wins, and
            // null comes back when no company has this ComId.
            return queryResult.FirstOrDefault((eachGoods) => eachGoods.ComId == comId);
        }

    }
}
