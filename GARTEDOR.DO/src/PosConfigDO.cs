/*
 * Static data-access methods for PosConfig rows, each taking the shared mapper from
 * DatasourceContext.getTransaction and running a PosConfig mapped statement. The query overloads
 * funnel into the four-argument select or selectWith, which pack the filter, order and bounds into
 * a SqlParam. Writes that stamp Version with DateTime.Now pair with version-checked delete and
 * update overloads that throw unless exactly one row is affected. batch uses these to reconcile an
 * old list against a new one by primary key.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    public class PosConfigDO
    {
        public static int count(String cond)
        {
            // Unboxes the statement result, so the statement must return an Int32, and a null
            // result throws.
            return (Int32) DatasourceContext.getTransaction().QueryForObject("PosConfig.count", cond);
        }
        public static PosConfigList select()
        {
            return select(null, null, null, null);
        }

        public static PosConfigList select(string where)
        {
            return select(where, null, null, null);
            	
        }

        /// <summary>
        /// Fixes Record0 at 1, so select(w, 10) queries with Record0 = 1 and Record1 = 10.
        /// </summary>
        public static PosConfigList select(string where, int? record1)
        {
            return select(where, null, 1, record1);
	    }

	    public static PosConfigList select(string where, int? record0, int? record1)
	    {
	        return select(where, null, record0, record1);
	    }

	    public static PosConfigList select(string where, string orderBy)
	    {
	        return select(where, orderBy, null, null);
	    }

	    public static PosConfigList select(string where, string orderBy, int? record1)
	    {
            return select(where, orderBy, 1, record1);
        }
        /// <summary>
        /// Every select overload ends here, and null where, orderBy or bounds pass through SqlParam
        /// unchanged to the PosConfig.select statement.
        /// </summary>
        public static PosConfigList select(string where, string orderBy, int? record0, int? record1)
        {
	        SqlParam param = new SqlParam();
            param.Where = where;
	        param.OrderBy = orderBy;
	        param.Record0 = record0;
	        param.Record1 = record1;
	        return new PosConfigList(DatasourceContext.getTransaction().QueryForList("PosConfig.select", param));
	    }
	    public static PosConfig get(String pkId)
	    {
		    return (PosConfig) DatasourceContext.getTransaction().QueryForObject("PosConfig.get", pkId);
	    }

	    public static PosConfig get(String pkId, DateTime version)
	    {
		    PosConfig param = new PosConfig();
		    param.PkId = pkId;
		    param.Version = version;
		    return (PosConfig)DatasourceContext.getTransaction().QueryForObject("PosConfig.get2", param);
	    }


        //default current time as version 
	    public static void insert(PosConfig obj)
	    {
		    // Overwrites any Version the caller set, so the stored version is the local clock time
		    // of the insert, while insertNoVersion keeps the caller's value.
		    obj.Version = DateTime.Now;
		    DatasourceContext.getTransaction().Insert("PosConfig.insert", obj);
	    }
        public static void insertNoVersion(PosConfig obj)
        {
            DatasourceContext.getTransaction().Insert("PosConfig.insert", obj);
        }
        //$根据主键删除$删除一条记录
        public static int deleteOne(String pkId)
        {
            return DatasourceContext.getTransaction().Delete("PosConfig.delete", pkId);
        }

        //$根据主键删除$删除一条记录, 同时判断版本
        public static void deleteOne(String pkId, DateTime version)
        {
            PosConfig param = new PosConfig();
            param.PkId = pkId;
            param.Version = version;
            // Exactly one row must be deleted, and zero means the key or version no longer match.
            // The exception then ends the calling operation, such as batch, at that point.
            if (DatasourceContext.getTransaction().Delete("PosConfig.delete2", param) != 1)
            {
                throw new Exception("并发更新冲突：PosConfig 已经被别人修改过，本次操作已取消，请核实。" + "(代码：PosConfigDO.deleteOne)");
            }
        }
	    /// <summary>
	    /// Returns the number of rows that PosConfig.deleteOn removes for the given where value,
	    /// with no version check.
	    /// </summary>
	    public static int deleteAll(String where)
	    {
		    return DatasourceContext.getTransaction().Delete("PosConfig.deleteOn", where);
	    }

	    //default  current time as version
	    public static int update(PosConfig obj)
	    {
		    obj.Version = DateTime.Now;
		    return DatasourceContext.getTransaction().Update("PosConfig.update", obj);
	    }

        public static int updateNoVersion(PosConfig obj)
        {
            return DatasourceContext.getTransaction().Update("PosConfig.update", obj);
        }

        /// <summary>
        /// version is the caller's expected current version and travels in SqlParam.Version. obj,
        /// restamped with DateTime.Now, travels in Tag.
        /// </summary>
        public static void update(PosConfig obj, DateTime version)
	    {
		    obj.Version = DateTime.Now;
		    SqlParam param = new SqlParam();
		    param.Version = version;
		    param.Tag = obj;
		    if (DatasourceContext.getTransaction().Update("PosConfig.update2", param) != 1)
		    {
                throw new Exception("并发更新冲突：PosConfig 已经被别人修改过，本次操作已取消，请核实。" + "(代码：PosConfigDO.update)");
            }
	    }
	    /// <summary>
	    /// Stamps obj.Version and applies obj to the rows matching where, returning the count with
	    /// no expected-version check.
	    /// </summary>
	    public static int updateOn(PosConfig obj, String where)
	    {
		    obj.Version = DateTime.Now;
		    SqlParam param = new SqlParam();
		    param.Tag = obj;
		    param.Where = where;
		    return DatasourceContext.getTransaction().Update("PosConfig.updateOn", param);
	    }
        private static String _pk(PosConfig obj)
        {
            return obj.PkId;
        }
        //$批量更新$批量更新$不处理字表
        public static void batch(PosConfigList oldList, PosConfigList newList)
        {
            // Reconciles by PkId: old items whose key is absent from newList are deleted with a
            // version check, items in both lists are updated when not Equals to the old one, and
            // new keys are inserted, in that order. A duplicate key in either list makes
            // Dictionary.Add throw before any write. A null list counts as empty, so batch(null,
            // list) inserts everything and batch(list, null) deletes everything.
            List<PosConfig> notChangeList = new List<PosConfig>();
            List<PosConfig> changeList = new List<PosConfig>();
            List<PosConfig> oldNeedDeleteList = new List<PosConfig>();

            Dictionary<String, PosConfig> oldMap = new Dictionary<String, PosConfig>();
            if (oldList != null)
            {
                foreach (PosConfig obj in oldList)
                {
                    oldMap.Add(_pk(obj), obj);
                }
            }

            //将需要更新和新增的放到= 和 + 集合中
            Dictionary<String, PosConfig> newMap = new Dictionary<String, PosConfig>();
            if (newList != null)
            {
                 foreach (PosConfig obj in newList)
		         {
                    newMap.Add(_pk(obj), obj);
			        // Keys also in oldMap go to changeList, and keys seen only in newList go to
			        // notChangeList, which is inserted at the end.
			        if (oldMap.ContainsKey(_pk(obj)))
			        {
                        changeList.Add(obj);
			         }
			         else
			         {
                        notChangeList.Add(obj);
			         }
		         }
             }

                //将需要删除的放到 - 集合中
             if (oldList != null)
             {
                  foreach (PosConfig obj in oldList)
		          {
			          if (!newMap.ContainsKey(_pk(obj)))
			          {
                          oldNeedDeleteList.Add(obj);
			          }
		          }
             }

            //执行删除动作
            foreach (PosConfig obj in oldNeedDeleteList)
            {
                // Uses the version held in the old object, so a row changed since oldList was read
                // makes deleteOne throw.
                deleteOne(obj.PkId, obj.Version);
            }


            //执行更新动作，如果发生了修改
            if (changeList.Count > 0)
            {
                 foreach (PosConfig obj in changeList)
		         {
                     // Relies on PosConfig.Equals, and items Equals to their old copy are skipped
                     // with no restamp or write.
                     if (!oldMap[_pk(obj)].Equals(obj))
                     {
                         // obj.Version is read before update restamps it, so the expected version
                         // is the one the new item carries, not DateTime.Now.
                         update(obj, obj.Version);
                     }
		         }
	        }

            //执行新增
            foreach (PosConfig obj in notChangeList)
            {
                // insert overwrites each item's Version with DateTime.Now.
                insert(obj);
            }
        }

        public static PosConfig getWith(String pkId)
	    {
		    return (PosConfig)DatasourceContext.getTransaction().QueryForObject("PosConfig.getWith", pkId);
	    }

	    /// <summary>
	    /// Matches key and version together through getWith2, carried in a temporary PosConfig.
	    /// </summary>
	    public static PosConfig getWith(String pkId, DateTime version)
	    {
		    PosConfig param = new PosConfig();
		    param.PkId = pkId;
		    param.Version = version;
		    return (PosConfig)DatasourceContext.getTransaction().QueryForObject("PosConfig.getWith2", param);
	    }
	    public static int countWith(String cond)
	    {
		    return (Int32)DatasourceContext.getTransaction().QueryForObject("PosConfig.countWith", cond);
	    }
        public static PosConfigList selectWith()
        {
            return selectWith(null, null, null, null);
        }

        public static PosConfigList selectWith(string where)
        {
            return selectWith(where, null, null, null);
            	
        }

        public static PosConfigList selectWith(string where, int? record1)
        {
            // As with select, Record0 is fixed at 1.
            return selectWith(where, null, 1, record1);
	    }

	    public static PosConfigList selectWith(string where, int? record0, int? record1)
	    {
	        return selectWith(where, null, record0, record1);
	    }

	    public static PosConfigList selectWith(string where, string orderBy)
	    {
	        return selectWith(where, orderBy, null, null);
	    }

	    public static PosConfigList selectWith(string where, string orderBy, int? record1)
	    {
            return selectWith(where, orderBy, 1, record1);
        }
        /// <summary>
        /// Mirrors the four-argument select but runs the PosConfig.selectWith statement.
        /// </summary>
        public static PosConfigList selectWith(string where, string orderBy, int? record0, int? record1)
        {
	        SqlParam param = new SqlParam();
            param.Where = where;
	        param.OrderBy = orderBy;
	        param.Record0 = record0;
	        param.Record1 = record1;
            return new PosConfigList(DatasourceContext.getTransaction().QueryForList("PosConfig.selectWith", param));
	    }

	    /// <summary>
	    /// Like updateOn but runs PosConfig.updateWithOn, restamping Version with DateTime.Now
	    /// first.
	    /// </summary>
	    public static int updateWithOn(PosConfig obj, String where)
	    {
		    obj.Version = DateTime.Now;
		    SqlParam param = new SqlParam();
		    param.Tag = obj;
		    param.Where = where;
		    return DatasourceContext.getTransaction().Update("PosConfig.updateWithOn", param);
	    }
	    public static PosConfig getByEmpId(String empId)
	    {
		    return (PosConfig)DatasourceContext.getTransaction().QueryForObject("PosConfig.getByEmpId", empId);
	    }
	    public static PosConfig getWithByEmpId(String empId)
	    {
		    return (PosConfig)DatasourceContext.getTransaction().QueryForObject("PosConfig.getWithByEmpId", empId);
	    }
	    public static int countWithByCompanyId(String companyId)
	    {
		    return (Int32)DatasourceContext.getTransaction().QueryForObject("PosConfig.countWithByCompanyId", companyId);
	    }
        /// <summary>
        /// Returns DateTime.MinValue when the query yields null, such as when no rows match.
        /// </summary>
        public static DateTime maxVersion(String where)
	    {
		    return DatasourceContext.QueryForMaxVersion("PosConfig.maxVersion", where);
	    }
        /// <summary>
        /// Same MinValue fallback as maxVersion, filtered by companyId instead of a where value.
        /// </summary>
        public static DateTime maxWithVersionByCompanyId(String companyId)
	    {
		    return DatasourceContext.QueryForMaxVersion("PosConfig.maxWithVersionByCompanyId", companyId);
	    }
    }
}
