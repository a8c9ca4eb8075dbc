/*
 * Static data-access helpers for RetailBillPrint rows. Every method takes the current transaction
 * from DatasourceContext.getTransaction() and runs a named mapped statement on it, so the calls
 * made in one unit of work share that transaction. Read overloads fill a SqlParam and end in one
 * QueryForList call. Writes stamp Version with DateTime.Now, and the versioned delete and update
 * throw unless exactly one row is affected. batch compares two lists by BillId and sends deletes,
 * then updates, then inserts through those versioned calls.
 */
namespace GARTEDOR.DO
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using GARTEDOR.MOD;

    public class RetailBillPrintDO {

        public static int count(string cond) {
            // Unboxing to int needs the statement to return a boxed Int32; null or another numeric
            // type makes this cast throw.
            return (int) DatasourceContext.getTransaction().QueryForObject("RetailBillPrint.count", cond);
        }

        public static RetailBillPrintList select() {
            return select(null, null, null, null);
        }

        public static RetailBillPrintList select(string where) {
            return select(where, null, null, null);
        }

        /// <summary>
        /// With only an upper bound the range starts at record 1, so select(w, 10) sets Record0 = 1
        /// and Record1 = 10, which SqlParam.limit turns into 10.
        /// </summary>
        public static RetailBillPrintList select(string where, int? record1) {
            return select(where, 1, record1);
        }

        public static RetailBillPrintList select(string where, int? record0, int? record1) {
            return select(where, null, record0, record1);
        }

        public static RetailBillPrintList select(string where, string orderBy) {
            return select(where, orderBy, null, null);
        }

        public static RetailBillPrintList select(string where, string orderBy, int? record1) {
            return select(where, orderBy, 1, record1);
        }

        /// <summary>
        /// All select overloads end here, and nulls pass through unchanged, so a missing where,
        /// orderBy or bound is left to the mapped statement.
        /// </summary>
        public static RetailBillPrintList select(string where, string orderBy, int? record0, int? record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new RetailBillPrintList(DatasourceContext.getTransaction().QueryForList("RetailBillPrint.select", param));
        }

        public static RetailBillPrint get(string billId) {
            return (RetailBillPrint) DatasourceContext.getTransaction().QueryForObject("RetailBillPrint.get", billId);
        }

        public static RetailBillPrint get(string billId, DateTime version) {
            // A probe object carries both the key and the expected version, because get2 takes a
            // single parameter object.
            RetailBillPrint obj = new RetailBillPrint();
            obj.BillId = billId;
            obj.Version = version;
            return (RetailBillPrint) DatasourceContext.getTransaction().QueryForObject("RetailBillPrint.get2", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中
        /// </summary>
        /// <param name="obj"></param>
        public static void insert(RetailBillPrint obj){
            // This changes the caller's object, so afterwards it holds the timestamp that
            // update(obj, obj.Version) or deleteOne(id, obj.Version) will send.
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("RetailBillPrint.insert", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中，不修改版本号
        /// </summary>
        /// <param name="obj"></param>
        public static void insertNoVersion(RetailBillPrint obj){
            DatasourceContext.getTransaction().Insert("RetailBillPrint.insert", obj);
        }
        
        /// <summary>
        /// 删除指定Oid的记录
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static int deleteOne(string billId) {
            return DatasourceContext.getTransaction().Delete("RetailBillPrint.delete", billId);
        }

        /// <summary>
        /// 删除特定Oid特定版本的记录
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="version"></param>
        public static void deleteOne(string billId, DateTime version) {
            RetailBillPrint obj = new RetailBillPrint();
            obj.BillId = billId;
            obj.Version = version;
            // Any count other than one, such as zero when nothing matches the key and version
            // sent, is reported as a concurrent change.
            if (DatasourceContext.getTransaction().Delete("RetailBillPrint.delete2", obj) != 1) {
                throw new Exception("并发更新冲突：RetailBillPrint 已经被别人修改过，本次操作已取消，请核实。(代码：RetailBillPrintDO.deleteOne)");
            }
        }

        /// <summary>
        /// 删除满足where的记录
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static int deleteAll(string where) {
            return DatasourceContext.getTransaction().Delete("RetailBillPrint.deleteOn", where);
        }

        public static int update(RetailBillPrint obj){
            obj.Version = DateTime.Now;
            // The affected count is returned unchecked, so zero rows raises nothing here, unlike
            // update(obj, version).
            return DatasourceContext.getTransaction().Update("RetailBillPrint.update", obj);
        }

        /// <summary>
        /// 将obj 更新到系统表中，不修改版本号
        /// </summary>
        /// <param name="obj"></param>
        public static int updateNoVersion(RetailBillPrint obj){
            return DatasourceContext.getTransaction().Update("RetailBillPrint.update", obj);
        }

        public static void update(RetailBillPrint obj, DateTime version){
            // The expected old version travels separately in param.Version. A call such as
            // update(obj, obj.Version) still sends the old value, because the argument was copied
            // before this line overwrites it.
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Version = version; //条件
            param.Tag = obj;//要更新的数据
            if (DatasourceContext.getTransaction().Update("RetailBillPrint.update2", param) != 1) {
                throw new Exception("并发更新冲突：RetailBillPrint 已经被别人修改过，本次操作已取消，请核实。(代码：RetailBillPrintDO.update)");
            }
        }

        /// <summary>
        /// obj goes in Tag with the raw where text, after the new Version is stamped on it; the
        /// count is returned unchecked.
        /// </summary>
        public static int updateOn(RetailBillPrint obj, string where){
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("RetailBillPrint.updateOn", param);
        }
        private static string _pk(RetailBillPrint obj) {
            return obj.BillId;
        }

        /// <summary>
        /// 比较oldList和newList，将newList里不同的记录更新到表里
        /// </summary>
        /// <param name="oldList"></param>
        /// <param name="newList"></param>
        public static void batch(RetailBillPrintList oldList, RetailBillPrintList newList) {
            // Items are sorted by BillId: a key in both lists means modify, a key only in newList
            // means insert, and a key only in oldList means delete. For old [A, B] and new [B2,
            // C], where B2 has B's key, A is deleted, B2 is updated if it differs from B, and C is
            // inserted.
            List<RetailBillPrint> insertList = new List<RetailBillPrint>();
            List<RetailBillPrint> modifyList = new List<RetailBillPrint>();
            List<RetailBillPrint> deleteList = new List<RetailBillPrint>();
            Dictionary<string, RetailBillPrint> oldDict = new Dictionary<string, RetailBillPrint>();
            if (oldList != null) {
                foreach (RetailBillPrint item in oldList) {
                    // Dictionary.Add throws on a repeated BillId or a null one, so each list needs
                    // unique non-null keys.
                    oldDict.Add(_pk(item), item);
                }
            }
            Dictionary<string, RetailBillPrint> newDict = new Dictionary<string, RetailBillPrint>();
            if (newList != null) {
                foreach (RetailBillPrint item in newList) {
                    newDict.Add(_pk(item), item);
                    if (oldDict.ContainsKey(_pk(item))) {
                        modifyList.Add(item);
                    } else {
                        insertList.Add(item);
                    }
                }
            }
            // A null newList leaves newDict empty, so every old item is deleted. A null oldList
            // makes every new item an insert.
            if (oldList != null) {
                 foreach (RetailBillPrint item in oldList) {
                    if (!newDict.ContainsKey(_pk(item))) {
                        deleteList.Add(item);
                    }
                }
            }
            // If a versioned call throws partway through, statements already sent in this loop
            // remain in the shared transaction.
            foreach (RetailBillPrint item in deleteList) {
                deleteOne(item.BillId, item.Version);
            }
            if (modifyList.Count>0) {
                foreach (RetailBillPrint item in modifyList) {
                    // RetailBillPrint.Equals decides what counts as changed. The new item's own
                    // Version is the expected value, so it must still carry the version it was
                    // loaded with.
                    if (!oldDict[_pk(item)].Equals(item)) {
                        update(item, item.Version);
                    }
                }
            }
            foreach (RetailBillPrint item in insertList) {
                insert(item);
            }
        }

        public static RetailBillPrint getByCompanyId(string companyId) {
            return (RetailBillPrint) DatasourceContext.getTransaction().QueryForObject("RetailBillPrint.getByCompanyId", companyId);
        }
        
        public static DateTime maxVersionByCompanyId(string companyId) {
            // Returns DateTime.MinValue when the query returns null, for example when the company
            // has no rows.
            return DatasourceContext.QueryForMaxVersion("RetailBillPrint.maxVersionByCompanyId", companyId);
        }

    }
}
