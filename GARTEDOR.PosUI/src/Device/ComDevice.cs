using System;
using System.Windows.Forms;
using System.IO.Ports;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI;

namespace GARTEDOR.PosUI.Device
{
    /// <summary>
    /// 串口设备处理方法
    /// </summary>
    class ComDevice : IDisposable
    {
        #region 串口参数属性
        /// <summary>
        /// 接收到的数据
        /// </summary>
        public event PortDataReceivedEventHandle Received;
        /// <summary>
        /// 发生了错误事件
        /// </summary>
        public event SerialErrorReceivedEventHandler Error;
        public SerialPort port;

        /// <summary>
        /// 是否有数据接收事件
        /// 由于串口通讯采用终端方式实现，允许多个消息在同一时间内发送接收，
        /// 所以对于发送方式接收的数据无需再通过接收事件处理。
        /// 当发送方式发生时，请将此标志设置为true！
        /// </summary>
        public bool ReceiveEventFlag = false;
        #endregion

        /// <summary>
        /// 初始化串口，以默认参数
        /// </summary>
        /// <param name="sPortName"></param>
        ///<param name="baudrate"></param>      
        /// <param name="parity"> </param>
        /// <param name="stopBit"></param>
        public ComDevice(string sPortName, int baudrate, Parity parity, StopBits stopBit)
        {
            // Data bits are fixed at 8, and only the port name, baud rate, parity and stop bits
            // vary.
            port = new SerialPort(sPortName, baudrate, parity, 8, stopBit);//端口，校验，数据位，停止位
            port.RtsEnable = true;
            // ReadTimeout applies only to blocking Read calls, not to the polling loop in Send.
            port.ReadTimeout = 3000;
            // SerialPort raises these events on a secondary thread, so Received and Error handlers
            // do not run on the UI thread.
            port.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
            port.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorEvent);
        }

#region 串口打开与关闭操作
        /// <summary>
        /// 串口打开
        /// </summary>
        public void Open()
        {
            if (!port.IsOpen)
            {
                port.Open();
            }
        }
        /// <summary>
        /// 串口关闭
        /// </summary>
        public void Close()
        {
            if (port.IsOpen)
            {
                port.Close();
            }
        }
#endregion

#region 串口发送数据操作
        /// <summary>
        /// 串口发送字符串
        /// </summary>
        /// <param name="text"></param>
        public void Send(string text)
        {
            // While the port is closed, text is dropped without an error.
            if (port.IsOpen)
            {
                port.Write(text);
            }
        }
        /// <summary>
        /// 串口发送数据
        /// </summary>
        /// <param name="data"></param>
        public void Send(byte[] data)
        {
            if (port.IsOpen)
            {
                port.Write(data, 0, data.Length);
            }
        }
        /// <summary>
        /// 串口发送数据，并检查是否在规定时间将指定字节数的返回数据收到
        /// </summary>
        /// <param name="SendData">发送的字节数组</param>
        /// <param name="ReceiveData">期待收到的返回数据</param>
        /// <param name="Overtime">等待返回数据的时间限制</param>
        /// <returns>实际返回的字节数</returns>
        public int Send(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            
            if (port.IsOpen)
            {
                // This flag stops DataReceived from draining the reply before this method reads
                // it.
                ReceiveEventFlag = true;
                // Stale input is discarded so that earlier bytes are not counted as part of the
                // reply.
                port.DiscardInBuffer();
                port.Write(SendData, 0, SendData.Length);
                int iOvertime = 0;
                int Length = 0;
                // Overtime counts polling passes of at least 1 ms each, so the real wait can be
                // longer than Overtime milliseconds.
                while (iOvertime++ < Overtime)
                {
                    if (port.BytesToRead >= ReceiveData.Length) break;
                    System.Threading.Thread.Sleep(1);
                }
                // Exactly ReceiveData.Length bytes are read, and anything beyond that stays in the
                // buffer. The caller sizes ReceiveData to the expected reply length.
                if (port.BytesToRead >= ReceiveData.Length) Length = port.Read(ReceiveData, 0, ReceiveData.Length);
                ReceiveEventFlag = false;
                // This returns 0 when too few bytes arrived in time and -1 when the port is
                // closed.
                return Length;
            }
            else
                return -1;
        }
#endregion

#region 接收数据与错误事件
        /// <summary>
        /// 收到串口接收错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ErrorEvent(Object sender, SerialErrorReceivedEventArgs e)
        {
            if (this.Error != null)
            {
                Error(sender, e);
            }
        }

        /// <summary>
        /// 收到串口数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataReceived(Object sender, SerialDataReceivedEventArgs e)
        {
            // Bytes that belong to a synchronous Send reply are left for that method to read.
            if (ReceiveEventFlag) return;
            // A new array is made for each event, sized to whatever has arrived so far, so one
            // device message may be split across several events.
            byte[] data = new byte[port.BytesToRead];
            port.Read(data, 0, data.Length);
            if (this.Received != null)
            {
                Received(sender, new PortDataReciveEventArgs(data));
            }
        }
#endregion
        public bool IsOpen { get { return port.IsOpen; } }

        #region IDisposable 成员

        bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose managed resources.
                if (disposing)
                {
                    this.Close();//释放串口占用资源
                }

            }
            // The flag makes any later Dispose call do nothing.
            disposed = true;
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~ComDevice()
        {
            // The finalizer path closes nothing. The port is released only through Dispose or
            // Close.
            Dispose(false);
        }
    #endregion
    }
#region 自定义串口数据处理事件参数
    class PortDataReciveEventArgs : EventArgs
    {
        private byte[] data;
        public PortDataReciveEventArgs()
        {
            data = null;
        }
        /// <summary>
        /// 初始DATA
        /// </summary>
        /// <param name="data">通过参数 传递</param>
        public PortDataReciveEventArgs(byte[] data){
            this.data = data;
        }

        /// <summary>
        /// 接收到的数据
        /// </summary>
        public byte[] Data { get { return data; } set { data = value; } }
    }
#endregion
}
