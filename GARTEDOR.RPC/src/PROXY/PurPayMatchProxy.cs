/*
 * Static wrappers that forward calls to ProxyBase.Call under PurPayMatchDO operation names, with
 * records keyed by bill id. Get, Count and Select use the plain operations, and GetWith, CountWith
 * and SelectWith use the With operations, each with the same where, orderBy, record0 and record1
 * overload shapes. CountByApplicant adds a count per applicant, and SumMatcheAmount adds a Double
 * total over a where string. Only Count(where) and Select(where) turn a null or empty where into
 * their parameterless calls.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class PurPayMatchProxy : ProxyBase
    {

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="billId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PurPayMatch Get(String billId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatch>("PurPayMatchDO.get", billId);
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="billId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PurPayMatch Get(String billId, DateTime version)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatch>("PurPayMatchDO.get", billId);
        }



        public static int Count()
        {
            return ProxyBase.Call<int>("PurPayMatchDO.count");
        }

        public static int Count(String where)
        {
            // A null or empty where falls back to Count(), so the server receives no where
            // argument.
            return string.IsNullOrEmpty(where) ? Count() : 
            ProxyBase.Call<int>("PurPayMatchDO.count", where);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select()
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select");
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where)
        {
            // Same fallback as Count(where), routed to the parameterless Select.
            return string.IsNullOrEmpty(where) ? Select() : 
            ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where, int record1)
        {
            // From here on, where is passed unchanged even when empty; record1 follows it.
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where, record0, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where, orderBy);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList Select(String where, String orderBy, int record0, int record1)
        {
            // The arguments are sent in the order where, orderBy, record0, record1.
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.select", where, orderBy, record0, record1);
        }



        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="billId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PurPayMatch GetWith(String billId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatch>("PurPayMatchDO.getWith", billId);
        }

        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="billId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PurPayMatch GetWith(String billId, DateTime version)
        {
            // Sends billId and version as two arguments to getWith.
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatch>("PurPayMatchDO.getWith", billId, version);
        }




        /// <summary>
        /// No fallback here: an empty or null where is forwarded to countWith as is.
        /// </summary>
        public static int CountWith(String where)
        {
            return ProxyBase.Call<int>("PurPayMatchDO.countWith", where);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith()
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith");
        }

        /// <summary>
        /// SelectWith(where) does not redirect an empty where to SelectWith(); the value goes
        /// through unchanged.
        /// </summary>
        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where, record0, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where, orderBy);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.PurPayMatchList SelectWith(String where, String orderBy, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PurPayMatchList>("PurPayMatchDO.selectWith", where, orderBy, record0, record1);
        }


        /// <summary>
        /// Counts by applicant value alone, with no where string; applicant is forwarded unchanged.
        /// </summary>
        public static int CountByApplicant(String applicant)
        {
            return ProxyBase.Call<int>("PurPayMatchDO.countByApplicant", applicant);
        }



        /// <summary>
        /// The total comes back as a Double, so it carries binary floating-point rounding; where is
        /// sent as given, with no empty fallback.
        /// </summary>
        public static Double SumMatcheAmount(String where)
        {
            return ProxyBase.Call<Double>("PurPayMatchDO.sumMatcheAmount", where);
        }
    }
}
