using System;
using System.Collections.Generic;

namespace GARTEDOR.RPC.OffLine
{
    #region Delegates
    /// <summary>
    /// 实体比较器
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public delegate Boolean EqualItemHandle<T>(T item1, T item2);

    /// <summary>
    /// Saves downloaded rows locally; isFirst tells it whether the table may be filled without
    /// checking for existing ids.
    /// </summary>
    public delegate void SaveSQLiteHandler<T>(IList<T> list, Boolean isFirst);

    /// <summary>
    /// Copies the values of one entity onto another.
    /// </summary>
    public delegate void CopyHandler<T>(T item1, T item2);

    /// <summary>
    /// 通知加载动作的委派
    /// </summary>
    public delegate void NotifyLoadingHandle(String message);

    /// <summary>
    /// Notifies that a load has finished, with a message to show.
    /// </summary>
    public delegate void CompletedLoadHandle(String message);

    /// <summary>
    /// Reads the latest local version, which is the lower bound of the next incremental request.
    /// </summary>
    public delegate DateTime ReadMaxTimeHandler();

    /// <summary>
    /// 读取实体类型的最大时间
    /// </summary>
    public delegate DateTime ReadMaxTimeHandle<T>(T item);

    /// <summary>
    /// Fetches every remote row without a version limit.
    /// </summary>
    public delegate IList<T> RequestHandle<T>();

    /// <summary>
    /// Fetches only remote rows newer than maxTime.
    /// </summary>
    public delegate IList<T> RequestByTimeHandle<T>(DateTime maxTime);

    /// <summary>
    /// 获取本地库某类型的记录数
    /// </summary>
    public delegate int LocalRowCountHandle();
    #endregion

    #region Enumerates

    /// <summary>
    /// 缓存产生的模式
    /// </summary>
    public enum CacheMode
    {
        /// <summary>
        /// 一次性缓存
        /// </summary>
        CM_ONCE = 1,
        /// <summary>
        /// 定时突发缓存
        /// </summary>
        CM_PER_TIME = 2
    };

    /// <summary>
    /// Selects the local store an item is saved to.
    /// </summary>
    public enum DbType
    {
        DB4O,
        SQLite
    }

    /// <summary>
    /// 服务器连接状态
    /// </summary>
    public enum ConnectedState
    {
        /// <summary>
        /// 离线
        /// </summary>
        CS_OFF_LINE = 0,
        /// <summary>
        /// 在线
        /// </summary>
        CS_ON_LINE = 1
    }

    /// <summary>
    /// Raised when the server connection changes, with the new state and a message.
    /// </summary>
    public delegate void ConnectStateChangedHandle(String message, ConnectedState State);

    #endregion
}
