using System;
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
