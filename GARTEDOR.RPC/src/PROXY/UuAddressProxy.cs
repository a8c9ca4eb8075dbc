namespace GARTEDOR.RPC.PROXY {
/// <summary>
///  收发件人表 Proxy
/// </summary>
public abstract class UuAddressProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 收发件人表        。主键是 pkId。
	/// </summary>
	public static GARTEDOR.MOD.UuAddress Get(string pkId) {
		// Contact rows are read by pkId; this class offers no locking With operations.
		return Call<GARTEDOR.MOD.UuAddress>("UuAddressDO.get", pkId);
	}
	
	/// <summary>
	/// 查询 收发件人表       的数量。
	/// </summary>
	public static int Count() {
		// No filter is sent, so every contact row is counted.
		return Call<int>("UuAddressDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 收发件人表      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter falls back to Count() and counts all contacts.
		if (string.IsNullOrEmpty(where)) return Count();
		
		return Call<int>("UuAddressDO.count", where);
	}
	
	/// <summary>
	/// 查询 收发件人表       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select() {
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 收发件人表       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where) {
		// A null or empty filter returns all contacts through Select().
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 收发件人表       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where, int record1) {
		// where is forwarded as it is, with no empty check, along with the row limit.
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 收发件人表      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where, int record0, int record1) {
		// Start and end bounds are sent in position order, record0 then record1.
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 收发件人表       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where, string orderBy) {
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 收发件人表       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 收发件人表      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList Select(string where, string orderBy, int record0, int record1) {
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.select", where, orderBy, record0, record1);
	}
	
	/// <summary>
	/// 根据 owner 查询 收发件人表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList SelectByOwner(string owner) {
		// Only the owner value is sent; the result is the contacts stored under that owner.
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.selectByOwner", owner);
	}
	
	/// <summary>
	/// 根据 owner 查询 收发件人表       的数据。
	/// </summary>
	public static GARTEDOR.MOD.UuAddressList SelectByOwner(string owner, string orderBy) {
		// The sort text goes second, after the owner value.
		return Call<GARTEDOR.MOD.UuAddressList>("UuAddressDO.selectByOwner", owner, orderBy);
	}
}
}
