/*
 * Starts the main subsystem. It sets up log4net, may take a login and upgrade settings from the
 * command line, then hands control to ApplicationLoader.
 */
using log4net.Config;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.Login;
using GARTEDOR.CommonData;
using GARTEDOR.Shell;
using System.Xml;
using System.IO;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;

namespace GARTEDOR.MainUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("MainUI.Main - 1");
            XmlConfigurator.Configure();
            Console.WriteLine("MainUI.Main - 2");
            foreach (string s in args)
            {
                Console.WriteLine("args: " + s);
            }

            // With two or more arguments, args[0] is XML whose first deserialized item becomes the
            // LoginInfo. An args[1] of exactly "true" (case-sensitive) turns on upgrade mode and
            // sets the RPC URL from args[2].
            if (args.Length >= 2)
            {
                using (TextReader tr = new StringReader(args[0]))
                {
                    try
                    {
                        var reader = XmlReader.Create(tr);
                        var xmlReader = XmlDeserializer.Create(reader);
                        AutoUpgradeEnvironment.LoginInfo = ((List<object>)xmlReader.Deserialize())[0] as LoginInfo;
                        if (string.Equals("true", args[1]))
                        {
                            Global.IsUpgrade = true;
                            Rpc.URL = args[2];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading these arguments is only logged, and startup
                        // goes ahead without them.
                        Global.Logger.Error(ex);
                    }
                }
            }
            Console.WriteLine("MainUI.Main - 3");
            // User settings are saved only when Startup returns true.
            if (ApplicationLoader.Startup(Global.SubSystemType.MainSystem))
            {
                SysSetting.UserSettings.Settings.Save();
            }
        }
    }
}
