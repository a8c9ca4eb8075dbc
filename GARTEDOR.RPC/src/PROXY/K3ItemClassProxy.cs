/*
 * Forwards K3ItemClass lookups, counts and list queries to remote "K3ItemClassDO.*" methods
 * through the inherited Call. Unlike the string-keyed proxies, Get takes an int key. Count(string)
 * and Select(string) fall back to their parameterless forms on a null or empty where; the rest
 * send arguments as given.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class K3ItemClassProxy : ProxyBase
	{
		/// 通用方法 合计：4
		
		/// 查找一个K3ItemClass对象。
		/// <param name="itemClassId">按主键查找</param>
		/// <returns>返回K3ItemClass类型的K3ItemClass对象</returns>

		public static K3ItemClass Get(int itemClassId)
		{
			// The int key is forwarded as the only argument.
			return Call<K3ItemClass>("K3ItemClassDO.get", itemClassId);
		}
		
		/// 获取当前条件下的K3ItemClass记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("K3ItemClassDO.count");
		}
		
		/// 获取当前条件下的K3ItemClass记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Null or empty where yields Count(), sending no arguments.
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("K3ItemClassDO.count", where);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select()
		{
			return Call<K3ItemClassList>("K3ItemClassDO.select");
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where)
		{
			// Same fallback for Select; wider overloads send where even when empty.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<K3ItemClassList>("K3ItemClassDO.select", where);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where, int record1)
		{
			// record1 follows where, unchecked.
			return Call<K3ItemClassList>("K3ItemClassDO.select", where, record1);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where, int record0, int record1)
		{
			// record0 then record1 after where.
			return Call<K3ItemClassList>("K3ItemClassDO.select", where, record0, record1);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where, string orderBy)
		{
			// A string second argument selects this overload over Select(string, int).
			return Call<K3ItemClassList>("K3ItemClassDO.select", where, orderBy);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where, string orderBy, int record1)
		{
			return Call<K3ItemClassList>("K3ItemClassDO.select", where, orderBy, record1);
		}
		
		/// 取得一个K3ItemClassList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回K3ItemClassList类型的值</returns>

		public static K3ItemClassList Select(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<K3ItemClassList>("K3ItemClassDO.select", where, orderBy, record0, record1);
		}

		

		
		//End
	}	
}
