/*
 * Static event through which the main program, once logged in, supplies the server time.
 */
using System;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 主程序运行时提供给外壳的环境：登录后由主程序挂上取服务器时间的方法。
    /// </summary>
    public static class EShangEnvironment
    {
        public delegate DateTime GetServerTimeHandler();

        public static event GetServerTimeHandler GetServerTime;
    }
}
