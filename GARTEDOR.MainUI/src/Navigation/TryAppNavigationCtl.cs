/*
 * Builds the quick-start navigation view, binds its buttons to modules and gives it a look that
 * follows the current skin. The constructor stores the click callbacks, loads images from disk and
 * applies the skin-based backgrounds. BuildNavigation then walks every ModuleInfo and splits its
 * dotted name. Header ModuleSmallButtons and nested ModuleButtonCtl controls whose ModuleName
 * matches a part of that name are filled with the module's data, each through a SafeThreadCall
 * bound to this control. After binding, clicks reach the stored callbacks when the button's
 * IsCanRun allows it. The show-all button raises NavigationChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.UtilityTools;
using GARTEDOR.OEM;
using GARTEDOR.RPC;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using System.Drawing;

namespace GARTEDOR.MainUI.Navigation
{
    public partial class TryAppNavigationCtl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only two visual families exist; SetBackgroundImage folds every skin name into one of
        /// them.
        /// </summary>
        private enum SkinStyle
        {
            Blue,
            Silver
        }

        /// <summary>
        /// Layout metrics read by GetLoaction: _long is the horizontal step of a button slot,
        /// _height the row step, _pitch1 the gap, and _p supplies the left margin used when a new
        /// row starts.
        /// </summary>
        private const int _long = 135;
        private const int _height = 94;
        private const int _pitch1 = 10;
        private const int _pitch2 = 10;
        System.Drawing.Point _p = new System.Drawing.Point(21, 106);

        /// <summary>
        /// Callbacks handed in by the constructor: menuItemClickEvent serves panel buttons,
        /// moduleSmallButtonClickEvent serves header small buttons.
        /// </summary>
        private PageButtonClickEventDelegate menuItemClickEvent;
        private ModuleBarItemClickEventDelegate barItemClickEvent;
        private ModuleSmallButtonClickEventDelegate moduleSmallButtonClickEvent;

        public event NavigationChangedHandler NavigationChanged;

        /// <summary>
        /// bigbutton1/bigbutton2 are the unselected/selected mode-button faces, and
        /// smallbutton1/smallbutton2 the normal/hover header faces; all four are replaced by
        /// SetBackgroundImage.
        /// </summary>
        private System.Drawing.Image bigbutton1 = null;
        private System.Drawing.Image bigbutton2 = null;
        private System.Drawing.Image smallbutton1 = null;
        private System.Drawing.Image smallbutton2 = null;

        /// <summary>
        /// Name-to-image table filled once by LoadImage and read by GetButtonImage.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> images;

        public delegate void NavigationChangedHandler(object sender, NavigationChangedEventArgs e);

        public TryAppNavigationCtl(PageButtonClickEventDelegate menuItemCallMethod, ModuleBarItemClickEventDelegate barItemCallMethod, ModuleSmallButtonClickEventDelegate moduleSmallButtonClickEvent)
        {
            // Must run first: every later step touches designer controls such as pnlHeader, panel1
            // and the mode buttons.
            this.InitializeComponent();


            menuItemClickEvent = menuItemCallMethod;
            barItemClickEvent = barItemCallMethod;
            this.moduleSmallButtonClickEvent = moduleSmallButtonClickEvent;

            // Loads the images here so the table exists before BuildNavigation asks GetButtonImage
            // for module images.
            LoadImage();
            LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);
            // Applies the user's saved skin now; later skin changes arrive through the handler
            // subscribed on the line above.
            SetBackgroundImage(Global.User.SkinName);
        }

        /// <summary>
        /// Uses the Images subfolder beside the assembly that holds MainForm when that folder
        /// exists, otherwise that assembly's own folder.
        /// </summary>
        private void LoadImage()
        {
            string path = Path.GetDirectoryName(Assembly.GetAssembly(typeof(MainForm)).Location);
            if (Directory.Exists(Path.Combine(path, "Images")))
            {
                path = Path.Combine(path, "Images");
            }

            this.images = FileUtil.LoadImages(path);
        }

        public void InitNavGUI(object stateInfo)
        {
            // stateInfo is ignored; the lists always come from the ModuleInfoAnalyse singleton.
            BuildNavigation(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList);
        }

        /// <summary>
        /// Binding is repeated for each split segment after the first, so one module can be passed
        /// to SetModuleButton several times for the same button. The -=/+= pairs in the
        /// SetModuleButton overloads keep a button from gaining duplicate handlers.
        /// </summary>
        public void BuildNavigation(List<RootModuleAttribute> rootModuleList, List<ModuleInfo> moduleInfoList)
        {
            foreach (ModuleInfo m in moduleInfoList)
            {
                if (!string.IsNullOrEmpty(m.Image))
                    m.ToolbarTitleImage = GetButtonImage(m.Image);

                // subName1 and subName2 start as the same array but are reassigned separately.
                // subName1 is advanced per header button checked, subName2 once per outer pass.
                string[] name = AnalyseMenuName(m);
                string[] subName1 = name;
                string[] subName2 = name;

                // Runs name.Length - 1 times, so a module whose name splits into a single segment
                // binds nothing.
                for (int i = 1; i < name.Length; ++i)
                {
                    foreach (Control c in pnlHeader.Controls)
                    {
                        if (!(c is ModuleSmallButton))
                            continue;

                        ModuleSmallButton ubc = c as ModuleSmallButton;
                        // Dotted header names are matched against the module's full ModuleName.
                        // Undotted names are compared with element 0 of subName1 after
                        // CommonTools.RemoveFirst.
                        if (ubc.ModuleName.Contains("."))
                        {
                            if (ubc.ModuleName.Equals(m.ModuleName))
                            {
                                SafeThreadCall d = new SafeThreadCall(this);
                                d.Invoke<ModuleSmallButton, ModuleInfo>(SetModuleButton, ubc, m);
                            }
                        }
                        else
                        {
                            // Stops advancing subName1 once fewer than two entries remain, so the
                            // index 0 read below has an element.
                            if (subName1.Length < 2)
                                continue;

                            subName1 = CommonTools.RemoveFirst(subName1);
                            if (ubc.ModuleName.Equals(subName1[0].ToString()))
                            {
                                SafeThreadCall d = new SafeThreadCall(this);
                                d.Invoke<ModuleSmallButton, ModuleInfo>(SetModuleButton, ubc, m);
                            }
                        }
                    }
                    subName2 = CommonTools.RemoveFirst(subName2);
                    // Panel buttons sit inside nested containers, so each top-level child is
                    // searched recursively against subName2[0].
                    foreach (Control c in panelControl.Controls)
                    {
                        ReLoadModuleButton(c, subName2, m);
                    }
                }
            }
        }

        /// <summary>
        /// Descends through any control that is not a ModuleButtonCtl. A ModuleButtonCtl's own
        /// children are never searched. Buttons with an empty ModuleName are skipped.
        /// </summary>
        private void ReLoadModuleButton(Control ctl, string[] subMenuName, ModuleInfo moduleInfo)
        {
            if (ctl is ModuleButtonCtl)
            {
                if (!string.IsNullOrEmpty((ctl as ModuleButtonCtl).ModuleName) && ((ctl as ModuleButtonCtl).ModuleName.Equals(subMenuName[0].ToString())))
                {
                    SafeThreadCall d = new SafeThreadCall(this);
                    d.Invoke<ModuleButtonCtl, ModuleInfo>(SetModuleButton, ctl as ModuleButtonCtl, moduleInfo);
                }
            }
            else
            {
                foreach (Control sctl in ctl.Controls)
                {
                    ReLoadModuleButton(sctl, subMenuName, moduleInfo);
                }
            }
        }

        /// <summary>
        /// The click handler is attached once per button, while IsCanRun and the image come from the
        /// module. The image is kept when the module names none.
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

            bt.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
        }

        /// <summary>
        /// Unlike the panel-button overload, this one sets IsCanRun to true whatever the module
        /// says and takes no image.
        /// </summary>
        private void SetModuleButton(ModuleSmallButton bt, ModuleInfo moduleInfo)
        {
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;

            bt.IsCanRun = true;

            bt.Click -= new EventHandler(ModuleSmallButton_Click);
            bt.Click += new EventHandler(ModuleSmallButton_Click);
        }

        /// <summary>
        /// Calls moduleSmallButtonClickEvent directly when IsCanRun is set; otherwise shows the
        /// permission warning instead of running the module.
        /// </summary>
        void ModuleSmallButton_Click(object sender, EventArgs e)
        {
            if (sender is ModuleSmallButton)
            {
                ModuleSmallButton ubc = sender as ModuleSmallButton;
                if (ubc.IsCanRun)
                {
                    moduleSmallButtonClickEvent(ubc);
                }
                else
                {
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！");
                }

            }
        }

        /// <summary>
        /// Does nothing when no menu callback was supplied. Otherwise the button's IsCanRun decides
        /// between running the module and showing the permission warning.
        /// </summary>
        private void bt_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            if (menuItemClickEvent != null)
            {
                if (sender.IsCanRun)
                {
                    menuItemClickEvent(sender);
                }
                else
                {
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！");
                }

            }
        }

        /// <summary>
        /// Returns null for an empty name, for a name missing from the table, or when the stored
        /// image is not a Bitmap, because of the as cast.
        /// </summary>
        private System.Drawing.Bitmap GetButtonImage(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            else if (this.images.ContainsKey(name))
                return this.images[name] as System.Drawing.Bitmap;
            else
                return null;
        }

        /// <summary>
        /// Forwards the sender as a ModuleButtonCtl without the IsCanRun check made in
        /// bt_ButtonClick.
        /// </summary>
        private void bt_Click(object sender, EventArgs e)
        {
            if (menuItemClickEvent != null)
            {
                menuItemClickEvent(sender as ModuleButtonCtl);
            }
        }

        /// <summary>
        /// Prefixes the root name only when it differs from the first segment. ModuleName
        /// "Sales.Order" with RootModuleName "Main" gives ["Main","Sales","Order"]. With
        /// RootModuleName "Sales", or an empty one, it gives ["Sales","Order"].
        /// </summary>
        private string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            string name = "";
            string[] valueName = moduleInfo.ModuleName.Split('.');
            if (!string.IsNullOrEmpty(moduleInfo.RootModuleName) && moduleInfo.RootModuleName != valueName[0])
            {
                name = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                name = moduleInfo.ModuleName;
            }
            return name.Split('.');
        }

        /// <summary>
        /// Finds the lowest row of ModuleButtonCtl on the page and the rightmost button in that
        /// row, then proposes the next slot. Example with Right 900: y=106 and x=400 give
        /// 400+270+10+135=815, which fits, so the result is (545,106). With x=500 the sum is 915,
        /// so the slot wraps to (21,210). An empty page gives y=0 and x=0.
        /// </summary>
        private System.Drawing.Point GetLoaction(DevExpress.XtraTab.XtraTabPage page)
        {
            int x = 0;
            int y = 0;
            foreach (Control c in page.Controls)
            {
                if (c is ModuleButtonCtl)
                {
                    y = Math.Max(c.Location.Y, y);
                }
            }

            foreach (Control c in page.Controls)
            {
                if (c is ModuleButtonCtl)
                {
                    if (c.Location.Y == y)
                    {
                        x = Math.Max(c.Location.X, x);
                    }
                }
            }
            System.Drawing.Point p = new System.Drawing.Point();
            if (x + 270 + _pitch1 + _long > this.Right)
            {
                p.X = _p.X;
                p.Y = _pitch1 + y + _height;
            }
            else
            {
                p.X = x + _long + _pitch1;
                p.Y = y;
            }
            return p;
        }


        /// <summary>
        /// Uses the skin now active, not the saved user skin used at construction.
        /// </summary>
        void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            SetBackgroundImage(LookAndFeel.ActiveSkinName);
        }

        /// <summary>
        /// Marks a mode button as selected with white bold text, the bigbutton2 face and Tag
        /// "selected". The font is rebuilt from the given one.
        /// </summary>
        private void SetSelectedButton(System.Drawing.Font font, Button btn)
        {
            btn.ForeColor = System.Drawing.Color.White;
            btn.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Bold);
            btn.BackgroundImage = bigbutton2;
            btn.Tag = "selected";
        }

        /// <summary>
        /// Reverses the selected look: black regular text, the bigbutton1 face and an empty Tag.
        /// </summary>
        private void SetUnSelectedButton(System.Drawing.Font font, Button btn)
        {
            btn.ForeColor = System.Drawing.Color.Black;
            btn.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Regular);
            btn.BackgroundImage = bigbutton1;
            btn.Tag = "";
        }

        private void SetBackgroundImage(string skinName)
        {
            SkinStyle style = SkinStyle.Blue;
            // Only "The Asphalt World" and "Black" map to Silver; every other name, including
            // unknown ones, falls to Blue.
            switch (skinName)
            {
                case "Caramel":
                    style = SkinStyle.Blue;
                    break;
                case "Money Twins":
                    style = SkinStyle.Blue;
                    break;
                case "Lilian":
                    style = SkinStyle.Blue;
                    break;
                case "The Asphalt World":
                    style = SkinStyle.Silver;
                    break;
                case "iMaginary":
                    style = SkinStyle.Blue;
                    break;
                case "Black":
                    style = SkinStyle.Silver;
                    break;
                case "Blue":
                    style = SkinStyle.Blue;
                    break;
                default:
                    style = SkinStyle.Blue;
                    break;
            }

            // Backgrounds are sized to the primary screen's working area rather than to this
            // control, so they cover the control at any size up to that area.
            pnlHeader.BackgroundImage = CreateBackgroudHeader(style, Screen.PrimaryScreen.WorkingArea.Size.Width);
            panel1.BackgroundImage = CreateBackgroudLeft(style, Screen.PrimaryScreen.WorkingArea.Size.Height);
            if (style == SkinStyle.Blue)
            {
                bigbutton1 = Properties.Resources.bluebigbutton1;
                bigbutton2 = Properties.Resources.bluebigbutton2;
                smallbutton1 = Properties.Resources.bluesmallbutton1;
                smallbutton2 = Properties.Resources.bluesmallbutton2;
            }
            else
            {
                bigbutton1 = Properties.Resources.silverbigbutton1;
                bigbutton2 = Properties.Resources.silverbigbutton2;
                smallbutton1 = Properties.Resources.silversmallbutton1;
                smallbutton2 = Properties.Resources.silversmallbutton2;
            }

            // Both mode buttons take their font from btnTryAppNav. This call leaves btnTryAppNav
            // unselected and btnShowAll selected.
            System.Drawing.Font font = this.btnTryAppNav.Font;
            SetUnSelectedButton(font, this.btnTryAppNav);
            SetSelectedButton(font, this.btnShowAll);

            foreach (Control c in pnlHeader.Controls)
            {
                if (c is ModuleSmallButton)
                {
                    ModuleSmallButton button = c as ModuleSmallButton;
                    button.BackgroundImage = smallbutton1;
                    // Removing before adding keeps repeated skin changes from stacking hover
                    // handlers. The direct btn_MouseLeave call paints the normal state at once.
                    button.MouseEnter -= new EventHandler(btn_MouseEnter);
                    button.MouseEnter += new EventHandler(btn_MouseEnter);
                    button.MouseLeave -= new EventHandler(btn_MouseLeave);
                    button.MouseLeave += new EventHandler(btn_MouseLeave);
                    btn_MouseLeave(button, EventArgs.Empty);
                }
                if (c is Button)
                {
                    Button button = c as Button;
                    button.BackgroundImage = smallbutton1;
                    button.MouseEnter -= new EventHandler(btn_MouseEnter);
                    button.MouseEnter += new EventHandler(btn_MouseEnter);
                    button.MouseLeave -= new EventHandler(btn_MouseLeave);
                    button.MouseLeave += new EventHandler(btn_MouseLeave);
                    btn_MouseLeave(button, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Draws the top image at the origin, then tiles the left piece after it until the run
        /// reaches width - right.Width, and draws the right piece flush with the edge. Example:
        /// width 1280, middle 600 wide, tile 10, right 50: tiles land at 600 through 1220, and the
        /// right piece lands at 1230. At least one tile is drawn even when the middle image is
        /// wider. The height comes from the middle image.
        /// </summary>
        private Image CreateBackgroudHeader(SkinStyle style, int width)
        {
            Image middle = null;
            Image left = null;
            Image right = null;
            if (style == SkinStyle.Blue)
            {
                middle = OEMInfo.TopPicBlue;
                left = Properties.Resources.blue_02;
                right = Properties.Resources.blue_03;
            }
            else
            {
                middle = OEMInfo.TopPicSilver;
                left = Properties.Resources.silver_02;
                right = Properties.Resources.silver_03;
            }

            int height = middle.Height;
            Bitmap bm = new Bitmap(width, height);

            Graphics g = Graphics.FromImage(bm);
            g.DrawImage(middle, Point.Empty);

            int length = middle.Width;
            while (true)
            {
                g.DrawImage(left, new Point(length, 0));
                length += left.Width;
                if (length >= width - right.Width)
                    break;
            }

            g.DrawImage(right, new Point(width - right.Width, 0));

            return bm;
        }

        /// <summary>
        /// Vertical version of the header builder: the top piece goes at the origin and the second
        /// piece repeats downward until the run reaches height. The width comes from the top piece.
        /// </summary>
        private Image CreateBackgroudLeft(SkinStyle style, int height)
        {
            Image middle = null;
            Image left = null;

            if (style == SkinStyle.Blue)
            {
                middle = Properties.Resources.blue_04;
                left = Properties.Resources.blue_05;
            }
            else
            {
                middle = Properties.Resources.silver_04;
                left = Properties.Resources.silver_05;
            }

            int width = middle.Width;
            Bitmap bm = new Bitmap(width, height);

            Graphics g = Graphics.FromImage(bm);
            g.DrawImage(middle, Point.Empty);

            int length = middle.Height;
            while (true)
            {
                g.DrawImage(left, new Point(0, length));
                length += left.Height;
                if (length >= height)
                    break;
            }

            return bm;
        }

        /// <summary>
        /// Restores the normal face, smallbutton1, with white text. It is also called directly by
        /// SetBackgroundImage to reset each header button.
        /// </summary>
        void btn_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.BackgroundImage = smallbutton1;
            btn.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Hover shows smallbutton2 with black text, which is the reverse of btn_MouseLeave.
        /// </summary>
        void btn_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            btn.BackgroundImage = smallbutton2;
            btn.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Opens whatever OEMHelper.HelpUrl holds through the shell.
        /// </summary>
        private void btHelp_Click(object sender, EventArgs e)
        {
            string url = OEMHelper.HelpUrl;
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Raises NavigationChanged asking for the full navigation (ChangeType.All), and only when
        /// a handler is subscribed.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            if (NavigationChanged != null)
            {
                NavigationChangedEventArgs navArgs = new NavigationChangedEventArgs();
                navArgs.ChangeMode = NavigationChangedEventArgs.ChangeType.All;
                NavigationChanged(this, navArgs);
            }
        }
    }
}
