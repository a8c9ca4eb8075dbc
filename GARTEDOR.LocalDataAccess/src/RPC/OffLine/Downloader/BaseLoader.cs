/*
 * Provides the shared sync step for every table loader. Execute counts local rows, then downloads
 * either everything (empty table) or only rows newer than the local maximum version. It saves them
 * through the subclass's Save, stamps the table's last update time in LocalTableUpdatetime and
 * commits, all inside one DatasourceContext transaction. Subclasses supply the table name, title,
 * count, requests and save logic, and EscapeSqlValue helps them build filters.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAccess.OffLine.Downloader;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.OffLine.Downloader
{
    /// <summary>
    /// 基础加载器，其他的继承此类.
    /// </summary>
    public abstract class BaseLoader<T> : IBaseLoader
    {
        /// <summary>
        /// Set to true only after a successful commit in Execute; a failed run leaves its earlier
        /// value.
        /// </summary>
        public bool loadingResult = false;

        protected string CompanyId;

        #region IBaseLoader 成员.


        public bool LoadingResult { get => loadingResult; set => loadingResult = value; }


        /// <summary>
        /// 指定的数据库对应的表名，请使用小写.
        /// </summary>
        public abstract string tableName { get; }

        /// <summary>
        /// 加载器标题，提示消息中使用的信息。
        /// </summary>
        public abstract string Title { get; }

        /// <summary>
        /// 取得本地表记录数.
        /// </summary>
        public abstract int LocalRowcount();

        /// <summary>
        /// 全部请求.
        /// </summary>
        public abstract IList<T> RequestAll();
        /// <summary>
        /// 增量下载.
        /// </summary>
        public abstract IList<T> RequestByMax(DateTime maxTime);
        /// <summary>
        /// 取得系统最大版本.
        /// </summary>
        public abstract DateTime GetLocalMaxVersion();
        /// <summary>
        /// 保存到本地服务器.
        /// </summary>
        public abstract void Save(IList<T> list, bool isFirst);

        #endregion

        /// <summary>
        /// 转义拼入查询条件的字符串值。
        /// </summary>
        protected static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, so a'b becomes a''b and the value stays inside a quoted
            // SQL literal; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public void Execute()
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " 开始执行 " + Title + "  " + tableName);
            // Counted before the transaction starts. Zero selects a full download saved with
            // isFirst true; any other count selects an incremental download.
            int localRowCount = LocalRowcount();
            DatasourceContext.BeginTransaction();
            IList<T> list;

            try
            {
                if (localRowCount == 0)
                {
                    list = RequestAll();
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "      总行数  " + list.Count.ToString());
                    Save(list, true);
                }
                else
                {
                    DateTime maxVersion = GetLocalMaxVersion();
                    list = RequestByMax(maxVersion);
                    Console.WriteLine("      " + list.Count.ToString());
                    Save(list, false);
                }
                // Table names are lower-cased for both lookup and insert. IsInitial is set only
                // when the record is first created; later runs just refresh LastUpdateTime.
                LocalTableUpdatetime item = LocalTableUpdatetimeDO.get(this.tableName.ToLower());
                if (item == null)
                {
                    item = new LocalTableUpdatetime();
                    item.TableName = this.tableName.ToLower();
                    item.IsInitial = 1;
                    item.LastUpdateTime = Global.Now;
                    LocalTableUpdatetimeDO.insert(item);
                }
                else
                {
                    item.LastUpdateTime = Global.Now;
                    LocalTableUpdatetimeDO.update(item);
                }
                DatasourceContext.CommitTransaction();
                LoadingResult = true;
            }
            catch
            {
                // Rolls back the saved rows and the timestamp together, then rethrows so the
                // caller's pass stops.
                DatasourceContext.RollBackTransaction();
                throw;
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " 完成执行 " + Title);
        }
    }
}
