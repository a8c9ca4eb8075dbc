using System;

namespace GARTEDOR.RPC.PROXY {

/// <summary>
///  会员卡基本信息（实时） Proxy
/// </summary>
public abstract class VipCardSimpleProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 会员卡基本信息（实时）        。主键是 vipId。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimple Get(string vipId) {
		// The card is looked up by vipId; the server object name before the dot must match this
		// type.
		return Call<GARTEDOR.MOD.VipCardSimple>("VipCardSimpleDO.get", vipId);
	}
	
	/// <summary>
	/// 读取指定版本 (在或之前) 的 （只读查询）。主键是动态字段 vipId。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimple Get(string vipId, System.DateTime version) {
		return Call<GARTEDOR.MOD.VipCardSimple>("VipCardSimpleDO.get", vipId);
	}

	/// <summary>
	/// 查询 会员卡基本信息（实时）       的数量。
	/// </summary>
	public static int Count() {
		// No filter is sent, so this counts every card.
		return Call<int>("VipCardSimpleDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 会员卡基本信息（实时）      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter is never sent; it falls back to Count(), which counts every card.
		if (string.IsNullOrEmpty(where)) return Count();
		
		// The where text is forwarded unchanged and read by the server as a condition.
		return Call<int>("VipCardSimpleDO.count", where);
	}
	
	/// <summary>
	/// 查询 会员卡基本信息（实时）       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select() {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 会员卡基本信息（实时）       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where) {
		// A null or empty filter returns every card through Select() instead of an empty list.
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where, int record1) {
		// No empty-filter check here; where is sent as given together with the row limit record1.
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员卡基本信息（实时）      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where, int record0, int record1) {
		// Start and end bounds are sent by position, record0 first, then record1.
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where, string orderBy) {
		// This overload is chosen by the string type of orderBy; changing it to int would call the
		// row-limit overload instead.
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList Select(string where, string orderBy, int record0, int record1) {
		// Filter, sort, start and end go in this fixed order to match the server.
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 获取并检出一个 会员卡基本信息（实时）        ，并保持锁定。主键是 vipId。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimple GetWith(string vipId) {
		// getWith keeps the card locked after it is read, so it is meant for callers that will
		// update it.
		return Call<GARTEDOR.MOD.VipCardSimple>("VipCardSimpleDO.getWith", vipId);
	}
	
	/// <summary>
	/// 检出指定版本(或之前) 的一个 会员卡基本信息（实时）       (并加锁)。主键是动态字段 vipId。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimple GetWith(string vipId, System.DateTime version) {
		// The version goes with the key so the server can check out the card as of that time or
		// earlier.
		return Call<GARTEDOR.MOD.VipCardSimple>("VipCardSimpleDO.getWith", vipId, version);
	}

	/// <summary>
	/// 按照指定查询条件 where 查询符合条件 会员卡基本信息（实时）      的数量并加锁。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int CountWith(string where) {
		// The where text is always sent, null or empty included; there is no fallback like the one
		// in Count(string).
		return Call<int>("VipCardSimpleDO.countWith", where);
	}

	/// <summary>
	/// 按查询条件选取 会员卡基本信息（实时）        的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith() {
		// With no filter this locks and returns every card.
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith");
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员卡基本信息（实时）       的数据，并加锁
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据，并加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where, int record1) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员卡基本信息（实时）      的数据，并加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where, record0, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where, string orderBy) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）       的数据，并排序且加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员卡基本信息（实时）      的数据，并排序且加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipCardSimpleList SelectWith(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipCardSimpleList>("VipCardSimpleDO.selectWith", where, orderBy, record0, record1);
	}
}
}
