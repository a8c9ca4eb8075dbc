/*
 * Wraps RpStockReplenishment.select. It forwards fourteen arguments, twelve strings and two Int32
 * values, to the inherited Call and returns an RpStockReplenishmentList.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class RpStockReplenishmentProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static RpStockReplenishmentList Select(String varWarehouseId, String varBeginDate, String varEndDate, Int32 varDaylength, String varPurOrderBeginDate, String varPurOrderEndDate, String varApplyMoveBeginDate, String varApplyMoveEndDate, String varCompanyId, String varMoveBeginDate, String varMoveEndDate, String varGoodsWhere, String varDetpCode, Int32 varHasSale)
        {
            // The arguments go in declared order, so adding or reordering a parameter changes
            // which value the operation receives at each position.
            return Call<RpStockReplenishmentList>("RpStockReplenishment.select", varWarehouseId, varBeginDate, varEndDate, varDaylength, varPurOrderBeginDate, varPurOrderEndDate, varApplyMoveBeginDate, varApplyMoveEndDate, varCompanyId, varMoveBeginDate, varMoveEndDate, varGoodsWhere, varDetpCode, varHasSale);
        }

    }
}
