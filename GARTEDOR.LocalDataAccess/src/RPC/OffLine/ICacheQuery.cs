using System;
using System.Collections.Generic;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 缓存查询
    /// </summary>
    public interface ICacheQuery<T>
    {
        /// <summary>
        /// 计数查询
        /// </summary>
        int Count(Predicate<T> match);
        /// <summary>
        /// 是否存在
        /// </summary>
        Boolean HasAny(Predicate<T> match);
        /// <summary>
        /// 获取首个满足条件的对象
        /// </summary>
        T FirstDefault(Predicate<T> match);

        /// <summary>
        /// 检索 满足条件的对象
        /// </summary>
        IList<T> Search(Predicate<T> match);
    }
}
