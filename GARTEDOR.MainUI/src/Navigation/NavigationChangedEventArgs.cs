using System;

namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 当导航栏事件刷新时要传递的参数
    /// </summary>
    public class NavigationChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 枚举变量
        /// </summary>
        public enum ChangeType
        {
            /// <summary>
            /// 应用程序的类型不适宜
            /// </summary>
            TryAppType,
            /// <summary>
            /// 所有内容都要改变
            /// </summary>
            All
        };
        /// <summary>
        /// 要改变的类型
        /// </summary>
        public ChangeType ChangeMode;
    }
}
