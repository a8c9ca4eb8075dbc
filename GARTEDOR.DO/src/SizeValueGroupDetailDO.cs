/*
 * Static data-access helpers for SizeValueGroupDetail rows keyed by DetailId, each one running a
 * named statement on the transaction from DatasourceContext.getTransaction(). Overload chains end
 * in a single method that builds a SqlParam. Writes stamp Version with DateTime.Now, and the
 * versioned update and delete throw unless exactly one row is affected. A second family (getWith,
 * countWith, selectWith, updateWithOn) uses the same parameter shapes but targets its own
 * statements. Two group helpers delete or list details by GroupId.
 */
namespace GARTEDOR.DO
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using GARTEDOR.MOD;

    public class SizeValueGroupDetailDO {

        public static int count(string cond) {
            // The cast is an unboxing, so the count statement must produce an Int32; null or a
            // long result throws instead of converting.
            return (int) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.count", cond);
        }

        public static SizeValueGroupDetailList select() {
            return select(null, null, null, null);
        }

        public static SizeValueGroupDetailList select(string where) {
            return select(where, null, null, null);
        }

        public static SizeValueGroupDetailList select(string where, int? record1) {
            // Record0 is fixed at 1 here, so passing 20 requests records 1 through 20.
            return select(where, 1, record1);
        }

        public static SizeValueGroupDetailList select(string where, int? record0, int? record1) {
            return select(where, null, record0, record1);
        }

        public static SizeValueGroupDetailList select(string where, string orderBy) {
            return select(where, orderBy, null, null);
        }

        public static SizeValueGroupDetailList select(string where, string orderBy, int? record1) {
            return select(where, orderBy, 1, record1);
        }
        
        /// <summary>
        /// Every plain select overload ends here. Record0 and Record1 form an inclusive range that
        /// SqlParam.limit and offset expose to the statement.
        /// </summary>
        public static SizeValueGroupDetailList select(string where, string orderBy, int? record0, int? record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new SizeValueGroupDetailList(DatasourceContext.getTransaction().QueryForList("SizeValueGroupDetail.select", param));
        }

        public static SizeValueGroupDetail get(string detailId) {
            return (SizeValueGroupDetail) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.get", detailId);
        }

        /// <summary>
        /// Only DetailId and Version are set on the probe, and the remaining fields keep their
        /// defaults when get2 receives it.
        /// </summary>
        public static SizeValueGroupDetail get(string detailId, DateTime version) {
            SizeValueGroupDetail obj = new SizeValueGroupDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            return (SizeValueGroupDetail) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.get2", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中
        /// </summary>
        /// <param name="obj"></param>
        public static void insert(SizeValueGroupDetail obj){
            // Stamping the caller's object means it leaves holding the new version, ready for a
            // later versioned update or delete.
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("SizeValueGroupDetail.insert", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中，不修改版本号
        /// </summary>
        /// <param name="obj"></param>
        public static void insertNoVersion(SizeValueGroupDetail obj){
            // The caller's Version is written as given, including the DateTime default if it was
            // never set.
            DatasourceContext.getTransaction().Insert("SizeValueGroupDetail.insert", obj);
        }
        
        /// <summary>
        /// 删除指定Oid的记录
        /// </summary>
        /// <param name="detailId"></param>
        /// <returns></returns>
        public static int deleteOne(string detailId) {
            // The affected count is returned without any check, so a missing row is not an error
            // here.
            return DatasourceContext.getTransaction().Delete("SizeValueGroupDetail.delete", detailId);
        }

        /// <summary>
        /// 删除特定Oid特定版本的记录
        /// </summary>
        /// <param name="detailId"></param>
        /// <param name="version"></param>
        public static void deleteOne(string detailId, DateTime version) {
            SizeValueGroupDetail obj = new SizeValueGroupDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            // Exactly one deleted row is required, and any other count raises a plain Exception
            // carrying the conflict message.
            if (DatasourceContext.getTransaction().Delete("SizeValueGroupDetail.delete2", obj) != 1) {
                throw new Exception("并发更新冲突：SizeValueGroupDetail 已经被别人修改过，本次操作已取消，请核实。(代码：SizeValueGroupDetailDO.deleteOne)");
            }
        }

        /// <summary>
        /// 删除满足where的记录
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static int deleteAll(string where) {
            // The where text goes straight to deleteOn as the only parameter.
            return DatasourceContext.getTransaction().Delete("SizeValueGroupDetail.deleteOn", where);
        }

        public static int update(SizeValueGroupDetail obj){
            obj.Version = DateTime.Now;
            // Version is restamped, but the count is returned without checking, so no concurrency
            // conflict is detected.
            return DatasourceContext.getTransaction().Update("SizeValueGroupDetail.update", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中，不修改版本号
        /// </summary>
        /// <param name="obj"></param>
        public static int updateNoVersion(SizeValueGroupDetail obj){
            return DatasourceContext.getTransaction().Update("SizeValueGroupDetail.update", obj);
        }

        public static void update(SizeValueGroupDetail obj, DateTime version){
            // The new stamp goes on obj while the expected old version goes in param.Version, so
            // update2 gets both values. A caller writing update(x, x.Version) still passes the
            // pre-update value, because arguments are evaluated first.
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Version = version; //条件
            param.Tag = obj;//要更新的数据
            if (DatasourceContext.getTransaction().Update("SizeValueGroupDetail.update2", param) != 1) {
                throw new Exception("并发更新冲突：SizeValueGroupDetail 已经被别人修改过，本次操作已取消，请核实。(代码：SizeValueGroupDetailDO.update)");
            }
        }

        /// <summary>
        /// obj and the where text travel together in one SqlParam, and obj is stamped before the
        /// statement runs.
        /// </summary>
        public static int updateOn(SizeValueGroupDetail obj, string where){
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("SizeValueGroupDetail.updateOn", param);
        }
        /// <summary>
        /// batch uses this key to pair old and new items.
        /// </summary>
        private static string _pk(SizeValueGroupDetail obj) {
            return obj.DetailId;
        }

        /// <summary>
        /// 比较oldList和newList，将newList里不同的记录更新到表里
        /// </summary>
        /// <param name="oldList"></param>
        /// <param name="newList"></param>
        public static void batch(SizeValueGroupDetailList oldList, SizeValueGroupDetailList newList) {
            // Items are classed by DetailId. For old [D1, D2] and new [D2', D3], with D2' keyed
            // like D2, D1 is deleted, D2' is updated only if it is not Equal to D2, and D3 is
            // inserted.
            List<SizeValueGroupDetail> insertList = new List<SizeValueGroupDetail>();
            List<SizeValueGroupDetail> modifyList = new List<SizeValueGroupDetail>();
            List<SizeValueGroupDetail> deleteList = new List<SizeValueGroupDetail>();
            Dictionary<string, SizeValueGroupDetail> oldDict = new Dictionary<string, SizeValueGroupDetail>();
            if (oldList != null) {
                foreach (SizeValueGroupDetail item in oldList) {
                    // Add throws on a duplicate or null DetailId, so duplicates in either list
                    // abort batch before any write.
                    oldDict.Add(_pk(item), item);
                }
            }
            Dictionary<string, SizeValueGroupDetail> newDict = new Dictionary<string, SizeValueGroupDetail>();
            if (newList != null) {
                foreach (SizeValueGroupDetail item in newList) {
                    newDict.Add(_pk(item), item);
                    if (oldDict.ContainsKey(_pk(item))) {
                        modifyList.Add(item);
                    } else {
                        insertList.Add(item);
                    }
                }
            }
            // This second pass over oldList needs newDict to be complete, which is why it runs
            // after the loop above.
            if (oldList != null) {
                 foreach (SizeValueGroupDetail item in oldList) {
                    if (!newDict.ContainsKey(_pk(item))) {
                        deleteList.Add(item);
                    }
                }
            }
            // Order of writes: deletes, then updates, then inserts. A conflict throws midway, and
            // earlier statements stay in the shared transaction.
            foreach (SizeValueGroupDetail item in deleteList) {
                deleteOne(item.DetailId, item.Version);
            }
            if (modifyList.Count>0) {
                foreach (SizeValueGroupDetail item in modifyList) {
                    // The new item's Version is the expected version, so the item must keep the
                    // value it was loaded with. SizeValueGroupDetail.Equals decides whether a
                    // write happens at all.
                    if (!oldDict[_pk(item)].Equals(item)) {
                        update(item, item.Version);
                    }
                }
            }
            foreach (SizeValueGroupDetail item in insertList) {
                insert(item);
            }
        }

        public static SizeValueGroupDetail getWith(string detailId) {
            return (SizeValueGroupDetail) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.getWith", detailId);
        }

        /// <summary>
        /// Same probe pattern as get(detailId, version), but aimed at getWith2.
        /// </summary>
        public static SizeValueGroupDetail getWith(string detailId, DateTime version) {
            SizeValueGroupDetail obj = new SizeValueGroupDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            return (SizeValueGroupDetail) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.getWith2", obj);
        }

        /// <summary>
        /// Same unboxing rule as count: the countWith statement must return an Int32.
        /// </summary>
        public static int countWith(string cond) {
            return (int) DatasourceContext.getTransaction().QueryForObject("SizeValueGroupDetail.countWith", cond);
        }

        public static SizeValueGroupDetailList selectWith() {
            return selectWith(null, null, null, null);
        }

        public static SizeValueGroupDetailList selectWith(string where) {
            return selectWith(where, null, null, null);
        }

        public static SizeValueGroupDetailList selectWith(string where, int? record1) {
            // As with select, a lone upper bound starts the range at record 1.
            return selectWith(where, 1, record1);
        }

        public static SizeValueGroupDetailList selectWith(string where, int? record0, int? record1) {
            return selectWith(where, null, record0, record1);
        }

        public static SizeValueGroupDetailList selectWith(string where, string orderBy) {
            return selectWith(where, orderBy, null, null);
        }

        public static SizeValueGroupDetailList selectWith(string where, string orderBy, int? record1) {
            return selectWith(where, orderBy, 1, record1);
        }

        /// <summary>
        /// Every selectWith overload ends here, with the same SqlParam layout as the plain select.
        /// </summary>
        public static SizeValueGroupDetailList selectWith(string where, string orderBy, int? record0, int? record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new SizeValueGroupDetailList(DatasourceContext.getTransaction().QueryForList("SizeValueGroupDetail.selectWith", param));
        }

        public static int updateWithOn(SizeValueGroupDetail obj, string where){
            // obj is stamped with DateTime.Now before being sent; the count is returned unchecked.
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("SizeValueGroupDetail.updateWithOn", param);
        }
        
        /// <summary>
        /// The affected count is returned, and zero is not treated as an error.
        /// </summary>
        public static int deleteByGroupId(string groupId) {
            return DatasourceContext.getTransaction().Delete("SizeValueGroupDetail.deleteByGroupId", groupId);
        }

        public static SizeValueGroupDetailList selectWithByGroupId(string groupId) {
            return selectWithByGroupId(groupId, null);
        }
        public static SizeValueGroupDetailList selectWithByGroupId(string groupId, string orderBy) {
            // The GroupId travels inside a SizeValueGroupDetail placed in Tag, with no where text
            // or record range, so this query is never paged.
            SqlParam param = new SqlParam();
            SizeValueGroupDetail obj = new SizeValueGroupDetail();
            obj.GroupId = groupId;
            param.Tag = obj;
            param.OrderBy = orderBy;
            return new SizeValueGroupDetailList(DatasourceContext.getTransaction().QueryForList("SizeValueGroupDetail.selectWithByGroupId", param));
        }

    }
    
}
