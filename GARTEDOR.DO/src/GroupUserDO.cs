/*
 * Data-access helpers for GroupUser rows. Each method takes the current transaction from
 * DatasourceContext and runs one named mapped statement, casting or wrapping what it returns. Most
 * write paths stamp Version with DateTime.Now before writing. Calls that take an explicit version
 * throw when the affected row count is not exactly 1. batch compares two lists by PkId and replays
 * the difference through deleteOne, update and insert, in that order. The …With methods mirror the
 * plain ones but use the "With" statements, and add lookups by group, user and company.
 */
using System;

using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO 
{ 
	public class GroupUserDO { 

		/// <summary>
		/// 统计行数
		/// </summary>
		public static int count(String cond)
		{
			
			// The result is unboxed straight to int, so a null result from the query throws
			// instead of giving 0.
			return (int) DatasourceContext.getTransaction().QueryForObject( "GroupUser.count" , cond );
			
		}

		/// <summary>
		/// 查找全部满足条件的记录
		/// </summary>
		public static GroupUserList select()
		{
			return select( null,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where)
		{
			return select( where,null,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where,int? record1)
		{
			// Passing only an upper bound fixes the lower bound at 1: select("x", 10) becomes
			// select("x", null, 1, 10).
			return select( where,null,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where,int? record0,int? record1)
		{
			return select( where,null,record0,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where,String orderBy)
		{
			return select( where,orderBy,null,null );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where,String orderBy,int? record1)
		{
			return select( where,orderBy,1,record1 );
		}

		/// <summary>
		/// 查找符合条件的记录
		/// </summary>
		public static GroupUserList select(String where,String orderBy,int? record0,int? record1)
		{
			// Every select overload ends here, and any argument left null is passed through as
			// null in SqlParam.
			SqlParam param = new SqlParam() ;
			param.Where = where;
			param.OrderBy = orderBy ;
			param.Record0 = record0;
			param.Record1 = record1;
            return new GroupUserList(DatasourceContext.getTransaction().QueryForList("GroupUser.select", param));
		}

		/// <summary>
		/// 查找一条记录（不获取frn外键字段，请调用getWith）
		/// </summary>
		public static GroupUser get(string pkId)
		{
			
			return (GroupUser) DatasourceContext.getTransaction().QueryForObject( "GroupUser.get" , pkId );
			
		}

		/// <summary>
		/// 查找一条记录（不获取frn外键字段，请调用getWith）
		/// </summary>
		public static GroupUser get(string pkId,DateTime version)
		{

			// A throwaway GroupUser carries both the key and the version, so "get2" receives the
			// two values together.
			GroupUser obj = new GroupUser() ;
			obj.PkId = pkId;
			obj.Version = version;
			
			return (GroupUser) DatasourceContext.getTransaction().QueryForObject( "GroupUser.get2" , obj );
			
		}

		/// <summary>
		/// 插入一条记录
		/// </summary>
		public static void insert(GroupUser obj)
		{

			// The caller's Version is overwritten with the local clock. Use insertNoVersion to
			// keep a preset value.
			obj.Version = DateTime.Now;
			
			DatasourceContext.getTransaction().Insert( "GroupUser.insert" , obj );
			
		}

		/// <summary>
		/// 插入一条记录(不包含version)
		/// </summary>
		public static void insertNoVersion(GroupUser obj)
		{
			
			// Same statement as insert, but Version is sent exactly as the caller set it.
			DatasourceContext.getTransaction().Insert( "GroupUser.insert" , obj );
			
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
		public static int deleteOne(string pkId)
		{
			
			// No version check is made here. The affected row count is returned for the caller to
			// inspect.
			return DatasourceContext.getTransaction().Delete( "GroupUser.delete" , pkId );
			
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
		public static void deleteOne(string pkId,DateTime version)
		{

			GroupUser obj = new GroupUser() ;
			obj.PkId = pkId;
			obj.Version = version;
			
			// Zero rows, and also more than one row, both raise the concurrency exception. So
			// version must be the value stored with the row.
			if ( DatasourceContext.getTransaction().Delete( "GroupUser.delete2" , obj ) != 1 )
			{
				//出错，乐观锁导致更新行数为0
				throw new Exception("并发更新冲突：GroupUser 已经被别人修改过，本次操作已取消，请核实。(代码：GroupUserDO.deleteOne)");
			}
			
		}

		/// <summary>
		/// 删除符合条件的记录
		/// </summary>
		public static int deleteAll(String where)
		{
			
			return DatasourceContext.getTransaction().Delete( "GroupUser.deleteOn" , where );
			
		}


	/// <summary>
	/// 修改一条记录
	/// </summary>
	public static int update(GroupUser obj)
	{
		
		// The row count is returned without a check, so 0 comes back silently.
		obj.Version = DateTime.Now;
		
		return DatasourceContext.getTransaction().Update( "GroupUser.update" , obj );
		
	}

	/// <summary>
	/// 修改一条记录(不包含version)
	/// </summary>
	public static int updateNoVersion(GroupUser obj)
	{
		
		return DatasourceContext.getTransaction().Update( "GroupUser.update" , obj );
		
	}

	/// <summary>
	/// 修改一条记录
	/// </summary>
	public static void update(GroupUser obj, DateTime version)
	{
		
		// obj.Version is replaced before the statement runs, so the expected old version travels
		// separately in param.Version. obj keeps the new stamp even when the exception is thrown.
		obj.Version = DateTime.Now;
		
		SqlParam param = new SqlParam();
		param.Version = version;
		param.Tag = obj;
		
		
		if ( DatasourceContext.getTransaction().Update( "GroupUser.update2" , param ) != 1 )
		{
			//出错，乐观锁导致更新行数为0
			throw new Exception("并发更新冲突：GroupUser 已经被别人修改过，本次操作已取消，请核实。(代码：GroupUserDO.update)");
		}
		
	}

	/// <summary>
	/// 修改符合条件的记录
	/// </summary>
	public static int updateOn(GroupUser obj, String where)
	{

		// The fresh stamp goes out inside Tag together with the raw where string.
		obj.Version = DateTime.Now;
		
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		
		return DatasourceContext.getTransaction().Update( "GroupUser.updateOn" , param );
		
	}

	/// <summary>
	/// 获取主键
	/// </summary>
	private static String _pk(GroupUser obj) {
		return obj.PkId;
	}

	/// <summary>
	/// 数据同步
	/// </summary>
	public static void batch(GroupUserList oldList, GroupUserList newList) {
		// Example: old {A,B}, new {B',C} gives deletes [A], common [B'] and inserts [C]. A null
		// list is treated as empty.
		List<GroupUser> inserts=new List<GroupUser>();
		List<GroupUser> common=new List<GroupUser>();
		List<GroupUser> deletes=new List<GroupUser>();
		Dictionary<string,GroupUser> oldHT=new Dictionary<string,GroupUser>();
		
		if (oldList != null)
		{
			foreach (GroupUser obj in oldList) {
				// Dictionary.Add throws ArgumentException on a repeated PkId, so neither list may
				// hold duplicates. The same applies to newHT below.
				oldHT.Add(_pk(obj),obj);
			}
		}
		Dictionary<string,GroupUser> newHT=new Dictionary<string,GroupUser>();
		if (newList != null)
		{
			foreach (GroupUser obj in newList) {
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
			foreach (GroupUser obj in oldList) {
				if (!newHT.ContainsKey(_pk(obj))) {
					deletes.Add(obj);
				}
			}
		}
		
		// Deletes run first, each checked against the Version held by the old-list object. A
		// conflict throws, and statements already issued stay issued.
		foreach (GroupUser obj in deletes) {
			deleteOne(obj.PkId,obj.Version);
		}
		if (common.Count > 0) {
			foreach (GroupUser obj in common) {
				// Only rows that GroupUser.Equals reports as changed are written. The new object's
				// own Version is used as the expected version, so it must still hold the value
				// that was loaded.
				if (!oldHT[_pk(obj)].Equals(obj)) {
					update(obj,obj.Version);
				}
			}
		}
		foreach (GroupUser obj in inserts) {
			// insert stamps Version on the new-list object itself.
			insert(obj);
		}
		
	}

		/// <summary>
		/// WITH one
		/// </summary>
		public static GroupUser getWith(string pkId)
		{
			return (GroupUser) DatasourceContext.getTransaction().QueryForObject("GroupUser.getWith", pkId);
		}

		/// <summary>
		/// WITH one2
		/// </summary>
		public static GroupUser getWith(string pkId, DateTime version)
		{
			GroupUser obj = new GroupUser();
			obj.PkId = pkId;
			obj.Version = version;
			return (GroupUser) DatasourceContext.getTransaction().QueryForObject("GroupUser.getWith2", obj);
		}

		/// <summary>
		/// WITH count
		/// </summary>
		public static int countWith(String cond)
		{
			return (int) DatasourceContext.getTransaction().QueryForObject("GroupUser.countWith", cond);
		}

		/// <summary>
		/// WITH all
		/// </summary>
		public static GroupUserList selectWith()
		{
			return selectWith(null,null,null,null);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where)
		{
			return selectWith(where,null,null,null);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where, int? record1)
		{
			// Same paging default as select: the lower bound becomes 1.
			return selectWith(where,null,1,record1);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where, int? record0, int? record1)
		{
			return selectWith(where,null,record0,record1);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where, String orderBy)
		{
			return selectWith(where,orderBy,null,null);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where, String orderBy, int? record1)
		{
			return selectWith(where,orderBy,1,record1);
		}

		/// <summary>
		/// WITH search
		/// </summary>
		public static GroupUserList selectWith(String where, String orderBy, int? record0, int? record1)
		{
			// All selectWith overloads end here and fill SqlParam the same way select does.
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
			
            return new GroupUserList(DatasourceContext.getTransaction().QueryForList("GroupUser.selectWith", param));
			
		}

		/// <summary>
		/// WITH 修改符合条件的记录
		/// </summary>
		public static int updateWithOn(GroupUser obj,String where)
		{

			// Version is stamped before being sent in Tag with the where string.
			obj.Version = DateTime.Now;
			
			SqlParam param = new SqlParam();
			param.Tag = obj;
			param.Where = where;
			
			return DatasourceContext.getTransaction().Update( "GroupUser.updateWithOn" , param );
			
		}

		/// <summary>
		/// WITH 通过外键共有多少组
		/// </summary>
		public static int countByGroupId(string groupId)
		{
			return (int) DatasourceContext.getTransaction().QueryForObject("GroupUser.countByGroupId", groupId);
		}
		/// <summary>
		/// WITH 通过外键获取一组记录
		/// </summary>
		public static GroupUserList selectWithByGroupId(string groupId )
		{
			return selectWithByGroupId(groupId,null);
		}
		/// <summary>
		/// WITH 通过外键获取一组记录
		/// </summary>
		public static GroupUserList selectWithByGroupId(string groupId, string orderBy)
		{
			// The group id travels inside a GroupUser placed in Tag. No paging bounds are set.
			SqlParam param = new SqlParam();
			
			GroupUser obj = new GroupUser();
			obj.GroupId = groupId;
			param.Tag = obj;
			
			param.OrderBy = orderBy;
			
            return new GroupUserList(DatasourceContext.getTransaction().QueryForList("GroupUser.selectWithByGroupId", param));
		}


		/// <summary>
		/// WITH 通过外键共有多少组
		/// </summary>
		public static int countByUserId(string userId)
		{
			return (int) DatasourceContext.getTransaction().QueryForObject("GroupUser.countByUserId", userId);
		}


		/// <summary>
		/// WITH 通过空间ID获取一组记录
		/// </summary>
		public static GroupUserList selectWithByCompanyId(string companyId)
		{
			return selectWithByCompanyId(companyId,null);
		}

		/// <summary>
		/// WITH 通过空间ID获取一组记录
		/// </summary>
		public static GroupUserList selectWithByCompanyId(string companyId,string orderBy)
		{
			SqlParam param = new SqlParam();
			
			// The company id is placed in CompanyIdOfU on the carrier object.
			GroupUser obj = new GroupUser();
			obj.CompanyIdOfU = companyId;
			param.Tag = obj;
			
			param.OrderBy = orderBy;
			
			return new GroupUserList(DatasourceContext.getTransaction().QueryForList("GroupUser.selectWithByCompanyId",param));
		}

		/// <summary>
		/// WITH  空间记录条数
		/// </summary>
		public static int countWithByCompanyId(string companyId)
		{
			return (int) DatasourceContext.getTransaction().QueryForObject("GroupUser.countWithByCompanyId", companyId);
		}

		/// <summary>
		/// WITH  按空间取出末次版本时间
		/// </summary>
		public static DateTime maxWithVersionByCompanyId(string companyId)
		{
			// Returns DateTime.MinValue when the query yields null, such as when no rows match.
			return DatasourceContext.QueryForMaxVersion("GroupUser.maxWithVersionByCompanyId", companyId);
		}

} 
} 
