/*
 * Starts the upgrade client: it reads a ProcessInfo describing the client, loads the task script
 * named by its project id, fills the shared Context and Global state, and runs a TaskExecuteForm
 * that starts the task list on its own. With three or more arguments, the process XML, the restart
 * arguments and the default exe name arrive encoded on the command line, and a fifth argument sets
 * the download URL. With fewer, a process.xml file is read instead, the project id is fixed in
 * code, and the script is downloaded from the server first. All shared state is set before the
 * form is created, and closing the form goes through TaskForm_ExecuteEvent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GARTEDOR.Shell;
using GARTEDOR.UtilityTools;

namespace AutoUpgrade
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            UpgradeLog.Log("------------------------------------------------------------");
            UpgradeLog.Log("");
            UpgradeLog.Log("AutoUpgrade开始启动(GARTEDOR.AutoUpgrade.Program.Main)....");
            UpgradeLog.Log("");

            // The command-line form needs at least three arguments, each passed through decode; a
            // fifth, when present, supplies the download URL.
            if (args.Length >= 3)
            {
                // The raw, still encoded arguments are logged before decoding.
                UpgradeLog.Log("参数 " + args[0] + " " + args[1] + " " + args[2]);
                string process = decode(args[0]);
                string arguments = decode(args[1]);  // 编码中将"替换成 #&#
                string filename = decode(args[2]);

                TextReader textReader = new StringReader(process);
                try
                {
                    XmlReader xmlReader = XmlReader.Create(textReader);
                    UpgradeLog.Log(process);

                    XmlDeserializer xmlDeserializer = XmlDeserializer.Create(xmlReader);
                    // Deserialize yields a list whose first element is taken; if it is not a
                    // ProcessInfo the as cast leaves ClientProcessInfo null, while an empty list
                    // throws and is reported by the catch below.
                    Global.ClientProcessInfo = ((List<object>)xmlDeserializer.Deserialize())[0] as ProcessInfo;
                }
                catch (Exception exp)
                {
                    CommonTools.ShowError(exp);
                    return;
                }
                finally
                {
                    // The finally block closes the reader on both paths, including the early
                    // return after an error.
                    textReader.Close();
                }

                // Embedded quotes are escaped and the whole string is wrapped in quotes, so the
                // restart arguments travel as one argument: -x "a b" becomes "-x \"a b\"".
                StringBuilder sb = new StringBuilder(arguments);
                sb.Replace("\"", "\\\"");

                AutoUpgradeEnvironment.Arguments = new string[] { string.Format("\"{0}\"", sb.ToString()) };
                AutoUpgradeEnvironment.DefaultExeFilename = filename;

                if (args.Length > 4)
                {
                    Context.DownloadUrl = decode(args[4]);
                }
            }
            else
            {   // 兼容以前旧的方式
                // The relative path means process.xml is looked up in the current working
                // directory; a missing file raises an exception that Main does not catch.
                if (File.Exists("process.xml"))
                {   // 主程序传递过来的进程信息
                    Global.ClientProcessInfo = XmlDeserializer.Deserialize("process.xml") as ProcessInfo;
                }
                else
                {
                    throw new Exception("process.xml 不存在");
                }


                // The fixed project id replaces whatever ProjectId process.xml carried.
                string projectId = GetDefaultProjectId();
                Global.ClientProcessInfo.ProjectId = projectId;

                // The script is fetched from <ServerUrl>/AutoUpgrade/<projectId>.script and saved
                // next to this assembly under the same file name.
                WebClientUtil.DownloadFile(
                    string.Format("{0}/AutoUpgrade/{1}.script", Global.ClientProcessInfo.ServerUrl, projectId),
                    Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), string.Format("{0}.script", projectId)));

                AutoUpgradeEnvironment.DefaultExeFilename = string.Empty;
            }

            // Both paths meet here: the script file named after the project id is read from the
            // startup directory into the task list.
            string filePath = Path.Combine(Application.StartupPath, string.Format("{0}.script", Global.ClientProcessInfo.ProjectId));

            Global.TaskList = XmlDeserializer.Deserialize(filePath) as TaskList;

            Context.ProjectId = Global.ClientProcessInfo.ProjectId;
            // RuningDir is the parent of the startup directory, e.g. C:\App\AutoUpgrade gives
            // C:\App.
            Context.RuningDir = new DirectoryInfo(Application.StartupPath).Parent.FullName;
            Context.StartupDir = Application.StartupPath;
            // This mirrors the args.Length > 4 test above, so DownloadUrl comes from the fifth
            // argument when given and from ServerUrl otherwise, including on the process.xml path.
            if (args.Length <= 4)
            {
                Context.DownloadUrl = Global.ClientProcessInfo.ServerUrl;
            }
            Context.NewVersion = Global.ClientProcessInfo.NewVersion;
            Context.InstallPath = Global.ClientProcessInfo.InstallPath;

            UpgradeLog.Log("Context.DownloadUrl = " + Context.DownloadUrl);

            // The backup directory is created up front if it does not exist yet.
            if (!Directory.Exists(Context.BackupDir))
            {
                Directory.CreateDirectory(Context.BackupDir);
            }

            Context.ProjectId = Global.ClientProcessInfo.ProjectId;

            Global.TaskForm = new TaskExecuteForm(Global.TaskList);
            Global.TaskForm.IsAutoStart = true;
            // Close requests from the form are routed through TaskForm_ExecuteEvent, which can
            // cancel them.
            Global.TaskForm.ExecuteEvent += TaskForm_ExecuteEvent;
            Global.TaskForm.Caption = "自动升级（主程序）";
            Application.Run(Global.TaskForm);
        }

        /// <summary>
        /// Only the Close flag is handled; IsCancel is the negation of ShutdownClientProcess, which
        /// returns true here, so a close is never cancelled.
        /// </summary>
        private static void TaskForm_ExecuteEvent(TaskExecuteForm.ExecuteEventArgs args)
        {
            switch (args.Flag)
            {
                case TaskExecuteForm.EventFlag.Close:
                    {
                        args.IsCancel = !ShutdownClientProcess(); break;
                    }
            }
        }

        /// <summary>
        /// Undoes the argument encoding: #$# becomes a space and #&amp;# a quote, \" is unescaped,
        /// then one leading and one trailing quote are stripped; e.g. #&amp;#C:\a#$#b.exe#&amp;#
        /// gives C:\a b.exe. The length checks keep an empty or all-space input returning "".
        /// </summary>
        private static string decode(string line)
        {
            // 编码中将"替换成 #&#
            line = line.Replace("#$#", " ").Replace("#&#", "\"").Replace("\\\"", "\"");
            line = line.Trim();
            if (line.Length > 0 && line.Substring(0, 1) == "\"")
            {
                line = line.Substring(1, line.Length - 1);
            }
            if (line.Length > 0 && line.Substring(line.Length - 1, 1) == "\"")
            {
                line = line.Substring(0, line.Length - 1);
            }
            return line;
        }

        private static bool ShutdownClientProcess()
        {
            return true;
        }

        private static bool SafeGetProcess(int processId, out Process process)
        {
            Process target = Process.GetProcessById(processId);
            if (target == null)
            {
                process = null;
                return false;
            }
            else
            {
                process = target;
                return true;
            }
        }

        /// <summary>
        /// Fixed project id, used only when no command-line arguments are given.
        /// </summary>
        private static string GetDefaultProjectId()
        {
            return "GARTEDOR.SerialPort";
        }
    }
}
