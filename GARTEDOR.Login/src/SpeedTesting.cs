/*
 * Measures download speed to each listed server at the same time and picks the fastest.
 * StartTestSpeed resets every ServerEntity and starts one BackgroundWorker per entity. Each worker
 * calls SpeedTestRequest against its own URL, computes kb/s, marks its entity finished, and raises
 * AllFinished once it sees every entity finished. GetFastUrl and GetSppedDetail sort the list by
 * Speed and read the stored speeds, which are complete only after AllFinished.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using GARTEDOR.RPC;

namespace GARTEDOR.Login
{
    public class SpeedTesting
    {
        #region Private fields
        /// <summary>
        /// AllFinished事件key
        /// </summary>
        private static readonly object EventAllFinished = new object();

        private readonly List<ServerEntity> list = new List<ServerEntity>();
        /// <summary>
        /// 控件事件列表
        /// </summary>
        private readonly EventHandlerList Events = new EventHandlerList();
        #endregion 

        #region 构造方法

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="list">测速用的服务器列表</param>
        public SpeedTesting(List<ServerEntity> list)
        {
            // Copies the caller's entries, so sorting reorders only this copy; Speed and Worker
            // are still written on the shared entity objects.
            this.list.Clear();
            this.list.AddRange(list);
        }

        #endregion

        #region Public API

        /// <summary>
        /// 获取最快的服务器地址 
        /// </summary>
        /// <param name="detailMsg">传出参数，返回数据详细</param>
        /// <returns>最快的服务器地址 </returns>
        public string GetFastUrl(out string detailMsg)
        {
            // The sort is ascending by Speed, so the last entry is the fastest. Any entry with
            // Speed 0 is listed as a connection failure; for example, speeds 0, 35.2 and 80.1 give
            // one failure line and two speed lines, and the 80.1 server is selected.
            list.Sort();
            StringBuilder sb = new StringBuilder();
            foreach (ServerEntity entity in list)
            {
                if (entity.Speed == 0)
                {
                    sb.AppendFormat("{1}: 连接失败{0}{0}", System.Environment.NewLine, entity.DisplayName);
                    continue;
                }
                sb.AppendFormat("{1}: {2:F2}kb/s{0}{0}", System.Environment.NewLine, entity.DisplayName, entity.Speed);
            }
            // The last entry after sorting is chosen even when every speed is 0.
            ServerEntity fastEntity = list[list.Count - 1];
            sb.AppendFormat("已选择 {0}", fastEntity.DisplayName);
            detailMsg = sb.ToString();
            return fastEntity.Url;
        }
        /// <summary>
        /// 获取详细信息
        /// </summary>
        /// <returns>详细信息</returns>
        public double[] GetSppedDetail()
        {
            // The returned speeds are in ascending order, not in the constructor's order.
            list.Sort();
            double[] result = new double[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                result[i] = list[i].Speed;
            }
            return result;
        }

        public event EventHandler AllFinished
        {
            add { Events.AddHandler(EventAllFinished, value); }
            remove { Events.RemoveHandler(EventAllFinished, value); }
        }
        protected virtual void OnAllFinished(EventArgs args)
        {
            // The handlers run on the calling thread; when called from worker_DoWork that is a
            // worker thread.
            EventHandler handler = (EventHandler)Events[EventAllFinished];
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// 开始测速
        /// </summary>
        public void StartTestSpeed()
        {
            // Resetting Speed, FailTimes and IsTestFinished lets the test be run again. Any
            // earlier worker is disposed and replaced with a new one.
            foreach (ServerEntity entity in list)
            {
                entity.Speed = 0;
                entity.FailTimes = 0;
                entity.IsTestFinished = false;
                if (entity.Worker != null)
                {
                    entity.Worker.Dispose();
                }
                entity.Worker = new BackgroundWorker();
                entity.Worker.WorkerReportsProgress = true;
                entity.Worker.DoWork+=new DoWorkEventHandler(worker_DoWork);
                // The entity is passed as the argument and read back from e.Argument in
                // worker_DoWork.
                entity.Worker.RunWorkerAsync(entity);
            }
        }
        #endregion 

        #region Worker Job
        /// <summary>
        /// 测试速度用的Worker
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">事件</param>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ServerEntity entity = e.Argument as ServerEntity;
            BackgroundWorker worker = entity.Worker;

            //获取请求
            RPC.SYS.SpeedTestRequest request = new GARTEDOR.RPC.SYS.SpeedTestRequest();
            //传输字节数
            int trans = 500;
            //传输变量
            int request_length = 0;
            //共传输的字节数
            double resposne_length = 0;
            //计时器
            Stopwatch st = new Stopwatch();
            // Each completed call adds 500 to request_length, so two completed calls end the loop
            // (500, then 1000). The first failure sets it to 1000 and stops testing, but bytes
            // already received still count.
            st.Start();
            //进行传输
            while (request_length < 1000)
            {
                //从指定服务器获取一个响应
                Response<byte[]> response = Rpc.Call<byte[]>(entity.Url, request);
                if (response.IsDone)
                {
                    resposne_length += response.Value.Length;
                    request_length += trans;
                }
                else
                {
                    entity.FailTimes++;
                    if (entity.FailTimes >= 1)
                    {
                        //连接失败则不再测速
                        request_length = 1000;
                    }
                }
            }
            st.Stop();
            // Bytes per millisecond divided by 1024 and multiplied by 1000 gives KB per second.
            // For example, 102400 bytes in 200 ms is 512 bytes per ms, or 0.5 KB per ms, or 500
            // kb/s.
            entity.Speed = (resposne_length / st.ElapsedMilliseconds) / 1024 * 1000;
            entity.IsTestFinished = true;

            bool isAllFinished = true;

            // Each worker checks every entity after marking its own, and raises AllFinished when
            // none is still unfinished.
            foreach (ServerEntity finishEntity in list)
            {
                if (finishEntity.IsTestFinished == false)
                {
                    isAllFinished = false;
                }
            }

            if (isAllFinished)
            {
                OnAllFinished(EventArgs.Empty);
            }
        }
        #endregion
    }
}
