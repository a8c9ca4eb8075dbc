/*
 * Main back-office window. On load it reads the user settings, assigns module privileges, builds
 * the menu from the discovered modules, adds an entry for switching to the POS subsystem, applies
 * the background image and opens the navigation form. Menu items, navigation buttons, bar items
 * and small buttons all end in OpenModule with the clicked node's NodeName, so every entry point
 * opens a module the same way.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MainUI.Navigation;
using GARTEDOR.MainUI.SysSetting;
using GARTEDOR.PosUI;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 后台主窗口：菜单由发现的模块生成，导航界面和各模块窗口在其中打开。
    /// </summary>
    public class MainForm : ModuleMainForm
    {
        private MainMenu menu;

        public MainForm()
            : base("", "确定要退出系统吗？")
        {
            // The menu is built into barMainMenu, which comes from the base form, and it reports
            // clicks through MenuItemClick.
            menu = new MainMenu(barMainMenu, new BarMenuItemClickEventDelegate(MenuItemClick));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Settings must be loaded before SetBackGround reads Filename and StretchImage further
            // down.
            UserSettings.Settings.Load();
            // Privileges are assigned before BuildMenuTree, so the tree is built from module info
            // that already carries them.
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            menu.BuildMenuTree(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList, false, Global.ModuleType);
            AddSystemMenu("切换到前台", Global.SubSystemType.PosSystem);
            SetBackGround();
            ShowForm(new FormTypeParam(typeof(NavigationForm), this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
        }

        #region 菜单和导航的点击

        private void MenuItemClick(BarButtonMenu menuItem)
        {
            // A null item is ignored; the other handlers below pass their control's NodeName
            // without a null check.
            if (menuItem != null) OpenModule(menuItem.NodeName);
        }

        public void NavigationBottonClick(ModuleButtonCtl bt)
        {
            OpenModule(bt.NodeName);
        }

        public void BarItemClick(ModuleNavBarItem bt)
        {
            OpenModule(bt.NodeName);
        }

        public void ModuleSmallButtonClick(ModuleSmallButton bt)
        {
            OpenModule(bt.NodeName);
        }

        #endregion

        /// <summary>
        /// 按用户设置显示背景图片
        /// </summary>
        public void SetBackGround()
        {
            UserSettings setting = UserSettings.Settings;
            if (!string.IsNullOrEmpty(setting.Filename) && File.Exists(setting.Filename))
            {
                // Image.FromFile keeps the file open for as long as the image lives. The image is
                // stretched when StretchImage is set and tiled otherwise.
                this.BackgroundImage = Image.FromFile(setting.Filename);
                this.BackgroundImageLayout = setting.StretchImage ? ImageLayout.Stretch : ImageLayout.Tile;
            }
            else
            {
                // A blank or missing path clears any earlier image, so removing the setting takes
                // effect the next time this runs.
                this.BackgroundImage = null;
            }
        }

        public override Global.SubSystemType SystemType
        {
            get { return Global.SubSystemType.MainSystem; }
        }
    }
}
