/*
 * Sends a single varWhere string to the remote ReceivableAlterQuery.select method and returns its
 * result as a typed list.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class ReceivableAlterQueryProxy : ProxyBase
  {
    public static GARTEDOR.MOD.ReceivableAlterQueryList Select(String varWhere)
    {
      return Call<GARTEDOR.MOD.ReceivableAlterQueryList>("ReceivableAlterQuery.select", new Object[] { varWhere });
    }
  }
}
