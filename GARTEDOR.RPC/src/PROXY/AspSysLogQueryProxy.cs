/*
 * Runs one remote select for AspSysLogQueryList rows, passing varWhere unchanged to the inherited
 * Call<T>.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AspSysLogQueryProxy : ProxyBase
    {
        #region ----- 表记录查询操作 -----

        public static AspSysLogQueryList Select(String varWhere)
        {
            return Call<AspSysLogQueryList>("AspSysLogQuery.select", varWhere);
        }

        #endregion
    }
}
