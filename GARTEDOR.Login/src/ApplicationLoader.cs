/*
 * Starts the client and runs its login-to-main-window cycle. Startup installs global error
 * handling and a keystroke filter for message boxes, then Run loops over the login dialog, or
 * replays stored credentials after an auto-upgrade, until a login succeeds, is cancelled, or an
 * upgrade is launched. A thread-pool job analyses module information and signals analyseDone, and
 * a successful login waits for that signal before building the main window. The main window is
 * loaded by reflection from a subsystem executable and cached in Global.ExecutingFormDic, which
 * SwitchSystem uses to move between subsystems. SystemLogout, analyseDone and several Global
 * fields are shared across these steps, and Run calls itself again after a logout.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;

using System.Reflection;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.Shell;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;

using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;

using System.Windows.Forms;

namespace GARTEDOR.Login
{
    /// <summary>
    /// Static entry point; all of its state is static and lives for the whole process.
    /// </summary>
    public static class ApplicationLoader
    {
        /// <summary>
        /// 是否退出系统
        /// </summary>
        public static bool SystemLogout = true;

        /// <summary>
        /// 启动
        /// </summary>
        public static bool Startup(Global.SubSystemType subsystem)
        {
            Console.WriteLine("Startup begin...");
            Console.WriteLine("Startup 1...");
            // StartUpSystem keeps the subsystem chosen at launch, while SystemType is the current
            // one; SwitchSystem changes SystemType, and Run resets it to StartUpSystem after each
            // login.
            Global.StartUpSystem = subsystem;
            Global.SystemType = subsystem;

            Console.WriteLine("Startup 1.1...");


            Global.SystemType = subsystem;
            Console.WriteLine("Startup 1.2...");

            // Saved exceptions go to ErrorLogInfo.Process, the same handler Run's catch block uses
            // for failures in the main window.
            CommonTools.SaveException = new CommonTools.SaveExceptionHandler(ErrorLogInfo.Process);
            // 界面事件中没有处理的异常：提示后继续，如 .NET 的默认处理；Mono 没有这一处理时调用 Application.Exit，
            // 主窗口便问是否退出
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { CommonTools.ShowError(e.Exception); };
            // Mono 的提示框把键入的 i 当作“忽略”的助记键，没有第三个按钮时出错（NullReferenceException）并跳出对话框的
            // 消息循环，界面线程的状态就此错乱：提示框关上后不起作用，再注销时主窗口关闭而程序不退出。i 不交给提示框（本程序没有“忽略”按钮）
            Application.AddMessageFilter(new MessageBoxCharFilter());

            Console.WriteLine("Startup 2 ...");
            string appName = Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location);

            Console.WriteLine("Startup 3 ...");
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws InvalidOperationException once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Console.WriteLine("Startup 4 ...");
            // The result is true only after a successful login's main-window session has ended;
            // every other outcome of Run yields false.
            return Run();
        }

        /// <summary>
        /// 运行
        /// </summary>
        static bool Run()
        {
            Console.WriteLine("Run begin...");
            #region Global Setting
            // Chinese localizers for the DevExpress controls are installed once, before any form
            // is built, so every later form picks them up.
            DevExpress.Accessibility.AccLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressUtilsLocalizationCHS();
            DevExpress.XtraBars.Localization.BarLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraBarsLocalizationCHS();
            DevExpress.XtraCharts.Localization.ChartLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraChartsLocalizationCHS();
            DevExpress.XtraEditors.Controls.Localizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraEditorsLocalizationCHS();
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraGridLocalizationCHS();
            DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraPivotGridLocalizationCHS();
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraPrintingLocalizationCHS();
            DevExpress.XtraReports.Localization.ReportLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraReportsLocalizationCHS();
            DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = new DevExpress.LocalizationCHS.DevExpressXtraTreeListLocalizationCHS();
            #endregion

            Global.IsDevelopMode = false;

            // 读取安装目录下的版本文件，只有第一次启动有效
            Global.LoadVersionInfo();

            // 默认注册 GARTEDOR.RPC, GARTEDOR.MOD, GARTEDOR.RPC.SYS,  
            Rpc.RegisterAssembly(typeof(Rpc).Assembly);
            Rpc.RegisterAssembly(typeof(Employee).Assembly);
            Rpc.RegisterAssembly(typeof(LoginRequest).Assembly);


            //启动线程去检查模块信息并结束分析
            ThreadPool.QueueUserWorkItem(new WaitCallback(BackgroundAnalyseModule));
            // The analysis queued above sets analyseDone when it finishes. Because that event is
            // an AutoResetEvent, one WaitOne consumes the signal, and each call of Run queues a
            // fresh analysis for its own wait.
            Console.WriteLine("Run 2 begin...");
            // Only the default case below lets the loop run again; every named login state returns
            // from Run.
            while (SystemLogout)
            {
                Global.Logout();
                Console.WriteLine("------------------------------------------  Global.Logout() ");

                Console.WriteLine("Run 2。1 begin...");
                // Cached main windows from an earlier session are dropped, so SwitchSystem builds
                // new ones after this login.
                Global.ExecutingFormDic.Clear();

                Console.WriteLine("Run 2。2 begin...");
                using (LoginForm loginForm = new LoginForm())
                {
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "Run 3 begin...");
                    // The context belongs to the login form; in the replay branch its fields are
                    // filled here instead of being typed in by the user.
                    LOGIN.LoginContext ctx = loginForm.Context;
                    #region 是否启动自动更新

                    // LoginInfo is filled by the Upgrade case below. When it is present, the
                    // dialog is not shown and the stored credentials are submitted by raising the
                    // button event directly.
                    if (AutoUpgradeEnvironment.LoginInfo != null)
                    {
                        // UpdateTimes grows by one on each Upgrade result. If it is 0 and then 1,
                        // two upgrades have run; a third replay with the value at 2 stops with
                        // this error instead of upgrading again.
                        if (AutoUpgradeEnvironment.LoginInfo.UpdateTimes >= 2)
                        {
                            CommonTools.ShowError("服务器版本配置错误，请与管理员或系统供应商客服部联系!");
                            return false;
                        }

                        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "Run 3。1 begin...");
                        ctx.Account = AutoUpgradeEnvironment.LoginInfo.UserId;      // 账号给session对象赋值（从session获得上次登录的信息:账户）
                        ctx.CustomerCode = AutoUpgradeEnvironment.LoginInfo.CustomerCode;   // 账套码给 上下文对象 赋值 （从session获得上次登录的信息：账套码）
                        // Trial mode is the inverse of IsNormalMode, which mirrors how the Upgrade
                        // case stores it.
                        ctx.IsTryingMode = !AutoUpgradeEnvironment.LoginInfo.IsNormalMode;   // 试用模式给session对象赋值（从session获得上次登录的信息:试用模式标志）
                        ctx.Password = AutoUpgradeEnvironment.LoginInfo.Password;   // 口令给session对象赋值（从session获得上次登录的信息:口令）

                        // A replay presses the same button the user chose before: the try-app
                        // button in trial mode, otherwise the login button.
                        if (ctx.IsTryingMode)
                        {
                            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "Run 3.2 begin...");
                            ctx.RaiseUIEvent(LOGIN.LoginContext.EventFlags.BtnTryApp);
                        }
                        else
                        {
                            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "Run 3.3 begin...");
                            ctx.RaiseUIEvent(LOGIN.LoginContext.EventFlags.BtnLogin);
                        }

                        Console.WriteLine("Run 4 begin...");
                    }
                    else
                    {
                        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "  Run 3。4 begin...");
                        // ShowDialog blocks until the login form closes, and LoginState is read
                        // only after it returns.
                        loginForm.ShowDialog();
                    }
                    #endregion
                    // SystemType may have been changed by SwitchSystem during an earlier session;
                    // it is reset to the startup subsystem before the login result is handled,
                    // unless the offline sign-in was chosen on the login form.
                    if (!Global.Offline) Global.SystemType = Global.StartUpSystem;
                    switch (loginForm.LoginState)
                    {
                        case LoginForm.LoginStateEnum.LoginOk:
                            // Stored credentials are cleared once a login succeeds, so a later
                            // pass of the loop shows the dialog again.
                            AutoUpgradeEnvironment.LoginInfo = null;
                            //直到后台的委托全部加载完成之后，才启动界面。
                            if (SystemLogout)
                            {
                                // Waits until BackgroundAnalyseModule has finished the module
                                // analysis before any main window is built.
                                analyseDone.WaitOne();
                            }

                            ClientReporter.Start();
                            // 远程离线操作开始 已经登录系统完 初始离线数据库
                            if (Global.NeedOfflineDB)
                            {
                                // 离线登录没有 AspCustomer，用登录时输入的企业代码（同离线登录所用的本地数据库）
                                string customer = Global.Offline ? ctx.CustomerCode : Global.AspCustomer.CustomerCode;
                                // Both offline databases are opened for the same customer code:
                                // the code typed at login when offline, otherwise the code from
                                // AspCustomer.
                                Single<OffLineDBForBiz>.Instance.Initailze(customer);
                                Single<OffLineDBForBase>.Instance.Initailze(customer);
                                if (Global.NeedDownload)
                                    RPC.OffLine.Cache.BaseResourceManager.Instance.Init(SynchronizationContext.Current, Global.User.ComId, Global.AspCustomer, true);
                                // The checker starts from the last loaded module and method names,
                                // and the next line blocks until its StartUp handle is signalled.
                                Single<RPC.OffLine.RpcOffLineChecker>.Instance.Start(Global.LastLoadModuleName, Global.LastLoadMethodName);
                                Single<RPC.OffLine.RpcOffLineChecker>.Instance.StartUp.WaitOne();
                            }
                            try
                            {
                                // The window is chosen by StartUpSystem but cached under
                                // SystemType. These match unless the offline sign-in skipped the
                                // reset above.
                                Form mainform = NewMainForm(Global.StartUpSystem);
                                Global.ExecutingForm = mainform as IMainForm;
                                Global.ExecutingFormDic[Global.SystemType] = Global.ExecutingForm;
                                // The server-time handler is attached only while the main window
                                // runs and answers with Global.Now.
                                EShangEnvironment.GetServerTime += EShangEnvironment_GetServerTime;
                                // Application.Run blocks until the main window closes.
                                Application.Run(mainform);
                                EShangEnvironment.GetServerTime -= EShangEnvironment_GetServerTime;
                                RPC.OffLine.Cache.BaseResourceManager.Instance.Release();
                                // If SystemLogout is still true, the user logged out rather than
                                // quit. For an online session the server is told and the global
                                // state is cleared, then Run is entered again to show the login
                                // screen. The finally block runs after that inner Run returns.
                                if (SystemLogout)
                                {
                                    if (!Global.Offline)
                                    {
                                        Rpc.Call(new LogoutRequest());
                                        Global.Logout();
                                    }
                                    Run();
                                }

                            }
                            catch (Exception ex)
                            {
                                // The error is logged and submitted, and the method waits on
                                // IsSubmitCompleted so the report finishes before the method
                                // returns.
                                Global.Logger.Error(ex);
                                ErrorLogInfo.Process(ex);
                                ErrorLogInfo.IsSubmitCompleted.WaitOne();
                            }
                            finally
                            {
                                // Runs whether or not the main window failed; it always stops the
                                // offline checker.
                                if (!Global.Offline)
                                    Rpc.Call(new LogoutRequest());
                                Single<RPC.OffLine.RpcOffLineChecker>.Instance.Stop();
                            }
                            // Returns true even when the main window threw, because the catch
                            // block does not rethrow.
                            return true;
                        case LoginForm.LoginStateEnum.Upgrade:      // 只有自动更新完成时：loginForm.LoginState = LoginForm.LoginStateEnum.Upgrade  ==> 执行自动更新
                                                                    {
                                                                        {
                                                                            // The credentials from this attempt are stored so
                                                                            // the next start can replay them without showing the
                                                                            // dialog.
                                                                            if (AutoUpgradeEnvironment.LoginInfo == null)
                                                                            {
                                                                                AutoUpgradeEnvironment.LoginInfo = new GARTEDOR.Shell.LoginInfo();

                                                                            }
                                                                            AutoUpgradeEnvironment.LoginInfo.CustomerCode = ctx.CustomerCode;
                                                                            AutoUpgradeEnvironment.LoginInfo.IsNormalMode = !ctx.IsTryingMode;
                                                                            AutoUpgradeEnvironment.LoginInfo.Password = ctx.Password;
                                                                            AutoUpgradeEnvironment.LoginInfo.UserId = ctx.Account;
                                                                            AutoUpgradeEnvironment.LoginInfo.UpdateTimes += 1;
                                                                            // Repeats until neither the backend nor the POS
                                                                            // executable is running. The prompt names the
                                                                            // backend if it is running, otherwise the POS front
                                                                            // end. Declining the prompt abandons the upgrade.
                                                                            while (true)
                                                                            {
                                                                                bool backupExists = false;
                                                                                bool posExists = false;

                                                                                if (SingleInstanceService.InstanceExists("GARTEDOR.MainUI"))
                                                                                {
                                                                                    backupExists = true;
                                                                                }

                                                                                if (SingleInstanceService.InstanceExists("GARTEDOR.PosUI"))
                                                                                {
                                                                                    posExists = true;
                                                                                }

                                                                                if (backupExists || posExists)
                                                                                {
                                                                                    if (!CommonTools.Confirm(string.Format("升级程序检测到有 {0} 正在运行，请先关闭该程序后，点确认继续升级。", backupExists ? "后台系统" : "POS前台")))
                                                                                    {
                                                                                        return false;
                                                                                    }
                                                                                }
                                                                                else //如果没有同名程序，都不存在，则正确返回
                                                                                {
                                                                                    break;
                                                                                }
                                                                            }
                                                                            //这段代码放于此，是为了在升级的时候，确保主控制程序已经退了。
                                                                            AutoUpgrade.Start(Rpc.URL);
                                                                            // Returns false once the upgrader is started, so
                                                                            // Startup ends without opening a main window.
                                                                            return false;
                                                                        }
                                                                    }
                        case LoginForm.LoginStateEnum.Cancel:
                            return false;
                        // Clearing SystemLogout is the only assignment of false in this class, and
                        // it is seen by any later check of the flag.
                        case LoginForm.LoginStateEnum.Null:
                            SystemLogout = false;
                            return false;
                        // For any other state, trial mode is cleared and the loop shows the login
                        // screen again.
                        default:
                            ctx.IsTryingMode = false;
                            break;
                    }
                }
            }
            return false;
        }




        /// <summary>
        /// A form that is already shown modally is only made visible again; any other form is
        /// opened with ShowDialog.
        /// </summary>
        static void ShowMainForm(IMainForm form)
        {
            if ((form as Form).Modal)
            {
                (form as Form).Visible = true;
            }
            else
            {
                (form as Form).ShowDialog();
            }
        }

        /// <summary>
        /// Loads the subsystem executable from the startup directory and creates its main form
        /// through its parameterless constructor. PosSystem and IntegratedSystem share the POS menu
        /// form, and any other subsystem value returns null.
        /// </summary>
        static Form NewMainForm(Global.SubSystemType system)
        {
            string sFilePath = Application.StartupPath;
            Form newMainform = null;

            if (system == Global.SubSystemType.PosSystem || system == Global.SubSystemType.IntegratedSystem)
            {
                Assembly ass = Assembly.LoadFrom(Path.Combine(sFilePath, "GARTEDOR.PosUI.exe"));
                Type type = ass.GetType("GARTEDOR.PosUI.MenuForm");
                newMainform = Activator.CreateInstance(type) as Form;
            }
            else if (system == Global.SubSystemType.BackendSystem)
            {
                Assembly ass = Assembly.LoadFrom(Path.Combine(sFilePath, "GARTEDOR.MainUI.exe"));
                Type type = ass.GetType("GARTEDOR.MainUI.MainForm");
                newMainform = Activator.CreateInstance(type) as Form;
            }
            else if (system == Global.SubSystemType.AdjustmentTool)
            {
                Assembly ass = Assembly.LoadFrom(Path.Combine(sFilePath, "GARTEDOR.SYSManageUI.exe"));
                Type type = ass.GetType("GARTEDOR.SYSManageUI.MainForm");
                newMainform = Activator.CreateInstance(type) as Form;
            }
            else if (system == Global.SubSystemType.UUSystem)
            {
                Assembly ass = Assembly.LoadFrom(Path.Combine(sFilePath, "GARTEDOR.UuUi.exe"));
                Type type = ass.GetType("GARTEDOR.UuUi.UuForm");
                newMainform = Activator.CreateInstance(type) as Form;
            }
            return newMainform;
        }
        /// <summary>
        /// 切换后台系统、POS系统
        /// </summary>
        public static void SwitchSystem(Global.SubSystemType system)
        {
            // The permission check comes first, so no window is created or changed for a system
            // the employee may not enter.
            if (!MaySwitchTo(system))
            {
                CommonTools.ShowWarning(string.Format("您没有登录{0}的权限，请联系系统管理员开通相应的权限。", system == Global.SubSystemType.PosSystem ? "POS前台" : "管理后台"));
                return;
            }
            // For a system other than the startup one, that system's window is opened modally on
            // top of the current one. It is cached per system, so returning to it shows the
            // earlier state.
            if (Global.StartUpSystem != system)
            {
                Global.SystemType = system;

                IMainForm mainform = Global.ExecutingForm;
                //如果该系统的窗口没有创建过，则重头开始，否则取出上次的一让用户明白先前的操作。
                if (Global.ExecutingFormDic.ContainsKey(system))
                {
                    Global.ExecutingForm = Global.ExecutingFormDic[system];
                }
                else
                {
                    Form newMainform = NewMainForm(system);
                    Global.ExecutingForm = newMainform as IMainForm;
                    Global.ExecutingFormDic[system] = Global.ExecutingForm;
                }


                Form frm = Global.ExecutingForm as Form;
                // ShowDialog blocks here until the branch below, or the form itself, closes the
                // dialog.
                frm.ShowDialog();


            }
            else
            {
                // Switching back to the startup system restores its cached window and sets
                // DialogResult on the window that was running. A modal form closes when its
                // DialogResult is set, so the ShowDialog call above returns. For example, starting
                // in the backend, switching to POS opens a POS dialog, and switching back closes
                // it.
                Global.SystemType = system;
                IMainForm mainform = Global.ExecutingForm;
                if (Global.ExecutingFormDic.ContainsKey(system))
                {
                    Global.ExecutingForm = Global.ExecutingFormDic[system];
                    (mainform as Form).DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 当前员工可否登录该系统（切换的规则）：前台要有登录前台的权限，其余系统要有登录后台的权限
        /// </summary>
        public static bool MaySwitchTo(Global.SubSystemType system)
        {
            // PosSystem needs the POS project right; every other system needs the backend project
            // right.
            string projId = system == Global.SubSystemType.PosSystem ? "GARTEDOR.PosUI" : "GARTEDOR.MainUI";
            // A found employee-project record means the switch is allowed; a null result means it
            // is not.
            return EmployeeProjectProxy.GetByEmpIdAndProjectId(Global.User.EmpId, projId) != null;
        }

        /// <summary>
        /// Handler for EShangEnvironment.GetServerTime; Run attaches it only while a main window is
        /// running.
        /// </summary>
        static DateTime EShangEnvironment_GetServerTime()
        {
            return Global.Now;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Analyse runs inside MyStopWatch, and analyseDone is set
        /// only after Analyse returns.
        /// </summary>
        static void BackgroundAnalyseModule(object state)
        {
            using (MyStopWatch msw = new MyStopWatch("Analysis Module"))
            {
                ModuleInfoAnalyse.Instance.Analyse();
            }
            analyseDone.Set();
        }

        /// <summary>
        /// Starts unsignalled; each Set releases one waiter and then resets.
        /// </summary>
        static AutoResetEvent analyseDone = new AutoResetEvent(false);

        /// <summary>
        /// Message filter installed by Startup that withholds the letter i from message boxes.
        /// </summary>
        class MessageBoxCharFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // 0x102 and 0x106 are WM_CHAR and WM_SYSCHAR. Both 'i' and 'I' match after
                // lowering the character code in WParam, and the control is looked up from the
                // message's window handle.
                Control c = (m.Msg == 0x102 || m.Msg == 0x106) && char.ToLower((char)m.WParam) == 'i' ? Control.FromHandle(m.HWnd) : null;
                Form form = c == null ? null : c.FindForm();
                // Returns true, which discards the keystroke, only when the control's form is the
                // type nested in MessageBox as MessageBoxForm. Keystrokes in other forms pass
                // through.
                return form != null && form.GetType().FullName == typeof(MessageBox).FullName + "+MessageBoxForm";
            }
        }
    }
}
