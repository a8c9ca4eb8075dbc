/*
 * Gives static data access to BizParamConfig records: most methods take the current transaction
 * from DatasourceContext and run one named mapped statement, such as "BizParamConfig.select",
 * against it. The max-version lookup goes through DatasourceContext.QueryForMaxVersion instead.
 * The select overloads all fall through to a four-argument form that packs where text, order by
 * and a record window into a SqlParam. Plain writes return affected-row counts. The versioned
 * delete and update take the last-known Version and throw unless exactly one row is affected.
 * batch compares an old and a new list by ParamId, then issues deletes, updates and inserts in
 * that order.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    /// 业务配置数据库操作类：BizParamConfigDO。
    /// </summary>
    public class BizParamConfigDO
    {
		/// <summary>
        /// 对业务配置进行统计查询。
        /// </summary>
        /// <param name="cond">统计条件。这个条件是SQL条件从where开始。</param>
        /// <returns>统计的结果</returns>
        public static int count(string cond)
        {
            // The query result is unboxed straight to int, so the count statement must return a
            // boxed Int32; a boxed value of another numeric type fails this cast.
            return (int)DatasourceContext.getTransaction().QueryForObject("BizParamConfig.count", cond);
        }

		#region 单表操作方法

		#region select方法
        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static BizParamConfigList select()
        {
			return select(null,null,null,null);
        }

		/// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static BizParamConfigList select(string where)
        {
			return select(where, null,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static BizParamConfigList select(string where, int? record1)
        {
			// record0 is fixed at 1, so the window starts at the first record; for example,
			// select(w, 10) sends Record0 = 1 and Record1 = 10.
			return select(where, null, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static BizParamConfigList select(string where, int? record0, int? record1)
        {
			return select(where, null, record0, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static BizParamConfigList select(string where, string orderBy)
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
        public static BizParamConfigList select(string where, string orderBy, int? record1)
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
        public static BizParamConfigList select(string where, string orderBy, int? record0, int? record1)
        {
            // Every select overload ends here, and the four values reach the mapped statement only
            // through this SqlParam.
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
            return new BizParamConfigList(DatasourceContext.getTransaction().QueryForList("BizParamConfig.select", param));
        }
		
        #endregion

        #region get方法
        /// <summary>
        /// 获取指定的BizParamConfig，不存在返回null
        /// </summary>
		/// <param name="paramId">ID</param>
        /// <returns>取得的BizParamConfig对象。</returns>
        public static BizParamConfig get(string paramId)
        {
            // Looks up by ParamId alone; a missing record comes back as null, and the reference
            // cast passes that null through unchanged.
            return (BizParamConfig)DatasourceContext.getTransaction().QueryForObject("BizParamConfig.get", paramId);
        }
        /// <summary>
        /// 根据主键获取对象
        /// </summary>
		/// <param name="paramId">ID</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        /// <returns>BizParamConfig的数据对象</returns>
        public static BizParamConfig get(string paramId, DateTime version)
        {
            // A throwaway object carries just the key and the expected version, because get2 takes
            // a single object parameter.
            BizParamConfig obj = new BizParamConfig();
            obj.ParamId = paramId;
            obj.Version = version;
            return (BizParamConfig)DatasourceContext.getTransaction().QueryForObject("BizParamConfig.get2", obj);
        }
        #endregion

        #region insert方法

        /// <summary>
        /// 插入方法，插入并设置记录新版本号。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insert(BizParamConfig obj)
        {
            // Stamps the local clock time on the caller's own object before the insert, so
            // afterwards obj.Version holds the written version and can be passed to the versioned
            // update or delete.
            obj.Version = System.DateTime.Now;
            DatasourceContext.getTransaction().Insert("BizParamConfig.insert", obj);
        }

        /// <summary>
        /// 插入方法，插入但不设置记录新版本号。
		///
		///  *当你使用了insertNoVersion()和updateNoVersion()方法时，编程者要经常手动设置版本号：Version。
        ///  一个服务方法中，多个相关的记录的版本号应保持一致。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insertNoVersion(BizParamConfig obj)
        {
            DatasourceContext.getTransaction().Insert("BizParamConfig.insert", obj);
        }
        #endregion

        #region delete方法
        /// <summary>
        /// 删除指定记录。
        /// </summary>
		/// <param name="paramId">ID</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteOne(string paramId)
        {
			// No version check here; the affected-row count from the delete statement is returned
			// unchanged.
			return DatasourceContext.getTransaction().Delete("BizParamConfig.delete", paramId);
        }

        /// <summary>
        /// 带版本号的删除:可靠更新，即在version之后没有此记录的更新，才可更新。
        /// </summary>
		/// <param name="paramId">ID</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        public static void deleteOne(string paramId, DateTime version)
        {
            BizParamConfig obj = new BizParamConfig();
            obj.ParamId = paramId;
            obj.Version = version;
            // Any count other than exactly one, such as zero when no row matches both key and
            // version, becomes an exception rather than a silent miss.
            if (DatasourceContext.getTransaction().Delete("BizParamConfig.delete2", obj) != 1)
                throw new Exception("并发更新冲突：BizParamConfig 已经被别人修改过，本次操作已取消，请核实。(代码：BizParamConfigDO.deleteOne)");
        }

        /// <summary>
        /// 删除全部符合条件的记录
        /// </summary>
        /// <param name="where">指定条件</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteAll(string where)
        {
            // The where text alone is the statement parameter, and the returned count may be any
            // number, including zero.
            return DatasourceContext.getTransaction().Delete("BizParamConfig.deleteOn", where);
        }
        #endregion

        #region update方法

        /// <summary>
        /// 对所有修改过的属性进行update，并设置记录新版本号。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int update(BizParamConfig obj)
        {
            // Stamps a new Version but compares against no earlier one; use update(obj, version)
            // when a concurrent change must be detected.
            obj.Version = System.DateTime.Now;
            return DatasourceContext.getTransaction().Update("BizParamConfig.update", obj);
        }

		
        /// <summary>
        /// 对所有修改过的属性进行update。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateNoVersion(BizParamConfig obj)
        {
            return DatasourceContext.getTransaction().Update("BizParamConfig.update", obj);
        }

        /// <summary>
        /// 带版本号的更新，但是它是可靠更新，更新前会检查此记录在version之后没有过更新，
        /// 一旦有过更新，则会导致异常。主要是防止并发覆盖的情况发生。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="version">被更新记录的版本号</param>
        public static void update(BizParamConfig obj, DateTime version)
        {
            // The new timestamp goes onto obj before the statement runs, so even when the conflict
            // exception is thrown, the caller's object no longer holds the version it was read
            // with.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            // The expected old version travels in param.Version and the object with its new
            // Version travels in Tag, so the statement sees both values at once.
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("BizParamConfig.update2", param) != 1) throw new Exception("并发更新冲突：BizParamConfig 已经被别人修改过，本次操作已取消，请核实。(代码：BizParamConfigDO.update)");
        }

        /// <summary>
        /// 对所有修改过的属性且满足WHERE条件进行的Update操作
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="where">需更新的记录满足的条件。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateOn(BizParamConfig obj, string where)
        {
            // One timestamp is stamped on obj before the call, however many rows the where text
            // matches.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("BizParamConfig.updateOn", param);
        }
        #endregion

        /// <summary>
        /// 根据主键，将对象转化为唯一标示字符串
        /// </summary>
        private static string _pk(BizParamConfig obj)
        {
            // Batch identity is ParamId alone: objects with equal ParamId in the two lists count
            // as the same record.
            return obj.ParamId;
        }

        /// <summary>
        /// 批量处理：使数据库记录与list保持一致
        /// </summary>
        /// <param name="oldList">旧记录</param>
        /// <param name="newList">新记录</param>
        public static void batch(BizParamConfigList oldList, BizParamConfigList newList)
        {
            //将要遍历的集合
            List<BizParamConfig> insertList = new List<BizParamConfig>();
            // All three lists are filled before any statement runs, so classification sees both
            // input lists in full.
            List<BizParamConfig> updateList = new List<BizParamConfig>();
            List<BizParamConfig> deleteList = new List<BizParamConfig>();

            //存储集合元素
            Dictionary<String, BizParamConfig> oldCol = new Dictionary<String, BizParamConfig>();
            // Dictionary.Add throws on a repeated or null ParamId, so each list must hold unique,
            // non-null keys; a null list is treated as empty.
            if (oldList != null)
                foreach (var obj in oldList)
                    oldCol.Add(_pk(obj), obj);

            Dictionary<String, BizParamConfig> newCol = new Dictionary<String, BizParamConfig>();
            if (newList != null) 
                foreach (var obj in newList)
                {
                    // Example: old {A, B} and new {B2, C}, with B2 sharing B's ParamId, puts B2 in
                    // updateList and C in insertList; A later goes to deleteList.
                    newCol.Add(_pk(obj), obj);
                    //不在旧的集合里的记录，就是新创建的记录
                    if (oldCol.ContainsKey(_pk(obj)))
                        updateList.Add(obj);
                    else
                        insertList.Add(obj);
                }

            // Runs only after newCol is complete, since an old record can be judged removed only
            // once every new key has been seen.
            if (oldList!=null)
                foreach (var obj in oldList)
                    //如果新集合中没有，则说明它应被删除
                    if (!newCol.ContainsKey(_pk(obj)))
                        deleteList.Add(obj);

            //遍历操作
            foreach (var obj in deleteList) { deleteOne(obj.ParamId, obj.Version); }

            //if update list has content
            if (updateList.Count > 0)
            {
                // Deletes have already run with each old object's Version; updates come next and
                // inserts last. A conflict exception at any step leaves the earlier statements
                // already issued in the current transaction.
                foreach (var obj in updateList)
                {
                    // Unchanged records, equal under BizParamConfig's own Equals, cause no
                    // statement at all.
                    if (!oldCol[_pk(obj)].Equals(obj))
                    {
                        // The expected version is taken from the new-list object, so objects in
                        // newList must still carry the Version they were read with.
                        update(obj, obj.Version);
                    }
                }
            }

            // insert stamps a fresh Version on each new object, so none needs one set beforehand.
            foreach (var obj in insertList) { insert(obj); }
        }
		#endregion

		#region 自定义查找方法
		/// <summary>
		/// 获取指定的BizParamConfig，不存在返回null
		/// </summary>
		/// <param name="companyId">商户ID</param>
		/// <returns>取得的BizParamConfig对象。</returns>
		public static BizParamConfig getByCompanyId(string companyId)
		{
			  // Uses a dedicated statement keyed by company ID and returns a single record, or
			  // null when none exists.
			  return (BizParamConfig)DatasourceContext.getTransaction().QueryForObject("BizParamConfig.getByCompanyId", companyId);
		}
        /// <summary>
        /// 返回指定商户的记录中，最大的版本号。
        /// </summary>
        /// <param name="companyId">商户ID</param>
        /// <returns>最大的版本号</returns>
        public static DateTime maxVersionByCompanyId(string companyId)
        {
            // Returns DateTime.MinValue when the query yields null, such as for a company with no rows.
            return DatasourceContext.QueryForMaxVersion("BizParamConfig.maxVersionByCompanyId", companyId);
        }
        #endregion
    }
}
