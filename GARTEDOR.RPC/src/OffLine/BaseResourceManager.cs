/*
 * Loads a fixed list of base-data categories for one company on a background thread and reports
 * progress and completion through two events. Init stores the SynchronizationContext and company
 * id and rebuilds the item list in RegLoadingType. It then starts a waiter thread, which starts
 * the worker thread and polls until the items report success or the worker signals that it is
 * done. The events raise their handlers through Post on the stored context when one was given, and
 * on the calling thread otherwise. Release aborts both threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 离线登录时_瞬间初始化基础资料用到的类
    /// </summary>
    public sealed class BaseResourceManager : Single<BaseResourceManager>
    {
        #region 自定义事件

        /// <summary>
        /// Backing delegate for NotifyLoading, replaced as a whole by the add and remove accessors
        /// and read by RaiseNotifyLoading.
        /// </summary>
        NotifyLoadingHandle _NotifyLoading;

        /// <summary>
        /// 通知加载资料
        /// </summary>
        public event NotifyLoadingHandle NotifyLoading
        {
            // Compare-and-swap loop: build the combined delegate from a snapshot and install it
            // only if the field still holds that snapshot. Otherwise retry with the newer value
            // CompareExchange returned, so two threads subscribing at once both keep their
            // handler.
            add
            {
                NotifyLoadingHandle temp = _NotifyLoading;

                NotifyLoadingHandle comparand;

                do
                {
                    comparand = temp;

                    NotifyLoadingHandle value2 = (NotifyLoadingHandle)System.Delegate.Combine(comparand, value);

                    temp = System.Threading.Interlocked.CompareExchange<NotifyLoadingHandle>(ref _NotifyLoading, value2, comparand);
                }

                while (temp != comparand);

            }
            // Same loop with Delegate.Remove; removing a handler that is not subscribed leaves the
            // list as it was, and removing the last one sets the field to null.
            remove
            {
                 
                NotifyLoadingHandle temp = _NotifyLoading;

                NotifyLoadingHandle comparand;

                do
                {
                    comparand = temp;

                    NotifyLoadingHandle value2 = (NotifyLoadingHandle)System.Delegate.Remove(comparand, value);

                    temp = System.Threading.Interlocked.CompareExchange<NotifyLoadingHandle>(ref _NotifyLoading, value2, comparand);
                }

                while (temp != comparand);  
            }
        }

        /// <summary>
        /// 触发 NotifyLoadingHandle 事件
        /// </summary>
        /// <param name="message"></param>
        private void RaiseNotifyLoading(string message)
        {
            // With no subscribers the message is dropped. With a context, Post queues the call and
            // returns at once, so the worker does not wait on the UI. The message travels as the
            // state object, and the delegate is read when the queued callback runs.
            if (_NotifyLoading != null)
            {
                if (SyncContext != null)
                    SyncContext.Post(obj => { _NotifyLoading(obj.ToString()); }, message);
                else { _NotifyLoading(message); }
            }
        }


        /// <summary>
        /// Backing delegate for CompletedLoad, handled by the same lock-free accessors as
        /// NotifyLoading.
        /// </summary>
        CompletedLoadHandle _CompletedLoad;
        /// <summary>
        /// 资料加载完成
        /// </summary>
        public event CompletedLoadHandle CompletedLoad
        {
            // Same compare-and-swap combine loop as NotifyLoading's add accessor.
            add
            {
                CompletedLoadHandle temp = _CompletedLoad;

                CompletedLoadHandle comparand;

                do
                {
                    comparand = temp;

                    CompletedLoadHandle value2 = (CompletedLoadHandle)System.Delegate.Combine(comparand, value);

                    temp = System.Threading.Interlocked.CompareExchange<CompletedLoadHandle>(ref _CompletedLoad, value2, comparand);
                }

                while (temp != comparand);

            }
            // Same compare-and-swap remove loop as NotifyLoading's remove accessor.
            remove
            {
                CompletedLoadHandle temp = _CompletedLoad;

                CompletedLoadHandle comparand;

                do
                {
                    comparand = temp;

                    CompletedLoadHandle value2 = (CompletedLoadHandle)System.Delegate.Remove(comparand, value);

                    temp = System.Threading.Interlocked.CompareExchange<CompletedLoadHandle>(ref _CompletedLoad, value2, comparand);
                }

                while (temp != comparand);  
            }
        }

        /// <summary>
        /// 触发 CompletedLoadHandle 事件
        /// </summary>
        /// <param name="message"></param>
        private void RaiseCompletedLoad(string message)
        {
            // Raised once per Init by the waiter thread; with a context the handler runs later on
            // that context, after Post has returned.
            if (_CompletedLoad != null)
            {
                if (SyncContext != null)
                    SyncContext.Post(obj => { _CompletedLoad(obj.ToString()); }, message);
                else { _CompletedLoad(message); }
            }
        }

        #endregion

        #region 字段/属性

        /// <summary>
        /// 多线程同步对象 
        /// ，
        /// 界面更新数据时用到.
        /// </summary>
        SynchronizationContext _SyncContext;
        /// <summary>
        /// 多线程同步对象 
        /// ，
        /// 界面更新数据时用到.
        /// </summary>
        public SynchronizationContext SyncContext
        {
            // Null until Init stores it; while null, both Raise methods call handlers directly on
            // the worker or waiter thread.
            get { return _SyncContext; }
        }


        string _CompanyId;
        /// <summary>
        /// 公司编号
        /// </summary>
        public string CompanyId
        {
            // Set only by Init and placed inside quoted filter text after passing through
            // EscapeSql.
            get { return _CompanyId; }
        }

        /// <summary>
        /// Gate for Init: while true, Init does nothing.
        /// </summary>
        bool _OffLineLogin = false;
        /// <summary>
        /// 是否是离线登录
        /// </summary>
        public  bool OffLineLogin
        {
            // Public setter; setting it to true makes later Init calls return at once.
            get { return _OffLineLogin; }
            set { _OffLineLogin = value; }
        }

    

        /// <summary>
        /// Stays false until the waiter thread has raised CompletedLoad; no code here resets it on
        /// a later Init.
        /// </summary>
        bool _IsCompleted = false;
        /// <summary>
        /// 是否加载资料都完成
        /// </summary>
        public bool IsCompleted
        {
            get { return _IsCompleted; }
            private set { _IsCompleted = value; }
        }

        /// <summary>
        /// 后台加载线程
        /// </summary>
        Thread backthread;

        /// <summary>
        /// 等待加载完成的线程
        /// </summary>
        Thread mainThread;

        #endregion
        /// <summary>
        /// 初始化目前需要资料实体(n个为离线登录而定义的)
        /// </summary>
        IList<ILoadingItem> _ItemEntitys = new List<ILoadingItem>();

        #region 方法

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal in filter
            // text, for example O'Neil becomes O''Neil; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化资料
        /// </summary>
        /// <param name="syncContext">主线的多线程同步对象</param>
        /// <param name="CompanyId">公司编码</param>
        public void Init(SynchronizationContext syncContext, string CompanyId)
        {
            // Returning here leaves the context, company id, item list and threads from any
            // earlier call unchanged.
            if (_OffLineLogin) { return; }

            // Stored before the threads start, because the Request handlers read CompanyId when
            // they run on the worker.
            this._SyncContext = syncContext;
            this._CompanyId = CompanyId;


            // Must run before the threads start: both the worker and the waiter read _ItemEntitys.
            RegLoadingType();

            //后台线程
            backthread = new Thread(new ParameterizedThreadStart(o =>
            {
                // Items load one after another in the order RegLoadingType added them. Each item
                // first raises a progress message, then runs DoLoading. An exception from one item
                // is caught, so the later items still load.
                System.Console.WriteLine(string.Format("-------------一共{0}个项目要加载", _ItemEntitys.Count));
                for (int i = 0; i < _ItemEntitys.Count; i++)
                {
                    this.RaiseNotifyLoading("正在加载" + _ItemEntitys[i].Titile + "资料..");

                    try
                    {
                        System.Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + _ItemEntitys[i].Titile + "资料，开始...");


                        _ItemEntitys[i].DoLoading();

                        System.Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + _ItemEntitys[i].Titile + "资料，完成...");
                    }
                    catch { }



                }

                // After the loop, the AutoResetEvent passed as the thread argument is set; that is
                // what makes the waiter's WaitOne return true.
                System.Console.WriteLine("-------------完成加载");

                ((AutoResetEvent)o).Set();
            }));

            //主线程
            mainThread = new Thread(new ThreadStart(()=>
                {

                    // The wait polls every 100 ms and ends when every item's LoadingResult is true
                    // or when the background thread signals that its loop has ended.
                    AutoResetEvent are = new AutoResetEvent(false);
                    // The worker is started from the waiter thread and Init itself blocks on
                    // neither, so the caller returns at once and learns of the end only through
                    // CompletedLoad or IsCompleted.
                    backthread.Start(are);

                    // If any item never reports a true LoadingResult, for example because
                    // DoLoading threw and the exception was swallowed, the loop still exits once
                    // the background loop has ended.
                    while (LinQ_VS_05.Count<ILoadingItem>(_ItemEntitys, c => { return c.LoadingResult; }) != _ItemEntitys.Count)
                    {
                        // WaitOne returns true when signalled and false after 100 ms; false leads
                        // to a recount. For example, with the 13 items RegLoadingType registers
                        // and 11 reporting true, the loop goes on.
                        if (are.WaitOne(100, false)) break;
                    }

                    // The completion event is raised before IsCompleted is set, so a handler that
                    // reads IsCompleted synchronously (no SyncContext) still sees false. Items whose
                    // DoLoading threw are counted in the message.
                    int failed = LinQ_VS_05.Count<ILoadingItem>(_ItemEntitys, c => { return !c.LoadingResult; });
                    // For example, with 2 items failed the message reads 基础资料加载完成，2项资料加载失败..; with
                    // none failed it is the short form.
                    this.RaiseCompletedLoad(failed == 0 ? "基础资料加载完成.." : "基础资料加载完成，" + failed + "项资料加载失败..");
                    this._IsCompleted = true; 
                }));

            // Init returns here, while loading continues on the two threads.
            mainThread.Start();
        }

        /// <summary>
        /// 把线程都终止
        /// </summary>
        public void Release() 
        {
            // ThreadState is a flags value, so the Aborted bit is tested with a mask. Clearing the
            // field afterwards makes a second Release skip this block.
            if (backthread!=null && ((backthread.ThreadState & ThreadState.Aborted) != ThreadState.Aborted))
            {
                try
                {
                    backthread.Abort();
                }
                catch { }

                backthread = null;
                
            }

            // The waiter is aborted as well: once the worker is stopped, its event is never set,
            // and the loop would only end if every LoadingResult became true.
            if (mainThread != null && ((mainThread.ThreadState & ThreadState.Aborted) != ThreadState.Aborted))
            {

                try
                {
                    mainThread.Abort();
                }
                catch
                {
                    
                }

                // Cleared so that repeated Release calls do nothing.
                mainThread = null;
            }
        }

        /// <summary>
        /// 初始化要加载的资料
        /// </summary>
        private void RegLoadingType()
        {
            // Cleared so that a repeated Init does not register each category twice.
            if (_ItemEntitys != null)
            {
                _ItemEntitys.Clear();
            }

            #region 加载员工
            // Thirteen categories are registered below, each as an ItemEntity with a title and
            // handlers. Request returns the full set; RequestByMax returns rows newer than a given
            // time; ReadMaxTime reads a row's Version; EqualItem tells whether two rows have the
            // same key.
            ItemEntity<Employee> employee = new ItemEntity<Employee>("员工");

            employee.Request += () => 
            {
                // Full employee set for the current company, passed through QUERY.Clone into a new
                // list that is returned.
                EmployeeList _ListValue = GARTEDOR.RPC.PROXY.EmployeeProxy.SelectWith("e.com_id = '" + EscapeSql(this.CompanyId) + "'");

               IList<Employee> _List = new List<Employee>();

                QUERY.Clone(_ListValue, _List);
               

                return _List;
            };

            // Unlike Request, this filter has no company condition; maxTime is written as
            // yyyy-MM-dd HH:mm:ss text.
            employee.RequestByMax += (DateTime maxTime) => 
            {
                // Rows whose version sorts after the last known change time are fetched; the
                // comparison is on the text with second precision.
                EmployeeList _listValue = GARTEDOR.RPC.PROXY.EmployeeProxy.SelectWith("e.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // A null or empty result becomes an empty list, so this handler never returns
                // null.
                if (_listValue == null || _listValue.Count == 0) return new List<Employee>();
                return new List<Employee>(_listValue.ToArray());
            };

            // Returns the row's Version, the same field that RequestByMax filters on.
            employee.ReadMaxTime += (Employee e) =>
            {
                return e.Version;
            };

            // Keys are compared after ToLower, so E01 and e01 count as the same employee.
            employee.EqualItem += (Employee item1, Employee item2) =>
            {
                return item1.EmpId.ToLower()==item2.EmpId.ToLower();
            };

            _ItemEntitys.Add(employee);
            #endregion

            #region 加载产品
            ItemEntity<Goods> goods = new ItemEntity<Goods>("产品");

            goods.Request += () => 
            {
                // The company id is applied to both the g and p aliases of the goods query.
                GoodsList _ListValue = GARTEDOR.RPC.PROXY.GoodsProxy.SelectWith("g.company_id='" + EscapeSql(this.CompanyId) + "' and p.company_id='" + EscapeSql(this.CompanyId) + "'");

                IList<Goods> _List = new List<Goods>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };
            goods.RequestByMax += (DateTime maxTime) =>
            {
                GoodsList _listValue = GARTEDOR.RPC.PROXY.GoodsProxy.SelectWith("g.version>'" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                if (_listValue == null || _listValue.Count == 0) return new List<Goods>();
                return new List<Goods>(_listValue.ToArray());
            };

            goods.ReadMaxTime += (Goods g) => 
            {
                return g.Version;
            };

            goods.EqualItem += (Goods item1, Goods item2) =>
            {
                return item1.GoodsId.ToLower() == item2.GoodsId.ToLower();
            };

            _ItemEntitys.Add(goods);

            #endregion

            #region 产品成分
            ItemEntity<GoodsDetail> gd = new ItemEntity<GoodsDetail>("成分产品");

            gd.Request += () =>
                {
                    // No filter: every goods-detail row is requested.
                    GoodsDetailList _ListValue = GARTEDOR.RPC.PROXY.GoodsDetailProxy.SelectWith();

                    IList<GoodsDetail> _List = new List<GoodsDetail>();

                    QUERY.Clone(_ListValue, _List);

                    return _List;
                };

            gd.RequestByMax += (DateTime maxTime) =>
                {
                    // Uses the g alias for the version column, like the goods query.
                    GoodsDetailList _listValue = GARTEDOR.RPC.PROXY.GoodsDetailProxy.SelectWith("g.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                    if (_listValue == null || _listValue.Count == 0) return new List<GoodsDetail>();
                    return new List<GoodsDetail>(_listValue.ToArray());
                };

            gd.ReadMaxTime += (GoodsDetail d) => 
            {
                return d.Version;
            };

            gd.EqualItem += (GoodsDetail item1, GoodsDetail item2) =>
            {
                // Goods details are matched by GoodsId, not by a detail key of their own.
                return item1.GoodsId.ToLower()==item2.GoodsId.ToLower();
            };

            _ItemEntitys.Add(gd);

            #endregion

            #region 加载条码
            ItemEntity<Barcode> barcode = new ItemEntity<Barcode>("条形码");

            barcode.Request += () => 
            {
                // Full barcode set with no filter; the count is written to the console.
                System.Console.WriteLine("-------------条码 全部 加载...");

                BarcodeList _ListValue = GARTEDOR.RPC.PROXY.BarcodeProxy.SelectWith();

                System.Console.WriteLine(string.Format("-------------共{0}个条码", _ListValue.Count));

                IList<Barcode> _List = new List<Barcode>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };
            barcode.RequestByMax += (DateTime maxTime) =>
            {
                System.Console.WriteLine("-------------条码 增量 加载...");

                // The filter text is built once so the same string is both logged and sent.
                string querystr = "b.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                System.Console.WriteLine("-------------条码 增量 加载条件：" + querystr);

                BarcodeList _listValue = GARTEDOR.RPC.PROXY.BarcodeProxy.SelectWith(querystr);


                System.Console.WriteLine(string.Format("-------------共{0}个条码", _listValue.Count));

                // A null or empty result becomes an empty list.
                if (_listValue == null || _listValue.Count == 0) return new List<Barcode>();
                return new List<Barcode>(_listValue.ToArray());
            };

            barcode.ReadMaxTime += (Barcode b) =>
            {
                return b.Version;
            };

            barcode.EqualItem += (Barcode item1, Barcode item2) =>
            {
                // Barcodes are matched by BarcodeId, ignoring case.
                return item1.BarcodeId.ToLower()==item2.BarcodeId.ToLower();
            };

            _ItemEntitys.Add(barcode);

            #endregion

            #region 零售配置）
            ItemEntity<PosConfig> pconfig = new ItemEntity<PosConfig>("零售配置");

            pconfig.Request += () =>
            {
                // All POS configuration rows, with no filter.
                PosConfigList _ListValue = GARTEDOR.RPC.PROXY.PosConfigProxy.SelectWith();

                IList<PosConfig> _List = new List<PosConfig>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            pconfig.RequestByMax += (DateTime maxTime) =>
            {
                PosConfigList _listValue = GARTEDOR.RPC.PROXY.PosConfigProxy.SelectWith("p.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                if (_listValue == null || _listValue.Count == 0) return new List<PosConfig>();
                return new List<PosConfig>(_listValue.ToArray());
            };

            pconfig.ReadMaxTime += (PosConfig p) =>
            {
                return p.Version;
            };

            pconfig.EqualItem += (PosConfig item1, PosConfig item2) =>
            {
                // Matched by PkId, ignoring case.
                return item1.PkId.ToLower() == item2.PkId.ToLower();
            };

            _ItemEntitys.Add(pconfig);

            #endregion

            #region 加载零售小票打印
            // Only Request is attached here; no RequestByMax, ReadMaxTime or EqualItem is set for
            // this item. The same holds for 用户权限, VIP参数配置 and 系统代号.
            ItemEntity<RetailBillPrint> retailp = new ItemEntity<RetailBillPrint>("零售小票打印");
            retailp.Request += () => 
            {
                // Uses Select rather than SelectWith, with an unprefixed column name.
                RetailBillPrintList _ListValue = GARTEDOR.RPC.PROXY.RetailBillPrintProxy.Select("company_id='" + EscapeSql(CompanyId) + "'");

                IList<RetailBillPrint> _List = new List<RetailBillPrint>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            _ItemEntitys.Add(retailp);

            #endregion

            #region 用户权限
            ItemEntity<UserPosActionsQuery> upaq = new ItemEntity<UserPosActionsQuery>("用户权限");

            upaq.Request += () =>
            {
                // Called with an empty filter string.
                UserPosActionsQueryList _ListValue = GARTEDOR.RPC.PROXY.UserPosActionsQueryProxy.Select("");

                IList<UserPosActionsQuery> _List = new List<UserPosActionsQuery>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            _ItemEntitys.Add(upaq);
            #endregion

            #region 加载VIP 参数配置
            ItemEntity<VipParamConfig> vipparam = new ItemEntity<VipParamConfig>("VIP参数配置");
            vipparam.Request += () => 
            {
                IList<VipParamConfig> _List = new List<VipParamConfig>();
                // The list always holds exactly one element: whatever GetByCompanyId returns for
                // the company.
                _List.Add(GARTEDOR.RPC.PROXY.VipParamConfigProxy.GetByCompanyId(CompanyId));
                return _List;
            };

            _ItemEntitys.Add(vipparam);
            #endregion

            #region 加载会员
            ItemEntity<Vip> vip = new ItemEntity<Vip>("会员");
            
            vip.Request += () =>
            {
                #region

                //分批读取
                int allcount = GARTEDOR.RPC.PROXY.VipProxy.Count("v.company_id='" + EscapeSql(CompanyId) + "' and v.vip_name is not null");

                System.Console.WriteLine("会员资料，记录数:" + allcount);

                int onecount = 500;//每批读取的记录数
                //分多少批
                List<Vip> _List = new List<Vip>();

                if (allcount > onecount)
                {
                    // Rounds up. For example, 1234 rows at 500 per batch gives 1234/500 = 2 with
                    // 234 left over, so 3 batches at offsets 0, 500 and 1000.
                    int pagecount = allcount / onecount + (allcount % onecount > 0 ? 1 : 0);
                    System.Console.WriteLine("会员资料，批次数:" + pagecount);
                    //开始读
                    for (int i = 0; i < pagecount; i++)
                    {
                        System.Console.WriteLine("会员资料，批次:" + i);
                        // limit and offset are appended after the where conditions, and no
                        // ordering is given in this text.
                        string sql = string.Format("v.company_id='{0}' and v.vip_name is not null limit {1} offset {2}", EscapeSql(CompanyId), onecount, onecount * i);

                        VipList list = GARTEDOR.RPC.PROXY.VipProxy.SelectWith(sql);
                        // Each batch is passed to QUERY.Clone with the same _List.
                        QUERY.Clone(list, _List);
                    }
                }
                else
                {
                    // At 500 rows or fewer, including zero, a single query is made.
                    VipList _ListValue = GARTEDOR.RPC.PROXY.VipProxy.SelectWith("v.company_id='" + EscapeSql(CompanyId) + "' and v.vip_name is not null");
                    
                    QUERY.Clone(_ListValue, _List);

         
                }


                #endregion 

                return _List;
            };

            vip.RequestByMax += (DateTime maxTime) =>
            {
                // Keeps the company and name conditions of Request and adds the version condition.
                VipList _listValue = GARTEDOR.RPC.PROXY.VipProxy.SelectWith("v.company_id='" + EscapeSql(CompanyId) + "' and v.vip_name is not null and v.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                if (_listValue == null || _listValue.Count == 0) return new List<Vip>();
                return new List<Vip>(_listValue.ToArray());
            };

            vip.ReadMaxTime += (Vip v) =>
            {
                return v.Version;
            };

            vip.EqualItem += (Vip item1, Vip item2) =>
            {
                // Members are matched by VipId, ignoring case.
                return item1.VipId.ToLower() == item2.VipId.ToLower();
            };

            _ItemEntitys.Add(vip);
            #endregion

            #region 仓库
            ItemEntity<Warehouse> warehouse = new ItemEntity<Warehouse>("仓库");

            warehouse.Request += () => 
            {
                // Uses the uppercase alias W; the incremental query below has no company
                // condition.
                WarehouseList _ListValue = GARTEDOR.RPC.PROXY.WarehouseProxy.SelectWith("W.company_id='" + EscapeSql(CompanyId) + "'");

                IList<Warehouse> _List = new List<Warehouse>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };
            warehouse.RequestByMax += (DateTime maxTime) =>
            {
                WarehouseList _listValue = GARTEDOR.RPC.PROXY.WarehouseProxy.SelectWith("W.version >'" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                if (_listValue == null || _listValue.Count == 0) return new List<Warehouse>();
                return new List<Warehouse>(_listValue.ToArray());
            };

            warehouse.ReadMaxTime += (Warehouse w) =>
            {
                return w.Version;
            };

            warehouse.EqualItem += (Warehouse item1, Warehouse item2) =>
            {
                // Matched by WarehouseId, ignoring case.
                return item1.WarehouseId.ToLower() == item2.WarehouseId.ToLower();
            };

            _ItemEntitys.Add(warehouse);
            #endregion

            #region 系统代号
            ItemEntity<PubCode> pubcode = new ItemEntity<PubCode>("系统代号");

            pubcode.Request += () => 
            {
                // All code rows, with no filter.
                PubCodeList _ListValue = GARTEDOR.RPC.PROXY.PubCodeProxy.Select();

                IList<PubCode> _List = new List<PubCode>();
                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            _ItemEntitys.Add(pubcode);
            #endregion

            #region 业务参数配置
            ItemEntity<BizParamConfig> bizconfig = new ItemEntity<BizParamConfig>("业务信息");

            bizconfig.Request += () =>
            {
                // Filtered by company through alias B; the incremental query below uses an
                // unprefixed version column and no company condition.
                BizParamConfigList _ListValue = GARTEDOR.RPC.PROXY.BizParamConfigProxy.Select("B.company_id='" + EscapeSql(this.CompanyId) + "'");

                IList<BizParamConfig> _List = new List<BizParamConfig>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            bizconfig.RequestByMax += (DateTime maxTime) =>
            {
                BizParamConfigList _listValue = GARTEDOR.RPC.PROXY.BizParamConfigProxy.Select("version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                if (_listValue == null || _listValue.Count == 0) return new List<BizParamConfig>();
                return new List<BizParamConfig>(_listValue.ToArray());
            };

            bizconfig.ReadMaxTime += (BizParamConfig b) =>
            {
                return b.Version;
            };

            bizconfig.EqualItem += (BizParamConfig item1, BizParamConfig item2) =>
            {
                // Matched by ParamId, ignoring case.
                return item1.ParamId.ToLower() == item2.ParamId.ToLower();
            };

            _ItemEntitys.Add(bizconfig);

            #endregion

            #region 公司
            ItemEntity<Company> company = new ItemEntity<Company>("公司");

            company.Request += () => 
            {
                // Every company is loaded, not just the current one.
                CompanyList _ListValue = GARTEDOR.RPC.PROXY.CompanyProxy.Select();

                IList<Company> _List = new List<Company>();

                QUERY.Clone(_ListValue, _List);

                return _List;
            };

            company.RequestByMax += (DateTime maxTime) =>
            {
                // Uses alias c, through SelectWith rather than the Select used by Request.
                CompanyList _listValue = GARTEDOR.RPC.PROXY.CompanyProxy.SelectWith("c.version > '" + maxTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                if (_listValue == null || _listValue.Count == 0) return new List<Company>();
                return new List<Company>(_listValue.ToArray());
            };

            company.ReadMaxTime += (Company c) =>
            {
                return c.Version;
            };

            company.EqualItem += (Company item1, Company item2) =>
            {
                return item1.ComId.ToLower() == item2.ComId.ToLower();
            };

            // Registered last, so it loads last and its progress message comes last.
            _ItemEntitys.Add(company);
            #endregion
            
        }
        #endregion
    }
}
