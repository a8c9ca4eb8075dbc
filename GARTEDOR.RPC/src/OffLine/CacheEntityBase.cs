/*
 * Abstract base for offline cache entries. It holds whether an entry is enabled, which type it
 * caches, how it loads (Mode) and a TimeSpan interval, and it leaves the actual load to subclasses
 * through DoLoading.
 */
using System;
using System.Diagnostics;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 缓存实体
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay(" 类型:{MasterType}  是否可用:{Enabled}")]
    abstract public class CacheEntityBase : ICacheEntity
    {
        bool _Enabled;
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
            }
        }
        /// <summary>
        /// Nothing in this class assigns _MasterType, so MasterType yields null unless a subclass
        /// overrides the virtual getter.
        /// </summary>
        Type _MasterType;
        /// <summary>
        /// 类型
        /// </summary>
        public virtual Type MasterType
        {
            get
            {
                return _MasterType;
            }
        }
        CacheMode _Mode;
        /// <summary>
        /// 模式
        /// </summary>
        public CacheMode Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode = value;
            }
        }

        /// <summary>
        /// The constructor does not set this field, so Interval starts as TimeSpan.Zero until a
        /// caller assigns it.
        /// </summary>
        TimeSpan _Interval;
        /// <summary>
        /// 时间间隔
        /// </summary>
        public TimeSpan Interval
        {
            get 
            {
                return _Interval;
            }
            set
            {
                _Interval = value;
            }
        }

        public CacheEntityBase()
        {
            // New entries start enabled and in CM_ONCE mode.
            _Enabled = true;
            _Mode = CacheMode.CM_ONCE;
        }
        /// <summary>
        /// 执行方式
        /// </summary>
        abstract public void DoLoading();
    }
}
