/*
 * Forwards GroupDatas lookups, counts and list queries to remote "GroupDatasDO.*" methods via the
 * inherited Call and returns the typed reply. Only Count(string) and Select(string) replace a null
 * or empty where with their no-argument forms; every other overload passes its arguments straight
 * through in declared order.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class GroupDatasProxy : ProxyBase
	{
		/// 通用方法 合计：5
		
		/// 查找一个GroupDatas对象。
		/// <param name="pkId">按主键查找</param>
		/// <returns>返回GroupDatas类型的GroupDatas对象</returns>

		public static GroupDatas Get(string pkId)
		{
			// The key is the only argument sent.
			return Call<GroupDatas>("GroupDatasDO.get", pkId);
		}
		
		/// 查找一个GroupDatas对象。
		/// <param name="pkId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回GroupDatas类型的GroupDatas对象</returns>

		public static GroupDatas Get(string pkId, System.DateTime version)
		{
			return Call<GroupDatas>("GroupDatasDO.get", pkId);
		}
		
		/// 获取当前条件下的GroupDatas记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("GroupDatasDO.count");
		}
		
		/// 获取当前条件下的GroupDatas记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Null or "" yields Count(), so no empty condition is sent.
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("GroupDatasDO.count", where);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select()
		{
			return Call<GroupDatasList>("GroupDatasDO.select");
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where)
		{
			// Example: Select(null) calls "GroupDatasDO.select" with no arguments, while
			// Select(null, 10) sends null and 10.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<GroupDatasList>("GroupDatasDO.select", where);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where, int record1)
		{
			// record1 follows where, unchecked.
			return Call<GroupDatasList>("GroupDatasDO.select", where, record1);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where, int record0, int record1)
		{
			// record0 then record1 after where.
			return Call<GroupDatasList>("GroupDatasDO.select", where, record0, record1);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where, string orderBy)
		{
			// Chosen over Select(string, int) when the second argument is a string.
			return Call<GroupDatasList>("GroupDatasDO.select", where, orderBy);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where, string orderBy, int record1)
		{
			return Call<GroupDatasList>("GroupDatasDO.select", where, orderBy, record1);
		}
		
		/// 取得一个GroupDatasList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回GroupDatasList类型的值</returns>

		public static GroupDatasList Select(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<GroupDatasList>("GroupDatasDO.select", where, orderBy, record0, record1);
		}

		
		//End
	}	
}
