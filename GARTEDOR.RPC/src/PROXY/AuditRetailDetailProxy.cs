/*
 * Wraps one operation, AuditRetailDetail.select. It passes its three where strings to the
 * inherited Call, in the order given, and returns an AuditRetailDetailList.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class AuditRetailDetailProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static AuditRetailDetailList Select(String varWhere1, String varWhere2, String varWhere3)
        {
            return Call<AuditRetailDetailList>("AuditRetailDetail.select", varWhere1, varWhere2, varWhere3);
        }
    }
}
