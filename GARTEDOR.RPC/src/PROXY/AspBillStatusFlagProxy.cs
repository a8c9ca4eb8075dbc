/*
 * Static wrappers for AspBillStatusFlag lookups. Each one forwards a remote method name under the
 * AspBillStatusFlagDO prefix, together with an object array of its parameters, to ProxyBase.Call.
 * Records are fetched by their status flag string, and counts and lists are filtered by a where
 * string with optional orderBy and Int32 arguments.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class AspBillStatusFlagProxy : ProxyBase
  {
    /// <summary>
    /// Keyed by the flag string itself; this class has no version overload.
    /// </summary>
    public static GARTEDOR.MOD.AspBillStatusFlag Get(String billStatusFlag)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlag>("AspBillStatusFlagDO.get", new Object[] { billStatusFlag });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("AspBillStatusFlagDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A null or empty where is sent through Count(), which passes an empty argument array.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("AspBillStatusFlagDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select()
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where)
    {
      // Same rule as Count(where): a blank filter becomes the parameterless Select().
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where });
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where, record1 });
    }

    /// <summary>
    /// Arguments go over as where, record0, record1; because the remote select name is shared, the
    /// array length and order are what distinguish the variants.
    /// </summary>
    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.AspBillStatusFlagList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.AspBillStatusFlagList>("AspBillStatusFlagDO.select", new Object[] { where, orderBy, record0, record1 });
    }
  }
}
