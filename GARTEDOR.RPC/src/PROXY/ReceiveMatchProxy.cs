/*
 * Static wrappers for ReceiveMatch records that forward a ReceiveMatchDO remote method name and an
 * object array of the parameters to ProxyBase.Call. Alongside the get, count and select overloads
 * and their With counterparts, the class offers a count by applicant and a Double sum over a where
 * filter. Every method except Count(where) and Select(where) forwards its arguments unchanged.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class ReceiveMatchProxy : ProxyBase
  {
    public static GARTEDOR.MOD.ReceiveMatch Get(String billId)
    {
      return Call<GARTEDOR.MOD.ReceiveMatch>("ReceiveMatchDO.get", new Object[] { billId });
    }

    public static GARTEDOR.MOD.ReceiveMatch Get(String billId, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.ReceiveMatch>("ReceiveMatchDO.get", new Object[] { billId });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("ReceiveMatchDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A null or empty where is sent as Count(), so no blank string reaches the remote count.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("ReceiveMatchDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select()
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select(String where)
    {
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where, record1 });
    }

    /// <summary>
    /// Sent as where, record0, record1; the select overloads share one remote name, so only arity
    /// and order differ.
    /// </summary>
    public static GARTEDOR.MOD.ReceiveMatchList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.ReceiveMatchList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.select", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Uses getWith rather than get, with the bill id as the only argument.
    /// </summary>
    public static GARTEDOR.MOD.ReceiveMatch GetWith(String billId)
    {
      return Call<GARTEDOR.MOD.ReceiveMatch>("ReceiveMatchDO.getWith", new Object[] { billId });
    }

    public static GARTEDOR.MOD.ReceiveMatch GetWith(String billId, System.DateTime version)
    {
      // Passes billId, then the DateTime version, to getWith.
      return Call<GARTEDOR.MOD.ReceiveMatch>("ReceiveMatchDO.getWith", new Object[] { billId,version });
    }

    public static Int32 CountWith(String where)
    {
      // There is no empty-filter check here, unlike Count(where).
      return Call<System.Int32>("ReceiveMatchDO.countWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith()
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[0]);
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where)
    {
      // A blank where is forwarded as-is; this overload never calls SelectWith().
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where, orderBy, record1 });
    }

    /// <summary>
    /// The fullest selectWith form: where, orderBy, record0, record1, in that order.
    /// </summary>
    public static GARTEDOR.MOD.ReceiveMatchList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceiveMatchList>("ReceiveMatchDO.selectWith", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Counts through countByApplicant with the applicant string as the only argument.
    /// </summary>
    public static Int32 CountByApplicant(String applicant)
    {
      return Call<System.Int32>("ReceiveMatchDO.countByApplicant", new Object[] { applicant });
    }

    public static Double SumMatcheAmount(String @where)
    {
      return Call<System.Double>("ReceiveMatchDO.sumMatcheAmount", new Object[] { where });
    }
  }
}
