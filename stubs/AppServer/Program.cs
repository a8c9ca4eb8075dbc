// Stand-in for the application server (stubs/AppServer): start-up and settings.
// Start from the repository root with: mono stubs/AppServer/bin/AppServer.exe
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace GARTEDOR.AppServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Settings settings = Settings.Load();
            using (Server server = new Server(settings))
            {
                server.Start();
                Console.WriteLine("AppServer (stand-in) listening on http://127.0.0.1:{0}/Main.rpc", settings.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    /// <summary>
    /// AppServer.exe.config (App.config): Port, DbPath, UpgradeFolder, ServerVersion; paths relative to the exe's folder
    /// </summary>
    public class Settings
    {
        public int Port;
        public string DbPath;
        public string UpgradeFolder;
        public string ServerVersion;
        /// <summary>
        /// schema.sql 和 seed.sql 所在的目录
        /// </summary>
        public string SqlFolder;

        public static Settings Load()
        {
            string exe = typeof(Settings).Assembly.Location;
            string dir = Path.GetDirectoryName(exe);
            KeyValueConfigurationCollection s = ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings;
            Settings settings = new Settings();
            settings.Port = int.Parse(s["Port"].Value);
            settings.DbPath = Path.Combine(dir, s["DbPath"].Value);
            settings.UpgradeFolder = Path.Combine(dir, s["UpgradeFolder"].Value);
            settings.ServerVersion = s["ServerVersion"].Value;
            settings.SqlFolder = dir;
            return settings;
        }
    }
}
