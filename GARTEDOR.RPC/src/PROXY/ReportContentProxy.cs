/*
 * Static wrappers over ProxyBase.Call for ReportContent. Every method sends a
 * "ReportContentDO.<op>" name and its arguments in declared order, and returns the typed value.
 * Plain operations (get, count, select) and "With" operations (getWith, countWith, selectWith) go
 * to different remote names. Only the plain Count and Select treat an empty filter specially.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class ReportContentProxy:ProxyBase
    {
        static public ReportContent Get(string pkId)
        {
            return Call<ReportContent>("ReportContentDO.get", pkId);
        }

        static public ReportContent Get(string pkId, DateTime version)
        {
            return Call<ReportContent>("ReportContentDO.get", pkId);
        }

        /// <summary>
        /// Sends no filter argument.
        /// </summary>
        static public int Count()
        {
            return Call<int>("ReportContentDO.count");
        }

        /// <summary>
        /// A null or empty where is redirected to Count(), so the remote side receives no argument
        /// instead of an empty string.
        /// </summary>
        static public int Count(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("ReportContentDO.count", where);
        }

        static public ReportContentList Select()
        {
            return Call<ReportContentList>("ReportContentDO.select");
        }
        
        /// <summary>
        /// Mirrors Count(string). An empty filter becomes the argument-free
        /// "ReportContentDO.select" call.
        /// </summary>
        static public ReportContentList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<ReportContentList>("ReportContentDO.select", where);
        }

        /// <summary>
        /// Overloads from here on send where as given, including null or empty.
        /// </summary>
        static public ReportContentList Select(string where, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.select", where, record1);
        }

        static public ReportContentList Select(string where, int record0, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.select", where, record0, record1);
        }

        /// <summary>
        /// orderBy is sent as the second argument. The remote method name stays "select" and only
        /// the argument list differs.
        /// </summary>
        static public ReportContentList Select(string where, string orderBy)
        {
            return Call<ReportContentList>("ReportContentDO.select", where, orderBy);
        }

        static public ReportContentList Select(string where, string orderBy, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.select", where, orderBy, record1);
        }

        static public ReportContentList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.select", where, orderBy, record0, record1);
        }

        static public ReportContent GetWith(string pkId)
        {
            return Call<ReportContent>("ReportContentDO.getWith", pkId);
        }

        /// <summary>
        /// The version is forwarded as a second argument after pkId.
        /// </summary>
        static public ReportContent GetWith(string pkId, DateTime version)
        {
            return Call<ReportContent>("ReportContentDO.getWith", pkId, version);
        }

        /// <summary>
        /// Unlike Count(string), there is no empty-filter fallback here. A null or empty where is
        /// sent to "countWith" as is.
        /// </summary>
        static public int CountWith(string where)
        {
            return Call<int>("ReportContentDO.countWith", where);
        }


        static public ReportContentList SelectWith()
        {
            return Call<ReportContentList>("ReportContentDO.selectWith");
        }
        
        /// <summary>
        /// where is forwarded directly, with no redirect to SelectWith() when it is empty.
        /// </summary>
        static public ReportContentList SelectWith(string where)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where);
        }

        static public ReportContentList SelectWith(string where, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where, record1);
        }

        static public ReportContentList SelectWith(string where, int record0, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where, record0, record1);
        }

        static public ReportContentList SelectWith(string where, string orderBy)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where, orderBy);
        }

        static public ReportContentList SelectWith(string where, string orderBy, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// The longest form sends five arguments: where, orderBy, record0, record1.
        /// </summary>
        static public ReportContentList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<ReportContentList>("ReportContentDO.selectWith", where, orderBy, record0, record1);
        }
    }
}
