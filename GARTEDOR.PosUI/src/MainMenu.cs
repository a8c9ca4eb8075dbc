/*
 * Builds a DevExpress bar's menu tree from root-module and module metadata, and passes clicks on
 * leaf entries to a callback supplied by the caller. BuildMenuTree clears the bar and its manager,
 * then sorts both lists by Sequence. It adds one submenu per visible root module, then splits each
 * module's dotted name into a path. For each path it either walks the existing submenus or hands
 * the missing tail to BuildMenuList, which creates submenus and a leaf BarButtonMenu. In contract
 * mode, ContractMenuItem then appends a "more functions" item to submenus that hold hidden
 * entries, and clicking that item makes the whole menu visible again.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using DevExpress.XtraLayout;
using GARTEDOR.UtilityTools;
using DevExpress.XtraNavBar;

namespace GARTEDOR.PosUI
{
    public class MainMenu
    {
        private MemoryStream stream = new MemoryStream();

        /// <summary>
        /// Callback that receives the clicked BarButtonMenu; it is set once in the constructor and
        /// may be null, in which case clicks are ignored.
        /// </summary>
        BarMenuItemClickEventDelegate menuItemClickEvent;

        public MainMenu(Bar mainMenu, BarMenuItemClickEventDelegate menuItemCallMethod)
        {
            // The bar is kept and rebuilt in place by every BuildMenuTree call; its Manager owns
            // the created items.
            this.mainMenu = mainMenu;
            this.menuItemClickEvent = menuItemCallMethod;
        }

        /// <summary>
        /// 构造菜单树
        /// </summary>
        /// <param name="rootModuleList"></param>
        /// <param name="moduleInfoList"></param>
        public void BuildMenuTree(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList, bool isContract)
        {
            // Both the bar's links and every item in its manager are cleared, so a repeated call
            // rebuilds from an empty menu.
            mainMenu.LinksPersistInfo.Clear();
            mainMenu.Manager.Items.Clear();
            // Sorting comes first so top menus and leaves are created, and therefore shown, in
            // ascending Sequence order.
            SortModule(rootModuleList, moduleInfoList);
            BarSubItem barItem;
            //创建最上层菜单

            foreach (RootModuleAttribute item in rootModuleList)
            {
                // Root modules that are hidden, not flagged for POS, or whose name contains "ASP"
                // get no submenu here, though a module under them can still create one through
                // BuildMenuList.
                if (!item.ShowInMenu || item.RootModuleName.Contains("ASP") || !item.IsPosCanFind) continue;
                barItem = new BarSubItem();
                barItem.Caption = item.RootModuleName;
                barItem.Name = "menu" + item.RootModuleName;
                mainMenu.Manager.Items.Add(barItem);
                mainMenu.LinksPersistInfo.Add(new LinkPersistInfo(barItem));
            }
            // Filtering by Global.ModuleType happens after the top-level submenus exist, so a root
            // whose modules are all removed still keeps its submenu.
            ModuleInfo.RemoveUseless(ref moduleInfoList, Global.ModuleType); //去除无用的菜单
            foreach (ModuleInfo item in moduleInfoList)
            {
                if (!item.IsShowInMenu || !item.IsPosCanFind) continue;
                string[] menuNames = AnalyseMenuName(item); //当前菜单所属的菜单树
                barItem = GetTopMenuItem(menuNames[0]);
                // No top-level item has this caption, so BuildMenuList creates the whole path,
                // starting with a new top-level ModuleBarItem.
                if (barItem == null)//顶层菜单不存在
                {
                    BuildMenuList(null, menuNames, item, isContract);
                }
                else
                {
                    BarSubItem parent = barItem;
                    string[] temp = menuNames;
                    // Walks down one level per segment; temp goes through CommonTools.RemoveFirst
                    // before each lookup, and temp[0] is then matched under parent. At the first
                    // level with no matching submenu, the remaining segments go to BuildMenuList
                    // under the deepest existing parent. If every level matches, or the path has a
                    // single segment, nothing is added for this module.
                    for (int i = 1; i < menuNames.Length; i++)
                    {
                        temp = CommonTools.RemoveFirst(temp);
                        BarSubItem sub = GetSubMenuItem(temp[0], parent);
                        if (sub == null)//子级菜单不存在的时候开始创建 
                        {
                            BuildMenuList(parent, temp, item, isContract);
                            break;
                        }
                        parent = sub;
                    }
                }
            }
            // Contraction runs only after the whole tree exists, because it depends on which
            // leaves in each submenu ended up hidden.
            if(isContract) ContractMenuItem(mainMenu.LinksPersistInfo);
        }

        /// <summary>
        /// 折叠模块
        /// </summary>
        /// <param name="linksPersistInfo"></param>
        private bool ContractMenuItem(LinksInfo linksPersistInfo)
        {
            BarSubItem barItem;
            BarStaticItem staticItem;
            foreach (LinkPersistInfo lpi in linksPersistInfo)
            {
                if (lpi.Item is BarSubItem)
                {
                    barItem = lpi.Item as BarSubItem;
                    // Children are processed first, so a nested submenu gets its own "more
                    // functions" item before its parent is examined.
                    ContractMenuItem(barItem.LinksPersistInfo);

                    if (IsHideItem(barItem.LinksPersistInfo))
                    {
                        // The added static item keeps its submenu in Tag, and is linked with
                        // beginGroup true so a separator precedes it.
                        staticItem = new BarStaticItem();
                        staticItem.Caption = "更多功能";
                        staticItem.ItemClick += new ItemClickEventHandler(showAll_ItemClick);
                        staticItem.Tag = barItem;
                        staticItem.ImageIndex = 0;
                        staticItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                        mainMenu.Manager.Items.Add(staticItem);

                        barItem.LinksPersistInfo.Add(new LinkPersistInfo(staticItem, true));
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Counts BarButtonMenu links whose item visibility is Never; other link types are not
        /// counted. With three buttons and two hidden it returns true, and with none hidden it
        /// returns false. When every link is a hidden button, the first one is made visible so the
        /// submenu is not empty, and true is returned. An empty list also meets count == Count and
        /// returns true without changes.
        /// </summary>
        private bool IsHideItem(LinksInfo linksPersistInfo)
        {
            int count = 0;
            foreach (LinkPersistInfo lpi in linksPersistInfo)
            {
                if (lpi.Item is BarButtonMenu)
                {
                    if (lpi.Item.Visibility == BarItemVisibility.Never)
                    {
                        count++;
                    }
                }
            }

            if (count == linksPersistInfo.Count)
            {
                if (linksPersistInfo.Count > 0)
                {
                    linksPersistInfo[0].Visible = true;
                    linksPersistInfo[0].Item.Visibility = BarItemVisibility.Always;
                }
                return true;
            }
            else if (count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void showAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking "more functions" runs ShowAllMenuItem over the whole bar, not only the
            // submenu held in Tag, and then hides the clicked item itself.
            BarStaticItem item = e.Item as BarStaticItem;
            BarSubItem barItem = item.Tag as BarSubItem;
            ShowAllMenuItem(mainMenu.LinksPersistInfo);
            item.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// The first pass shows every link and submenu and descends into each submenu. The second
        /// pass at the same level hides any BarStaticItem and forces each BarButtonMenu to Always,
        /// so the "more functions" entries disappear once everything is revealed.
        /// </summary>
        private void ShowAllMenuItem(LinksInfo items)
        {
            foreach (object item in items)
            {
                LinkPersistInfo lpi = (LinkPersistInfo)item;
                lpi.Visible = true;
                if (lpi.Item is BarSubItem)
                {
                    BarSubItem barItem = lpi.Item as BarSubItem;
                    barItem.Visibility = BarItemVisibility.Always;
                    ShowAllMenuItem(barItem.LinksPersistInfo);
                }
            }

            foreach (object item in items)
            {
                LinkPersistInfo lpi = (LinkPersistInfo)item;
                lpi.Visible = true;
                if (lpi.Item is BarStaticItem)
                {
                    lpi.Item.Visibility = BarItemVisibility.Never;
                }
                if (lpi.Item is BarButtonMenu)
                {
                    lpi.Item.Visibility = BarItemVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Creates the path in menuNames under parentMenu, or under a new top-level ModuleBarItem
        /// when parentMenu is null. Trace for ["A","B","C"] with a null parent: i=0 creates top
        /// item A, i=1 creates B under A, and i=2 creates leaf C and links it under B. Both parents
        /// are located through GetParentItem.
        /// </summary>
        private void BuildMenuList(BarSubItem parentMenu, string[] menuNames, ModuleInfo moduleInfo, bool isContract)
        {
            BarSubItem _lastParentMenu = parentMenu;
            KeysConverter converter = new KeysConverter();

            for (int i = 0; i < menuNames.Length; i++)
            {
                // With one segment and a null parent, the loop ends after creating the top item,
                // so no leaf is made and the last line hides the empty top item.
                if (parentMenu == null) //分析得到的最上层菜单
                {
                    parentMenu = new ModuleBarItem();
                    parentMenu.Caption = menuNames[0];
                    mainMenu.Manager.Items.Add(parentMenu);
                    mainMenu.LinksPersistInfo.Add(new LinkPersistInfo(parentMenu));
                    continue;
                }
                if (menuNames.Length > 1 && i != menuNames.Length - 1)
                {
                    // An intermediate level already found along the path under parentMenu is
                    // reused instead of created again.
                    if (GetParentItem(menuNames[i], menuNames, parentMenu) != null) continue;
                    BarSubItem barItem = new BarSubItem();
                    barItem.Caption = menuNames[i];
                    mainMenu.Manager.Items.Add(barItem);
                    // At i == 0 the segment sits directly under the given parentMenu; deeper
                    // segments go under the item found for the previous segment. The
                    // LinkPersistInfo flag IsHR begins a new group, drawing a separator before the
                    // link.
                    if (i == 0)
                    {
                        parentMenu.LinksPersistInfo.Add(new LinkPersistInfo(barItem, moduleInfo.IsHR));
                    }
                    else
                    {
                        BarSubItem sparent = GetParentItem(menuNames[i - 1], menuNames, parentMenu);
                        sparent.LinksPersistInfo.Add(new LinkPersistInfo(barItem, moduleInfo.IsHR));
                    }
                    _lastParentMenu = barItem;
                }
                else
                {
                    BarButtonMenu item = new BarButtonMenu();
                    item.Caption = menuNames[i];
                    if (i == menuNames.Length - 1 && moduleInfo != null) //菜单的最后一位即BarButtonMenu类型就绑定菜单的相应属性
                    {
                        if (moduleInfo.ShortcutKey != Keys.None)
                        {
                            item.ItemShortcut = new BarShortcut(moduleInfo.ShortcutKey);
                        }
                        item.ModuleInfo = moduleInfo;
                        item.DllName = moduleInfo.DllName;
                        item.ClassName = moduleInfo.ClassName;
                        item.NodeName = moduleInfo.ModuleName;
                        item.Enabled = moduleInfo.IsCanRun;
                        // In contract mode only modules marked IsNecessary start visible; the rest
                        // stay hidden until "more functions" is clicked.
                        if(isContract) item.Visibility = moduleInfo.IsNecessary ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // A module that cannot run still gets a disabled item, but no click
                        // handler.
                        if (moduleInfo.IsCanRun)
                        {
                            item.ItemClick += new ItemClickEventHandler(menu_ItemClick);
                        }
                        item.Tooltip = item.ClassName;
                    }
                    // A leaf without run permission is added only when the HideNoprivilege
                    // parameter is 0; otherwise it is neither registered nor linked.
                    if (moduleInfo.IsCanRun || Global.BizParamConfig.HideNoprivilege == 0)
                    {
                        mainMenu.Manager.Items.Add(item);
                        if (menuNames.Length > 1)
                       {
                            BarSubItem sparent = GetParentItem(menuNames[i - 1], menuNames, parentMenu);
                            // If no parent for the previous segment is found, the leaf is
                            // registered in the manager but linked nowhere, so it is not
                            // displayed.
                            if (sparent != null)
                            {
                                sparent.LinksPersistInfo.Add(new LinkPersistInfo(item, moduleInfo.IsHR));
                            }
                        }
                        else
                        {
                            parentMenu.LinksPersistInfo.Add(new LinkPersistInfo(item, moduleInfo.IsHR));
                        }
                    }
                }
            }
            // A parent left without links, for example because its only leaf was withheld for lack
            // of permission, is hidden.
            parentMenu.Visibility = parentMenu.LinksPersistInfo.Count > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only leaves whose module IsCanRun are wired to this handler.
            if (menuItemClickEvent != null)
            {
                menuItemClickEvent(e.Item as BarButtonMenu);
            }
        }

        //得到最上层的菜单
        private BarSubItem GetTopMenuItem(string menuName)
        {
            // Matches top-level links by exact caption and returns the first match; a matching
            // item that is not a BarSubItem yields null, as if absent.
            foreach (LinkPersistInfo item in mainMenu.LinksPersistInfo)
            {
                if (item.Item.Caption == menuName)
                {
                    return item.Item as BarSubItem;
                }
            }
            return null;
        }

        //得到父级菜单
        private BarSubItem GetParentItem(string menuName, BarSubItem parentMenu)
        {
            // Searches one level only, among the direct links of parentMenu.
            foreach (LinkPersistInfo item in parentMenu.LinksPersistInfo)
            {
                if (item.Item.Caption == menuName)
                {
                    return item.Item as BarSubItem;
                }
            }
            return null;
        }

        //得到父级菜单
        private BarSubItem GetParentItem(string menuName, string[] menuNames, BarSubItem parentMenu)
        {
            // Starting from parentMenu, this follows menuNames one level at a time, each lookup
            // starting at the last submenu found, and returns the first item in that chain with
            // caption menuName. With links A→B, names ["A","B","C"] and parent A, the chain is [A,
            // B], so "B" returns B and "C" returns null.
            if (parentMenu.Caption == menuName) return parentMenu;
            List<BarSubItem> items = new List<BarSubItem>();
            items.Add(parentMenu);
            for (int i = 0; i < menuNames.Length; i++)
            {
                var vxBarItem = GetParentItem(menuNames[i], items[items.Count - 1]);
                if (vxBarItem != null)
                    items.Add(vxBarItem);
            }
            foreach (var item in items)
            {
                BarSubItem p = item;
                if (p.Caption == menuName)
                {
                    return p;
                }
            }
            return null;
        }

        //查找子菜单
        private BarSubItem GetSubMenuItem(string menuName, BarSubItem parentMenu)
        {
            // One-level caption search that BuildMenuTree uses to descend existing submenus.
            foreach (LinkPersistInfo item in parentMenu.LinksPersistInfo)
            {
                if (item.Item.Caption == menuName)
                {
                    return item.Item as BarSubItem;
                }
            }
            return null;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="rootModuleList"></param>
        /// <param name="moduleInfoList"></param>
        private void SortModule(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList)
        {
            // Both lists are sorted in place in ascending Sequence, so the caller's lists are
            // reordered; List.Sort is not stable, so ties may come out in any order.
            rootModuleList.Sort(delegate(RootModuleAttribute a, RootModuleAttribute b)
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

        private string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            string rootModuleName = "";
            string moduleName = moduleInfo.ModuleName;
            string[] splicers = moduleName.Split('.');
            // The root module name is prefixed only when it is set and differs from the first
            // dotted segment of ModuleName. Root "R" with "X.Y" gives ["R","X","Y"], while "R.Y"
            // gives ["R","Y"].
            if (!(string.IsNullOrEmpty(moduleInfo.RootModuleName) || (moduleInfo.RootModuleName == splicers[0])))
            {
                rootModuleName = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                rootModuleName = moduleInfo.ModuleName;
            }
            return rootModuleName.Split('.');
        }

        #region Fields

        Bar mainMenu;

        #endregion
    }
}
