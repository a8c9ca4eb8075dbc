/*
 * Prepares the updater environment from the login module, downloads the updater scripts and runs
 * the main script in a modal task window. Start first fills the shared static Context with
 * directories under the startup path and with the server base address. It then builds the
 * command-line style Arguments from a serialized ProcessInfo, the serialized login info and the
 * running executable's file name. Both script files are deleted and downloaded again, and only the
 * main script is deserialized into the TaskList that the form executes. Start returns only after
 * that form closes.
 */
using System;
using System.Text;
using GARTEDOR.Shell;
using GARTEDOR.CommonData;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using GARTEDOR.OEM;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
namespace GARTEDOR.Login
{
    public static  class AutoUpgrade
    {
        public static void Start(string url )
        {
            UpgradeLog.Log("***********************************");
            UpgradeLog.Log("主程序开始调用升级程序,GARTEDOR.Login.AutoUpgrad.Start...");
            UpgradeLog.Log(string.Format("url={0}", url));
            // Every path is derived from Application.StartupPath; for example, C:\App gives
            // InstallPath C:\App\AutoUpgrade and PreDownloadDir C:\App\PreDownload\DownLoad.
            Context.ProjectId = "GARTEDOR.AutoUpgrade";
            Context.RuningDir = Application.StartupPath;
            Context.StartupDir = Application.StartupPath;
            Context.InstallPath = System.IO.Path.Combine(Context.StartupDir, "AutoUpgrade");
            Context.PreDownloadDir = Path.Combine(Context.StartupDir, @"PreDownload\DownLoad");
            UpgradeLog.Log(string.Format("Context.ProjectId={0}", Context.ProjectId));
            UpgradeLog.Log(string.Format("Context.RuningDir={0}", Context.RuningDir));
            UpgradeLog.Log(string.Format("Context.StartupDir={0}", Context.StartupDir));
            UpgradeLog.Log(string.Format("Context.InstallPath={0}", Context.InstallPath));
           
            
        
            int index = url.LastIndexOf('/');
            if (index > 0)
            {
                url = url.Substring(0, index);
            }
            Context.DownloadUrl = url;
            UpgradeLog.Log(string.Format("Context.DownloadUrl={0}", Context.DownloadUrl));
            // Context.DownloadDir is created when it does not exist yet. An existing directory is
            // left untouched.
            DirectoryInfo dir = new DirectoryInfo(Context.DownloadDir);
            if (!dir.Exists) { dir.Create(); }
            // 获取进程信息
            ProcessInfo proc = new ProcessInfo();
            proc.ProjectId = Global.VersionInfo.ProjectId;// 通过当前执行的升级包的项目id，取到命令行里面的id信息，下载相应的升级包script 
            proc.NewVersion = Global.LoginInfo.ClientNewVersion;
            proc.ProcessId = Process.GetCurrentProcess().Id; // 这边取给了升级管理工具，它自身的处理id，来判断后续需要升级的主程序主要的执行状态。
           
            proc.InstallPath = Application.StartupPath;
            // The server URL is the trimmed base address, not the URL originally passed in.
            proc.ServerUrl = url; // 服务端 Url 填写清楚。
            UpgradeLog.Log(string.Format("proc.ProjectId={0}", proc.ProjectId));
            UpgradeLog.Log(string.Format("proc.ProcessId={0}", proc.ProcessId));
            UpgradeLog.Log(string.Format("proc.InstallPath={0}", proc.InstallPath));
            UpgradeLog.Log(string.Format("proc.ServerUrl={0}", proc.ServerUrl));
            try
            {
                // If reading the OEM product id throws, the catch below substitutes a fixed id.
                proc.OemProductId = OEMInfo.ProductId; // 获客户端的OemProductId
            }
            catch
            {
                proc.OemProductId = "alsaRen";
            }

            // 版本信息对象的序列化
            XmlSerializer s = XmlSerializer.Create("ProcessInfo");
            s.Serialize(proc);
            StringBuilder infoStr = new StringBuilder(s.ToXml());
            // Each double quote is escaped with a backslash so the XML can sit inside the
            // surrounding quotes added when Arguments is built. For example, version="1" becomes
            // version=\"1\".
            infoStr.Replace("\"", "\\\"");

            // 登陆信息对象的序列化
            s = XmlSerializer.Create("LoginInfo");
            s.Serialize(AutoUpgradeEnvironment.LoginInfo);
            StringBuilder loginInfoStr = new StringBuilder(s.ToXml());
            loginInfoStr.Replace("\"", "\\\"");


            // 获取当前正在运行的可执行文件名
            string currentApp = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            // The argument order is the process info XML, then the login info XML, then the
            // executable file name.
            AutoUpgradeEnvironment.Arguments = new string[] {
                string.Format("\"{0}\"", infoStr.ToString()),
                string.Format("\"{0}\"", loginInfoStr.ToString()),
                string.Format("\"{0}\"", currentApp)
            };

            //取得本地的自动更新工具名称
            if (!System.IO.Directory.Exists("AutoUpgrade")) System.IO.Directory.CreateDirectory("AutoUpgrade");
            AutoUpgradeEnvironment.DefaultExeFilename = "GARTEDOR.AutoUpgrade.exe";

            #region 先删除现有的脚本,再下载脚本
            FileInfo localScript = new FileInfo(Path.Combine(Context.InstallPath, "GARTEDOR.AutoUpgrade.script"));
            if (localScript.Exists)
            {
                // Attributes are reset to Normal first, because FileInfo.Delete fails on a
                // read-only file.
                File.SetAttributes(localScript.FullName, FileAttributes.Normal);
                localScript.Delete();
            }
            // The name of this second script comes from the project id. If the project id equals
            // GARTEDOR.AutoUpgrade, both FileInfo objects point to the same file.
            FileInfo remoteScript = new FileInfo(Path.Combine(Context.InstallPath, Global.VersionInfo.ProjectId + ".script"));
            if (remoteScript.Exists)
            {
                File.SetAttributes(remoteScript.FullName, FileAttributes.Normal);
                remoteScript.Delete();
            }
            WebClientUtil.DownloadFile(string.Format("{0}/AutoUpgrade/GARTEDOR.AutoUpgrade.script", Context.DownloadUrl), localScript.FullName);
            WebClientUtil.DownloadFile(string.Format("{0}/AutoUpgrade/{1}.script", Context.DownloadUrl, Global.VersionInfo.ProjectId), remoteScript.FullName);
            #endregion
            #region 执行主升级脚本
            // The cast uses 'as', so content that is not a TaskList yields null rather than an
            // exception.
            TaskList tasks = XmlDeserializer.Deserialize(localScript.FullName) as TaskList;
            TaskExecuteForm form = new TaskExecuteForm(tasks); // 这边是指升级器的UI处理界面，
            
            try
            {
                // IsAutoStart is set before Application.Run so the tasks begin without user input.
                form.IsAutoStart = true;
                form.Title = "系统正在检测更新，请稍候...";
                // Application.Run blocks until the form closes, and the finally block then
                // disposes the form even if Run throws.
                Application.Run(form);
            }
            finally
            {
                if (form != null) form.Dispose();
            }
            #endregion
              }
        
    }
}
