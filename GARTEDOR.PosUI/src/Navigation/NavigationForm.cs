/*
 * Hosts the retail module navigation. The form builds a NavigationCtl wired to the main menu
 * form's button handler, starts its work on a thread-pool thread, and keeps a title bar showing
 * the current shop and machine number. The title follows the static Global.ShopChanged event and,
 * in shop-monitor mode, the offline-mode event of the shared PosContext. Every close request is
 * cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.BLL;
using GARTEDOR.PosUI.Pos;

namespace GARTEDOR.PosUI.Navigation
{
    /// <summary>
    /// 零售导航窗体
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.模块导航", IsSystemModule = true, IsShowInMenu = false, Sequence = 101, IsOffLineMode = true)]
    public class NavigationForm : BaseForm
    {
        private GARTEDOR.UtilityControls.ToolbarTitle lblTitle;

        private System.ComponentModel.IContainer components = null;

        private NavigationCtl _navigationCtl = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Global.ShopChanged -= new Global.ShopChangedHandler(Global_ShopChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationForm));
            this.lblTitle = new GARTEDOR.UtilityControls.ToolbarTitle();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "请先进行零售设置";
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.IsUseDefaultView = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(2);
            this.lblTitle.Size = new System.Drawing.Size(731, 56);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("lblTitle.ToolbarTitleImage")));
            // 
            // NavigationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 478);
            this.Controls.Add(this.lblTitle);
            this.MinimizeBox = false;
            this.Name = "NavigationForm";
            this.Text = "模块导航";
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);
        }

        public NavigationForm(FormParam formParam)
        {
            this.InitializeComponent();

            // The static ShopChanged event outlives the form (注销 builds a new main window in the
            // same process), so Dispose removes the handler again.
            Global.ShopChanged -= new Global.ShopChangedHandler(Global_ShopChanged);
            Global.ShopChanged += new Global.ShopChangedHandler(Global_ShopChanged);

            // SourceForm must be a MenuForm; otherwise mainForm is null and creating the delegate
            // on the next line throws.
            MenuForm mainForm = formParam.SourceForm as MenuForm;
            PageButtonClickEventDelegate navigationBottonClick = new PageButtonClickEventDelegate(mainForm.NavigationBottonClick);
            this.Init(navigationBottonClick, mainForm);
            if (Global.MonitorSize == Global.MonitorSizeType.Small)
            {
                // On small monitors only the title height is scaled; for example, a multiple of
                // 1.5 turns the 56-pixel designer height into 84.
                this.lblTitle.Height = (int)(this.lblTitle.Height * Global.MonitorSizeMultiple);
            }
        }

        #region 初始化导航

        /// <summary>
        /// 导航按钮点击委托
        /// </summary>
        private PageButtonClickEventDelegate _navigationBottonClick;

        public void Init(PageButtonClickEventDelegate NavigationBottonClick, MenuForm mainForm)
        {
            _navigationBottonClick = NavigationBottonClick;
            _navigationCtl = new NavigationCtl(NavigationBottonClick, mainForm);
            _navigationCtl.Dock = DockStyle.Fill;
            this.Controls.Add(this._navigationCtl);

            // Do runs on a thread-pool thread, so Init returns before the navigation control has
            // finished its work.
            System.Threading.ThreadPool.QueueUserWorkItem(_navigationCtl.Do);

            // The suffix is appended only when the caption does not already contain it, so
            // repeated offline events add it once; other system types ignore the event.
            Singleton<PosContext>.Instance.OffLineModeChanged += () => { if (Global.SystemType == Global.SubSystemType.ShopMonitor)lblTitle.Caption += lblTitle.Caption.IndexOf("离线模式") != -1 ? "" : " - 离线模式"; };
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancel is set before the base handler runs, so the form stays open unless a later
            // handler clears the flag.
            e.Cancel = true;
            base.OnClosing(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void Global_ShopChanged(GARTEDOR.MOD.Warehouse shop)
        {
            if (shop != null)
            {
                if (Global.SystemType == Global.SubSystemType.ShopMonitor)
                {
                    // The shop name is read from Global.Shop; the argument only decides between
                    // this branch and the reset below.
                    this.lblTitle.Text = string.Format("店铺：{0} - 机器号:{1}   ({2})", Global.Shop.WarehouseName, Global.PosConfig.MachineNo, "离线");
                }
                else
                {
                    this.lblTitle.Text = string.Format("店铺：{0}- 机器号:{1}", Global.Shop.WarehouseName, Global.PosConfig.MachineNo);
                }
            }
            else
            {
                this.Text = "Pos系统";
                this.lblTitle.Text = "请先进行零售设置";
            }
            // Both branches end here, so the window text always gets the version from
            // Global.VersionInfo appended.
            this.Text +=  "（版本：" + Global.VersionInfo.VersionId + "）";
        }

        #endregion
    }
}
