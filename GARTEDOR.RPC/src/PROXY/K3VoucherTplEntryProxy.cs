/*
 * Voucher template entry records are reached through static pass-through calls. Every method hands
 * a fixed remote name and its arguments to the inherited Call<T> and returns the result as
 * received. A plain get, count and select family runs parallel to a *With family. Two methods list
 * entries by template id. Nothing is shared between calls, so their order does not matter.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 凭证模板分录数据
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到K3VOUCHERTPLENTRY表的映射,
	/// 凭证模板分录数据的数据访问类
	/// </remarks>
	public abstract class K3VoucherTplEntryProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherTplEntry Get(System.String entryId) 
		{
			// The key is the only argument sent.
			return Call<K3VoucherTplEntry>("K3VoucherTplEntryDO.get", entryId);
		}

		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherTplEntry Get(System.String entryId, DateTime version) 
		{
			return Call<K3VoucherTplEntry>("K3VoucherTplEntryDO.get", entryId);
		}

		/// <summary>
		/// 返回K3VOUCHERTPLENTRY表的总记录数
		/// </summary>
		public static int Count()
		{
			// No condition is sent, so the remote side counts every row.
			return Call<int>("K3VoucherTplEntryDO.count");
		}

		/// <summary>
		/// 返回K3VOUCHERTPLENTRY表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// Null or empty where is redirected to Count(). Count(null) therefore sends only
			// "K3VoucherTplEntryDO.count".
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("K3VoucherTplEntryDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static K3VoucherTplEntryList Select()
		{
			// No arguments follow the remote name.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherTplEntryList Select(string where)
		{
			// A null or empty where falls back to Select(), so the remote select never gets an
			// empty condition from here.
			return string.IsNullOrEmpty(where) ? Select() : Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where);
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
		public static K3VoucherTplEntryList Select(string where, int record1)
		{
			// This overload does not fall back: where goes out even when null or empty, with
			// record1.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where, record1);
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
		public static K3VoucherTplEntryList Select(string where, int record0, int record1)
		{
			// record0 and record1 pass through unchanged and unchecked. Select(w, 0, 100) sends 0
			// and 100.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherTplEntryList Select(string where, string orderBy)
		{
			// The second argument's type picks the overload. A string comes here; an int goes to
			// the paging form.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where, orderBy);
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
		public static K3VoucherTplEntryList Select(string where, string orderBy, int record1)
		{
			// Arguments are sent in a fixed order: where, orderBy, record1.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where, orderBy, record1);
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
		public static K3VoucherTplEntryList Select(string where, string orderBy, int record0, int record1)
		{
			// Five values go out in this order. Swapping the two string arguments would still
			// compile.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherTplEntry GetWith(System.String entryId) 
		{
			// Same key as Get, but it calls the remote getWith routine.
			return Call<K3VoucherTplEntry>("K3VoucherTplEntryDO.getWith", entryId);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherTplEntry GetWith(System.String entryId, DateTime version) 
		{
			// The version value is sent as an extra argument after entryId.
			return Call<K3VoucherTplEntry>("K3VoucherTplEntryDO.getWith", entryId, version);
		}

		/// <summary>
		/// 返回K3VOUCHERTPLENTRY表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int CountWith(string where)
		{
			// There is no fallback for null or empty where, unlike Count(string): the value is
			// sent as is.
			return Call<int>("K3VoucherTplEntryDO.countWith", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有包含了关联表内容的记录
		/// </summary>
		public static K3VoucherTplEntryList SelectWith()
		{
			// This is the *With counterpart of Select(), with no arguments.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith");
		}

		/// <summary>
		/// 返回按指定条件查出的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherTplEntryList SelectWith(string where)
		{
			// A null or empty where is forwarded unchanged instead of being redirected to
			// SelectWith().
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where);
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
		public static K3VoucherTplEntryList SelectWith(string where, int record1)
		{
			// Forwards where and record1 unchanged.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where, record1);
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
		public static K3VoucherTplEntryList SelectWith(string where, int record0, int record1)
		{
			// The bounds go out unvalidated, as in the plain paging Select.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherTplEntryList SelectWith(string where, string orderBy)
		{
			// Argument order matches the plain Select(string, string); only the remote name
			// differs.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where, orderBy);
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
		public static K3VoucherTplEntryList SelectWith(string where, string orderBy, int record1)
		{
			// Sends where, orderBy and record1 in this order.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where, orderBy, record1);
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
		public static K3VoucherTplEntryList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Five values are sent in a fixed order: name, where, orderBy, record0, record1.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWith", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherTplEntryList SelectWithByTplId(System.String tplId) 
		{
			// The template id is the only filter; no where string is used.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWithByTplId", tplId);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherTplEntryList SelectWithByTplId(System.String tplId, System.String orderBy) 
		{
			// Same remote name as the one-argument form, with orderBy appended after tplId.
			return Call<K3VoucherTplEntryList>("K3VoucherTplEntryDO.selectWithByTplId", tplId, orderBy);
		}

	}

}
