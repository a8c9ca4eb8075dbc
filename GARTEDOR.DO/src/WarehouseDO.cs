/*
 * Static data access for Warehouse records: each method runs a named mapped statement, such as
 * "Warehouse.select", on the transaction from DatasourceContext.getTransaction(). The plain CRUD
 * and batch methods follow one pattern: select overloads funnel into a four-argument form, writes
 * stamp Version with DateTime.Now, and version-checked delete and update throw unless exactly one
 * row is affected. A parallel "With" family (getWith, countWith, selectWith, updateWithOn and
 * several selectWithBy methods) calls separate "Warehouse.*With*" statements using the same
 * parameter shapes. The filtered lookups put their field values on a new Warehouse, usually held
 * in SqlParam.Tag next to an optional orderBy.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
	/// 数据表： Warehouse
	/// </summary>
	public class WarehouseDO
	{
        #region 全部查询

        /// <summary>
        /// 得到记录个数
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static int count(String cond)
        {
            // The result is unboxed directly to int, so "Warehouse.count" must yield a boxed int.
            // A null result would throw instead of giving zero.
            return (int)DatasourceContext.getTransaction().QueryForObject("Warehouse.count", cond);
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public static WarehouseList select()
        {
            // All arguments are null: no filter, ordering or range is placed on the SqlParam.
            return select(null, null, null, null);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static WarehouseList select(String where)
        {
            return select(where, null, null, null);
        }

        /// <summary>
        /// 查询第一条记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList select(String where, int? record1)
        {
            // record0 is fixed at 1, so record1 = 5 sends the range Record0 = 1, Record1 = 5 to
            // the statement.
            return select(where, null, 1, record1);
        }

        /// <summary>
        /// 查询指定位置的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record0"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList select(String where, int? record0, int? record1)
        {
            // Forwards to the four-argument select with no ordering.
            return select(where, null, record0, record1);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static WarehouseList select(String where, String orderBy)
        {
            return select(where, orderBy, null, null);
        }

        /// <summary>
        /// 查询第一条记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList select(String where, String orderBy, int? record1)
        {
            // Same fixed start of 1 as the overload above, with orderBy added.
            return select(where, orderBy, 1, record1);
        }

        /// <summary>
        /// 查询指定位置的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="record0"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList select(String where, String orderBy, int? record0, int? record1)
        {
            // All overloads end here. A new SqlParam per call keeps calls from sharing parameter
            // state.
            SqlParam sqlParam = new SqlParam();
            sqlParam.Where = where;
            sqlParam.OrderBy = orderBy;
            sqlParam.Record0 = record0;
            sqlParam.Record1 = record1;
            // The list from QueryForList is wrapped in a WarehouseList through its constructor.
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList("Warehouse.select", sqlParam));
        }
        #endregion

        #region 查询
        /// <summary>
        /// 按主键得到实体对象
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public static Warehouse get(String warehouseId)
        {
            // The key alone is the parameter, and the returned object is cast to Warehouse.
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject("Warehouse.get", warehouseId);
        }

        /// <summary>
        /// 按主键及版本号得到实体对象
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static Warehouse get(String warehouseId, DateTime version)
        {
            // Key and version go on a new Warehouse so "Warehouse.get2" receives both in one
            // object. Other fields stay at their defaults.
            Warehouse warehouseObj = new Warehouse();
            warehouseObj.WarehouseId = warehouseId;
            warehouseObj.Version = version;
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject("Warehouse.get2", warehouseObj);
        }


        #endregion

        #region 插入
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="obj"></param>
        public static void insert(Warehouse obj)
        {
            // The caller's Version is replaced with the local clock before the insert, and the
            // object keeps that stamp afterwards.
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("Warehouse.insert", obj);
        }
        public static void insertNoVersion(Warehouse obj)
        {
            // Same statement as insert, but the Version the caller already set is sent unchanged.
            DatasourceContext.getTransaction().Insert("Warehouse.insert", obj);
        }
        #endregion

        #region 删除

        /// <summary>
        /// 按主键删除一条记录
        /// </summary>
        /// <param name="warehouseId"></param>
        public static int deleteOne(String warehouseId)
        {
            // Returns the affected-row count, so 0 means nothing matched. No version check is
            // made.
            return DatasourceContext.getTransaction().Delete("Warehouse.delete", warehouseId);
        }

        /// <summary>
        /// 带版本号信息按主键删除一条记录
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="version"></param>
        public static void deleteOne(String warehouseId, DateTime version)
        {
            Warehouse warehouseObj = new Warehouse();
            warehouseObj.WarehouseId = warehouseId;
            warehouseObj.Version = version;
            // A count other than exactly 1 throws the concurrent-change exception, so a miss is
            // never silent.
            if (DatasourceContext.getTransaction().Delete("Warehouse.delete2", warehouseObj) != 1)
            {
                throw new Exception("并发更新冲突：Warehouse 已经被别人修改过，本次操作已取消，请核实。(代码：WarehouseDO.deleteOne)");
            }
        }
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        /// <param name="where"></param>
        public static int deleteAll(String where)
        {
            // The where string is the whole parameter of "Warehouse.deleteOn". The removed-row
            // count is returned.
            return DatasourceContext.getTransaction().Delete("Warehouse.deleteOn", where);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int update(Warehouse obj)
        {
            // Restamps Version, then returns the update count unchecked.
            obj.Version = DateTime.Now;
            return DatasourceContext.getTransaction().Update("Warehouse.update", obj);
        }
        public static int updateNoVersion(Warehouse obj)
        {
            // Same statement as update, but keeps the caller's Version.
            return DatasourceContext.getTransaction().Update("Warehouse.update", obj);
        }
        /// <summary>
        /// 带版本号信息更新一条记录
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="version"></param>
        public static void update(Warehouse obj, DateTime version)
        {
            // version is a value copy taken at the call, so restamping obj.Version does not alter
            // it. sqlParam.Version carries the old stamp, while Tag carries the object with the
            // new one.
            obj.Version = DateTime.Now;
            SqlParam sqlParam = new SqlParam();
            sqlParam.Version = version;
            sqlParam.Tag = obj;
            // Any count other than 1 throws. obj still keeps the new Version set above.
            if (DatasourceContext.getTransaction().Update("Warehouse.update2", sqlParam) != 1)
            {
                throw new Exception("并发更新冲突：Warehouse 已经被别人修改过，本次操作已取消，请核实。(代码：WarehouseDO.update)");
            }
        }
        /// <summary>
        /// 按条件更新
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static int updateOn(Warehouse obj, String where)
        {
            // Tag supplies the values, including the new Version, and Where limits the rows. The
            // count is returned without checks.
            obj.Version = DateTime.Now;
            SqlParam sqlParam = new SqlParam();
            sqlParam.Tag = obj;
            sqlParam.Where = where;
            return DatasourceContext.getTransaction().Update("Warehouse.updateOn", sqlParam);
        }
        #endregion

        #region 批量更新
        /// <summary>
        /// Key for both batch maps. A null WarehouseId makes Dictionary.Add throw.
        /// </summary>
        private static String _pk(Warehouse obj)
        {
            return obj.WarehouseId;
        }

        /// <summary>
        /// Example: with old {A, B} and new {B2, C}, where B2 shares B's key, A is deleted with its
        /// old Version, B2 is updated if it is not Equal to B, and C is inserted. A null list is
        /// treated as empty.
        /// </summary>
        public static void batch(WarehouseList oldList, WarehouseList newList)
        {
            List<Warehouse> insertList = new List<Warehouse>();
            List<Warehouse> updateList = new List<Warehouse>();
            List<Warehouse> deleteList = new List<Warehouse>();

            Dictionary<String, Warehouse> oldMap = new Dictionary<String, Warehouse>();
            if (oldList != null)
            {
                foreach (Warehouse vo in oldList)
                {
                    // A repeated WarehouseId makes Dictionary.Add throw ArgumentException, so keys
                    // must be unique within each list.
                    oldMap.Add(_pk(vo), vo);
                }
            }

            Dictionary<String, Warehouse> newMap = new Dictionary<String, Warehouse>();
            if (newList != null)
            {
                foreach (Warehouse vo in newList)
                {
                    newMap.Add(_pk(vo), vo);
                    // The key's presence in oldMap sends the new object to the update queue;
                    // otherwise it goes to the insert queue.
                    if (oldMap.ContainsKey(_pk(vo)))
                    {
                        updateList.Add(vo);
                    }
                    else
                    {
                        insertList.Add(vo);
                    }
                }
            }

            // Runs only after newMap is fully built, so every new key is known before deletions
            // are chosen.
            if (oldList != null)
            {
                foreach (Warehouse vo in oldList)
                {
                    if (!newMap.ContainsKey(_pk(vo)))
                    {
                        deleteList.Add(vo);
                    }
                }
            }

            foreach (Warehouse vo in deleteList)
            {
                // Each delete checks the old object's Version. One failure throws and stops the
                // batch before any update or insert.
                deleteOne(vo.WarehouseId, vo.Version);
            }

            if (updateList.Count > 0)
            {	// 优化：只修改发生了变化的数据。
                foreach (Warehouse newVo in updateList)
                {
                    // Relies on the old object's Equals. With default reference equality, distinct
                    // instances always count as changed.
                    if (!oldMap[_pk(newVo)].Equals(newVo))
                    {
                        // Passes newVo.Version as the expected stamp. update then overwrites
                        // newVo.Version with the current time.
                        update(newVo, newVo.Version);
                    }
                }
            }

            foreach (Warehouse vo in insertList)
            {
                // Inserts run last and restamp each new object's Version.
                insert(vo);
            }
        }
        #endregion

        #region 其他


        /// <summary>
        /// 按主键得到实体对象
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public static Warehouse getWith(String warehouseId)
        {
            // Same key-only parameter as get, but runs "Warehouse.getWith".
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject(
              "Warehouse.getWith", warehouseId);
        }

        /// <summary>
        /// 按主键及版本号得到实体对象
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static Warehouse getWith(String warehouseId, DateTime version)
        {
            // Builds the same key-plus-version object as the two-argument get, this time for
            // "Warehouse.getWith2".
            Warehouse warehouseObj = new Warehouse();
            warehouseObj.WarehouseId = warehouseId;
            warehouseObj.Version = version;
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject(
              "Warehouse.getWith2", warehouseObj);
        }


        /// <summary>
        /// 得到记录个数
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static int countWith(String cond)
        {
            // Like count, the result must be a boxed int for this cast to succeed.
            return (int)DatasourceContext.getTransaction().QueryForObject(
              "Warehouse.countWith", cond);
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public static WarehouseList selectWith()
        {
            // Mirrors select(): all nulls, forwarded to the four-argument selectWith.
            return selectWith(null, null, null, null);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where)
        {
            return selectWith(where, null, null, null);
        }

        /// <summary>
        /// 查询第一条记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where, int? record1)
        {
            // As in select, record0 is fixed at 1 and record1 is passed through.
            return selectWith(where, null, 1, record1);
        }

        /// <summary>
        /// 查询指定位置的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record0"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where, int? record0, int? record1)
        {
            return selectWith(where, null, record0, record1);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where, String orderBy)
        {
            return selectWith(where, orderBy, null, null);
        }

        /// <summary>
        /// 查询第一条记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where, String orderBy, int? record1)
        {
            return selectWith(where, orderBy, 1, record1);
        }

        /// <summary>
        /// 查询指定位置的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="record0"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static WarehouseList selectWith(String where, String orderBy, int? record0, int? record1)
        {
            // Same SqlParam layout as select, so each "With" overload can be swapped for its plain
            // counterpart without changing arguments.
            SqlParam sqlParam = new SqlParam();
            sqlParam.Where = where;
            sqlParam.OrderBy = orderBy;
            sqlParam.Record0 = record0;
            sqlParam.Record1 = record1;
            // Only the statement name differs from select; the result is wrapped in a
            // WarehouseList the same way.
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList(
              "Warehouse.selectWith", sqlParam));
        }

        public static int updateWithOn(Warehouse obj, String where)
        {
            // Stamps Version like updateOn, then runs "Warehouse.updateWithOn" with the same Tag
            // and Where layout. The count is returned unchecked.
            obj.Version = DateTime.Now;
            SqlParam sqlParam = new SqlParam();
            sqlParam.Tag = obj;
            sqlParam.Where = where;
            return DatasourceContext.getTransaction().Update(
              "Warehouse.updateWithOn", sqlParam);
        }

        /// <summary>
        /// 按 编号 和 公司Id 得到对象
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static Warehouse getByWarehouseNoAndCompanyId(String warehouseNo, String companyId)
        {
            // The number and company id go on a throwaway Warehouse, which is passed directly as
            // the parameter rather than through SqlParam.
            Warehouse obj = new Warehouse();

            obj.WarehouseNo = warehouseNo;
            obj.CompanyId = companyId;
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject("Warehouse.getByWarehouseNoAndCompanyId", obj);
        }

        /// <summary>
        /// 按 库位类型 和 公司Id 得到对象
        /// </summary>
        /// <param name="warehouseType"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static WarehouseList selectByWarehouseTypeAndCompanyId(String warehouseType, String companyId)
        {
            // Forwards with a null orderBy.
            return selectByWarehouseTypeAndCompanyId(warehouseType, companyId, null);
        }

        /// <summary>
        /// 按 库位类型 和 公司Id 得到对象
        /// </summary>
        /// <param name="warehouseType"></param>
        /// <param name="companyId"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static WarehouseList selectByWarehouseTypeAndCompanyId(String warehouseType, String companyId, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            // Unlike the lookups that pass a bare Warehouse, this one puts the filter object in
            // Tag so that orderBy can travel beside it on the same SqlParam.
            Warehouse obj = new Warehouse();

            obj.WarehouseType = warehouseType;
            obj.CompanyId = companyId;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList(
              "Warehouse.selectByWarehouseTypeAndCompanyId", sqlParam));
        }

        public static WarehouseList selectByWarehouseTypeAndIsStop(String warehouseType, int isStop)
        {
            // Forwards with no ordering.
            return selectByWarehouseTypeAndIsStop(warehouseType, isStop, null);
        }

        public static WarehouseList selectByWarehouseTypeAndIsStop(String warehouseType, int isStop, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            Warehouse obj = new Warehouse();

            obj.WarehouseType = warehouseType;
            // isStop is a plain int and is always assigned, so the statement receives 0 when the
            // caller passes 0.
            obj.IsStop = isStop;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList(
              "Warehouse.selectByWarehouseTypeAndIsStop", sqlParam));
        }

        public static WarehouseList selectWithByWarehouseType(String warehouseType)
        {
            // Forwards with no ordering.
            return selectWithByWarehouseType(warehouseType, null);
        }

        /// <summary>
        /// 柜台详细
        /// </summary>
        /// <param name="warehouseType"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static WarehouseList selectWithByWarehouseType(String warehouseType, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            Warehouse obj = new Warehouse();

            // Only WarehouseType is set on the filter object; every other field stays at its
            // default.
            obj.WarehouseType = warehouseType;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList("Warehouse.selectWithByWarehouseType", sqlParam));
        }

        public static WarehouseList selectWithByPriceTypeId(String priceTypeId)
        {
            // Forwards with no ordering.
            return selectWithByPriceTypeId(priceTypeId, null);
        }

        /// <summary>
        /// 柜台详细
        /// </summary>
        /// <param name="priceTypeId"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static WarehouseList selectWithByPriceTypeId(String priceTypeId, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            Warehouse obj = new Warehouse();

            // Only PriceTypeId is set on the filter object before it goes into Tag.
            obj.PriceTypeId = priceTypeId;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList("Warehouse.selectWithByPriceTypeId", sqlParam));
        }

        /// <summary>
        /// 按 编号 得到对象
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <returns></returns>
        public static Warehouse getWithByWarehouseNo(string warehouseNo)
        {
            // The number string itself is the parameter; no Warehouse wrapper is built.
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject("Warehouse.getWithByWarehouseNo", warehouseNo);
        }

        /// <summary>
        /// 按 编号 和 公司Id 得到对象
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static Warehouse getWithByWarehouseNoAndCompanyId(String warehouseNo, String companyId)
        {
            // Number and company id ride on a new Warehouse for
            // "Warehouse.getWithByWarehouseNoAndCompanyId", as in the non-With lookup above.
            Warehouse obj = new Warehouse();

            obj.WarehouseNo = warehouseNo;
            obj.CompanyId = companyId;
            return (Warehouse)DatasourceContext.getTransaction().QueryForObject("Warehouse.getWithByWarehouseNoAndCompanyId", obj);
        }

        public static WarehouseList selectWithByRefCustomerId(String refCustomerId)
        {
            return selectWithByRefCustomerId(refCustomerId, null);
        }

        public static WarehouseList selectWithByRefCustomerId(String refCustomerId, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            Warehouse obj = new Warehouse();

            // The refCustomerId argument is stored in the RefCustomerIdOfC property of the filter
            // object.
            obj.RefCustomerIdOfC = refCustomerId;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList("Warehouse.selectWithByRefCustomerId", sqlParam));
        }

        public static WarehouseList selectWithByCompanyId(String companyId)
        {
            // Forwards with no ordering.
            return selectWithByCompanyId( companyId, null);
        }

        public static WarehouseList selectWithByCompanyId(String companyId, string orderBy)
        {
            SqlParam sqlParam = new SqlParam();
            Warehouse obj = new Warehouse();

            // Only CompanyId is set on the filter; ordering comes from orderBy in the SqlParam.
            obj.CompanyId = companyId;
            sqlParam.Tag = obj;
            sqlParam.OrderBy = orderBy;
            return new WarehouseList(DatasourceContext.getTransaction().QueryForList("Warehouse.selectWithByCompanyId", sqlParam));
        }

        /// <summary>
        /// 取得最大版本时间
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DateTime maxVersion(String where)
        {
            // Calls DatasourceContext.QueryForMaxVersion directly instead of a method on
            // getTransaction(), passing the where string as the parameter.
            return DatasourceContext.QueryForMaxVersion(
              "Warehouse.maxVersion", where);
        }



        #endregion

}

}
