/*
 * Finds members in the offline store by VipNo or by VipInnerNo, where a match must be unique, or
 * by an arbitrary predicate that may match many records.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 会员管理
    /// </summary>
    public sealed class CacheForVIP
    {
        /// <summary>
        /// 通过VIPNo得到VIP
        /// </summary>
        /// <param name="vipNo">编号</param>
        /// <returns>VIP</returns>
        public static GARTEDOR.MOD.Vip GetVipByVipNo(string vipNo)
        {
            var queryResult = Single<OffLineDBForBase>.Instance.FirstAll<List<GARTEDOR.MOD.Vip>>();
            // More than one record with this VipNo throws CacheException. Exactly one match is
            // returned, and none gives null.
            if (queryResult.Count((eachGoods) => eachGoods.VipNo == vipNo) > 1)
            {
                throw new CacheException(string.Format("没有发现编号为{0}的VIP", vipNo));
            }
            return queryResult.FirstOrDefault((eachGoods) => eachGoods.VipNo == vipNo);
        }

        /// <summary>
        /// 通过VIPInnerNo得到VIP
        /// </summary>
        /// <param name="vipInnerNo">内部编号</param>
        /// <returns>VIP</returns>
        public static Vip GetVipByVipInnerNo(string vipInnerNo)
        {
            var queryResult = Single<OffLineDBForBase>.Instance.FirstAll<List<GARTEDOR.MOD.Vip>>();
            // The same uniqueness rule as GetVipByVipNo applies here to VipInnerNo: two records
            // with the same inner number raise CacheException.
            if (queryResult.Count((eachGoods) => eachGoods.VipInnerNo == vipInnerNo) > 1)
            {
                throw new CacheException(string.Format("没有发现编号为{0}的VIP", vipInnerNo));
            }
            return queryResult.FirstOrDefault((eachGoods) => eachGoods.VipInnerNo == vipInnerNo);
        }

        /// <summary>
        /// 得到一个VIP集合
        /// </summary>
        /// <param name="match">匹配方法</param>
        /// <returns>一个集合</returns>
        public static GARTEDOR.MOD.VipList Select(System.Predicate<GARTEDOR.MOD.Vip> match)
        {
            // Each call reloads the full member list, so the predicate always sees the current
            // stored data.
            List<GARTEDOR.MOD.Vip> queryResult = Single<OffLineDBForBase>.Instance.FirstAll<List<GARTEDOR.MOD.Vip>>();

            GARTEDOR.MOD.VipList aBarcodeList = new VipList();
            // match is invoked once per record in stored order, and matching records are added in
            // that order. No match returns an empty VipList rather than null.
            queryResult.ForEach((eachBarcode) =>
            {
                if (match(eachBarcode))
                {
                    aBarcodeList.Add(eachBarcode);
                }
            });
            return aBarcodeList;
        }
    }
}
