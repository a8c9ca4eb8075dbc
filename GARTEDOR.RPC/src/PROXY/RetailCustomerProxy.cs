using System;

namespace GARTEDOR.RPC.PROXY {

/// <summary>
///  零售客户 Proxy
/// </summary>
public abstract class RetailCustomerProxy : ProxyBase {

	/*== Generated Query Methods ==*/
	
	/// <summary>
	/// 获取 零售客户        。主键是 billId。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomer Get(string billId) {
		// Customers are keyed by billId; this class has only unlocked read calls.
		return Call<GARTEDOR.MOD.RetailCustomer>("RetailCustomerDO.get", billId);
	}
	
	/// <summary>
	/// 读取指定版本 (在或之前) 的 （只读查询）。主键是动态字段 billId。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomer Get(string billId, System.DateTime version) {
		return Call<GARTEDOR.MOD.RetailCustomer>("RetailCustomerDO.get", billId);
	}

	/// <summary>
	/// 查询 零售客户       的数量。
	/// </summary>
	public static int Count() {
		// No filter is sent, so every customer is counted.
		return Call<int>("RetailCustomerDO.count");
	}
	
	/// <summary>
	/// 按照指定查询条件 where 查询 零售客户      的数量。
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static int Count(string where) {
		// A null or empty filter falls back to Count(), which counts every customer.
		if (string.IsNullOrEmpty(where)) return Count();
		
		return Call<int>("RetailCustomerDO.count", where);
	}
	
	/// <summary>
	/// 查询 零售客户       的全部数据
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select() {
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select");
	}

	/// <summary>
	/// 按照指定的条件 where 查询 零售客户       的数据
	///	示例：where := "ORDER_ID>=100 AND USER_ID=1000"
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where) {
		// A null or empty filter returns every customer through Select(), not an empty list.
		if (string.IsNullOrEmpty(where)) return Select();
		
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 零售客户       的数据，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where, int record1) {
		// No empty-filter check here; where and the limit record1 are sent as given.
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where, record1);
	}
	
	/// <summary>
	/// 按照指定的条件 where 查询 零售客户      的数据，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where, int record0, int record1) {
		// record0 and record1 are read by position as the start and end of the range.
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where, record0, record1);
	}	

	/// <summary>
	/// 按照指定的查询条件 where 查询 零售客户       的数据并排序，返回符合条件的全部记录。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where, string orderBy) {
		// The string type of orderBy is what separates this overload from the row-limit one.
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where, orderBy);
	}

	/// <summary>
	/// 按照指定的查询条件 where 查询 零售客户       的数据，并排序，最多返回 record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where, string orderBy, int record1) {
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where, orderBy, record1);
	}
	
	/// <summary>
	/// 按照指定的查询条件 where 查询 零售客户      的数据，并排序，返回第 record0 ~ record1 的记录。
	/// </summary>
	public static GARTEDOR.MOD.RetailCustomerList Select(string where, string orderBy, int record0, int record1) {
		// Filter, sort, start and end must stay in this order to match the server.
		return Call<GARTEDOR.MOD.RetailCustomerList>("RetailCustomerDO.select", where, orderBy, record0, record1);
	}
}
}
