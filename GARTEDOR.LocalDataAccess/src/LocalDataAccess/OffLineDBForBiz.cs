/*
 * Exposes one db4o business database per customer through synchronized read and write methods, and
 * supplies DB40Query, the static helpers that run queries and transactional writes against a
 * container. Initailze registers the customer's file with DB40Pool and caches its container. Until
 * then every method returns a default, an empty list, zero or false instead of touching the
 * database. Reads go to DB40Query by type or by example template, and Store and Delete go through
 * its commit-or-rollback wrapper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Db4objects.Db4o;
using System.Runtime.CompilerServices;
using Db4objects.Db4o.Config;
using GARTEDOR.LocalDataAcceess;
namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// 离线的业务数据库操作类型
    /// </summary>
    [DebuggerDisplay("{KEY}")]
    public sealed class OffLineDBForBiz : Single<OffLineDBForBiz>, IOffLineDBMotion
    {
        /// <summary>
        /// Suffix of the database file name. Initailze prefixes it with the customer and a dash, so
        /// customer A01 uses A01-Business.Yad.
        /// </summary>
        public const string KEY = "Business.Yad";

        /// <summary>
        /// 业务资料库实例
        /// </summary>
        private IObjectContainer _Reposite;

        /// <summary>
        /// 是否存在Business.Yad文件
        /// </summary>
        private bool _IsExistYad;
        /// <summary>
        /// 是否存在Business.Yad文件
        /// </summary>
        public bool IsExistYad { get { return _IsExistYad; } }

        /// <summary>
        /// 初始化实例
        /// </summary>
        public void Initailze(string customer)
        {
            // Register reports through the ref field whether the file already existed. Get then
            // fetches either the container just opened or the one opened by an earlier
            // registration of the same name.
            DB40Pool.Instance.Register(customer + "-" + KEY, ref _IsExistYad);
            _Reposite = DB40Pool.Instance.Get(customer + "-" + KEY);
        }

        /// <summary>
        /// Synchronized locks on this instance, so these methods run one at a time against the
        /// shared container.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public T FirstAll<T>()
        {
            if (_Reposite == null) { return default(T); }

            T result = DB40Query.FirstOrDefault<T>(_Reposite);
            // When no object of type T is stored, a fresh instance from T's parameterless
            // constructor is returned instead of null, and this throws if T has none. Otherwise
            // the query is run again and its first result is returned.
            if (Object.ReferenceEquals(result, default(T)))
            {
                return Activator.CreateInstance<T>();
            }
            return DB40Query.FirstOrDefault<T>(_Reposite);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Count<T>(T template)
        {
            if (_Reposite == null) { return 0; }

            // Counts the template's query-by-example matches, with null entries dropped before
            // counting.
            return DB40Query.Get(_Reposite, template).Count;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Count<T>()
        {
            if (_Reposite == null) { return 0; }

            // With T unconstrained, null can bind only to the Predicate<T> overload, so this
            // counts every stored object of type T.
            return DB40Query.GetForAll<T>(_Reposite, null).Count;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public T Get<T>(T template)
        {
            if (_Reposite == null) { return default(T); }

            // Returns the first example match, or default(T) when nothing matches.
            return DB40Query.FirstOrDefault(_Reposite, template);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Get<T>()
        {
            if (_Reposite == null) { return new List<T>(); }

            // Makes the same call as Select<T>(): all stored T objects, copied into a new list.
            return DB40Query.GetForAll<T>(_Reposite, null);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Select<T>(T template)
        {
            if (_Reposite == null) { return new List<T>(); }

            // Type inference picks the template overload here, so results are example matches with
            // null entries skipped.
            return DB40Query.GetForAll(_Reposite, template);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Select<T>()
        {
            if (_Reposite == null) { return new List<T>(); }

            return DB40Query.GetForAll<T>(_Reposite, null);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Store(object item)
        {
            // A null item or an uninitialized instance returns false without touching the
            // database. True means the transaction committed, because a failure throws instead.
            if (Object.ReferenceEquals(item, null) || Object.ReferenceEquals(this._Reposite, null)) { return false; }

            DB40Query.Store(_Reposite, item);
            return true;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Delete(object item)
        {
            if (Object.ReferenceEquals(item, null) || Object.ReferenceEquals(this._Reposite, null)) { return false; }

            // A failing delete is rolled back and rethrown rather than reported as false.
            DB40Query.Remove(_Reposite, item);
            return true;
        }
    }

    /// <summary>
    /// Static helpers shared by the offline databases: writes wrapped in commit and rollback, and
    /// queries whose results are copied into new lists.
    /// </summary>
    public static class DB40Query
    {
        /// <summary>
        /// 以事务方式压入资料
        /// </summary>
        public static void Store(IObjectContainer container, object target)
        {
            Store(container, target, null);
        }
        /// <summary>
        /// 以事务方式压入资料
        /// </summary>
        public static void Store(IObjectContainer container, object target, OperateCallBackHandle operateCallBack)
        {
            // A failed store is rolled back and its exception is passed on to the caller.
            ProcessByTransaction(container, obj =>
            {
                container.Store(target);
            });

            // Reached only after the store committed, since a failure rethrows first. The action
            // given to the callback comes from a query-by-example run after the commit: any match
            // gives UPDATE, none gives INSERT.
            DB40_ACTION action = DB40_ACTION.NONE;
            IObjectSet items = container.QueryByExample(target);
            if (!Object.ReferenceEquals(items, null) && items.Count > 0)
            {
                action = DB40_ACTION.UPDATE;
            }
            else
            {
                action = DB40_ACTION.INSERT;
            }

            if (!Object.ReferenceEquals(operateCallBack, null))
            {
                operateCallBack(target, action);
            }
        }

        public static void Remove(IObjectContainer container, object target)
        {
            Remove(container, target, null);
        }
        public static void Remove(IObjectContainer container, object target, OperateCallBackHandle operateCallBack)
        {
            ProcessByTransaction(container, obj =>
            {
                container.Delete(target);
            });
            // The callback is told DELETE only after the delete has committed.
            if (!Object.ReferenceEquals(operateCallBack, null))
            {
                operateCallBack(target, DB40_ACTION.DELETE);
            }
        }

        /// <summary>
        /// 以事务方式处理资料
        /// </summary>
        private static void ProcessByTransaction(IObjectContainer container, Action<object> action)
        {
            try
            {
                action(null);
                // Commit runs only if the action returned normally. A null container skips commit
                // and rollback, but the action itself still runs.
                if (!Object.ReferenceEquals(container, null))
                {
                    container.Commit();
                }
            }
            catch
            {
                if (!Object.ReferenceEquals(container, null))
                {
                    try
                    {
                        // A failing rollback is swallowed so that the bare throw below rethrows
                        // the original exception with its stack trace.
                        container.Rollback();
                    }
                    catch { }
                }
                throw;
            }
        }

        /// <summary>
        /// 根据指定的样本查询满足指定条件的第一个数据实体
        /// </summary>
        /// <param name="target">查询样板</param>
        public static T FirstOrDefault<T>(IObjectContainer container, T target)
        {
            IObjectSet items = container.QueryByExample(target);

            // Only the first match is cast to T. When there is none, default(T) is returned, so a
            // reference type T yields null.
            if (items.Count == 0) { } else
            {
                return (T)items[0];
            }
            return default(T);
        }
        /// <summary>
        /// 获取指定数据库中指定类型的第一个数据实体
        /// </summary>
        public static T FirstOrDefault<T>(IObjectContainer container)
        {
            // Query<T> returns every stored instance of T, and the first one in the container's
            // order is returned.
            IList<T> items = container.Query<T>();

            if (items.Count == 0) { } else
            {
                return items[0];
            }
            return default(T);
        }

        /// <summary>
        /// 根据指定的样本查询所有满足指定条件的数据实体
        /// </summary>
        public static IList<T> Get<T>(IObjectContainer container, T target)
        {
            IList<T> resultSet = new List<T>();
            IObjectSet items = container.QueryByExample(target);

            if (items.Count > 0)
            {
                foreach (T item in items)
                {
                    // Null entries are filtered out, so the count can be lower than the raw result
                    // set.
                    if (!Object.ReferenceEquals(item, null))
                        resultSet.Add(item);
                }
            }
            return resultSet;
        }

        /// <summary>
        /// 获取指定数据库中的所有数据项目，条件通过判断条件进行设置
        /// </summary>
        /// <param name="match">用户设定的条件,如不提供条件则返回全部记录</param>
        public static IList<T> GetForAll<T>(IObjectContainer container, Predicate<T> match = null)
        {
            try
            {
                IList<T> resultSet = new List<T>();
                IList<T> items = new List<T>();

                // A null predicate returns all objects of T; otherwise only the objects the
                // predicate accepts are returned.
                if (match == null)
                {
                    items = container.Query<T>();
                }
                else
                {
                    items = container.Query<T>(match);
                }

                if (items.Count == 0) { } else
                {
                    foreach (T item in items)
                    {
                        resultSet.Add(item);
                    }
                }

                return resultSet;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 获取指定数据库中的所有数据项目，条件通过样本进行设置
        /// </summary>
        /// <param name="template">查询样板，扔进去的对象将作为筛选条件使用</param>
        public static IList<T> GetForAll<T>(IObjectContainer container, T template)
        {
            IList<T> resultSet = new List<T>();
            IObjectSet items = container.QueryByExample(template);

            if (items.Count == 0) { } else
            {
                foreach (T item in items)
                {
                    // Unlike the predicate overload, this overload drops null entries.
                    if (!Object.ReferenceEquals(item, null))
                    {
                        resultSet.Add(item);
                    }
                    else { }
                }
            }

            return resultSet;
        }
    }
}
