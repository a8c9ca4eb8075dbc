/*
 * Provides static data access for GoodsDetail records, most methods running one named mapped
 * statement on the transaction that DatasourceContext.getTransaction() returns. The max-version
 * lookup goes through DatasourceContext.QueryForMaxVersion instead. Two parallel families exist:
 * plain methods such as count, select, get and updateOn, and With methods that call the matching
 * ...With statements with the same kinds of parameters. Every select or selectWith overload ends
 * in a four-argument form that packs where text, order by and a record window into a SqlParam.
 * Versioned delete and update throw unless exactly one row is affected, and batch uses them to
 * bring stored rows in line with a new list keyed by DetailId.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    /// 成分商品数据库操作类：GoodsDetailDO。
    /// </summary>
    public class GoodsDetailDO
    {
		/// <summary>
        /// 对成分商品进行统计查询。
        /// </summary>
        /// <param name="cond">统计条件。这个条件是SQL条件从where开始。</param>
        /// <returns>统计的结果</returns>
        public static int count(string cond)
        {
            // Unboxes the statement result directly, so the count statement must produce a boxed
            // Int32 or this cast throws.
            return (int)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.count", cond);
        }

		#region 单表操作方法

		#region select方法
        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select()
        {
			return select(null,null,null,null);
        }

		/// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where)
        {
			return select(where, null,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where, int? record1)
        {
			// Supplies 1 as record0; selecting with record1 = 20, say, sends Record0 = 1 and
			// Record1 = 20 to the statement.
			return select(where, null, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where, int? record0, int? record1)
        {
			// Starts the window at the caller's record0 and leaves ordering to the statement.
			return select(where, null, record0, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where, string orderBy)
        {
			return select(where, orderBy,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where, string orderBy, int? record1)
        {
			return select(where, orderBy, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList select(string where, string orderBy, int? record0, int? record1)
        {
            // The four arguments reach GoodsDetail.select only through this SqlParam; a null
            // leaves that part for the statement to handle.
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
            return new GoodsDetailList(DatasourceContext.getTransaction().QueryForList("GoodsDetail.select", param));
        }
		
        #endregion

        #region get方法
        /// <summary>
        /// 获取指定的GoodsDetail，不存在返回null
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <returns>取得的GoodsDetail对象。</returns>
        public static GoodsDetail get(string detailId)
        {
            // Single-key lookup by DetailId; when no record exists the result is null, and the
            // cast keeps it null.
            return (GoodsDetail)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.get", detailId);
        }
        /// <summary>
        /// 根据主键获取对象
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        /// <returns>GoodsDetail的数据对象</returns>
        public static GoodsDetail get(string detailId, DateTime version)
        {
            // Packs the key and expected version into one GoodsDetail, because get2 takes a single
            // parameter object.
            GoodsDetail obj = new GoodsDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            return (GoodsDetail)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.get2", obj);
        }
        #endregion

        #region insert方法

        /// <summary>
        /// 插入方法，插入并设置记录新版本号。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insert(GoodsDetail obj)
        {
            // Overwrites the caller's Version with the local clock time, so the object leaves this
            // method carrying the version that was inserted.
            obj.Version = System.DateTime.Now;
            DatasourceContext.getTransaction().Insert("GoodsDetail.insert", obj);
        }

        /// <summary>
        /// 插入方法，插入但不设置记录新版本号。
		///
		///  *当你使用了insertNoVersion()和updateNoVersion()方法时，编程者要经常手动设置版本号：Version。
        ///  一个服务方法中，多个相关的记录的版本号应保持一致。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insertNoVersion(GoodsDetail obj)
        {
            // Same insert statement with no stamping: the caller is responsible for Version, for
            // example to give related rows one shared value.
            DatasourceContext.getTransaction().Insert("GoodsDetail.insert", obj);
        }
        #endregion

        #region delete方法
        /// <summary>
        /// 删除指定记录。
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteOne(string detailId)
        {
			// Unconditional delete by DetailId; its affected-row count is returned as is.
			return DatasourceContext.getTransaction().Delete("GoodsDetail.delete", detailId);
        }

        /// <summary>
        /// 带版本号的删除:可靠更新，即在version之后没有此记录的更新，才可更新。
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        public static void deleteOne(string detailId, DateTime version)
        {
            GoodsDetail obj = new GoodsDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            // A result of zero, when key and version no longer match, or of more than one is
            // turned into the conflict exception.
            if (DatasourceContext.getTransaction().Delete("GoodsDetail.delete2", obj) != 1)
                throw new Exception("并发更新冲突：成分商品 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsDetailDO.deleteOne)");
        }

        /// <summary>
        /// 删除全部符合条件的记录
        /// </summary>
        /// <param name="where">指定条件</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteAll(string where)
        {
            // Passes the where text as the whole statement parameter and returns however many rows
            // were deleted.
            return DatasourceContext.getTransaction().Delete("GoodsDetail.deleteOn", where);
        }
        #endregion

        #region update方法

        /// <summary>
        /// 对所有修改过的属性进行update，并设置记录新版本号。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int update(GoodsDetail obj)
        {
            // Sets a fresh Version with no comparison against the stored one; the versioned
            // overload is the checked path.
            obj.Version = System.DateTime.Now;
            return DatasourceContext.getTransaction().Update("GoodsDetail.update", obj);
        }

		
        /// <summary>
        /// 对所有修改过的属性进行update。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateNoVersion(GoodsDetail obj)
        {
            return DatasourceContext.getTransaction().Update("GoodsDetail.update", obj);
        }

        /// <summary>
        /// 带版本号的更新，但是它是可靠更新，更新前会检查此记录在version之后没有过更新，
        /// 一旦有过更新，则会导致异常。主要是防止并发覆盖的情况发生。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="version">被更新记录的版本号</param>
        public static void update(GoodsDetail obj, DateTime version)
        {
            // obj.Version is replaced before the statement runs, so after a conflict exception the
            // caller's object holds the new timestamp, not the version it was read with.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            // The old version rides in param.Version, while obj, with its new Version, rides in
            // Tag.
            param.Version = version;
            param.Tag = obj;
            // Exactly one affected row is required; anything else is reported as a concurrent
            // modification.
            if (DatasourceContext.getTransaction().Update("GoodsDetail.update2", param) != 1) throw new Exception("并发更新冲突：成分商品 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsDetailDO.update)");
        }

        /// <summary>
        /// 对所有修改过的属性且满足WHERE条件进行的Update操作
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="where">需更新的记录满足的条件。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateOn(GoodsDetail obj, string where)
        {
            // Stamps one timestamp on obj, whatever number of rows the where text selects.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("GoodsDetail.updateOn", param);
        }
        #endregion

        /// <summary>
        /// 根据主键，将对象转化为唯一标示字符串
        /// </summary>
        private static string _pk(GoodsDetail obj)
        {
            // DetailId alone identifies a record in batch.
            return obj.DetailId;
        }

        /// <summary>
        /// 批量处理：使数据库记录与list保持一致
        /// </summary>
        /// <param name="oldList">旧记录</param>
        /// <param name="newList">新记录</param>
        public static void batch(GoodsDetailList oldList, GoodsDetailList newList)
        {
            //将要遍历的集合
            List<GoodsDetail> insertList = new List<GoodsDetail>();
            // batch first classifies every record into these lists and only then writes, deleting,
            // updating and inserting in that order.
            List<GoodsDetail> updateList = new List<GoodsDetail>();
            List<GoodsDetail> deleteList = new List<GoodsDetail>();

            //存储集合元素
            Dictionary<String, GoodsDetail> oldCol = new Dictionary<String, GoodsDetail>();
            // Dictionary.Add rejects a duplicate or null DetailId with an exception, so both lists
            // need unique, non-null keys; a null list simply contributes nothing.
            if (oldList != null)
                foreach (var obj in oldList)
                    oldCol.Add(_pk(obj), obj);

            Dictionary<String, GoodsDetail> newCol = new Dictionary<String, GoodsDetail>();
            if (newList != null) 
                foreach (var obj in newList)
                {
                    // A key already in oldCol marks an update and any other key marks an insert;
                    // with old {X, Y} and new {Y2, Z}, Y2 is an update, Z is an insert, and X is
                    // later deleted.
                    newCol.Add(_pk(obj), obj);
                    //不在旧的集合里的记录，就是新创建的记录
                    if (oldCol.ContainsKey(_pk(obj)))
                        updateList.Add(obj);
                    else
                        insertList.Add(obj);
                }

            // Must follow the newList loop, since deletion is judged against the complete set of
            // new keys.
            if (oldList!=null)
                foreach (var obj in oldList)
                    //如果新集合中没有，则说明它应被删除
                    if (!newCol.ContainsKey(_pk(obj)))
                        deleteList.Add(obj);

            //遍历操作
            foreach (var obj in deleteList) { deleteOne(obj.DetailId, obj.Version); }

            //if update list has content
            if (updateList.Count > 0)
            {
                // By here the deletes have run with each old object's own Version; if any step
                // throws, the statements already issued remain in the current transaction.
                foreach (var obj in updateList)
                {
                    // Records equal to their old counterpart under GoodsDetail's Equals are
                    // skipped, so only changed records are written.
                    if (!oldCol[_pk(obj)].Equals(obj))
                    {
                        // The version checked against is the one on the new-list object, which
                        // therefore must still carry the Version it was read with.
                        update(obj, obj.Version);
                    }
                }
            }

            // Inserts come last, and each gets a fresh Version from insert.
            foreach (var obj in insertList) { insert(obj); }
        }
		


        #endregion

        #region WITH操作方法
        /// <summary>
        /// 获取指定的GoodsDetail，不存在返回null
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <returns>取得的GoodsDetail对象。</returns>
        public static GoodsDetail getWith(string detailId)
        {
            // Same lookup as get, but through the getWith statement; whatever that statement adds
            // is defined there, and the result is still a single GoodsDetail or null.
            return (GoodsDetail)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.getWith", detailId);
        }
        /// <summary>
        /// 根据主键获取对象
        /// </summary>
		/// <param name="detailId">ID</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        /// <returns>GoodsDetail的数据对象</returns>
        public static GoodsDetail getWith(string detailId, DateTime version)
        {
            // Mirrors get(detailId, version): a probe object with key and version is sent to
            // getWith2.
            GoodsDetail obj = new GoodsDetail();
            obj.DetailId = detailId;
            obj.Version = version;
            return (GoodsDetail)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.getWith2", obj);
        }

        /// <summary>
        /// 对成分商品进行统计查询。
        /// </summary>
        /// <param name="cond">统计条件。这个条件是SQL条件从where开始。</param>
        /// <returns>统计的结果</returns>
        public static int countWith(string cond)
        {
            // Counts through countWith rather than count; the same rule applies that the result
            // must unbox as an int.
            return (int)DatasourceContext.getTransaction().QueryForObject("GoodsDetail.countWith", cond);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith()
        {
			return selectWith(null,null,null,null);
        }

		/// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where)
        {
			return selectWith(where, null,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where, int? record1)
        {
			// As with select, a lone record1 gets record0 = 1, so the window begins at the first
			// record.
			return selectWith(where, null, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where, int? record0, int? record1)
        {
			return selectWith(where, null, record0, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where, string orderBy)
        {
			return selectWith(where, orderBy,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where, string orderBy, int? record1)
        {
			return selectWith(where, orderBy, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static GoodsDetailList selectWith(string where, string orderBy, int? record0, int? record1)
        {
            // Packs the same four values as select; only the statement name,
            // GoodsDetail.selectWith, differs.
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
            return new GoodsDetailList(DatasourceContext.getTransaction().QueryForList("GoodsDetail.selectWith", param));
        }

        /// <summary>
        /// 对所有修改过的属性且满足WHERE条件进行的Update操作
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="where">需更新的记录满足的条件。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateWithOn(GoodsDetail obj, string where)
        {
            // Like updateOn, one Version is stamped on obj before updateWithOn runs with obj in
            // Tag and the where text beside it.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("GoodsDetail.updateWithOn", param);
        }
		#endregion

        #region 自定义查找方法
		/// <summary>
		/// 根据父Id取得对象集合
		/// </summary>
		/// <param name="parentId">父Id</param>
		/// <returns>符合条件的记录</returns>
		public static GoodsDetailList selectWithByParentId(string parentId)
		{
			// Passes a null order, leaving ordering to the statement.
			return selectWithByParentId(parentId, null);
		}
		/// <summary>
		/// 根据父Id取得对象集合
		/// </summary>
		/// <param name="parentId">父Id</param>
		/// <param name="orderBy">排序标识符</param>
		/// <returns>符合条件的记录</returns>
		public static GoodsDetailList selectWithByParentId(string parentId, string orderBy)
		{
			// Unlike select, no where text is sent: the parent ID travels in a probe GoodsDetail
			// placed in Tag, OrderBy sits beside it, and no record window is set here.
			SqlParam param = new SqlParam();
			GoodsDetail obj = new GoodsDetail();
			obj.ParentId = parentId;
            param.Tag = obj;
            param.OrderBy = orderBy;
			// Runs the selectWithByParentId statement and wraps the rows in a new GoodsDetailList.
			return new GoodsDetailList(DatasourceContext.getTransaction().QueryForList("GoodsDetail.selectWithByParentId", param));
		}
        /// <summary>
        /// 返回满足Where条件的记录中，最大的版本号。
        /// </summary>
        /// <param name="where">Where</param>
        /// <returns>最大的版本号</returns>
        public static DateTime maxVersion(string where)
        {
            // Returns DateTime.MinValue when the query yields null, such as when no rows match.
            return DatasourceContext.QueryForMaxVersion("GoodsDetail.maxVersion", where);
        }
        #endregion
    }
}
