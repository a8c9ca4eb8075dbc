/*
 * Base for business-specific cache queriers that keep items of one type in an in-memory list. It
 * answers counts, existence checks, first-match and filter queries against that list under a lock
 * on it. Subclasses fill _Pool and may keep the company ID passed to the constructor, and
 * MasterType reports the item type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 缓存辅助器按业务划分的查询器抽象基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class CacheQueyBase<T> : CacheEntityBase, ICacheQuery<T>
    {
        protected string _CompanyId;
        /// <summary>
        /// Each query locks on this list object, so only changes made under the same lock are
        /// ordered with the queries.
        /// </summary>
        protected IList<T> _Pool;
        /// <summary>
        /// 主类型
        /// </summary>
        public override Type MasterType { get { return typeof(T); } }

        /// <summary>
        /// This constructor leaves _CompanyId null.
        /// </summary>
        public CacheQueyBase()
        {
            this._Pool = new List<T>();
        }

        /// <summary>
        /// 根据指定的条件，统计池内的项目数量
        /// </summary>
        public Int32 Count(Predicate<T> match)
        {
            lock (this._Pool)
            {
                // A null match counts every item. By contrast, for a null match HasAny returns
                // false, FirstDefault returns default(T) and Search returns null.
                if (Object.ReferenceEquals(match, null))
                {
                    return _Pool.Count;
                }
                else//根据指定的判断条件，统计项目的数量
                {
                    return QUERY.Count<T>(_Pool, match);
                }
            }
        }
        /// <summary>
        /// 根据指定的条件，判断池内是否存在这样的项目
        /// </summary>
        public Boolean HasAny(Predicate<T> match)
        {
            lock (this._Pool)
            {
                if (Object.ReferenceEquals(match, null))
                {
                    return false;
                }
                else//根据指定的判断条件，判断项目是否存在
                {
                    return QUERY.Any<T>(_Pool, match);
                }
            }
        }
        /// <summary>
        /// 根据指定的条件，获取池内的第一个项目
        /// </summary>
        public T FirstDefault(Predicate<T> match)
        {
            lock (this._Pool)
            {
                if (Object.ReferenceEquals(match, null))
                {
                    return default(T);
                }
                else//根据指定的判断条件，获取第一个项目，不存在则返回NULL
                {
                    return QUERY.FirstOrDefault<T>(_Pool, match);
                }
            }
        }
        /// <summary>
        /// 根据指定的条件，检索池内所有匹配的项目
        /// </summary>
        public IList<T> Search(Predicate<T> match)
        {
            lock (this._Pool)
            {
                if (Object.ReferenceEquals(match, null))
                {
                    // Returns null, not an empty list, so callers must check before iterating.
                    return null;
                }
                else//根据指定的判断条件，进行过滤
                {
                    return QUERY.Filter<T>(_Pool, match);
                }
            }
        }

        public CacheQueyBase(string companyId)
        {
            this._CompanyId = companyId;
            this._Pool = new List<T>();
        }

        /// <summary>
        /// 对查询器进行初始化以用于第一轮的资料加载等事件
        /// </summary>
        protected virtual void Initailize() { }

        /// <summary>
        /// 在指定条件编译下的情况下显示控制行调试信息
        /// </summary>
        /// <param name="strMessage"></param>
        [Conditional("DEBUG")]
        protected virtual void DisplayToConsole(string strMessage)
        {
            // The Conditional("DEBUG") attribute removes calls to this method from builds compiled
            // without the DEBUG symbol.
            Console.WriteLine(" - : DEBUG\t:\t{0}\n\r", strMessage);
        }
    }
}
