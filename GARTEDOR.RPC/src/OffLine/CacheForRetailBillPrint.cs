/*
 * Reads bill print records from the offline store. One method returns the single stored record and
 * the other finds a record by BillId; both reject ambiguous data with CacheException.
 */
using System;
using System.Runtime.Remoting.Messaging;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForRetailBillPrint
    {
        /// <summary>
        /// 得到最后的小票打印记录
        /// </summary>
        /// <returns>打印记录</returns>
        public static GARTEDOR.MOD.RetailBillPrint GetPrint()
        {
            // The whole stored list is loaded again on each call, and nothing is kept between
            // calls.
            var queryResult = Single<OffLineDBForBase>.Instance.FirstAll<System.Collections.Generic.List<GARTEDOR.MOD.RetailBillPrint>>();
            if (queryResult.Count(null) > 1)
            {
                throw new CacheException("");
            }
            // Returns null when the cache holds no print record.
            return queryResult.Count == 0 ? null : queryResult[0];
        }

        /// <summary>
        /// 通过订单编号得到一张打印记录
        /// </summary>
        /// <param name="BillId">订单编号</param>
        /// <returns>打印记录</returns>
        public static GARTEDOR.MOD.RetailBillPrint GetPrintByNo(string BillId)
        {
            var queryResult = Single<OffLineDBForBase>.Instance.FirstAll<System.Collections.Generic.List<GARTEDOR.MOD.RetailBillPrint>>();
            // Two or more records with the same BillId raise CacheException instead of one being
            // picked. A single match is returned, and no match yields null from FirstOrDefault.
            if (queryResult.Count((item) => item.BillId == BillId) > 1)
            {
                throw new CacheException("");
            }
            return queryResult.FirstOrDefault((eachGoods) => eachGoods.BillId == BillId);
        }
    }
}
