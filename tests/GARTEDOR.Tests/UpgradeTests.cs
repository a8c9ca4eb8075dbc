using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GARTEDOR.Shell;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    public class UpgradeTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "upgrade-test-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener server = new HttpListener();

        // A tiny upgrade server: {url}/AutoUpgrade/a.dll answers "new", everything else 404.
        public UpgradeTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Context.DownloadUrl = "http://127.0.0.1:" + port;
            server.Prefixes.Add(Context.DownloadUrl + "/");
            server.Start();
            new Thread(Serve) { IsBackground = true }.Start();

            Context.StartupDir = Path.Combine(root, "AutoUpgrade");
            Directory.CreateDirectory(Context.StartupDir);
            UpgradeLog.StartupPath = Context.StartupDir;
            Context.InstallPath = Path.Combine(root, "install");
            Directory.CreateDirectory(Context.InstallPath);
            File.WriteAllText(Path.Combine(Context.InstallPath, "a.dll"), "old");
        }

        private void Serve()
        {
            while (server.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = server.GetContext(); } catch (Exception) { return; }
                if (ctx.Request.Url.AbsolutePath == "/AutoUpgrade/a.dll")
                {
                    byte[] body = Encoding.UTF8.GetBytes("new");
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                }
                ctx.Response.Close();
            }
        }

        // The script as the server holds it: a TaskList written by XmlSerializer, read back as the upgrader reads it.
        private TaskList Script(params string[] files)
        {
            TaskList tasks = new TaskList();
            foreach (string file in files)
            {
                tasks.Add(file == null ? (ITask)new CopyTask() : new DownloadTask { FileName = file });
            }
            string script = Path.Combine(root, "test.script");
            XmlSerializer.Serialize(tasks, script);
            return XmlDeserializer.Deserialize(script) as TaskList;
        }

        [Fact]
        public void DownloadAndCopyReplaceTheFileAndKeepABackup()
        {
            Assert.True(Script("a.dll", null).Execute(null));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Context.InstallPath, "a.dll")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Context.BackupDir, "a.dll")));
        }

        [Fact]
        public void FailingDownloadRollsBackTheCopiedFile()
        {
            Assert.False(Script("a.dll", null, "missing.dll").Execute(null));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Context.InstallPath, "a.dll")));
            Assert.False(File.Exists(Path.Combine(Context.DownloadDir, "a.dll")));
        }

        public void Dispose()
        {
            server.Close();
            Directory.Delete(root, true);
        }
    }
}
