/*
 * Data access for PosGroupActions rows, where every method runs a named mapped statement on the
 * mapper returned by DatasourceContext.getTransaction(), so each call joins whatever transaction
 * that mapper has open. Reads, counts and paged selects pass filters straight to the map, while
 * writes stamp Version with the current time and the checked forms compare a caller-given version.
 * The batch method matches an old and a new list by PkId and applies deletes first, then updates,
 * then inserts. A failure partway leaves the earlier writes in place unless the caller wraps the
 * batch in BeginTransaction and then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    /// Same access pattern as PosConfigDO, applied to PosGroupActions rows and the same shared
    /// mapper.
    /// </summary>
    public class PosGroupActionsDO
    {
        public static int count(String cond)
        {
            // The result is unboxed straight to Int32, so the statement's scalar must come back as
            // a boxed int or the cast throws.
            return (Int32)DatasourceContext.getTransaction().QueryForObject("PosGroupActions.count", cond);
        }
        public static PosGroupActionsList select()
        {
            // All four nulls mean no filter, ordering or paging from this side, and the mapped
            // statement decides how to treat them.
            return select(null, null, null, null);
        }

        public static PosGroupActionsList select(string where)
        {
            return select(where, null, null, null);
            	
        }

        /// <summary>
        /// Pages from record 1 to record1, for example records 1 to 20 for select(w, 20).
        /// </summary>
        public static PosGroupActionsList select(string where, int? record1)
        {
            return select(where, null, 1, record1);
	    }

	    public static PosGroupActionsList select(string where, int? record0, int? record1)
	    {
	        // Both bounds go through unchanged, so select(w, 21, 40) asks for records 21 to 40,
	        // matching the 1-to-record1 reading of the overload above.
	        return select(where, null, record0, record1);
	    }

	    public static PosGroupActionsList select(string where, string orderBy)
	    {
	        return select(where, orderBy, null, null);
	    }

	    public static PosGroupActionsList select(string where, string orderBy, int? record1)
	    {
            return select(where, orderBy, 1, record1);
        }
        public static PosGroupActionsList select(string where, string orderBy, int? record0, int? record1)
        {
	        // Every select overload ends here, and SqlParam is the single carrier of where,
	        // orderBy and the record range for the PosGroupActions.select statement.
	        SqlParam param = new SqlParam();
            param.Where = where;
	        param.OrderBy = orderBy;
	        param.Record0 = record0;
	        param.Record1 = record1;
	        return new PosGroupActionsList(DatasourceContext.getTransaction().QueryForList("PosGroupActions.select", param));
	    }
	    public static PosGroupActions get(String pkId)
	    {
		    return (PosGroupActions) DatasourceContext.getTransaction().QueryForObject("PosGroupActions.get", pkId);
	    }

	    public static PosGroupActions get(String pkId, DateTime version)
	    {
		    // The get2 statement is given both PkId and Version, so a row whose version has moved
		    // on since it was read does not come back.
		    PosGroupActions param = new PosGroupActions();
		    param.PkId = pkId;
		    param.Version = version;
		    return (PosGroupActions)DatasourceContext.getTransaction().QueryForObject("PosGroupActions.get2", param);
	    }


        //default current time as version 
	    public static void insert(PosGroupActions obj)
	    {
		    // Any version the caller set is replaced, so the stored version is the insert time.
		    obj.Version = DateTime.Now;
		    DatasourceContext.getTransaction().Insert("PosGroupActions.insert", obj);
	    }
        public static void insertNoVersion(PosGroupActions obj)
        {
            // The caller's Version is written as is, for rows whose version must be kept.
            DatasourceContext.getTransaction().Insert("PosGroupActions.insert", obj);
        }
        //$根据主键删除$删除一条记录
        public static int deleteOne(String pkId)
        {
            // Returns the number of rows deleted, with no version check, unlike the overload
            // below.
            return DatasourceContext.getTransaction().Delete("PosGroupActions.delete", pkId);
        }

        //$根据主键删除$删除一条记录, 同时判断版本
        public static void deleteOne(String pkId, DateTime version)
        {
            PosGroupActions param = new PosGroupActions();
            param.PkId = pkId;
            param.Version = version;
            // Exactly one row must go, and a count of 0 means the row changed or vanished since it
            // was read with that version.
            if (DatasourceContext.getTransaction().Delete("PosGroupActions.delete2", param) != 1)
            {
                throw new Exception("并发更新冲突：PosGroupActions 已经被别人修改过，本次操作已取消，请核实。" + "(代码：PosGroupActionsDO.deleteOne)");
            }
        }
	    public static int deleteAll(String where)
	    {
		    return DatasourceContext.getTransaction().Delete("PosGroupActions.deleteOn", where);
	    }

	    //default  current time as version
	    public static int update(PosGroupActions obj)
	    {
		    // Stamps a new version but checks none, so this overwrites whatever is stored.
		    obj.Version = DateTime.Now;
		    return DatasourceContext.getTransaction().Update("PosGroupActions.update", obj);
	    }

        public static int updateNoVersion(PosGroupActions obj)
        {
            return DatasourceContext.getTransaction().Update("PosGroupActions.update", obj);
        }

        /// <summary>
        /// Sets obj.Version to the current time before the check. On a conflict the exception is
        /// thrown but obj keeps the new stamp.
        /// </summary>
        public static void update(PosGroupActions obj, DateTime version)
	    {
		    obj.Version = DateTime.Now;
		    SqlParam param = new SqlParam();
		    param.Version = version;
		    param.Tag = obj;
		    // The WHERE matches the old version while Tag carries the new stamp, so reading at T1
		    // and calling update(obj, T1) writes now over a row still at T1.
		    if (DatasourceContext.getTransaction().Update("PosGroupActions.update2", param) != 1)
		    {
                throw new Exception("并发更新冲突：PosGroupActions 已经被别人修改过，本次操作已取消，请核实。" + "(代码：PosGroupActionsDO.update)");
            }
	    }
	    public static int updateOn(PosGroupActions obj, String where)
	    {
		    // Every row matched by where gets the same new stamp.
		    obj.Version = DateTime.Now;
		    SqlParam param = new SqlParam();
		    param.Tag = obj;
		    param.Where = where;
		    return DatasourceContext.getTransaction().Update("PosGroupActions.updateOn", param);
	    }
        private static String _pk(PosGroupActions obj)
        {
            return obj.PkId;
        }
        //$批量更新$批量更新$不处理字表
        public static void batch(PosGroupActionsList oldList, PosGroupActionsList newList)
        {
            List<PosGroupActions> notChangeList = new List<PosGroupActions>();
            List<PosGroupActions> changeList = new List<PosGroupActions>();
            List<PosGroupActions> oldNeedDeleteList = new List<PosGroupActions>();

            Dictionary<String, PosGroupActions> oldMap = new Dictionary<String, PosGroupActions>();
            if (oldList != null)
            {
                foreach (PosGroupActions obj in oldList)
                {
                    // Dictionary.Add throws on a duplicate PkId in oldList, and a null PkId throws
                    // as well.
                    oldMap.Add(_pk(obj), obj);
                }
            }

            //将需要更新和新增的放到= 和 + 集合中
            Dictionary<String, PosGroupActions> newMap = new Dictionary<String, PosGroupActions>();
            if (newList != null)
            {
                 foreach (PosGroupActions obj in newList)
		         {
                    // Duplicates in newList throw here too, and matched keys go to changeList for
                    // update while unmatched keys go to notChangeList, which holds the rows to
                    // insert.
                    newMap.Add(_pk(obj), obj);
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
                  foreach (PosGroupActions obj in oldList)
		          {
			          // Old rows whose key is absent from newList are the ones to delete.
			          if (!newMap.ContainsKey(_pk(obj)))
			          {
                          oldNeedDeleteList.Add(obj);
			          }
		          }
             }

            //执行删除动作
            foreach (PosGroupActions obj in oldNeedDeleteList)
            {
                // The old row's Version is checked, so old {A, B} and new {B, C} deletes A only if
                // A still has the version it was read with.
                deleteOne(obj.PkId, obj.Version);
            }


            //执行更新动作，如果发生了修改
            if (changeList.Count > 0)
            {
                 foreach (PosGroupActions obj in changeList)
		         {
                     // Skips the write when Equals says nothing changed. The outcome depends on
                     // how PosGroupActions defines Equals.
                     if (!oldMap[_pk(obj)].Equals(obj))
                     {
                         // A conflict here throws after the deletes and any earlier updates have
                         // already run on the mapper.
                         update(obj, obj.Version);
                     }
		         }
	        }

            //执行新增
            foreach (PosGroupActions obj in notChangeList)
            {
                // Insert replaces whatever Version the new item carried with the current time.
                insert(obj);
            }
        }

	    public static PosGroupActions getByGroupId(String groupId)
	    {
		    // Looks the row up by groupId instead of PkId, and the result is cast to a single
		    // PosGroupActions.
		    return (PosGroupActions)DatasourceContext.getTransaction().QueryForObject("PosGroupActions.getByGroupId", groupId);
	    }
	    /// <summary>
	    /// Returns DateTime.MinValue when the query yields null, such as when no rows match.
	    /// </summary>
	    public static DateTime maxVersionByCompanyId(String companyId)
        {
		    return DatasourceContext.QueryForMaxVersion("PosGroupActions.maxVersionByCompanyId", companyId);
	    }
	
    }

}
