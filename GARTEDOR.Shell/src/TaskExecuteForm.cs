/*
 * Window that runs an upgrade TaskList on a background thread, showing each task's description and
 * a progress bar. The first start, by button or automatically on Shown, raises ExecuteEvent so the
 * host can close the running client or cancel. The tasks then run, and progress and the final
 * result are marshaled back to the UI thread with BeginInvoke. On success it launches the
 * installed program with upgrade arguments and closes. On failure it stays open, because TaskList
 * has already rolled back, and closing is blocked while tasks run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 执行升级脚本的窗口：逐个执行任务并显示进度，全部成功后启动 AutoUpgradeEnvironment.DefaultExeFilename 并关闭；
    /// 失败时任务已回滚，窗口留着显示失败信息。
    /// </summary>
    public class TaskExecuteForm : Form
    {
        public enum EventFlag
        {
            /// <summary>
            /// 开始执行任务之前，要求关闭正在运行的客户端；IsCancel 为 true 时不再升级。
            /// </summary>
            Close
        }

        public class ExecuteEventArgs : EventArgs
        {
            public EventFlag Flag { get; set; }

            public bool IsCancel { get; set; }
        }

        public delegate void ExecuteEventHandler(ExecuteEventArgs args);

        public event ExecuteEventHandler ExecuteEvent;

        /// <summary>
        /// Never null, because the constructor substitutes an empty list.
        /// </summary>
        private TaskList tasks;
        private Label lblTitle = new Label();
        private Label lblTask = new Label();
        private ProgressBar progressBar = new ProgressBar();
        private Button btnAction = new Button();
        /// <summary>
        /// started changes the button from starting to closing after the first press; running makes
        /// OnFormClosing refuse to close.
        /// </summary>
        private bool started;
        private bool running;

        public TaskExecuteForm(TaskList tasks)
        {
            this.tasks = tasks ?? new TaskList();

            this.Text = "自动升级";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 130);

            lblTitle.SetBounds(12, 12, 396, 20);
            lblTask.SetBounds(12, 38, 396, 20);
            progressBar.SetBounds(12, 62, 396, 20);
            // At least 1, so an empty list still gives a valid bar; with 3 tasks each report adds
            // one step up to 3.
            progressBar.Maximum = Math.Max(this.tasks.Count, 1);
            btnAction.SetBounds(318, 94, 90, 26);
            btnAction.Text = "开始";
            btnAction.Click += btnAction_Click;
            this.Controls.AddRange(new Control[] { lblTitle, lblTask, progressBar, btnAction });
        }

        /// <summary>
        /// 窗口显示后自动开始执行。
        /// </summary>
        public bool IsAutoStart { get; set; }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (IsAutoStart)
            {
                StartTasks();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 任务执行中（可能正在替换文件）不能关闭
            e.Cancel = running;
            base.OnFormClosing(e);
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            // After the first start this button only closes the window; while tasks run it is
            // disabled.
            if (started)
            {
                Close();
            }
            else
            {
                StartTasks();
            }
        }

        private void StartTasks()
        {
            started = true;
            btnAction.Text = "关闭";
            // With no subscriber nobody is asked and the upgrade goes ahead.
            if (ExecuteEvent != null)
            {
                ExecuteEventArgs args = new ExecuteEventArgs();
                args.Flag = EventFlag.Close;
                ExecuteEvent(args);
                // On cancel, started stays true, so the button now only closes the window and the
                // tasks never run.
                if (args.IsCancel)
                {
                    lblTask.Text = "升级已取消。";
                    return;
                }
            }

            // Set before the thread starts, so a close request cannot arrive between the start and
            // the first task.
            running = true;
            btnAction.Enabled = false;
            Thread thread = new Thread(delegate()
            {
                // This runs off the UI thread, so controls are touched only through BeginInvoke.
                bool success = tasks.Execute(delegate(string description)
                {
                    BeginInvoke(new MethodInvoker(delegate()
                    {
                        lblTask.Text = description;
                        // Clamped because setting Value above Maximum throws; with an empty list
                        // no report arrives at all.
                        progressBar.Value = Math.Min(progressBar.Value + 1, progressBar.Maximum);
                    }));
                });
                // Posted after every progress update, so TasksDone runs once the bar has been
                // updated.
                BeginInvoke(new MethodInvoker(delegate() { TasksDone(success); }));
            });
            // As a background thread it does not keep the process alive on its own.
            thread.IsBackground = true;
            thread.Start();
        }

        private void TasksDone(bool success)
        {
            // Clearing running first lets the Close below go through OnFormClosing.
            running = false;
            btnAction.Enabled = true;
            if (!success)
            {
                // The window stays open, so the user reads this and closes it with the button.
                lblTask.Text = "升级失败，已还原原来的文件。";
                return;
            }

            UpgradeLog.Log("升级任务完成");
            lblTask.Text = "升级完成。";
            // The new program is started before this window closes.
            StartDefaultExe();
            Close();
        }

        /// <summary>
        /// 启动 Context.InstallPath 下的 DefaultExeFilename，参数后面加上升级标志和服务端地址
        /// （主程序读 args[1]、args[2]，升级程序读 args[4]）。
        /// </summary>
        private static void StartDefaultExe()
        {
            // With no default executable configured nothing is launched, and the form still
            // closes.
            if (string.IsNullOrEmpty(AutoUpgradeEnvironment.DefaultExeFilename))
            {
                return;
            }

            string exe = Path.Combine(Context.InstallPath, AutoUpgradeEnvironment.DefaultExeFilename);
            // Arguments are joined with single spaces without quoting; e.g. {u1, c1} and
            // DownloadUrl X give u1 c1 true "X".
            string arguments = string.Join(" ", AutoUpgradeEnvironment.Arguments ?? new string[0]);
            arguments += string.Format(" true \"{0}\"", Context.DownloadUrl);
            UpgradeLog.Log("启动 " + exe + " " + arguments);

            ProcessStartInfo info = new ProcessStartInfo(exe, arguments);
            info.WorkingDirectory = Path.GetDirectoryName(exe);
            // The file is started directly as an executable, with its own folder as working
            // directory so relative paths resolve there.
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
