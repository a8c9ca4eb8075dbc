/*
 * Data-access helpers for SizeValueManage rows, keyed by SizeValueId. Each method takes the
 * current transaction from DatasourceContext and runs one named mapped statement. Most write paths
 * stamp Version with DateTime.Now before writing. deleteOne and update overloads that take a
 * version throw unless exactly one row is affected. batch diffs an old and a new list by key and
 * replays deletes, changed updates and inserts through those checked calls.
 */
using System;

using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO 
{ 
	public class SizeValueManageDO { 

		/// <summary>
		/// 统计行数
		/// </summary>
		public static int count(String cond)
		{
			
			// The result is unboxed to int, so a null result throws instead of giving 0.
			return (int) DatasourceContext.getTransaction().QueryForObject( "SizeValueManage.count" , cond );
			
		}

		/// <summary>
		/// 查找全部满足条件的记录
		/// </summary>
		public static SizeValueManageList select()
		{
			return select( null,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where)
		{
			return select( where,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where,int? record1)
		{
			// Only an upper bound is given: select("x", 5) becomes select("x", null, 1, 5).
			return select( where,null,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where,int? record0,int? record1)
		{
			return select( where,null,record0,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where,String orderBy)
		{
			return select( where,orderBy,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where,String orderBy,int? record1)
		{
			return select( where,orderBy,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static SizeValueManageList select(String where,String orderBy,int? record0,int? record1)
		{
			// Every select overload ends here, and null arguments stay null.
			SqlParam param = new SqlParam() ;
			param.Where = where;
			param.OrderBy = orderBy ;
			param.Record0 = record0;
			param.Record1 = record1;
            return new SizeValueManageList(DatasourceContext.getTransaction().QueryForList("SizeValueManage.select", param));
		}

		/// <summary>
		/// 查找一条记录（不获取frn外键字段，请调用getWith）
		/// </summary>
		public static SizeValueManage get(string sizeValueId)
		{
			
			return (SizeValueManage) DatasourceContext.getTransaction().QueryForObject( "SizeValueManage.get" , sizeValueId );
			
		}

		/// <summary>
		/// 查找一条记录（不获取frn外键字段，请调用getWith）
		/// </summary>
		public static SizeValueManage get(string sizeValueId,DateTime version)
		{

			// The key and version are sent together in one carrier object to "get2".
			SizeValueManage obj = new SizeValueManage() ;
			obj.SizeValueId = sizeValueId;
			obj.Version = version;
			
			return (SizeValueManage) DatasourceContext.getTransaction().QueryForObject( "SizeValueManage.get2" , obj );
			
		}

		/// <summary>
		/// 插入一条记录
		/// </summary>
		public static void insert(SizeValueManage obj)
		{

			// The caller's Version is replaced with the local clock before the insert.
			obj.Version = DateTime.Now;
			
			DatasourceContext.getTransaction().Insert( "SizeValueManage.insert" , obj );
			
		}

		/// <summary>
		/// 插入一条记录(不包含version)
		/// </summary>
		public static void insertNoVersion(SizeValueManage obj)
		{
			
			// Same statement as insert, but the caller's Version is kept.
			DatasourceContext.getTransaction().Insert( "SizeValueManage.insert" , obj );
			
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
		public static int deleteOne(string sizeValueId)
		{
			
			return DatasourceContext.getTransaction().Delete( "SizeValueManage.delete" , sizeValueId );
			
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
		public static void deleteOne(string sizeValueId,DateTime version)
		{

			SizeValueManage obj = new SizeValueManage() ;
			obj.SizeValueId = sizeValueId;
			obj.Version = version;
			
			// Any count other than 1 throws the concurrency exception, so the supplied version
			// must match the stored one.
			if ( DatasourceContext.getTransaction().Delete( "SizeValueManage.delete2" , obj ) != 1 )
			{
				//出错，乐观锁导致更新行数为0
				throw new Exception("并发更新冲突：SizeValueManage 已经被别人修改过，本次操作已取消，请核实。(代码：SizeValueManageDO.deleteOne)");
			}
			
		}

		/// <summary>
		/// 删除符合条件的记录
		/// </summary>
		public static int deleteAll(String where)
		{
			
			return DatasourceContext.getTransaction().Delete( "SizeValueManage.deleteOn" , where );
			
		}


	/// <summary>
	/// 修改一条记录
	/// </summary>
	public static int update(SizeValueManage obj)
	{
		
		// Stamps Version but does not check the row count.
		obj.Version = DateTime.Now;
		
		return DatasourceContext.getTransaction().Update( "SizeValueManage.update" , obj );
		
	}

	/// <summary>
	/// 修改一条记录(不包含version)
	/// </summary>
	public static int updateNoVersion(SizeValueManage obj)
	{
		
		return DatasourceContext.getTransaction().Update( "SizeValueManage.update" , obj );
		
	}

	/// <summary>
	/// 修改一条记录
	/// </summary>
	public static void update(SizeValueManage obj, DateTime version)
	{
		
		// The expected old version goes in param.Version because obj.Version is overwritten first.
		// The stamp stays on obj even when the update is rejected.
		obj.Version = DateTime.Now;
		
		SqlParam param = new SqlParam();
		param.Version = version;
		param.Tag = obj;
		
		
		if ( DatasourceContext.getTransaction().Update( "SizeValueManage.update2" , param ) != 1 )
		{
			//出错，乐观锁导致更新行数为0
			throw new Exception("并发更新冲突：SizeValueManage 已经被别人修改过，本次操作已取消，请核实。(代码：SizeValueManageDO.update)");
		}
		
	}

	/// <summary>
	/// 修改符合条件的记录
	/// </summary>
	public static int updateOn(SizeValueManage obj, String where)
	{

		// The new stamp and the raw where string both travel in SqlParam.
		obj.Version = DateTime.Now;
		
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		
		return DatasourceContext.getTransaction().Update( "SizeValueManage.updateOn" , param );
		
	}

	/// <summary>
	/// 获取主键
	/// </summary>
	private static String _pk(SizeValueManage obj) {
		return obj.SizeValueId;
	}

	/// <summary>
	/// 数据同步
	/// </summary>
	public static void batch(SizeValueManageList oldList, SizeValueManageList newList) {
		// Example: old {a,b}, new {b',c} gives deletes [a], common [b'] and inserts [c]. A null
		// list counts as empty.
		List<SizeValueManage> inserts=new List<SizeValueManage>();
		List<SizeValueManage> common=new List<SizeValueManage>();
		List<SizeValueManage> deletes=new List<SizeValueManage>();
		Dictionary<string,SizeValueManage> oldHT=new Dictionary<string,SizeValueManage>();
		
		if (oldList != null)
		{
			foreach (SizeValueManage obj in oldList) {
				// Duplicate SizeValueId values in either list make Dictionary.Add throw.
				oldHT.Add(_pk(obj),obj);
			}
		}
		Dictionary<string,SizeValueManage> newHT=new Dictionary<string,SizeValueManage>();
		if (newList != null)
		{
			foreach (SizeValueManage obj in newList) {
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
			foreach (SizeValueManage obj in oldList) {
				if (!newHT.ContainsKey(_pk(obj))) {
					deletes.Add(obj);
				}
			}
		}
		
		foreach (SizeValueManage obj in deletes) {
			// Each delete checks the old object's Version. The first conflict throws, leaving
			// earlier statements already issued.
			deleteOne(obj.SizeValueId,obj.Version);
		}
		if (common.Count > 0) {
			foreach (SizeValueManage obj in common) {
				if (!oldHT[_pk(obj)].Equals(obj)) {
					// The new object's Version is used as the expected version, so it must still
					// hold the loaded value. Only rows that Equals reports as changed are written.
					update(obj,obj.Version);
				}
			}
		}
		foreach (SizeValueManage obj in inserts) {
			// insert overwrites Version on the new-list object.
			insert(obj);
		}
		
	}

} 
} 
