/*
 * Scans every process for another instance of a named program. It skips the current one, so a
 * program can check for a second copy of itself. Under Mono a managed program runs as a process
 * called mono, so a second test reads that process's Linux /proc command line. It then compares
 * each argument's file name with name plus .exe.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 检查同名程序是否已经在运行（前台只能开一个，升级前主程序须已退出）。
    /// </summary>
    public static class SingleInstanceService
    {
        /// <summary>
        /// 除本进程外，是否还有名为 name（不含 .exe）的程序在运行。
        /// </summary>
        public static bool InstanceExists(string name)
        {
            int self = Process.GetCurrentProcess().Id;
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // Without this skip, a program checking for its own name would always find
                    // itself.
                    if (process.Id == self)
                        continue;
                    if (string.Equals(process.ProcessName, name, StringComparison.OrdinalIgnoreCase) || IsRunningOnMono(process, name))
                        return true;
                }
                catch (InvalidOperationException)
                {
                    // 进程在枚举时已退出
                }
            }
            return false;
        }

        /// <summary>
        /// Mono 下托管程序的进程名是 mono，程序文件名在它的命令行里。
        /// </summary>
        private static bool IsRunningOnMono(Process process, string name)
        {
            if (!process.ProcessName.StartsWith("mono", StringComparison.OrdinalIgnoreCase))
                return false;
            string cmdline = "/proc/" + process.Id + "/cmdline";
            try
            {
                // /proc exists only on Linux, so elsewhere this returns false without reading
                // anything.
                if (!File.Exists(cmdline))
                    return false;
                // Arguments in cmdline are separated by NUL; e.g. mono /opt/app/Shell.exe yields
                // Shell.exe, which matches name Shell whatever its case.
                foreach (string arg in File.ReadAllText(cmdline).Split('\0'))
                {
                    if (string.Equals(Path.GetFileName(arg), name + ".exe", StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            // Entries that are missing or unreadable count as no match.
            return false;
        }
    }
}
