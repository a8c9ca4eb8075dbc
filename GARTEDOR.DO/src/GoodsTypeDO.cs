/*
 * Static data access for GoodsType records: each method builds a parameter and runs a named mapped
 * statement such as "GoodsType.select" on the transaction returned by
 * DatasourceContext.getTransaction(). Every select overload ends in the four-argument select,
 * which packs where, orderBy and the record0/record1 range into a SqlParam. insert, update and
 * updateOn stamp Version with DateTime.Now before writing. The version-checked deleteOne and
 * update throw when the statement does not affect exactly one row. batch compares an old and a new
 * list by GoodsTypeId and applies deletes, then changed updates, then inserts through those same
 * methods.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;


namespace GARTEDOR.DO
{
    /// <summary>
	/// 数据表： GoodsType
	/// </summary>
	public class GoodsTypeDO
	{
        #region 全部查询

        /// <summary>
        /// 得到记录个数
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static int count(String cond)
        {
            // cond is passed to the statement unchanged, and the result is unboxed straight to
            // int. The statement must therefore return a boxed int; a null result would throw here
            // instead of giving zero.
            return (int)DatasourceContext.getTransaction().QueryForObject("GoodsType.count", cond);
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public static GoodsTypeList select()
        {
            // All four arguments are null, so the SqlParam carries no filter, ordering or record
            // range. What those nulls mean is decided by "GoodsType.select".
            return select(null, null, null, null);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static GoodsTypeList select(String where)
        {
            return select(where, null, null, null);
        }

        /// <summary>
        /// 查询第一条记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static GoodsTypeList select(String where, int? record1)
        {
            // record0 is fixed at 1, so a call with record1 = 10 sends Record0 = 1 and Record1 =
            // 10. The mapped statement interprets that range.
            return select(where, null, 1, record1);
        }

        /// <summary>
        /// 查询指定位置的记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="record0"></param>
        /// <param name="record1"></param>
        /// <returns></returns>
        public static GoodsTypeList select(String where, int? record0, int? record1)
        {
            return select(where, null, record0, record1);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static GoodsTypeList select(String where, String orderBy)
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
        public static GoodsTypeList select(String where, String orderBy, int? record1)
        {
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
        public static GoodsTypeList select(String where, String orderBy, int? record0, int? record1)
        {
            // Every overload ends here, and a fresh SqlParam is built on each call, so no
            // parameter state is shared between calls.
            SqlParam sqlParam = new SqlParam();
            sqlParam.Where = where;
            sqlParam.OrderBy = orderBy;
            sqlParam.Record0 = record0;
            sqlParam.Record1 = record1;
            // The raw result of QueryForList is wrapped in a GoodsTypeList through its
            // constructor.
            return new GoodsTypeList(DatasourceContext.getTransaction().QueryForList("GoodsType.select", sqlParam));
        }
        #endregion

        #region 查询
        /// <summary>
        /// 按主键得到实体对象
        /// </summary>
        /// <param name="goodsTypeId"></param>
        /// <returns></returns>
        public static GoodsType get(String goodsTypeId)
        {
            return (GoodsType)DatasourceContext.getTransaction().QueryForObject("GoodsType.get", goodsTypeId);
        }

        /// <summary>
        /// 按主键及版本号得到实体对象
        /// </summary>
        /// <param name="goodsTypeId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static GoodsType get(String goodsTypeId, DateTime version)
        {
            GoodsType goodsTypeObj = new GoodsType();
            goodsTypeObj.GoodsTypeId = goodsTypeId;
            goodsTypeObj.Version = version;
            // The key and the version travel together on a new GoodsType so that "GoodsType.get2"
            // receives both as one parameter. All other fields of that object stay at their
            // defaults.
            return (GoodsType)DatasourceContext.getTransaction().QueryForObject("GoodsType.get2", goodsTypeObj);
        }


        #endregion

        #region 插入
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="obj"></param>
        public static void insert(GoodsType obj)
        {
            // Any Version the caller set is overwritten with the local clock, and the caller's
            // object keeps the new stamp after the call.
            obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("GoodsType.insert", obj);
        }
        public static void insertNoVersion(GoodsType obj)
        {
            // Runs the same statement as insert but sends the caller's Version unchanged.
            DatasourceContext.getTransaction().Insert("GoodsType.insert", obj);
        }
        #endregion

        #region 删除

        /// <summary>
        /// 按主键删除一条记录
        /// </summary>
        /// <param name="goodsTypeId"></param>
        public static int deleteOne(String goodsTypeId)
        {
            // Returns the affected-row count from Delete, so 0 means no row matched the key. No
            // version check is made.
            return DatasourceContext.getTransaction().Delete("GoodsType.delete", goodsTypeId);
        }

        /// <summary>
        /// 带版本号信息按主键删除一条记录
        /// </summary>
        /// <param name="goodsTypeId"></param>
        /// <param name="version"></param>
        public static void deleteOne(String goodsTypeId, DateTime version)
        {
            GoodsType goodsTypeObj = new GoodsType();
            goodsTypeObj.GoodsTypeId = goodsTypeId;
            goodsTypeObj.Version = version;
            // Any affected-row count other than 1 throws the concurrent-change exception below, so
            // the call never returns quietly after a miss.
            if (DatasourceContext.getTransaction().Delete("GoodsType.delete2", goodsTypeObj) != 1)
            {
                throw new Exception("并发更新冲突：GoodsType 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsTypeDO.deleteOne)");
            }
        }
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        /// <param name="where"></param>
        public static int deleteAll(String where)
        {
            // where is the entire parameter of "GoodsType.deleteOn". The number of rows removed is
            // returned.
            return DatasourceContext.getTransaction().Delete("GoodsType.deleteOn", where);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int update(GoodsType obj)
        {
            // Stamps a new Version, then returns the count from Update without checking it.
            obj.Version = DateTime.Now;
            return DatasourceContext.getTransaction().Update("GoodsType.update", obj);
        }
        public static int updateNoVersion(GoodsType obj)
        {
            return DatasourceContext.getTransaction().Update("GoodsType.update", obj);
        }
        /// <summary>
        /// 带版本号信息更新一条记录
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="version"></param>
        public static void update(GoodsType obj, DateTime version)
        {
            // version was copied in as a DateTime value, so overwriting obj.Version leaves it
            // intact. sqlParam.Version therefore holds the caller's old stamp while Tag carries
            // the object with the new one.
            obj.Version = DateTime.Now;
            SqlParam sqlParam = new SqlParam();
            sqlParam.Version = version;
            sqlParam.Tag = obj;
            // Any count other than 1 throws. Even then, obj keeps the new Version set above.
            if (DatasourceContext.getTransaction().Update("GoodsType.update2", sqlParam) != 1)
            {
                throw new Exception("并发更新冲突：GoodsType 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsTypeDO.update)");
            }
        }
        /// <summary>
        /// 按条件更新
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static int updateOn(GoodsType obj, String where)
        {
            // Tag carries the values, including the fresh Version, and Where carries the
            // condition. The row count is returned unchecked.
            obj.Version = DateTime.Now;
            SqlParam sqlParam = new SqlParam();
            sqlParam.Tag = obj;
            sqlParam.Where = where;
            return DatasourceContext.getTransaction().Update("GoodsType.updateOn", sqlParam);
        }
        #endregion

        #region 批量更新
        /// <summary>
        /// Key used by batch for both maps. A null GoodsTypeId would make Dictionary.Add throw.
        /// </summary>
        private static String _pk(GoodsType obj)
        {
            return obj.GoodsTypeId;
        }

        /// <summary>
        /// Example: with old {A, B} and new {B2, C}, where B2 has B's key, A is deleted using its
        /// old Version, B2 is updated only if it is not Equal to B, and C is inserted. A null list
        /// counts as empty.
        /// </summary>
        public static void batch(GoodsTypeList oldList, GoodsTypeList newList)
        {
            List<GoodsType> insertList = new List<GoodsType>();
            List<GoodsType> updateList = new List<GoodsType>();
            List<GoodsType> deleteList = new List<GoodsType>();

            Dictionary<String, GoodsType> oldMap = new Dictionary<String, GoodsType>();
            if (oldList != null)
            {
                foreach (GoodsType vo in oldList)
                {
                    // Dictionary.Add throws ArgumentException on a repeated GoodsTypeId, so each
                    // list must hold unique keys.
                    oldMap.Add(_pk(vo), vo);
                }
            }

            Dictionary<String, GoodsType> newMap = new Dictionary<String, GoodsType>();
            if (newList != null)
            {
                foreach (GoodsType vo in newList)
                {
                    newMap.Add(_pk(vo), vo);
                    // Presence in oldMap decides update versus insert. The new object is what gets
                    // queued.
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

            // This pass needs newMap to be complete, which is why it runs after the loop above.
            if (oldList != null)
            {
                foreach (GoodsType vo in oldList)
                {
                    if (!newMap.ContainsKey(_pk(vo)))
                    {
                        deleteList.Add(vo);
                    }
                }
            }

            // Deletes run first and use each old object's own Version. A failed check throws
            // before any update or insert is attempted.
            foreach (GoodsType vo in deleteList)
            {
                deleteOne(vo.GoodsTypeId, vo.Version);
            }

            if (updateList.Count > 0)
            {	// 优化：只修改发生了变化的数据。
                foreach (GoodsType newVo in updateList)
                {
                    // Compares through the old object's Equals. If GoodsType keeps the default
                    // reference equality, every pair of distinct instances counts as changed.
                    if (!oldMap[_pk(newVo)].Equals(newVo))
                    {
                        // newVo.Version is the expected current stamp. update then restamps newVo,
                        // so the new list ends up holding the written Versions.
                        update(newVo, newVo.Version);
                    }
                }
            }

            // Inserts go last, and each one restamps Version on its object.
            foreach (GoodsType vo in insertList)
            {
                insert(vo);
            }
        }
        #endregion

        #region 其他

        public static GoodsType getByGoodsTypeName(String goodsTypeName)
        {
            return (GoodsType)DatasourceContext.getTransaction().QueryForObject("GoodsType.getByGoodsTypeName", goodsTypeName);
        }

        /// <summary>
        /// 按 主键 和 公司Id 删除记录
        /// </summary>
        /// <param name="goodsTypeId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static int deleteByGoodsTypeIdAndCompanyId(String goodsTypeId, String companyId)
        {
            // Both values ride on a throwaway GoodsType so the statement gets a single parameter
            // object. The deleted-row count is returned unchecked.
            GoodsType obj = new GoodsType();

            obj.GoodsTypeId = goodsTypeId;
            obj.CompanyId = companyId;

            return DatasourceContext.getTransaction().Delete("GoodsType.deleteByGoodsTypeIdAndCompanyId", obj);
        }

        /// <summary>
        /// 按 主键 和 公司Id 得到对象
        /// </summary>
        /// <param name="goodsTypeId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public static GoodsType getByGoodsTypeIdAndCompanyId(String goodsTypeId, String companyId)
        {
            GoodsType obj = new GoodsType();

            obj.GoodsTypeId = goodsTypeId;
            obj.CompanyId = companyId;
            return (GoodsType)DatasourceContext.getTransaction().QueryForObject("GoodsType.getByGoodsTypeIdAndCompanyId", obj);
        }
        /// <summary>
        /// 取得最大版本时间
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DateTime maxVersion(String where)
        {
            // Unlike the other methods, this one calls DatasourceContext.QueryForMaxVersion
            // directly rather than going through getTransaction().
            return DatasourceContext.QueryForMaxVersion("GoodsType.maxVersion", where);
        }

        #endregion

    }
}
