/*
 * Sends a company id and a where clause, in that order, to Call as ROSale005.select and returns
 * the ROSale005List it yields.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class ROSale005Proxy : ProxyBase
    {

        /** 
         * <summary>出库清单</summary>
         * <param name="varWhere">Where 语句</param>
         */
        public static ROSale005List Select(String varCompanyId, String varWhere)
        {
            return Call<ROSale005List>("ROSale005.select", varCompanyId, varWhere);
        }
    }
}
