/*
 * Builds the point-of-sale navigation screen: the designer lays out a fixed grid of module
 * buttons, and at runtime each button is bound to module metadata by matching names, with clicks
 * forwarded to a callback supplied by the caller. The constructor wires events, loads button
 * images from disk, applies the offline state and scales buttons for small monitors.
 * BuildNavigation, reached directly or through Do, must run after the constructor because it reads
 * the image dictionary that LoadImage fills. Offline-mode and shop-privilege changes walk the
 * child controls to enable or grant buttons. The close button may ask trial users for feedback
 * before exiting through the menu form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.RPC.SYS;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.PosUI.TryappUserAd;
using GARTEDOR.OEM;
using GARTEDOR.PosUI.Pos;
using System.Diagnostics;
using System.IO;

namespace GARTEDOR.PosUI.Navigation
{
    public partial class NavigationCtl : UserControl
    {
        /// <summary>
        /// Callback that receives the clicked button from bt_ButtonClick and bt_Click; when it is
        /// null, clicks do nothing.
        /// </summary>
        private PageButtonClickEventDelegate menuItemClickEvent;

        /// <summary>
        /// Filled by LoadImage in the constructor; GetButtonImage looks names up here, so it must
        /// be loaded before any button is bound.
        /// </summary>
        private Dictionary<string, Image> images;

        /// <summary>
        /// Used only to call Exit when the close button is clicked; the same form's privilege event
        /// is subscribed in RegEvent.
        /// </summary>
        private MenuForm menuForm;

        public NavigationCtl(PageButtonClickEventDelegate menuItemCallMethod, MenuForm form)
        {
            InitializeComponent();
            lblHotLine.Text = "服务热线：" + OEMInfo.Tel;
            panel.BackColor = this.BackColor; //背景透明
            menuItemClickEvent = menuItemCallMethod;
            this.menuForm = form;
            RegEvent(form);
            LoadImage();
            // Applies the offline state at construction instead of waiting for a mode-change
            // event.
            if (Global.Offline)
            {
                OffLineModeChanged();
            }


            // Example: with a multiple of 0.8, btClose goes from 120x80 to 96x64 and is then moved
            // 80 pixels down by SmallScreenBTLocation.
            if (Global.MonitorSize == Global.MonitorSizeType.Small)
            {
                this.btClose.Width = (int)(this.btClose.Width * Global.MonitorSizeMultiple);
                this.btClose.Height = (int)(this.btClose.Height * Global.MonitorSizeMultiple);
                this.btClose.Location = this.SmallScreenBTLocation(this.btClose);


                Control ctrl;
                ModuleButtonCtl bt;
                // Buttons inside panel are both resized and shifted down, unlike the table's
                // buttons.
                foreach (object c in this.panel.Controls)
                {
                    ctrl = (Control)c;
                    bt = ctrl as ModuleButtonCtl;
                    if (bt != null)
                    {
                        bt.Width = (int)(bt.Width * Global.MonitorSizeMultiple);
                        bt.Height = (int)(bt.Height * Global.MonitorSizeMultiple);
                        bt.Location = this.SmallScreenBTLocation(bt);
                    }
                }


                // Table buttons are only resized because the table cells place them; the table is
                // enlarged afterwards so its percentage columns and rows grow with them.
                foreach (object c in this.tableLayoutPanel1.Controls)
                {
                    ctrl = (Control)c;
                    bt = ctrl as ModuleButtonCtl;
                    if (bt != null)
                    {
                        bt.Width = (int)(bt.Width * Global.MonitorSizeMultiple);
                        bt.Height = (int)(bt.Height * Global.MonitorSizeMultiple);
                    }
                }

                this.tableLayoutPanel1.Width = (int)(this.tableLayoutPanel1.Width * Global.MonitorSizeMultiple);
                this.tableLayoutPanel1.Height = (int)(this.tableLayoutPanel1.Height * Global.MonitorSizeMultiple);
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once leaves
        /// exactly one subscription per event.
        /// </summary>
        void RegEvent(MenuForm form)
        {
            this.btClose.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(btClose_ButtonClick);
            this.btClose.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(btClose_ButtonClick);
            form.HasPosShopPrivilegeChanged -= new MenuForm.HasPosShopPrivilegeChangedHandler(form_HasPosShopPrivilegeChanged);
            form.HasPosShopPrivilegeChanged += new MenuForm.HasPosShopPrivilegeChangedHandler(form_HasPosShopPrivilegeChanged);
            Singleton<PosContext>.Instance.OffLineModeChanged -= new PosContext.OffLineModeSwicthHandler(OffLineModeChanged);
            Singleton<PosContext>.Instance.OffLineModeChanged += new PosContext.OffLineModeSwicthHandler(OffLineModeChanged);
            this.Resize -= new EventHandler(NavigationCtl_Resize);
            this.Resize += new EventHandler(NavigationCtl_Resize);
        }

        private void OffLineModeChanged()
        {
            ResetOnOffLineMode(this);
        }

        /// <summary>
        /// A button is enabled when no ModuleInfo is bound yet or its module allows offline mode;
        /// the same rule applies in either mode. Containers are searched recursively, but a
        /// button's own children are not visited.
        /// </summary>
        private void ResetOnOffLineMode(Control pCtl)
        {
            ModuleButtonCtl module;
            foreach (Control item in pCtl.Controls)
            {
                if (item is ModuleButtonCtl)
                {
                    module = item as ModuleButtonCtl;
                    module.Enabled = module.ModuleInfo == null || module.ModuleInfo.IsOffLineMode;
                    continue;
                }
                ResetOnOffLineMode(item);
            }
        }

        /// <summary>
        /// Centers panel and the table inside this control using integer division; for example,
        /// width 638 with a 609-wide table gives X = 14.
        /// </summary>
        void NavigationCtl_Resize(object sender, EventArgs e)
        {
            Point pt = new Point();
            pt.X = (this.Size.Width - panel.Width) / 2;
            pt.Y = (this.Size.Height - panel.Height) / 2;
            panel.Location = pt;

            pt = new Point();
            pt.X = (this.Size.Width - tableLayoutPanel1.Width) / 2;
            pt.Y = (this.Size.Height - tableLayoutPanel1.Height) / 2;
            tableLayoutPanel1.Location = pt;
        }

        /// <summary>
        /// Grants or revokes the flag on every button that has a ModuleName, except "零售设置", which
        /// keeps its state; btClose has a null name and is skipped.
        /// </summary>
        void form_HasPosShopPrivilegeChanged(bool hasPrivilege)
        {
            foreach (Control c in ControlUtil.FindChildren(this.Controls, new List<Control>()))
            {
                if (!(c is ModuleButtonCtl)) continue;
                ModuleButtonCtl bt = c as ModuleButtonCtl;
                if (string.IsNullOrEmpty(bt.ModuleName)) continue;
                if (bt.ModuleName.Equals("零售设置")) continue;
                bt.HasPrivilege = hasPrivilege;
            }
        }

        /// <summary>
        /// Exit runs in every case, after the optional feedback prompt.
        /// </summary>
        private void btClose_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            // 试用用户退出前台前，请他留下建议
            if (IsAskforGetAdvice()) AskForGiveAdvice(true);
            menuForm.Exit();
        }

        /// <summary>
        /// Only trial users are asked. An unknown MAC returns false without a server call, and an
        /// RPC failure shows the error and also returns false, so exiting is never blocked.
        /// </summary>
        bool IsAskforGetAdvice()
        {
            if (Global.IsTryAppUser)
            {
                string mac = MachineUtil.GetMacAddress();
                if (MachineUtil.IsUnkownMacAdd(mac)) return false;
                Response<bool> res = Rpc.Call<bool>(new TryappUserAdviceRequest()
                {
                    ActionMode = TryappUserAdviceRequest.ActionType.Check,
                    Mac = mac
                });
                if (res.IsDone)
                {
                    return res.Value;
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                    return false;
                }
            }
            return false;

        }

        /// <summary>
        /// With isAsk true, the user must confirm first. If the edit form returns false, the method
        /// calls itself with a confirmation again, so the prompting repeats until the form returns
        /// true or the user declines.
        /// </summary>
        void AskForGiveAdvice(bool isAsk)
        {
            bool toAdvice = false;

            if (isAsk)
            {
                if (CommonTools.Confirm("留下您的宝贵建议，以便帮助我们对软件进行改进？"))
                {
                    toAdvice = true;
                }
            }
            else
            {
                toAdvice = true;
            }
            if (toAdvice)
            {
                MOD.TryappUserAdvice model = null;
                if (!TryappUserAdviceEditForm.ShowAdd(model))//提意见
                {
                    AskForGiveAdvice(true);
                }
            }

        }

        /// <summary>
        /// Prefers an Images folder beside the assembly that defines MenuForm and otherwise loads
        /// from that assembly's own directory.
        /// </summary>
        void LoadImage()
        {
            string path = Path.GetDirectoryName(typeof(MenuForm).Assembly.Location);
            if (Directory.Exists(Path.Combine(path, "Images")))
            {
                path = Path.Combine(path, "Images");
            }
            this.images = FileUtil.LoadImages(path);
        }

        /// <summary>
        /// 异步加载菜单
        /// </summary>
        /// <param name="stateInfo"></param>
        public void Do(object stateInfo)
        {
            this.BuildNavigation(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList);
        }

        /// <summary>
        /// 创建导航菜单
        /// </summary>
        /// <param name="rootModuleList"></param>
        /// <param name="moduleInfoList"></param>
        public void BuildNavigation(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList)
        {
            // Example: "零售管理.日结管理" splits into 2 segments, so the inner loop makes one pass over
            // the top-level controls.
            foreach (ModuleInfo item in moduleInfoList)
            {
                if (!string.IsNullOrEmpty(item.Image))   //子建模块的图片
                    item.ToolbarTitleImage = this.GetButtonImage(item.Image);

                string[] subMenuName = this.AnalyseMenuName(item);
                string[] result = subMenuName;
                // The loop runs once per segment after the first, and every pass rescans all
                // controls; a module whose path has a single segment is never matched to any
                // button.
                for (int i = 1; i < subMenuName.Length; i++)
                {
                    foreach (Control ctl in this.Controls)
                    {
                        this.ReLoadModuleButton(ctl, result, item);
                    }
                }
            }
        }

        /// <summary>
        /// Button names containing a dot must equal the module's full ModuleName. Names without a
        /// dot are compared with element 0 of the array returned by CommonTools.RemoveFirst.
        /// Non-button controls are searched recursively.
        /// </summary>
        void ReLoadModuleButton(Control ctl, string[] subMenuName, ModuleInfo moduleInfo)
        {
            if (ctl is ModuleButtonCtl)
            {
                ModuleButtonCtl bt = ctl as ModuleButtonCtl;
                if (string.IsNullOrEmpty(bt.ModuleName))
                {
                    return;
                }
                if (bt.ModuleName.Contains("."))
                {
                    if (bt.ModuleName.Equals(moduleInfo.ModuleName))
                    {
                        this.SetModuleButton(ctl as ModuleButtonCtl, moduleInfo);
                    }
                }
                else
                {
                    // This reassignment is local to the current call, so sibling controls receive
                    // the caller's array unchanged.
                    subMenuName = CommonTools.RemoveFirst(subMenuName);
                    if (bt.ModuleName.Equals(subMenuName[0].ToString()))
                    {
                        this.SetModuleButton(ctl as ModuleButtonCtl, moduleInfo);
                    }
                }
            }
            else
            {
                foreach (Control item in ctl.Controls)
                {
                    this.ReLoadModuleButton(item, subMenuName, moduleInfo);
                }
            }
        }

        /// <summary>
        /// Moves the button down a fixed 80 pixels, whatever the scaling multiple.
        /// </summary>
        Point SmallScreenBTLocation(ModuleButtonCtl bt)
        {
            Point r = bt.Location;
            r.Y += 80;
            return r;
        }

        /// <summary>
        /// 设置菜单按钮的属性信息
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="moduleInfo"></param>
        void SetModuleButton(ModuleButtonCtl bt, ModuleInfo moduleInfo)
        {
            // Removing bt_ButtonClick before adding it keeps one handler per button even though
            // BuildNavigation may bind the same button several times.
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = moduleInfo.IsCanRun;
            // When the name is non-empty but not found, GetButtonImage returns null and the
            // button's designer image is cleared.
            if (!string.IsNullOrEmpty(moduleInfo.Image))
                bt.Image = GetButtonImage(moduleInfo.Image);
            bt.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
        }

        void bt_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            if (this.menuItemClickEvent != null)
            {
                menuItemClickEvent(sender);
            }
        }

        /// <summary>
        /// 取得菜单按钮的ICON
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Bitmap GetButtonImage(string name)
        {
            // Returns null for an empty name, for an unknown name, or when the stored Image is not
            // a Bitmap.
            if (string.IsNullOrEmpty(name)) return null;
            if (this.images.ContainsKey(name))
                return this.images[name] as Bitmap;
            else
                return null;
        }

        /// <summary>
        /// A sender that is not a ModuleButtonCtl reaches the callback as null.
        /// </summary>
        void bt_Click(object sender, EventArgs e)
        {
            if (this.menuItemClickEvent != null)
            {
                menuItemClickEvent(sender as ModuleButtonCtl);
            }
        }

        /// <summary>
        /// 分析菜单的路径及层次
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <returns></returns>
        string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            // Prepends RootModuleName when it differs from the first path segment. For example,
            // root "零售管理" with ModuleName "日结管理" gives ["零售管理","日结管理"], while "零售管理.日结管理" is left
            // as it is.
            string result = "";
            string[] temp = moduleInfo.ModuleName.Split('.');

            if (!string.IsNullOrEmpty(moduleInfo.RootModuleName) &&
               moduleInfo.RootModuleName != temp[0])
            {
                result = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                result = moduleInfo.ModuleName;
            }
            return result.Split('.');
        }

        MOD.Warehouse GetShop()
        {
            // Builds a new Warehouse from three fields of Global.Shop.
            return new MOD.Warehouse
            {
                WarehouseId = Global.Shop.WarehouseId,
                WarehouseNo = Global.Shop.WarehouseNo,
                WarehouseName = Global.Shop.WarehouseName
            };
        }

        private void moduleButtonCtl15_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            string url = OEMHelper.HelpUrl;
            // Opens the help URL with Process.Start; any exception it throws is not caught here.
            Process.Start(url);
        }
    }
}
