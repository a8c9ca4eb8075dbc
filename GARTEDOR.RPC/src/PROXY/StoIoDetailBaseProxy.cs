/*
 * Stock document detail rows are reached through static pass-through calls. Each method sends a
 * fixed remote name plus its own arguments to the inherited Call<T>, and returns the typed result.
 * There is only a plain get, count and select family, with no *With variants. Two methods list all
 * detail rows for one bill id. No state is kept, so calls can be made in any order.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// StoIo单据的单据明细表
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到STOIODETAILBASE表的映射,
	/// 库存单据的数据访问类
	/// </remarks>
	public abstract class StoIoDetailBaseProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static StoIoDetailBase Get(System.String detailId) 
		{
			// The key is the only argument after the remote name.
			return Call<StoIoDetailBase>("StoIoDetailBaseDO.get", detailId);
		}

		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static StoIoDetailBase Get(System.String detailId, DateTime version) 
		{
			return Call<StoIoDetailBase>("StoIoDetailBaseDO.get", detailId);
		}

		/// <summary>
		/// 返回STOIODETAILBASE表的总记录数
		/// </summary>
		public static int Count()
		{
			// Counts without a condition, since no arguments are sent.
			return Call<int>("StoIoDetailBaseDO.count");
		}

		/// <summary>
		/// 返回STOIODETAILBASE表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// A null or empty where becomes the argument-free Count(). Count("") sends only
			// "StoIoDetailBaseDO.count".
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("StoIoDetailBaseDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static StoIoDetailBaseList Select()
		{
			// No arguments follow the remote name.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static StoIoDetailBaseList Select(string where)
		{
			// A null or empty where falls back to Select(), so no empty condition reaches the
			// remote side from this overload.
			return string.IsNullOrEmpty(where) ? Select() : Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where);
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
		public static StoIoDetailBaseList Select(string where, int record1)
		{
			// No fallback here: where is forwarded even when null or empty, with record1.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where, record1);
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
		public static StoIoDetailBaseList Select(string where, int record0, int record1)
		{
			// The bounds are forwarded exactly as given. Select(w, 20, 40) sends 20 and 40, and
			// the remote side decides the range.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static StoIoDetailBaseList Select(string where, string orderBy)
		{
			// Select(w, "x") lands here by its string second argument; an int second argument
			// picks the paging overload.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where, orderBy);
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
		public static StoIoDetailBaseList Select(string where, string orderBy, int record1)
		{
			// Arguments go out in a fixed order: where, orderBy, record1.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where, orderBy, record1);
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
		public static StoIoDetailBaseList Select(string where, string orderBy, int record0, int record1)
		{
			// Sends where, orderBy, record0 and record1 in this order. Where and orderBy share a
			// type, so a swap compiles.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// 根据主关联字段返回所有明细记录
		/// </summary>
		public static StoIoDetailBaseList SelectByBillId(System.String billId) 
		{
			// The bill id is the only filter; no where string is involved.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.selectByBillId", billId);
		}

		/// <summary>
		/// 根据主关联字段返回所有明细记录
		/// </summary>
		public static StoIoDetailBaseList SelectByBillId(System.String billId, System.String orderBy) 
		{
			// Same remote name as the one-argument form, differing only by the orderBy sent after
			// billId.
			return Call<StoIoDetailBaseList>("StoIoDetailBaseDO.selectByBillId", billId, orderBy);
		}

	}

}
