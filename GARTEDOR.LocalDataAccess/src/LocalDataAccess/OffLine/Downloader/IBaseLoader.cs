using System;


namespace GARTEDOR.LocalDataAccess.OffLine.Downloader
{
   /// <summary>
    /// 下载器接口
    /// </summary>
    public interface IBaseLoader
    {
        /// <summary>
        /// 用来指定本次下载的起始标识
        /// </summary>
        string Title { get; }     

        /// <summary>
        /// 获取下载状态
        /// </summary>
        Boolean LoadingResult { get; }

        /// <summary>
        /// 执行下载
        /// </summary>
        void Execute();
    }
}
