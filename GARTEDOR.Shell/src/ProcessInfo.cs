/*
 * Data the main program hands to the upgrader, serialized into a command-line argument. It holds
 * the project and target version, a process id, the install path, the server address and an OEM
 * product id. Every property is a plain wrapper over its field, so serialization sees exactly
 * these six values.
 */
namespace GARTEDOR.Shell
{
    /// <summary>
    /// 主程序交给升级程序的进程信息（序列化后作为命令行参数传递）。
    /// </summary>
    public class ProcessInfo
    {
        private string projectId;
        private string newVersion;
        private int processId;
        private string installPath;
        private string serverUrl;
        private string oemProductId;

        public string ProjectId
        {
            get { return projectId; }
            set { projectId = value; }
        }

        public string NewVersion
        {
            get { return newVersion; }
            set { newVersion = value; }
        }

        public int ProcessId
        {
            get { return processId; }
            set { processId = value; }
        }

        public string InstallPath
        {
            get { return installPath; }
            set { installPath = value; }
        }

        public string ServerUrl
        {
            get { return serverUrl; }
            set { serverUrl = value; }
        }

        public string OemProductId
        {
            get { return oemProductId; }
            set { oemProductId = value; }
        }
    }
}
