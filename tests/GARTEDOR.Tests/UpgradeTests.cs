/*
 * Tests the upgrader in two ways: a TaskList script of download and copy steps, and the login path
 * that tells an older client to upgrade. Each test gets its own temp folder tree and its own
 * HttpListener on a free loopback port. Context's paths point into that tree before any task runs,
 * and Dispose closes the listener and deletes the tree. The last test uses the fixture's server
 * instead, so it sets Context.DownloadUrl again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.Shell;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    public class UpgradeTests : IDisposable, IClassFixture<AppServerFixture>
    {
        /// <summary>
        /// The name is unique per instance, and xUnit makes a new instance for each test, so no two
        /// tests share a folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "upgrade-test-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener server = new HttpListener();
        private readonly AppServerFixture fixture;

        // A tiny upgrade server: {url}/AutoUpgrade/a.dll answers "new", everything else 404.
        public UpgradeTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the HttpListener to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Context.DownloadUrl = "http://127.0.0.1:" + port;
            // HttpListener prefixes must end with a slash.
            server.Prefixes.Add(Context.DownloadUrl + "/");
            server.Start();
            // The thread runs in the background, so a thread still waiting in GetContext never
            // keeps the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();

            Context.StartupDir = Path.Combine(root, "AutoUpgrade");
            Directory.CreateDirectory(Context.StartupDir);
            UpgradeLog.StartupPath = Context.StartupDir;
            Context.InstallPath = Path.Combine(root, "install");
            Directory.CreateDirectory(Context.InstallPath);
            // The installed a.dll holds "old", so a test can tell the replaced file ("new") apart
            // from its backup.
            File.WriteAllText(Path.Combine(Context.InstallPath, "a.dll"), "old");
        }

        private void Serve()
        {
            while (server.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and the return then ends the
                // loop.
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
                // Closing the response sends it, with an empty body in the 404 case.
                ctx.Response.Close();
            }
        }

        // The script as the server holds it: a TaskList written by XmlSerializer, read back as the upgrader reads it.
        private TaskList Script(params string[] files)
        {
            TaskList tasks = new TaskList();
            foreach (string file in files)
            {
                // A null name makes a CopyTask; for example, Script("a.dll", null) gives a
                // download of a.dll followed by a copy step.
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
            // The third task gets a 404, so Execute returns false after the copy has already run.
            // The installed a.dll must then be back to "old", and the downloaded copy must be
            // gone.
            Assert.False(Script("a.dll", null, "missing.dll").Execute(null));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Context.InstallPath, "a.dll")));
            Assert.False(File.Exists(Path.Combine(Context.DownloadDir, "a.dll")));
        }

        private LoginResponse.CodeEnum SignIn(string version)
        {
            LoginRequest request = new LoginRequest();
            request.LoginCode = "admin";
            request.CustomerCode = "DEMO";
            request.Mac = "00-11-22-33-44-55";
            request.Password = Security.MD5("123");
            request.ProjectId = "GARTEDOR.EShang";
            request.ProjectVersion = version;
            // Sends a raw LoginRequest through Rpc without touching Global, and returns only the
            // code given for that client version.
            return Rpc.Call<LoginResponse>(request).Value.Code;
        }

        // The stand-in tells an older client to upgrade; the program's script from its upgrade folder
        // (stubs/AppServer/AutoUpgrade) installs the version the same client then signs in with.
        [Fact]
        public void OlderClientSignsInAfterTheStandInsUpgrade()
        {
            // The upgrade folder lies three levels above the test's output folder. DownloadUrl
            // moves to the fixture's port, so the script and its files come from the fixture's
            // server.
            fixture.Settings.UpgradeFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/AppServer/AutoUpgrade");
            Context.DownloadUrl = "http://127.0.0.1:" + fixture.Settings.Port;
            string versionFile = Path.Combine(Context.InstallPath, "version.config");
            // The installed version file starts at the old version, which is the one the first
            // sign-in reports.
            XmlSerializer.Serialize(new VersionInfo { ProjectId = "GARTEDOR.EShang", VersionId = "20000101_0000" }, versionFile);
            Assert.Equal(LoginResponse.CodeEnum.Upgrade, SignIn("20000101_0000"));

            string script = Path.Combine(Context.StartupDir, "GARTEDOR.EShang.script");
            WebClientUtil.DownloadFile(Context.DownloadUrl + "/AutoUpgrade/GARTEDOR.EShang.script", script);
            // Running the script rewrites version.config, so the id read back from it afterwards
            // is the newly installed version.
            Assert.True((XmlDeserializer.Deserialize(script) as TaskList).Execute(null));

            Assert.Equal(LoginResponse.CodeEnum.Ok, SignIn(((VersionInfo)XmlDeserializer.Deserialize(versionFile)).VersionId));
        }

        public void Dispose()
        {
            // Closing the listener ends Serve's loop, and the whole folder tree is then removed
            // recursively.
            server.Close();
            Directory.Delete(root, true);
        }
    }
}
