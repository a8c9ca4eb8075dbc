/*
 * Base for offline cache helpers. It holds an on/off flag, a cache mode and a time interval as
 * plain settable properties, and leaves the actual loading to DoLoading in subclasses.
 * CacheQueyBase overrides MasterType to report typeof(T).
 */
using System;
namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 分布式应用客户端中离线缓存辅助器的最基本抽象类
    /// </summary>
    [System.Diagnostics.DebuggerDisplay(" 类型:{MasterType}  是否可用:{Enabled}")]
    public abstract class CacheEntityBase : ICacheEntity
    {
        #region 成员变量
        bool _Enabled;
        Type _MasterType;
        CacheMode _Mode;
        TimeSpan _Interval;
        #endregion

        #region 属性
        /// <summary>
        /// 是否已启用
        /// </summary>
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }
        /// <summary>
        /// 主数据类型
        /// </summary>
        public virtual Type MasterType { get { return _MasterType; } }
        /// <summary>
        /// 当前缓存模式
        /// </summary>
        public CacheMode Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }
        /// <summary>
        /// 时间间隔
        /// </summary>
        public TimeSpan Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }
        #endregion

        #region 构造
        /// <summary>
        /// 默认启用，缓存模式为CM_ONCE
        /// </summary>
        public CacheEntityBase()
        {
            // New helpers start enabled in CM_ONCE mode, and Interval stays TimeSpan.Zero until
            // set.
            this._Enabled = true;
            this._Mode = CacheMode.CM_ONCE;
        }
        #endregion

        #region 载入数据的业务逻辑实现
        /// <summary>
        /// Each subclass supplies its own loading logic; nothing in this class calls it.
        /// </summary>
        public abstract void DoLoading();
        #endregion
    }
}
