/*
 * Static wrappers for PaymentType records that forward a PaymentTypeDO remote method name and an
 * object array of the parameters to ProxyBase.Call. Records are keyed by a payment type flag
 * string. Counts and lists take an optional where string plus orderBy and Int32 arguments.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class PaymentTypeProxy : ProxyBase
  {
    public static GARTEDOR.MOD.PaymentType Get(String paymentTypeFlag)
    {
      return Call<GARTEDOR.MOD.PaymentType>("PaymentTypeDO.get", new Object[] { paymentTypeFlag });
    }

    public static GARTEDOR.MOD.PaymentType Get(String paymentTypeFlag, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.PaymentType>("PaymentTypeDO.get", new Object[] { paymentTypeFlag });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("PaymentTypeDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A null or empty where is redirected to Count(), so the remote count receives no arguments.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("PaymentTypeDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.PaymentTypeList Select()
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.PaymentTypeList Select(String where)
    {
      // A blank filter becomes the parameterless Select(), matching Count(where).
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where });
    }

    public static GARTEDOR.MOD.PaymentTypeList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where, record1 });
    }

    /// <summary>
    /// Sent as where, record0, record1; all select overloads share one remote name, so the number
    /// and order of arguments distinguish them.
    /// </summary>
    public static GARTEDOR.MOD.PaymentTypeList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.PaymentTypeList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.PaymentTypeList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where, orderBy, record1 });
    }

    /// <summary>
    /// The fullest form: where, orderBy, record0 and record1 in that order.
    /// </summary>
    public static GARTEDOR.MOD.PaymentTypeList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PaymentTypeList>("PaymentTypeDO.select", new Object[] { where, orderBy, record0, record1 });
    }
  }
}
