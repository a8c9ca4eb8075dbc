/*
 * Fetches an AuditPurchAndAccountList through one remote select that takes two filter strings,
 * forwarded unchanged and in order to the inherited Call<T>.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AuditPurchAndAccountProxy : ProxyBase
    {
        #region ----- 表记录查询操作 -----

        public static AuditPurchAndAccountList Select(String varWhere1, String varWhere2)
        {
            return Call<AuditPurchAndAccountList>("AuditPurchAndAccount.select", varWhere1, varWhere2);
        }

        #endregion
    }
}
