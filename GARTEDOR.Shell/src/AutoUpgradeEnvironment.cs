namespace GARTEDOR.Shell
{
    /// <summary>
    /// 升级任务完成后要启动的程序和它的参数，以及带到下一个程序的登录信息。
    /// </summary>
    public static class AutoUpgradeEnvironment
    {
        public static LoginInfo LoginInfo;

        /// <summary>
        /// 任务完成后在 Context.InstallPath 下启动的程序；为空则不启动。
        /// </summary>
        public static string DefaultExeFilename;

        public static string[] Arguments;
    }
}
