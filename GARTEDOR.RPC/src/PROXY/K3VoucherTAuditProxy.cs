namespace GARTEDOR.RPC.PROXY {
/// <summary>
///  课税凭证详情模板设置 Proxy
/// </summary>
public abstract class K3VoucherTAuditProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 课税凭证详情模板设置        。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAudit Get(string pkId) {
		// Template entries are read by pkId; the With calls below read the same rows but lock
		// them.
		return Call<GARTEDOR.MOD.K3VoucherTAudit>("K3VoucherTAuditDO.get", pkId);
	}
	
	/// <summary>
	/// 查询 课税凭证详情模板设置       的数量。
	/// </summary>
	public static int Count() {
		// No filter is sent, so every template entry is counted.
		return Call<int>("K3VoucherTAuditDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 课税凭证详情模板设置      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter falls back to Count() and counts all entries.
		if (string.IsNullOrEmpty(where)) return Count();
		
		return Call<int>("K3VoucherTAuditDO.count", where);
	}
	
	/// <summary>
	/// 查询 课税凭证详情模板设置       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select() {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 课税凭证详情模板设置       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where) {
		// A null or empty filter returns every entry through Select().
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where, int record1) {
		// where is sent as given, with no empty check, together with the row limit.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 课税凭证详情模板设置      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where, int record0, int record1) {
		// Start and end bounds go by position, record0 first.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where, string orderBy) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList Select(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 获取并检出一个 课税凭证详情模板设置        ，并保持锁定。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAudit GetWith(string pkId) {
		// getWith keeps the entry locked, so use it only when the entry will be changed.
		return Call<GARTEDOR.MOD.K3VoucherTAudit>("K3VoucherTAuditDO.getWith", pkId);
	}

	/// <summary>
	/// 按照指定查询条件 where 查询符合条件 课税凭证详情模板设置      的数量并加锁。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int CountWith(string where) {
		// The where text is always sent, even null or empty; there is no unlocked fallback.
		return Call<int>("K3VoucherTAuditDO.countWith", where);
	}

	/// <summary>
	/// 按查询条件选取 课税凭证详情模板设置        的全部数据
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith() {
		// With no filter every template entry is locked and returned.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith");
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 课税凭证详情模板设置       的数据，并加锁
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据，并加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 课税凭证详情模板设置      的数据，并加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where, int record0, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where, record0, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where, string orderBy) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置       的数据，并排序且加锁，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 课税凭证详情模板设置      的数据，并排序且加锁，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWith(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWith", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 根据 tplEntryId 查询 课税凭证详情模板设置       的数据。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWithByTplEntryId(string tplEntryId) {
		// This returns every entry for one template entry key, locked like the other With calls.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWithByTplEntryId", tplEntryId);
	}
	
	/// <summary>
	/// 根据 tplEntryId 查询 课税凭证详情模板设置       的数据。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWithByTplEntryId(string tplEntryId, string orderBy) {
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWithByTplEntryId", tplEntryId, orderBy);
	}
	
	/// <summary>
	/// 根据 tplEntryId,itemClassId 查询 课税凭证详情模板设置       的数据。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAudit GetWithByTplEntryIdAndItemClassId(string tplEntryId, int itemClassId) {
		// The two keys together pick one entry, so a single object comes back, not a list;
		// itemClassId is sent as an int.
		return Call<GARTEDOR.MOD.K3VoucherTAudit>("K3VoucherTAuditDO.getWithByTplEntryIdAndItemClassId", tplEntryId, itemClassId);
	}
	
	/// <summary>
	/// 根据 tplId 查询 课税凭证详情模板设置       的数据。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWithByTplId(string tplId) {
		// This returns every entry that belongs to one template, sent by tplId.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWithByTplId", tplId);
	}
	
	/// <summary>
	/// 根据 tplId 查询 课税凭证详情模板设置       的数据。
	/// </summary>
	public static GARTEDOR.MOD.K3VoucherTAuditList SelectWithByTplId(string tplId, string orderBy) {
		// The sort text goes second, after the template key, in the order the server expects.
		return Call<GARTEDOR.MOD.K3VoucherTAuditList>("K3VoucherTAuditDO.selectWithByTplId", tplId, orderBy);
	}
}
}
