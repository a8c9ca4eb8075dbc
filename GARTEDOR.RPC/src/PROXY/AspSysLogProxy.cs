/*
 * Static query helpers for system log records, each forwarding an AspSysLogDO method name and its
 * arguments to the inherited Call<T> and returning the typed result. Get fetches one record by ID,
 * Count returns a number and the Select overloads return an AspSysLogList. The class is abstract
 * and has only static members, so it is used without instances.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AspSysLogProxy : ProxyBase
    {
        #region ----- 单表基本记录查询操作 -----

        public static AspSysLog Get(string logId)
        {
            return Call<AspSysLog>("AspSysLogDO.get", logId);
        }


        public static int Count()
        {
            return Call<int>("AspSysLogDO.count");
        }


        public static int Count(String @where)
        {
            // A null or empty filter falls back to the unfiltered Count(), so the remote count is
            // never sent an empty where argument.
            if(string.IsNullOrEmpty(@where))
            {
				return Count();
            }
			else
			{
                return Call<int>("AspSysLogDO.count", @where);
            }
        }

        public static AspSysLogList Select()
        {
            return Call<AspSysLogList>("AspSysLogDO.select");
        }

        public static AspSysLogList Select(String @where)
        {
            if (string.IsNullOrEmpty(@where))
            {
                return Select();
            }
            else
            {
                return Call<AspSysLogList>("AspSysLogDO.select", @where);
            }
        }

        /// <summary>
        /// Unlike Select(where), this and the later overloads pass where through as given, even
        /// when empty; orderBy, record0 and record1 follow it in argument order.
        /// </summary>
        public static AspSysLogList Select(String @where, Int32 record1)
        {
            return Call<AspSysLogList>("AspSysLogDO.select", @where, record1);
        }

        public static AspSysLogList Select(String @where, Int32 record0, Int32 record1)
        {
            return Call<AspSysLogList>("AspSysLogDO.select", @where, record0, record1);
        }

        public static AspSysLogList Select(String @where, String orderBy)
        {
            return Call<AspSysLogList>("AspSysLogDO.select", @where, orderBy);
        }

        public static AspSysLogList Select(String @where, String orderBy, Int32 record1)
        {
            return Call<AspSysLogList>("AspSysLogDO.select", @where, orderBy, record1);
        }

        public static AspSysLogList Select(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<AspSysLogList>("AspSysLogDO.select", @where, orderBy, record0, record1);
        }

		#endregion
    }
}
