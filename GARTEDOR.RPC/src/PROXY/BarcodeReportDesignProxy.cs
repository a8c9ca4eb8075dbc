/*
 * Static wrappers that forward BarcodeReportDesign queries to ProxyBase.Call, naming remote
 * methods under the BarcodeReportDesignDO prefix. Parameters are packed into an object array in
 * declaration order. Besides the generic get, count and select overloads, which are keyed by
 * report id and where strings, the class offers a count by report id and a lookup by the isDefault
 * integer.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.RPC.PROXY
{
  public abstract class BarcodeReportDesignProxy : ProxyBase
  {
    public static GARTEDOR.MOD.BarcodeReportDesign Get(String reportId)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesign>("BarcodeReportDesignDO.get", new Object[] { reportId });
    }

    public static GARTEDOR.MOD.BarcodeReportDesign Get(String reportId, System.DateTime version)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesign>("BarcodeReportDesignDO.get", new Object[] { reportId });
    }

    public static Int32 Count()
    {
      return Call<System.Int32>("BarcodeReportDesignDO.count", new Object[0]);
    }

    public static Int32 Count(String where)
    {
      // An empty or null where is routed to Count() and an empty argument array.
      if (String.IsNullOrEmpty(where)) return Count();
      return Call<System.Int32>("BarcodeReportDesignDO.count", new Object[] { where });
    }

    public static GARTEDOR.MOD.BarcodeReportDesignList Select()
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[0]);
    }

    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where)
    {
      if (String.IsNullOrEmpty(where)) return Select();
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where });
    }

    /// <summary>
    /// Only record1 follows where here; these longer overloads skip the empty-filter check.
    /// </summary>
    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where, Int32 record1)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where, record1 });
    }

    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where, record0, record1 });
    }

    /// <summary>
    /// where and orderBy are both strings, so their order in the array must match the parameter
    /// order.
    /// </summary>
    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where, String orderBy)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where, orderBy });
    }

    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where, String orderBy, Int32 record1)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where, orderBy, record1 });
    }

    public static GARTEDOR.MOD.BarcodeReportDesignList Select(String where, String orderBy, Int32 record0, Int32 record1)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesignList>("BarcodeReportDesignDO.select", new Object[] { where, orderBy, record0, record1 });
    }

    /// <summary>
    /// Counts through countByReportId with the id as the sole argument; the result is an Int32 from
    /// Call rather than a record.
    /// </summary>
    public static Int32 CountByReportId(String reportId)
    {
      return Call<System.Int32>("BarcodeReportDesignDO.countByReportId", new Object[] { reportId });
    }

    /// <summary>
    /// isDefault is sent as an Int32, not a bool, as the only element of the getByIsDefault
    /// argument array.
    /// </summary>
    public static GARTEDOR.MOD.BarcodeReportDesign GetByIsDefault(Int32 isDefault)
    {
      return Call<GARTEDOR.MOD.BarcodeReportDesign>("BarcodeReportDesignDO.getByIsDefault", new Object[] { isDefault });
    }
  }
}
