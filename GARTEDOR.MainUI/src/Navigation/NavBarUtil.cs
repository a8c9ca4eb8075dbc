/*
 * Builds the module buttons of a navigation bar for one root menu and moves the bar onto the tab
 * page that should show it. ResetNavBar clears the bar and stores the click callback in a static
 * field. It then splits each module's dotted name, prefixed with its root name when that differs,
 * into path segments, and adds one button for each matching module, captioned with the last
 * segment. Clicks on those buttons go through item_LinkClicked, which calls the stored callback
 * for runnable modules and shows a warning otherwise. Because the callback is static, the latest
 * ResetNavBar call decides where clicks on any button made by NewItem go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GARTEDOR.MainUI.Navigation
{
    using GARTEDOR.CommonData;
    using GARTEDOR.UtilityTools;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;

    public class NavBarUtil
    {
        /// <summary>
        /// Read by the shared click handler of every button; replaced on each ResetNavBar call that
        /// gets past its empty-root check, and null before the first.
        /// </summary>
        private static ModuleBarItemClickEventDelegate barItemClickEvent;

        /// <summary>
        /// 清空NavBarControl控件
        /// </summary>
        /// <param name="barControl"></param>
        public static void Clear(NavBarControl barControl)
        {
            // Only the first group is cleared, matching ResetNavBar, which adds links only to
            // Groups[0]; the control must have at least one group.
            barControl.Groups[0].ItemLinks.Clear();
            barControl.Items.Clear();
        }

        /// <summary>
        /// 新建NavBarItemLink
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static NavBarItemLink NewItemLink(ModuleNavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            return link;
        }

        /// <summary>
        /// 设置按钮属性
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <param name="caption"></param>
        public static ModuleNavBarItem NewItem(ModuleInfo moduleInfo, string caption)
        {
            ModuleNavBarItem item = new ModuleNavBarItem();
            item.Caption = caption;
            item.Name = moduleInfo.ModuleName;
            item.ModuleInfo = moduleInfo;
            item.DllName = moduleInfo.DllName;
            item.ClassName = moduleInfo.ClassName;
            item.NodeName = moduleInfo.ModuleName;
            item.Enabled = moduleInfo.IsCanRun;
            // A module that cannot run stays visible but disabled when HideNoprivilege is 0; any
            // other value hides it.
            item.Visible = item.Enabled || Global.BizParamConfig.HideNoprivilege == 0;
            item.IsCanRun = moduleInfo.IsCanRun;
            item.LinkClicked += new NavBarLinkEventHandler(item_LinkClicked);
            return item;
        }
        static void item_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ModuleNavBarItem item = sender as ModuleNavBarItem;
            // With no callback stored, a click neither runs the module nor shows the warning.
            if (barItemClickEvent!= null)
            {
                if (item.IsCanRun)
                {
                    barItemClickEvent(item);
                }
                else
                {
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！");
                }
            }
        }

        /// <summary>
        /// 将模块信息做成NavBarControl控件的按钮
        /// </summary>
        /// <param name="moduleInfoList"></param>
        /// <param name="barControl"></param>
        public static void ResetNavBar(string rootName, NavBarControl barControl, List<ModuleInfo> moduleInfoList, XtraTabPage prePage, XtraTabPage page, ModuleBarItemClickEventDelegate sender, ToolTipController toolTipController)
        {
            if (string.IsNullOrEmpty(rootName)) return; 
            Clear(barControl);
            barItemClickEvent = sender;
            rootName.Trim();
            barControl.Visible = true;
            foreach (ModuleInfo moduleInfo in moduleInfoList)
            {
                string[] pathAfter = AnalyseMenuName(moduleInfo);
                string[] pathBefore = pathAfter;
                // Example: ModuleName "Sales.Orders" with RootModuleName "Main" gives
                // ["Main","Sales","Orders"], so it is kept only when rootName is "Main".
                if (pathBefore[0].Equals(rootName))
                {
                    // A button is made only when i reaches the last index, so a path with a single
                    // segment adds nothing and middle segments create no groups.
                    for (int i = 1; i < pathAfter.Length; i++)
                    {
                        pathBefore =  CommonTools.RemoveFirst(pathBefore);
                        if (moduleInfo.IsShowInMenu)
                        {
                            // Skips a module whose class is already shown on the target page as a
                            // ModuleButtonCtl.
                            if (IsExist(moduleInfo, page))
                            {
                                continue;
                            }
                            if (i == pathAfter.Length - 1 && moduleInfo!=null)
                            {
                                ModuleNavBarItem item = NewItem(moduleInfo, pathAfter[i]);
                                barControl.Items.Add(item);
                                NavBarItemLink link = NewItemLink(item);
                                barControl.Groups[0].ItemLinks.AddRange(new NavBarItemLink[] { link });
                            }
                        }
                    }
                }
            }
            // The bar moves to the page only when at least one link was added; otherwise it stays
            // on its current parent, visible but empty.
            if (barControl.Groups[0].ItemLinks.Count > 0)
            {
                if (prePage != null) prePage.Controls.Remove(barControl);
                if (!page.Controls.Contains(barControl))
                {
                    page.Controls.Add(barControl);
                    barControl.BringToFront(); 
                }

            }
        }

        /// <summary>
        /// 判断按钮是否已经存在
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        private static bool IsExist(ModuleInfo moduleInfo, XtraTabPage page)
        {
            foreach (Control ctrl in page.Controls)
            {
                if (ctrl is ModuleButtonCtl)
                {
                    // Matches by class name alone, with ordinal comparison, so two null class
                    // names also count as a match.
                    if (string.Equals(moduleInfo.ClassName, (ctrl as ModuleButtonCtl).ClassName))
                        return true;
                }
                else
                {
                    continue;
                }
            }
            return false;
        }

        /// <summary>
        /// 分析模块上级菜单
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <returns></returns>
        private static string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            string temp = "";
            string[] pathNotModified = moduleInfo.ModuleName.Split('.'); ;
            // The root is prefixed only when it is set and not already the first segment; for
            // example, root "Main" with ModuleName "Main.Reports" stays ["Main","Reports"].
            if (!string.IsNullOrEmpty(moduleInfo.RootModuleName) && moduleInfo.RootModuleName != pathNotModified[0])
            {
                temp = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                temp = moduleInfo.ModuleName;
            }
            return temp.Split('.');
        }
    }
}
