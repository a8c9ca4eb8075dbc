/*
 * Provides static data access for UserDatas records. Each method passes a mapped statement name,
 * such as "UserDatas.select", and a parameter object to the transaction returned by
 * DatasourceContext.getTransaction(). The max-version query is the exception and goes to
 * DatasourceContext itself. The select and selectWith overloads fill in nulls or defaults and end
 * in four-argument forms that pack filter, ordering and record bounds into a SqlParam. The Version
 * timestamp drives the concurrency checks: inserts and updates stamp DateTime.Now, and the delete
 * and update calls that take a version throw unless exactly one row changes. batch compares two
 * lists by PkId and then deletes, updates and inserts, in that order, using those versioned calls.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    ///UserDatas表的DO类.DO意即"DataAccessObject",与具体数据库表级
    ///对应的增删改查(CRUD)操作.本类由VIDAR框架工具自动生成.位于VIDAR.DO层
    /// </summary>
    public class UserDatasDO
    {
        /// <summary>
        /// Casts the single result of the count statement to int; if the statement yields null, the
        /// unboxing cast throws instead of returning zero.
        /// </summary>
        public static int count(String cond) {
            return (int)DatasourceContext.getTransaction().QueryForObject("UserDatas.count", cond);
        }

        public static UserDatasList select() {
            return select(null, null, null, null);
        }

        public static UserDatasList select(String where) {
            return select(where, null, null, null);
        }

        /// <summary>
        /// Supplies 1 as Record0, so select(w, 10) runs with Record0 = 1 and Record1 = 10; the same
        /// rule applies to the three-argument overload with orderBy.
        /// </summary>
        public static UserDatasList select(String where, Nullable<Int32> record1) {
            return select(where, null, 1, record1);
        }

        public static UserDatasList select(String where, Nullable<Int32> record0, Nullable<Int32> record1) {
            return select(where, null, record0, record1);
        }

        public static UserDatasList select(String where, String orderBy) {
            return select(where, orderBy, null, null);
        }

        public static UserDatasList select(String where, String orderBy, Nullable<Int32> record1) {
            return select(where, orderBy, 1, record1);
        }

        /// <summary>
        /// Every select overload ends here; null arguments pass through unchanged inside SqlParam,
        /// and the list from QueryForList is wrapped in a new UserDatasList.
        /// </summary>
        public static UserDatasList select(String where, String orderBy, Nullable<Int32> record0, Nullable<Int32> record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new UserDatasList(DatasourceContext.getTransaction().QueryForList("UserDatas.select", param));
        }

        public static UserDatas get(String pkId) {
            return (UserDatas)DatasourceContext.getTransaction().QueryForObject("UserDatas.get", pkId);
        }

        /// <summary>
        /// Builds a throwaway UserDatas that carries only PkId and Version as the parameter for the
        /// get2 statement; the cast yields null if the statement returns null.
        /// </summary>
        public static UserDatas get(String pkId, DateTime  version) {
            UserDatas obj = new UserDatas();
            obj.PkId = pkId;
            obj.Version = version;
            return (UserDatas)DatasourceContext.getTransaction().QueryForObject("UserDatas.get2", obj);
        }

        /// <summary>
        /// Overwrites any Version the caller set with the current local time before inserting;
        /// insertNoVersion runs the same statement but keeps the caller's value.
        /// </summary>
        public static void insert(UserDatas obj) {
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("UserDatas.insert", obj);
        }

        public static void insertNoVersion(UserDatas obj) {
            DatasourceContext.getTransaction().Insert("UserDatas.insert", obj);
        }

        public static int deleteOne(String pkId) {
            return DatasourceContext.getTransaction().Delete("UserDatas.delete", pkId);
        }

        public static void deleteOne(string pkId, DateTime version) {
            UserDatas obj = new UserDatas();
            obj.PkId = pkId;
            obj.Version = version;
            // Any affected count other than exactly 1, whether 0 or several rows, throws, so a
            // successful return means one row with that PkId and Version was deleted.
            if (DatasourceContext.getTransaction().Delete("UserDatas.delete2", obj) != 1)
                throw new Exception("并发更新冲突：UserDatas 已经被别人修改过，本次操作已取消，请核实。(代码：UserDatasDO.deleteOne)");
        }

        public static int deleteAll(String where) {
            return DatasourceContext.getTransaction().Delete("UserDatas.deleteOn", where);
        }

        /// <summary>
        /// Stamps the object with DateTime.Now and returns the affected row count without checking
        /// it, unlike the versioned overload further down.
        /// </summary>
        public static int update(UserDatas obj) {
            obj.Version = DateTime.Now;
            return DatasourceContext.getTransaction().Update("UserDatas.update", obj);
        }

        public static int updateNoVersion(UserDatas obj) {
            return DatasourceContext.getTransaction().Update("UserDatas.update", obj);
        }

        /// <summary>
        /// version is the stamp the caller last read and travels as param.Version, while param.Tag
        /// carries obj with its fresh stamp; obj.Version is replaced before the statement runs, so
        /// obj holds the new time even when the count check throws.
        /// </summary>
        public static void update(UserDatas obj, DateTime version) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("UserDatas.update2", param) != 1)
                throw new Exception("并发更新冲突：UserDatas 已经被别人修改过，本次操作已取消，请核实。(代码：UserDatasDO.update)");
        }

        /// <summary>
        /// Every row matched by where receives the fields of obj, including the same single new
        /// Version stamp; the affected count is returned unchecked.
        /// </summary>
        public static int updateOn(UserDatas obj, String where) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("UserDatas.updateOn", param);
        }

        private static string _pk(UserDatas obj) {
            return obj.PkId;
        }

        /// <summary>
        /// Null lists count as empty. For example, with old {A, B} and new {B2, C}, where B2 shares
        /// B's PkId, A is deleted, B2 is updated only if B.Equals(B2) is false, and C is inserted.
        /// </summary>
        public static void batch(UserDatasList oldList, UserDatasList newList)
        {
            //处理List
            List<UserDatas> insertList = new List<UserDatas>();
            List<UserDatas> updateList = new List<UserDatas>();
            List<UserDatas> deleteList = new List<UserDatas>();

            Dictionary<string, UserDatas> oldMap = new Dictionary<string, UserDatas>();
            if (oldList != null)
                foreach (UserDatas obj in oldList)
                {
                    // Dictionary.Add throws on a duplicate or null PkId, so a list with repeated
                    // keys fails here before any database call.
                    oldMap.Add(_pk(obj), obj);
                }

            Dictionary<string, UserDatas> newMap = new Dictionary<string, UserDatas>();
            if (newList != null)
                foreach (UserDatas obj in newList)
                {
                    newMap.Add(_pk(obj), obj);
                    if (oldMap.ContainsKey(_pk(obj)))
                        updateList.Add(obj);
                    else
                        insertList.Add(obj);
                }

            if (oldList != null)
                foreach (UserDatas obj in oldList)
                {
                    if (!newMap.ContainsKey(_pk(obj)))
                        deleteList.Add(obj);
                }

            // Deletes run first, then updates, then inserts; a version mismatch in a delete or
            // update throws partway through, after the statements before it have already been
            // issued.
            foreach (UserDatas obj in deleteList)
            {
                deleteOne(obj.PkId, obj.Version);
            }

            if (updateList.Count > 0)
                foreach (UserDatas obj in updateList)
                {
                    if (!(oldMap[_pk(obj)]).Equals(obj))
                    {
                        // The argument obj.Version is evaluated before update stamps the new time,
                        // so the row is matched on the version the new object arrived with.
                        update(obj, obj.Version);
                    }
                }

            foreach (UserDatas obj in insertList)
            {
                insert(obj);
            }
        }

        /// <summary>
        /// Same parameter shape as get but runs the getWith statement; getWith2 below likewise
        /// mirrors get2.
        /// </summary>
        public static UserDatas getWith(String pkId) {
            return (UserDatas)DatasourceContext.getTransaction().QueryForObject("UserDatas.getWith", pkId);
        }

        public static UserDatas getWith(String pkId, DateTime version) {
            UserDatas obj = new UserDatas();
            obj.PkId = pkId;
            obj.Version = version;
            return (UserDatas)DatasourceContext.getTransaction().QueryForObject("UserDatas.getWith2", obj);
        }

        public static int countWith(String cond) {
            return (int)DatasourceContext.getTransaction().QueryForObject("UserDatas.countWith", cond);
        }

        public static UserDatasList selectWith() {
            return selectWith(null, null, null, null);
        }

        public static UserDatasList selectWith(String where) {
            return selectWith(where, null, null, null);
        }

        public static UserDatasList selectWith(String where, Nullable<Int32> record1) {
            return selectWith(where, null, 1, record1);
        }

        public static UserDatasList selectWith(String where, Nullable<Int32> record0, Nullable<Int32> record1) {
            return selectWith(where, null, record0, record1);
        }

        public static UserDatasList selectWith(String where, String orderBy) {
            return selectWith(where, orderBy, null, null);
        }

        public static UserDatasList selectWith(String where, String orderBy, Nullable<Int32> record1) {
            return selectWith(where, orderBy, 1, record1);
        }

        /// <summary>
        /// Mirrors the four-argument select with the same SqlParam fields and differs only in the
        /// selectWith statement name.
        /// </summary>
        public static UserDatasList selectWith(String where, String orderBy, Nullable<Int32> record0, Nullable<Int32> record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new UserDatasList(DatasourceContext.getTransaction().QueryForList("UserDatas.selectWith", param));
        }

        /// <summary>
        /// Stamps obj with DateTime.Now like updateOn but runs the updateWithOn statement and
        /// returns its unchecked row count.
        /// </summary>
        public static int updateWithOn(UserDatas obj, String where) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("UserDatas.updateWithOn", param);
        }
        
		/// <summary>
		/// Returns DateTime.MinValue when the statement yields null.
		/// </summary>
		public static DateTime maxWithVersionByComId(String comId)
        {
            // Uses DatasourceContext.QueryForMaxVersion directly rather than the object from
            // getTransaction(), with comId as the only parameter.
            return DatasourceContext.QueryForMaxVersion("UserDatas.maxWithVersionByComId", comId);
        }
    }
}
