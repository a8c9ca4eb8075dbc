/*
 * Reads STO_IO bill rows from the offline business store: filtered listings, lookups by bill
 * number or bill id, and the highest bill number in use. Each method fetches the rows again
 * through Get<StoIoVO> and casts the result to List<StoIoVO>, so that call must return a List at
 * run time or an InvalidCastException follows. MaxBillNo builds on GetStoIoVOForAll and ranks rows
 * with TrailingNumber.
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
    /// 数据库表：STO_IO
    /// </summary>
    public class CacheForStoIoVO
    {
        public static List<StoIoVO> GetStoIoVOForAll(Predicate<StoIoVO> match)
        {
            List<StoIoVO> evList = (List<StoIoVO>)Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();
            // With a null match, the list from Get is returned as is; otherwise a new list holds
            // only the rows the predicate accepts.
            if (match != null)
            {
                List<StoIoVO> retData = new List<StoIoVO>();
                foreach (StoIoVO each in evList)
                {
                    if (match(each)) { retData.Add(each); }
                }
                return retData;
            }
            return evList;
        }

        public static StoIoVO GetStoIoVOByBillNo(string billNo)
        {
            List<StoIoVO> stoIoVOList = (List<StoIoVO>)Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();
            // Bill numbers must be unique: a duplicate throws CacheException, and no match yields
            // the FirstOrDefault result.
            if (LinQ_VS_05.Count(stoIoVOList, eachGoods => eachGoods.BillNo == billNo) > 1)
            {
                throw new CacheException(string.Format("据编号为:{0}的零售单数量大于一个", billNo));
            }
            return LinQ_VS_05.FirstOrDefault(stoIoVOList, eachGoods => eachGoods.BillNo == billNo);
        }

        public static StoIoVO GetStoIoVOByBillId(string billId)
        {
            List<StoIoVO> stoIoVOList = (List<StoIoVO>)Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();
            if (LinQ_VS_05.Count(stoIoVOList, eachGoods => eachGoods.BillId == billId) > 1)
            {
                throw new CacheException(string.Format("据编号为:{0}的零售单数量大于一个", billId));
            }
            return LinQ_VS_05.FirstOrDefault(stoIoVOList, eachGoods => eachGoods.BillId == billId);
        }



        /// <summary>
        /// 取最大的单据编号
        /// </summary>
        /// <returns></returns>
        public static string MaxBillNo()
        {
            // Example: a row with only BillNo "S0012" and a row with ReturnBillNo "R0030" rank 12
            // and 30, so "R0030" is returned.
            List<StoIoVO> ListStios = GetStoIoVOForAll(vo => true);
            StoIoVO stoIoVOMaxBillNo = LinQ_VS_05.Max(ListStios, each =>
            {
                if (each.ReturnBillNo == null)
                {
                    if (each.BillNo == null) return 0;
                    // Ranks by the trailing run of digits, so "S0012" is ranked as 12; a number
                    // with no trailing digits ranks as 0.
                    return TrailingNumber(each.BillNo);
                }
                else
                {
                    return TrailingNumber(each.ReturnBillNo);
                }
            });
            // Empty string when there are no bills; otherwise the number the highest rank came
            // from: the row's return bill number when it has one, else its bill number.
            return stoIoVOMaxBillNo == null ? string.Empty : (stoIoVOMaxBillNo.ReturnBillNo ?? stoIoVOMaxBillNo.BillNo);
        }

        private static int TrailingNumber(string no)
        {
            // Walks start back from the end while the preceding char is 0-9, so "AB123" stops at 2
            // and parses "123". A string with no trailing digits leaves start at the length and
            // returns 0.
            int start = no.Length;
            while (start > 0 && no[start - 1] >= '0' && no[start - 1] <= '9') start--;
            return start == no.Length ? 0 : int.Parse(no.Substring(start));
        }
    }
}
