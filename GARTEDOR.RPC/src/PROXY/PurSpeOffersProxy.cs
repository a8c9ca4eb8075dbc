/*
 * Static wrappers that turn each PurSpeOffers query into a ProxyBase.Call, naming a remote method
 * under the PurSpeOffersDO prefix with the parameters in an object array in declaration order. Two
 * parallel families exist: get, count and select, and getWith, countWith and selectWith, each with
 * overloads that add orderBy and Int32 arguments. Only the plain count and select overloads that
 * take just where replace a null or empty filter with the parameterless call.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class PurSpeOffersProxy : ProxyBase
  {
    public static GARTEDOR.MOD.PurSpeOffers Get(String billId)
    {
      return Call<GARTEDOR.MOD.PurSpeOffers>("PurSpeOffersDO.get", new Object[] { billId });
    }

    public static GARTEDOR.MOD.PurSpeOffers Get(String billId, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.PurSpeOffers>("PurSpeOffersDO.get", new Object[] { billId });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("PurSpeOffersDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // A blank where is sent through Count(), so the call carries an empty argument array rather
      // than a blank string.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("PurSpeOffersDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select()
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select(String where)
    {
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where });
    }

    /// <summary>
    /// From this overload on, no empty-filter check applies; where is forwarded as given, followed
    /// by record1.
    /// </summary>
    public static GARTEDOR.MOD.PurSpeOffersList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.PurSpeOffersList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.select", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Goes to getWith instead of get, with the bill id as the sole argument.
    /// </summary>
    public static GARTEDOR.MOD.PurSpeOffers GetWith(String billId)
    {
      return Call<GARTEDOR.MOD.PurSpeOffers>("PurSpeOffersDO.getWith", new Object[] { billId });
    }

    public static GARTEDOR.MOD.PurSpeOffers GetWith(String billId, System.DateTime version)
    {
      // The DateTime version is sent as the second array element, after billId.
      return Call<GARTEDOR.MOD.PurSpeOffers>("PurSpeOffersDO.getWith", new Object[] { billId,version });
    }

    /// <summary>
    /// There is no blank-filter check, so a null or empty where is still sent as the single
    /// argument to countWith.
    /// </summary>
    public static Int32 CountWith(String where)
    {
      return Call<System.Int32>("PurSpeOffersDO.countWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.PurSpeOffersList SelectWith()
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[0]);
    }

    /// <summary>
    /// Unlike Select(where), this never redirects to SelectWith(), so the remote call always gets a
    /// one-element array.
    /// </summary>
    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where });
    }

    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where, record0, record1 });
    }

    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where, orderBy, record1 });
    }

    /// <summary>
    /// The fullest selectWith form sends where, orderBy, record0 and record1. Because every
    /// selectWith overload shares the same remote name, this order must be kept.
    /// </summary>
    public static GARTEDOR.MOD.PurSpeOffersList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.PurSpeOffersList>("PurSpeOffersDO.selectWith", new Object[] { where, orderBy, record0, record1 });
    }
  }
}
