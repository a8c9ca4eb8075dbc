namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 公共字符串
    /// </summary>
    public static class CommonString
    {
        /// <summary>
        /// 模块文件所在的文件夹（相对启动目录）：模块与主程序同在启动目录
        /// </summary>
        public const string PlugInPath = "";
    }
}
