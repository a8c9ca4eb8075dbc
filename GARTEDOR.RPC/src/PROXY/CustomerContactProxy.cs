/*
 * Forwards CustomerContact reads to remote "CustomerContactDO.*" methods via the inherited Call.
 * It covers single lookups by key, counts, filtered or paged lists, and lists of the contacts of
 * one customer. Count(string) and Select(string) fall back to their parameterless forms on a null
 * or empty where; all other overloads send their arguments through in order.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class CustomerContactProxy : ProxyBase
	{
		/// 通用方法 合计：5
		
		/// 查找一个CustomerContact对象。
		/// <param name="contactId">按主键查找</param>
		/// <returns>返回CustomerContact类型的CustomerContact对象</returns>

		public static CustomerContact Get(string contactId)
		{
			// The contact key is the only argument sent.
			return Call<CustomerContact>("CustomerContactDO.get", contactId);
		}
		
		/// 查找一个CustomerContact对象。
		/// <param name="contactId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回CustomerContact类型的CustomerContact对象</returns>

		public static CustomerContact Get(string contactId, System.DateTime version)
		{
			return Call<CustomerContact>("CustomerContactDO.get", contactId);
		}
		
		/// 获取当前条件下的CustomerContact记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("CustomerContactDO.count");
		}
		
		/// 获取当前条件下的CustomerContact记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Example: Count(null) calls "CustomerContactDO.count" with no arguments rather than
			// sending a null condition.
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("CustomerContactDO.count", where);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select()
		{
			return Call<CustomerContactList>("CustomerContactDO.select");
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where)
		{
			// Null or empty where goes to Select(); Select("", 20) still sends "" and 20.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<CustomerContactList>("CustomerContactDO.select", where);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where, int record1)
		{
			// record1 follows where and is not checked.
			return Call<CustomerContactList>("CustomerContactDO.select", where, record1);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where, int record0, int record1)
		{
			// record0 then record1 after where, both forwarded unchecked.
			return Call<CustomerContactList>("CustomerContactDO.select", where, record0, record1);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where, string orderBy)
		{
			// Picked over Select(string, int) when the second argument is a string.
			return Call<CustomerContactList>("CustomerContactDO.select", where, orderBy);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where, string orderBy, int record1)
		{
			return Call<CustomerContactList>("CustomerContactDO.select", where, orderBy, record1);
		}
		
		/// 取得一个CustomerContactList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomerContactList类型的值</returns>

		public static CustomerContactList Select(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<CustomerContactList>("CustomerContactDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// 关联方法
		/// </summary>

		// 客户资料 相关对象集
		/// <summary>
		/// 根据客户资料主键查找一个CustomerContactList组合对象
		/// </summary>
		/// <param name="customerId">根据客户资料主键查询</param>
		/// <returns>返回CustomerContactList类型的CustomerContactList的组合数组</returns>

		public static CustomerContactList SelectByCustomerId(string customerId)
		{
			// Filters by customer key on the remote side; customerId is forwarded without an empty
			// check.
			return Call<CustomerContactList>("CustomerContactDO.selectByCustomerId", customerId);
		}
		
		/// <summary>
		/// 根据客户资料主键查找一个CustomerContactList组合对象
		/// </summary>
		/// <param name="customerId">根据客户资料主键查询</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CustomerContactList类型的CustomerContactList的组合数组</returns>

		public static CustomerContactList SelectByCustomerId(string customerId, string orderBy)
		{
			// orderBy goes out after customerId.
			return Call<CustomerContactList>("CustomerContactDO.selectByCustomerId", customerId, orderBy);
		}

		
		//End
	}	
}
