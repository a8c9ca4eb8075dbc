using System;
using System.Collections.Generic;

using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 项目实体
    /// </summary>
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerDisplay("名称:{Titile}  结果:{LoadingResult}")]
    sealed internal class ItemEntity<T> : ILoadingItem
    {
        #region 属性
        /// <summary>
        /// 对应的类型
        /// </summary>
        internal Type Key
        {
            get
            {
                return typeof(T);
            }
        }
        string _Titile;
        /// <summary>
        /// 标题
        /// </summary>
        public string Titile
        {
            get
            {
                return _Titile;
            }
        }
        DateTime _LastedLoaded;
        /// <summary>
        /// 最后的加载时间
        /// </summary>
        public DateTime LastedLoaded
        {
            get
            {
                return _LastedLoaded;
            }
            set
            {
                _LastedLoaded = value;
            }
        }
        /// <summary>
        /// 加载操作
        /// </summary>
        public event RequestHandle<T> Request;
        /// <summary>
        /// 按时间点加载增量的操作
        /// </summary>
        public event RequestByTimeHandle<T> RequestByMax;
        /// <summary>
        /// 读取时间点的操作
        /// </summary>
        public event ReadMaxTimeHandle<T> ReadMaxTime;
        /// <summary>
        /// 比对操作
        /// </summary>
        public event EqualItemHandle<T> EqualItem;


        internal bool _LoadingResult = false;
        /// <summary>
        /// 初始化的结果
        /// </summary>
        public bool LoadingResult
        {
            get
            {
                return _LoadingResult;
            }
        }
        #endregion

        #region 构造
        public ItemEntity(string title)
        {
            _Titile = title;
        }
        #endregion

        /// <summary>
        /// 执行结果
        /// </summary>
        /// <returns>False失败，True成功</returns>
        public bool DoLoading()
        {
            // Every ItemEntity locks on the same shared OffLineDBForBase instance, so loads of
            // different types run one at a time and never overlap a Store.
            lock (Single<OffLineDBForBase>.Instance)
            {
                //获得离线接口
                var org = Single<OffLineDBForBase>.Instance.Get<T>();
                // When IsExistYad is true and the local list has records, it is merged with the
                // server's newer records; otherwise the whole set is requested and stored.
                if (Single<OffLineDBForBase>.Instance.IsExistYad == true && org != null && org.Count > 0)
                {
                    var dest = Single<OffLineDBForBase>.Instance.Get<T>();
                    if (dest != null && dest.Count > 0)
                    {
                        // Without a ReadMaxTime handler the merge is skipped, yet the item is
                        // still marked loaded below.
                        if (ReadMaxTime != null)
                        {
                            ////加载离线接口最新时间
                            var item = dest.Max((each) => ReadMaxTime(each));

                            ////将离线接口最新时间转换为最新时间点
                            var time = ReadMaxTime((item));
                            ////通过时间点获取在线的增量
                            var destItems = RequestByMax(time);
                            // The list is stored after Join, so replaced records and records that
                            // are only new are both kept.
                            ListHelper.Join<T>(dest, destItems, (orgItem, oldItem) => EqualItem(orgItem, oldItem));
                            Single<OffLineDBForBase>.Instance.Store((object)dest);
                        }
                    }
                }
                else
                {
                    // A null or non-List result from Request is treated as no data.
                    var destaaa = Request() as List<T>;
                    Console.WriteLine("加载类型:" + typeof(T).Name + "\t数量:" + (destaaa == null ? 0 : destaaa.Count) + ".个");
                    if (destaaa != null && destaaa.Count > 0)
                    {
                        Single<OffLineDBForBase>.Instance.Store((object)destaaa);
                    }
                }
                // This is reached on every path that does not throw, so LoadingResult becomes true
                // even when nothing was stored.
                _LoadingResult = true;
                _LastedLoaded = DateTime.Now;
            }
            // Failures show up as exceptions, never as a false return.
            return true;
        }
    }
}
