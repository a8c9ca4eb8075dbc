/*
 * Reports this client's last loaded module and method to the server once a minute through a
 * System.Threading.Timer, and keeps the shared Global.Now clock in step with the server time in
 * each reply. Start must run before any report is sent, and the first tick comes one PERIOD after
 * it. Stop disposes the timer. A tick is skipped while no login info exists or while the previous
 * tick is still waiting on its call. An Offline state in a reply stops further reports.
 */
using System;
using GARTEDOR.RPC;
using System.Threading;
using GARTEDOR.CommonData;

namespace GARTEDOR.Login
{
    public static class ClientReporter
    {
        /// <summary>
        /// Interval in milliseconds, used as both the first delay and the repeat period; it is also
        /// the longest round trip whose server time is still accepted.
        /// </summary>
        const int PERIOD = 60 * 1000;

        static System.Threading.Timer timer;

        public static void Start()
        {
            // Disposing any earlier timer keeps repeated Start calls from leaving two timers
            // firing.
            if (timer != null) timer.Dispose();
            timer = new System.Threading.Timer(OnTimer, null, 
                PERIOD, PERIOD);
        }

        /// <summary>
        /// Guard object whose Dispose clears IsBusy, so a using block resets the flag even when the
        /// RPC call throws.
        /// </summary>
        class BusyFlag : IDisposable
        {
            public bool IsBusy;
            #region IDisposable 成员

            public void Dispose()
            {
                this.IsBusy = false;
            }

            #endregion
        }

        static BusyFlag BUSY = new BusyFlag();
        private static void OnTimer(object state)
        {
            if (BUSY.IsBusy) return;//如果上一次因为网络不稳定或者系统未响应而未返回，则跳过本次执行。

            if (GARTEDOR.CommonData.Global.LoginInfo == null)
            {
                return;
            }

            // Leaving this block calls Dispose on the shared flag, which clears IsBusy whether the
            // report completed or threw.
            using (BUSY)
            {
                BUSY.IsBusy = true;

                ClientReportRequest request = new ClientReportRequest();
                request.LastAccessModule = GARTEDOR.CommonData.Global.LastLoadModuleName;
                request.LastAction = GARTEDOR.CommonData.Global.LastLoadMethodName;
                DateTime t1 = DateTime.Now;
                Response<ClientReportResponse> response = Rpc.Call<ClientReportResponse>(request);
                if (response.IsDone)
                {
                    // The server time is moved forward by the measured round trip. A reply that
                    // took 800 ms sets Global.Now to ServerTime plus 800 ms, and a trip of PERIOD
                    // or longer leaves Global.Now unchanged.
                    ClientReportResponse result = response.Value;
                    ///计算服务器端当前时间
                    int timeSpane = (int)DateTime.Now.Subtract(t1).TotalMilliseconds;
                    //如果响应时间< 1分钟，则更改时间
                    if (timeSpane < PERIOD) GARTEDOR.CommonData.Global.Now = response.Value.ServerTime.AddMilliseconds(timeSpane);

                    ClientReportResponse.LoginStateEnu loginState = result.State;
                    switch (loginState)
                    {
                        case GARTEDOR.RPC.ClientReportResponse.LoginStateEnu.Offline:
                            // An Offline state disposes the timer, so no more reports run until
                            // Start is called again; every other state changes nothing.
                            Stop();
                            break;
                    }
                }
            }
        }

        public static void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
    }

}
