/*
 * Wraps StockQuery.select. It passes nine arguments, seven strings and two Int32 values, to the
 * inherited Call in declared order and returns a StockQueryList.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class StockQueryProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static StockQueryList Select(String varWarehouseId, String varCompanyId, String varDataPurview, String varBeginDate, String varEndDate, String varNextBeginDate, Int32 varWarehouseDetail, String varWarehouseWhere, Int32 varGoodsDetail)
        {
            return Call<StockQueryList>("StockQuery.select", varWarehouseId, varCompanyId, varDataPurview, varBeginDate, varEndDate, varNextBeginDate, varWarehouseDetail, varWarehouseWhere, varGoodsDetail);
        }

    }
}
