/*
 * Builds the main DevExpress menu bar from module metadata and routes clicks on runnable entries
 * to a caller-supplied callback. BuildMenuTree clears the bar and then sorts the lists. It adds
 * one submenu per root module, splits each module's dotted name into a path, and walks down the
 * submenus that already exist. BuildMenuList then creates whatever levels are still missing,
 * ending in a clickable BarButtonMenu. Afterwards, top menus with no visible entries are hidden,
 * and in contract mode a "更多功能" entry is appended to submenus with hidden items; clicking it
 * reveals everything. All methods share the bar and its manager's Items collection, which
 * BuildMenuTree empties first, so the tree can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DevExpress.XtraBars;

using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 菜单类
    /// </summary>
    public class MainMenu
    {
        /// <summary>
        /// 内存Stream
        /// </summary>
        private MemoryStream stream = new MemoryStream();
        /// <summary>
        /// 菜单Bar
        /// </summary>
        private Bar mainMenu;
        /// <summary>
        /// 绑定菜单单击委托
        /// </summary>
        private BarMenuItemClickEventDelegate menuItemClickEvent;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainMenu">主菜单</param>
        /// <param name="menuItemCallMethod">菜单事件函数</param>
        public MainMenu(Bar mainMenu, BarMenuItemClickEventDelegate menuItemCallMethod)
        {
            // The bar is kept so every later build and visibility pass works on its
            // LinksPersistInfo and its Manager.Items.
            this.mainMenu = mainMenu;
            // The callback may be null; menu_ItemClick checks for that before invoking it.
            this.menuItemClickEvent = menuItemCallMethod; //打开菜单单击事件
        }

        /// <summary>
        /// 构造主菜单
        /// </summary>
        /// <param name="rootModuleList">顶层菜单列表</param>
        /// <param name="moduleInfoList">模块列表</param>
        public void BuildMenuTree(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList, bool isContract,ModuleTypes moduleType)
        {
            // Both the bar links and the manager items are cleared, so a second call rebuilds the
            // menu rather than appending to the old one.
            mainMenu.LinksPersistInfo.Clear();
            mainMenu.Manager.Items.Clear();
            //1.排序
            this.SortModule(rootModuleList, moduleInfoList);

            //2.生成顶层菜单
            foreach (RootModuleAttribute rootModule in rootModuleList)
            {
                // Roots that are hidden from the menu, or whose name contains "ASP" or "销售管理", get
                // no top submenu.
                if (!rootModule.ShowInMenu ||
                   rootModule.RootModuleName.Contains("ASP") ||
                   rootModule.RootModuleName.Contains("销售管理"))
                    continue;
                // Each top submenu is registered with the manager and linked into the bar, so
                // GetTopMenuItem can find it later by caption.
                BarSubItem barSubItem = new BarSubItem();
                barSubItem.Caption = rootModule.RootModuleName;
                barSubItem.Name = "menu" + rootModule.RootModuleName;
                mainMenu.Manager.Items.Add(barSubItem);
                mainMenu.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)barSubItem));
            }

            #region 去掉跟当前模块类型不同的栏目
            // The list is passed by ref and filtered against Global.ModuleType, so the caller's
            // variable may refer to the filtered list afterwards.
            ModuleInfo.RemoveUseless(ref moduleInfoList, Global.ModuleType);
            #endregion 去掉跟当前模块类型不同的栏目

            //3.生成一个菜单
            foreach (ModuleInfo moduleInfo in moduleInfoList)
            {
                if (!moduleInfo.IsShowInMenu)
                    continue;
                //1.前期准备工作
                string[] menuNames = AnalyseMenuName(moduleInfo);

                // Only bar-level links are searched, by exact caption; a null result makes
                // BuildMenuList start from a new first-level item.
                BarSubItem parentMenu = this.GetTopMenuItem(menuNames[0]);
                if (parentMenu == null)
                    this.BuildMenuList(null, menuNames, moduleInfo, isContract);
                else
                {
                    BarSubItem tempParent = parentMenu;
                    //menuNames.Length-1:由上面判断，如果此父菜单存在，说明只是增加最后一级的菜单
                    string[] tempNames = menuNames;
                    // The loop descends one level per matched name. For a path [系统管理, 授权管理, 员工]
                    // where only 系统管理 exists, i=1 drops the first name and looks up 授权管理 under it;
                    // the lookup fails, so [授权管理, 员工] is built there.
                    for (int i = 1; i < menuNames.Length; i++)
                    {
                        tempNames = CommonTools.RemoveFirst(tempNames);
                        // Because GetSubMenuItem casts with "as", a matching button counts as
                        // absent, and the leaf is built again under tempParent.
                        BarSubItem temp = this.GetSubMenuItem(tempNames[0], tempParent);
                        if (temp == null)
                        {//执行后退出
                            // tempNames now starts at the first missing level, and BuildMenuList
                            // creates that level and everything below it.
                            this.BuildMenuList(tempParent, tempNames, moduleInfo, isContract);
                            break;
                        }
                        tempParent = temp;
                    }
                }
            }
            // This runs before the contract adjustments, so it judges visibility as BuildMenuList
            // set it.
            HideTopMenu();
            //设置合同模块专用菜单可见性
            if (isContract)
                this.ContractMenuItem(mainMenu.LinksPersistInfo);
        }

        /// <summary>
        /// 隐藏上级菜单（没有一项显示的）
        /// </summary>
        private void HideTopMenu()
        {
            foreach (LinkPersistInfo item in mainMenu.LinksPersistInfo)
            {
                BarSubItem barSubItem = item.Item as BarSubItem;
                // A top link is hidden when none of its submenu's links has an item set to Always;
                // an empty submenu is hidden as well.
                if (barSubItem != null && !barSubItem.LinksPersistInfo.Cast<LinkPersistInfo>().Any(link => link.Item.Visibility == BarItemVisibility.Always))
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// 设置合同菜单
        /// </summary>
        /// <param name="linksPersistInfo">项标记集</param>
        /// <returns>成功标记</returns>
        private bool ContractMenuItem(LinksInfo linksPersistInfo)
        {
            // Depth-first: a submenu's children are handled before the submenu itself is tested,
            // so nested submenus get their own "更多功能" entry.
            foreach (LinkPersistInfo item in linksPersistInfo)
            {
                if (item.Item is BarSubItem)
                {
                    BarSubItem subItem = item.Item as BarSubItem;
                    this.ContractMenuItem(subItem.LinksPersistInfo);
                    // The static entry is appended when IsHideItem reports that some or all
                    // buttons are hidden, or that the submenu is empty.
                    if (this.IsHideItem(subItem.LinksPersistInfo))
                    {
                        #region
                        // The entry keeps its submenu in Tag, and the true argument to its link
                        // starts a new group; the click handler reveals the whole menu.
                        BarStaticItem showAll = new BarStaticItem();
                        showAll.Caption = "更多功能";
                        showAll.ItemClick += new ItemClickEventHandler(showAll_ItemClick);
                        showAll.Tag = subItem;
                        showAll.ImageIndex = 0;
                        showAll.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                        mainMenu.Manager.Items.Add(showAll);
                        subItem.LinksPersistInfo.Add(new LinkPersistInfo(showAll, true));
                        #endregion
                    }
                }
            }
            // The result is always false; callers ignore it.
            return false;
        }

        /// <summary>
        /// 是否隐藏右键选择
        /// </summary>
        /// <param name="linksPersistInfo">LinksInfo</param>
        /// <returns>true:添加 false:不添加</returns>
        private bool IsHideItem(LinksInfo linksPersistInfo)
        {
            // Only BarButtonMenu items set to OnlyInCustomizing are counted, so links to nested
            // submenus never count as hidden.
            int hiddenCount = 0;
            foreach (LinkPersistInfo item in linksPersistInfo)
            {
                if (item.Item is BarButtonMenu)
                {
                    if (item.Item.Visibility == BarItemVisibility.OnlyInCustomizing)
                    {
                        hiddenCount++;
                    }
                }
            }
            // With 3 buttons all hidden, hiddenCount 3 equals Count, so the first link is forced
            // visible and true is returned. With 2 of 3 hidden, the mixed branch also returns
            // true. With none hidden, it returns false.
            if (hiddenCount == linksPersistInfo.Count)
            {
                //全部没有权限
                if (linksPersistInfo.Count > 0)
                {
                    linksPersistInfo[0].Visible = true;
                    linksPersistInfo[0].Item.Visibility = BarItemVisibility.Always;
                }
                return true;
            }
            else if (hiddenCount == 0)
            {
                // Every item is visible, so no "更多功能" entry is needed.
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 显示菜单全部
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件对象</param>
        private void showAll_ItemClick(Object sender, ItemClickEventArgs e)
        {
            BarStaticItem show = e.Item as BarStaticItem;
            BarSubItem subItem = show.Tag as BarSubItem;
            // The whole bar is revealed, not only the submenu held in Tag.
            this.ShowAllMenuItem(mainMenu.LinksPersistInfo);
            // ShowAllMenuItem has already hidden every static entry; this line makes sure the
            // clicked one is hidden as well.
            show.Visibility = BarItemVisibility.OnlyInCustomizing;
        }

        /// <summary>
        /// 显示菜单全部
        /// </summary>
        /// <param name="items">菜单项</param>
        private void ShowAllMenuItem(LinksInfo items)
        {
            // The first pass makes every link visible, including top links hidden by HideTopMenu,
            // and recurses into submenus, so deeper levels finish before this level's second pass.
            foreach (object item in items)
            {
                LinkPersistInfo lpi = (LinkPersistInfo)item;
                lpi.Visible = true;
                if (lpi.Item is BarSubItem)
                {
                    BarSubItem subItem = lpi.Item as BarSubItem;
                    subItem.Visibility = BarItemVisibility.Always;
                    this.ShowAllMenuItem(subItem.LinksPersistInfo);
                }
            }
            // The second pass hides the "更多功能" static entries at this level and shows every
            // button, even those hidden in contract mode.
            foreach (object item in items)
            {
                LinkPersistInfo lpi = (LinkPersistInfo)item;
                lpi.Visible = true;
                if (lpi.Item is BarStaticItem)
                {
                    lpi.Item.Visibility = BarItemVisibility.OnlyInCustomizing;
                }
                if (lpi.Item is BarButtonMenu)
                {
                    lpi.Item.Visibility = BarItemVisibility.Always;
                }
            }
        }

        /// <summary>
        /// 构造菜单节点
        /// </summary>
        /// <param name="parentMenu">父菜单</param>
        /// <param name="menuNames">菜单名</param>
        /// <param name="moduleInfo">菜单信息</param>
        private void BuildMenuList(BarSubItem parentMenu, string[] menuNames, ModuleInfo moduleInfo, bool isContract)
        {
            // temp tracks the submenu created last, or the given parent, so the final line can set
            // its visibility.
            BarSubItem temp = parentMenu;
            System.Windows.Forms.KeysConverter kCon = new System.Windows.Forms.KeysConverter();
            for (int i = 0; i < menuNames.Length; i++)
            {
                if (parentMenu == null)
                {
                    #region 添加1级栏目
                    // With no existing top menu, the first name becomes a new ModuleBarItem
                    // registered with the manager; later iterations hang the remaining names
                    // beneath it.
                    parentMenu = new ModuleBarItem();
                    parentMenu.Caption = menuNames[0];
                    mainMenu.Manager.Items.Add(parentMenu);
                    parentMenu.LinksPersistInfo.Add(new LinkPersistInfo(parentMenu));
                    temp = parentMenu;
                    #endregion 添加1级栏目
                }
                else
                {
                    // Every name except the last is an intermediate submenu level; the last name,
                    // or a single name, becomes the clickable button.
                    if (menuNames.Length > 1 && i != menuNames.Length - 1)
                    {
                        #region 添加2-省级栏目  要添加4级栏目
                        // GetParentItem follows the path from parentMenu; if this level already
                        // exists, nothing is created.
                        BarSubItem parent = this.GetParentItem(menuNames[i], menuNames, parentMenu);
                        if (parent == null)
                        {
                            BarSubItem barSubMenu = new BarSubItem();
                            barSubMenu.Caption = menuNames[i];
                            mainMenu.Manager.Items.Add(barSubMenu);
                            // i is 0 here only when a parent was passed in, so the new submenu
                            // links directly under it; otherwise it goes under the submenu for the
                            // previous name, which the prior iteration found or created.
                            if (i == 0)
                            {
                                parentMenu.LinksPersistInfo.Add(new LinkPersistInfo(barSubMenu, moduleInfo.IsHR));
                            }
                            else
                            {
                                BarSubItem pa = this.GetParentItem(menuNames[i - 1], menuNames, parentMenu);
                                pa.LinksPersistInfo.Add(new LinkPersistInfo(barSubMenu, moduleInfo.IsHR));
                            }
                            temp = barSubMenu;
                        }
                        #endregion
                    }
                    else
                    {
                        #region 添加顶级菜单项 //创建菜单项 
                        BarButtonMenu barMenu = new BarButtonMenu();
                        barMenu.Caption = menuNames[i];

                        if (i == menuNames.Length - 1 && moduleInfo != null)
                        {
                            if (moduleInfo.ShortcutKey != System.Windows.Forms.Keys.None)
                            {
                                barMenu.ItemShortcut = new BarShortcut(moduleInfo.ShortcutKey);
                            }
                            barMenu.ModuleInfo = moduleInfo;
                            barMenu.DllName = moduleInfo.DllName;
                            barMenu.ClassName = moduleInfo.ClassName;
                            barMenu.NodeName = moduleInfo.ModuleName;
                            // Modules that may not run are shown disabled and, below, get no click
                            // handler.
                            barMenu.Enabled = moduleInfo.IsCanRun;
                            if (isContract)
                                barMenu.Visibility = moduleInfo.IsNecessary == true ? BarItemVisibility.Always : BarItemVisibility.OnlyInCustomizing;
                            if (moduleInfo.IsCanRun)
                            {
                                barMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_ItemClick);
                            }
                        }
                        // A button that may not run is still added when HideNoprivilege is 0; for
                        // any other value it is left out entirely.
                        if (moduleInfo.IsCanRun || Global.BizParamConfig.HideNoprivilege == 0)
                        {
                            mainMenu.Manager.Items.Add(barMenu);
                            // For [授权管理, 员工], the lookup of names[0] under the top menu returns
                            // 授权管理, so the button is linked there.
                            if (menuNames.Length > 1)
                            {//添加一级栏目
                                BarSubItem parent = this.GetParentItem(menuNames[i - 1], menuNames, parentMenu);
                                if (parent != null)
                                {
                                    parent.LinksPersistInfo.Add(new LinkPersistInfo(barMenu, moduleInfo.IsHR));
                                }
                            }
                            else
                            { //添加到一级菜单下
                                // With a single name, the button goes straight under the parent
                                // menu.
                                parentMenu.LinksPersistInfo.Add(new LinkPersistInfo(barMenu, moduleInfo.IsHR));
                            }
                        }
                        #endregion
                    }
                }
            }
            // Empty parents (the submenu made last, else the parent given) are shown only while
            // customizing, so modules the user may not run leave no empty submenu.
            temp.Visibility = (temp.LinksPersistInfo.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.OnlyInCustomizing;
        }

        /// <summary>
        /// 菜单单击
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件对象</param>
        private void menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked item is cast with "as", so the callback receives null for anything that
            // is not a BarButtonMenu.
            if (this.menuItemClickEvent != null)
            {
                this.menuItemClickEvent(e.Item as BarButtonMenu);
            }
        }

        /// <summary>
        /// 取得最顶层菜单对象
        /// </summary>
        /// <param name="menuName">菜单名</param>
        /// <returns>BarSubItem对象</returns>
        private BarSubItem GetTopMenuItem(string menuName)
        {
            //系统管理 [系统管理，授权管理，员工]
            foreach (LinkPersistInfo subItem in mainMenu.LinksPersistInfo)
            {
                // The first link whose caption matches wins; a matching item that is not a submenu
                // yields null.
                if (subItem.Item.Caption == menuName)
                {
                    return subItem.Item as BarSubItem;
                }
            }

            return null;
        }

        /// <summary>
        /// 取得父菜单对象
        /// </summary>
        /// <param name="menuName">菜单名</param>
        /// <param name="parentMenu">父菜单对像</param>
        /// <returns>BarSubItem对象</returns>
        private BarSubItem GetParentItem(string menuName, BarSubItem parentMenu)
        {
            // This searches only the direct children of parentMenu, by exact caption.
            foreach (LinkPersistInfo subItem in parentMenu.LinksPersistInfo)
            {
                if (subItem.Item.Caption == menuName)
                {
                    return subItem.Item as BarSubItem;
                }
            }

            return null;
        }

        /// <summary>
        /// 取得父菜单对象
        /// </summary>
        /// <param name="menuName">菜单名</param>
        /// <param name="parentMenu">父菜单对像</param>
        /// <returns>BarSubItem对象</returns>
        private BarSubItem GetParentItem(string menuName, string[] menuNames, BarSubItem parentMenu)
        {
            // The starting menu itself matches when the name is the parent's own caption.
            if (parentMenu.Caption == menuName)
                return parentMenu;
            List<BarSubItem> list = new List<BarSubItem>();
            list.Add(parentMenu);
            // A chain is built by searching each path name under the deepest submenu found so far.
            // Names that are not found are skipped, so the search continues from the same node.
            for (int i = 0; i < menuNames.Length; i++)
            {
                BarSubItem temp = GetParentItem(menuNames[i], list[list.Count - 1]);
                if (temp != null)
                    list.Add(temp);
            }
            // The first member of the chain whose caption matches is returned; a name absent from
            // the chain gives null.
            foreach (BarSubItem item in list)
            {
                BarSubItem subItem = item;
                if (subItem.Caption == menuName)
                {
                    return subItem;
                }
            }
            return null;
        }

        /// <summary>
        /// 从父菜单对象中取得子菜单对象
        /// </summary>
        /// <param name="menuName">菜单名</param>
        /// <param name="parentMenu">菜单父对象</param>
        /// <returns>BarSubItem对象</returns>
        private BarSubItem GetSubMenuItem(string menuName, BarSubItem parentMenu)
        {
            foreach (LinkPersistInfo subItem in parentMenu.LinksPersistInfo)
            {
                if (subItem.Item.Caption == menuName)
                {
                    return subItem.Item as BarSubItem;
                }
            }

            return null;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="rootModuleList">顶层菜单</param>
        /// <param name="moduleInfoList">菜单列表</param>
        private void SortModule(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList)
        {
            // Both lists are sorted ascending by Sequence in place. List.Sort is not stable, so
            // the order of entries with equal Sequence is not kept.
            rootModuleList.Sort(delegate (RootModuleAttribute a, RootModuleAttribute b)
            {
                if (a.Sequence > b.Sequence)
                {
                    return 1;
                }
                else if (a.Sequence == b.Sequence)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            });
            moduleInfoList.Sort(delegate(ModuleInfo a, ModuleInfo b)
            {
                if (a.Sequence > b.Sequence)
                {
                    return 1;
                }
                else if (a.Sequence == b.Sequence)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            });
        }

        /// <summary>
        /// 分析菜单名
        /// </summary>
        /// <param name="moduleInfo">模块信息</param>
        /// <returns>菜单名集</returns>
        private string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            string menuName = "";
            //1.取得菜单名
            string classPath = moduleInfo.ModuleName;
            // For ModuleName "授权管理.员工" with RootModuleName "系统管理", the first segment differs, so
            // the path becomes [系统管理, 授权管理, 员工].
            string[] menuNames = classPath.Split('.');
            // When the root is empty, or is already the first segment, the module name is used
            // unchanged. Dots inside a root name also split into separate levels.
            if (!String.IsNullOrEmpty(moduleInfo.RootModuleName) && moduleInfo.RootModuleName != menuNames[0])
            {
                menuName = moduleInfo.RootModuleName + "."
                    + moduleInfo.ModuleName;
            }
            else
            {
                menuName = moduleInfo.ModuleName;
            }
            //2.加入上级
            return menuName.Split('.');
        }
    }
}
