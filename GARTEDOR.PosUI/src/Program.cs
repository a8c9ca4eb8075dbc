/*
 * Starts the POS sale client. It configures log4net, may restore login info and upgrade settings
 * from the command line, and stops if another instance is already running. It then hands control
 * to ApplicationLoader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.RPC;
using GARTEDOR.Shell;
using System.Xml;
using System.IO;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            // args[0] is XML, and the first item of its deserialized list is taken as the
            // LoginInfo. Any failure here is only logged, so startup continues without it.
            if (args.Length >= 2)
            {
                using (TextReader reader = new StringReader(args[0]))
                {
                    try
                    {
                        XmlReader r = XmlReader.Create(reader);
                        XmlDeserializer xd = XmlDeserializer.Create(r);
                        AutoUpgradeEnvironment.LoginInfo = ((List<object>)xd.Deserialize())[0] as GARTEDOR.Shell.LoginInfo;
                        // Only the exact string "true" in args[1] turns on upgrade mode, and then
                        // args[2] becomes the RPC URL.
                        if ("true" == args[1])
                        {
                            Global.IsUpgrade = true;
                            Rpc.URL = args[2]; // in upgrade process, change the URL 
                        }
                    }
                    catch (Exception e)
                    {
                        Global.Logger.Error(e);
                    }
                    finally { reader.Close(); }
                }
            }
            // This check comes after argument parsing, so a second launch still processes its
            // arguments before it shows the warning and exits.
            if (SingleInstanceService.InstanceExists("GARTEDOR.PosUI"))
            {
                CommonTools.ShowWarning("前台只能同时开启一个客户端。");
                return;
            }
            ApplicationLoader.Startup(Global.SubSystemType.PosSale);
        }
    }
}
