/*
 * Provides static data access for PubCode records through named mapped statements, most of them
 * run on the transaction from DatasourceContext.getTransaction(). The max-version lookup goes
 * through DatasourceContext.QueryForMaxVersion instead. Every select overload funnels into a
 * four-argument form that packs where text, order by and a record window into a SqlParam, while
 * selectByType sends the type inside a probe PubCode instead. Write methods either return
 * affected-row counts or, in the versioned forms, take the last-known Version and throw unless
 * exactly one row is affected. batch compares an old and a new list by CodeId and issues deletes,
 * updates and inserts in that order.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
    /// <summary>
    /// 代码集数据库操作类：PubCodeDO。
    /// </summary>
    public class PubCodeDO
    {
		/// <summary>
        /// 对代码集进行统计查询。
        /// </summary>
        /// <param name="cond">统计条件。这个条件是SQL条件从where开始。</param>
        /// <returns>统计的结果</returns>
        public static int count(string cond)
        {
            // The statement's result is unboxed to int, so it must be a boxed Int32.
            return (int)DatasourceContext.getTransaction().QueryForObject("PubCode.count", cond);
        }

		#region 单表操作方法

		#region select方法
        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static PubCodeList select()
        {
			return select(null,null,null,null);
        }

		/// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static PubCodeList select(string where)
        {
			return select(where, null,null,null);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static PubCodeList select(string where, int? record1)
        {
			// record0 defaults to 1 here: select(w, 5) sends Record0 = 1 and Record1 = 5.
			return select(where, null, 1, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="record0">取得的记录</param>
        /// <param name="record1">结束记录。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static PubCodeList select(string where, int? record0, int? record1)
        {
			return select(where, null, record0, record1);
        }

        /// <summary>
        /// 用任意where条件取得符合条件的所有满足record1的记录。
        /// </summary>
		/// <param name="where">where条件。</param>
        /// <param name="orderBy">按序查询。order by子句。</param>
        /// <returns>符合条件的所有满足record1的记录</returns>
        public static PubCodeList select(string where, string orderBy)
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
        public static PubCodeList select(string where, string orderBy, int? record1)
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
        public static PubCodeList select(string where, string orderBy, int? record0, int? record1)
        {
            // The single path for all select overloads; where, order and window reach
            // PubCode.select only through this SqlParam.
            SqlParam param = new SqlParam();
            param.Where = where;
            param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
            return new PubCodeList(DatasourceContext.getTransaction().QueryForList("PubCode.select", param));
        }
		
        #endregion

        #region get方法
        /// <summary>
        /// 获取指定的PubCode，不存在返回null
        /// </summary>
		/// <param name="codeId">主键</param>
        /// <returns>取得的PubCode对象。</returns>
        public static PubCode get(string codeId)
        {
            // Lookup by CodeId; a null result, when no record exists, survives the cast as null.
            return (PubCode)DatasourceContext.getTransaction().QueryForObject("PubCode.get", codeId);
        }
        /// <summary>
        /// 根据主键获取对象
        /// </summary>
		/// <param name="codeId">主键</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        /// <returns>PubCode的数据对象</returns>
        public static PubCode get(string codeId, DateTime version)
        {
            // The key and expected version go in one probe PubCode, since get2 takes a single
            // parameter.
            PubCode obj = new PubCode();
            obj.CodeId = codeId;
            obj.Version = version;
            return (PubCode)DatasourceContext.getTransaction().QueryForObject("PubCode.get2", obj);
        }
        #endregion

        #region insert方法

        /// <summary>
        /// 插入方法，插入并设置记录新版本号。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insert(PubCode obj)
        {
            // Writes the local time into the caller's object first, so obj.Version afterwards
            // matches the inserted row.
            obj.Version = System.DateTime.Now;
            DatasourceContext.getTransaction().Insert("PubCode.insert", obj);
        }

        /// <summary>
        /// 插入方法，插入但不设置记录新版本号。
		///
		///  *当你使用了insertNoVersion()和updateNoVersion()方法时，编程者要经常手动设置版本号：Version。
        ///  一个服务方法中，多个相关的记录的版本号应保持一致。
        /// </summary>
        /// <param name="obj">要插入的对象</param>
        public static void insertNoVersion(PubCode obj)
        {
            // No stamping: whatever Version the caller set is inserted.
            DatasourceContext.getTransaction().Insert("PubCode.insert", obj);
        }
        #endregion

        #region delete方法
        /// <summary>
        /// 删除指定记录。
        /// </summary>
		/// <param name="codeId">主键</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteOne(string codeId)
        {
			// Deletes by key with no version check and returns the statement's affected-row count.
			return DatasourceContext.getTransaction().Delete("PubCode.delete", codeId);
        }

        /// <summary>
        /// 带版本号的删除:可靠更新，即在version之后没有此记录的更新，才可更新。
        /// </summary>
		/// <param name="codeId">主键</param>
        /// <param name="version">版本时间戳：这是为保证update操作的原子性。</param>
        public static void deleteOne(string codeId, DateTime version)
        {
            PubCode obj = new PubCode();
            obj.CodeId = codeId;
            obj.Version = version;
            // Zero rows, when key and version no longer match together, or more than one row is
            // reported as a concurrent-update conflict.
            if (DatasourceContext.getTransaction().Delete("PubCode.delete2", obj) != 1)
                throw new Exception("并发更新冲突：PubCode 已经被别人修改过，本次操作已取消，请核实。(代码：PubCodeDO.deleteOne)");
        }

        /// <summary>
        /// 删除全部符合条件的记录
        /// </summary>
        /// <param name="where">指定条件</param>
        /// <returns>成功删除的记录数</returns>
        public static int deleteAll(string where)
        {
            // The where text is the entire statement parameter; the count may be zero or many.
            return DatasourceContext.getTransaction().Delete("PubCode.deleteOn", where);
        }
        #endregion

        #region update方法

        /// <summary>
        /// 对所有修改过的属性进行update，并设置记录新版本号。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int update(PubCode obj)
        {
            // Stamps a new Version without comparing it against the stored one.
            obj.Version = System.DateTime.Now;
            return DatasourceContext.getTransaction().Update("PubCode.update", obj);
        }

		
        /// <summary>
        /// 对所有修改过的属性进行update。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateNoVersion(PubCode obj)
        {
            return DatasourceContext.getTransaction().Update("PubCode.update", obj);
        }

        /// <summary>
        /// 带版本号的更新，但是它是可靠更新，更新前会检查此记录在version之后没有过更新，
        /// 一旦有过更新，则会导致异常。主要是防止并发覆盖的情况发生。
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="version">被更新记录的版本号</param>
        public static void update(PubCode obj, DateTime version)
        {
            // The new timestamp lands on obj before the statement runs, so a thrown conflict still
            // leaves obj holding the new value rather than the one it was read with.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            // The old version in param.Version and the new-versioned object in Tag give the
            // statement both values.
            param.Version = version;
            param.Tag = obj;
            if (DatasourceContext.getTransaction().Update("PubCode.update2", param) != 1) throw new Exception("并发更新冲突：PubCode 已经被别人修改过，本次操作已取消，请核实。(代码：PubCodeDO.update)");
        }

        /// <summary>
        /// 对所有修改过的属性且满足WHERE条件进行的Update操作
        /// </summary>
        /// <param name="obj">需更新的数据类。</param>
        /// <param name="where">需更新的记录满足的条件。</param>
        /// <returns>成功update的记录数。</returns>
        public static int updateOn(PubCode obj, string where)
        {
            // A single timestamp is stamped on obj regardless of how many rows the where text
            // matches.
            obj.Version = System.DateTime.Now;
            SqlParam param = new SqlParam();
            param.Tag = obj;
            param.Where = where;
            return DatasourceContext.getTransaction().Update("PubCode.updateOn", param);
        }
        #endregion

        /// <summary>
        /// 根据主键，将对象转化为唯一标示字符串
        /// </summary>
        private static string _pk(PubCode obj)
        {
            // CodeId alone identifies a record when batch compares lists.
            return obj.CodeId;
        }

        /// <summary>
        /// 批量处理：使数据库记录与list保持一致
        /// </summary>
        /// <param name="oldList">旧记录</param>
        /// <param name="newList">新记录</param>
        public static void batch(PubCodeList oldList, PubCodeList newList)
        {
            //将要遍历的集合
            List<PubCode> insertList = new List<PubCode>();
            // Classification into the three lists is complete before any database write.
            List<PubCode> updateList = new List<PubCode>();
            List<PubCode> deleteList = new List<PubCode>();

            //存储集合元素
            Dictionary<String, PubCode> oldCol = new Dictionary<String, PubCode>();
            // Dictionary.Add throws on a repeated or null CodeId, so each list needs unique,
            // non-null keys; a null list counts as empty.
            if (oldList != null)
                foreach (var obj in oldList)
                    oldCol.Add(_pk(obj), obj);

            Dictionary<String, PubCode> newCol = new Dictionary<String, PubCode>();
            if (newList != null) 
                foreach (var obj in newList)
                {
                    // Example: old {P, Q} and new {Q2, R}, with Q2 sharing Q's CodeId, sends Q2 to
                    // updateList and R to insertList; P is later deleted.
                    newCol.Add(_pk(obj), obj);
                    //不在旧的集合里的记录，就是新创建的记录
                    if (oldCol.ContainsKey(_pk(obj)))
                        updateList.Add(obj);
                    else
                        insertList.Add(obj);
                }

            // Only after newCol is complete can an old record be judged absent from the new list.
            if (oldList!=null)
                foreach (var obj in oldList)
                    //如果新集合中没有，则说明它应被删除
                    if (!newCol.ContainsKey(_pk(obj)))
                        deleteList.Add(obj);

            //遍历操作
            foreach (var obj in deleteList) { deleteOne(obj.CodeId, obj.Version); }

            //if update list has content
            if (updateList.Count > 0)
            {
                // Deletes have run with each old object's Version; a conflict thrown in any step
                // leaves earlier statements already issued in the current transaction.
                foreach (var obj in updateList)
                {
                    // Skips records equal to their old counterpart under PubCode's Equals.
                    if (!oldCol[_pk(obj)].Equals(obj))
                    {
                        // The expected version comes from the new-list object, which must still
                        // carry the Version it was read with.
                        update(obj, obj.Version);
                    }
                }
            }

            // insert stamps each new record's Version, so none is needed beforehand.
            foreach (var obj in insertList) { insert(obj); }
        }
		



        //////////////////////////自定义常规操作/////////////////////////////

		/// <summary>
		/// 选择分类
		/// </summary>
		/// <param name="type">分类</param>
		/// <returns>符合条件的记录</returns>
		public static PubCodeList selectByType(string type)
		{
			// A null order leaves ordering to the statement.
			return selectByType(type, null);
		}
		/// <summary>
		/// 选择分类
		/// </summary>
		/// <param name="type">分类</param>
		/// <param name="orderBy">orderBy</param>
		/// <returns>符合条件的记录</returns>
		public static PubCodeList selectByType(string type,string orderBy)
		{
			// No where text is sent: the type travels inside a probe PubCode in Tag, with OrderBy
			// beside it and no record window set.
			SqlParam param = new SqlParam();
			PubCode obj = new PubCode();
			obj.Type = type;
            param.Tag = obj;
            param.OrderBy = orderBy;
			return new PubCodeList(DatasourceContext.getTransaction().QueryForList("PubCode.selectByType", param));
		}

        /// <summary>
        /// 返回满足Where条件的记录中，最大的版本号。
        /// </summary>
        /// <param name="where">Where</param>
        /// <returns>最大的版本号</returns>
        public static DateTime maxVersion(string where)
        {
            // Returns DateTime.MinValue when the query yields null, such as when no rows match.
            return DatasourceContext.QueryForMaxVersion("PubCode.maxVersion", where);
        }
        #endregion
    }
}
