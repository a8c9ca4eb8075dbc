/*
 * Two static client proxies, one for VIP integral records and one for integral adjustments. Each
 * method passes its parameters, in the same order, to the inherited Call<T> together with an
 * operation name of the form "VipIntegralRecordDO.<verb>" or "VipIntegralAdjustDO.<verb>", and T
 * tells Call which type to return. The get, count and select families and their "With"
 * counterparts each map to separately named remote operations. The trailing methods add lookups by
 * VIP id, reference bill number or bill number. No state is held, so calls can come in any order.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
  /// <summary>
  /// The class is abstract and has only static members, so it is used through the type name and
  /// never instantiated.
  /// </summary>
  public abstract class VipIntegralRecordProxy : GARTEDOR.RPC.ProxyBase {
    /// <summary>
    /// Looks up one record by detailId through the get operation; the id is passed on unchanged.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecord Get(System.String detailId) { return Call <GARTEDOR.MOD.VipIntegralRecord>("VipIntegralRecordDO.get", detailId); }
    public static GARTEDOR.MOD.VipIntegralRecord Get(System.String detailId, System.DateTime version) { return Call <GARTEDOR.MOD.VipIntegralRecord>("VipIntegralRecordDO.get", detailId); }
    /// <summary>
    /// Sends the count operation with no arguments at all.
    /// </summary>
    public static System.Int32 Count() { return Call <System.Int32>("VipIntegralRecordDO.count"); }
    /// <summary>
    /// A null or empty where falls back to Count(). So Count(null) and Count("") send no argument,
    /// while Count("x") sends one.
    /// </summary>
    public static System.Int32 Count(System.String where) { if (string.IsNullOrEmpty(where))return Count(); else return Call <System.Int32>("VipIntegralRecordDO.count", where); }
    /// <summary>
    /// A select with no arguments; the result comes back as a VipIntegralRecordList.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select() { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select"); }
    /// <summary>
    /// Uses the same fallback as Count(where): a null or empty where goes to the parameterless
    /// Select.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where) { if (string.IsNullOrEmpty(where))return Select(); else return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where); }
    /// <summary>
    /// From here on, where is sent as given, null included, followed by record1.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where, record1); }
    /// <summary>
    /// Sends three arguments in the order where, record0, record1.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where, record0, record1); }
    /// <summary>
    /// orderBy is a string and record1 is an int, so C# chooses between this overload and
    /// Select(where, record1) by the type of the second argument.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where, orderBy); }
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where, System.String orderBy, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where, orderBy, record1); }
    /// <summary>
    /// The widest select, which sends all four values positionally.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.select", where, orderBy, record0, record1); }
    /// <summary>
    /// GetWith calls the getWith operation instead of get, with the same detailId key.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecord GetWith(System.String detailId) { return Call <GARTEDOR.MOD.VipIntegralRecord>("VipIntegralRecordDO.getWith", detailId); }
    /// <summary>
    /// Both detailId and version are sent, in that order.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecord GetWith(System.String detailId, System.DateTime version) { return Call <GARTEDOR.MOD.VipIntegralRecord>("VipIntegralRecordDO.getWith", detailId, version); }
    /// <summary>
    /// There is no parameterless CountWith and no empty check, so a null where is passed on as is.
    /// </summary>
    public static System.Int32 CountWith(System.String where) { return Call <System.Int32>("VipIntegralRecordDO.countWith", where); }
    /// <summary>
    /// The SelectWith family mirrors the Select overloads, but even its one-argument form below
    /// sends where without the empty-string fallback.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith() { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith"); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where, record1); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where, record0, record1); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where, orderBy); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where, System.String orderBy, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where, orderBy, record1); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWith(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWith", where, orderBy, record0, record1); }

    /// <summary>
    /// Looks up a single record by the pair vipId and refBillNo, sent in that order.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecord GetByVipIdAndRefBillNo(System.String vipId, System.String refBillNo) { return Call <GARTEDOR.MOD.VipIntegralRecord>("VipIntegralRecordDO.getByVipIdAndRefBillNo", vipId, refBillNo); }
    /// <summary>
    /// Looking up by refBillNo alone returns a list, not a single record.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWithByRefBillNo(System.String refBillNo) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWithByRefBillNo", refBillNo); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWithByRefBillNo(System.String refBillNo, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWithByRefBillNo", refBillNo, orderBy); }
    /// <summary>
    /// Counts records by the same pair that GetByVipIdAndRefBillNo uses.
    /// </summary>
    public static System.Int32 CountByVipIdAndRefBillNo(System.String vipId, System.String refBillNo) { return Call <System.Int32>("VipIntegralRecordDO.countByVipIdAndRefBillNo", vipId, refBillNo); }
    /// <summary>
    /// The list form of the pair lookup; the overload below adds orderBy as a third argument.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWithByVipIdAndRefBillNo(System.String vipId, System.String refBillNo) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWithByVipIdAndRefBillNo", vipId, refBillNo); }
    public static GARTEDOR.MOD.VipIntegralRecordList SelectWithByVipIdAndRefBillNo(System.String vipId, System.String refBillNo, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralRecordList>("VipIntegralRecordDO.selectWithByVipIdAndRefBillNo", vipId, refBillNo, orderBy); }
}

  /// <summary>
  /// Follows the same pattern, keyed by billId, with VipIntegralAdjustDO operation names and
  /// VipIntegralAdjustList results.
  /// </summary>
  public abstract class VipIntegralAdjustProxy : GARTEDOR.RPC.ProxyBase {
    /// <summary>
    /// billId takes the place that detailId has in the record proxy.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralAdjust Get(System.String billId) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.get", billId); }
    public static GARTEDOR.MOD.VipIntegralAdjust Get(System.String billId, System.DateTime version) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.get", billId); }
    public static System.Int32 Count() { return Call <System.Int32>("VipIntegralAdjustDO.count"); }
    /// <summary>
    /// A null or empty where again means the parameterless count.
    /// </summary>
    public static System.Int32 Count(System.String where) { if (string.IsNullOrEmpty(where))return Count(); else return Call <System.Int32>("VipIntegralAdjustDO.count", where); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select() { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select"); }
    /// <summary>
    /// Select(where) uses the same fallback; the other where overloads send where as given.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where) { if (string.IsNullOrEmpty(where))return Select(); else return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where, record0, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where, orderBy); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where, System.String orderBy, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where, orderBy, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.select", where, orderBy, record0, record1); }
    /// <summary>
    /// getWith by billId; the next overload also sends version.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralAdjust GetWith(System.String billId) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.getWith", billId); }
    public static GARTEDOR.MOD.VipIntegralAdjust GetWith(System.String billId, System.DateTime version) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.getWith", billId, version); }
    /// <summary>
    /// As with records, countWith receives where unchecked.
    /// </summary>
    public static System.Int32 CountWith(System.String where) { return Call <System.Int32>("VipIntegralAdjustDO.countWith", where); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith() { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith"); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where, record0, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where, System.String orderBy) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where, orderBy); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where, System.String orderBy, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where, orderBy, record1); }
    public static GARTEDOR.MOD.VipIntegralAdjustList SelectWith(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1) { return Call <GARTEDOR.MOD.VipIntegralAdjustList>("VipIntegralAdjustDO.selectWith", where, orderBy, record0, record1); }

    /// <summary>
    /// Fetches a single adjustment by billNo through the getWithByBillNo operation.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralAdjust GetWithByBillNo(System.String billNo) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.getWithByBillNo", billNo); }
    /// <summary>
    /// Sends billId and version to a dedicated operation, not to the getWith overload that takes
    /// the same parameters.
    /// </summary>
    public static GARTEDOR.MOD.VipIntegralAdjust GetWithByBillIdAndVersion(System.String billId, System.DateTime version) { return Call <GARTEDOR.MOD.VipIntegralAdjust>("VipIntegralAdjustDO.getWithByBillIdAndVersion", billId, version); }
    /// <summary>
    /// Counts the adjustments that belong to one vipId.
    /// </summary>
    public static System.Int32 CountByVipId(System.String vipId) { return Call <System.Int32>("VipIntegralAdjustDO.countByVipId", vipId); }
}
}
