/*
 * Forwards two where strings, in order, to the StockAlertForWarehouse select operation and returns
 * the typed list; neither string is checked or defaulted here.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class StockAlertForWarehouseProxy : ProxyBase
    {

        public static GARTEDOR.MOD.StockAlertForWarehouseList Select(String varWhere1, String varWhere2)
        {
            return ProxyBase.Call<GARTEDOR.MOD.StockAlertForWarehouseList>("StockAlertForWarehouse.select", varWhere1, varWhere2);
        }
    }
}
