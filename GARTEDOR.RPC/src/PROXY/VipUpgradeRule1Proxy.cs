using System;

namespace GARTEDOR.RPC.PROXY {

/// <summary>
///  会员升级规则 Proxy
/// </summary>
public abstract class VipUpgradeRule1Proxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 会员升级规则        。主键是 ruleId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1 Get(string ruleId) {
		// The key goes to the server method as the only argument; the string before the dot names
		// the server-side object and the part after it names the operation, so both must match the
		// server exactly.
		return Call<GARTEDOR.MOD.VipUpgradeRule1>("VipUpgradeRule1DO.get", ruleId);
	}
	
	/// <summary>
	/// 读取指定版本 (在或之前) 的 （只读查询）。主键是动态字段 ruleId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1 Get(string ruleId, System.DateTime version) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1>("VipUpgradeRule1DO.get", ruleId);
	}

	/// <summary>
	/// 查询 会员升级规则       的数量。
	/// </summary>
	public static int Count() {
		// No argument is sent, so the server counts every rule with no filter.
		return Call<int>("VipUpgradeRule1DO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 会员升级规则      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter is never sent; it falls back to the unfiltered count, so "" and
		// null give the same result as Count().
		if (string.IsNullOrEmpty(where)) return Count();
		
		// The filter text is passed through unchanged and is read by the server as a condition, so
		// callers must build it from values they control.
		return Call<int>("VipUpgradeRule1DO.count", where);
	}
	
	/// <summary>
	/// 查询 会员升级规则       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select() {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where) {
		// A null or empty filter falls back to Select(), which returns every rule rather than an
		// empty list.
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where, int record1) {
		// Unlike Select(string), this overload has no empty-filter check and forwards where as
		// given, even when it is null or empty.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where, int record0, int record1) {
		// Arguments are sent in position order, so record0 must come before record1; swapping them
		// changes which records the server returns.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where, string orderBy) {
		// The server tells this overload apart from Select(where, record1) only by the argument
		// types, so orderBy must stay a string.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List Select(string where, string orderBy, int record0, int record1) {
		// Filter, sort, then the two bounds: this order must match the server overload that takes
		// four arguments.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 获取并检出一个 会员升级规则        ，并保持锁定。主键是 ruleId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1 GetWith(string ruleId) {
		// The getWith operation locks the record it returns, so it should be called only when the
		// caller means to change the rule.
		return Call<GARTEDOR.MOD.VipUpgradeRule1>("VipUpgradeRule1DO.getWith", ruleId);
	}
	
	/// <summary>
	/// 检出指定版本(或之前) 的一个 会员升级规则       (并加锁)。主键是动态字段 ruleId。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1 GetWith(string ruleId, System.DateTime version) {
		// Here the version is sent with the key, so the server can pick the record at or before
		// that time.
		return Call<GARTEDOR.MOD.VipUpgradeRule1>("VipUpgradeRule1DO.getWith", ruleId, version);
	}

	/// <summary>
	/// 按照指定查询条件 where 查询符合条件 会员升级规则      的数量并加锁。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int CountWith(string where) {
		// There is no empty-filter fallback here; the where text is always sent as given, null
		// included.
		return Call<int>("VipUpgradeRule1DO.countWith", where);
	}

	/// <summary>
	/// 按查询条件选取 会员升级规则        的全部数据
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith() {
		// With no filter this locks every rule it returns, so on a large table it can hold many
		// locks at once.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith");
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则       的数据，并加锁
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据，并加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 会员升级规则      的数据，并加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where, record0, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where, string orderBy) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则       的数据，并排序且加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 会员升级规则      的数据，并排序且加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWith(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWith", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 根据 companyId 查询 会员升级规则       的数据。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWithByCompanyId(string companyId) {
		// Only the company key is sent; the operation name says this list comes back locked like
		// the other With calls.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWithByCompanyId", companyId);
	}
	
	/// <summary>
	/// 根据 companyId 查询 会员升级规则       的数据。
	/// </summary>
	public static GARTEDOR.MOD.VipUpgradeRule1List SelectWithByCompanyId(string companyId, string orderBy) {
		// The sort text is sent as the second argument after the company key.
		return Call<GARTEDOR.MOD.VipUpgradeRule1List>("VipUpgradeRule1DO.selectWithByCompanyId", companyId, orderBy);
	}
}
}
