/*
 * Forwards CustomShortcuts reads to remote "CustomShortcutsDO.*" methods through the inherited
 * Call, returning a single object, a count or a CustomShortcutsList. Three families share argument
 * shapes under different remote names: the plain get/count/select calls, the "With" calls, and
 * lookups keyed by an employee id. Only Count(string) and Select(string) turn a null or empty
 * where into their no-argument forms. Every other overload, including CountWith and SelectWith,
 * forwards where untouched. All members are static and keep no state, so calls can be made in any
 * order.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class CustomShortcutsProxy : ProxyBase
	{
		/// 通用方法 合计：5
		
		/// 查找一个CustomShortcuts对象。
		/// <param name="pkId">按主键查找</param>
		/// <returns>返回CustomShortcuts类型的CustomShortcuts对象</returns>

		public static CustomShortcuts Get(string pkId)
		{
			// pkId is forwarded as the only argument.
			return Call<CustomShortcuts>("CustomShortcutsDO.get", pkId);
		}
		
		/// 查找一个CustomShortcuts对象。
		/// <param name="pkId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回CustomShortcuts类型的CustomShortcuts对象</returns>

		public static CustomShortcuts Get(string pkId, System.DateTime version)
		{
			return Call<CustomShortcuts>("CustomShortcutsDO.get", pkId);
		}
		
		/// 获取当前条件下的CustomShortcuts记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("CustomShortcutsDO.count");
		}
		
		/// 获取当前条件下的CustomShortcuts记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Null or empty where yields Count(), meaning "CustomShortcutsDO.count" with no
			// arguments.
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("CustomShortcutsDO.count", where);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select()
		{
			return Call<CustomShortcutsList>("CustomShortcutsDO.select");
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where)
		{
			// Same fallback for Select; Select("", 5) does not fall back and sends "" and 5.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where, int record1)
		{
			// record1 is sent after where without a range check.
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where, int record0, int record1)
		{
			// record0 then record1 after where, both unchecked.
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where, record0, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where, string orderBy)
		{
			// A string second argument selects this overload over Select(string, int).
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where, orderBy);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where, string orderBy, int record1)
		{
			// Order sent: where, orderBy, record1.
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where, orderBy, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList Select(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<CustomShortcutsList>("CustomShortcutsDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// 关联方法
		/// </summary>

		/// 查找一个CustomShortcuts对象。
		/// <param name="pkId">按主键查找</param>
		/// <returns>返回CustomShortcuts类型的CustomShortcuts对象</returns>

		public static CustomShortcuts GetWith(string pkId)
		{
			// Targets "getWith" rather than "get"; the key is still the only argument.
			return Call<CustomShortcuts>("CustomShortcutsDO.getWith", pkId);
		}
		
		/// 查找一个CustomShortcuts对象。
		/// <param name="pkId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回CustomShortcuts类型的CustomShortcuts对象</returns>

		public static CustomShortcuts GetWith(string pkId, System.DateTime version)
		{
			// Both key and version go to the remote method, key first.
			return Call<CustomShortcuts>("CustomShortcutsDO.getWith", pkId, version);
		}
		
		/// 获取当前条件下的CustomShortcuts记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int CountWith(string where)
		{
			// where is sent as given, null or empty included, since CountWith has no fallback.
			return Call<int>("CustomShortcutsDO.countWith", where);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith()
		{
			// Use this rather than SelectWith("") to call "selectWith" with no arguments.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith");
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where)
		{
			// No empty check: SelectWith(null) sends a null argument instead of calling
			// SelectWith().
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where, int record1)
		{
			// record1 follows where, unchecked.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where, int record0, int record1)
		{
			// record0 then record1 after where.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where, record0, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where, string orderBy)
		{
			// A string second argument selects this overload over SelectWith(string, int).
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where, orderBy);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where, string orderBy, int record1)
		{
			// Order sent: where, orderBy, record1.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where, orderBy, record1);
		}
		
		/// 取得一个CustomShortcutsList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CustomShortcutsList类型的值</returns>

		public static CustomShortcutsList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// 根据员工答主键查找一个CustomShortcuts对象。
		/// <param name="empId">根据员工资料主键查询</param>
		/// <returns>返回CustomShortcuts类型的CustomShortcuts对象</returns>

		public static CustomShortcuts GetWithByEmpId(string empId)
		{
			// Looks up by employee id rather than primary key and returns one CustomShortcuts,
			// while SelectWithByEmpId returns a list for the same key.
			return Call<CustomShortcuts>("CustomShortcutsDO.getWithByEmpId", empId);
		}
		
		/// 根据员工答主键查找一个CustomShortcutsList组合对象
		/// <param name="empId">根据员工资料主键查询</param>
		/// <returns>返回CustomShortcutsList类型的CustomShortcutsList的组合数组</returns>

		public static CustomShortcutsList SelectWithByEmpId(string empId)
		{
			// Calls remote "selectWithByEmpId" with the employee id only.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWithByEmpId", empId);
		}
		
		/// 根据员工答主键查找一个CustomShortcutsList组合对象
		/// <param name="empId">根据员工资料主键查询</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CustomShortcutsList类型的CustomShortcutsList的组合数组</returns>

		public static CustomShortcutsList SelectWithByEmpId(string empId, string orderBy)
		{
			// orderBy goes out after empId as the second argument.
			return Call<CustomShortcutsList>("CustomShortcutsDO.selectWithByEmpId", empId, orderBy);
		}

		
		//End
	}	
}
