/*
 * Passes seven strings, from payment through end date, as separate positional arguments to
 * SupplierAccountQuery select. Swapping any two changes what is sent, since nothing is named or
 * converted here.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class SupplierAccountQueryProxy : ProxyBase
    {

        public static GARTEDOR.MOD.SupplierAccountQueryList Select(String varPayment, String varSupp, String varPayable, String varMatch, String varCompanyId, String varBeginDate, String varEndDate)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierAccountQueryList>("SupplierAccountQuery.select", varPayment, varSupp, varPayable, varMatch, varCompanyId, varBeginDate, varEndDate);
        }
    }
}
