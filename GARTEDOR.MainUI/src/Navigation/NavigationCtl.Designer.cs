namespace GARTEDOR.MainUI.Navigation
{
    partial class NavigationCtl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationCtl));
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabBaseDocument = new DevExpress.XtraTab.XtraTabPage();
            this.moduleButtonCtl13 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl2 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.moduleButtonCtl19 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl18 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl10 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl17 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl9 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl16 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl15 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl60 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl8 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl4 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl3 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl1 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabWholeSale = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl58 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl59 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl78 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl79 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl81 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabStock = new DevExpress.XtraTab.XtraTabPage();
            this.moduleButtonCtl23 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl22 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl21 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl14 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl33 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl34 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl31 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl32 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl30 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabRetail = new DevExpress.XtraTab.XtraTabPage();
            this.moduleButtonCtl12 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl11 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl7 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl6 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.line1 = new GARTEDOR.UtilityControls.Line();
            this.moduleButtonCtl5 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.line2 = new GARTEDOR.UtilityControls.Line();
            this.moduleButtonCtl48 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl47 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl46 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl45 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabFinance = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl55 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl54 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl53 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl68 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl74 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl70 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl73 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl72 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabSetting = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl82 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl64 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl20 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl65 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl66 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl63 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl62 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.moduleButtonCtl61 = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.tabShortCut = new DevExpress.XtraTab.XtraTabPage();
            this.btManageMyCollection = new GARTEDOR.MainUI.ModuleButtonCtl();
            this.line5 = new GARTEDOR.UtilityControls.Line();
            this.tabBBS = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabDesktop = new DevExpress.XtraTab.XtraTabPage();
            this.myDesktop1 = new GARTEDOR.MainUI.mydesktop.MyDesktop();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTryAppNav = new System.Windows.Forms.Button();
            this.btnBBS = new System.Windows.Forms.Button();
            this.btnShortCut = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnFinance = new System.Windows.Forms.Button();
            this.btnRetail = new System.Windows.Forms.Button();
            this.btnStock = new System.Windows.Forms.Button();
            this.btnWholeSale = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnDesktop = new System.Windows.Forms.Button();
            this.btnBaseDocument = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHotLine = new DevExpress.XtraEditors.LabelControl();
            this.btHelp = new System.Windows.Forms.Button();
            this.smallBtnAbout = new GARTEDOR.MainUI.ModuleSmallButton();
            this.moduleSmallButton3 = new GARTEDOR.MainUI.ModuleSmallButton();
            this.moduleSmallButton1 = new GARTEDOR.MainUI.ModuleSmallButton();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabBaseDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.tabPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabWholeSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.tabStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabRetail.SuspendLayout();
            this.tabFinance.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.tabSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.tabShortCut.SuspendLayout();
            this.tabBBS.SuspendLayout();
            this.tabDesktop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Click;
            this.buttonEx1.Location = new System.Drawing.Point(272, 177);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(82, 82);
            this.buttonEx1.TabIndex = 0;
            this.buttonEx1.Text = "buttonEx1";
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.Color.White;
            this.tabControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Appearance.Options.UseForeColor = true;
            this.tabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tabControl.AppearancePage.Header.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tabControl.AppearancePage.Header.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.tabControl.AppearancePage.Header.Options.UseBorderColor = true;
            this.tabControl.AppearancePage.Header.Options.UseFont = true;
            this.tabControl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControl.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabControl.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControl.Location = new System.Drawing.Point(148, 84);
            this.tabControl.Name = "tabControl";
            this.tabControl.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            this.tabControl.PaintStyleName = "Skin";
            this.tabControl.SelectedTabPage = this.tabBaseDocument;
            this.tabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabControl.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(1163, 764);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBaseDocument,
            this.tabPurchase,
            this.tabWholeSale,
            this.tabStock,
            this.tabRetail,
            this.tabFinance,
            this.tabSetting,
            this.tabShortCut,
            this.tabBBS,
            this.tabDesktop});
            this.tabControl.TabStop = false;
            this.tabControl.Tag = "批发管理";
            this.tabControl.SelectedPageChanged +=new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl_SelectedPageChanged);
            // 
            // tabBaseDocument
            // 
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl13);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl2);
            this.tabBaseDocument.Controls.Add(this.navBarControl);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl19);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl18);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl10);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl17);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl9);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl16);
            this.tabBaseDocument.Controls.Add(this.moduleButtonCtl15);
            this.tabBaseDocument.Name = "tabBaseDocument";
            this.tabBaseDocument.Size = new System.Drawing.Size(1037, 758);
            this.tabBaseDocument.Tag = "基础资料";
            this.tabBaseDocument.Text = "    基础资料";
            // 
            // moduleButtonCtl13
            // 
            this.moduleButtonCtl13.Caption = "供应商资料";
            this.moduleButtonCtl13.Location = new System.Drawing.Point(36, 365);
            this.moduleButtonCtl13.ModuleName = "供应商资料";
            this.moduleButtonCtl13.Name = "moduleButtonCtl13";
            this.moduleButtonCtl13.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl13.TabIndex = 89;
            // 
            // moduleButtonCtl2
            // 
            this.moduleButtonCtl2.Caption = "客户资料";
            this.moduleButtonCtl2.Location = new System.Drawing.Point(579, 212);
            this.moduleButtonCtl2.ModuleName = "客户资料";
            this.moduleButtonCtl2.Name = "moduleButtonCtl2";
            this.moduleButtonCtl2.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl2.TabIndex = 88;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2});
            this.navBarControl.Location = new System.Drawing.Point(829, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.navBarControl.OptionsNavPane.ExpandedWidth = 200;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(208, 758);
            this.navBarControl.TabIndex = 87;
            this.navBarControl.Text = "更多功能";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup
            // 
            this.navBarGroup.Caption = "更多功能";
            this.navBarGroup.Expanded = true;
            this.navBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup.Name = "navBarGroup";
            this.navBarGroup.NavigationPaneVisible = false;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // moduleButtonCtl19
            // 
            this.moduleButtonCtl19.Caption = "商品资料";
            this.moduleButtonCtl19.Location = new System.Drawing.Point(398, 212);
            this.moduleButtonCtl19.ModuleName = "商品资料";
            this.moduleButtonCtl19.Name = "moduleButtonCtl19";
            this.moduleButtonCtl19.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl19.TabIndex = 63;
            // 
            // moduleButtonCtl18
            // 
            this.moduleButtonCtl18.Caption = "商品类型";
            this.moduleButtonCtl18.Location = new System.Drawing.Point(217, 212);
            this.moduleButtonCtl18.ModuleName = "商品类型";
            this.moduleButtonCtl18.Name = "moduleButtonCtl18";
            this.moduleButtonCtl18.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl18.TabIndex = 62;
            // 
            // moduleButtonCtl10
            // 
            this.moduleButtonCtl10.Caption = "员工资料";
            this.moduleButtonCtl10.Location = new System.Drawing.Point(217, 59);
            this.moduleButtonCtl10.ModuleName = "员工资料";
            this.moduleButtonCtl10.Name = "moduleButtonCtl10";
            this.moduleButtonCtl10.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl10.TabIndex = 1;
            // 
            // moduleButtonCtl17
            // 
            this.moduleButtonCtl17.Caption = "品牌资料";
            this.moduleButtonCtl17.Location = new System.Drawing.Point(36, 212);
            this.moduleButtonCtl17.ModuleName = "品牌资料";
            this.moduleButtonCtl17.Name = "moduleButtonCtl17";
            this.moduleButtonCtl17.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl17.TabIndex = 61;
            // 
            // moduleButtonCtl9
            // 
            this.moduleButtonCtl9.Caption = "组织架构";
            this.moduleButtonCtl9.Location = new System.Drawing.Point(36, 59);
            this.moduleButtonCtl9.ModuleName = "组织架构";
            this.moduleButtonCtl9.Name = "moduleButtonCtl9";
            this.moduleButtonCtl9.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl9.TabIndex = 0;
            // 
            // moduleButtonCtl16
            // 
            this.moduleButtonCtl16.Caption = "进出库用途";
            this.moduleButtonCtl16.Location = new System.Drawing.Point(579, 59);
            this.moduleButtonCtl16.ModuleName = "进出库用途";
            this.moduleButtonCtl16.Name = "moduleButtonCtl16";
            this.moduleButtonCtl16.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl16.TabIndex = 60;
            // 
            // moduleButtonCtl15
            // 
            this.moduleButtonCtl15.Caption = "系统代码";
            this.moduleButtonCtl15.Location = new System.Drawing.Point(398, 59);
            this.moduleButtonCtl15.ModuleName = "系统代码";
            this.moduleButtonCtl15.Name = "moduleButtonCtl15";
            this.moduleButtonCtl15.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl15.TabIndex = 59;
            // 
            // tabPurchase
            // 
            this.tabPurchase.Controls.Add(this.pictureBox1);
            this.tabPurchase.Controls.Add(this.pictureBox14);
            this.tabPurchase.Controls.Add(this.moduleButtonCtl60);
            this.tabPurchase.Controls.Add(this.moduleButtonCtl8);
            this.tabPurchase.Controls.Add(this.moduleButtonCtl4);
            this.tabPurchase.Controls.Add(this.moduleButtonCtl3);
            this.tabPurchase.Controls.Add(this.moduleButtonCtl1);
            this.tabPurchase.Controls.Add(this.pictureBox3);
            this.tabPurchase.Name = "tabPurchase";
            this.tabPurchase.Size = new System.Drawing.Size(1037, 758);
            this.tabPurchase.Tag = "采购管理";
            this.tabPurchase.Text = "    采购管理";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(208, 192);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 42);
            this.pictureBox1.TabIndex = 78;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(208, 397);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(28, 42);
            this.pictureBox14.TabIndex = 77;
            this.pictureBox14.TabStop = false;
            // 
            // moduleButtonCtl60
            // 
            this.moduleButtonCtl60.Caption = "进出库";
            this.moduleButtonCtl60.Enabled = false;
            this.moduleButtonCtl60.Image = global::GARTEDOR.MainUI.Properties.Resources.仓库;
            this.moduleButtonCtl60.Location = new System.Drawing.Point(156, 287);
            this.moduleButtonCtl60.ModuleName = null;
            this.moduleButtonCtl60.Name = "moduleButtonCtl60";
            this.moduleButtonCtl60.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl60.TabIndex = 61;
            // 
            // moduleButtonCtl8
            // 
            this.moduleButtonCtl8.Caption = "库存查询";
            this.moduleButtonCtl8.Location = new System.Drawing.Point(156, 462);
            this.moduleButtonCtl8.ModuleName = "库存数量查询";
            this.moduleButtonCtl8.Name = "moduleButtonCtl8";
            this.moduleButtonCtl8.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl8.TabIndex = 33;
            this.moduleButtonCtl8.Tag = "库存查询";
            // 
            // moduleButtonCtl4
            // 
            this.moduleButtonCtl4.Caption = "采购退货出库";
            this.moduleButtonCtl4.Location = new System.Drawing.Point(402, 377);
            this.moduleButtonCtl4.ModuleName = "采购退货";
            this.moduleButtonCtl4.Name = "moduleButtonCtl4";
            this.moduleButtonCtl4.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl4.TabIndex = 29;
            this.moduleButtonCtl4.Tag = "采购退货出库";
            // 
            // moduleButtonCtl3
            // 
            this.moduleButtonCtl3.Caption = "入库验收";
            this.moduleButtonCtl3.Location = new System.Drawing.Point(402, 173);
            this.moduleButtonCtl3.ModuleName = "入库验收";
            this.moduleButtonCtl3.Name = "moduleButtonCtl3";
            this.moduleButtonCtl3.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl3.TabIndex = 28;
            this.moduleButtonCtl3.Tag = "入库验收";
            // 
            // moduleButtonCtl1
            // 
            this.moduleButtonCtl1.Caption = "采购订单";
            this.moduleButtonCtl1.Location = new System.Drawing.Point(156, 54);
            this.moduleButtonCtl1.ModuleName = "采购订单";
            this.moduleButtonCtl1.Name = "moduleButtonCtl1";
            this.moduleButtonCtl1.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl1.TabIndex = 26;
            this.moduleButtonCtl1.Tag = "采购订单";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
            this.pictureBox3.Location = new System.Drawing.Point(323, 248);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(66, 169);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // tabWholeSale
            // 
            this.tabWholeSale.Controls.Add(this.pictureBox2);
            this.tabWholeSale.Controls.Add(this.pictureBox21);
            this.tabWholeSale.Controls.Add(this.pictureBox18);
            this.tabWholeSale.Controls.Add(this.moduleButtonCtl58);
            this.tabWholeSale.Controls.Add(this.moduleButtonCtl59);
            this.tabWholeSale.Controls.Add(this.moduleButtonCtl78);
            this.tabWholeSale.Controls.Add(this.moduleButtonCtl79);
            this.tabWholeSale.Controls.Add(this.moduleButtonCtl81);
            this.tabWholeSale.Name = "tabWholeSale";
            this.tabWholeSale.Size = new System.Drawing.Size(1037, 758);
            this.tabWholeSale.Tag = "批发管理";
            this.tabWholeSale.Text = "    批发管理";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(208, 192);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 42);
            this.pictureBox2.TabIndex = 94;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
            this.pictureBox21.Location = new System.Drawing.Point(323, 248);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(71, 170);
            this.pictureBox21.TabIndex = 93;
            this.pictureBox21.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(208, 397);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(28, 42);
            this.pictureBox18.TabIndex = 91;
            this.pictureBox18.TabStop = false;
            // 
            // moduleButtonCtl58
            // 
            this.moduleButtonCtl58.Caption = "进出库";
            this.moduleButtonCtl58.Enabled = false;
            this.moduleButtonCtl58.Image = global::GARTEDOR.MainUI.Properties.Resources.仓库;
            this.moduleButtonCtl58.Location = new System.Drawing.Point(156, 287);
            this.moduleButtonCtl58.ModuleName = null;
            this.moduleButtonCtl58.Name = "moduleButtonCtl58";
            this.moduleButtonCtl58.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl58.TabIndex = 90;
            // 
            // moduleButtonCtl59
            // 
            this.moduleButtonCtl59.Caption = "库存查询";
            this.moduleButtonCtl59.Location = new System.Drawing.Point(156, 462);
            this.moduleButtonCtl59.ModuleName = "库存数量查询";
            this.moduleButtonCtl59.Name = "moduleButtonCtl59";
            this.moduleButtonCtl59.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl59.TabIndex = 89;
            this.moduleButtonCtl59.Tag = "库存查询";
            // 
            // moduleButtonCtl78
            // 
            this.moduleButtonCtl78.Caption = "客户退货";
            this.moduleButtonCtl78.Location = new System.Drawing.Point(402, 377);
            this.moduleButtonCtl78.ModuleName = "客户退货";
            this.moduleButtonCtl78.Name = "moduleButtonCtl78";
            this.moduleButtonCtl78.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl78.TabIndex = 85;
            this.moduleButtonCtl78.Tag = "";
            // 
            // moduleButtonCtl79
            // 
            this.moduleButtonCtl79.Caption = "销售发货";
            this.moduleButtonCtl79.Location = new System.Drawing.Point(402, 173);
            this.moduleButtonCtl79.ModuleName = "销售发货";
            this.moduleButtonCtl79.Name = "moduleButtonCtl79";
            this.moduleButtonCtl79.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl79.TabIndex = 84;
            this.moduleButtonCtl79.Tag = "";
            // 
            // moduleButtonCtl81
            // 
            this.moduleButtonCtl81.Caption = "销售订单";
            this.moduleButtonCtl81.Location = new System.Drawing.Point(156, 54);
            this.moduleButtonCtl81.ModuleName = "销售订单";
            this.moduleButtonCtl81.Name = "moduleButtonCtl81";
            this.moduleButtonCtl81.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl81.TabIndex = 82;
            this.moduleButtonCtl81.Tag = "";
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.moduleButtonCtl23);
            this.tabStock.Controls.Add(this.moduleButtonCtl22);
            this.tabStock.Controls.Add(this.pictureBox7);
            this.tabStock.Controls.Add(this.pictureBox6);
            this.tabStock.Controls.Add(this.moduleButtonCtl21);
            this.tabStock.Controls.Add(this.moduleButtonCtl14);
            this.tabStock.Controls.Add(this.pictureBox10);
            this.tabStock.Controls.Add(this.moduleButtonCtl33);
            this.tabStock.Controls.Add(this.moduleButtonCtl34);
            this.tabStock.Controls.Add(this.pictureBox9);
            this.tabStock.Controls.Add(this.moduleButtonCtl31);
            this.tabStock.Controls.Add(this.moduleButtonCtl32);
            this.tabStock.Controls.Add(this.moduleButtonCtl30);
            this.tabStock.Name = "tabStock";
            this.tabStock.Size = new System.Drawing.Size(1037, 758);
            this.tabStock.Tag = "库存管理";
            this.tabStock.Text = "    库存管理";
            // 
            // moduleButtonCtl23
            // 
            this.moduleButtonCtl23.Caption = "调入单";
            this.moduleButtonCtl23.Location = new System.Drawing.Point(798, 222);
            this.moduleButtonCtl23.ModuleName = "调入单";
            this.moduleButtonCtl23.Name = "moduleButtonCtl23";
            this.moduleButtonCtl23.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl23.TabIndex = 97;
            // 
            // moduleButtonCtl22
            // 
            this.moduleButtonCtl22.Caption = "调出单";
            this.moduleButtonCtl22.Location = new System.Drawing.Point(573, 222);
            this.moduleButtonCtl22.ModuleName = "调出单管理";
            this.moduleButtonCtl22.Name = "moduleButtonCtl22";
            this.moduleButtonCtl22.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl22.TabIndex = 96;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(719, 262);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(45, 28);
            this.pictureBox7.TabIndex = 95;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(241, 448);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(45, 28);
            this.pictureBox6.TabIndex = 95;
            this.pictureBox6.TabStop = false;
            // 
            // moduleButtonCtl21
            // 
            this.moduleButtonCtl21.Caption = "盘盈盘亏单";
            this.moduleButtonCtl21.Location = new System.Drawing.Point(324, 411);
            this.moduleButtonCtl21.ModuleName = "盘盈盘亏单";
            this.moduleButtonCtl21.Name = "moduleButtonCtl21";
            this.moduleButtonCtl21.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl21.TabIndex = 75;
            // 
            // moduleButtonCtl14
            // 
            this.moduleButtonCtl14.Caption = "仓库盘点";
            this.moduleButtonCtl14.Location = new System.Drawing.Point(80, 411);
            this.moduleButtonCtl14.ModuleName = "仓库盘点";
            this.moduleButtonCtl14.Name = "moduleButtonCtl14";
            this.moduleButtonCtl14.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl14.TabIndex = 74;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
            this.pictureBox10.Location = new System.Drawing.Point(491, 126);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(69, 170);
            this.pictureBox10.TabIndex = 73;
            this.pictureBox10.TabStop = false;
            // 
            // moduleButtonCtl33
            // 
            this.moduleButtonCtl33.Caption = "其他出库单";
            this.moduleButtonCtl33.Location = new System.Drawing.Point(573, 73);
            this.moduleButtonCtl33.ModuleName = "其他出库单";
            this.moduleButtonCtl33.Name = "moduleButtonCtl33";
            this.moduleButtonCtl33.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl33.TabIndex = 69;
            // 
            // moduleButtonCtl34
            // 
            this.moduleButtonCtl34.Caption = "其他入库单";
            this.moduleButtonCtl34.Location = new System.Drawing.Point(798, 73);
            this.moduleButtonCtl34.ModuleName = "其他入库单";
            this.moduleButtonCtl34.Name = "moduleButtonCtl34";
            this.moduleButtonCtl34.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl34.TabIndex = 70;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(253, 126);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(61, 170);
            this.pictureBox9.TabIndex = 62;
            this.pictureBox9.TabStop = false;
            // 
            // moduleButtonCtl31
            // 
            this.moduleButtonCtl31.Caption = "入库验收";
            this.moduleButtonCtl31.Location = new System.Drawing.Point(80, 73);
            this.moduleButtonCtl31.ModuleName = "入库验收";
            this.moduleButtonCtl31.Name = "moduleButtonCtl31";
            this.moduleButtonCtl31.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl31.TabIndex = 66;
            this.moduleButtonCtl31.Tag = "采购入库";
            // 
            // moduleButtonCtl32
            // 
            this.moduleButtonCtl32.Caption = "仓库";
            this.moduleButtonCtl32.Location = new System.Drawing.Point(341, 163);
            this.moduleButtonCtl32.ModuleName = "库存数量查询";
            this.moduleButtonCtl32.Name = "moduleButtonCtl32";
            this.moduleButtonCtl32.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl32.TabIndex = 68;
            this.moduleButtonCtl32.Tag = "库存查询";
            // 
            // moduleButtonCtl30
            // 
            this.moduleButtonCtl30.Caption = "采购退货出库";
            this.moduleButtonCtl30.Location = new System.Drawing.Point(80, 222);
            this.moduleButtonCtl30.ModuleName = "采购退货";
            this.moduleButtonCtl30.Name = "moduleButtonCtl30";
            this.moduleButtonCtl30.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl30.TabIndex = 67;
            this.moduleButtonCtl30.Tag = "采购退货出库";
            // 
            // tabRetail
            // 
            this.tabRetail.Controls.Add(this.moduleButtonCtl12);
            this.tabRetail.Controls.Add(this.moduleButtonCtl11);
            this.tabRetail.Controls.Add(this.moduleButtonCtl7);
            this.tabRetail.Controls.Add(this.moduleButtonCtl6);
            this.tabRetail.Controls.Add(this.line1);
            this.tabRetail.Controls.Add(this.moduleButtonCtl5);
            this.tabRetail.Controls.Add(this.line2);
            this.tabRetail.Controls.Add(this.moduleButtonCtl48);
            this.tabRetail.Controls.Add(this.moduleButtonCtl47);
            this.tabRetail.Controls.Add(this.moduleButtonCtl46);
            this.tabRetail.Controls.Add(this.moduleButtonCtl45);
            this.tabRetail.Name = "tabRetail";
            this.tabRetail.Size = new System.Drawing.Size(1037, 758);
            this.tabRetail.Tag = "零售管理";
            this.tabRetail.Text = "    零售管理  ";
            // 
            // moduleButtonCtl12
            // 
            this.moduleButtonCtl12.Caption = "量大从优促销";
            this.moduleButtonCtl12.Location = new System.Drawing.Point(544, 267);
            this.moduleButtonCtl12.ModuleName = "量大从优促销";
            this.moduleButtonCtl12.Name = "moduleButtonCtl12";
            this.moduleButtonCtl12.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl12.TabIndex = 99;
            // 
            // moduleButtonCtl11
            // 
            this.moduleButtonCtl11.Caption = "VIP特价促销";
            this.moduleButtonCtl11.Location = new System.Drawing.Point(371, 267);
            this.moduleButtonCtl11.ModuleName = "VIP特价促销";
            this.moduleButtonCtl11.Name = "moduleButtonCtl11";
            this.moduleButtonCtl11.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl11.TabIndex = 98;
            // 
            // moduleButtonCtl7
            // 
            this.moduleButtonCtl7.Caption = "零售特价促销";
            this.moduleButtonCtl7.Location = new System.Drawing.Point(201, 267);
            this.moduleButtonCtl7.ModuleName = "零售特价促销";
            this.moduleButtonCtl7.Name = "moduleButtonCtl7";
            this.moduleButtonCtl7.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl7.TabIndex = 97;
            // 
            // moduleButtonCtl6
            // 
            this.moduleButtonCtl6.Caption = "全场折扣促销";
            this.moduleButtonCtl6.Location = new System.Drawing.Point(30, 267);
            this.moduleButtonCtl6.ModuleName = "全场折扣促销";
            this.moduleButtonCtl6.Name = "moduleButtonCtl6";
            this.moduleButtonCtl6.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl6.TabIndex = 96;
            // 
            // line1
            // 
            this.line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line1.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Level;
            this.line1.Location = new System.Drawing.Point(30, 385);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(642, 2);
            this.line1.TabIndex = 95;
            this.line1.Text = "2";
            // 
            // moduleButtonCtl5
            // 
            this.moduleButtonCtl5.Caption = "零售促销方案管理";
            this.moduleButtonCtl5.Location = new System.Drawing.Point(30, 159);
            this.moduleButtonCtl5.ModuleName = "零售促销方案管理";
            this.moduleButtonCtl5.Name = "moduleButtonCtl5";
            this.moduleButtonCtl5.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl5.TabIndex = 94;
            // 
            // line2
            // 
            this.line2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line2.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Level;
            this.line2.Location = new System.Drawing.Point(30, 134);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(642, 2);
            this.line2.TabIndex = 93;
            this.line2.Text = "2";
            // 
            // moduleButtonCtl48
            // 
            this.moduleButtonCtl48.Caption = "零售业务统计";
            this.moduleButtonCtl48.Location = new System.Drawing.Point(30, 405);
            this.moduleButtonCtl48.ModuleName = "零售业务统计";
            this.moduleButtonCtl48.Name = "moduleButtonCtl48";
            this.moduleButtonCtl48.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl48.TabIndex = 88;
            // 
            // moduleButtonCtl47
            // 
            this.moduleButtonCtl47.Caption = "VIP客户";
            this.moduleButtonCtl47.Location = new System.Drawing.Point(371, 16);
            this.moduleButtonCtl47.ModuleName = "VIP客户资料";
            this.moduleButtonCtl47.Name = "moduleButtonCtl47";
            this.moduleButtonCtl47.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl47.TabIndex = 87;
            // 
            // moduleButtonCtl46
            // 
            this.moduleButtonCtl46.Caption = "VIP级别";
            this.moduleButtonCtl46.Location = new System.Drawing.Point(201, 16);
            this.moduleButtonCtl46.ModuleName = "VIP级别管理";
            this.moduleButtonCtl46.Name = "moduleButtonCtl46";
            this.moduleButtonCtl46.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl46.TabIndex = 86;
            // 
            // moduleButtonCtl45
            // 
            this.moduleButtonCtl45.Caption = "零售销售单管理";
            this.moduleButtonCtl45.Location = new System.Drawing.Point(30, 16);
            this.moduleButtonCtl45.ModuleName = "零售销售单管理";
            this.moduleButtonCtl45.Name = "moduleButtonCtl45";
            this.moduleButtonCtl45.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl45.TabIndex = 85;
            // 
            // tabFinance
            // 
            this.tabFinance.Controls.Add(this.splitContainer3);
            this.tabFinance.Name = "tabFinance";
            this.tabFinance.Size = new System.Drawing.Size(1037, 758);
            this.tabFinance.Text = "    财务管理";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupControl7);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.groupControl8);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(1037, 758);
            this.splitContainer3.SplitterDistance = 360;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 100;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.pictureBox4);
            this.groupControl7.Controls.Add(this.moduleButtonCtl55);
            this.groupControl7.Controls.Add(this.pictureBox8);
            this.groupControl7.Controls.Add(this.moduleButtonCtl54);
            this.groupControl7.Controls.Add(this.moduleButtonCtl53);
            this.groupControl7.Controls.Add(this.moduleButtonCtl68);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(1037, 360);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.Text = "采购";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(477, 161);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 28);
            this.pictureBox4.TabIndex = 93;
            this.pictureBox4.TabStop = false;
            // 
            // moduleButtonCtl55
            // 
            this.moduleButtonCtl55.Caption = "应付账单管理";
            this.moduleButtonCtl55.Location = new System.Drawing.Point(48, 38);
            this.moduleButtonCtl55.ModuleName = "应付账单管理";
            this.moduleButtonCtl55.Name = "moduleButtonCtl55";
            this.moduleButtonCtl55.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl55.TabIndex = 81;
            this.moduleButtonCtl55.Tag = "应付账单管理";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(223, 93);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(69, 170);
            this.pictureBox8.TabIndex = 80;
            this.pictureBox8.TabStop = false;
            // 
            // moduleButtonCtl54
            // 
            this.moduleButtonCtl54.Caption = "预付款管理";
            this.moduleButtonCtl54.Location = new System.Drawing.Point(48, 189);
            this.moduleButtonCtl54.ModuleName = "预付款管理";
            this.moduleButtonCtl54.Name = "moduleButtonCtl54";
            this.moduleButtonCtl54.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl54.TabIndex = 82;
            this.moduleButtonCtl54.Tag = "付款单管理";
            // 
            // moduleButtonCtl53
            // 
            this.moduleButtonCtl53.Caption = "采购结算单";
            this.moduleButtonCtl53.Location = new System.Drawing.Point(309, 124);
            this.moduleButtonCtl53.ModuleName = "采购结算单";
            this.moduleButtonCtl53.Name = "moduleButtonCtl53";
            this.moduleButtonCtl53.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl53.TabIndex = 83;
            this.moduleButtonCtl53.Tag = "";
            // 
            // moduleButtonCtl68
            // 
            this.moduleButtonCtl68.Caption = "供应商对账表";
            this.moduleButtonCtl68.Location = new System.Drawing.Point(566, 124);
            this.moduleButtonCtl68.ModuleName = "供应商对账表";
            this.moduleButtonCtl68.Name = "moduleButtonCtl68";
            this.moduleButtonCtl68.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl68.TabIndex = 92;
            this.moduleButtonCtl68.Tag = "冲账单";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.pictureBox5);
            this.groupControl8.Controls.Add(this.moduleButtonCtl74);
            this.groupControl8.Controls.Add(this.moduleButtonCtl70);
            this.groupControl8.Controls.Add(this.pictureBox17);
            this.groupControl8.Controls.Add(this.moduleButtonCtl73);
            this.groupControl8.Controls.Add(this.moduleButtonCtl72);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Location = new System.Drawing.Point(0, 0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(1037, 393);
            this.groupControl8.TabIndex = 0;
            this.groupControl8.Text = "分销";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(477, 176);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(45, 28);
            this.pictureBox5.TabIndex = 94;
            this.pictureBox5.TabStop = false;
            // 
            // moduleButtonCtl74
            // 
            this.moduleButtonCtl74.Caption = "应收账单管理";
            this.moduleButtonCtl74.Location = new System.Drawing.Point(48, 58);
            this.moduleButtonCtl74.ModuleName = "应收账单管理";
            this.moduleButtonCtl74.Name = "moduleButtonCtl74";
            this.moduleButtonCtl74.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl74.TabIndex = 94;
            this.moduleButtonCtl74.Tag = "应付账单管理";
            // 
            // moduleButtonCtl70
            // 
            this.moduleButtonCtl70.Caption = "客户对账表";
            this.moduleButtonCtl70.Location = new System.Drawing.Point(566, 141);
            this.moduleButtonCtl70.ModuleName = "客户对账表";
            this.moduleButtonCtl70.Name = "moduleButtonCtl70";
            this.moduleButtonCtl70.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl70.TabIndex = 99;
            this.moduleButtonCtl70.Tag = "客户对账表";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(220, 111);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(69, 170);
            this.pictureBox17.TabIndex = 93;
            this.pictureBox17.TabStop = false;
            // 
            // moduleButtonCtl73
            // 
            this.moduleButtonCtl73.Caption = "预收款管理";
            this.moduleButtonCtl73.Location = new System.Drawing.Point(48, 206);
            this.moduleButtonCtl73.ModuleName = "预收款管理";
            this.moduleButtonCtl73.Name = "moduleButtonCtl73";
            this.moduleButtonCtl73.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl73.TabIndex = 95;
            this.moduleButtonCtl73.Tag = "";
            // 
            // moduleButtonCtl72
            // 
            this.moduleButtonCtl72.Caption = "销售结算单";
            this.moduleButtonCtl72.Location = new System.Drawing.Point(307, 141);
            this.moduleButtonCtl72.ModuleName = "销售结算单";
            this.moduleButtonCtl72.Name = "moduleButtonCtl72";
            this.moduleButtonCtl72.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl72.TabIndex = 96;
            this.moduleButtonCtl72.Tag = "";
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.pictureBox29);
            this.tabSetting.Controls.Add(this.pictureBox28);
            this.tabSetting.Controls.Add(this.pictureBox27);
            this.tabSetting.Controls.Add(this.pictureBox26);
            this.tabSetting.Controls.Add(this.pictureBox25);
            this.tabSetting.Controls.Add(this.pictureBox24);
            this.tabSetting.Controls.Add(this.pictureBox23);
            this.tabSetting.Controls.Add(this.moduleButtonCtl82);
            this.tabSetting.Controls.Add(this.moduleButtonCtl64);
            this.tabSetting.Controls.Add(this.moduleButtonCtl20);
            this.tabSetting.Controls.Add(this.moduleButtonCtl65);
            this.tabSetting.Controls.Add(this.moduleButtonCtl66);
            this.tabSetting.Controls.Add(this.moduleButtonCtl63);
            this.tabSetting.Controls.Add(this.moduleButtonCtl62);
            this.tabSetting.Controls.Add(this.moduleButtonCtl61);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(1037, 758);
            this.tabSetting.Text = "    设置";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
            this.pictureBox29.Location = new System.Drawing.Point(217, 271);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(45, 28);
            this.pictureBox29.TabIndex = 84;
            this.pictureBox29.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
            this.pictureBox28.Location = new System.Drawing.Point(455, 271);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(45, 28);
            this.pictureBox28.TabIndex = 83;
            this.pictureBox28.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
            this.pictureBox27.Location = new System.Drawing.Point(691, 271);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(45, 28);
            this.pictureBox27.TabIndex = 82;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_down;
            this.pictureBox26.Location = new System.Drawing.Point(814, 175);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(29, 36);
            this.pictureBox26.TabIndex = 81;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
            this.pictureBox25.Location = new System.Drawing.Point(691, 91);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(45, 28);
            this.pictureBox25.TabIndex = 80;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(455, 91);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(45, 28);
            this.pictureBox24.TabIndex = 79;
            this.pictureBox24.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(217, 91);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(45, 28);
            this.pictureBox23.TabIndex = 78;
            this.pictureBox23.TabStop = false;
            // 
            // moduleButtonCtl82
            // 
            this.moduleButtonCtl82.Caption = "收付款类型";
            this.moduleButtonCtl82.Location = new System.Drawing.Point(292, 236);
            this.moduleButtonCtl82.ModuleName = "收付款类型";
            this.moduleButtonCtl82.Name = "moduleButtonCtl82";
            this.moduleButtonCtl82.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl82.TabIndex = 72;
            // 
            // moduleButtonCtl64
            // 
            this.moduleButtonCtl64.Caption = "进出库用途";
            this.moduleButtonCtl64.Location = new System.Drawing.Point(56, 236);
            this.moduleButtonCtl64.ModuleName = "进出库用途";
            this.moduleButtonCtl64.Name = "moduleButtonCtl64";
            this.moduleButtonCtl64.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl64.TabIndex = 71;
            // 
            // moduleButtonCtl20
            // 
            this.moduleButtonCtl20.Caption = "业务参数设置";
            this.moduleButtonCtl20.Location = new System.Drawing.Point(56, 54);
            this.moduleButtonCtl20.ModuleName = "业务参数设置";
            this.moduleButtonCtl20.Name = "moduleButtonCtl20";
            this.moduleButtonCtl20.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl20.TabIndex = 69;
            // 
            // moduleButtonCtl65
            // 
            this.moduleButtonCtl65.Caption = "商品资料";
            this.moduleButtonCtl65.Location = new System.Drawing.Point(527, 236);
            this.moduleButtonCtl65.ModuleName = "商品资料";
            this.moduleButtonCtl65.Name = "moduleButtonCtl65";
            this.moduleButtonCtl65.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl65.TabIndex = 66;
            // 
            // moduleButtonCtl66
            // 
            this.moduleButtonCtl66.Caption = "商品类型";
            this.moduleButtonCtl66.Location = new System.Drawing.Point(764, 236);
            this.moduleButtonCtl66.ModuleName = "商品类型";
            this.moduleButtonCtl66.Name = "moduleButtonCtl66";
            this.moduleButtonCtl66.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl66.TabIndex = 65;
            // 
            // moduleButtonCtl63
            // 
            this.moduleButtonCtl63.Caption = "品牌资料";
            this.moduleButtonCtl63.Location = new System.Drawing.Point(763, 54);
            this.moduleButtonCtl63.ModuleName = "品牌资料";
            this.moduleButtonCtl63.Name = "moduleButtonCtl63";
            this.moduleButtonCtl63.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl63.TabIndex = 62;
            // 
            // moduleButtonCtl62
            // 
            this.moduleButtonCtl62.Caption = "员工资料";
            this.moduleButtonCtl62.Location = new System.Drawing.Point(527, 54);
            this.moduleButtonCtl62.ModuleName = "员工资料";
            this.moduleButtonCtl62.Name = "moduleButtonCtl62";
            this.moduleButtonCtl62.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl62.TabIndex = 61;
            // 
            // moduleButtonCtl61
            // 
            this.moduleButtonCtl61.Caption = "组织架构";
            this.moduleButtonCtl61.Location = new System.Drawing.Point(292, 54);
            this.moduleButtonCtl61.ModuleName = "组织架构";
            this.moduleButtonCtl61.Name = "moduleButtonCtl61";
            this.moduleButtonCtl61.Size = new System.Drawing.Size(128, 87);
            this.moduleButtonCtl61.TabIndex = 1;
            // 
            // tabShortCut
            // 
            this.tabShortCut.Controls.Add(this.btManageMyCollection);
            this.tabShortCut.Controls.Add(this.line5);
            this.tabShortCut.Name = "tabShortCut";
            this.tabShortCut.Size = new System.Drawing.Size(1037, 758);
            this.tabShortCut.Text = "    我的收藏";
            // 
            // btManageMyCollection
            // 
            this.btManageMyCollection.Caption = "整理我的收藏";
            this.btManageMyCollection.Image = global::GARTEDOR.MainUI.Properties.Resources.单据编号规则;
            this.btManageMyCollection.Location = new System.Drawing.Point(24, 19);
            this.btManageMyCollection.ModuleName = null;
            this.btManageMyCollection.Name = "btManageMyCollection";
            this.btManageMyCollection.Size = new System.Drawing.Size(128, 87);
            this.btManageMyCollection.TabIndex = 22;
            // 
            // line5
            // 
            this.line5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line5.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Level;
            this.line5.Location = new System.Drawing.Point(24, 110);
            this.line5.Name = "line5";
            this.line5.Size = new System.Drawing.Size(903, 2);
            this.line5.TabIndex = 1;
            this.line5.Text = "2";
            // 
            // tabBBS
            // 
            this.tabBBS.Controls.Add(this.webBrowser1);
            this.tabBBS.Name = "tabBBS";
            this.tabBBS.Size = new System.Drawing.Size(1037, 758);
            this.tabBBS.Text = "    论坛";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1037, 758);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // tabDesktop
            // 
            this.tabDesktop.Controls.Add(this.myDesktop1);
            this.tabDesktop.Name = "tabDesktop";
            this.tabDesktop.Size = new System.Drawing.Size(1037, 758);
            this.tabDesktop.Text = "我的桌面";
            // 
            // myDesktop1
            // 
            this.myDesktop1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDesktop1.IsStart = false;
            this.myDesktop1.Location = new System.Drawing.Point(0, 0);
            this.myDesktop1.Name = "myDesktop1";
            this.myDesktop1.Size = new System.Drawing.Size(1037, 758);
            this.myDesktop1.TabIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.Default;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silver_04;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.btnTryAppNav);
            this.panel1.Controls.Add(this.btnBBS);
            this.panel1.Controls.Add(this.btnShortCut);
            this.panel1.Controls.Add(this.btnSetting);
            this.panel1.Controls.Add(this.btnFinance);
            this.panel1.Controls.Add(this.btnRetail);
            this.panel1.Controls.Add(this.btnStock);
            this.panel1.Controls.Add(this.btnWholeSale);
            this.panel1.Controls.Add(this.btnPurchase);
            this.panel1.Controls.Add(this.btnDesktop);
            this.panel1.Controls.Add(this.btnBaseDocument);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 84);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(148, 764);
            this.panel1.TabIndex = 13;
            // 
            // btnTryAppNav
            // 
            this.btnTryAppNav.BackColor = System.Drawing.Color.Transparent;
            this.btnTryAppNav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTryAppNav.FlatAppearance.BorderSize = 0;
            this.btnTryAppNav.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTryAppNav.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnTryAppNav.Location = new System.Drawing.Point(10, 367);
            this.btnTryAppNav.Name = "btnTryAppNav";
            this.btnTryAppNav.Size = new System.Drawing.Size(122, 33);
            this.btnTryAppNav.TabIndex = 4;
            this.btnTryAppNav.Text = "试用模式";
            this.btnTryAppNav.UseVisualStyleBackColor = false;
            this.btnTryAppNav.Visible = false;
            this.btnTryAppNav.Click += new System.EventHandler(this.btnTryAppNav_Click);
            // 
            // btnBBS
            // 
            this.btnBBS.BackColor = System.Drawing.Color.Transparent;
            this.btnBBS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBBS.FlatAppearance.BorderSize = 0;
            this.btnBBS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBBS.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnBBS.Location = new System.Drawing.Point(10, 328);
            this.btnBBS.Name = "btnBBS";
            this.btnBBS.Size = new System.Drawing.Size(122, 33);
            this.btnBBS.TabIndex = 3;
            this.btnBBS.Text = "联系我们";
            this.btnBBS.UseVisualStyleBackColor = false;
            this.btnBBS.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnShortCut
            // 
            this.btnShortCut.BackColor = System.Drawing.Color.Transparent;
            this.btnShortCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShortCut.FlatAppearance.BorderSize = 0;
            this.btnShortCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShortCut.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnShortCut.Location = new System.Drawing.Point(10, 293);
            this.btnShortCut.Name = "btnShortCut";
            this.btnShortCut.Size = new System.Drawing.Size(122, 33);
            this.btnShortCut.TabIndex = 3;
            this.btnShortCut.Text = "我的收藏";
            this.btnShortCut.UseVisualStyleBackColor = false;
            this.btnShortCut.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnSetting.Location = new System.Drawing.Point(10, 258);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(122, 33);
            this.btnSetting.TabIndex = 3;
            this.btnSetting.Text = " 设  置";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnFinance
            // 
            this.btnFinance.BackColor = System.Drawing.Color.Transparent;
            this.btnFinance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinance.FlatAppearance.BorderSize = 0;
            this.btnFinance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinance.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnFinance.Location = new System.Drawing.Point(10, 223);
            this.btnFinance.Name = "btnFinance";
            this.btnFinance.Size = new System.Drawing.Size(122, 33);
            this.btnFinance.TabIndex = 3;
            this.btnFinance.Text = "财务管理";
            this.btnFinance.UseVisualStyleBackColor = false;
            this.btnFinance.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnRetail
            // 
            this.btnRetail.BackColor = System.Drawing.Color.Transparent;
            this.btnRetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRetail.FlatAppearance.BorderSize = 0;
            this.btnRetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetail.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnRetail.Location = new System.Drawing.Point(10, 188);
            this.btnRetail.Name = "btnRetail";
            this.btnRetail.Size = new System.Drawing.Size(122, 33);
            this.btnRetail.TabIndex = 3;
            this.btnRetail.Text = "零售管理";
            this.btnRetail.UseVisualStyleBackColor = false;
            this.btnRetail.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnStock
            // 
            this.btnStock.BackColor = System.Drawing.Color.Transparent;
            this.btnStock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStock.FlatAppearance.BorderSize = 0;
            this.btnStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStock.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnStock.Location = new System.Drawing.Point(10, 153);
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(122, 33);
            this.btnStock.TabIndex = 3;
            this.btnStock.Text = "库存管理";
            this.btnStock.UseVisualStyleBackColor = false;
            this.btnStock.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnWholeSale
            // 
            this.btnWholeSale.BackColor = System.Drawing.Color.Transparent;
            this.btnWholeSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWholeSale.FlatAppearance.BorderSize = 0;
            this.btnWholeSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWholeSale.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnWholeSale.Location = new System.Drawing.Point(10, 118);
            this.btnWholeSale.Name = "btnWholeSale";
            this.btnWholeSale.Size = new System.Drawing.Size(122, 33);
            this.btnWholeSale.TabIndex = 3;
            this.btnWholeSale.Text = "批发管理";
            this.btnWholeSale.UseVisualStyleBackColor = false;
            this.btnWholeSale.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPurchase.FlatAppearance.BorderSize = 0;
            this.btnPurchase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPurchase.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnPurchase.Location = new System.Drawing.Point(10, 83);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(122, 33);
            this.btnPurchase.TabIndex = 3;
            this.btnPurchase.Text = "采购管理";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnDesktop
            // 
            this.btnDesktop.BackColor = System.Drawing.Color.Transparent;
            this.btnDesktop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesktop.FlatAppearance.BorderSize = 0;
            this.btnDesktop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesktop.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Bold);
            this.btnDesktop.ForeColor = System.Drawing.Color.Silver;
            this.btnDesktop.Location = new System.Drawing.Point(10, 13);
            this.btnDesktop.Name = "btnDesktop";
            this.btnDesktop.Size = new System.Drawing.Size(122, 33);
            this.btnDesktop.TabIndex = 3;
            this.btnDesktop.Tag = "";
            this.btnDesktop.Text = "系统通知";
            this.btnDesktop.UseVisualStyleBackColor = false;
            this.btnDesktop.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // btnBaseDocument
            // 
            this.btnBaseDocument.BackColor = System.Drawing.Color.Transparent;
            this.btnBaseDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaseDocument.FlatAppearance.BorderSize = 0;
            this.btnBaseDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaseDocument.Font = new System.Drawing.Font("SimSun", 11F);
            this.btnBaseDocument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBaseDocument.Location = new System.Drawing.Point(10, 48);
            this.btnBaseDocument.Name = "btnBaseDocument";
            this.btnBaseDocument.Size = new System.Drawing.Size(122, 33);
            this.btnBaseDocument.TabIndex = 3;
            this.btnBaseDocument.Tag = "selected";
            this.btnBaseDocument.Text = "基础资料";
            this.btnBaseDocument.UseVisualStyleBackColor = false;
            this.btnBaseDocument.Click += new System.EventHandler(this.btnBaseDocument_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblHotLine);
            this.pnlHeader.Controls.Add(this.btHelp);
            this.pnlHeader.Controls.Add(this.smallBtnAbout);
            this.pnlHeader.Controls.Add(this.moduleSmallButton3);
            this.pnlHeader.Controls.Add(this.moduleSmallButton1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1311, 84);
            this.pnlHeader.TabIndex = 14;
            // 
            // lblHotLine
            // 
            this.lblHotLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHotLine.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHotLine.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHotLine.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHotLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHotLine.Location = new System.Drawing.Point(864, 3);
            this.lblHotLine.Name = "lblHotLine";
            this.lblHotLine.Size = new System.Drawing.Size(428, 22);
            this.lblHotLine.TabIndex = 1;
            this.lblHotLine.Text = "服务热线：400-000-0000";
            // 
            // btHelp
            // 
            this.btHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHelp.BackColor = System.Drawing.Color.Transparent;
            this.btHelp.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.btHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btHelp.FlatAppearance.BorderSize = 0;
            this.btHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelp.ForeColor = System.Drawing.Color.White;
            this.btHelp.Location = new System.Drawing.Point(1145, 52);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(70, 23);
            this.btHelp.TabIndex = 0;
            this.btHelp.Text = "帮助";
            this.btHelp.UseVisualStyleBackColor = false;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // smallBtnAbout
            // 
            this.smallBtnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smallBtnAbout.BackColor = System.Drawing.Color.Transparent;
            this.smallBtnAbout.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.smallBtnAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.smallBtnAbout.Caption = "关于";
            this.smallBtnAbout.FlatAppearance.BorderSize = 0;
            this.smallBtnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.smallBtnAbout.ForeColor = System.Drawing.Color.White;
            this.smallBtnAbout.Location = new System.Drawing.Point(1221, 52);
            this.smallBtnAbout.ModuleName = "关于";
            this.smallBtnAbout.Name = "smallBtnAbout";
            this.smallBtnAbout.Size = new System.Drawing.Size(70, 23);
            this.smallBtnAbout.TabIndex = 0;
            this.smallBtnAbout.Text = "关于";
            this.smallBtnAbout.UseVisualStyleBackColor = false;
            // 
            // moduleSmallButton3
            // 
            this.moduleSmallButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moduleSmallButton3.BackColor = System.Drawing.Color.Transparent;
            this.moduleSmallButton3.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.moduleSmallButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.moduleSmallButton3.Caption = "我要提问";
            this.moduleSmallButton3.FlatAppearance.BorderSize = 0;
            this.moduleSmallButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moduleSmallButton3.ForeColor = System.Drawing.Color.White;
            this.moduleSmallButton3.Location = new System.Drawing.Point(1069, 52);
            this.moduleSmallButton3.ModuleName = "系统管理.问题列表";
            this.moduleSmallButton3.Name = "moduleSmallButton3";
            this.moduleSmallButton3.Size = new System.Drawing.Size(70, 23);
            this.moduleSmallButton3.TabIndex = 0;
            this.moduleSmallButton3.Text = "我要提问";
            this.moduleSmallButton3.UseVisualStyleBackColor = false;
            // 
            // moduleSmallButton1
            // 
            this.moduleSmallButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moduleSmallButton1.BackColor = System.Drawing.Color.Transparent;
            this.moduleSmallButton1.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.moduleSmallButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.moduleSmallButton1.Caption = "今日提醒";
            this.moduleSmallButton1.FlatAppearance.BorderSize = 0;
            this.moduleSmallButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moduleSmallButton1.ForeColor = System.Drawing.Color.White;
            this.moduleSmallButton1.Location = new System.Drawing.Point(993, 52);
            this.moduleSmallButton1.ModuleName = "系统管理.每日提醒";
            this.moduleSmallButton1.Name = "moduleSmallButton1";
            this.moduleSmallButton1.Size = new System.Drawing.Size(70, 23);
            this.moduleSmallButton1.TabIndex = 0;
            this.moduleSmallButton1.Text = "今日提醒";
            this.moduleSmallButton1.UseVisualStyleBackColor = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1311, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 848);
            this.barDockControlBottom.Size = new System.Drawing.Size(1311, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 848);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1311, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 848);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 6;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "今日提醒";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "今日必做";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "短消息";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "系统帮助";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "联系我们";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // NavigationCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NavigationCtl";
            this.Size = new System.Drawing.Size(1311, 848);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabBaseDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.tabPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabWholeSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.tabStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabRetail.ResumeLayout(false);
            this.tabFinance.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.tabSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.tabShortCut.ResumeLayout(false);
            this.tabBBS.ResumeLayout(false);
            this.tabDesktop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.ButtonEx buttonEx1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPurchase;
        private DevExpress.XtraTab.XtraTabPage tabBaseDocument;
        private DevExpress.XtraTab.XtraTabPage tabStock;
        private DevExpress.XtraTab.XtraTabPage tabRetail;
        private DevExpress.XtraTab.XtraTabPage tabFinance;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraTab.XtraTabPage tabSetting;
        private DevExpress.XtraTab.XtraTabPage tabShortCut;
        private System.Windows.Forms.PictureBox pictureBox9;
        private ModuleButtonCtl moduleButtonCtl1;
        private ModuleButtonCtl moduleButtonCtl4;
        private ModuleButtonCtl moduleButtonCtl3;
        private ModuleButtonCtl moduleButtonCtl8;
        private ModuleButtonCtl moduleButtonCtl34;
        private ModuleButtonCtl moduleButtonCtl33;
        private ModuleButtonCtl moduleButtonCtl32;
        private ModuleButtonCtl moduleButtonCtl30;
        private ModuleButtonCtl moduleButtonCtl31;
        private ModuleButtonCtl moduleButtonCtl47;
        private ModuleButtonCtl moduleButtonCtl46;
        private ModuleButtonCtl moduleButtonCtl45;
        private ModuleButtonCtl moduleButtonCtl48;
        private ModuleButtonCtl moduleButtonCtl53;
        private ModuleButtonCtl moduleButtonCtl54;
        private ModuleButtonCtl moduleButtonCtl55;
        private System.Windows.Forms.PictureBox pictureBox8;
        private ModuleButtonCtl moduleButtonCtl60;
        private System.Windows.Forms.PictureBox pictureBox14;
        private UtilityControls.Line line2;
        private UtilityControls.Line line5;
        private ModuleButtonCtl btManageMyCollection;
        private ModuleButtonCtl moduleButtonCtl62;
        private ModuleButtonCtl moduleButtonCtl61;
        private ModuleButtonCtl moduleButtonCtl65;
        private ModuleButtonCtl moduleButtonCtl66;
        private ModuleButtonCtl moduleButtonCtl63;
        private ModuleButtonCtl moduleButtonCtl68;
        private ModuleButtonCtl moduleButtonCtl70;
        private ModuleButtonCtl moduleButtonCtl72;
        private ModuleButtonCtl moduleButtonCtl73;
        private ModuleButtonCtl moduleButtonCtl74;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraTab.XtraTabPage tabWholeSale;
        private System.Windows.Forms.PictureBox pictureBox18;
        private ModuleButtonCtl moduleButtonCtl58;
        private ModuleButtonCtl moduleButtonCtl59;
        private ModuleButtonCtl moduleButtonCtl78;
        private ModuleButtonCtl moduleButtonCtl79;
        private ModuleButtonCtl moduleButtonCtl81;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox10;
        private ModuleButtonCtl moduleButtonCtl20;
        private ModuleButtonCtl moduleButtonCtl64;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox23;
        private ModuleButtonCtl moduleButtonCtl82;
        private DevExpress.XtraTab.XtraTabPage tabBBS;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private ModuleButtonCtl moduleButtonCtl10;
        private ModuleButtonCtl moduleButtonCtl19;
        private ModuleButtonCtl moduleButtonCtl18;
        private ModuleButtonCtl moduleButtonCtl9;
        private ModuleButtonCtl moduleButtonCtl17;
        private ModuleButtonCtl moduleButtonCtl15;
        private ModuleButtonCtl moduleButtonCtl16;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Button btnBaseDocument;
        private System.Windows.Forms.Button btnBBS;
        private System.Windows.Forms.Button btnShortCut;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnFinance;
        private System.Windows.Forms.Button btnRetail;
        private System.Windows.Forms.Button btnStock;
        private System.Windows.Forms.Button btnWholeSale;
        private System.Windows.Forms.Button btnPurchase;
        private ModuleButtonCtl moduleButtonCtl11;
        private ModuleButtonCtl moduleButtonCtl7;
        private ModuleButtonCtl moduleButtonCtl6;
        private GARTEDOR.UtilityControls.Line line1;
        private ModuleButtonCtl moduleButtonCtl5;
        private ModuleButtonCtl moduleButtonCtl12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ModuleSmallButton moduleSmallButton1;
        private ModuleSmallButton moduleSmallButton3;
        private ModuleSmallButton smallBtnAbout;
        private System.Windows.Forms.Button btHelp;
        private DevExpress.XtraEditors.LabelControl lblHotLine;
        private System.Windows.Forms.Button btnTryAppNav;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ModuleButtonCtl moduleButtonCtl13;
        private ModuleButtonCtl moduleButtonCtl2;
        private ModuleButtonCtl moduleButtonCtl21;
        private ModuleButtonCtl moduleButtonCtl14;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ModuleButtonCtl moduleButtonCtl23;
        private ModuleButtonCtl moduleButtonCtl22;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevExpress.XtraTab.XtraTabPage tabDesktop;
        private GARTEDOR.MainUI.mydesktop.MyDesktop myDesktop1;
        private System.Windows.Forms.Button btnDesktop;
    }
}
