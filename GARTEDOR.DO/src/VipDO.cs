/*
 * Provides static data access for Vip records. Each method passes a mapped statement name, such as
 * "Vip.select", and a parameter object to the transaction from DatasourceContext.getTransaction().
 * The max-version query is the exception and goes to DatasourceContext itself. The select and
 * selectWith overloads fill in defaults and end in four-argument forms that pack filter, ordering
 * and record bounds into a SqlParam. The Version timestamp drives concurrency: inserts and updates
 * stamp DateTime.Now, and the delete and update calls that take a version throw unless exactly one
 * row changes. batch compares two lists by VipId and issues those versioned deletes and updates,
 * then inserts. Lookups by VipNo or VipInnerNo are scoped by CompanyId.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    ///Vip表的DO类.DO意即"DataAccessObject",与具体数据库表级
    ///对应的增删改查(CRUD)操作.本类由VIDAR框架工具自动生成.位于VIDAR.DO层
    /// </summary>
    public class VipDO
    {
        /// <summary>
        /// The object result is cast straight to int, so a null result from the count statement
        /// throws rather than giving zero.
        /// </summary>
        public static int count(String cond) {
            return (int)DatasourceContext.getTransaction().QueryForObject("Vip.count", cond);
        }

        public static VipList select() {
            return select(null, null, null, null);
        }

        public static VipList select(String where) {
            return select(where, null, null, null);
        }

        /// <summary>
        /// A lone record1 is paired with Record0 = 1; select(w, 20), for instance, passes Record0 =
        /// 1 and Record1 = 20.
        /// </summary>
        public static VipList select(String where, Nullable<Int32> record1) {
            return select(where, null, 1, record1);
        }

        public static VipList select(String where, Nullable<Int32> record0, Nullable<Int32> record1) {
            return select(where, null, record0, record1);
        }

        public static VipList select(String where, String orderBy) {
            return select(where, orderBy, null, null);
        }

        public static VipList select(String where, String orderBy, Nullable<Int32> record1) {
            return select(where, orderBy, 1, record1);
        }

        /// <summary>
        /// All select overloads end here; null arguments are copied into SqlParam as they are, and
        /// the QueryForList result is wrapped in a new VipList.
        /// </summary>
        public static VipList select(String where, String orderBy, Nullable<Int32> record0, Nullable<Int32> record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new VipList(DatasourceContext.getTransaction().QueryForList("Vip.select", param));
        }

        public static Vip get(String vipId) {
            return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.get", vipId);
        }

        /// <summary>
        /// A Vip holding only VipId and Version serves as the parameter object for the get2
        /// statement.
        /// </summary>
        public static Vip get(String vipId, DateTime  version) {
            Vip obj = new Vip();
            obj.VipId = vipId;
            obj.Version = version;
            return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.get2", obj);
        }

        /// <summary>
        /// The caller's Version is replaced with DateTime.Now before the insert; insertNoVersion
        /// uses the same statement without touching Version.
        /// </summary>
        public static void insert(Vip obj) {
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("Vip.insert", obj);
        }

        public static void insertNoVersion(Vip obj) {
            DatasourceContext.getTransaction().Insert("Vip.insert", obj);
        }

        public static int deleteOne(String vipId) {
            return DatasourceContext.getTransaction().Delete("Vip.delete", vipId);
        }

        public static void deleteOne(string vipId, DateTime version) {
            Vip obj = new Vip();
            obj.VipId = vipId;
            obj.Version = version;
            // Zero rows or more than one row both count as failure and throw, so a normal return
            // means exactly one row with this VipId and Version was removed.
            if (DatasourceContext.getTransaction().Delete("Vip.delete2", obj) != 1)
                throw new Exception("并发更新冲突：Vip 已经被别人修改过，本次操作已取消，请核实。(代码：VipDO.deleteOne)");
        }

        public static int deleteAll(String where) {
            return DatasourceContext.getTransaction().Delete("Vip.deleteOn", where);
        }

        /// <summary>
        /// Stamps DateTime.Now and returns the affected count unchecked; updateNoVersion runs the
        /// same statement with the caller's Version left as is.
        /// </summary>
        public static int update(Vip obj) {
            obj.Version = DateTime.Now;
            return DatasourceContext.getTransaction().Update("Vip.update", obj);
        }

        public static int updateNoVersion(Vip obj) {
            return DatasourceContext.getTransaction().Update("Vip.update", obj);
        }

        /// <summary>
        /// The caller's old stamp goes in param.Version and the object with its new stamp in
        /// param.Tag; since obj.Version is set first, obj keeps the new time even if the count
        /// check then throws.
        /// </summary>
        public static void update(Vip obj, DateTime version) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("Vip.update2", param) != 1)
                throw new Exception("并发更新冲突：Vip 已经被别人修改过，本次操作已取消，请核实。(代码：VipDO.update)");
        }

        /// <summary>
        /// All rows matching where get obj's fields and one shared new Version; the count is
        /// returned without a check.
        /// </summary>
        public static int updateOn(Vip obj, String where) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("Vip.updateOn", param);
        }

        private static string _pk(Vip obj) {
            return obj.VipId;
        }

        /// <summary>
        /// Null lists are treated as empty. For example, old {V1, V2} and new {V2b, V3}, where V2b
        /// has V2's VipId, gives: V1 deleted, V2b updated unless V2.Equals(V2b), and V3 inserted.
        /// </summary>
        public static void batch(VipList oldList, VipList newList)
        {
            //处理List
            List<Vip> insertList = new List<Vip>();
            List<Vip> updateList = new List<Vip>();
            List<Vip> deleteList = new List<Vip>();

            Dictionary<string, Vip> oldMap = new Dictionary<string, Vip>();
            if (oldList != null)
                foreach (Vip obj in oldList)
                {
                    // Dictionary.Add throws for a repeated or null VipId, so such input fails
                    // before any statement reaches the database.
                    oldMap.Add(_pk(obj), obj);
                }

            Dictionary<string, Vip> newMap = new Dictionary<string, Vip>();
            if (newList != null)
                foreach (Vip obj in newList)
                {
                    newMap.Add(_pk(obj), obj);
                    if (oldMap.ContainsKey(_pk(obj)))
                        updateList.Add(obj);
                    else
                        insertList.Add(obj);
                }

            if (oldList != null)
                foreach (Vip obj in oldList)
                {
                    if (!newMap.ContainsKey(_pk(obj)))
                        deleteList.Add(obj);
                }

            // Order is delete, then update, then insert; a version mismatch throws midway, after
            // earlier statements in this call have already run.
            foreach (Vip obj in deleteList)
            {
                deleteOne(obj.VipId, obj.Version);
            }

            if (updateList.Count > 0)
                foreach (Vip obj in updateList)
                {
                    if (!(oldMap[_pk(obj)]).Equals(obj))
                    {
                        // obj.Version is read as the argument before update overwrites it, so the
                        // version check uses the stamp the incoming object carried.
                        update(obj, obj.Version);
                    }
                }

            foreach (Vip obj in insertList)
            {
                insert(obj);
            }
        }

        /// <summary>
        /// Runs getWith with the bare vipId; the two-argument form below builds the same VipId and
        /// Version probe as get2.
        /// </summary>
        public static Vip getWith(String vipId) {
            return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.getWith", vipId);
        }

        public static Vip getWith(String vipId, DateTime version) {
            Vip obj = new Vip();
            obj.VipId = vipId;
            obj.Version = version;
            return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.getWith2", obj);
        }

        public static int countWith(String cond) {
            return (int)DatasourceContext.getTransaction().QueryForObject("Vip.countWith", cond);
        }

        public static VipList selectWith() {
            return selectWith(null, null, null, null);
        }

        public static VipList selectWith(String where) {
            return selectWith(where, null, null, null);
        }

        public static VipList selectWith(String where, Nullable<Int32> record1) {
            return selectWith(where, null, 1, record1);
        }

        public static VipList selectWith(String where, Nullable<Int32> record0, Nullable<Int32> record1) {
            return selectWith(where, null, record0, record1);
        }

        public static VipList selectWith(String where, String orderBy) {
            return selectWith(where, orderBy, null, null);
        }

        public static VipList selectWith(String where, String orderBy, Nullable<Int32> record1) {
            return selectWith(where, orderBy, 1, record1);
        }

        /// <summary>
        /// Same SqlParam packing as the four-argument select, sent to the selectWith statement.
        /// </summary>
        public static VipList selectWith(String where, String orderBy, Nullable<Int32> record0, Nullable<Int32> record1) {
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new VipList(DatasourceContext.getTransaction().QueryForList("Vip.selectWith", param));
        }

        /// <summary>
        /// Like updateOn it stamps DateTime.Now on obj, but runs the updateWithOn statement for
        /// rows matched by where.
        /// </summary>
        public static int updateWithOn(Vip obj, String where) {
            obj.Version = DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("Vip.updateWithOn", param);
        }
        
		/// <summary>
		/// A Vip carrying only VipNo and CompanyId is the parameter object, so the match is on that
		/// pair rather than on VipId.
		/// </summary>
		public static Vip getWithByVipNoAndCompanyId(string vipNo, string companyId)
        {
            Vip vip = new Vip();
            vip.VipNo = vipNo;
            vip.CompanyId = companyId;

			return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.getWithByVipNoAndCompanyId", vip);
        }
        
		/// <summary>
		/// Same pattern as the VipNo lookup, but the probe carries VipInnerNo with CompanyId.
		/// </summary>
		public static Vip getWithByVipInnerNoAndCompanyId(string vipInnerNo, string companyId)
        {
            Vip vip = new Vip();
            vip.VipInnerNo = vipInnerNo;
            vip.CompanyId = companyId;

            return (Vip)DatasourceContext.getTransaction().QueryForObject("Vip.getWithByVipInnerNoAndCompanyId", vip);
        }
        
		/// <summary>
		/// Returns DateTime.MinValue when the statement yields null.
		/// </summary>
		public static DateTime maxVersionByCompanyId(String companyId)
        {
            // Calls DatasourceContext.QueryForMaxVersion directly instead of going through
            // getTransaction(), with companyId as the only parameter.
            return DatasourceContext.QueryForMaxVersion("Vip.maxVersionByCompanyId", companyId);
        }
    }
}
