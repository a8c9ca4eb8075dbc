/*
 * Declares the contracts for register devices, plus a base class for customer displays on a serial
 * port. CustomerDisplay keeps the enable flag, port and baud rate given to Init, and Show and
 * Clear act only when the flag is set. Subclasses get Send helpers that open the port for each
 * command.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace GARTEDOR.PosUI.Device
{
    delegate void PortDataReceivedEventHandle(object sender, PortDataReciveEventArgs e);

    /// <summary>
    /// 收银机上的设备
    /// </summary>
    interface IDevice
    {
        string Model { get; }
    }

    /// <summary>
    /// 小票打印机
    /// </summary>
    public interface IPrinter
    {
        void Init();
        void Open(string port);
        void Begin();
        void Print(string text);
        void Print(string[] text);
        void Print(IList<string> text);
        void PrintLine(string text);
        void Feed();
        void Break();
        void Break(int lineNum);
        void SetSize(int size);
        void Unwinding();
        void End();
    }

    /// <summary>
    /// 顾客显示屏
    /// </summary>
    public interface ICustomerDisplay
    {
        void Init(bool enabled, string port, int baudRate);
        void Show(string text);
        void Clear();
    }

    /// <summary>
    /// 串口上的顾客显示屏：未启用时不显示
    /// </summary>
    public abstract class CustomerDisplay : ICustomerDisplay
    {
        /// <summary>
        /// Stays false until Init passes true, so a display that was never initialised shows
        /// nothing.
        /// </summary>
        private bool enabled;
        private string port;
        private int baudRate;

        public void Init(bool enabled, string port, int baudRate)
        {
            this.enabled = enabled;
            this.port = port;
            this.baudRate = baudRate;
        }

        protected string Port
        {
            get { return port; }
        }

        protected int BaudRate
        {
            get { return baudRate; }
        }

        public void Show(string text)
        {
            // The enable check is made here, so RealShow and RealClear are called only for an
            // enabled display.
            if (enabled) RealShow(text);
        }

        public void Clear()
        {
            if (enabled) RealClear();
        }

        protected abstract void RealShow(string text);

        protected abstract void RealClear();

        protected virtual void Send(string command)
        {
            // A new connection is opened and disposed for every command, so no port stays held
            // between calls; it uses no parity and one stop bit.
            using (ComDevice com = new ComDevice(port, baudRate, Parity.None, StopBits.One))
            {
                com.Open();
                com.Send(command);
            }
        }

        /// <summary>
        /// Raw bytes use the same per-call connection.
        /// </summary>
        protected void Send(byte[] data)
        {
            using (ComDevice com = new ComDevice(port, baudRate, Parity.None, StopBits.One))
            {
                com.Open();
                com.Send(data);
            }
        }
    }
}
