/*
 * Static client-side wrappers that turn each ApplyDeliverGoods query into a ProxyBase.Call. Each
 * call names a remote method under the ApplyDeliverGoodsDO prefix and packs the parameters into an
 * object array in declaration order. Two parallel families exist: get, count and select, and
 * getWith, countWith and selectWith, each with overloads that add orderBy and Int32 arguments. The
 * class declares no fields, so every call stands alone and its result is whatever Call returns,
 * typed as the record, its list type or Int32.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class ApplyDeliverGoodsProxy : ProxyBase
  {
    public static GARTEDOR.MOD.ApplyDeliverGoods Get(String billId)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.get", new Object[] { billId });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoods Get(String billId, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.get", new Object[] { billId });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("ApplyDeliverGoodsDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A null or empty filter is routed to the parameterless overload, so the remote count method
      // receives an empty argument array instead of a blank string.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("ApplyDeliverGoodsDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select()
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where)
    {
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where });
    }

    /// <summary>
    /// Only record1 follows where here, and this overload has no empty-filter check, so a blank
    /// where is sent exactly as given.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where, record1 });
    }

    /// <summary>
    /// record0 and record1 follow where in that order; all select overloads share one remote name,
    /// so only the count, types and order of the array entries set them apart.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where, record0, record1 });
    }

    /// <summary>
    /// where and orderBy are both strings, so swapping them still compiles but puts the filter in
    /// the sort position of the array.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.select", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Targets getWith rather than get; the bill id is the only argument.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoods GetWith(String billId)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.getWith", new Object[] { billId });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoods GetWith(String billId, System.DateTime version)
    {
      // billId is sent first and the DateTime version second.
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.getWith", new Object[] { billId,version });
    }

    /// <summary>
    /// Unlike Count(where), there is no empty-filter check, so a null or empty where is still
    /// forwarded as the single argument to countWith.
    /// </summary>
    public static Int32 CountWith(String where)
    {
      return Call<System.Int32>("ApplyDeliverGoodsDO.countWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith()
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[0]);
    }

    /// <summary>
    /// A blank where does not redirect to SelectWith(); the call still carries a one-element
    /// argument array.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.ApplyDeliverGoodsList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoodsList>("ApplyDeliverGoodsDO.selectWith", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Looks a record up by bill id through its own remote method, getWithByBillId, which is
    /// separate from getWith.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoods GetWithByBillId(String billId)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.getWithByBillId", new Object[] { billId });
    }

    /// <summary>
    /// Same shape as GetWithByBillId but keyed by bill number through getWithByBillNo.
    /// </summary>
    public static GARTEDOR.MOD.ApplyDeliverGoods GetWithByBillNo(String billNo)
    {
      return Call<GARTEDOR.MOD.ApplyDeliverGoods>("ApplyDeliverGoodsDO.getWithByBillNo", new Object[] { billNo });
    }
  }
}
