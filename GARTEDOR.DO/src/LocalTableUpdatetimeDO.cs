/*
 * Data-access helpers for LocalTableUpdatetime rows, keyed by TableName. Each method takes the
 * current transaction from DatasourceContext and runs one named mapped statement. Unlike the other
 * DO classes, nothing here stamps or checks a Version. Inserts, updates and deletes pass the
 * object or key through unchanged and return the raw row count where there is one. batch diffs an
 * old and a new list by TableName and replays deletes, changed updates and inserts.
 */
using System;

using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO 
{ 
	public class LocalTableUpdatetimeDO { 

		/// <summary>
		/// 统计行数
		/// </summary>
		public static int count(String cond)
		{
			
			// The result is unboxed to int, so a null result throws rather than giving 0.
			return (int) DatasourceContext.getTransaction().QueryForObject( "LocalTableUpdatetime.count" , cond );
			
		}

		/// <summary>
		/// 查找全部满足条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select()
		{
			return select( null,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where)
		{
			return select( where,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where,int? record1)
		{
			// Only an upper bound is given, so the lower bound is set to 1.
			return select( where,null,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where,int? record0,int? record1)
		{
			return select( where,null,record0,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where,String orderBy)
		{
			return select( where,orderBy,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where,String orderBy,int? record1)
		{
			return select( where,orderBy,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static LocalTableUpdatetimeList select(String where,String orderBy,int? record0,int? record1)
		{
			// All select overloads end here, and null arguments stay null in SqlParam.
			SqlParam param = new SqlParam() ;
			param.Where = where;
			param.OrderBy = orderBy ;
			param.Record0 = record0;
			param.Record1 = record1;
            return new LocalTableUpdatetimeList(DatasourceContext.getTransaction().QueryForList("LocalTableUpdatetime.select", param));
		}

		/// <summary>
		/// 查找一条记录（不获取frn外键字段，请调用getWith）
		/// </summary>
		public static LocalTableUpdatetime get(string tableName)
		{
			
			return (LocalTableUpdatetime) DatasourceContext.getTransaction().QueryForObject( "LocalTableUpdatetime.get" , tableName );
			
		}

		/// <summary>
		/// 插入一条记录
		/// </summary>
		public static void insert(LocalTableUpdatetime obj)
		{

			
			// No Version stamp is applied, so this behaves the same as insertNoVersion.
			DatasourceContext.getTransaction().Insert( "LocalTableUpdatetime.insert" , obj );
			
		}

		/// <summary>
		/// 插入一条记录(不包含version)
		/// </summary>
		public static void insertNoVersion(LocalTableUpdatetime obj)
		{
			
			DatasourceContext.getTransaction().Insert( "LocalTableUpdatetime.insert" , obj );
			
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
		public static int deleteOne(string tableName)
		{
			
			return DatasourceContext.getTransaction().Delete( "LocalTableUpdatetime.delete" , tableName );
			
		}

		/// <summary>
		/// 删除符合条件的记录
		/// </summary>
		public static int deleteAll(String where)
		{
			
			return DatasourceContext.getTransaction().Delete( "LocalTableUpdatetime.deleteOn" , where );
			
		}


	/// <summary>
	/// 修改一条记录
	/// </summary>
	public static int update(LocalTableUpdatetime obj)
	{
		
		// Same statement as updateNoVersion. A count of 0 is returned, not raised.
		return DatasourceContext.getTransaction().Update( "LocalTableUpdatetime.update" , obj );
		
	}

	/// <summary>
	/// 修改一条记录(不包含version)
	/// </summary>
	public static int updateNoVersion(LocalTableUpdatetime obj)
	{
		
		return DatasourceContext.getTransaction().Update( "LocalTableUpdatetime.update" , obj );
		
	}

	/// <summary>
	/// 修改符合条件的记录
	/// </summary>
	public static int updateOn(LocalTableUpdatetime obj, String where)
	{
		
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		
		// The object and the raw where string are both carried in SqlParam.
		return DatasourceContext.getTransaction().Update( "LocalTableUpdatetime.updateOn" , param );
		
	}

	/// <summary>
	/// 获取主键
	/// </summary>
	private static String _pk(LocalTableUpdatetime obj) {
		return obj.TableName;
	}

	/// <summary>
	/// 数据同步
	/// </summary>
	public static void batch(LocalTableUpdatetimeList oldList, LocalTableUpdatetimeList newList) {
		// Example: old {t1,t2}, new {t2',t3} gives deletes [t1], common [t2'] and inserts [t3]. A
		// null list counts as empty.
		List<LocalTableUpdatetime> inserts=new List<LocalTableUpdatetime>();
		List<LocalTableUpdatetime> common=new List<LocalTableUpdatetime>();
		List<LocalTableUpdatetime> deletes=new List<LocalTableUpdatetime>();
		Dictionary<string,LocalTableUpdatetime> oldHT=new Dictionary<string,LocalTableUpdatetime>();
		
		if (oldList != null)
		{
			foreach (LocalTableUpdatetime obj in oldList) {
				// A repeated TableName in either list makes Dictionary.Add throw.
				oldHT.Add(_pk(obj),obj);
			}
		}
		Dictionary<string,LocalTableUpdatetime> newHT=new Dictionary<string,LocalTableUpdatetime>();
		if (newList != null)
		{
			foreach (LocalTableUpdatetime obj in newList) {
				newHT.Add(_pk(obj),obj);
				if (oldHT.ContainsKey(_pk(obj))) {
					common.Add(obj);
				} else {
					inserts.Add(obj);
				}
			}
		}
		
		if (oldList != null)
		{
			foreach (LocalTableUpdatetime obj in oldList) {
				if (!newHT.ContainsKey(_pk(obj))) {
					deletes.Add(obj);
				}
			}
		}
		
		foreach (LocalTableUpdatetime obj in deletes) {
			// Deletes by key alone, and the row count is ignored, so a missing row does not stop
			// the batch.
			deleteOne(obj.TableName);
		}
		if (common.Count > 0) {
			foreach (LocalTableUpdatetime obj in common) {
				if (!oldHT[_pk(obj)].Equals(obj)) {
					// Only rows that Equals reports as changed are updated, with no version check.
					update(obj);
				}
			}
		}
		foreach (LocalTableUpdatetime obj in inserts) {
			insert(obj);
		}
		
	}

} 
} 
