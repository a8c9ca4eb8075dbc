/*
 * User-action records are read through static pass-through calls. Each method sends a fixed remote
 * name and its own arguments to the inherited Call<T>, and returns the result untouched. A plain
 * get, count and select family runs alongside a *With family whose remote names end in With.
 * Nothing is cached or shared, so every call is independent.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 用户操作权限类
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到ASPUSERACTIONS表的映射,
	/// 在VIDAR企业应用系统框架(GARTEDOR ASP PLATFORM)中控制当前用户对菜单的访问权限,
	/// 此有权限菜单的在下拉菜单和导航菜单中才显示。
	/// </remarks>
	public abstract class UserActionsProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static UserActions Get(System.String pkId) 
		{
			// The key is the only argument sent.
			return Call<UserActions>("UserActionsDO.get", pkId);
		}

		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static UserActions Get(System.String pkId, DateTime version) 
		{
			return Call<UserActions>("UserActionsDO.get", pkId);
		}

		/// <summary>
		/// 返回ASPUSERACTIONS表的总记录数
		/// </summary>
		public static int Count()
		{
			// No condition is sent, so every row is counted.
			return Call<int>("UserActionsDO.count");
		}

		/// <summary>
		/// 返回ASPUSERACTIONS表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// A null or empty where is redirected to Count(). Count(null) sends only
			// "UserActionsDO.count".
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("UserActionsDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static UserActionsList Select()
		{
			// No arguments follow the remote name.
			return Call<UserActionsList>("UserActionsDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static UserActionsList Select(string where)
		{
			// A null or empty where falls back to Select(), so the remote select never receives an
			// empty condition from here.
			return string.IsNullOrEmpty(where) ? Select() : Call<UserActionsList>("UserActionsDO.select", where);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 读出前record0条记录
		/// </description>
		/// <return>
		/// 返回的记录数(0..record0之间),
		/// </return>
		public static UserActionsList Select(string where, int record1)
		{
			// No fallback: a null or empty where is forwarded as is, together with record1.
			return Call<UserActionsList>("UserActionsDO.select", where, record1);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 读出record0到record1的记录部分
		/// </description>
		/// <return>
		/// 返回的记录数(0..record1 - rect0 之间)
		/// </return>
		public static UserActionsList Select(string where, int record0, int record1)
		{
			// Both bounds pass through unchecked. Select(w, 0, 30) sends 0 and 30.
			return Call<UserActionsList>("UserActionsDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static UserActionsList Select(string where, string orderBy)
		{
			// The second argument's type selects the overload. A string comes here; an int goes to
			// the paging form.
			return Call<UserActionsList>("UserActionsDO.select", where, orderBy);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		/// <description>
		/// 按指定的条件与顺序读出前record1条记录
		/// </description>
		/// <return>
		/// 返回的记录数(0..record1之间),
		/// </return>
		public static UserActionsList Select(string where, string orderBy, int record1)
		{
			// Sends where, orderBy and record1 in this fixed order.
			return Call<UserActionsList>("UserActionsDO.select", where, orderBy, record1);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 按指定的条件与顺序读出record0到record1的记录部分
		/// </description>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		/// <param name="record0">开始记录数</param>
		/// <param name="record1">结束记录数</param>
		/// <return>
		/// 返回的记录数(0..record1 - rect0 之间)
		/// </return>
		public static UserActionsList Select(string where, string orderBy, int record0, int record1)
		{
			// The five values go out in this order. Swapping the two strings would still compile.
			return Call<UserActionsList>("UserActionsDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static UserActions GetWith(System.String pkId) 
		{
			// Same key as Get, but it runs the remote getWith routine.
			return Call<UserActions>("UserActionsDO.getWith", pkId);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static UserActions GetWith(System.String pkId, DateTime version) 
		{
			// The version value is sent as an extra argument after pkId.
			return Call<UserActions>("UserActionsDO.getWith", pkId, version);
		}

		/// <summary>
		/// 返回ASPUSERACTIONS表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int CountWith(string where)
		{
			// There is no null or empty fallback here. A null where is sent as an argument, unlike
			// Count(string).
			return Call<int>("UserActionsDO.countWith", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有包含了关联表内容的记录
		/// </summary>
		public static UserActionsList SelectWith()
		{
			// This is the *With counterpart of Select(), with no arguments.
			return Call<UserActionsList>("UserActionsDO.selectWith");
		}

		/// <summary>
		/// 返回按指定条件查出的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static UserActionsList SelectWith(string where)
		{
			// A null or empty where is forwarded unchanged, with no redirect to SelectWith().
			return Call<UserActionsList>("UserActionsDO.selectWith", where);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 读出前record0条包含了关联表内容的记录
		/// </description>
		/// <return>
		/// 返回的记录数(0..record0之间),
		/// </return>
		public static UserActionsList SelectWith(string where, int record1)
		{
			// Forwards where and record1 unchanged.
			return Call<UserActionsList>("UserActionsDO.selectWith", where, record1);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 读出record0到record1的包含了关联表内容的记录部分
		/// </description>
		/// <return>
		/// 返回的记录数(0..record1 - rect0 之间)
		/// </return>
		public static UserActionsList SelectWith(string where, int record0, int record1)
		{
			// The bounds go out unvalidated, as in the plain paging Select.
			return Call<UserActionsList>("UserActionsDO.selectWith", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static UserActionsList SelectWith(string where, string orderBy)
		{
			// Same argument order as the plain Select(string, string); only the remote name
			// differs.
			return Call<UserActionsList>("UserActionsDO.selectWith", where, orderBy);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		/// <description>
		/// 按指定的条件与顺序读出前record1条包含了关联表内容的记录
		/// </description>
		/// <return>
		/// 返回的记录数(0..record1之间),
		/// </return>
		public static UserActionsList SelectWith(string where, string orderBy, int record1)
		{
			// Sends where, orderBy and record1 in this order.
			return Call<UserActionsList>("UserActionsDO.selectWith", where, orderBy, record1);
		}

		/// <summary>
		/// 以对象模型的方式返回部分记录
		/// </summary>
		/// <description>
		/// 按指定的条件与顺序读出record0到record1的包含了关联表内容的记录部分
		/// </description>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		/// <param name="record0">开始记录数</param>
		/// <param name="record1">结束记录数</param>
		/// <return>
		/// 返回的记录数(0..record1 - rect0 之间)
		/// </return>
		public static UserActionsList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Five values are sent in a fixed order: name, where, orderBy, record0, record1.
			return Call<UserActionsList>("UserActionsDO.selectWith", where, orderBy, record0, record1);
		}

	}

}
