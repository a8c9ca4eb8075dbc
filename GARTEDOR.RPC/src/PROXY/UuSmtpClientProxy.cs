namespace GARTEDOR.RPC.PROXY {
/// <summary>
///  发信服务器表 Proxy
/// </summary>
public abstract class UuSmtpClientProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 发信服务器表        。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClient Get(string pkId) {
		// Mail server rows are read by pkId; this class has only read calls, with no locking With
		// operations.
		return Call<GARTEDOR.MOD.UuSmtpClient>("UuSmtpClientDO.get", pkId);
	}
	
	/// <summary>
	/// 查询 发信服务器表       的数量。
	/// </summary>
	public static int Count() {
		// No filter is sent, so every mail server row is counted.
		return Call<int>("UuSmtpClientDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 发信服务器表      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter falls back to Count(), so it counts all rows rather than sending
		// an empty condition.
		if (string.IsNullOrEmpty(where)) return Count();
		
		return Call<int>("UuSmtpClientDO.count", where);
	}
	
	/// <summary>
	/// 查询 发信服务器表       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select() {
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 发信服务器表       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where) {
		// A null or empty filter returns all rows through Select().
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 发信服务器表       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where, int record1) {
		// where is sent as given, with no empty-string check, plus the row limit record1.
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 发信服务器表      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where, int record0, int record1) {
		// record0 and record1 go to the server by position, start first.
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 发信服务器表       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where, string orderBy) {
		// The string type of orderBy is what picks this overload over the row-limit one.
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 发信服务器表       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 发信服务器表      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList Select(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 根据 owner 查询 发信服务器表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList SelectByOwner(string owner) {
		// Only the owner value is sent; the list holds the mail servers stored under that owner.
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.selectByOwner", owner);
	}
	
	/// <summary>
	/// 根据 owner 查询 发信服务器表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.UuSmtpClientList SelectByOwner(string owner, string orderBy) {
		// The sort text follows the owner value, in the order the server expects.
		return Call<GARTEDOR.MOD.UuSmtpClientList>("UuSmtpClientDO.selectByOwner", owner, orderBy);
	}
}
}
