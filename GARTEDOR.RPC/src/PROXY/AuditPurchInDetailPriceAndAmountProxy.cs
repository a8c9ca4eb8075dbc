/*
 * Single remote select for AuditPurchInDetailPriceAndAmount rows; varWhere is sent unchanged as
 * the only argument, even when null or empty.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AuditPurchInDetailPriceAndAmountProxy : ProxyBase
    {
        public static AuditPurchInDetailPriceAndAmountList Select(String varWhere)
        {
            return Call<AuditPurchInDetailPriceAndAmountList>("AuditPurchInDetailPriceAndAmount.select", varWhere);

        }
    }
}
