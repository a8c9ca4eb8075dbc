/*
 * Forwards one varWhere string to the remote ProxySaleNotMatchedQuery.select method and returns
 * its result as a typed list.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class ProxySaleNotMatchedQueryProxy : ProxyBase
  {
    public static GARTEDOR.MOD.ProxySaleNotMatchedQueryList Select(String varWhere)
    {
      return Call<GARTEDOR.MOD.ProxySaleNotMatchedQueryList>("ProxySaleNotMatchedQuery.select", new Object[] { varWhere });
    }
  }
}
