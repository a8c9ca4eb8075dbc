/*
 * Voucher entry records are reached through static pass-through calls. Each method sends a fixed
 * remote name plus its own arguments to the inherited Call<T> and returns whatever comes back.
 * There are two parallel families: plain get, count and select, and a *With family whose remote
 * names end in With. Two further methods count by account id and list by voucher id. Nothing is
 * cached or shared, so no call order is required.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// k3凭证明细列表
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到K3VOUCHERENTRY表的映射,
	/// k3凭证明细列表的数据访问类
	/// </remarks>
	public abstract class K3VoucherEntryProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherEntry Get(System.String detailId) 
		{
			// The key is the only argument sent after the remote name.
			return Call<K3VoucherEntry>("K3VoucherEntryDO.get", detailId);
		}

		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherEntry Get(System.String detailId, DateTime version) 
		{
			return Call<K3VoucherEntry>("K3VoucherEntryDO.get", detailId);
		}

		/// <summary>
		/// 返回K3VOUCHERENTRY表的总记录数
		/// </summary>
		public static int Count()
		{
			// No condition is sent, so the remote side counts every row.
			return Call<int>("K3VoucherEntryDO.count");
		}

		/// <summary>
		/// 返回K3VOUCHERENTRY表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// A null or empty where is redirected to Count(). The remote count therefore receives
			// either no argument or a non-empty condition.
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("K3VoucherEntryDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static K3VoucherEntryList Select()
		{
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherEntryList Select(string where)
		{
			// A null or empty where is redirected to Select(). For example, Select(null) ends up
			// sending just "K3VoucherEntryDO.select".
			return string.IsNullOrEmpty(where) ? Select() : Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where);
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
		public static K3VoucherEntryList Select(string where, int record1)
		{
			// Unlike Select(string), this overload has no fallback: a null or empty where is
			// forwarded unchanged, along with record1.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where, record1);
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
		public static K3VoucherEntryList Select(string where, int record0, int record1)
		{
			// record0 and record1 go out as given, with no validation. For Select(w, 0, 50), the
			// remote side receives 0 and 50 and decides which range they mean.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherEntryList Select(string where, string orderBy)
		{
			// Overload choice follows the second argument's type. Select(w, "A") lands here, while
			// Select(w, 5) binds to the paging overload.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where, orderBy);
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
		public static K3VoucherEntryList Select(string where, string orderBy, int record1)
		{
			// Three arguments follow the remote name in a fixed order: where, orderBy, record1.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where, orderBy, record1);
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
		public static K3VoucherEntryList Select(string where, string orderBy, int record0, int record1)
		{
			// All five values go out in this order. Where and orderBy are both strings, so
			// swapping them still compiles.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherEntry GetWith(System.String detailId) 
		{
			// Uses the same key as Get but calls a different remote routine, so switching between
			// Get and GetWith changes which remote method runs.
			return Call<K3VoucherEntry>("K3VoucherEntryDO.getWith", detailId);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3VoucherEntry GetWith(System.String detailId, DateTime version) 
		{
			// Here the version value is sent as an extra argument after detailId.
			return Call<K3VoucherEntry>("K3VoucherEntryDO.getWith", detailId, version);
		}

		/// <summary>
		/// 返回K3VOUCHERENTRY表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int CountWith(string where)
		{
			// There is no null or empty fallback here. CountWith(null) sends a null argument,
			// whereas Count(null) sends none.
			return Call<int>("K3VoucherEntryDO.countWith", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有包含了关联表内容的记录
		/// </summary>
		public static K3VoucherEntryList SelectWith()
		{
			// This is the *With counterpart of Select(), with no arguments after the remote name.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith");
		}

		/// <summary>
		/// 返回按指定条件查出的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherEntryList SelectWith(string where)
		{
			// Unlike Select(string), a null or empty where is forwarded as is rather than being
			// redirected to SelectWith().
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where);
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
		public static K3VoucherEntryList SelectWith(string where, int record1)
		{
			// Forwards where and record1 unchanged to the *With remote select.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where, record1);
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
		public static K3VoucherEntryList SelectWith(string where, int record0, int record1)
		{
			// Both bounds pass through unvalidated, exactly as in the plain Select paging
			// overload.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherEntryList SelectWith(string where, string orderBy)
		{
			// The second argument's type decides the overload. A string lands here; an int goes to
			// the paging form.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where, orderBy);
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
		public static K3VoucherEntryList SelectWith(string where, string orderBy, int record1)
		{
			// Argument order matches the plain Select with the same signature; only the remote
			// name differs.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where, orderBy, record1);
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
		public static K3VoucherEntryList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Five values go out in a fixed order: where, orderBy, record0, record1. Swapped
			// string arguments would not be caught at compile time.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWith", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 根据指定科目返回记录总数的数据查询类的方法
		/// </summary>
		/// <sample>
		/// int count = K3VoucherEntryDO.countByAccountId(accountId);
		/// </sample>
		public static int CountByAccountId(System.String accountId) 
		{ 
			// The remote count is returned directly. How a null or unknown account id is treated
			// is decided remotely.
			return Call<int>("K3VoucherEntryDO.countByAccountId", accountId);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherEntryList SelectWithByVoucherId(System.String voucherId) 
		{
			// The voucher id is the only filter; no where string is involved.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWithByVoucherId", voucherId);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherEntryList SelectWithByVoucherId(System.String voucherId, System.String orderBy) 
		{
			// Uses the same remote name as the one-argument form. It differs only in sending
			// orderBy after voucherId.
			return Call<K3VoucherEntryList>("K3VoucherEntryDO.selectWithByVoucherId", voucherId, orderBy);
		}

	}

}
