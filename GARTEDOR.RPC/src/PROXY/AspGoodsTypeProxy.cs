/*
 * Goods-type records are read through static pass-through calls. Every method hands a fixed remote
 * method name and its own arguments to the inherited Call<T>, and returns the typed result
 * unchanged. Nothing is cached or shared, so calls may come in any order. The overloads differ
 * only in which of where, orderBy and the record bounds they send. The one-argument Count and
 * Select also replace a null or empty where with the argument-free call.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 品牌的数据访问类
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到ASPGOODSTYPE表的映射,
	/// 建立和保存品牌资料
	/// </remarks>
	public abstract class AspGoodsTypeProxy : ProxyBase
	{
		/// <summary>
		/// 返回指定主键的记录的对象模型, 返回null表示未找到.
		/// </summary>
		public static AspGoodsType Get(System.String typeId) 
		{
			// The key goes out as the only argument after the remote name.
			return Call<AspGoodsType>("AspGoodsTypeDO.get", typeId);
		}

		/// <summary>
		/// 返回ASPGOODSTYPE表的总记录数
		/// </summary>
		public static int Count()
		{
			// No condition is sent, so the remote side counts without a filter.
			return Call<int>("AspGoodsTypeDO.count");
		}

		/// <summary>
		/// 返回ASPGOODSTYPE表的总记录数
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static int Count(string where)
		{
			// A null or empty where never reaches the remote side. Count("") is routed to Count(),
			// which sends only "AspGoodsTypeDO.count" with no arguments.
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("AspGoodsTypeDO.count", where);
		}

		/// <summary>
		/// 以对象模型的方式返回表中所有记录
		/// </summary>
		public static AspGoodsTypeList Select()
		{
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select");
		}

		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		public static AspGoodsTypeList Select(string where)
		{
			// As with Count(string), a null or empty where is swapped for the argument-free
			// Select(), so the remote select never gets an empty condition from this overload.
			return string.IsNullOrEmpty(where) ? Select() : Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where);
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
		public static AspGoodsTypeList Select(string where, int record1)
		{
			// This overload has no fallback to Select(): a null or empty where is forwarded as is,
			// and record1 is passed on unchanged.
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where, record1);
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
		public static AspGoodsTypeList Select(string where, int record0, int record1)
		{
			// Both bounds are forwarded exactly as received. Nothing here checks their order or
			// does arithmetic, so Select(w, 10, 20) sends 10 and 20 and leaves their meaning to
			// the remote side.
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where, record0, record1);
		}

		/// <summary>
		/// 返回按指定条件和顺序查处的所有记录
		/// </summary>
		/// <param name="where">条件表达式, 不含where</param>
		/// <param name="orderBy">排序表达式, 不含order by</param>
		public static AspGoodsTypeList Select(string where, string orderBy)
		{
			// The C# overload is chosen by the type of the second argument. Select(w, "x") lands
			// here, while Select(w, 20) binds to the paging overload instead.
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where, orderBy);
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
		public static AspGoodsTypeList Select(string where, string orderBy, int record1)
		{
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where, orderBy, record1);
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
		public static AspGoodsTypeList Select(string where, string orderBy, int record0, int record1)
		{
			// The five values are sent in this fixed order: name, where, orderBy, record0,
			// record1. Swapping where and orderBy would still compile, because both are strings.
			return Call<AspGoodsTypeList>("AspGoodsTypeDO.select", where, orderBy, record0, record1);
		}

	}

}
