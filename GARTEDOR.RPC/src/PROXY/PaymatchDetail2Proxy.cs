/*
 * Static wrappers that forward each call to ProxyBase.Call under a PaymatchDetail2DO operation
 * name, passing their arguments on in declared order and returning the typed result. Get fetches
 * one record by detail id. Count and Select count and list records, with optional where, orderBy
 * and record arguments. SelectByBillId lists the records tied to one bill id. The class is
 * abstract and has only static members, so it is used without an instance.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class PaymatchDetail2Proxy : ProxyBase
    {

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="detailId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PaymatchDetail2 Get(String detailId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2>("PaymatchDetail2DO.get", detailId);
        }



        public static int Count()
        {
            return ProxyBase.Call<int>("PaymatchDetail2DO.count");
        }

        public static int Count(String where)
        {
            // A null or empty where falls back to the parameterless Count, so no where argument is
            // sent instead of an empty one.
            return string.IsNullOrEmpty(where) ? Count() : 
            ProxyBase.Call<int>("PaymatchDetail2DO.count", where);
        }

        public static GARTEDOR.MOD.PaymatchDetail2List Select()
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select");
        }

        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where)
        {
            // Same fallback as Count: a null or empty where becomes the parameterless Select call.
            return string.IsNullOrEmpty(where) ? Select() : 
            ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where);
        }

        /// <summary>
        /// Unlike Select(where), this overload and those below forward where unchanged even when it
        /// is null or empty; record1 follows as the next argument.
        /// </summary>
        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where, record1);
        }

        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where, record0, record1);
        }

        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where, orderBy);
        }

        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where, orderBy, record1);
        }

        /// <summary>
        /// The arguments are sent in the order where, orderBy, record0, record1.
        /// </summary>
        public static GARTEDOR.MOD.PaymatchDetail2List Select(String where, String orderBy, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.select", where, orderBy, record0, record1);
        }



        /// <summary>
        /// Looks up by bill id rather than by a where string; the orderBy overload adds one
        /// trailing argument.
        /// </summary>
        public static GARTEDOR.MOD.PaymatchDetail2List SelectByBillId(String billId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.selectByBillId", billId);
        }

        public static GARTEDOR.MOD.PaymatchDetail2List SelectByBillId(String billId, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PaymatchDetail2List>("PaymatchDetail2DO.selectByBillId", billId, orderBy);
        }
    }
}
