/*
 * Tracks whether the server is reachable by sending a ClientReportRequest once when Start is
 * called and then every two minutes on a timer. It counts consecutive successes and failures and
 * changes IsConnected only after two in a row, or after one on the very first check. A change
 * raises ConnectStateChanged, posted to SyncContext when one is set. StartUp is signalled after
 * each check.
 */
using GARTEDOR.LocalDataAcceess;
using System;
using System.Threading;
using System.Windows.Forms;
using GARTEDOR.RPC.PROXY;


namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// RPC连接状态监测
    /// </summary>
    public sealed class RpcOffLineChecker : Single<RpcOffLineChecker>
    {
        private const int PERIOD_MILLISECONDS = 120000; //定时检查间隔时间，单位毫秒
        public event ConnectStateChangedHandle ConnectStateChanged;

        private string _LastLoadModuleName;
        private string _LastLoadMethodName;
        private System.Threading.Timer _Timer;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="message"></param>
        /// <param name="State"></param>
        private void OnConnectStateChanged(string message, ConnectedState State)
        {
            if (ConnectStateChanged != null)
            {
                // With SyncContext set, handlers are queued through Post and run later on that
                // context. Without it, they run on the checking thread while the lock is held.
                if (SyncContext != null)
                {
                    SyncContext.Post((item) =>
                    {
                        ConnectStateChanged(message, State);
                    }, null);
                }
                else
                {
                    ConnectStateChanged(message, State);
                }
            }
        }

        private Boolean _IsConnected = false;
        /// <summary>
        /// 当前是否连线
        /// </summary>
        private Boolean IsConnected
        {
            get
            {
                return _IsConnected;
            }
            set
            {
                // Only a real change raises the event. The field starts false, so a failed first
                // check raises nothing, while a successful first check raises CS_ON_LINE.
                if (_IsConnected != value)
                {
                    _IsConnected = value;
                    if (!_IsConnected)
                    {
                        Console.WriteLine("系统已断线请切的换到离线模式");
                        OnConnectStateChanged("系统已断线请切的换到离线模式", ConnectedState.CS_OFF_LINE);
                    }
                    if (_IsConnected)
                    {
                        Console.WriteLine("系统已联线请切的换到联机模式");
                        OnConnectStateChanged("系统已联线请切的换到联机模式", ConnectedState.CS_ON_LINE);
                    }
                }
            }
        }

        public System.Threading.SynchronizationContext SyncContext { get; set; }

        /// <summary>
        /// 开启连线监测
        /// </summary>
        public void Start(string LastLoadModuleName, string LastLoadMethodName)
        {
            _LastLoadModuleName = LastLoadModuleName;
            _LastLoadMethodName = LastLoadMethodName;
            // This first check runs synchronously on the caller's thread before the timer exists.
            // SyncContext must already be set if its event is to be posted.
            TimerCallbackHandle(null);
            _Timer = new System.Threading.Timer(TimerCallbackHandle, null, PERIOD_MILLISECONDS, PERIOD_MILLISECONDS);
        }

        //服启时确认第一次
        public System.Threading.AutoResetEvent StartUp = new AutoResetEvent(false);
        private Boolean _IsFirst = true;

        object _LOCKED = new object();
        /// <summary>
        /// 定时监测方法
        /// </summary>
        /// <param name="item"></param>
        private void TimerCallbackHandle(object item)
        {
            lock (_LOCKED)
            {
                ClientReportRequest req = new ClientReportRequest();
                req.LastAccessModule = _LastLoadModuleName;
                req.LastAction = _LastLoadMethodName;

                try
                {
                    var response = Rpc.Call<ClientReportResponse>(req);

                    if (response.IsDone)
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

                // While online, one failure sets disconntected to 1 and leaves the state
                // unchanged. A second failure makes it 2 and switches the state to offline.
                if (conntected > 1 || (_IsFirst && conntected > 0))
                {
                    IsConnected = true;
                }

                if (disconntected > 1 || (_IsFirst && disconntected > 0))
                {
                    IsConnected = false;
                }

                _IsFirst = false;
                // A thread waiting on StartUp wakes once the first result is known.
                StartUp.Set();
            }
        }

        private int conntected = 0;
        private int disconntected = 0;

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
