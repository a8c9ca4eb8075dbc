/*
 * Static data-access helpers for Stock rows, keyed by StockId. Each method fills a parameter and
 * runs a named mapped statement through DatasourceContext.getTransaction(). Writes stamp Version
 * with DateTime.Now. The versioned delete and update throw unless exactly one row matches the
 * given key and version, and batch chains them with insert to turn an old list into a new one. The
 * finder and sum methods fill only the searched fields of a blank Stock probe object and pass it
 * as the statement parameter, so every other field of that probe keeps its default value.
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
    public class StockDO
    {
        /// <summary>
        /// Unboxed to int, so the statement must return a boxed int; null fails at the cast.
        /// </summary>
        public static int count(string cond){
        return (int)DatasourceContext.getTransaction().QueryForObject("Stock.count",cond);
        }
        public static StockList select(){
        return select(null,null,null,null);
        }
        public static StockList select(string where){
        return select(where,null,null,null);
        }
        /// <summary>
        /// One bound only: Record0 is fixed at 1, e.g. select(w, 50) runs with Record0 = 1 and
        /// Record1 = 50.
        /// </summary>
        public static StockList select(string where,int? record1){
        return select(where,null,1,record1);
        }
        public static StockList select(string where,int? record0,int? record1){
        return select(where,null,record0,record1);
        }
        public static StockList select(string where,string orderBy){
        return select(where,orderBy,null,null);
        }
        public static StockList select(string where,string orderBy,int? record1){
        return select(where,orderBy,1,record1);
        }
        /// <summary>
        /// All select overloads end here; null filters, ordering and bounds are passed unchanged to
        /// the statement, and the result list is wrapped in a StockList.
        /// </summary>
        public static StockList select(string where,string orderBy,int? record0,int? record1){
        SqlParam p    = new SqlParam();
        p.Where   = where;
        p.OrderBy = orderBy;
        p.Record0 = record0;
        p.Record1 = record1;
        return new StockList(DatasourceContext.getTransaction().QueryForList("Stock.select", p));
        }
        public static Stock get(String stockId){
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.get",stockId);
        }
        /// <summary>
        /// The probe carries only StockId and Version, so get2 can match the row as it was when
        /// read.
        /// </summary>
        public static Stock get(String stockId,DateTime version){
        Stock obj = new Stock();
        obj.StockId=stockId;
        obj.Version=version;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.get2",obj);
        }
        /// <summary>
        /// Mutates the caller's object: Version is set to the current local time before inserting.
        /// insertNoVersion keeps the caller's value.
        /// </summary>
        public static void insert(Stock obj){
        obj.Version=DateTime.Now;
        DatasourceContext.getTransaction().Insert("Stock.insert",obj);
        }
        public static void insertNoVersion(Stock obj){
        DatasourceContext.getTransaction().Insert("Stock.insert",obj);
        }
        /// <summary>
        /// Unversioned delete; the returned count is 0 when the key is absent.
        /// </summary>
        public static int deleteOne(String stockId){
        return DatasourceContext.getTransaction().Delete("Stock.delete",stockId);
        }
        /// <summary>
        /// Anything other than exactly one deleted row throws, e.g. when another writer changed
        /// Version since the read, and nothing is returned on success.
        /// </summary>
        public static void deleteOne(String stockId,DateTime version){
        Stock obj = new Stock();
        obj.StockId=stockId;
        obj.Version=version;
        if(DatasourceContext.getTransaction().Delete("Stock.delete2",obj)!=1)
        throw new Exception("并发更新冲突："+"Stock"+" 已经被别人修改过，本次操作已取消，请核实。"+"(代码：StockDO.deleteOne)");
        }
        /// <summary>
        /// The where string is passed as the whole parameter; the count is returned without
        /// checking for a conflict.
        /// </summary>
        public static int deleteAll(string where){
        return DatasourceContext.getTransaction().Delete("Stock.deleteOn",where);
        }
        /// <summary>
        /// Stamps a new Version but matches without the old one, so a concurrent change is
        /// overwritten.
        /// </summary>
        public static int update(Stock obj){
        obj.Version=DateTime.Now;
        return DatasourceContext.getTransaction().Update("Stock.update",obj);
        }
        public static int updateNoVersion(Stock obj){
        return DatasourceContext.getTransaction().Update("Stock.update",obj);
        }
        /// <summary>
        /// The old version travels in SqlParam.Version and the freshly stamped object in Tag. A
        /// result of 0 rows (stale or missing) or more than 1 row throws.
        /// </summary>
        public static void update(Stock obj,DateTime version){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Version = version;
        p.Tag = obj;
        if(DatasourceContext.getTransaction().Update("Stock.update2",p)!=1)
        throw new Exception("并发更新冲突："+"Stock"+" 已经被别人修改过，本次操作已取消，请核实。"+"(代码：StockDO.update)");
        }
        /// <summary>
        /// The filter string and the stamped object are combined in one SqlParam; the affected
        /// count is returned unchecked.
        /// </summary>
        public static int updateOn(Stock obj,string where){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Tag = obj;
        p.Where = where;
        return DatasourceContext.getTransaction().Update("Stock.updateOn", p);
        }

        ////////////////////    自定义区域     ///////////////////////
        private static String _pk(Stock obj)// 获得主键
        {
        return obj.StockId;
        }
        /// <summary>
        /// Diffs oldList against newList by StockId: keys only in the old list are deleted, keys
        /// only in the new list are inserted, and shared keys are updated if the old object's
        /// Equals reports a difference. A null list counts as empty. A repeated or null StockId
        /// throws from Dictionary.Add before any write.
        /// </summary>
        public static void batch(StockList oldList, StockList newList)
        {
        List<Stock> add = new List<Stock>();
        List<Stock> edit = new List<Stock>();
        List<Stock> rem = new List<Stock>();
        Dictionary<String, Stock> oldMap = new Dictionary<String, Stock>();
        if (oldList != null) foreach (Stock oldObj in oldList)
        oldMap.Add(_pk(oldObj), oldObj);
        Dictionary<String, Stock> newMap = new Dictionary<String, Stock>();
        if (newList != null)foreach (Stock newObj in newList) {
        newMap.Add(_pk(newObj),newObj);
        if(oldMap.ContainsKey(_pk(newObj))) edit.Add(newObj);
        else add.Add(newObj);
        }
        // newMap is only complete after the previous loop, hence this separate pass.
        if(oldList!=null)foreach(Stock oldObj in oldList){
        if(!newMap.ContainsKey(_pk(oldObj))) rem.Add(oldObj);
        }
        // Versioned deletes go first, so a conflict throws before any update or insert of this
        // call.
        foreach (Stock oldObj in rem) deleteOne(oldObj.StockId, oldObj.Version);
        // The new object's Version is taken as the match value before update restamps it; an
        // unchanged object is skipped entirely.
        if (edit.Count > 0) foreach (Stock obj in edit)
          if (!oldMap[_pk(obj)].Equals(obj)) update(obj, obj.Version);
        // Inserts come last, each stamping a new Version on the caller's object.
        foreach (Stock obj in add) insert(obj);
        }

        ////////////////////    自动生成代码     ///////////////////
        public static Stock getWith(String stockId){
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getWith",stockId);
        }
        public static Stock getWith(String stockId,DateTime version){
        Stock obj = new Stock();
        obj.StockId=stockId;
        obj.Version=version;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getWith2",obj);
        }
        public static int countWith(string cond){
        return (int)DatasourceContext.getTransaction().QueryForObject("Stock.countWith",cond);
        }
        public static StockList selectWith(){
        return selectWith(null,null,null,null);
        }
        public static StockList selectWith(string where){
        return selectWith(where,null,null,null);
        }
        public static StockList selectWith(string where,int? record1){
        return selectWith(where,null,1,record1);
        }
        public static StockList selectWith(string where,int? record0,int? record1){
        return selectWith(where,null,record0,record1);
        }
        public static StockList selectWith(string where,string orderBy){
        return selectWith(where,orderBy,null,null);
        }
        public static StockList selectWith(string where,string orderBy,int? record1){
        return selectWith(where,orderBy,1,record1);
        }
        public static StockList selectWith(string where,string orderBy,int? record0,int? record1){
        SqlParam p    = new SqlParam();
        p.Where   = where;
        p.OrderBy = orderBy;
        p.Record0 = record0;
        p.Record1 = record1;
        return new StockList(DatasourceContext.getTransaction().QueryForList("Stock.selectWith", p));
        }
        /// <summary>
        /// Like updateOn but runs the updateWithOn statement; Version is still stamped on the
        /// caller's object first.
        /// </summary>
        public static int updateWithOn(Stock obj,string where){
        obj.Version=DateTime.Now;
        SqlParam p = new SqlParam();
        p.Tag = obj;
        p.Where = where;
        return DatasourceContext.getTransaction().Update("Stock.updateWithOn", p);
        }
        /// <summary>
        /// Only GoodsId and CompanyId are set on the probe, so the statement sees every other field
        /// at its default.
        /// </summary>
        public static Stock getWithByGoodsIdAndCompanyId(String goodsId,String companyId){
        Stock obj = new Stock();
        obj.GoodsId=goodsId;
        obj.CompanyId=companyId;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getWithByGoodsIdAndCompanyId",obj);
        }
        public static Stock getByGoodsIdAndCompanyId(String goodsId,String companyId){
        Stock obj = new Stock();
        obj.GoodsId=goodsId;
        obj.CompanyId=companyId;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getByGoodsIdAndCompanyId",obj);
        }
        /// <summary>
        /// goodsNo is stored in the probe's GoodsNoOfG property, which is what the statement
        /// receives.
        /// </summary>
        public static Stock getWithByWarehouseIdAndCompanyIdAndGoodsNo(String warehouseId,String companyId,String goodsNo){
        Stock obj = new Stock();
        obj.WarehouseId=warehouseId;
        obj.CompanyId=companyId;
        obj.GoodsNoOfG=goodsNo;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getWithByWarehouseIdAndCompanyIdAndGoodsNo",obj);
        }
        /// <summary>
        /// Fills eight probe fields: warehouse, size, colour, the three property values, company
        /// and goods number (as GoodsNoOfG). The cast passes a null result through unchanged.
        /// </summary>
        public static Stock getWithByWarehouseIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyIdAndGoodsNo(String warehouseId,String sizeValue,String color,String property1,String property2,String property3,String companyId,String goodsNo){
        Stock obj = new Stock();
        obj.WarehouseId=warehouseId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        obj.GoodsNoOfG=goodsNo;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getWithByWarehouseIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyIdAndGoodsNo",obj);
        }
        /// <summary>
        /// Same probe shape as the finder above, but it uses GoodsId instead of the goods number
        /// and runs a statement without With.
        /// </summary>
        public static Stock getByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(String warehouseId,String goodsId,String sizeValue,String color,String property1,String property2,String property3,String companyId){
        Stock obj = new Stock();
        obj.WarehouseId=warehouseId;
        obj.GoodsId=goodsId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        return (Stock)DatasourceContext.getTransaction().QueryForObject("Stock.getByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId",obj);
        }
        /// <summary>
        /// The result is unboxed to double, so the statement must return a boxed double; null or
        /// another numeric type such as decimal fails at the cast.
        /// </summary>
        public static double sumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(String warehouseId,String goodsId,String sizeValue,String color,String property1,String property2,String property3,String companyId){
        Stock obj = new Stock();
        obj.WarehouseId=warehouseId;
        obj.GoodsId=goodsId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        return (double)DatasourceContext.getTransaction().QueryForObject("Stock.sumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId",obj);
        }
        /// <summary>
        /// As the warehouse-level sum but without WarehouseId on the probe, which stays at its
        /// default.
        /// </summary>
        public static double sumQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(String goodsId,String sizeValue,String color,String property1,String property2,String property3,String companyId){
        Stock obj = new Stock();
        obj.GoodsId=goodsId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        return (double)DatasourceContext.getTransaction().QueryForObject("Stock.sumQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId",obj);
        }
        /// <summary>
        /// The unboxing cast to double has the same precondition as the quantity sums.
        /// </summary>
        public static double sumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(String warehouseId,String goodsId,String sizeValue,String color,String property1,String property2,String property3,String companyId){
        Stock obj = new Stock();
        obj.WarehouseId=warehouseId;
        obj.GoodsId=goodsId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        return (double)DatasourceContext.getTransaction().QueryForObject("Stock.sumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId",obj);
        }
        /// <summary>
        /// This sum leaves WarehouseId unset; the result must be a boxed double for the cast to
        /// succeed.
        /// </summary>
        public static double sumEnRouteQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(String goodsId,String sizeValue,String color,String property1,String property2,String property3,String companyId){
        Stock obj = new Stock();
        obj.GoodsId=goodsId;
        obj.SizeValue=sizeValue;
        obj.Color=color;
        obj.Property1=property1;
        obj.Property2=property2;
        obj.Property3=property3;
        obj.CompanyId=companyId;
        return (double)DatasourceContext.getTransaction().QueryForObject("Stock.sumEnRouteQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId",obj);
        }
        /// <summary>
        /// Returns DateTime.MinValue when the aggregate yields null, as for a company with no stock
        /// rows.
        /// </summary>
        public static DateTime maxVersionByCompanyId(String companyId){
        return DatasourceContext.QueryForMaxVersion("Stock.maxVersionByCompanyId",companyId);
        }
        ///////////////////    自动生成代码结束     /////////////////
    }
}
