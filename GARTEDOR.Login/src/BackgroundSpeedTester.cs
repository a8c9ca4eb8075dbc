/*
 * Runs a background thread that periodically speed-tests the servers in ServerEntityList and may
 * switch Rpc.URL to the fastest one. Start launches the thread only when there is more than one
 * server. Test loops while isRunning, sleeping one interval before each round and building a new
 * SpeedTesting whose AllFinished event calls testing_AllFinished, which decides on the switch and
 * stores it through LoginOption. Stop, also reached through Dispose, clears the flag and aborts
 * the thread.
 */
using System;
using System.Threading;
using log4net;
using GARTEDOR.RPC;

namespace GARTEDOR.Login
{
    /// <summary>
    /// 后台对URL进行不断优化
    /// </summary>
    class BackgroundSpeedTester : IDisposable
    {
        /// <summary>
        /// 15分钟测试一个周期
        /// </summary>
        static readonly int INTERVAL = 15*60*1000;

        private ILog log;

        /// <summary>
        /// 检测网速线程
        /// </summary>
        private Thread thread;

        /// <summary>
        /// 线程是否在运行
        /// </summary>
        private bool isRunning = false;

        public BackgroundSpeedTester()
        {
            log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// 开始测试
        /// </summary>
        public void Start()
        {
            //没有备用url，不测速
            if (ServerEntityList.EntityList.InnerList.Count <= 1)
            {
                return;
            }

            thread = new Thread(new ThreadStart(Test));
            // The flag is set before the thread starts so that the loop in Test does not exit on
            // its first check.
            isRunning = true;
            thread.Start();
        }

        public void Stop()
        {
            if (isRunning)
            {
                isRunning = false;
                try
                {
                    // The thread usually sits in a 15-minute Sleep, so clearing isRunning alone
                    // would end the loop only after that sleep ends; Abort stops it at once.
                    thread.Abort();
                }
                catch(Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// 测试网速的线程函数
        /// </summary>
        public void Test()
        {
            while (isRunning)
            {
                //等待一个周期
                Thread.Sleep(INTERVAL);

                SpeedTesting timer = new SpeedTesting(ServerEntityList.EntityList.InnerList);
                timer.AllFinished += new EventHandler(testing_AllFinished);
                // The result is handled later, when this tester raises AllFinished; each round
                // subscribes the handler on its own new tester.
                timer.StartTestSpeed();
            }
        }

        /// <summary>
        /// 所有测试完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testing_AllFinished(object sender, EventArgs e)
        {
            try
            {
                System.Console.WriteLine(string.Format("{0} begin", DateTime.Now.ToString("hh:m:ss") ));

                SpeedTesting speedTesting = sender as SpeedTesting;

                string info;
                //取出网速最快的Url
                string fastestUrl = speedTesting.GetFastUrl(out info);

                //当前网速快于初始化的网速超过5k，就切换
                double[] speed = speedTesting.GetSppedDetail();
                // Needs at least two speed values. For example, if the last two values are 40 and
                // 47, the gap is 7, which is above 5, so the URL switches; 40 and 44 give 4, so it
                // stays.
                if ((speed[speed.Length - 1] - speed[speed.Length - 2]) > 5)
                {
                    Rpc.URL = fastestUrl;
                    log.Info("后台网速测试，发现网速相差5k/s，切换了网络");

                    LoginOption option = LoginOption.Load();
                    // Saving the URL here means later LoginOption.Load calls return it, not only
                    // the Rpc value for this run.
                    option.URL = Rpc.URL;
                    option.Save();
                }
                else
                {
                    log.Info("后台网速测试，发现网速相差小于5k/s，没有切换网络");
                }

                log.Info(info);

                System.Console.WriteLine(string.Format("{0} end", DateTime.Now.ToString("hh:m:ss")));
            }
            catch (Exception ex) 
            {
                log.Error(ex);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            this.Stop();
        }

        #region IDisposable 成员

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
