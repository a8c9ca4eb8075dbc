/*
 * Voucher header records are reached through static pass-through calls. Each method sends a fixed
 * remote name and its own arguments to the inherited Call<T>, and returns the typed result
 * untouched. A plain family (get, count, select) sits beside a *With family whose remote names end
 * in With. A voucher-id list call completes the set. No state is held, so calls are independent of
 * one another.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 凭证费用
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到K3VOUCHER表的映射,
	/// 凭证费用的数据访问类
	/// </remarks>
	public abstract class K3VoucherProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3Voucher Get(System.String voucherId) 
		{
			// The key is the only argument after the remote name.
			return Call<K3Voucher>("K3VoucherDO.get", voucherId);
		}

		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3Voucher Get(System.String voucherId, DateTime version) 
		{
			return Call<K3Voucher>("K3VoucherDO.get", voucherId);
		}

		/// <summary>
		/// 返回K3VOUCHER表的总记录数
		/// </summary>
		public static int Count()
		{
			// With no condition, the remote side counts every row.
			return Call<int>("K3VoucherDO.count");
		}

		/// <summary>
		/// 返回K3VOUCHER表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// A null or empty where becomes the argument-free Count(). Count("") therefore sends
			// only "K3VoucherDO.count".
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("K3VoucherDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static K3VoucherList Select()
		{
			// No arguments follow the remote name.
			return Call<K3VoucherList>("K3VoucherDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherList Select(string where)
		{
			// A null or empty where falls back to Select(), so no empty condition is sent from
			// this overload.
			return string.IsNullOrEmpty(where) ? Select() : Call<K3VoucherList>("K3VoucherDO.select", where);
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
		public static K3VoucherList Select(string where, int record1)
		{
			// No fallback here: where is forwarded even when null or empty, together with record1.
			return Call<K3VoucherList>("K3VoucherDO.select", where, record1);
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
		public static K3VoucherList Select(string where, int record0, int record1)
		{
			// The bounds are forwarded without checks or arithmetic. Select(w, 10, 20) sends
			// exactly 10 and 20.
			return Call<K3VoucherList>("K3VoucherDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherList Select(string where, string orderBy)
		{
			// Select(w, "x") binds here by the string type of its second argument, while Select(w,
			// 20) binds to the paging overload.
			return Call<K3VoucherList>("K3VoucherDO.select", where, orderBy);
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
		public static K3VoucherList Select(string where, string orderBy, int record1)
		{
			// Arguments follow a fixed order: where, orderBy, record1.
			return Call<K3VoucherList>("K3VoucherDO.select", where, orderBy, record1);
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
		public static K3VoucherList Select(string where, string orderBy, int record0, int record1)
		{
			// The five values are sent in this order. Where and orderBy share a type, so the
			// compiler cannot catch a swap.
			return Call<K3VoucherList>("K3VoucherDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3Voucher GetWith(System.String voucherId) 
		{
			// Same key as Get, but it calls the remote getWith routine instead.
			return Call<K3Voucher>("K3VoucherDO.getWith", voucherId);
		}

		/// <summary>
		/// 返回指定主键的包含了关联表内容的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static K3Voucher GetWith(System.String voucherId, DateTime version) 
		{
			// The version value travels as an extra argument after voucherId.
			return Call<K3Voucher>("K3VoucherDO.getWith", voucherId, version);
		}

		/// <summary>
		/// 返回K3VOUCHER表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int CountWith(string where)
		{
			// No null or empty fallback here. A null where is sent as an argument, unlike
			// Count(string).
			return Call<int>("K3VoucherDO.countWith", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有包含了关联表内容的记录
		/// </summary>
		public static K3VoucherList SelectWith()
		{
			return Call<K3VoucherList>("K3VoucherDO.selectWith");
		}

		/// <summary>
		/// 返回按指定条件查出的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static K3VoucherList SelectWith(string where)
		{
			// A null or empty where is forwarded as is; there is no redirect to SelectWith().
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where);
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
		public static K3VoucherList SelectWith(string where, int record1)
		{
			// Forwards where and record1 unchanged.
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where, record1);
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
		public static K3VoucherList SelectWith(string where, int record0, int record1)
		{
			// Bounds are forwarded unvalidated, as in the plain paging Select.
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有包含了关联表内容的记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static K3VoucherList SelectWith(string where, string orderBy)
		{
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where, orderBy);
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
		public static K3VoucherList SelectWith(string where, string orderBy, int record1)
		{
			// Same argument order as the plain Select with this signature; only the remote name
			// changes.
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where, orderBy, record1);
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
		public static K3VoucherList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Sends where, orderBy, record0 and record1 in this fixed order.
			return Call<K3VoucherList>("K3VoucherDO.selectWith", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherList SelectWithByVoucherId(System.String voucherId) 
		{
			// The voucher id is the only filter sent.
			return Call<K3VoucherList>("K3VoucherDO.selectWithByVoucherId", voucherId);
		}

		/// <summary>
		/// 根据主关联字段返回所有包含了关联表内容的记录的对象模型列表
		/// </summary>
		public static K3VoucherList SelectWithByVoucherId(System.String voucherId, System.String orderBy) 
		{
			// Same remote name as the one-argument form, with orderBy added after voucherId.
			return Call<K3VoucherList>("K3VoucherDO.selectWithByVoucherId", voucherId, orderBy);
		}

	}

}
