/*
 * Static data-access helpers for PosUserActions rows. Each method builds a parameter (a key, a
 * filter string, a probe object or a SqlParam) and hands it to a named mapped statement on the
 * object returned by DatasourceContext.getTransaction(). Writes stamp Version with DateTime.Now.
 * The overloads that take a version pass the value read earlier, so a row that is missing or has
 * changed makes the call throw. batch combines these: it diffs an old and a new list by PkId, then
 * calls the versioned delete, the versioned update and insert in that order.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    ///此类由代码生成工具按照模板代码自动生成
    /// </summary>
    public class PosUserActionsDO
    {
        /// <summary>
        /// The statement's result is unboxed to int, so it must return a boxed int; a null result
        /// fails at the cast instead of giving 0.
        /// </summary>
        public static int count(string cond){
        return (int)DatasourceContext.getTransaction().QueryForObject("PosUserActions.count",cond);
        }
        public static PosUserActionsList select(){
        return select(null,null,null,null);
        }
        public static PosUserActionsList select(string where){
        return select(where,null,null,null);
        }
        /// <summary>
        /// A single bound starts the range at 1, e.g. select(w, 20) runs with Record0 = 1 and
        /// Record1 = 20.
        /// </summary>
        public static PosUserActionsList select(string where,int? record1){
        return select(where,null,1,record1);
        }
        public static PosUserActionsList select(string where,int? record0,int? record1){
        return select(where,null,record0,record1);
        }
        public static PosUserActionsList select(string where,string orderBy){
        return select(where,orderBy,null,null);
        }
        public static PosUserActionsList select(string where,string orderBy,int? record1){
        return select(where,orderBy,1,record1);
        }
        /// <summary>
        /// Every select overload ends here; null members of SqlParam are passed on unchanged for
        /// the mapped statement to handle, and the raw list is wrapped in a PosUserActionsList.
        /// </summary>
        public static PosUserActionsList select(string where,string orderBy,int? record0,int? record1){
        SqlParam p    = new SqlParam();
        p.Where   = where;
        p.OrderBy = orderBy;
        p.Record0 = record0;
        p.Record1 = record1;
        return new PosUserActionsList(DatasourceContext.getTransaction().QueryForList("PosUserActions.select", p));
        }
        public static PosUserActions get(String pkId){
        return (PosUserActions)DatasourceContext.getTransaction().QueryForObject("PosUserActions.get",pkId);
        }
        /// <summary>
        /// Only PkId and Version are set on the probe object, so get2 can match on both; its other
        /// fields stay at their defaults.
        /// </summary>
        public static PosUserActions get(String pkId,DateTime version){
        PosUserActions obj = new PosUserActions();
        obj.PkId=pkId;
        obj.Version=version;
        return (PosUserActions)DatasourceContext.getTransaction().QueryForObject("PosUserActions.get2",obj);
        }
        public static void insert(PosUserActions obj){
        // The caller's object is changed: its Version becomes the current local time before the
        // insert. insertNoVersion below keeps whatever Version the caller set.
        obj.Version=DateTime.Now;
        DatasourceContext.getTransaction().Insert("PosUserActions.insert",obj);
        }
        public static void insertNoVersion(PosUserActions obj){
        DatasourceContext.getTransaction().Insert("PosUserActions.insert",obj);
        }
        /// <summary>
        /// No version check; the affected row count is returned, 0 when no row has the key.
        /// </summary>
        public static int deleteOne(String pkId){
        return DatasourceContext.getTransaction().Delete("PosUserActions.delete",pkId);
        }
        public static void deleteOne(String pkId,DateTime version){
        PosUserActions obj = new PosUserActions();
        obj.PkId=pkId;
        obj.Version=version;
        // Exactly one row must be deleted. Zero rows (the row is gone or its Version differs) or
        // more than one throws a plain Exception, which inside batch stops the remaining steps.
        if(DatasourceContext.getTransaction().Delete("PosUserActions.delete2",obj)!=1)
        throw new Exception("并发更新冲突："+"PosUserActions"+" 已经被别人修改过，本次操作已取消，请核实。"+"(代码：PosUserActionsDO.deleteOne)");
        }
        public static int deleteAll(string where){
        // The where string itself is the statement parameter; the row count is returned with no
        // conflict check.
        return DatasourceContext.getTransaction().Delete("PosUserActions.deleteOn",where);
        }
        public static int update(PosUserActions obj){
        obj.Version=DateTime.Now;
        return DatasourceContext.getTransaction().Update("PosUserActions.update",obj);
        }
        public static int updateNoVersion(PosUserActions obj){
        return DatasourceContext.getTransaction().Update("PosUserActions.update",obj);
        }
        /// <summary>
        /// The version argument is the previously read value, and obj.Version is overwritten first;
        /// e.g. read at T1, called at T2, SqlParam.Version is T1 for matching and Tag carries the
        /// object stamped T2.
        /// </summary>
        public static void update(PosUserActions obj,DateTime version){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Version = version;
        p.Tag = obj;
        if(DatasourceContext.getTransaction().Update("PosUserActions.update2",p)!=1)
        throw new Exception("并发更新冲突："+"PosUserActions"+" 已经被别人修改过，本次操作已取消，请核实。"+"(代码：PosUserActionsDO.update)");
        }
        /// <summary>
        /// Stamps Version and applies the filter, but returns the row count instead of checking for
        /// a conflict.
        /// </summary>
        public static int updateOn(PosUserActions obj,string where){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Tag = obj;
        p.Where = where;
        return DatasourceContext.getTransaction().Update("PosUserActions.updateOn", p);
        }

        ////////////////////    自定义区域     ///////////////////////
        private static String _pk(PosUserActions obj)// 获得主键
        {
        return obj.PkId;
        }
        /// <summary>
        /// Persists the difference between two lists keyed by PkId: keys only in oldList are
        /// deleted, keys only in newList are inserted, and shared keys are updated when the old
        /// object's Equals returns false. A null list counts as empty. A duplicate or null PkId
        /// within one list throws from Dictionary.Add before any write.
        /// </summary>
        public static void batch(PosUserActionsList oldList, PosUserActionsList newList)
        {
        List<PosUserActions> add = new List<PosUserActions>();
        List<PosUserActions> edit = new List<PosUserActions>();
        List<PosUserActions> rem = new List<PosUserActions>();
        Dictionary<String, PosUserActions> oldMap = new Dictionary<String, PosUserActions>();
        if (oldList != null) foreach (PosUserActions oldObj in oldList)
        oldMap.Add(_pk(oldObj), oldObj);
        Dictionary<String, PosUserActions> newMap = new Dictionary<String, PosUserActions>();
        if (newList != null)foreach (PosUserActions newObj in newList) {
        newMap.Add(_pk(newObj),newObj);
        if(oldMap.ContainsKey(_pk(newObj))) edit.Add(newObj);
        else add.Add(newObj);
        }
        // A second pass over oldList is needed because newMap is complete only after the loop
        // above.
        if(oldList!=null)foreach(PosUserActions oldObj in oldList){
        if(!newMap.ContainsKey(_pk(oldObj))) rem.Add(oldObj);
        }
        // Deletes run before any update or insert of this call, so a conflict here throws before
        // those writes start.
        foreach (PosUserActions oldObj in rem) deleteOne(oldObj.PkId, oldObj.Version);
        // obj.Version is read as the argument before update overwrites it, so the version the new
        // object carries is the one matched; e.g. an object with Version T1 is matched on T1 and
        // saved with the current time.
        if (edit.Count > 0) foreach (PosUserActions obj in edit)
          if (!oldMap[_pk(obj)].Equals(obj)) update(obj, obj.Version);
        // Each insert stamps a fresh Version on the caller's object.
        foreach (PosUserActions obj in add) insert(obj);
        }

        ////////////////////    自动生成代码     ///////////////////
        public static PosUserActions getWith(String pkId){
        return (PosUserActions)DatasourceContext.getTransaction().QueryForObject("PosUserActions.getWith",pkId);
        }
        public static PosUserActions getWith(String pkId,DateTime version){
        PosUserActions obj = new PosUserActions();
        obj.PkId=pkId;
        obj.Version=version;
        return (PosUserActions)DatasourceContext.getTransaction().QueryForObject("PosUserActions.getWith2",obj);
        }
        public static int countWith(string cond){
        return (int)DatasourceContext.getTransaction().QueryForObject("PosUserActions.countWith",cond);
        }
        public static PosUserActionsList selectWith(){
        return selectWith(null,null,null,null);
        }
        public static PosUserActionsList selectWith(string where){
        return selectWith(where,null,null,null);
        }
        public static PosUserActionsList selectWith(string where,int? record1){
        return selectWith(where,null,1,record1);
        }
        public static PosUserActionsList selectWith(string where,int? record0,int? record1){
        return selectWith(where,null,record0,record1);
        }
        public static PosUserActionsList selectWith(string where,string orderBy){
        return selectWith(where,orderBy,null,null);
        }
        public static PosUserActionsList selectWith(string where,string orderBy,int? record1){
        return selectWith(where,orderBy,1,record1);
        }
        public static PosUserActionsList selectWith(string where,string orderBy,int? record0,int? record1){
        SqlParam p    = new SqlParam();
        p.Where   = where;
        p.OrderBy = orderBy;
        p.Record0 = record0;
        p.Record1 = record1;
        return new PosUserActionsList(DatasourceContext.getTransaction().QueryForList("PosUserActions.selectWith", p));
        }
        public static int updateWithOn(PosUserActions obj,string where){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Tag = obj;
        p.Where = where;
        return DatasourceContext.getTransaction().Update("PosUserActions.updateWithOn", p);
        }
        /// <summary>
        /// If the statement returns null, the cast passes it through, so callers must check for
        /// null.
        /// </summary>
        public static PosUserActions getByUserId(String userId){
        return (PosUserActions)DatasourceContext.getTransaction().QueryForObject("PosUserActions.getByUserId",userId);
        }
        /// <summary>
        /// Returns DateTime.MinValue when the query yields null, such as when no rows match.
        /// </summary>
        public static DateTime maxWithVersionByComId(String comId){
        return DatasourceContext.QueryForMaxVersion("PosUserActions.maxWithVersionByComId",comId);
        }
        ///////////////////    自动生成代码结束     /////////////////
    }
}
