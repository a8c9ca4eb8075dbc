/*
 * Gives static data access for BillDeleted records by handing named "BillDeleted.*" statements and
 * their parameters to the transaction that DatasourceContext.getTransaction() returns, so each
 * call runs inside whatever transaction that context holds. Queries pass a SqlParam carrying where
 * text, ordering and a record range. Single-key calls pass the billId string directly. batch
 * compares an old and a new list by billId and turns the difference into deletes, updates and
 * inserts. No version stamp is set or checked here: deletes go by key only, and updates send the
 * object as given.
 */
namespace GARTEDOR.DO
{
    using GARTEDOR.MOD;	
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// BillDeleted管理类,封装BillDeleted的数据库访问操作
    /// </summary>
    public class BillDeletedDO
    {
		/// <summary> 统计BillDeleted的记录数 </summary>
        public static int count(string cond)
        {
            // The result is unboxed to int, so a null or non-int result from the statement throws
            // instead of returning 0.
            return (int)DatasourceContext.getTransaction().QueryForObject("BillDeleted.count", cond);
        }
		/// <summary> 查询BillDeleted列表 </summary>
        public static BillDeletedList select() { return select(null, null, null, null); }
        public static BillDeletedList select(string where) { return select(where, null, null, null); }
        /// <summary>
        /// With only an upper bound the range starts at 1. For example, select(w, 20) sends Record0
        /// = 1 and Record1 = 20, and null bounds are passed on as null.
        /// </summary>
        public static BillDeletedList select(string where, int? record1) { return select(where, null, 1, record1); }
        public static BillDeletedList select(string where, int? record0, int? record1) { return select(where, null, record0, record1); }
        public static BillDeletedList select(string where, string orderBy) { return select(where, orderBy, null, null); }
        public static BillDeletedList select(string where, string orderBy, int? record1) { return select(where, orderBy, 1, record1); }
        /// <summary>
        /// Every shorter overload ends here. A null where, orderBy or bound stays null in the
        /// SqlParam, and the raw list from QueryForList is wrapped in a new BillDeletedList.
        /// </summary>
        public static BillDeletedList select(string where, string orderBy, int? record0, int? record1)
        {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new BillDeletedList(DatasourceContext.getTransaction().QueryForList("BillDeleted.select", param));
        }
		/// <summary>  根据主键获得BillDeleted实例对象</summary>
        public static BillDeleted get(string billId)
        {
            // If the statement returns null, the cast yields null rather than throwing, so callers
            // must check for a missing key.
            return (BillDeleted)DatasourceContext.getTransaction().QueryForObject("BillDeleted.get", billId);
        }
		 /// <summary>  插入BillDeleted实例对象记录 </summary>
        public static void insert(BillDeleted obj)
        {
            DatasourceContext.getTransaction().Insert("BillDeleted.insert", obj);
        }
		/// <summary> 无并发异常的insert </summary>
        public static void insertNoVersion(BillDeleted obj)
        {
            // Sends the same statement and argument as insert, because neither method sets a
            // version here.
            DatasourceContext.getTransaction().Insert("BillDeleted.insert", obj);
        }
		/// <summary> 根据主键删除BillDeleted记录 </summary>
        public static int deleteOne(string billId)
        {
            return DatasourceContext.getTransaction().Delete("BillDeleted.delete", billId);
        }
		/// <summary> 根据where条件删除BillDeleted记录 </summary>
        public static int deleteAll(String where)
        {
            return DatasourceContext.getTransaction().Delete("BillDeleted.deleteOn", where);
        }
		/// <summary> 更新BillDeleted记录  </summary>
        public static int update(BillDeleted obj)
        {
            return DatasourceContext.getTransaction().Update("BillDeleted.update", obj);
        }
		/// <summary>  无并发异常的update </summary>
        public static int updateNoVersion(BillDeleted obj)
        {
            // Sends the same statement and argument as update, because neither method stamps the
            // object.
            return DatasourceContext.getTransaction().Update("BillDeleted.update", obj);
        }
		/// <summary>  根据where 条件更新BillDeleted记录 </summary>
        public static int updateOn(BillDeleted obj, string where)
        {
            SqlParam param = new SqlParam();
            // The object goes in Tag and the filter in Where, so the statement receives both
            // through one parameter.
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("BillDeleted.updateOn", param);
        }

        /// private 用于获得主键的字符串值
        private static string _pk(BillDeleted obj)
        {
            // The key must be non-null and unique within each list passed to batch, because it is
            // used as a Dictionary key.
            return obj.BillId;
        }
		/// <summary> 按需求存盘，（最多）忽略一条记录 </summary> 
       public static void batch(BillDeletedList oldList, BillDeletedList newList) {
            // A null list counts as empty. For example, old {A, B} and new {B, C} give toDelete
            // {A}, toUpdate {B} and toInsert {C}.
            List<BillDeleted> toInsert = new List<BillDeleted>();
            List<BillDeleted> toUpdate = new List<BillDeleted>(); 
            List<BillDeleted> toDelete = new List<BillDeleted>(); 
            Dictionary<String,BillDeleted> oldMap = new Dictionary<String,BillDeleted>();
            if (oldList != null){ 
                foreach(BillDeleted obj in oldList) {
                    // Dictionary.Add throws ArgumentException on a repeated billId and
                    // ArgumentNullException on a null one, before any statement is sent.
                    oldMap.Add(_pk(obj),obj); 
                }
            }            
            Dictionary<String,BillDeleted> newMap = new Dictionary<String,BillDeleted>();
            if (newList != null){
                foreach(BillDeleted obj in newList) {
                    newMap.Add(_pk(obj),obj); 
                    if (oldMap.ContainsKey(_pk(obj))){
                        toUpdate.Add(obj);
                    } else {
                        toInsert.Add(obj); 
                    }
                }
            }
            // Run after newList is fully loaded into newMap, so every new key is known before
            // deletions are chosen.
            if (oldList != null){
                foreach(BillDeleted obj in  oldList) {
                    if ( ! newMap.ContainsKey(_pk(obj))){
                        toDelete.Add(obj); 
                    }
                }
            }
            // Deletes run first, then updates, then inserts. If one call fails partway, the
            // statements already issued remain on the same transaction.
            foreach(BillDeleted obj in toDelete){
                deleteOne(obj.BillId);    
            }
            if (toUpdate.Count > 0){ 
                foreach(BillDeleted obj in toUpdate){
                    // The new object is compared with the old object of the same key through
                    // Equals, and only unequal pairs are written, so an unchanged B in the example
                    // above produces no update.
                    if ( ! oldMap[_pk(obj)].Equals(obj)){
                        update(obj);
                    }
                }
            }
            foreach(BillDeleted obj in toInsert){
                insert(obj); 
            } 
        }

		///<summary>获得the_deletedTime的最大值， where 是限定条件；
		///一般由两部分组成：fk=fvalue, deletedTime&gt;deletedTime_of_ui，例如：nation='Han' and deletedTime&gt;100。
		///如果没有记录，返回new Date(0)</summary>
	public static DateTime maxDeletedTime(string where){
		// Returns DateTime.MinValue when the query yields null, such as when no rows match.
		return DatasourceContext.QueryForMaxVersion("BillDeleted.maxDeletedTime",where);
	} 
	
    }
}
