/*
 * Static data-access helpers for UserGroup rows, built the same way as the Goods helpers: each
 * call hands a named UserGroup statement and a parameter to DatasourceContext.getTransaction() and
 * casts or wraps the result. Writes stamp DateTime.Now onto the object as its Version, and the
 * overloads given a version throw unless exactly one row was affected. batch matches old and new
 * lists by GroupId and sends deletes, then changed updates, then inserts.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
	public class UserGroupDO
	{
		//根据条件统计UserGroup
		public static int count(string cond)
		{
			return (int)DatasourceContext.getTransaction().QueryForObject("UserGroup.count", cond);
		}

		//查询所有的UserGroup
		public static UserGroupList select() { return select(null, null, null, null); }
		//根据条件查询UserGroup
		public static UserGroupList select(string where) { return select(where, null, null, null); }
		//根据条件查询UserGroup，取第一条数据
		public static UserGroupList select(string where, int? record1) { return select(where, null, 1, record1); }
		//根据条件查询UserGroup，取其中几条数据
		public static UserGroupList select(string where, int? record0, int? record1) { return select(where, null, record0, record1); }
		//根据条件查询UserGroup，并排序
		public static UserGroupList select(string where, string orderBy) { return select(where, orderBy, null, null); }
		//根据条件查询UserGroup，并排序，取第一条数据
		public static UserGroupList select(string where, string orderBy, int? record1) { return select(where, orderBy, 1, record1); }
		//根据条件查询UserGroup，并排序，取其中几条数据
		public static UserGroupList select(string where, string orderBy, int? record0, int? record1)
		{
            SqlParam p = new SqlParam();
            // The first-rows overloads set record0 to 1 and forward record1, so select(w, 10)
            // sends Record0 = 1 and Record1 = 10.
            p.Where = where; p.OrderBy = orderBy; p.Record0 = record0; p.Record1 = record1;
			return new UserGroupList(DatasourceContext.getTransaction().QueryForList("UserGroup.select", p));
		}


		//根据表的ID获取UserGroup的任意字段
		public static UserGroup @get(string groupId)
		{
			return (UserGroup)DatasourceContext.getTransaction().QueryForObject("UserGroup.get", groupId);
		}

		//根据表的ID及Version获取UserGroup的对象
		public static UserGroup @get(string groupId, DateTime version)
		{
            // The id and expected version are carried together in a probe UserGroup.
            UserGroup tagbean = new UserGroup();
			tagbean.GroupId = groupId;
			tagbean.Version = version;

			return (UserGroup)DatasourceContext.getTransaction().QueryForObject("UserGroup.get2", tagbean);
		}



		//插入一条UserGroup记录
		public static void insert(UserGroup obj)
		{
			// The stamp lands on the caller's object, which then holds the version to pass to the
			// versioned update or delete.
			obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("UserGroup.insert", obj);
		}
		//插入一条UserGroup记录，不使用并发控制，使用的场合非常有限，IT管理专用
		public static void insertNoVersion(UserGroup obj)
		{
            DatasourceContext.getTransaction().Insert("UserGroup.insert", obj);
		}



		//物理删除一条UserGroup记录，不进行并发控制
		public static int deleteOne(string groupId)
		{
            // Returns the affected row count without checking any version.
            return DatasourceContext.getTransaction().Delete("UserGroup.delete", groupId);
		}

		//物理删除一条UserGroup记录，具有并发控制
		public static void deleteOne(string groupId, DateTime version)
		{
			UserGroup tagbean = new UserGroup();
			tagbean.GroupId = groupId;
			tagbean.Version = version;

			// Any affected count other than exactly 1, including 0, throws the conflict exception.
			if (DatasourceContext.getTransaction().Delete("UserGroup.delete2", tagbean) != 1)
				throw new Exception("并发更新冲突：UserGroup 已经被别人修改过，本次操作已取消，请核实。(代码：UserGroupDO.deleteOne)");
		}




		//根据条件物理删除0到N条UserGroup记录。需要特别注意：本函数不具有任何权限控制。
		public static int deleteAll(string where)
		{
			return DatasourceContext.getTransaction().Delete("UserGroup.deleteOn", where);
		}



		//修改一条UserGroup记录的全部字段，不进行并发控制
		public static int update(UserGroup obj)
		{
			obj.Version = DateTime.Now;

            // The new version is stamped before writing and the row count is returned unchecked.
            return DatasourceContext.getTransaction().Update("UserGroup.update", obj);
		}

		//修改一条UserGroup记录的全部字段，不进行并发控制，使用的场合非常有限，IT管理专用
		public static int updateNoVersion(UserGroup obj)
		{
			return DatasourceContext.getTransaction().Update("UserGroup.update", obj);
		}


		//修改一条UserGroup记录的全部字段，具有并发控制
		public static void update(UserGroup obj, DateTime version)
		{
			// obj.Version is replaced first, so the expected old version must come in the version
			// argument; Tag carries the new stamp and Version the old one.
			obj.Version = DateTime.Now;

			SqlParam tagparam = new SqlParam();
			tagparam.Tag = obj;
			tagparam.Version = version;

			if (DatasourceContext.getTransaction().Update("UserGroup.update2", tagparam) != 1)
				throw new Exception("并发更新冲突：UserGroup 已经被别人修改过，本次操作已取消，请核实。(代码：UserGroupDO.update)");
		}


		//根据条件修改UserGroup记录的全部字段
		public static int updateOn(UserGroup obj, string where)
		{
			obj.Version = DateTime.Now;

			SqlParam p = new SqlParam();
			p.Tag = obj;
			p.Where = where;

            return DatasourceContext.getTransaction().Update("UserGroup.updateOn", p);
		}

		private static string _pk(UserGroup obj)
		{
			return obj.GroupId;
		}


		/// <summary>
		/// Inserts ids only in newList, deletes ids only in oldList using their own Version, and
		/// updates shared ids whose objects are not Equal; a null list counts as empty, and a
		/// repeated or null GroupId makes Dictionary.Add throw.
		/// </summary>
		public static void batch(UserGroupList oldList, UserGroupList newList)
		{
			List<UserGroup> inserts = new List<UserGroup>(); //需要插入的新对象
			List<UserGroup> modify = new List<UserGroup>(); //可能需要修改的相同对象
			List<UserGroup> delete = new List<UserGroup>();
			Dictionary<string, UserGroup> oldmap = new Dictionary<string, UserGroup>();

			if (oldList != null)
				foreach (UserGroup o in oldList)
					oldmap.Add(_pk(o), o);

			Dictionary<string, UserGroup> newmap = new Dictionary<string, UserGroup>();
			if (newList != null)
				foreach (UserGroup n in newList)
				{
					newmap.Add(_pk(n), n);

					if (oldmap.ContainsKey(_pk(n)))
						modify.Add(n);
					else
						inserts.Add(n);
				}

			if (oldList != null)
				foreach (UserGroup o in oldList)
					if (!newmap.ContainsKey(_pk(o)))
						delete.Add(o);

			foreach (UserGroup o in delete)
				deleteOne(o.GroupId, o.Version);

			// The new item's Version is read as the expected version before update overwrites it,
			// so each new item must still hold the version it was read with.
			if (modify.Count > 0)
				foreach (UserGroup o in modify)
					if (!oldmap[_pk(o)].Equals(o))
						update(o, o.Version);

			foreach (UserGroup o in inserts)
				insert(o);
		}





		public static UserGroupList selectByCompanyId(string companyId)
		{
			return selectByCompanyId(companyId, null);
		}
		public static UserGroupList selectByCompanyId(string companyId, string orderBy)
		{
			SqlParam p = new SqlParam();
            // Only CompanyId is set on the probe; no where text or record bounds are sent.
            UserGroup tagbean = new UserGroup(); tagbean.CompanyId = companyId;
            p.Tag = tagbean;
            p.OrderBy = orderBy;

			return new UserGroupList(DatasourceContext.getTransaction().QueryForList("UserGroup.selectByCompanyId", p));
		}

		///<summary>
		///查询最大映象
		///</summary>
		public static DateTime maxVersionByCompanyId(string companyId)
		{
			// Returns DateTime.MinValue when the company has no groups and the query returns null.
			return DatasourceContext.QueryForMaxVersion("UserGroup.maxVersionByCompanyId", companyId);
		}
	}
}
