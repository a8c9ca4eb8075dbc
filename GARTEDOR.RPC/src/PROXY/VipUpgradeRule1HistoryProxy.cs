using System;

namespace GARTEDOR.RPC.PROXY {

/// <summary>
///  会员升级规则历史表 Proxy
/// </summary>
public abstract class VipUpgradeRule1HistoryProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 会员升级规则历史表        。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1History Get(string pkId) {
		// The history record is found by its own key pkId, not by the rule key; use
		// SelectWithByRuleId to list the history of one rule.
		return Call<GARTEDOR.MOD.VipUpgradeRule1History>("VipUpgradeRule1HistoryDO.get", pkId);
	}
	
	/// <summary>
	/// 读取指定版本 (在或之前) 的 （只读查询）。主键是动态字段 pkId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1History Get(string pkId, System.DateTime version) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1History>("VipUpgradeRule1HistoryDO.get", pkId);
	}

	/// <summary>
	/// 查询 会员升级规则历史表       的数量。
	/// </summary>
	public static int Count() {
		// No argument is sent, so this counts every history row across all rules.
		return Call<int>("VipUpgradeRule1HistoryDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 会员升级规则历史表      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter is never sent; the call falls back to Count(), so both count all
		// history rows.
		if (string.IsNullOrEmpty(where)) return Count();
		
		// The filter string goes to the server unchanged as a condition, for example
		// "ORDER_ID>=100 AND USER_ID=1000".
		return Call<int>("VipUpgradeRule1HistoryDO.count", where);
	}
	
	/// <summary>
	/// 查询 会员升级规则历史表       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select() {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则历史表       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where) {
		// A null or empty filter returns every history row through Select(), not an empty list.
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where, int record1) {
		// This overload forwards where as it is, with no empty-string fallback, and asks for at
		// most record1 rows.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则历史表      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where, int record0, int record1) {
		// record0 and record1 are sent in that order; the server reads them by position as the
		// start and end of the range.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where, string orderBy) {
		// The two-string overload is told apart from (where, record1) only by the type of the
		// second argument, so orderBy must stay a string.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList Select(string where, string orderBy, int record0, int record1) {
		// The four arguments go in the order filter, sort, start, end, which must match the server
		// overload.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 获取并检出一个 会员升级规则历史表        ，并保持锁定。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1History GetWith(string pkId) {
		// The history row returned by getWith stays locked, so this is for callers that will write
		// it back.
		return Call<GARTEDOR.MOD.VipUpgradeRule1History>("VipUpgradeRule1HistoryDO.getWith", pkId);
	}
	
	/// <summary>
	/// 检出指定版本(或之前) 的一个 会员升级规则历史表       (并加锁)。主键是动态字段 pkId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1History GetWith(string pkId, System.DateTime version) {
		// The version is sent with the key so the server can check out the row at or before that
		// time.
		return Call<GARTEDOR.MOD.VipUpgradeRule1History>("VipUpgradeRule1HistoryDO.getWith", pkId, version);
	}

	/// <summary>
	/// 按照指定查询条件 where 查询符合条件 会员升级规则历史表      的数量并加锁。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int CountWith(string where) {
		// The where text is always sent here, even null or empty; there is no fallback to an
		// unlocked count.
		return Call<int>("VipUpgradeRule1HistoryDO.countWith", where);
	}

	/// <summary>
	/// 按查询条件选取 会员升级规则历史表        的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith() {
		// With no filter every history row is locked and returned, which can be a large set.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith");
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则历史表       的数据，并加锁
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据，并加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则历史表      的数据，并加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where, record0, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where, string orderBy) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表       的数据，并排序且加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则历史表      的数据，并排序且加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWith(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWith", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 根据 ruleId 查询 会员升级规则历史表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWithByRuleId(string ruleId) {
		// This returns every history row for one rule, sent by ruleId and locked like the other
		// With calls.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWithByRuleId", ruleId);
	}
	
	/// <summary>
	/// 根据 ruleId 查询 会员升级规则历史表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1HistoryList SelectWithByRuleId(string ruleId, string orderBy) {
		// The sort text goes second, after the rule key, in the order the server expects.
		return Call<GARTEDOR.MOD.VipUpgradeRule1HistoryList>("VipUpgradeRule1HistoryDO.selectWithByRuleId", ruleId, orderBy);
	}
}
}
