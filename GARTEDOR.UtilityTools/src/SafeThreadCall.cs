using System;
using System.Threading;
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 在控件所在的界面线程上调用方法（从其他线程调用时转交界面线程，并等待其完成）
    /// </summary>
    public class SafeThreadCall
    {
        private readonly Control control;

        public SafeThreadCall(Control control)
        {
            this.control = control;
        }

        public object Invoke(Delegate method, params object[] args)
        {
            // A pool thread is never the interface thread: it waits until the control's window is made there, so that the
            // call goes over to it. Run at once, the call would make controls on the pool thread while the interface
            // thread shows them.
            while (Thread.CurrentThread.IsThreadPoolThread && !control.InvokeRequired && !control.IsDisposed)
                Thread.Sleep(20);
            if (control.IsDisposed) return null;
            if (control.InvokeRequired)
                return control.Invoke(method, args);
            return method.DynamicInvoke(args);
        }

        public void Invoke<T1, T2>(Action<T1, T2> method, T1 arg1, T2 arg2)
        {
            Invoke((Delegate)method, arg1, arg2);
        }
    }
}
