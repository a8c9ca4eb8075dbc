/*
 * Builds the main navigation screen. Left-hand buttons pick among tab pages whose module tiles,
 * header buttons and favourites page are bound at run time to module records, and clicks are
 * passed back through the delegates given to the constructor. The constructor must run first: it
 * fills pageMap, hooks events and paints the skin-dependent backgrounds. InitNavGUI then binds the
 * designed tiles by matching their ModuleName against parts of each module's dotted name, loads
 * the favourites and fills the side nav bar for the first tab. Later tab changes refill that nav
 * bar, skin changes repaint, and favourites are rebuilt on collection changes or a confirmed
 * management dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using log4net;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.MainUI.Properties;
using GARTEDOR.OEM;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.MainUI.mydesktop;
using DevExpress.XtraTab;


namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 主导航界面
    /// </summary>
    public partial class NavigationCtl : XtraUserControl
    {
        #region 公共变量
        
        // 常量
        private const int _long   = 135;
        /// <summary>
        /// Grid for favourite tiles: _long (135) is the horizontal step and _height (94) the
        /// vertical one, each plus _pitch1 (10). The designed tiles are 128 by 87, so neighbours
        /// keep a gap.
        /// </summary>
        private const int _height = 94;
        private const int _pitch1 = 10;
        private const int _pitch2 = 10;
        /// <summary>
        /// Position of the first favourite tile, and the X a row restarts at when GetLoaction
        /// wraps.
        /// </summary>
        private System.Drawing.Point _p = new System.Drawing.Point(21, 106);
        /// <summary>
        /// Maps each left-hand button to the page it shows. Its keys are also the set that the
        /// selection and skin styling loops walk, so a button left out here is never restyled.
        /// </summary>
        private Dictionary<System.Windows.Forms.Button, XtraTabPage> pageMap = new Dictionary<Button, XtraTabPage>();//navigationPane存储
        
        //2014-07-09新皮肤
        //蓝色大按钮背景图片
        Image bigbutton1 = null;
        //蓝色大按钮选中背景图片
        Image bigbutton2 = null;
        //蓝色小按钮背景图片
        Image smallbutton1 = null;
        //蓝色小按钮选中背景图片
        Image smallbutton2 = null; 


        // 菜单和工具条事件
        private PageButtonClickEventDelegate menuItemClickEvent;
        /// <summary>
        /// Callbacks supplied by the owner: tile clicks, nav bar item clicks (passed on to
        /// NavBarUtil.ResetNavBar) and header small-button clicks.
        /// </summary>
        private ModuleBarItemClickEventDelegate barItemClickEvent;
        private ModuleSmallButtonClickEventDelegate moduleSmallButtonClickEvent;
         // 存储图片
        // key为图片名称，value为Image实例
        private Dictionary<string, Image> images;
        
        #endregion

        #region 私有方法
        /// <summary>
        /// Only two background families exist; SetBackgroundImage maps every skin name onto one of
        /// them.
        /// </summary>
        private enum SkinStyle { Blue, Silver }
        #endregion
        
        #region 构造函数
        /// <summary>
        /// The three delegates are stored before anything can raise a click, and
        /// InitializeComponent must come first because every later step touches designer controls.
        /// </summary>
        public NavigationCtl(PageButtonClickEventDelegate menuItemCallMethod, ModuleBarItemClickEventDelegate barItemCallMethod,
                            ModuleSmallButtonClickEventDelegate moduleSmallButtonClickEvent)
        {
            InitializeComponent();

            this.menuItemClickEvent = menuItemCallMethod;
            this.barItemClickEvent = barItemCallMethod;
            this.moduleSmallButtonClickEvent = moduleSmallButtonClickEvent;

            //显示400电话
            this.lblHotLine.Text = "服务热线：" + OEMInfo.Tel;

            LoadImage();
            LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);
                // The collection manager is a shared instance. Removing the handler before adding
                // it keeps this control from holding two subscriptions.
                UserModCollectionManager.Instance.CollectionChanged -= new UserModCollectionManager.CollectionChangedHandler(Instance_CollectionChanged);
            UserModCollectionManager.Instance.CollectionChanged += new UserModCollectionManager.CollectionChangedHandler(Instance_CollectionChanged);
            btManageMyCollection.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(btManageMyCollection_ButtonClick);

            // Changing, not Changed, is used so that both the incoming and the outgoing page are
            // available to rebuild the nav bar.
            this.tabControl.SelectedPageChanging +=new DevExpress.XtraTab.TabPageChangingEventHandler(tabControl_SelectedPageChanging);

            //2014-07-09新皮肤
            this.pageMap.Add(this.btnDesktop, this.tabDesktop);
            this.pageMap.Add(this.btnBaseDocument, this.tabBaseDocument);
            this.pageMap.Add(this.btnPurchase, this.tabPurchase);
            this.pageMap.Add(this.btnWholeSale, this.tabWholeSale);
            this.pageMap.Add(this.btnRetail, this.tabRetail);
            this.pageMap.Add(this.btnStock, this.tabStock);
            this.pageMap.Add(this.btnFinance, this.tabFinance);
            this.pageMap.Add(this.btnSetting, this.tabSetting);
            this.pageMap.Add(this.btnShortCut, this.tabShortCut);
            // The forum page is reachable only when the product's version info exists and is
            // flagged IsEshang.
            ProductInfo.ProductVersion versionInfo = ProductInfo.GetVersionInfo(OEMInfo.ProductId);
            if (versionInfo != null && versionInfo.IsEshang)
            {
                //添加论坛按钮，显示论坛页面
                this.pageMap.Add(this.btnBBS, this.tabBBS);
            }
            else
            {
                // Left out of pageMap, so the styling loops and click routing ignore it while
                // hidden.
                this.btnBBS.Visible = false;
            }
            // A null page lets the trial button share the selection styling without switching
            // tabs. Its own designer handler raises NavigationChanged separately.
            this.pageMap.Add(this.btnTryAppNav, null);

            // The designer already attached btnBaseDocument_Click to most of these buttons.
            // Detaching first leaves exactly one copy per button, and gives btnTryAppNav one as
            // well.
            foreach (Button btn in this.pageMap.Keys)
            {
                btn.Click -= new System.EventHandler(this.btnBaseDocument_Click);
                btn.Click += new System.EventHandler(this.btnBaseDocument_Click);

            }
            // Tab headers are hidden, so pages are switched only through the left-hand buttons.
            this.tabControl.ShowTabHeader = DefaultBoolean.False;
            // The initial look follows the user's saved skin. Later changes come through
            // LookAndFeel_StyleChanged.
            SetBackgroundImage(Global.User.SkinName);
        }

        /// <summary>
        /// e.Page is the page being entered and e.PrevPage the one being left.
        /// </summary>
        void tabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            ResetNavBarItem(e.Page, e.PrevPage);
        }

        /// <summary>
        /// 根据navBarControl的分组字段分组绑定navBarControl
        /// </summary>
        private void ResetNavBarItem(XtraTabPage page, XtraTabPage prePage)
        {
            // Only pages with a Tag drive the nav bar. In the designer these are base data,
            // purchase, wholesale, stock and retail; finance, settings, favourites, forum and
            // desktop have none.
            if (page.Tag == null) return;

            // 对模块列表按名称排序
            GARTEDOR.CommonData.ModuleInfoAnalyse.Instance.ModuleInfoList.Sort(delegate(GARTEDOR.CommonData.ModuleInfo left, GARTEDOR.CommonData.ModuleInfo righ)
            {
                // Sorts the shared module list in place, so every later reader sees it ordered by
                // ModuleName.
                return left.ModuleName.CompareTo(righ.ModuleName);
            });

            // The nav bar is rebuilt through SafeThreadCall bound to this control. The tab's Tag
            // string selects the modules, and the previous page is passed before the new one.
            SafeThreadCall safe = new SafeThreadCall(this);
            safe.Invoke(new GARTEDOR.UtilityTools.Action<string, DevExpress.XtraNavBar.NavBarControl, List<ModuleInfo>, 
                DevExpress.XtraTab.XtraTabPage, DevExpress.XtraTab.XtraTabPage, ModuleBarItemClickEventDelegate, DevExpress.Utils.ToolTipController>(NavBarUtil.ResetNavBar), 
                page.Tag.ToString(), navBarControl, ModuleInfoAnalyse.Instance.ModuleInfoList, prePage, page, this.barItemClickEvent, this.toolTipController1);
        }

        /// <summary>
        /// 加载 Images 文件夹里面的图片
        /// 格式必须是 *.bmp 或 *.jpg
        /// </summary>
        private void LoadImage()
        {
            // Images are looked up next to the assembly that holds MainForm. An Images subfolder
            // is preferred, and the assembly folder itself is the fallback.
            string appDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            if (Directory.Exists(Path.Combine(appDir, "Images")))
            {
                appDir = Path.Combine(appDir, "Images");
            }
            // The resulting dictionary is keyed by image name and is what GetButtonImage and the
            // favourites dialog read.
            this.images = FileUtil.LoadImages(appDir);
        }

        /// <summary>
        /// 初始化三个面板
        /// </summary>
        public void InitNavGUI(object stateInfo)
        {
            // stateInfo is not read. The navigation is bound from the global module lists, then
            // the nav bar is filled for the base data page with no previous page.
            BuildNavigation(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList);
            ResetNavBarItem(this.tabBaseDocument, null);
        }

        /// <summary>
        /// 构造main表的导航区
        /// </summary>
        public void BuildNavigation(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList)
        {
            // Binds designed tiles and header buttons to module records, then adds favourite
            // tiles. A module can bind several controls, and several tiles with the same
            // ModuleName (for example on two tabs) all get bound.
            foreach (ModuleInfo mod in moduleInfoList)
            {
                ModuleInfo moduleInfo = mod;
                // Also gives the module record its toolbar image when the name resolves in the
                // image dictionary.
                if (!string.IsNullOrEmpty(moduleInfo.Image))
                    moduleInfo.ToolbarTitleImage = GetButtonImage(moduleInfo.Image);

                string[] subMenuName = AnalyseMenuName(moduleInfo);
                string[] s = subMenuName;
                string[] s2 = subMenuName;

                // Starts at 1, so the first name part never binds anything and a single-part name
                // binds nothing. For parts [A,B,C], pass 1 tries B and pass 2 tries C.
                for (int i = 1; i < subMenuName.Length; i++)
                {
                    foreach (System.Windows.Forms.Control ctl in this.pnlHeader.Controls)
                    {
                        if (!(ctl is ModuleSmallButton))
                            continue;

                        ModuleSmallButton moduleSmallButton = ctl as ModuleSmallButton;
                        // Header buttons whose ModuleName contains a dot are matched against the
                        // whole module name, not against one part.
                        if (moduleSmallButton.ModuleName.Contains("."))
                        {
                            if(moduleSmallButton.ModuleName.Equals(moduleInfo.ModuleName))
                            {
                                SafeThreadCall safe = new SafeThreadCall(this);
                                safe.Invoke(new GARTEDOR.UtilityTools.Action<ModuleSmallButton,ModuleInfo>(SetModuleButton), moduleSmallButton, moduleInfo);
                            }
                            continue;
                        }

                        // The length check guards the next step. s itself is not shortened, so
                        // every header button in this pass is compared with the same part of the name.
                        if (s.Length < 2)
                            continue;

                        // rest is s without its first part, so rest[i - 1] is part i. With [A,B,C]
                        // and i = 2 it is C.
                        string[] rest = CommonTools.RemoveFirst(s);
                        if (moduleSmallButton.ModuleName.Equals(rest[i - 1].ToString()))
                        {
                            SafeThreadCall safe = new SafeThreadCall(this);
                            safe.Invoke(new GARTEDOR.UtilityTools.Action<ModuleSmallButton, ModuleInfo>(SetModuleButton), moduleSmallButton, moduleInfo);
                        }
                    }

                    // s2 loses one leading part per pass, so s2[0] is also part i. Page tiles are
                    // then matched against that single part.
                    s2 = CommonTools.RemoveFirst(s2);

                    // Each page is walked from its direct children. ReLoadModuleButton descends
                    // into containers such as the finance split panels.
                    foreach (XtraTabPage page in this.tabControl.TabPages)
                    {
                        foreach (System.Windows.Forms.Control ctl in page.Controls)
                        {
                            ReLoadModuleButton(ctl, s2, moduleInfo);
                        }
                    }
                }
            }
            #region 载入收藏夹
            // Favourites are sorted first so their tiles are placed in the manager's order, each
            // taking the next grid slot.
            if (Global.ModCollectionList.Count > 0)
            {
                UserModCollectionManager.Instance.SortCollection(Global.ModCollectionList);
                foreach (ModCollection collection in Global.ModCollectionList)
                {
                    foreach (ModuleInfo mod in moduleInfoList)
                    {
                        ModuleInfo moduleInfo = mod;
                        // Exact, case-sensitive match here, while the collection Add event
                        // compares ignoring case.
                        if (string.Equals(moduleInfo.ModuleName, collection.ModuleName))
                        {
                            CreateModuleButton(collection, moduleInfo, this.tabShortCut);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 构造收藏模块的按钮
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="moduleInfo"></param>
        /// <param name="parentPage"></param>
        private void CreateModuleButton(ModCollection collection, ModuleInfo moduleInfo, XtraTabPage parentPage)
        {
            // Builds one removable favourite tile and appends it to the page at the next free grid
            // slot.
            ModuleButtonCtl bt = new ModuleButtonCtl();
            bt.Name = collection.ModuleName;

            bt.ModuleName = collection.ModuleName;
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = moduleInfo.IsCanRun;
            bt.IsCanRemove = true;
            if (!string.IsNullOrEmpty(collection.Caption))
                bt.Caption = collection.Caption;

            bt.SetToolTip("右键点击按钮，可以选择删除该收藏。");

            // ModuleButtonNum counts named tiles on the favourites page, so the first favourite
            // goes to _p and the rest follow GetLoaction.
            if (ModuleButtonNum() == 0)
                bt.Location = _p;
            else
                bt.Location = GetLoaction(parentPage);
            // Image precedence: the favourite's own image, then the module's image, then the image
            // named "收藏" if neither resolved.
            if (!string.IsNullOrEmpty(collection.Image))
            {
                bt.Image = GetButtonImage(collection.Image);
            }
            else
            {
                if (!string.IsNullOrEmpty(moduleInfo.Image))
                    bt.Image = GetButtonImage(moduleInfo.Image);
            }
            if (bt.Image == null)
            {
                bt.Image = GetButtonImage("收藏");
            }
            // Detaching before attaching keeps one click handler per tile.
            bt.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            parentPage.Controls.Add(bt);
        }

        /// <summary>
        /// 载入模块按钮
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="subMenuName"></param>
        /// <param name="moduleInfo"></param>
        private void ReLoadModuleButton(System.Windows.Forms.Control ctl, string[] subMenuName, ModuleInfo moduleInfo)
        {
            // Recursive search. A ModuleButtonCtl ends the descent, and any other control has its
            // children searched.
            if (ctl is ModuleButtonCtl)
            {
                // Tiles with no ModuleName, such as the disabled stock shortcut and the favourites
                // management tile, are skipped.
                if (!string.IsNullOrEmpty((ctl as ModuleButtonCtl).ModuleName) && (ctl as ModuleButtonCtl).ModuleName.Equals(subMenuName[0].ToString()))
                {
                    SafeThreadCall safe = new SafeThreadCall(this);
                    safe.Invoke(new GARTEDOR.UtilityTools.Action<ModuleButtonCtl, ModuleInfo>(SetModuleButton), ctl as ModuleButtonCtl, moduleInfo);
                }
                return;
            }
            foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
            {
                ReLoadModuleButton(ctl2, subMenuName, moduleInfo);
            }
        }

        /// <summary>
        /// Copies the module's run information onto a designed tile so a click can launch it.
        /// IsCanRun is copied, so permission is checked at click time.
        /// </summary>
        private void SetModuleButton(ModuleButtonCtl bt, ModuleInfo moduleInfo)
        {
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = moduleInfo.IsCanRun;
            if (!string.IsNullOrEmpty(moduleInfo.Image))
                bt.Image = GetButtonImage(moduleInfo.Image);
            // As in CreateModuleButton, the handler is removed before it is added, so a button
            // matched again, or rebuilt when BuildNavigation runs again, keeps a single handler.
            bt.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
        }

        /// <summary>
        /// Header buttons are always marked runnable, so ModuleSmallButton_Click forwards them
        /// without the permission warning.
        /// </summary>
        private void SetModuleButton(ModuleSmallButton bt, ModuleInfo moduleInfo)
        {
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = true;
          
            //定义 ModuleSmall 的点击事件
            bt.Click -= new EventHandler(ModuleSmallButton_Click);
            bt.Click += new EventHandler(ModuleSmallButton_Click);
        }


        /// <summary>
        /// Forwards a header button to the owner's callback, or warns when the button is not
        /// runnable.
        /// </summary>
        private void ModuleSmallButton_Click(object sender, EventArgs e)
        {
            if (sender is ModuleSmallButton) 
            {
                ModuleSmallButton module = sender as ModuleSmallButton;
                if (module.IsCanRun)
                {
                    this.moduleSmallButtonClickEvent(module);
                }
                else
                {
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！"); 
                }
            }
        }

        /// <summary>
        /// Does nothing when no callback was given. Otherwise runnable tiles are forwarded and the
        /// rest produce a permission warning.
        /// </summary>
        void bt_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            if (this.menuItemClickEvent != null)
            {
                if (sender.IsCanRun)
                {
                    this.menuItemClickEvent(sender);
                }
                else
                {
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！"); 
                }
            }
        }
        /// <summary>
        /// 加载导航按钮图片
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private Bitmap GetButtonImage(string name)
        {
            // Returns null for an empty name, an unknown name, or a stored image that is not a
            // Bitmap.
            if (string.IsNullOrEmpty(name))
                return null;
            if (this.images.ContainsKey(name))
                return this.images[name] as Bitmap;
            return null;
        }
        /// <summary>
        /// 单击快捷方式按钮
        /// </summary>
        void bt_Click(object sender, EventArgs e)
        {
            // Forwards the sender without the IsCanRun check that bt_ButtonClick applies.
            if (this.menuItemClickEvent != null)
            {
                this.menuItemClickEvent(sender as ModuleButtonCtl);
            }
        }

        /// <summary>
        /// 分析菜单的名称
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <returns></returns>
        private string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            // Prefixes the root module name unless it is empty or already the first part. For
            // ModuleName "B.C" with root "A" the result is [A,B,C]; for "A.B" with root "A" it is
            // [A,B].
            string menu = "";
            string[] name = moduleInfo.ModuleName.Split('.');
            if (!string.IsNullOrEmpty(moduleInfo.RootModuleName) && moduleInfo.RootModuleName != name[0])
            {
                menu = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                menu = moduleInfo.ModuleName;
            }
            return  menu.Split('.');
        }

        /// <summary>
        /// 计算下一个模块按钮的位置
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private Point GetLoaction(XtraTabPage page)
        {
            // Finds the lowest row of tiles (largest Y), then the rightmost tile on that row. All
            // ModuleButtonCtl count here, including the management tile at Y 19, which lies above
            // _p and so never sets the row once a favourite exists.
            int X = 0;
            int Y = 0;
            foreach (System.Windows.Forms.Control ctl in page.Controls)
            {
                if (ctl is ModuleButtonCtl)
                {
                    Y = Math.Max(ctl.Location.Y, Y);
                }
            }
            foreach (System.Windows.Forms.Control ctl in page.Controls)
            {
                if (ctl is ModuleButtonCtl)
                {
                    if (ctl.Location.Y == Y)
                        X = Math.Max(ctl.Location.X, X);
                }
            }
            Point P = new Point();
            // Wraps when 415 more pixels would pass this control's Right. With the last tile at X
            // 601 and Right 1000, 1016 exceeds 1000, so the next tile goes to (21, Y+104); at X 21
            // it goes to (166, Y).
            if ((X + 270 + _pitch1 + _long) > this.Right)
            {
                P.X = this._p.X;
                P.Y = _pitch1 + Y + _height;
            }
            else
            {
                P.X = X + _long + _pitch1;
                P.Y = Y;
            }
            return P;
        }

        #region 收藏夹操作
        //收藏夹发生改变时
        void Instance_CollectionChanged(ModCollection collection, CollectionChangedType type)
        {
            // Add appends one tile for the new favourite. Remove strips all named tiles and lays
            // out again every one except the removed module.
            switch (type)
            {
                case CollectionChangedType.Add:
                    foreach (XtraTabPage page in this.tabControl.TabPages)
                    {
                        // The favourites page is found by name, ignoring case.
                        if (string.Equals(page.Name, "tabShortCut", StringComparison.CurrentCultureIgnoreCase))
                        {
                            foreach (ModuleInfo mod in ModuleInfoAnalyse.Instance.ModuleInfoList)
                            {
                                // Only the first module with a matching name gets a tile.
                                if (mod.ModuleName.Equals(collection.ModuleName, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    CreateModuleButton(collection, mod, page);
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case CollectionChangedType.Remove:
                    List<ModuleButtonCtl> bts = new List<ModuleButtonCtl>();
                    // Walks backwards so removing index i does not shift the controls still to be
                    // visited.
                    for (int i = this.tabShortCut.Controls.Count - 1; i > -1; i--)
                    {
                        if (this.tabShortCut.Controls[i] is ModuleButtonCtl)
                        {
                            if (!string.IsNullOrEmpty((this.tabShortCut.Controls[i] as ModuleButtonCtl).ModuleName))
                            {
                                bts.Add(this.tabShortCut.Controls[i] as ModuleButtonCtl);
                                this.tabShortCut.Controls.Remove(this.tabShortCut.Controls[i]);
                            }
                        }
                    }

                    // bts holds tiles from last index to first, and they are placed again in that
                    // order. The first one lands at _p because the page has no named tiles left.
                    foreach (ModuleButtonCtl bt in bts)
                    {
                        string name = bt.ModuleName;
                        if (!string.Equals(name, collection.ModuleName))
                        {
                            if (ModuleButtonNum() == 0)
                            {
                                bt.Location = _p;
                            }
                            else
                            {
                                bt.Location = GetLoaction(this.tabShortCut);
                            }
                            this.tabShortCut.Controls.Add(bt);
                        }
                    }

                    break;
                default:
                    break;
            }

        }

        //管理收藏
        void btManageMyCollection_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            // Runs only when the dialog returns true. All named tiles are then pulled off and
            // re-added in the sorted collection order, and tiles whose favourite is no longer
            // listed are not re-added.
            if (CollectionSettingForm.Show(this, Global.ModCollectionList, images))
            {
                List<ModuleButtonCtl> bts = new List<ModuleButtonCtl>();
                for (int i = this.tabShortCut.Controls.Count - 1; i > -1; i--)
                {
                    if (this.tabShortCut.Controls[i] is ModuleButtonCtl)
                    {
                        if (!string.IsNullOrEmpty((this.tabShortCut.Controls[i] as ModuleButtonCtl).ModuleName))
                        {
                            bts.Add(this.tabShortCut.Controls[i] as ModuleButtonCtl);
                            this.tabShortCut.Controls.Remove(this.tabShortCut.Controls[i]);
                        }
                    }
                }

                UserModCollectionManager.Instance.SortCollection(Global.ModCollectionList);
                foreach (ModCollection collection in Global.ModCollectionList)
                {
                    foreach (ModuleButtonCtl bt in bts)
                    {
                        if (string.Equals(bt.ModuleName, collection.ModuleName))
                        {
                            // The caption is taken as stored, even when empty, unlike
                            // CreateModuleButton, which keeps the default on an empty caption.
                            bt.Caption = collection.Caption;

                            // When neither the favourite nor the module names an image, the tile
                            // keeps its current image.
                            if (!string.IsNullOrEmpty(collection.Image))
                            {
                                bt.Image = GetButtonImage(collection.Image);
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(bt.ModuleInfo.Image))
                                    bt.Image = GetButtonImage(bt.ModuleInfo.Image);
                                
                            }
                            
                            
                            if (ModuleButtonNum() == 0)
                                bt.Location = _p;
                            else
                                bt.Location = GetLoaction(this.tabShortCut);
                            this.tabShortCut.Controls.Add(bt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts only named tiles, so the management tile, which has no ModuleName, is never
        /// counted.
        /// </summary>
        private int ModuleButtonNum()
        {
            int i = 0;
            foreach (System.Windows.Forms.Control bt in this.tabShortCut.Controls)
            {
                if(bt is ModuleButtonCtl)
                {
                    if (!string.IsNullOrEmpty((bt as ModuleButtonCtl).ModuleName))
                        i++;
                }
            }
            return i;
        } 
        #endregion
        
        #endregion

        #region 导航按钮露出背景图片
        //当皮肤变化时
        void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            // After a skin switch the active skin name, not the saved user skin, chooses the
            // backgrounds.
            SetBackgroundImage(LookAndFeel.ActiveSkinName);
        }

        /// <summary>
        /// 单击左侧导航按钮
        /// </summary>
        private void btnBaseDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Every button's new font is built from btnBaseDocument's current font with only
                // the style changed, so family and size stay uniform.
                Font font = this.btnBaseDocument.Font;
                foreach (Button btn in this.pageMap.Keys)
                {
                    if (btn.Equals(sender))
                    {
                        SetSelectedButton(font, btn);
                    }
                    else
                    {
                        SetUnSelectedButton(font, btn);
                    }

                }

                // The trial button maps to null and leaves the current page shown. Any exception
                // in styling or lookup is shown as an error, not thrown.
                XtraTabPage p = this.pageMap[sender as System.Windows.Forms.Button];
                if(p!=null)
                {
                    this.tabControl.SelectedTabPage = p;
                }

            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        private void SetSelectedButton(Font font, Button btn)
        {
            btn.ForeColor = System.Drawing.Color.White;
            btn.Font = new Font(font, FontStyle.Bold);
            btn.BackgroundImage = this.bigbutton2;
            // The "selected" Tag is how SetBackgroundImage knows which button to restyle as
            // selected. The designer gives it to btnBaseDocument at start.
            btn.Tag = "selected";
        }

        private void SetUnSelectedButton(Font font, Button btn)
        {
            btn.ForeColor = System.Drawing.Color.Black;
            btn.Font = new Font(font, FontStyle.Regular);
            btn.BackgroundImage = this.bigbutton1;
            btn.Tag = "";
        }



        private void SetBackgroundImage(string skinName)
        {
            SkinStyle style = SkinStyle.Blue;
            // Only "The Asphalt World" and "Black" give Silver. Every other name, listed or not,
            // gives Blue.
            switch (skinName)
            {
                case "Caramel":
                    style = SkinStyle.Blue; ;
                    break;
                case "Money Twins":
                    style = SkinStyle.Blue; ;
                    break;
                case "Lilian":
                    style = SkinStyle.Blue;
                    break;
                case "The Asphalt World":
                    style = SkinStyle.Silver; ;
                    break;
                case "iMaginary":
                    style = SkinStyle.Blue;
                    break;
                case "Black":
                    style = SkinStyle.Silver;
                    break;
                case "Blue":
                    style = SkinStyle.Blue ;
                    break;
                default:
                    style = SkinStyle.Blue;
                    break;
            }

            // The backgrounds are sized to the primary screen's working area, not to this control.
            this.pnlHeader.BackgroundImage = CreateBackgroudHeader(style, Screen.PrimaryScreen.WorkingArea.Size.Width);
            this.panel1.BackgroundImage = CreateBackgroudLeft(style, Screen.PrimaryScreen.WorkingArea.Size.Height);

            if (style == SkinStyle.Blue)
            {
                this.bigbutton1 = Resources.bluebigbutton1;
                this.bigbutton2 = Resources.bluebigbutton2;
                this.smallbutton1 = Resources.bluesmallbutton1;
                this.smallbutton2 = Resources.bluesmallbutton2;
            }
            else
            {
                this.bigbutton1 = Resources.silverbigbutton1;
                this.bigbutton2 = Resources.silverbigbutton2;
                this.smallbutton1 = Resources.silversmallbutton1;
                this.smallbutton2 = Resources.silversmallbutton2;
            }

            Font font = this.btnBaseDocument.Font;
            foreach (Button btn in this.pageMap.Keys)
            {
                // Re-applies the current selection with the newly chosen button images.
                if (btn.Tag!=null && btn.Tag.ToString() == "selected")
                {
                    SetSelectedButton(font, btn);
                }
                else
                    SetUnSelectedButton(font, btn);
            }

            // Header buttons get the resting small image plus hover handlers, detached first so
            // repeated skin changes do not stack them.
            foreach (System.Windows.Forms.Control ctl in this.pnlHeader.Controls)
            {
                if (ctl is ModuleSmallButton)
                {
                    ModuleSmallButton btn = ctl as ModuleSmallButton;
                    btn.BackgroundImage = this.smallbutton1;
                    btn.MouseEnter -= new EventHandler(btn_MouseEnter);
                    btn.MouseEnter += new EventHandler(btn_MouseEnter);
                    btn.MouseLeave -= new EventHandler(btn_MouseLeave);
                    btn.MouseLeave += new EventHandler(btn_MouseLeave);

                   // Called directly to apply the resting image and white text straight away.
                   btn_MouseLeave(btn, EventArgs.Empty);
                }
                if (ctl is Button)
                {
                    Button btn = ctl as Button;
                    btn.BackgroundImage = this.smallbutton1;
                    btn.MouseEnter -= new EventHandler(btn_MouseEnter);
                    btn.MouseEnter += new EventHandler(btn_MouseEnter);
                    btn.MouseLeave -= new EventHandler(btn_MouseLeave);
                    btn.MouseLeave += new EventHandler(btn_MouseLeave);

                    btn_MouseLeave(btn, EventArgs.Empty);
                }
            }
            


        }




        /// <summary>
        /// Header strip: the OEM left image, the logo at (10,10), the outlined product title beside
        /// it, then middle tiles and a right-aligned end piece. Height comes from the left image.
        /// </summary>
        private Image CreateBackgroudHeader(SkinStyle style, int width)
        {
            Image img1 = null;
            Image img2 = null;
            Image img3 = null;

            if (style == SkinStyle.Blue)
            {
                img1 = OEMInfo.TopPicBlue;
                img2 = Resources.blue_02;
                img3 = Resources.blue_03;
            }
            else
            {
                img1 = OEMInfo.TopPicSilver;
                img2 = Resources.silver_02;
                img3 = Resources.silver_03;
            }

            int height = img1.Height;
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            g.DrawImage(img1, Point.Empty);

            g.DrawImage(OEMInfo.Logo, 10, 10, OEMInfo.Logo.Size.Width, OEMInfo.Logo.Size.Height);

            using (GraphicsPath p = new GraphicsPath())
            {
                Pen pen = new Pen(Color.FromArgb(100, 68, 138, 202));
                pen.Width = 1;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                FontFamily fontFamily = null;
                try
                {
                    // The FontFamily constructor throws when the family is not installed, which is
                    // what the fallback catches.
                    fontFamily = new FontFamily("黑体");
                }
                catch
                {
                    fontFamily = new FontFamily("宋体");
                }

                // Title at 35 em size, starting 40 pixels right of the logo. It is filled white
                // and outlined with the half-transparent pen.
                p.AddString(OEMHelper.Title, fontFamily, (int)FontStyle.Bold, 35, new Point(OEMInfo.Logo.Size.Width + 40, 20), new StringFormat());

                g.FillPath(Brushes.White, p);
                g.DrawPath(pen, p);
            }
                
            int idex = img1.Width;
            // Draws before testing, so at least one middle tile is painted. With width 1366, img1
            // 400, img2 50 and img3 200, tiles go at 400 to 1150 and stop once idex reaches 1200,
            // at or past 1166.
            while (true)
            {
                g.DrawImage(img2, new Point(idex, 0));
                idex += img2.Width;
                if (idex >= width - img3.Width)
                {
                    break;
                }
            }
            // The end piece is pinned to the right edge and may overlap the last middle tile.
            g.DrawImage(img3, new Point(width - img3.Width, 0));

            return bitmap;
        }
        /// <summary>
        /// Left strip: the top image once, then the second image tiled downward, at least once,
        /// until the requested height is reached.
        /// </summary>
        private Image CreateBackgroudLeft(SkinStyle style, int height)
        {
            Image img1=null;
            Image img2=null;

            if (style == SkinStyle.Blue)
            {
               img1= Resources.blue_04;
               img2 = Resources.blue_05;
            }
            else
            {
                img1 = Resources.silver_04;
                img2 = Resources.silver_05;
            }

            int width = img1.Width;
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            g.DrawImage(img1, Point.Empty);

            int idex = img1.Height;
            while (true)
            {
                g.DrawImage(img2, new Point(0, idex));
                idex += img2.Height;
                if (idex >= height)
                {
                    break;
                }
            }
            return bitmap;
        }

        /// <summary>
        /// 小按钮鼠标离开时
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Resting look for a header button: the normal small image with white text.
            System.Windows.Forms.Button btn = sender as System.Windows.Forms.Button;
            btn.BackgroundImage = this.smallbutton1;
            btn.ForeColor = Color.White;
        }

        /// <summary>
        /// 小按钮鼠标悬停时
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = sender as System.Windows.Forms.Button;
            btn.BackgroundImage = this.smallbutton2;
            btn.ForeColor = Color.Black;
        }
        #endregion
        

        /// <summary>
        /// Opens the help address through Process.Start, which hands it to the shell's default
        /// handler.
        /// </summary>
        private void btHelp_Click(object sender, EventArgs e)
        {
            string url = OEMHelper.HelpUrl;

            System.Diagnostics.Process.Start(url);
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (object.ReferenceEquals(e.Page, this.tabBBS))
            {
                string url = OEMHelper.ProductHomePage;
                Uri current = this.webBrowser1.Url;
                // Navigates only when the browser has no address, a relative one (the designer
                // sets an empty relative Uri), or one outside the home page prefix. Returning to
                // the tab therefore keeps a page already browsed within the site.
                if (current == null || !current.IsAbsoluteUri || !current.AbsoluteUri.StartsWith(url))
                {
                    this.webBrowser1.Url = new Uri(url);
                }
            }
        }

        #region 公共方法
        /// <summary>
        /// Raised when the user asks to switch navigation mode. Only the trial button raises it
        /// here.
        /// </summary>
        public event NavigationChangedHandler NavigationChanged;
        #endregion

        /// <summary>
        /// Raises nothing when no handler is attached. Otherwise it reports the trial mode request.
        /// </summary>
        private void btnTryAppNav_Click(object sender, EventArgs e)
        {
            if (this.NavigationChanged != null)
            {
                NavigationChangedEventArgs args = new NavigationChangedEventArgs();
                args.ChangeMode = NavigationChangedEventArgs.ChangeType.TryAppType;
                this.NavigationChanged(this, args);
            }
        }
    }
}
