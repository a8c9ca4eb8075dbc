/*
 * Reads StoIoVO records from the offline business store and answers lookups over them in memory.
 * Each method fetches the whole list through Single<OffLineDBForBiz>.Instance.Get, then filters it
 * with a predicate or with LinQ_VS_05 helpers. Lookups by bill number or bill id throw a
 * CacheException when more than one record matches. MaxBillNo builds on GetStoIoVOForAll to pick
 * the record with the highest numeric suffix.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;

namespace GARTEDOR.RPC.OffLine
{
    public class CacheForStoIoVO
    {
        public static IList<StoIoVO> GetStoIoVOForAll(Predicate<StoIoVO> match)
        {
            try
            {
                IList<StoIoVO> list = Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();

                // A null predicate returns the fetched list itself; otherwise matching items are
                // copied into a new list in their original order.
                if (match != null)
                {
                    IList<StoIoVO> relist = new List<StoIoVO>();

                    foreach (StoIoVO each in list)
                    {
                        if (match(each))
                        {
                            relist.Add(each);
                        }
                    }

                    return relist;
                }
                else
                {
                    return list;
                }

            }
            catch (Exception eee)
            {
                throw eee;
            }
        }

        /// <summary>
        /// 得到某个单号对应的零售vo
        /// </summary>
        /// <param name="billNo"></param>
        /// <returns></returns>
        public static StoIoVO GetStoIoVOByBillNo(string billNo)
        {
            List<StoIoVO> list = (List<StoIoVO>)Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();
            // The list is scanned twice: first to reject a duplicate bill number, then to return
            // the first match.
            if (LinQ_VS_05.Count(list, (StoIoVO eachGoods) => eachGoods.BillNo == billNo) > 1)
            {
                throw new CacheException(string.Format("据编号为:{0}的零售单数量大于一个", billNo));
            }
            return LinQ_VS_05.FirstOrDefault(list, (StoIoVO eachGoods) => eachGoods.BillNo == billNo);
        }

        /// <summary>
        /// 得到某个单号对应的零售vo
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static StoIoVO GetStoIoVOByBillId(string billId)
        {
            List<StoIoVO> list = (List<StoIoVO>)Single<OffLineDBForBiz>.Instance.Get<StoIoVO>();
            if (LinQ_VS_05.Count(list, (StoIoVO eachGoods) => eachGoods.BillId == billId) > 1)
            {
                throw new CacheException(string.Format("据编号为:{0}的零售单数量大于一个", billId));
            }
            return LinQ_VS_05.FirstOrDefault(list, (StoIoVO eachGoods) => eachGoods.BillId == billId);
        }

        public static string MaxBillNo()
        {
            IList<StoIoVO> list = GetStoIoVOForAll(delegate(StoIoVO vo)
            {
                return true;
            });

            // The key is the last 8 characters parsed as an int, taken from ReturnBillNo when it
            // is set and from BillNo otherwise; e.g. a BillNo ending in 00000042 gives 42, and a
            // record with neither gives 0. A number shorter than 8 characters, or with a non-digit
            // suffix, makes Substring or Int32.Parse throw.
            StoIoVO vomax = LinQ_VS_05.Max<StoIoVO, int>(list, delegate(StoIoVO each)
            {
                if (each.ReturnBillNo == null)
                {
                    if (each.BillNo == null) return 0;
                    string obj = each.BillNo.Substring(each.BillNo.Length - 8, 8);
                    return Int32.Parse(obj);
                }
                else
                {
                    string obj = each.ReturnBillNo.Substring(each.ReturnBillNo.Length - 8, 8);
                    return Int32.Parse(obj);
                }
            });

            // Returns the winning record's ReturnBillNo if set, else its BillNo; with no winning
            // record it returns an empty string.
            return vomax == null ? string.Empty : (vomax.ReturnBillNo ?? vomax.BillNo);
        }
    }
}
