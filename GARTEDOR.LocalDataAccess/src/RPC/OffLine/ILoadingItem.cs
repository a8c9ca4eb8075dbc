using System;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// A single downloadable item that records when it last loaded and which store it writes to.
    /// </summary>
    public interface ILoadingItem
    {
        /// <summary>
        /// 标题
        /// </summary>
        String Titile { get; }

        /// <summary>
        /// 最后加载数据的时间
        /// </summary>
        DateTime LastedLoaded { get; set; }

        /// <summary>
        /// 是否已下载资料
        /// </summary>
        Boolean LoadingResult { get; }

        /// <summary>
        /// 持久类型
        /// </summary>
        DbType DbType { get; set; }

        /// <summary>
        /// Runs the load and returns whether it succeeded, which is also reported through
        /// LoadingResult.
        /// </summary>
        Boolean DoLoading();
    }
}
