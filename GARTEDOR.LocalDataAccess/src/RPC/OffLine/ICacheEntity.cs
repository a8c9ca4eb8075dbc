using System;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// A cache entity that loads in the given mode; Interval matters for periodic loading.
    /// </summary>
    public interface ICacheEntity
    {
        /// <summary>
        /// 缓存对象开关，缺省关闭
        /// </summary>
        Boolean Enabled { get; set; }

        /// <summary>
        /// 主表，即强一致对象
        /// </summary>
        Type MasterType { get; }

        /// <summary>
        /// 缓存策略，即执行缓存的模式
        /// </summary>
        CacheMode Mode { get; set; }

        /// <summary>
        /// 时间间隔
        /// </summary>
        TimeSpan Interval { get; set; }

        /// <summary>
        /// 执行
        /// </summary>
        void DoLoading();
    }
}
