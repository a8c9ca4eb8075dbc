/*
 * Static data-access helpers for GoodsBizProperty rows. Each method packs its arguments into a
 * parameter object, runs a named statement on the transaction returned by
 * DatasourceContext.getTransaction(), and then casts or wraps the result. The parameter object is
 * a SqlParam, a bare key, or a GoodsBizProperty that carries only the filter fields. insert,
 * update, updateOn and updateWithOn stamp Version with the current time. The overloads that take a
 * version turn any affected-row count other than 1 into a concurrency exception. batch diffs an
 * old and a new list by PropertyId and then drives deleteOne, update and insert from that diff.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
   public class GoodsBizPropertyDO
    {
         /// <summary>
         /// The result is unboxed straight to int, so a null or non-int result throws instead of
         /// giving 0.
         /// </summary>
         public static int count(string cond){
            return (int) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.count", cond);
         }

         /// <summary>
         /// Every select overload fills null into the omitted arguments and ends in the
         /// four-argument form, which passes those nulls on inside SqlParam.
         /// </summary>
         public static GoodsBizPropertyList select(){
            return select(null, null, null, null);
         }
         public static GoodsBizPropertyList select(string where){
            return select(where, null, null, null);
         }
         /// <summary>
         /// Fixes Record0 at 1, so select(w, 10) queries with Record0 = 1 and Record1 = 10; the
         /// same holds for the orderBy variant below.
         /// </summary>
         public static GoodsBizPropertyList select(string where, int? record1){
            return select(where, null, 1, record1);
         }
         public static GoodsBizPropertyList select(string where, int? record0, int? record1) {
            return select(where, null, record0, record1);
         }
         public static GoodsBizPropertyList select(string where, string orderBy) {
            return select(where, orderBy, null, null);
         }
		 public static GoodsBizPropertyList select(string where, string orderBy, int? record1) {
            return select(where, orderBy, 1, record1);
         }
         /// <summary>
         /// The four arguments are copied into one SqlParam, and the raw list result is wrapped in
         /// a new GoodsBizPropertyList.
         /// </summary>
         public static GoodsBizPropertyList select(string where, string orderBy, int? record0, int? record1){
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new GoodsBizPropertyList(DatasourceContext.getTransaction().QueryForList("GoodsBizProperty.select", param));
         }


         public static GoodsBizProperty get(string propertyId){
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.get", propertyId);

         }

         /// <summary>
         /// Sends the key and the expected Version together in a throwaway GoodsBizProperty that
         /// serves only as a parameter carrier for get2.
         /// </summary>
         public static GoodsBizProperty get(string propertyId, System.DateTime version){
            GoodsBizProperty param = new GoodsBizProperty();
            param.PropertyId = propertyId;
            param.Version = version;
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.get2", param);  
         }


         /// <summary>
         /// Overwrites the caller's Version with DateTime.Now before inserting, so afterwards obj
         /// holds the stamp that was written; insertNoVersion keeps whatever Version the caller
         /// set.
         /// </summary>
         public static void insert(GoodsBizProperty obj){
            obj.Version = System.DateTime.Now;
            DatasourceContext.getTransaction().Insert("GoodsBizProperty.insert", obj);
         }

         public static void insertNoVersion(GoodsBizProperty obj){
            DatasourceContext.getTransaction().Insert("GoodsBizProperty.insert", obj);
         }

		 /// <summary>
		 /// Deletes by key alone and returns the affected count with no version check, unlike the
		 /// two-argument overload, which throws.
		 /// </summary>
		 public static int deleteOne(string propertyId){
            return DatasourceContext.getTransaction().Delete("GoodsBizProperty.delete", propertyId);
         }

         /// <summary>
         /// Optimistic delete: the row must match both key and Version. Any count other than 1,
         /// such as 0 when another writer has changed the Version, throws.
         /// </summary>
         public static void deleteOne(string propertyId, System.DateTime version){
            GoodsBizProperty obj = new GoodsBizProperty();
            obj.PropertyId = propertyId;
            obj.Version = version;
            if (DatasourceContext.getTransaction().Delete("GoodsBizProperty.delete2", obj) != 1) {
                throw new System.Exception("并发更新冲突：GoodsBizProperty 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsBizPropertyDO.deleteOne)");
            }
         }


         /// <summary>
         /// The where string is the whole parameter for deleteOn, and the affected count is
         /// returned unchecked.
         /// </summary>
         public static int deleteAll(string where){
            return DatasourceContext.getTransaction().Delete("GoodsBizProperty.deleteOn", where);
         }

         public static int update(GoodsBizProperty obj){
            obj.Version = System.DateTime.Now;
            return DatasourceContext.getTransaction().Update("GoodsBizProperty.update", obj);
         }

         public static int updateNoVersion(GoodsBizProperty obj){
            return DatasourceContext.getTransaction().Update("GoodsBizProperty.update", obj);
         }

         /// <summary>
         /// obj.Version is replaced with DateTime.Now before the statement runs, while the expected
         /// old value travels separately in param.Version with obj in param.Tag. If the count is
         /// not 1, the exception comes after obj.Version was already overwritten, so the caller's
         /// object no longer holds the old version.
         /// </summary>
         public static void update(GoodsBizProperty obj, System.DateTime version){
            obj.Version = System.DateTime.Now;

            SqlParam param = new SqlParam();
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("GoodsBizProperty.update2", param) != 1) {
                throw new System.Exception("并发更新冲突：GoodsBizProperty 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsBizPropertyDO.update)");
            }
         }

         /// <summary>
         /// Stamps Version on obj and applies it with a caller-supplied where string; the count is
         /// returned without a check, so 0 rows and many rows are both accepted.
         /// </summary>
         public static int updateOn(GoodsBizProperty obj, string where){
             obj.Version = System.DateTime.Now;

             SqlParam param = new SqlParam();
             param.Tag = obj;
             param.Where = where;
             return DatasourceContext.getTransaction().Update("GoodsBizProperty.updateOn", param);
         }


         /// <summary>
         /// The key batch uses to pair old and new items; changing it changes which rows batch
         /// treats as updates, inserts or deletes.
         /// </summary>
         private static string _pk(GoodsBizProperty obj) {
            return obj.PropertyId;
         }

         /// <summary>
         /// Keys only in newList are inserted, keys only in oldList are deleted, and keys in both
         /// are updated when the new item does not Equals the old one. Example: old {A, B} and new
         /// {B', C} give delete A, update B' if it differs from B, and insert C. A null list is
         /// treated as empty.
         /// </summary>
         public static void batch(GoodsBizPropertyList oldList, GoodsBizPropertyList newList) {

            System.Collections.Generic.List<GoodsBizProperty> insertList = new System.Collections.Generic.List<GoodsBizProperty>();
            System.Collections.Generic.List<GoodsBizProperty> updateList = new System.Collections.Generic.List<GoodsBizProperty>();
            System.Collections.Generic.List<GoodsBizProperty> deleteList = new System.Collections.Generic.List<GoodsBizProperty>();
            System.Collections.Generic.Dictionary<string, GoodsBizProperty> oldDict = new System.Collections.Generic.Dictionary<string, GoodsBizProperty>();

            // Dictionary.Add throws ArgumentException on a duplicate key and ArgumentNullException
            // on a null PropertyId, so each list must hold distinct, non-null keys.
            if (oldList != null) {
                foreach (GoodsBizProperty obj in oldList) {
                    oldDict.Add(_pk(obj), obj);
                }
            }

            System.Collections.Generic.Dictionary<string, GoodsBizProperty> newDict = new System.Collections.Generic.Dictionary<string, GoodsBizProperty>();
            if (newList != null) {
                foreach (GoodsBizProperty obj in newList) {
                    newDict.Add(_pk(obj), obj);

                    if (oldDict.ContainsKey(_pk(obj))) {
                        updateList.Add(obj);
                    }else {
                        insertList.Add(obj);
                    }
                }
            }

            if (oldList != null) {
                foreach (GoodsBizProperty obj in oldList) {
                    if (!newDict.ContainsKey(_pk(obj))) {
                        deleteList.Add(obj);
                    }
                }
            }

            // Statements run as deletes, then updates, then inserts; a version conflict in any of
            // them throws and stops the rest.
            foreach (GoodsBizProperty obj in deleteList) {
                // Uses the old snapshot's Version, so a row changed since oldList was read makes
                // deleteOne throw.
                GoodsBizPropertyDO.deleteOne(obj.PropertyId, obj.Version);
            }

            if (updateList.Count > 0) {
                foreach (GoodsBizProperty obj in updateList) {
                    // The new item's own Version is the expected version, so newList items must
                    // still carry the Version read from storage. The argument is evaluated before
                    // update overwrites obj.Version with the current time.
                    if (!oldDict[_pk(obj)].Equals(obj)) {
                        GoodsBizPropertyDO.update(obj, obj.Version);
                    }
                }
            }

            // insert stamps each new item's Version, so after batch the inserted and updated
            // objects in newList hold their new versions.
            foreach (GoodsBizProperty obj in insertList) {
                GoodsBizPropertyDO.insert(obj);
            }
         }


         /// <summary>
         /// getWith, countWith and selectWith mirror get, count and select with the same parameter
         /// shapes, but run the ...With statement ids.
         /// </summary>
         public static GoodsBizProperty getWith(string propertyId){
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.getWith", propertyId);

         }

         public static GoodsBizProperty getWith(string propertyId, System.DateTime version){
            GoodsBizProperty param = new GoodsBizProperty();
            param.PropertyId = propertyId;
            param.Version = version;
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.getWith2", param);  
         }


         public static int countWith(string cond){
            return (int) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.countWith", cond);
         }

         public static GoodsBizPropertyList selectWith(){
            return selectWith(null, null, null, null);
         }
         public static GoodsBizPropertyList selectWith(string where){
            return selectWith(where, null, null, null);
         }
         public static GoodsBizPropertyList selectWith(string where, int? record1){
            return selectWith(where, null, 1, record1);
         }
         public static GoodsBizPropertyList selectWith(string where, int? record0, int? record1) {
            return selectWith(where, null, record0, record1);
         }
         public static GoodsBizPropertyList selectWith(string where, string orderBy) {
            return selectWith(where, orderBy, null, null);
         }
		 public static GoodsBizPropertyList selectWith(string where, string orderBy, int? record1) {
            return selectWith(where, orderBy, 1, record1);
         }
         public static GoodsBizPropertyList selectWith(string where, string orderBy, int? record0, int? record1){
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new GoodsBizPropertyList(DatasourceContext.getTransaction().QueryForList("GoodsBizProperty.selectWith", param));
         }


         /// <summary>
         /// Same as updateOn, including the Version stamp and the unchecked count, but runs
         /// updateWithOn.
         /// </summary>
         public static int updateWithOn(GoodsBizProperty obj, string where){
             obj.Version = System.DateTime.Now;

             SqlParam param = new SqlParam();
             param.Tag = obj;
             param.Where = where;
             return DatasourceContext.getTransaction().Update("GoodsBizProperty.updateWithOn", param);
         }


         public static GoodsBizPropertyList selectWithByCompanyId(string companyId) {
            return selectWithByCompanyId(companyId, null);
         }
         /// <summary>
         /// Puts a GoodsBizProperty holding only CompanyId into SqlParam.Tag beside OrderBy; the
         /// one-argument overload passes a null order.
         /// </summary>
         public static GoodsBizPropertyList selectWithByCompanyId(string companyId, string orderBy) {
            SqlParam param = new SqlParam();
            GoodsBizProperty obj = new GoodsBizProperty();
            obj.CompanyId = companyId;
            param.Tag = obj;
            param.OrderBy = orderBy;
            return new GoodsBizPropertyList(DatasourceContext.getTransaction().QueryForList("GoodsBizProperty.selectWithByCompanyId", param));
         }

         /// <summary>
         /// Each lookup below fills a fresh GoodsBizProperty with CompanyId and one other field as
         /// the query parameter, then casts the single result.
         /// </summary>
         public static GoodsBizProperty getWithByCompanyIdAndGoodsId(string companyId, string goodsId) {
            GoodsBizProperty param = new GoodsBizProperty();
            param.CompanyId = companyId;
            param.GoodsId = goodsId;
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.getWithByCompanyIdAndGoodsId", param);
         }
         /// <summary>
         /// The goods number is carried in GoodsNoOfGo.
         /// </summary>
         public static GoodsBizProperty getWithByCompanyIdAndGoodsNo(string companyId, string goodsNo) {
            GoodsBizProperty param = new GoodsBizProperty();
            param.CompanyId = companyId;
            param.GoodsNoOfGo = goodsNo;
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.getWithByCompanyIdAndGoodsNo", param);
         }
         /// <summary>
         /// The barcode is carried in BarcodeOfGo.
         /// </summary>
         public static GoodsBizProperty getWithByCompanyIdAndBarcode(string companyId, string barcode) {
            GoodsBizProperty param = new GoodsBizProperty();
            param.CompanyId = companyId;
            param.BarcodeOfGo = barcode;
            return (GoodsBizProperty) DatasourceContext.getTransaction().QueryForObject("GoodsBizProperty.getWithByCompanyIdAndBarcode", param);
         }

         /// <summary>
         /// Returns DateTime.MinValue when the query returns null, for example when the company has
         /// no rows.
         /// </summary>
         public static System.DateTime maxVersionByCompanyId(string companyId) {
            return DatasourceContext.QueryForMaxVersion("GoodsBizProperty.maxVersionByCompanyId", companyId);
         }

    }
}
