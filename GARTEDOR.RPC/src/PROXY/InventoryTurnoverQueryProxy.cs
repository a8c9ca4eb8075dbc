/*
 * Sends varWhere, varMonthDate, varBegindate, varEnddate and varCompanyId, in that order, to
 * InventoryTurnoverQuery.select and returns the typed list.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class InventoryTurnoverQueryProxy : ProxyBase
  {
    public static GARTEDOR.MOD.InventoryTurnoverQueryList Select(String varWhere, String varMonthDate, String varBegindate, String varEnddate, String varCompanyId)
    {
      return Call<GARTEDOR.MOD.InventoryTurnoverQueryList>("InventoryTurnoverQuery.select", new Object[] { varWhere, varMonthDate, varBegindate, varEnddate, varCompanyId });
    }
  }
}
