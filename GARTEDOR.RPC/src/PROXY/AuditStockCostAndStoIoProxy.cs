/*
 * Forwards two filter strings, in their given order, to the remote AuditStockCostAndStoIo.select
 * method and returns the typed list.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class AuditStockCostAndStoIoProxy : ProxyBase
  {
    public static GARTEDOR.MOD.AuditStockCostAndStoIoList Select(String varWhere1, String varWhere2)
    {
      return Call<GARTEDOR.MOD.AuditStockCostAndStoIoList>("AuditStockCostAndStoIo.select", new Object[] { varWhere1, varWhere2 });
    }
  }
}
