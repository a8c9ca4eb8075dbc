/*
 * Static-only client for the remote AuditPurOrderRecQtyAmount.select method. Select puts both
 * where strings, in order, into the argument array handed to the inherited Call.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 更新采购订单已收数量金额
    /// </summary>

    public abstract class AuditPurOrderRecQtyAmountProxy :ProxyBase
    {
        #region R

        public static AuditPurOrderRecQtyAmountList Select(string varWhere1, string varWhere2)
        {
            return Call<AuditPurOrderRecQtyAmountList >("AuditPurOrderRecQtyAmount.select", new object[]{varWhere1,varWhere2});
        }
        #endregion
    }
}
