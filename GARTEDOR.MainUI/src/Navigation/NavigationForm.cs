/*
 * Hosts the module navigation view in a form that takes the main window's three click handlers and
 * passes them to whichever navigation control is showing. Init builds a NavigationCtl, docks it to
 * fill the form and starts its InitNavGUI on a thread pool thread. When a navigation control
 * raises NavigationChanged, the handler swaps it for the other kind, NavigationCtl or
 * TryAppNavigationCtl. The removed control is kept in a field, so it is reused on the next switch
 * instead of being rebuilt. Close requests are cancelled, so the form stays alive once shown.
 */
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.Shell;
using System.ComponentModel;
using System.Threading;

namespace GARTEDOR.MainUI.Navigation
{
    public enum ModuleButtonPositions
    {
        Left,
        Right,
        TopRight,
        BottomRight
    }

    [ModuleInfo(ModuleName = "系统管理.导航界面", IsSystemModule = true, IsShowInMenu = false, Sequence = 101)]
    public class NavigationForm : BaseForm
    {
        /// <summary>
        /// The three handler fields outlive Init, so navigation_NavigationChanged can later build a
        /// control of the other kind with the same handlers.
        /// </summary>
        private PageButtonClickEventDelegate _navigationBottonClick;    //传入的导航按钮点击事件代理，和这个方便的导航代码事分开的
        private ModuleBarItemClickEventDelegate _barItemCallMethod;     //传入的按钮点击事件代理，和这个方便的导航代码事分开的
        private ModuleSmallButtonClickEventDelegate _moduleSmallButtonClick;    //传入的功能类别以形式打开模块的方法

        private System.ComponentModel.IContainer components = null;
        private TryAppNavigationCtl _tryAppNavigationCtl = null;
        private NavigationCtl _navigationCtl = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="formParam"></param>
        public NavigationForm(FormParam formParam)
        {
            InitializeComponent();

            //得到主窗体事件积极方法
            MainForm mainForm = formParam.SourceForm as MainForm;
            // SourceForm must be a MainForm, because each delegate is bound to an instance method
            // of that form.
            PageButtonClickEventDelegate navigationBottonClick = new PageButtonClickEventDelegate(mainForm.NavigationBottonClick);
            ModuleBarItemClickEventDelegate barItemCallMethod = new ModuleBarItemClickEventDelegate(mainForm.BarItemClick);
            ModuleSmallButtonClickEventDelegate moduleSmallButtonClick = new ModuleSmallButtonClickEventDelegate(mainForm.ModuleSmallButtonClick);

            this.Init(navigationBottonClick, barItemCallMethod, moduleSmallButtonClick);
        }

        /// <summary>
        /// 初始化 组件
        /// 抽象出一个方法的原因是为了单元测试时可以和主界面一样设置导航界面的初始化
        /// </summary>
        /// <param name="NavigationBottonClick"></param>
        /// <param name="barItemCallMethod"></param>
        public void Init(PageButtonClickEventDelegate NavigationBottonClick, ModuleBarItemClickEventDelegate barItemCallMethod, ModuleSmallButtonClickEventDelegate moduleSmallButtonClick)
        {
            //更换导航视图
            _navigationBottonClick = NavigationBottonClick;
            _barItemCallMethod = barItemCallMethod;
            _moduleSmallButtonClick = moduleSmallButtonClick;
            _navigationCtl = new NavigationCtl(NavigationBottonClick, barItemCallMethod, moduleSmallButtonClick);
            // The handler is attached before InitNavGUI is queued, so a NavigationChanged raised
            // while loading already reaches this form.
            _navigationCtl.NavigationChanged += new NavigationChangedHandler(navigation_NavigationChanged);
            _navigationCtl.Dock = DockStyle.Fill;
            base.Controls.Add(_navigationCtl);

            // InitNavGUI runs on a thread pool thread with a null state, so Init returns before
            // the navigation content is filled in.
            ThreadPool.QueueUserWorkItem(_navigationCtl.InitNavGUI);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NavigationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 522);
            this.Name = "NavigationForm";
            this.Text = "模块导航";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 导航事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigation_NavigationChanged(object sender, NavigationChangedEventArgs e)
        {
            // The wait message closes at the end of this handler, right after InitNavGUI is
            // queued, not when that background work finishes.
            CommonTools.ShowWait("正在切换导航视图，请稍侯...");
            // ChangeMode picks the control kind to show; any other value swaps nothing and only
            // shows and closes the wait message.
            switch (e.ChangeMode)
            {
                case NavigationChangedEventArgs.ChangeType.All:
                    // The scan starts at the last control and stops at the first match, so at most
                    // one TryAppNavigationCtl is removed and shifting indexes do not matter; it is
                    // kept for the next switch back.
                    for (int i = Controls.Count - 1; i > -1; i--)
                    {
                        if (Controls[i] is TryAppNavigationCtl)
                        {
                            _tryAppNavigationCtl = this.Controls[i] as TryAppNavigationCtl;
                            this.Controls.Remove(this.Controls[i]);
                            break;
                        }
                    }

                    // An existing NavigationCtl is reused with its handler still attached; only a
                    // missing one is created and subscribed, so the handler is not attached twice.
                    if (_navigationCtl == null)
                    {
                        _navigationCtl = new NavigationCtl(_navigationBottonClick, _barItemCallMethod, _moduleSmallButtonClick);
                        _navigationCtl.NavigationChanged += new NavigationChangedHandler(navigation_NavigationChanged);
                        _navigationCtl.Dock = DockStyle.Fill;
                    }
                    base.Controls.Add(_navigationCtl);

                    ThreadPool.QueueUserWorkItem(_navigationCtl.InitNavGUI);
                    break;
                // Mirrors the All case with the roles reversed: the NavigationCtl is removed and
                // kept, and a TryAppNavigationCtl is reused or built.
                case NavigationChangedEventArgs.ChangeType.TryAppType:
                    for (int i = Controls.Count - 1; i > -1; i--)
                    {
                        if (Controls[i] is NavigationCtl)
                        {
                            _navigationCtl = this.Controls[i] as NavigationCtl;
                            this.Controls.Remove(this.Controls[i]);
                            break;
                        }
                    }

                    if (_tryAppNavigationCtl == null)
                    {
                        _tryAppNavigationCtl = new TryAppNavigationCtl(_navigationBottonClick, _barItemCallMethod, _moduleSmallButtonClick);
                        _tryAppNavigationCtl.NavigationChanged += new TryAppNavigationCtl.NavigationChangedHandler(navigation_NavigationChanged);
                        _tryAppNavigationCtl.Dock = DockStyle.Fill;
                    }
                    base.Controls.Add(_tryAppNavigationCtl);

                    ThreadPool.QueueUserWorkItem(_tryAppNavigationCtl.InitNavGUI);
                    break;
            }

            CommonTools.CloseWait();
        }

        /// <summary>
        /// 切到后台线程
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            UpgradeLog.Log(this.ToString() + " OnClosing");
            // Cancel is set before base.OnClosing raises Closing, so handlers see it already true
            // and the form stays open; each close request is only logged.
            e.Cancel = true;
            base.OnClosing(e);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
