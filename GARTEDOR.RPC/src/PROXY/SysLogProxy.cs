/*
 * Static wrappers over ProxyBase.Call for SysLog entries keyed by logId. Each method sends a
 * "SysLogDO.<op>" name plus its arguments in order and returns the typed result. Plain and "With"
 * variants map to separate remote names. CountByMac adds a count filtered by a MAC string.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class SysLogProxy:ProxyBase
    {
        /// <summary>
        /// Single-entry lookup by logId, sent as the only argument.
        /// </summary>
        static public SysLog Get(string logId)
        {
            return Call<SysLog>("SysLogDO.get", logId);
        }

        static public int Count()
        {
            return Call<int>("SysLogDO.count");
        }

        /// <summary>
        /// When where is null or empty this delegates to Count(). The remote count then gets zero
        /// arguments instead of one empty string.
        /// </summary>
        static public int Count(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("SysLogDO.count", where);
        }

        static public SysLogList Select()
        {
            return Call<SysLogList>("SysLogDO.select");
        }
        
        /// <summary>
        /// Applies the same empty-filter redirect as Count(string). Later Select overloads do not.
        /// </summary>
        static public SysLogList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<SysLogList>("SysLogDO.select", where);
        }

        /// <summary>
        /// From here on where is passed through unchanged, followed by the paging and ordering
        /// values in declared order.
        /// </summary>
        static public SysLogList Select(string where, int record1)
        {
            return Call<SysLogList>("SysLogDO.select", where, record1);
        }

        static public SysLogList Select(string where, int record0, int record1)
        {
            return Call<SysLogList>("SysLogDO.select", where, record0, record1);
        }

        static public SysLogList Select(string where, string orderBy)
        {
            return Call<SysLogList>("SysLogDO.select", where, orderBy);
        }

        static public SysLogList Select(string where, string orderBy, int record1)
        {
            return Call<SysLogList>("SysLogDO.select", where, orderBy, record1);
        }

        static public SysLogList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<SysLogList>("SysLogDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Only a single-argument form exists here; there is no version overload.
        /// </summary>
        static public SysLog GetWith(string logId)
        {
            return Call<SysLog>("SysLogDO.getWith", logId);
        }


        /// <summary>
        /// No empty-filter check, so an empty where reaches "countWith" as an argument.
        /// </summary>
        static public int CountWith(string where)
        {
            return Call<int>("SysLogDO.countWith", where);
        }


        static public SysLogList SelectWith()
        {
            return Call<SysLogList>("SysLogDO.selectWith");
        }
        
        /// <summary>
        /// Sends where even when it is null or empty.
        /// </summary>
        static public SysLogList SelectWith(string where)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where);
        }

        static public SysLogList SelectWith(string where, int record1)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where, record1);
        }

        static public SysLogList SelectWith(string where, int record0, int record1)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where, record0, record1);
        }

        static public SysLogList SelectWith(string where, string orderBy)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where, orderBy);
        }

        static public SysLogList SelectWith(string where, string orderBy, int record1)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// Five arguments in order: where, orderBy, record0, record1.
        /// </summary>
        static public SysLogList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<SysLogList>("SysLogDO.selectWith", where, orderBy, record0, record1);
        }
        
        /// <summary>
        /// Passes the mac string unchanged to "countByMac" and returns the integer the remote call
        /// yields.
        /// </summary>
        static public int CountByMac(System.String mac)
        {
            return Call<int>("SysLogDO.countByMac", mac);
        }
    }
}
