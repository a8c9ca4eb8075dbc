/*
 * Keeps the local offline tables in step with the server on a background thread. Init, called on
 * the singleton Instance, stores the synchronization context and company id and builds the loader
 * list: base loaders, plus the stock loader when asked. It then starts a thread that runs every
 * loader in order, sleeps 30 minutes and repeats until Global.HasLogin turns false. Progress and
 * completion are reported through the NotifyLoading and CompletedLoad events, posted to the stored
 * context when one was given. Release aborts that thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAccess.OffLine.Downloader;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine.Downloader;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.RPC.OffLine.Cache
{
    /// <summary>
    /// 基础资源管理类.
    /// </summary>
    public sealed class BaseResourceManager : Single<BaseResourceManager>
    {
        /// <summary>
        /// When true, Init returns at once without building loaders or starting a thread.
        /// </summary>
        private bool _OffLineLogin = false;
        /// <summary>
        /// Loaders run by the background thread in list order; Init fills this list and the thread
        /// reads it on each pass.
        /// </summary>
        private List<IBaseLoader> _ItemEntitys = new List<IBaseLoader>();
        private NotifyLoadingHandle _NotifyLoadingHandler;
        private CompletedLoadHandle _CompletedLoadHandler;


        /// <summary>
        /// 消息提示，如果综合客户端。
        /// </summary>
        public event NotifyLoadingHandle NotifyLoading
        {

            add
            {
                // Lock-free subscribe: combine the handler with a snapshot and swap the result in
                // only if the field still holds that snapshot. If another thread changed the field
                // meanwhile, CompareExchange returns the newer value and the loop retries with it,
                // so no concurrent subscription is lost.
                NotifyLoadingHandle current = this._NotifyLoadingHandler;
                NotifyLoadingHandle expected;
                do
                {
                    expected = current;
                    NotifyLoadingHandle combined = (NotifyLoadingHandle)Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange<NotifyLoadingHandle>(ref this._NotifyLoadingHandler, combined, expected);
                }
                while (current != expected);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove; removing a handler that was never
                // added leaves the list unchanged.
                NotifyLoadingHandle current = this._NotifyLoadingHandler;
                NotifyLoadingHandle expected;
                do
                {
                    expected = current;
                    NotifyLoadingHandle remaining = (NotifyLoadingHandle)Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange<NotifyLoadingHandle>(ref this._NotifyLoadingHandler, remaining, expected);
                }
                while (current != expected);
            }
        }
        /// <summary>
        /// 触发<see cref="NotifyLoading"/>事件。
        /// </summary>
        private void RaiseNotifyLoading(string message)
        {
            SendOrPostCallback method = null;
            // Does nothing when there are no subscribers. With a context, Post queues the call
            // asynchronously, so handlers run on that context's thread (for a Windows Forms
            // context, the UI thread) rather than the loading thread. Without a context, handlers
            // run synchronously on the caller's thread.
            if (this._NotifyLoadingHandler != null)
            {
                if (this.SyncContext != null)
                {
                    SynchronizationContext context = this.SyncContext;
                    if (method == null)
                        method = delegate(object obj)
                        {
                            // 消息提示，如果综合客户端。
                            _NotifyLoadingHandler(obj.ToString());
                        };
                    context.Post(method, message);
                }
                else
                {
                    // 消息提示，如果综合客户端。
                    this._NotifyLoadingHandler(message);
                }
            }
        }
        /// <summary>
        /// 登录完成后，反馈消息于登录窗口
        /// </summary>
        public event CompletedLoadHandle CompletedLoad
        {

            add
            {
                // Same compare-and-swap retry loop as NotifyLoading, for CompletedLoad
                // subscribers.
                CompletedLoadHandle current = this._CompletedLoadHandler;
                CompletedLoadHandle expected;
                do
                {
                    expected = current;
                    CompletedLoadHandle combined = (CompletedLoadHandle)Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange<CompletedLoadHandle>(ref this._CompletedLoadHandler, combined, expected);
                }
                while (current != expected);
            }
            remove
            {
                CompletedLoadHandle current = this._CompletedLoadHandler;
                CompletedLoadHandle expected;
                do
                {
                    expected = current;
                    CompletedLoadHandle remaining = (CompletedLoadHandle)Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange<CompletedLoadHandle>(ref this._CompletedLoadHandler, remaining, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// 触发<see cref="CompletedLoad"/>事件。
        /// </summary>
        private void RaiseCompletedLoad(string message)
        {
            SendOrPostCallback method = null;
            // Dispatches like RaiseNotifyLoading: posted to SyncContext when it is set, otherwise
            // invoked directly, and skipped when nobody has subscribed.
            if (this._CompletedLoadHandler != null)
            {
                if (this.SyncContext != null)
                {
                    SynchronizationContext context = this.SyncContext;
                    if (method == null)
                        method = delegate(object obj)
                        {
                            // 消息提示，如果综合客户端。
                            _CompletedLoadHandler(obj.ToString());
                        };
                    context.Post(method, message);
                }
                else
                {
                    // 消息提示，如果综合客户端。
                    this._CompletedLoadHandler(message);
                }
            }
        }

        /// <summary>
        /// Context captured by Init; when it is null, events are raised on the background thread
        /// itself.
        /// </summary>
        public SynchronizationContext SyncContext
        {
            get { return this._SyncContext; }
        }

        private SynchronizationContext _SyncContext;

        /// <summary>
        /// Company id passed to Init; each loader copies it when constructed, so it must be set
        /// before the loaders are built.
        /// </summary>
        public string CompanyId
        {
            get { return this._CompanyId; }
        }

        private string _CompanyId;

        /// <summary>
        /// 初始化。
        /// </summary>
        public void Init(SynchronizationContext syncContext, string CompanyId, AspCustomer customer, bool loadStock)
        {
            // The guard comes before any state change, so a skipped Init leaves the context,
            // company id and loaders as they were.
            if (_OffLineLogin)
            {
                return;
            }

            
            Console.WriteLine("开始下载离线数据");
            // customer must be non-null, since its CustomerCode is read here.
            SQLiteManager manager = new SQLiteManager(customer.CustomerCode);
            this._SyncContext = syncContext;
            // Assigned before RegBaseLoader and RegBizLoader run, because they pass CompanyId to
            // every loader they create.
            this._CompanyId = CompanyId;
            // Clearing first means a repeated Init replaces the loader list instead of adding a
            // second copy of each loader.
            _ItemEntitys.Clear();
            _ItemEntitys.AddRange(RegBaseLoader());
            // StockLoader is added only here, after all base loaders, so stock always runs last in
            // a pass.
            if (loadStock)
            {
                _ItemEntitys.AddRange(RegBizLoader());
            }

            // Each pass stops the thread if the user has logged out, runs every loader and signals
            // the event passed as the thread argument. It then raises CompletedLoad and sleeps
            // 1,800,000 ms (30 minutes) before the next pass.
            this.backthread = new Thread(new ParameterizedThreadStart(delegate(object o)
                {
                    while (true)
                    {
                        // Checked at the top of every pass; this is the only way out of the loop.
                        if (!Global.HasLogin)
                        {
                            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " *****------- 系统已经logout，故停止所有自动任务。");
                            break;
                        }
                        RaiseNotifyLoading(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "     定时同步数据的任务开始了>>>>>>>>>>>>>");
                        Console.WriteLine("-------------一共" + _ItemEntitys.Count + "个项目要加载");
                        try
                        {
                            // Loaders run one after another, and each commits its own transaction.
                            // An exception in one loader keeps the earlier loaders' changes and
                            // skips the remaining loaders for this pass.
                            for (int i = 0; i < _ItemEntitys.Count; i++)
                            {
                                var item = _ItemEntitys[i];

                                RaiseNotifyLoading("正在加载" + item.Title + "资料..");
                                // Logging out mid-pass only stops this pass; the code below still
                                // raises CompletedLoad and sleeps before the outer check ends the
                                // thread.
                                if (!Global.HasLogin)
                                {
                                    Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "         系统已经logout，故停止自动任务。");
                                    break;
                                }
                                Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + item.Title + "资料，开始...");
                                item.Execute();
                                Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + item.Title + "资料，完成...");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A WebException ends the pass without showing an error, and control
                            // moves on to the completion steps. Any other exception is shown
                            // through CommonTools.ShowError before the thread pauses.
                            if (ex is WebException)
                            {
                            }
                            else
                            {
                                CommonTools.ShowError(ex);
                                Thread.Sleep(600000000);
                            }
                        }
                        // Reached after success, after a handled exception and after a logout
                        // break alike, so CompletedLoad is raised even when not every loader ran.
                        Console.WriteLine("-------------完成全部数据加载");
                        ((AutoResetEvent)o).Set();
                        RaiseCompletedLoad("基础资料加载完成..");
                        Thread.Sleep(1800000);
                    }
                }));
            AutoResetEvent reset = new AutoResetEvent(false);
            this.backthread.Start(reset);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Release()
        {
            // Aborts only a thread that is not already aborted and swallows any exception from
            // Abort. The reference is then cleared, so a second Release finds null and does
            // nothing.
            if (backthread != null
                && (backthread.ThreadState & ThreadState.Aborted) != ThreadState.Aborted)
            {
                try
                {
                    backthread.Abort();
                }
                catch
                {
                }
                backthread = null;
            }
        }

        private Thread backthread;

        /// <summary>
        /// Builds 24 base-data loaders, each bound to the current CompanyId; their order here is
        /// the order they run in every pass.
        /// </summary>
        private List<IBaseLoader> RegBaseLoader()
        {
            SqlParam param = new SqlParam();

            List<IBaseLoader> loaders = new List<IBaseLoader>();

            loaders.Add(new BarcodeLoader(this.CompanyId));


            loaders.Add(new BrandLoader(this.CompanyId));


            loaders.Add(new CompanyLoader(this.CompanyId));


            loaders.Add(new EmployeeLoader(this.CompanyId));


            loaders.Add(new GoodsBizPropertyLoader(this.CompanyId));


            loaders.Add(new GoodsDetailLoader(this.CompanyId));


            loaders.Add(new GoodsLoader(this.CompanyId));


            loaders.Add(new GoodsTypeLoader(this.CompanyId));

            



            loaders.Add(new SupplierLoader(this.CompanyId));


            loaders.Add(new VipLoader(this.CompanyId));


            loaders.Add(new VipTypeLoader(this.CompanyId));


            loaders.Add(new VipParamConfigLoader(this.CompanyId));


            loaders.Add(new WarehouseLoader(this.CompanyId));


            loaders.Add(new PubCodeLoader(this.CompanyId));




            loaders.Add(new BizParamConfigLoader(this.CompanyId));

            loaders.Add(new PosConfigLoader(this.CompanyId));

            loaders.Add(new RetailBillPrintLoader(this.CompanyId));


            loaders.Add(new PosGroupActionsLoader(this.CompanyId));


            loaders.Add(new PosUserActionsLoader(this.CompanyId));



            loaders.Add(new UserGroupLoader(this.CompanyId));


            loaders.Add(new GroupUserLoader(this.CompanyId));


            loaders.Add(new DeptLoader(this.CompanyId));

            loaders.Add(new UserDatasLoader(this.CompanyId));

            loaders.Add(new BillDeletedLoader(this.CompanyId));



            return loaders;
        }
        /// <summary>
        /// Builds the business-data loaders, here only StockLoader; Init adds them only when
        /// loadStock is true.
        /// </summary>
        private List<IBaseLoader> RegBizLoader()
        {
            SqlParam param = new SqlParam();

            List<IBaseLoader> loaders = new List<IBaseLoader>();

            loaders.Add(new StockLoader(this.CompanyId));

            return loaders;
        }
    }
}
