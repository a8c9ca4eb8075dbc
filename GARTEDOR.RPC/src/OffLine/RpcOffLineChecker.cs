/*
 * Runs a periodic heartbeat against the server and tracks whether the client is online. Start
 * records the last module and method names, runs one check at once and then repeats it on a timer.
 * Each check sends a ClientReportRequest through Rpc.Call and updates success and failure counters
 * under a lock. Those counters drive IsConnected, whose setter raises ConnectStateChanged only on
 * a real change. StartUp is signalled after every check, so callers can wait for a result.
 */
using System;
using System.Threading;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 后台运行的线程用于检测服务器的连接
    /// </summary>
    public sealed class RpcOffLineChecker : GARTEDOR.LocalDataAcceess.Single<RpcOffLineChecker>
    {
        /// <summary>
        /// The period is in milliseconds: 1000 * 120 = 120000, which is two minutes. It serves as
        /// both the timer's first delay and its interval.
        /// </summary>
        const int PERIOD_SECOND = 1000*120;

        /// <summary>
        /// 连接状态改变句柄
        /// </summary>
        public event ConnectStateChangedHandle ConnectStateChanged;

        void OnConnectStateChanged(string message, ConnectedState State)
        {
            if (ConnectStateChanged != null)
            {
                if (SyncContext == null)
                {
                    ConnectStateChanged(message, State);
                }
                else
                {
                    // When a context is set, the handler is posted to it asynchronously. Otherwise
                    // it runs on the calling thread, which for timer ticks is a thread-pool
                    // thread.
                    SyncContext.Post((item) => ConnectStateChanged(message, State), null);
                }
            }
        }
        private bool _IsConnected = false;

        public bool IsConnected
        {
            get {
                return _IsConnected ;
            }
            set {
                // Assigning the current value does nothing. A failed first check therefore leaves
                // the initial false in place and raises no event.
                if (_IsConnected != value)
                {
                    _IsConnected = value;
                    if (!_IsConnected)
                    {
                        global::System.Console.WriteLine("系统已断线请切的换到离线模式");

                        OnConnectStateChanged("系统已断线请切的换到离线模式",  ConnectedState.CS_OFF_LINE);
                    }
                    if (_IsConnected)
                    {
                        global::System.Console.WriteLine("系统已联线请切的换到联机模式");

                        OnConnectStateChanged("系统已联线请切的换到联机模式", ConnectedState.CS_ON_LINE);
                    }
                }
            }
        }

         private bool _HasOffLine = false;

        public bool HasOffLine
        {
            get {
                return _HasOffLine;
            }
            set
            {
                _HasOffLine = value;
            }
        }

        public AutoResetEvent StartUp = new AutoResetEvent(false);


        SynchronizationContext _SyncContext;
        /// <summary>
        /// 同步句柄
        /// </summary>
        public SynchronizationContext SyncContext
        {
            get
            {
                return _SyncContext;
            }
            set
            {
                _SyncContext = value;
            }
        }

        private string _LastLoadModuleName;
        private string _LastLoadMethodName;
        private Timer _Timer;

        private bool _IsFirst = true;

        public void Start(string LastLoadModuleName, string LastLoadMethodName)
        {
            _LastLoadModuleName = LastLoadModuleName;
            _LastLoadMethodName = LastLoadMethodName;

            //初始化
            TimerCallbackHandle(null);
            // The immediate call above runs synchronously, so StartUp is already set when Start
            // returns. The timer's first tick follows PERIOD_SECOND later.
            _Timer = new Timer(this.TimerCallbackHandle, null, PERIOD_SECOND, PERIOD_SECOND);
        }

        private object _LOCKED = new object();
        private int conntected = 0;
        private int disconntected = 0;

        private void TimerCallbackHandle(object item)
        {
            // Ticks that arrive while a call is still running wait here, so the counters are never
            // updated concurrently.
            lock (_LOCKED)
            {
                ClientReportRequest request = new ClientReportRequest();
                request.LastAccessModule = _LastLoadModuleName;
                request.LastAction = _LastLoadMethodName;

                DateTime start = System.DateTime.Now;
                try
                {
                    var aa = Rpc.Call<ClientReportResponse>(request);

                    if (aa.IsDone)
                    {
                        conntected++;
                        disconntected = 0;
                    }
                    else
                    {
                        conntected = 0;
                        disconntected++;
                    }
                }
                catch
                {
                    conntected = 0;
                    disconntected++;
                }

                // On the first check one result is enough to set the state. After that, a change
                // needs two results in a row: while connected, one failure sets disconntected to 1
                // and keeps IsConnected true, and a second failure makes it 2 and switches it to
                // false.
                if (conntected > 1 || (_IsFirst && conntected > 0))
                {
                    IsConnected = true;
                }

                if (disconntected > 1 || (_IsFirst && disconntected > 0))
                {
                    IsConnected = false;
                }
                _IsFirst = false;
                StartUp.Set();
            }
        }

        public void Stop()
        {
            if (_Timer != null)
            {
                _Timer.Dispose();
                _Timer = null;
            }
        }
    }
}
