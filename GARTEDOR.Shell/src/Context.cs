/*
 * Static settings shared by the upgrade tasks. The stored paths must be set before any task runs,
 * and the two derived directories are recomputed from them on every read.
 */
using System.IO;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 升级的运行环境：服务端地址、各目录和项目信息，由登录程序和升级程序在执行任务前设置。
    /// </summary>
    public static class Context
    {
        /// <summary>
        /// 服务端地址（不含 Main.rpc），升级文件在 {DownloadUrl}/AutoUpgrade/ 下。
        /// </summary>
        public static string DownloadUrl { get; set; }

        public static string ProjectId { get; set; }

        public static string NewVersion { get; set; }

        /// <summary>
        /// 主程序所在目录。
        /// </summary>
        public static string RuningDir { get; set; }

        /// <summary>
        /// 当前执行升级的程序所在目录，下载和备份目录都在它下面。
        /// </summary>
        public static string StartupDir { get; set; }

        /// <summary>
        /// 升级文件要替换到的目录。
        /// </summary>
        public static string InstallPath { get; set; }

        public static string PreDownloadDir { get; set; }

        /// <summary>
        /// 下载的文件先放在这里；设置了预下载目录时用预下载目录。
        /// </summary>
        public static string DownloadDir
        {
            // StartupDir must be set unless PreDownloadDir is non-empty, because Path.Combine
            // throws on a null path.
            get { return string.IsNullOrEmpty(PreDownloadDir) ? Path.Combine(StartupDir, "DownLoad") : PreDownloadDir; }
        }

        /// <summary>
        /// 被替换的文件备份在这里，失败时从这里还原。
        /// </summary>
        public static string BackupDir
        {
            // Always under StartupDir, never under the pre-download directory.
            get { return Path.Combine(StartupDir, "Backup"); }
        }
    }
}
