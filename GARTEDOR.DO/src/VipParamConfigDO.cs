/*
 * Static data-access helpers for VipParamConfig rows, keyed by PkId. Each method puts its
 * arguments into a SqlParam, a bare string or a VipParamConfig used as a carrier, then runs a
 * named VipParamConfig statement on the transaction from DatasourceContext.getTransaction().
 * insert, update and updateOn stamp Version with DateTime.Now. The versioned deleteOne and update
 * throw unless exactly one row is affected. batch computes inserts, updates and deletes from two
 * lists and issues them through those methods.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
   public class VipParamConfigDO
    {
         /// <summary>
         /// Unboxes the result directly, so a null or non-int result throws rather than giving 0.
         /// </summary>
         public static int count(string cond){
            return (int) DatasourceContext.getTransaction().QueryForObject("VipParamConfig.count", cond);
         }

         public static VipParamConfigList select(){
            return select(null, null, null, null);
         }
         public static VipParamConfigList select(string where){
            return select(where, null, null, null);
         }
         /// <summary>
         /// Record0 is fixed at 1: select(w, 20) sends Record0 = 1 and Record1 = 20.
         /// </summary>
         public static VipParamConfigList select(string where, int? record1){
            return select(where, null, 1, record1);
         }
         public static VipParamConfigList select(string where, int? record0, int? record1) {
            return select(where, null, record0, record1);
         }
         public static VipParamConfigList select(string where, string orderBy) {
            return select(where, orderBy, null, null);
         }
		 public static VipParamConfigList select(string where, string orderBy, int? record1) {
            return select(where, orderBy, 1, record1);
         }
         /// <summary>
         /// Every select overload ends here with nulls for omitted arguments, and the list result
         /// is wrapped in a new VipParamConfigList.
         /// </summary>
         public static VipParamConfigList select(string where, string orderBy, int? record0, int? record1){
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
            param.Record0 = record0;
            param.Record1 = record1;
            return new VipParamConfigList(DatasourceContext.getTransaction().QueryForList("VipParamConfig.select", param));
         }


         public static VipParamConfig get(string pkId){
            return (VipParamConfig) DatasourceContext.getTransaction().QueryForObject("VipParamConfig.get", pkId);

         }

         /// <summary>
         /// The fresh VipParamConfig only carries PkId and the expected Version to get2.
         /// </summary>
         public static VipParamConfig get(string pkId, System.DateTime version){
            VipParamConfig param = new VipParamConfig();
            param.PkId = pkId;
            param.Version = version;
            return (VipParamConfig) DatasourceContext.getTransaction().QueryForObject("VipParamConfig.get2", param);  
         }


         /// <summary>
         /// Mutates the caller's object: Version becomes DateTime.Now before the insert, whereas
         /// insertNoVersion keeps the caller's value.
         /// </summary>
         public static void insert(VipParamConfig obj){
            obj.Version = System.DateTime.Now;
            DatasourceContext.getTransaction().Insert("VipParamConfig.insert", obj);
         }

         public static void insertNoVersion(VipParamConfig obj){
            DatasourceContext.getTransaction().Insert("VipParamConfig.insert", obj);
         }

		 public static int deleteOne(string pkId){
            return DatasourceContext.getTransaction().Delete("VipParamConfig.delete", pkId);
         }

         /// <summary>
         /// Requires a match on both PkId and Version; a count of 0 (row gone or Version changed)
         /// or more than 1 throws.
         /// </summary>
         public static void deleteOne(string pkId, System.DateTime version){
            VipParamConfig obj = new VipParamConfig();
            obj.PkId = pkId;
            obj.Version = version;
            if (DatasourceContext.getTransaction().Delete("VipParamConfig.delete2", obj) != 1) {
                throw new System.Exception("并发更新冲突：VipParamConfig 已经被别人修改过，本次操作已取消，请核实。(代码：VipParamConfigDO.deleteOne)");
            }
         }


         public static int deleteAll(string where){
            return DatasourceContext.getTransaction().Delete("VipParamConfig.deleteOn", where);
         }

         public static int update(VipParamConfig obj){
            obj.Version = System.DateTime.Now;
            return DatasourceContext.getTransaction().Update("VipParamConfig.update", obj);
         }

         public static int updateNoVersion(VipParamConfig obj){
            return DatasourceContext.getTransaction().Update("VipParamConfig.update", obj);
         }

         /// <summary>
         /// The new stamp is written into obj before the statement, and the expected old Version
         /// goes in param.Version. On a conflict the throw leaves obj already holding the new
         /// stamp.
         /// </summary>
         public static void update(VipParamConfig obj, System.DateTime version){
            obj.Version = System.DateTime.Now;

            SqlParam param = new SqlParam();
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("VipParamConfig.update2", param) != 1) {
                throw new System.Exception("并发更新冲突：VipParamConfig 已经被别人修改过，本次操作已取消，请核实。(代码：VipParamConfigDO.update)");
            }
         }

         /// <summary>
         /// Returns the affected count with no check, so a where string that matches nothing gives
         /// 0 silently.
         /// </summary>
         public static int updateOn(VipParamConfig obj, string where){
             obj.Version = System.DateTime.Now;

             SqlParam param = new SqlParam();
             param.Tag = obj;
             param.Where = where;
             return DatasourceContext.getTransaction().Update("VipParamConfig.updateOn", param);
         }


         private static string _pk(VipParamConfig obj) {
            return obj.PkId;
         }

         /// <summary>
         /// Pairs items by PkId: keys only in newList are inserted, keys only in oldList are
         /// deleted, and keys in both are updated when they do not Equals the old item. Example:
         /// old {P, Q} and new {Q', R} give delete P, update Q' if it differs, and insert R. A null
         /// list counts as empty.
         /// </summary>
         public static void batch(VipParamConfigList oldList, VipParamConfigList newList) {

            System.Collections.Generic.List<VipParamConfig> insertList = new System.Collections.Generic.List<VipParamConfig>();
            System.Collections.Generic.List<VipParamConfig> updateList = new System.Collections.Generic.List<VipParamConfig>();
            System.Collections.Generic.List<VipParamConfig> deleteList = new System.Collections.Generic.List<VipParamConfig>();
            System.Collections.Generic.Dictionary<string, VipParamConfig> oldDict = new System.Collections.Generic.Dictionary<string, VipParamConfig>();

            // Duplicate or null PkId values make Dictionary.Add throw before any statement runs.
            if (oldList != null) {
                foreach (VipParamConfig obj in oldList) {
                    oldDict.Add(_pk(obj), obj);
                }
            }

            System.Collections.Generic.Dictionary<string, VipParamConfig> newDict = new System.Collections.Generic.Dictionary<string, VipParamConfig>();
            if (newList != null) {
                foreach (VipParamConfig obj in newList) {
                    newDict.Add(_pk(obj), obj);

                    if (oldDict.ContainsKey(_pk(obj))) {
                        updateList.Add(obj);
                    }else {
                        insertList.Add(obj);
                    }
                }
            }

            if (oldList != null) {
                foreach (VipParamConfig obj in oldList) {
                    if (!newDict.ContainsKey(_pk(obj))) {
                        deleteList.Add(obj);
                    }
                }
            }

            // Deletes run first, then updates, then inserts, and the first version conflict throws
            // and skips everything after it.
            foreach (VipParamConfig obj in deleteList) {
                VipParamConfigDO.deleteOne(obj.PkId, obj.Version);
            }

            if (updateList.Count > 0) {
                foreach (VipParamConfig obj in updateList) {
                    // obj.Version is read as the argument before update replaces it, so the new
                    // item must still carry the Version loaded from storage.
                    if (!oldDict[_pk(obj)].Equals(obj)) {
                        VipParamConfigDO.update(obj, obj.Version);
                    }
                }
            }

            foreach (VipParamConfig obj in insertList) {
                VipParamConfigDO.insert(obj);
            }
         }



         /// <summary>
         /// Takes the same key as get but runs its own statement id, getByPkId.
         /// </summary>
         public static VipParamConfig getByPkId(string pkId) {
            return (VipParamConfig) DatasourceContext.getTransaction().QueryForObject("VipParamConfig.getByPkId", pkId);
         }
         /// <summary>
         /// Passes the bare companyId string and casts the single result to VipParamConfig.
         /// </summary>
         public static VipParamConfig getByCompanyId(string companyId) {
            return (VipParamConfig) DatasourceContext.getTransaction().QueryForObject("VipParamConfig.getByCompanyId", companyId);
         }

         /// <summary>
         /// Returns DateTime.MinValue when the query yields null, such as for a company with no
         /// rows.
         /// </summary>
         public static System.DateTime maxVersionByCompanyId(string companyId) {
            return DatasourceContext.QueryForMaxVersion("VipParamConfig.maxVersionByCompanyId", companyId);
         }

    }
}
