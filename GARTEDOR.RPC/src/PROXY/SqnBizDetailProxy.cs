/*
 * Offers only one operation: it sends varWhere to SqnBizDetail.select through ProxyBase.Call and
 * returns a SqnBizDetailList.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class SqnBizDetailProxy : ProxyBase
    {
        public static SqnBizDetailList Select(string varWhere)
        {
            return ProxyBase.Call<SqnBizDetailList>("SqnBizDetail.select", new Object[]{varWhere});
        }

        protected SqnBizDetailProxy() { }
    }
}
