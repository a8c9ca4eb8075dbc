using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
	/// <summary>
	/// Data access for VipSimple rows. Every call runs on the transaction returned by
	/// DatasourceContext.getTransaction(), so it commits or rolls back with whatever else that
	/// transaction holds.
	/// </summary>
	public class VipSimpleDO
	{
		/// <summary>
		/// 查询 用于分页
		/// </summary>
		/// <param name="cond">where条件</param>
		/// <returns>记录个数</returns>
		public static int count(string cond)
		{
		  // Unboxing with a cast throws if the statement returns null, so the mapped count
		  // statement must always yield an integer.
		  return (int)DatasourceContext.getTransaction().QueryForObject("VipSimple.count", cond);
		}
		
		/// <summary>
		/// 查询一个列表
		/// </summary>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select()
		{
		  return select(null, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where)
		{
		  return select(where, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where, int? record1)
		{
		  // Passing 1 as record0 means record numbering starts at 1. select(where, 10) asks for a
		  // window that starts at the first row.
		  return select(where, null, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where, int? record0, int? record1)
		{
		  return select(where, null, record0, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where, string orderBy)
		{
		  return select(where, orderBy, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where, string orderBy, int? record1)
		{
			return select(where, orderBy, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList select(string where, string orderBy, int? record0, int? record1)
		{
		  // A null Where, OrderBy, Record0 or Record1 is passed through as null. The mapped
		  // statement decides whether that means no filter, no ordering or no paging.
		  SqlParam args = new SqlParam();
		  args.Where = where;
		  args.OrderBy = orderBy;
		  args.Record0 = record0;
		  args.Record1 = record1;
		  
		  // The list is built from the mapper's result, which the doc comment says is empty rather
		  // than null when nothing matches.
		  return new VipSimpleList(DatasourceContext.getTransaction().QueryForList("VipSimple.select", args));
		}
		
		/// <summary>
		/// 查询一个实体对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static VipSimple get(string vipId)
		{
		  return (VipSimple) DatasourceContext.getTransaction().QueryForObject("VipSimple.get", vipId);
		}
		
		/// <summary>
		/// 查询一个实体对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static VipSimple get(string vipId, DateTime version)
		{
		  // Both the key and the expected version go into the lookup, so a row whose version has
		  // moved on is not meant to be returned.
		  VipSimple args = new VipSimple();
		  args.VipId = vipId;
		  args.Version = version;
		  
		  return (VipSimple) DatasourceContext.getTransaction().QueryForObject("VipSimple.get2", args);
		}
		
		/// <summary>
		/// 向表插入一条记录
		/// </summary>
		/// <param name="obj">实体对象</param>
		public static void insert(VipSimple obj)
		{
		  // This overwrites the caller's object. After the call obj.Version holds the stamp that
		  // was written, and the caller needs it for later version-checked updates or deletes.
		  obj.Version = System.DateTime.Now;
		  DatasourceContext.getTransaction().Insert("VipSimple.insert", obj);
		}
		
		/// <summary>
		/// 向表插入一条记录
		/// </summary>
		/// <param name="obj">实体对象</param>
		public static void insertNoVersion(VipSimple obj)
		{
		  // The row keeps whatever Version the caller already set. Use this when copying rows
		  // whose stamp must be kept.
		  DatasourceContext.getTransaction().Insert("VipSimple.insert", obj);
		}
		
		/// <summary>
		/// 删除一条记录
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <returns>删除影响的记录个数，可能为0或者1</returns>
		public static int deleteOne(string vipId)
		{
		  return DatasourceContext.getTransaction().Delete("VipSimple.delete", vipId);
		}
		
		/// <summary>
		/// 删除一条记录
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		public static void deleteOne(string vipId, DateTime version)
		{
		  VipSimple args = new VipSimple();
		  args.VipId = vipId;
		  args.Version = version;
		  // Anything other than exactly one deleted row is treated as a conflict: 0 means the row
		  // is gone or its version changed. The exception leaves rollback to whoever owns the
		  // transaction.
		  if (DatasourceContext.getTransaction().Delete("VipSimple.delete2", args) != 1)
		    throw new Exception("并发更新冲突：VipSimple 已经被别人修改过，本次操作已取消，请核实。(代码：VipSimpleDO.deleteOne)");
		}
		
		/// <summary>
		/// 按条件删除
		/// </summary>
		/// <param name="where">删除条件</param>
		/// <returns>删除的记录个数</returns>
		public static int deleteAll (string where)
		{
		  // The condition is passed straight to the mapped statement. A condition that matches
		  // everything deletes every row.
		  return DatasourceContext.getTransaction().Delete("VipSimple.deleteOn", where);
		}
		
		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <returns>修改影响的记录个数</returns>
		public static int update(VipSimple obj)
		{
		  // This stamps a new version but does not check the old one, so it silently overwrites
		  // concurrent edits.
		  obj.Version = System.DateTime.Now;
		  return DatasourceContext.getTransaction().Update("VipSimple.update", obj);
		}
		
		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateNoVersion(VipSimple obj)
		{
		  return DatasourceContext.getTransaction().Update("VipSimple.update", obj);
		}
		
		/// <summary>
		/// 按版本号修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		public static void update(VipSimple obj, DateTime version)
		{
		  // obj.Version is replaced before the statement runs. The expected old stamp must
		  // therefore come in through the version parameter and not through obj. If the statement
		  // throws, obj already carries the new stamp.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Version = version;
		  args.Tag = obj;
		  // Exactly one row must change. Zero means another writer changed or removed the row
		  // after it was read.
		  if (DatasourceContext.getTransaction().Update("VipSimple.update2", args) != 1)
		    throw new Exception("并发更新冲突：VipSimple 已经被别人修改过，本次操作已取消，请核实。(代码：VipSimpleDO.update)");
		}
		
		/// <summary>
		/// 按条件修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="where">修改条件</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateOn(VipSimple obj, string where)
		{
		  // Every row matching the condition gets this same timestamp as its version.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Tag = obj;
		  args.Where = where;
		  return DatasourceContext.getTransaction().Update("VipSimple.updateOn", args);
		}
		
		
		private static string _pk(VipSimple obj)
		{
			return obj.VipId;
		}
		
		/// <summary>
		/// Makes the stored rows match newList, taking oldList as what was loaded. Keys only in
		/// newList are inserted. Keys in both are updated when they differ. Keys only in oldList
		/// are deleted. A null list counts as empty.
		/// </summary>
		public static void batch(VipSimpleList oldList, VipSimpleList newList)
		{
			List<VipSimple> _insert = new List<VipSimple>();
			List<VipSimple> _update = new List<VipSimple>();
			List<VipSimple> _delete = new List<VipSimple>();
			
			Dictionary<string, VipSimple> oldMap = new Dictionary<string, VipSimple>();
			if(oldList != null)
			{
				foreach(VipSimple obj in oldList)
				{
					// Dictionary.Add throws on a duplicate or null VipId, so each list must hold
					// unique, non-null keys.
					oldMap.Add(_pk(obj), obj);
				}
			}
			
			Dictionary<string, VipSimple> newMap = new Dictionary<string, VipSimple>();
			if(newList != null)
			{
				foreach(VipSimple obj in newList)
				{
					newMap.Add(_pk(obj), obj);
					// The old-list map must be complete before this test, which is why the old
					// loop runs first.
					if(oldMap.ContainsKey(_pk(obj)))
					{
						_update.Add(obj);
					}else{
						_insert.Add(obj);
					}
				}
			}
			
			if(oldList != null)
			{
				foreach(VipSimple obj in oldList)
				{
					if(!newMap.ContainsKey(_pk(obj)))
					{
						_delete.Add(obj);
					}
				}
			}
			
			// Work runs in this order: deletes, then updates, then inserts. A conflict exception
			// stops the remaining steps, while statements already issued stay in the transaction.
			foreach(VipSimple obj in _delete)
			{
			  // The old object's version is used, so the delete fails if the row changed since
			  // oldList was loaded.
			  deleteOne(obj.VipId, obj.Version);
			}
			
			if(_update.Count > 0)
			{
				foreach(VipSimple obj in _update)
				{
					// Without an Equals override on VipSimple this compares references. The same
					// instance in both lists is then skipped, and any other instance is written.
					if(!oldMap[_pk(obj)].Equals(obj))
					{
						// obj.Version is read as the argument before update replaces it, so the
						// stamp the object arrived with is the one checked.
						update(obj, obj.Version);
					}
				}
			}
			
			foreach(VipSimple obj in _insert)
			{
			  // insert stamps each new object's Version in place.
			  insert(obj);
			}
		}
		
		
		/// <summary>
		/// 查询一个映射对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static VipSimple getWith(string vipId)
		{
		  return (VipSimple) DatasourceContext.getTransaction().QueryForObject("VipSimple.getWith", vipId);
		}
		
		/// <summary>
		/// 查询一个映射对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="vipId">主键</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static VipSimple getWith(string vipId, DateTime version)
		{
		  VipSimple args = new VipSimple();
		  args.VipId = vipId;
		  args.Version = version;
		  
		  // Same version-matched lookup as get(vipId, version), through the getWith2 statement.
		  return (VipSimple) DatasourceContext.getTransaction().QueryForObject("VipSimple.getWith2", args);
		}
		
		
		/// <summary>
		/// 查询 用于分页
		/// </summary>
		/// <param name="cond">where条件</param>
		/// <returns>记录个数</returns>
		public static int countWith(string cond)
		{
		  // As with count, a null result from the statement throws when unboxed.
		  return (int)DatasourceContext.getTransaction().QueryForObject("VipSimple.countWith", cond);
		}
		
		/// <summary>
		/// 查询一个映射对象列表
		/// </summary>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith()
		{
		  return selectWith(null, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where)
		{
		  return selectWith(where, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where, int? record1)
		{
		  // Same 1-based start as select(where, record1).
		  return selectWith(where, null, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where, int? record0, int? record1)
		{
		  return selectWith(where, null, record0, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where, string orderBy)
		{
		  return selectWith(where, orderBy, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where, string orderBy, int? record1)
		{
			return selectWith(where, orderBy, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static VipSimpleList selectWith(string where, string orderBy, int? record0, int? record1)
		{
		  SqlParam args = new SqlParam();
		  args.Where = where;
		  args.OrderBy = orderBy;
		  args.Record0 = record0;
		  args.Record1 = record1;
		  
		  return new VipSimpleList(DatasourceContext.getTransaction().QueryForList("VipSimple.selectWith", args));
		}
		
		/// <summary>
		/// 按条件修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="where">修改条件</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateWithOn(VipSimple obj, string where)
		{
		  // Every row matching the condition gets the same new version stamp.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Tag = obj;
		  args.Where = where;
		  return DatasourceContext.getTransaction().Update("VipSimple.updateWithOn", args);
		}
			
	}
}
