/*
 * Exposes one static query that hands a caller-built where clause to Call as
 * GoodsPriceQuery.select and returns the typed list.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class GoodsPriceQueryProxy : ProxyBase
    {

        /** 
         * <summary>明细列表查询</summary>
         * <param name="varWhere">Where 语句</param>
         */
        public static GoodsPriceQueryList Select(String varWhere)
        {
            return Call<GoodsPriceQueryList>("GoodsPriceQuery.select", varWhere);
        }
    }
}
