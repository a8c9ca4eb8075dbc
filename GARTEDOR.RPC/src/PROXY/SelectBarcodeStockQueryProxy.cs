/*
 * Forwards a where statement to Call as SelectBarcodeStockQuery.select and returns the list; the
 * operation name has no DO suffix, unlike the entity proxies.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class SelectBarcodeStockQueryProxy : ProxyBase
    {

        /** 
         * <summary>录入明细列表查询</summary>
         * <param name="varWhere">Where 语句</param>
         */
        public static SelectBarcodeStockQueryList Select(String varWhere)
        {
            return Call<SelectBarcodeStockQueryList>("SelectBarcodeStockQuery.select", varWhere);
        }
    }
}
