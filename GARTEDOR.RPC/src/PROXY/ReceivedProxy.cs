/*
 * Static wrappers for Received records, keyed by a received id string, that forward a ReceivedDO
 * remote method name and an object array of parameters to ProxyBase.Call. Besides get, count and
 * select and their With variants, the class sums received amounts over a where filter as a Double.
 * Count(where) and Select(where) are the only methods that turn a blank filter into the
 * parameterless call; the rest forward their arguments unchanged.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class ReceivedProxy : ProxyBase
  {
    public static GARTEDOR.MOD.Received Get(String receivedId)
    {
      return Call<GARTEDOR.MOD.Received>("ReceivedDO.get", new Object[] { receivedId });
    }

    public static GARTEDOR.MOD.Received Get(String receivedId, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.Received>("ReceivedDO.get", new Object[] { receivedId });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("ReceivedDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A null or empty where is routed to Count(), which sends an empty argument array.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("ReceivedDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceivedList Select()
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.ReceivedList Select(String where)
    {
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceivedList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where, record1 });
    }

    /// <summary>
    /// Arguments go as where, record0, record1; with one remote select name for every overload,
    /// array length and order are what differ.
    /// </summary>
    public static GARTEDOR.MOD.ReceivedList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.ReceivedList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ReceivedList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.ReceivedList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.select", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Calls getWith with the received id as the sole argument.
    /// </summary>
    public static GARTEDOR.MOD.Received GetWith(String receivedId)
    {
      return Call<GARTEDOR.MOD.Received>("ReceivedDO.getWith", new Object[] { receivedId });
    }

    public static GARTEDOR.MOD.Received GetWith(String receivedId, System.DateTime version)
    {
      // receivedId and the DateTime version are sent in that order.
      return Call<GARTEDOR.MOD.Received>("ReceivedDO.getWith", new Object[] { receivedId,version });
    }

    public static Int32 CountWith(String where)
    {
      // Forwards where unchanged, including when it is null or empty, to countWith.
      return Call<System.Int32>("ReceivedDO.countWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith()
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[0]);
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith(String where)
    {
      // Unlike Select(where), a blank where is not redirected to SelectWith().
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ReceivedList SelectWith(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where, orderBy, record1 });
    }

    /// <summary>
    /// The fullest selectWith form: where, orderBy, record0, record1.
    /// </summary>
    public static GARTEDOR.MOD.ReceivedList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ReceivedList>("ReceivedDO.selectWith", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// The where filter is the only argument to sumReceivedAmt, and the total comes back typed as
    /// Double, not Int32.
    /// </summary>
    public static Double SumReceivedAmt(String @where)
    {
      return Call<System.Double>("ReceivedDO.sumReceivedAmt", new Object[] { where });
    }
  }
}
