/*
 * Serves base-code lookups from the offline store. Each method loads the full PubCode list through
 * the OffLineDBForBase singleton on every call. It then copies all entries, filters them by type,
 * or picks the single entry of a type.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;


namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 系统基础代码
    /// </summary>
    public sealed class CacheForPubCode
    {
        /// <summary>
        /// Returns every loaded PubCode, copied one by one into a new PubCodeList; an empty store
        /// yields an empty list.
        /// </summary>
        public static PubCodeList SelectPayType()
        {
            List<PubCode> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<PubCode>>();
            PubCodeList queryResult = new PubCodeList();
            list.ForEach(delegate(PubCode eachBarcode) { queryResult.Add(eachBarcode); });

            return queryResult;
        }

        /// <summary>
        /// 获得 系统基础代码
        /// </summary>
        /// <returns>系统基础代码</returns>
        public static PubCodeList SelectPayType(string type)
        {
            List<PubCode> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<PubCode>>();
            PubCodeList queryResult = new PubCodeList();

            list.ForEach(delegate(PubCode eachBarcode)
            {
                // Matching ignores case under the invariant culture, so "cash" selects entries of
                // type "CASH"; GetPubCodeByType below compares exactly and would not.
                if (eachBarcode.Type.Equals(type, StringComparison.InvariantCultureIgnoreCase))
                {
                    queryResult.Add(eachBarcode);
                }
            });

            return queryResult;
        }

        /// <summary>
        /// 根据系统代码类型，查订系统代码
        /// </summary>
        /// <param name="type">系统代码类型</param>
        /// <returns>系统代码对象</returns>
        public static PubCode GetPubCodeByType(string type)
        {
            List<PubCode> list;
            list = LocalDataAcceess.Single<LocalDataAccess.OffLineDBForBase>.Instance.FirstAll<List<PubCode>>();

            // Duplicates are rejected first: two entries sharing the type throw CacheException, so
            // FirstOrDefault below returns the only match, or null when none exists.
            if (list.Count(delegate(PubCode eachGoods) { return eachGoods.Type == type; }) > 1)
            {
                throw new CacheException(string.Format("系统代码类型为{0}数量大于一个", type));
            }

            return list.FirstOrDefault(delegate(PubCode eachGoods) { return eachGoods.Type == type; });
        }
    }
}
