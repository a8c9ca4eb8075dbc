/*
 * Builds a navigation panel of tabbed pages, each holding designer-placed module buttons for one
 * business area, and binds those buttons to runtime module metadata. After the callback
 * constructor loads the image dictionary and subscribes to favourite changes, BuildNavigation
 * (called directly or through Do) matches each module's menu path to buttons by ModuleName. It
 * copies the module's assembly, class, permission and image onto each match, then creates buttons
 * for saved favourites on tabCollection. Every bound button clicks through bt_ButtonClick, which
 * checks IsCanRun before calling the host's callback. Favourite buttons are laid out in rows by
 * GetLoaction and are taken off and re-added whenever the favourites change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.MainUI.Properties;
using System.IO;
using GARTEDOR.MOD;
using log4net;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraTab;


namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// The docked tab control fills the whole 961x624 surface; the layout constants above are used
    /// only to place favourite buttons on tabCollection, starting at _p and stepping by button
    /// width or height plus a pitch.
    /// </summary>
    public class NavigationCt_bak : UserControl
    {
        /// <summary>
        /// 功能模块按钮宽度
        /// </summary>
        private const int _long = 135;

        /// <summary>
        /// 功能模块按钮高度度
        /// </summary>
        private const int _height = 94;

        /// <summary>
        /// 第一个模块按钮的坐标
        /// </summary>
        private System.Drawing.Point _p = new System.Drawing.Point(27, 210);

        /// <summary>
        /// 两个模块按钮之间的纵向间距
        /// </summary>
        private const int _pitch1 = 20;

        /// <summary>
        /// 两个模块按钮之间的横向间距
        /// </summary>
        private const int _pitch2 = 20;

	    #region private

	        /// <summary> 
	        /// 清理所有正在使用的资源。
	        /// </summary>
	        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
	        protected override void Dispose(bool disposing)
	        {
	            // Only managed disposal releases the component container; base.Dispose then
	            // disposes the child controls, including every run-time button still on a page.
	            if (disposing && (components != null))
	            {
	                components.Dispose();
	            }
	            base.Dispose(disposing);
	        }

	        #region 组件设计器生成的代码

	        /// <summary> 
	        /// 设计器支持所需的方法 - 不要
	        /// 使用代码编辑器修改此方法的内容。
	        /// </summary>
	        private void InitializeComponent()
	        {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationCt_bak));
                this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
                this.tabControl = new DevExpress.XtraTab.XtraTabControl();
                this.tabPurch = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle1 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.pictureBox14 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl60 = new ModuleButtonCtl();
                this.moduleButtonCtl8 = new ModuleButtonCtl();
                this.moduleButtonCtl7 = new ModuleButtonCtl();
                this.moduleButtonCtl6 = new ModuleButtonCtl();
                this.moduleButtonCtl5 = new ModuleButtonCtl();
                this.moduleButtonCtl4 = new ModuleButtonCtl();
                this.moduleButtonCtl3 = new ModuleButtonCtl();
                this.moduleButtonCtl2 = new ModuleButtonCtl();
                this.moduleButtonCtl1 = new ModuleButtonCtl();
                this.pictureBox7 = new System.Windows.Forms.PictureBox();
                this.pictureBox2 = new System.Windows.Forms.PictureBox();
                this.pictureBox3 = new System.Windows.Forms.PictureBox();
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.tabBaseDocument = new DevExpress.XtraTab.XtraTabPage();
                this.splitContainer1 = new System.Windows.Forms.SplitContainer();
                this.splitContainer2 = new System.Windows.Forms.SplitContainer();
                this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
                this.moduleButtonCtl10 = new ModuleButtonCtl();
                this.moduleButtonCtl9 = new ModuleButtonCtl();
                this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
                this.moduleButtonCtl69 = new ModuleButtonCtl();
                this.moduleButtonCtl13 = new ModuleButtonCtl();
                this.moduleButtonCtl12 = new ModuleButtonCtl();
                this.moduleButtonCtl11 = new ModuleButtonCtl();
                this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
                this.line4 = new GARTEDOR.UtilityControls.Line();
                this.line1 = new GARTEDOR.UtilityControls.Line();
                this.moduleButtonCtl21 = new ModuleButtonCtl();
                this.moduleButtonCtl19 = new ModuleButtonCtl();
                this.moduleButtonCtl18 = new ModuleButtonCtl();
                this.moduleButtonCtl17 = new ModuleButtonCtl();
                this.moduleButtonCtl16 = new ModuleButtonCtl();
                this.moduleButtonCtl15 = new ModuleButtonCtl();
                this.moduleButtonCtl14 = new ModuleButtonCtl();
                this.toolbarTitle9 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.tabPriceManager = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle2 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.pictureBox4 = new System.Windows.Forms.PictureBox();
                this.pictureBox11 = new System.Windows.Forms.PictureBox();
                this.pictureBox12 = new System.Windows.Forms.PictureBox();
                this.pictureBox6 = new System.Windows.Forms.PictureBox();
                this.pictureBox5 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl57 = new ModuleButtonCtl();
                this.moduleButtonCtl56 = new ModuleButtonCtl();
                this.pictureBox13 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl29 = new ModuleButtonCtl();
                this.moduleButtonCtl28 = new ModuleButtonCtl();
                this.moduleButtonCtl27 = new ModuleButtonCtl();
                this.moduleButtonCtl26 = new ModuleButtonCtl();
                this.moduleButtonCtl25 = new ModuleButtonCtl();
                this.moduleButtonCtl24 = new ModuleButtonCtl();
                this.moduleButtonCtl23 = new ModuleButtonCtl();
                this.tabSale = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle3 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.pictureBox21 = new System.Windows.Forms.PictureBox();
                this.pictureBox18 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl58 = new ModuleButtonCtl();
                this.moduleButtonCtl59 = new ModuleButtonCtl();
                this.moduleButtonCtl75 = new ModuleButtonCtl();
                this.moduleButtonCtl76 = new ModuleButtonCtl();
                this.moduleButtonCtl77 = new ModuleButtonCtl();
                this.moduleButtonCtl78 = new ModuleButtonCtl();
                this.moduleButtonCtl79 = new ModuleButtonCtl();
                this.moduleButtonCtl80 = new ModuleButtonCtl();
                this.moduleButtonCtl81 = new ModuleButtonCtl();
                this.pictureBox19 = new System.Windows.Forms.PictureBox();
                this.pictureBox20 = new System.Windows.Forms.PictureBox();
                this.pictureBox22 = new System.Windows.Forms.PictureBox();
                this.tabStock = new DevExpress.XtraTab.XtraTabPage();
                this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
                this.pictureBox10 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl36 = new ModuleButtonCtl();
                this.moduleButtonCtl35 = new ModuleButtonCtl();
                this.moduleButtonCtl34 = new ModuleButtonCtl();
                this.moduleButtonCtl33 = new ModuleButtonCtl();
                this.moduleButtonCtl32 = new ModuleButtonCtl();
                this.moduleButtonCtl30 = new ModuleButtonCtl();
                this.moduleButtonCtl31 = new ModuleButtonCtl();
                this.pictureBox9 = new System.Windows.Forms.PictureBox();
                this.toolbarTitle4 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
                this.moduleButtonCtl40 = new ModuleButtonCtl();
                this.moduleButtonCtl39 = new ModuleButtonCtl();
                this.moduleButtonCtl38 = new ModuleButtonCtl();
                this.moduleButtonCtl37 = new ModuleButtonCtl();
                this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
                this.moduleButtonCtl44 = new ModuleButtonCtl();
                this.moduleButtonCtl43 = new ModuleButtonCtl();
                this.moduleButtonCtl42 = new ModuleButtonCtl();
                this.moduleButtonCtl41 = new ModuleButtonCtl();
                this.tabRetail = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle5 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.line2 = new GARTEDOR.UtilityControls.Line();
                this.moduleButtonCtl52 = new ModuleButtonCtl();
                this.moduleButtonCtl51 = new ModuleButtonCtl();
                this.moduleButtonCtl50 = new ModuleButtonCtl();
                this.moduleButtonCtl49 = new ModuleButtonCtl();
                this.moduleButtonCtl48 = new ModuleButtonCtl();
                this.moduleButtonCtl47 = new ModuleButtonCtl();
                this.moduleButtonCtl46 = new ModuleButtonCtl();
                this.moduleButtonCtl45 = new ModuleButtonCtl();
                this.tabFinance = new DevExpress.XtraTab.XtraTabPage();
                this.splitContainer3 = new System.Windows.Forms.SplitContainer();
                this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
                this.pictureBox15 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl55 = new ModuleButtonCtl();
                this.pictureBox8 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl54 = new ModuleButtonCtl();
                this.moduleButtonCtl53 = new ModuleButtonCtl();
                this.moduleButtonCtl67 = new ModuleButtonCtl();
                this.moduleButtonCtl68 = new ModuleButtonCtl();
                this.toolbarTitle6 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
                this.pictureBox16 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl74 = new ModuleButtonCtl();
                this.moduleButtonCtl70 = new ModuleButtonCtl();
                this.pictureBox17 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl71 = new ModuleButtonCtl();
                this.moduleButtonCtl73 = new ModuleButtonCtl();
                this.moduleButtonCtl72 = new ModuleButtonCtl();
                this.tabInitSet = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle7 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.pictureBox29 = new System.Windows.Forms.PictureBox();
                this.pictureBox28 = new System.Windows.Forms.PictureBox();
                this.pictureBox27 = new System.Windows.Forms.PictureBox();
                this.pictureBox26 = new System.Windows.Forms.PictureBox();
                this.pictureBox25 = new System.Windows.Forms.PictureBox();
                this.pictureBox24 = new System.Windows.Forms.PictureBox();
                this.pictureBox23 = new System.Windows.Forms.PictureBox();
                this.moduleButtonCtl82 = new ModuleButtonCtl();
                this.moduleButtonCtl64 = new ModuleButtonCtl();
                this.moduleButtonCtl20 = new ModuleButtonCtl();
                this.moduleButtonCtl65 = new ModuleButtonCtl();
                this.moduleButtonCtl66 = new ModuleButtonCtl();
                this.moduleButtonCtl63 = new ModuleButtonCtl();
                this.moduleButtonCtl62 = new ModuleButtonCtl();
                this.moduleButtonCtl61 = new ModuleButtonCtl();
                this.tabCollection = new DevExpress.XtraTab.XtraTabPage();
                this.toolbarTitle8 = new GARTEDOR.UtilityControls.ToolbarTitle();
                this.btManageMyCollection = new ModuleButtonCtl();
                this.line5 = new GARTEDOR.UtilityControls.Line();
                this.tabBBS = new DevExpress.XtraTab.XtraTabPage();
                this.webBrowser1 = new System.Windows.Forms.WebBrowser();
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
                this.tabControl.SuspendLayout();
                this.tabPurch.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                this.tabBaseDocument.SuspendLayout();
                this.splitContainer1.Panel1.SuspendLayout();
                this.splitContainer1.Panel2.SuspendLayout();
                this.splitContainer1.SuspendLayout();
                this.splitContainer2.Panel1.SuspendLayout();
                this.splitContainer2.Panel2.SuspendLayout();
                this.splitContainer2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
                this.groupControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
                this.groupControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
                this.groupControl5.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle9)).BeginInit();
                this.tabPriceManager.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
                this.tabSale.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
                this.tabStock.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
                this.groupControl3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
                this.groupControl6.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
                this.groupControl4.SuspendLayout();
                this.tabRetail.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle5)).BeginInit();
                this.tabFinance.SuspendLayout();
                this.splitContainer3.Panel1.SuspendLayout();
                this.splitContainer3.Panel2.SuspendLayout();
                this.splitContainer3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
                this.groupControl7.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle6)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
                this.groupControl8.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
                this.tabInitSet.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle7)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
                this.tabCollection.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle8)).BeginInit();
                this.tabBBS.SuspendLayout();
                this.SuspendLayout();
                // 
                // buttonEx1
                // 
                this.buttonEx1.ButtonAction = ButtonEx.ButtonActionType.LoadMaxForm;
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
                this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.tabControl.AppearancePage.Header.Options.UseBackColor = true;
                this.tabControl.AppearancePage.Header.Options.UseBorderColor = true;
                this.tabControl.AppearancePage.Header.Options.UseFont = true;
                this.tabControl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.tabControl.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.tabControl.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.tabControl.AppearancePage.HeaderActive.Options.UseBackColor = true;
                this.tabControl.AppearancePage.HeaderActive.Options.UseBorderColor = true;
                this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
                this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
                this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
                this.tabControl.Location = new System.Drawing.Point(0, 0);
                this.tabControl.Name = "tabControl";
                this.tabControl.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
                this.tabControl.PaintStyleName = "Skin";
                this.tabControl.SelectedTabPage = this.tabPurch;
                this.tabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
                this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                this.tabControl.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
                this.tabControl.Size = new System.Drawing.Size(961, 624);
                this.tabControl.TabIndex = 1;
                this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBaseDocument,
            this.tabPriceManager,
            this.tabPurch,
            this.tabSale,
            this.tabStock,
            this.tabRetail,
            this.tabFinance,
            this.tabInitSet,
            this.tabCollection,
            this.tabBBS});
                this.tabControl.TabStop = false;
                this.tabControl.Text = "tabControl";
                // 
                // tabPurch
                // 
                this.tabPurch.Controls.Add(this.toolbarTitle1);
                this.tabPurch.Controls.Add(this.pictureBox14);
                this.tabPurch.Controls.Add(this.moduleButtonCtl60);
                this.tabPurch.Controls.Add(this.moduleButtonCtl8);
                this.tabPurch.Controls.Add(this.moduleButtonCtl7);
                this.tabPurch.Controls.Add(this.moduleButtonCtl6);
                this.tabPurch.Controls.Add(this.moduleButtonCtl5);
                this.tabPurch.Controls.Add(this.moduleButtonCtl4);
                this.tabPurch.Controls.Add(this.moduleButtonCtl3);
                this.tabPurch.Controls.Add(this.moduleButtonCtl2);
                this.tabPurch.Controls.Add(this.moduleButtonCtl1);
                this.tabPurch.Controls.Add(this.pictureBox7);
                this.tabPurch.Controls.Add(this.pictureBox2);
                this.tabPurch.Controls.Add(this.pictureBox3);
                this.tabPurch.Controls.Add(this.pictureBox1);
                this.tabPurch.Name = "tabPurch";
                this.tabPurch.Size = new System.Drawing.Size(819, 615);
                this.tabPurch.Text = "    采购管理    ";
                // 
                // toolbarTitle1
                // 
                this.toolbarTitle1.Caption = "采购流程图";
                this.toolbarTitle1.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle1.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle1.Name = "toolbarTitle1";
                this.toolbarTitle1.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle1.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle1.TabIndex = 78;
                this.toolbarTitle1.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle1.ToolbarTitleImage")));
                // 
                // pictureBox14
                // 
                this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
                this.pictureBox14.Location = new System.Drawing.Point(141, 411);
                this.pictureBox14.Name = "pictureBox14";
                this.pictureBox14.Size = new System.Drawing.Size(24, 36);
                this.pictureBox14.TabIndex = 77;
                this.pictureBox14.TabStop = false;
                // 
                // moduleButtonCtl60
                // 
                this.moduleButtonCtl60.Caption = "进出库";
                this.moduleButtonCtl60.Enabled = false;
                this.moduleButtonCtl60.Image = global::GARTEDOR.MainUI.Properties.Resources.仓库;
                this.moduleButtonCtl60.Location = new System.Drawing.Point(86, 316);
                this.moduleButtonCtl60.ModuleName = null;
                this.moduleButtonCtl60.Name = "moduleButtonCtl60";
                this.moduleButtonCtl60.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl60.TabIndex = 61;
                // 
                // moduleButtonCtl8
                // 
                this.moduleButtonCtl8.Caption = "库存查询";
                this.moduleButtonCtl8.Location = new System.Drawing.Point(86, 468);
                this.moduleButtonCtl8.ModuleName = "库存查询";
                this.moduleButtonCtl8.Name = "moduleButtonCtl8";
                this.moduleButtonCtl8.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl8.TabIndex = 33;
                this.moduleButtonCtl8.Tag = "库存查询";
                // 
                // moduleButtonCtl7
                // 
                this.moduleButtonCtl7.Caption = "应付冲账";
                this.moduleButtonCtl7.Location = new System.Drawing.Point(720, 308);
                this.moduleButtonCtl7.ModuleName = "应付冲账";
                this.moduleButtonCtl7.Name = "moduleButtonCtl7";
                this.moduleButtonCtl7.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl7.TabIndex = 32;
                this.moduleButtonCtl7.Tag = "";
                // 
                // moduleButtonCtl6
                // 
                this.moduleButtonCtl6.Caption = "付款单管理";
                this.moduleButtonCtl6.Location = new System.Drawing.Point(508, 384);
                this.moduleButtonCtl6.ModuleName = "付款单管理";
                this.moduleButtonCtl6.Name = "moduleButtonCtl6";
                this.moduleButtonCtl6.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl6.TabIndex = 31;
                this.moduleButtonCtl6.Tag = "付款单管理";
                // 
                // moduleButtonCtl5
                // 
                this.moduleButtonCtl5.Caption = "应付账单管理";
                this.moduleButtonCtl5.Location = new System.Drawing.Point(508, 236);
                this.moduleButtonCtl5.ModuleName = "应付账单管理";
                this.moduleButtonCtl5.Name = "moduleButtonCtl5";
                this.moduleButtonCtl5.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl5.TabIndex = 30;
                this.moduleButtonCtl5.Tag = "应付账单管理";
                // 
                // moduleButtonCtl4
                // 
                this.moduleButtonCtl4.Caption = "采购退货出库";
                this.moduleButtonCtl4.Location = new System.Drawing.Point(304, 384);
                this.moduleButtonCtl4.ModuleName = "采购退货出库";
                this.moduleButtonCtl4.Name = "moduleButtonCtl4";
                this.moduleButtonCtl4.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl4.TabIndex = 29;
                this.moduleButtonCtl4.Tag = "采购退货出库";
                // 
                // moduleButtonCtl3
                // 
                this.moduleButtonCtl3.Caption = "采购入库";
                this.moduleButtonCtl3.Location = new System.Drawing.Point(304, 236);
                this.moduleButtonCtl3.ModuleName = "采购入库";
                this.moduleButtonCtl3.Name = "moduleButtonCtl3";
                this.moduleButtonCtl3.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl3.TabIndex = 28;
                this.moduleButtonCtl3.Tag = "采购入库";
                // 
                // moduleButtonCtl2
                // 
                this.moduleButtonCtl2.Caption = "采购退货";
                this.moduleButtonCtl2.Location = new System.Drawing.Point(183, 101);
                this.moduleButtonCtl2.ModuleName = "采购退货单";
                this.moduleButtonCtl2.Name = "moduleButtonCtl2";
                this.moduleButtonCtl2.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl2.TabIndex = 27;
                this.moduleButtonCtl2.Tag = "采购退货单";
                // 
                // moduleButtonCtl1
                // 
                this.moduleButtonCtl1.Caption = "采购订单";
                this.moduleButtonCtl1.Location = new System.Drawing.Point(3, 101);
                this.moduleButtonCtl1.ModuleName = "采购订单";
                this.moduleButtonCtl1.Name = "moduleButtonCtl1";
                this.moduleButtonCtl1.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl1.TabIndex = 26;
                this.moduleButtonCtl1.Tag = "采购订单";
                // 
                // pictureBox7
                // 
                this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
                this.pictureBox7.Location = new System.Drawing.Point(656, 283);
                this.pictureBox7.Name = "pictureBox7";
                this.pictureBox7.Size = new System.Drawing.Size(58, 146);
                this.pictureBox7.TabIndex = 23;
                this.pictureBox7.TabStop = false;
                // 
                // pictureBox2
                // 
                this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
                this.pictureBox2.Location = new System.Drawing.Point(445, 283);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(57, 146);
                this.pictureBox2.TabIndex = 12;
                this.pictureBox2.TabStop = false;
                // 
                // pictureBox3
                // 
                this.pictureBox3.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
                this.pictureBox3.Location = new System.Drawing.Point(237, 283);
                this.pictureBox3.Name = "pictureBox3";
                this.pictureBox3.Size = new System.Drawing.Size(59, 146);
                this.pictureBox3.TabIndex = 11;
                this.pictureBox3.TabStop = false;
                // 
                // pictureBox1
                // 
                this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
                this.pictureBox1.Location = new System.Drawing.Point(80, 220);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(146, 54);
                this.pictureBox1.TabIndex = 2;
                this.pictureBox1.TabStop = false;
                // 
                // tabBaseDocument
                // 
                this.tabBaseDocument.Controls.Add(this.splitContainer1);
                this.tabBaseDocument.Controls.Add(this.toolbarTitle9);
                this.tabBaseDocument.Name = "tabBaseDocument";
                this.tabBaseDocument.Size = new System.Drawing.Size(819, 615);
                this.tabBaseDocument.Text = "    基础资料 ";
                // 
                // splitContainer1
                // 
                this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.splitContainer1.Location = new System.Drawing.Point(0, 64);
                this.splitContainer1.Name = "splitContainer1";
                this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
                // 
                // splitContainer1.Panel1
                // 
                this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
                // 
                // splitContainer1.Panel2
                // 
                this.splitContainer1.Panel2.Controls.Add(this.groupControl5);
                this.splitContainer1.Size = new System.Drawing.Size(819, 551);
                this.splitContainer1.SplitterDistance = 161;
                this.splitContainer1.TabIndex = 78;
                // 
                // splitContainer2
                // 
                this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.splitContainer2.Location = new System.Drawing.Point(0, 0);
                this.splitContainer2.Name = "splitContainer2";
                // 
                // splitContainer2.Panel1
                // 
                this.splitContainer2.Panel1.Controls.Add(this.groupControl1);
                // 
                // splitContainer2.Panel2
                // 
                this.splitContainer2.Panel2.Controls.Add(this.groupControl2);
                this.splitContainer2.Size = new System.Drawing.Size(819, 161);
                this.splitContainer2.SplitterDistance = 290;
                this.splitContainer2.TabIndex = 77;
                // 
                // groupControl1
                // 
                this.groupControl1.Controls.Add(this.moduleButtonCtl10);
                this.groupControl1.Controls.Add(this.moduleButtonCtl9);
                this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl1.Location = new System.Drawing.Point(0, 0);
                this.groupControl1.Name = "groupControl1";
                this.groupControl1.Size = new System.Drawing.Size(290, 161);
                this.groupControl1.TabIndex = 75;
                this.groupControl1.Text = "内部资料";
                // 
                // moduleButtonCtl10
                // 
                this.moduleButtonCtl10.Caption = "员工资料";
                this.moduleButtonCtl10.Location = new System.Drawing.Point(149, 52);
                this.moduleButtonCtl10.ModuleName = "员工资料";
                this.moduleButtonCtl10.Name = "moduleButtonCtl10";
                this.moduleButtonCtl10.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl10.TabIndex = 1;
                // 
                // moduleButtonCtl9
                // 
                this.moduleButtonCtl9.Caption = "组织架构";
                this.moduleButtonCtl9.Location = new System.Drawing.Point(4, 52);
                this.moduleButtonCtl9.ModuleName = "组织架构";
                this.moduleButtonCtl9.Name = "moduleButtonCtl9";
                this.moduleButtonCtl9.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl9.TabIndex = 0;
                // 
                // groupControl2
                // 
                this.groupControl2.Controls.Add(this.moduleButtonCtl69);
                this.groupControl2.Controls.Add(this.moduleButtonCtl13);
                this.groupControl2.Controls.Add(this.moduleButtonCtl12);
                this.groupControl2.Controls.Add(this.moduleButtonCtl11);
                this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl2.Location = new System.Drawing.Point(0, 0);
                this.groupControl2.Name = "groupControl2";
                this.groupControl2.Size = new System.Drawing.Size(525, 161);
                this.groupControl2.TabIndex = 76;
                this.groupControl2.Text = "合作伙伴";
                // 
                // moduleButtonCtl69
                // 
                this.moduleButtonCtl69.Caption = "客户资料";
                this.moduleButtonCtl69.Location = new System.Drawing.Point(422, 52);
                this.moduleButtonCtl69.ModuleName = "客户资料";
                this.moduleButtonCtl69.Name = "moduleButtonCtl69";
                this.moduleButtonCtl69.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl69.TabIndex = 49;
                // 
                // moduleButtonCtl13
                // 
                this.moduleButtonCtl13.Caption = "客户类别";
                this.moduleButtonCtl13.Location = new System.Drawing.Point(288, 52);
                this.moduleButtonCtl13.ModuleName = "客户类别";
                this.moduleButtonCtl13.Name = "moduleButtonCtl13";
                this.moduleButtonCtl13.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl13.TabIndex = 48;
                // 
                // moduleButtonCtl12
                // 
                this.moduleButtonCtl12.Caption = "供应商资料";
                this.moduleButtonCtl12.Location = new System.Drawing.Point(146, 52);
                this.moduleButtonCtl12.ModuleName = "供应商资料";
                this.moduleButtonCtl12.Name = "moduleButtonCtl12";
                this.moduleButtonCtl12.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl12.TabIndex = 47;
                // 
                // moduleButtonCtl11
                // 
                this.moduleButtonCtl11.Caption = "供应商类别";
                this.moduleButtonCtl11.Location = new System.Drawing.Point(4, 52);
                this.moduleButtonCtl11.ModuleName = "供应商类别";
                this.moduleButtonCtl11.Name = "moduleButtonCtl11";
                this.moduleButtonCtl11.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl11.TabIndex = 46;
                // 
                // groupControl5
                // 
                this.groupControl5.Controls.Add(this.line4);
                this.groupControl5.Controls.Add(this.line1);
                this.groupControl5.Controls.Add(this.moduleButtonCtl21);
                this.groupControl5.Controls.Add(this.moduleButtonCtl19);
                this.groupControl5.Controls.Add(this.moduleButtonCtl18);
                this.groupControl5.Controls.Add(this.moduleButtonCtl17);
                this.groupControl5.Controls.Add(this.moduleButtonCtl16);
                this.groupControl5.Controls.Add(this.moduleButtonCtl15);
                this.groupControl5.Controls.Add(this.moduleButtonCtl14);
                this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl5.Location = new System.Drawing.Point(0, 0);
                this.groupControl5.Name = "groupControl5";
                this.groupControl5.Size = new System.Drawing.Size(819, 386);
                this.groupControl5.TabIndex = 77;
                this.groupControl5.Text = "系统数据";
                // 
                // line4
                // 
                this.line4.BackColor = System.Drawing.Color.DarkGray;
                this.line4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.line4.ForeColor = System.Drawing.Color.Black;
                this.line4.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
                this.line4.Location = new System.Drawing.Point(34, 246);
                this.line4.Name = "line4";
                this.line4.Size = new System.Drawing.Size(599, 2);
                this.line4.TabIndex = 68;
                this.line4.Text = "2";
                // 
                // line1
                // 
                this.line1.BackColor = System.Drawing.Color.DarkGray;
                this.line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.line1.ForeColor = System.Drawing.Color.Black;
                this.line1.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
                this.line1.Location = new System.Drawing.Point(34, 130);
                this.line1.Name = "line1";
                this.line1.Size = new System.Drawing.Size(599, 2);
                this.line1.TabIndex = 67;
                this.line1.Text = "2";
                // 
                // moduleButtonCtl21
                // 
                this.moduleButtonCtl21.Caption = "收付款类型";
                this.moduleButtonCtl21.Location = new System.Drawing.Point(20, 258);
                this.moduleButtonCtl21.ModuleName = "收付款类型";
                this.moduleButtonCtl21.Name = "moduleButtonCtl21";
                this.moduleButtonCtl21.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl21.TabIndex = 65;
                // 
                // moduleButtonCtl19
                // 
                this.moduleButtonCtl19.Caption = "商品资料";
                this.moduleButtonCtl19.Location = new System.Drawing.Point(310, 148);
                this.moduleButtonCtl19.ModuleName = "商品资料";
                this.moduleButtonCtl19.Name = "moduleButtonCtl19";
                this.moduleButtonCtl19.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl19.TabIndex = 63;
                // 
                // moduleButtonCtl18
                // 
                this.moduleButtonCtl18.Caption = "商品类型";
                this.moduleButtonCtl18.Location = new System.Drawing.Point(169, 148);
                this.moduleButtonCtl18.ModuleName = "商品类型";
                this.moduleButtonCtl18.Name = "moduleButtonCtl18";
                this.moduleButtonCtl18.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl18.TabIndex = 62;
                // 
                // moduleButtonCtl17
                // 
                this.moduleButtonCtl17.Caption = "品牌资料";
                this.moduleButtonCtl17.Location = new System.Drawing.Point(20, 148);
                this.moduleButtonCtl17.ModuleName = "品牌资料";
                this.moduleButtonCtl17.Name = "moduleButtonCtl17";
                this.moduleButtonCtl17.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl17.TabIndex = 61;
                // 
                // moduleButtonCtl16
                // 
                this.moduleButtonCtl16.Caption = "进出库用途";
                this.moduleButtonCtl16.Location = new System.Drawing.Point(310, 31);
                this.moduleButtonCtl16.ModuleName = "进出库用途";
                this.moduleButtonCtl16.Name = "moduleButtonCtl16";
                this.moduleButtonCtl16.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl16.TabIndex = 60;
                // 
                // moduleButtonCtl15
                // 
                this.moduleButtonCtl15.Caption = "系统代码";
                this.moduleButtonCtl15.Location = new System.Drawing.Point(165, 31);
                this.moduleButtonCtl15.ModuleName = "系统代码";
                this.moduleButtonCtl15.Name = "moduleButtonCtl15";
                this.moduleButtonCtl15.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl15.TabIndex = 59;
                // 
                // moduleButtonCtl14
                // 
                this.moduleButtonCtl14.Caption = "设置单据编号规则";
                this.moduleButtonCtl14.Location = new System.Drawing.Point(20, 31);
                this.moduleButtonCtl14.ModuleName = "设置单据编号规则";
                this.moduleButtonCtl14.Name = "moduleButtonCtl14";
                this.moduleButtonCtl14.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl14.TabIndex = 58;
                // 
                // toolbarTitle9
                // 
                this.toolbarTitle9.Caption = "基础资料";
                this.toolbarTitle9.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle9.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle9.Name = "toolbarTitle9";
                this.toolbarTitle9.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle9.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle9.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle9.TabIndex = 79;
                this.toolbarTitle9.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle9.ToolbarTitleImage")));
                // 
                // tabPriceManager
                // 
                this.tabPriceManager.Controls.Add(this.toolbarTitle2);
                this.tabPriceManager.Controls.Add(this.pictureBox4);
                this.tabPriceManager.Controls.Add(this.pictureBox11);
                this.tabPriceManager.Controls.Add(this.pictureBox12);
                this.tabPriceManager.Controls.Add(this.pictureBox6);
                this.tabPriceManager.Controls.Add(this.pictureBox5);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl57);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl56);
                this.tabPriceManager.Controls.Add(this.pictureBox13);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl29);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl28);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl27);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl26);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl25);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl24);
                this.tabPriceManager.Controls.Add(this.moduleButtonCtl23);
                this.tabPriceManager.Name = "tabPriceManager";
                this.tabPriceManager.Size = new System.Drawing.Size(819, 615);
                this.tabPriceManager.Text = "    价格管理";
                // 
                // toolbarTitle2
                // 
                this.toolbarTitle2.Caption = "价格资料维护";
                this.toolbarTitle2.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle2.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle2.Name = "toolbarTitle2";
                this.toolbarTitle2.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle2.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle2.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle2.TabIndex = 85;
                this.toolbarTitle2.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle2.ToolbarTitleImage")));
                // 
                // pictureBox4
                // 
                this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
                this.pictureBox4.Location = new System.Drawing.Point(443, 399);
                this.pictureBox4.Name = "pictureBox4";
                this.pictureBox4.Size = new System.Drawing.Size(39, 24);
                this.pictureBox4.TabIndex = 84;
                this.pictureBox4.TabStop = false;
                // 
                // pictureBox11
                // 
                this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
                this.pictureBox11.Location = new System.Drawing.Point(443, 258);
                this.pictureBox11.Name = "pictureBox11";
                this.pictureBox11.Size = new System.Drawing.Size(39, 24);
                this.pictureBox11.TabIndex = 83;
                this.pictureBox11.TabStop = false;
                // 
                // pictureBox12
                // 
                this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
                this.pictureBox12.Location = new System.Drawing.Point(443, 121);
                this.pictureBox12.Name = "pictureBox12";
                this.pictureBox12.Size = new System.Drawing.Size(39, 24);
                this.pictureBox12.TabIndex = 82;
                this.pictureBox12.TabStop = false;
                // 
                // pictureBox6
                // 
                this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
                this.pictureBox6.Location = new System.Drawing.Point(218, 399);
                this.pictureBox6.Name = "pictureBox6";
                this.pictureBox6.Size = new System.Drawing.Size(39, 24);
                this.pictureBox6.TabIndex = 81;
                this.pictureBox6.TabStop = false;
                // 
                // pictureBox5
                // 
                this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
                this.pictureBox5.Location = new System.Drawing.Point(218, 258);
                this.pictureBox5.Name = "pictureBox5";
                this.pictureBox5.Size = new System.Drawing.Size(39, 24);
                this.pictureBox5.TabIndex = 80;
                this.pictureBox5.TabStop = false;
                // 
                // moduleButtonCtl57
                // 
                this.moduleButtonCtl57.Caption = "采购价格体系设置";
                this.moduleButtonCtl57.Location = new System.Drawing.Point(504, 106);
                this.moduleButtonCtl57.ModuleName = "采购价格体系设置";
                this.moduleButtonCtl57.Name = "moduleButtonCtl57";
                this.moduleButtonCtl57.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl57.TabIndex = 79;
                // 
                // moduleButtonCtl56
                // 
                this.moduleButtonCtl56.Caption = "批发价格体系设置";
                this.moduleButtonCtl56.Location = new System.Drawing.Point(504, 244);
                this.moduleButtonCtl56.ModuleName = "批发价格体系设置";
                this.moduleButtonCtl56.Name = "moduleButtonCtl56";
                this.moduleButtonCtl56.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl56.TabIndex = 78;
                // 
                // pictureBox13
                // 
                this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
                this.pictureBox13.Location = new System.Drawing.Point(218, 121);
                this.pictureBox13.Name = "pictureBox13";
                this.pictureBox13.Size = new System.Drawing.Size(39, 24);
                this.pictureBox13.TabIndex = 77;
                this.pictureBox13.TabStop = false;
                // 
                // moduleButtonCtl29
                // 
                this.moduleButtonCtl29.Caption = "零售价调整";
                this.moduleButtonCtl29.Location = new System.Drawing.Point(283, 382);
                this.moduleButtonCtl29.ModuleName = "零售价调整";
                this.moduleButtonCtl29.Name = "moduleButtonCtl29";
                this.moduleButtonCtl29.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl29.TabIndex = 73;
                // 
                // moduleButtonCtl28
                // 
                this.moduleButtonCtl28.Caption = "批发价格调整";
                this.moduleButtonCtl28.Location = new System.Drawing.Point(283, 244);
                this.moduleButtonCtl28.ModuleName = "批发价格调整";
                this.moduleButtonCtl28.Name = "moduleButtonCtl28";
                this.moduleButtonCtl28.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl28.TabIndex = 72;
                // 
                // moduleButtonCtl27
                // 
                this.moduleButtonCtl27.Caption = "采购价格调整";
                this.moduleButtonCtl27.Location = new System.Drawing.Point(283, 106);
                this.moduleButtonCtl27.ModuleName = "采购价格调整";
                this.moduleButtonCtl27.Name = "moduleButtonCtl27";
                this.moduleButtonCtl27.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl27.TabIndex = 71;
                // 
                // moduleButtonCtl26
                // 
                this.moduleButtonCtl26.Caption = "零售价格体系设置";
                this.moduleButtonCtl26.Location = new System.Drawing.Point(504, 382);
                this.moduleButtonCtl26.ModuleName = "零售价格体系设置";
                this.moduleButtonCtl26.Name = "moduleButtonCtl26";
                this.moduleButtonCtl26.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl26.TabIndex = 70;
                // 
                // moduleButtonCtl25
                // 
                this.moduleButtonCtl25.Caption = "零售价格体系";
                this.moduleButtonCtl25.Location = new System.Drawing.Point(62, 382);
                this.moduleButtonCtl25.ModuleName = "零售价格体系";
                this.moduleButtonCtl25.Name = "moduleButtonCtl25";
                this.moduleButtonCtl25.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl25.TabIndex = 69;
                // 
                // moduleButtonCtl24
                // 
                this.moduleButtonCtl24.Caption = "批发价格体系";
                this.moduleButtonCtl24.Location = new System.Drawing.Point(62, 244);
                this.moduleButtonCtl24.ModuleName = "批发价格体系";
                this.moduleButtonCtl24.Name = "moduleButtonCtl24";
                this.moduleButtonCtl24.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl24.TabIndex = 68;
                // 
                // moduleButtonCtl23
                // 
                this.moduleButtonCtl23.Caption = "采购价格体系";
                this.moduleButtonCtl23.Location = new System.Drawing.Point(62, 106);
                this.moduleButtonCtl23.ModuleName = "采购价格体系";
                this.moduleButtonCtl23.Name = "moduleButtonCtl23";
                this.moduleButtonCtl23.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl23.TabIndex = 67;
                // 
                // tabSale
                // 
                this.tabSale.Controls.Add(this.toolbarTitle3);
                this.tabSale.Controls.Add(this.pictureBox21);
                this.tabSale.Controls.Add(this.pictureBox18);
                this.tabSale.Controls.Add(this.moduleButtonCtl58);
                this.tabSale.Controls.Add(this.moduleButtonCtl59);
                this.tabSale.Controls.Add(this.moduleButtonCtl75);
                this.tabSale.Controls.Add(this.moduleButtonCtl76);
                this.tabSale.Controls.Add(this.moduleButtonCtl77);
                this.tabSale.Controls.Add(this.moduleButtonCtl78);
                this.tabSale.Controls.Add(this.moduleButtonCtl79);
                this.tabSale.Controls.Add(this.moduleButtonCtl80);
                this.tabSale.Controls.Add(this.moduleButtonCtl81);
                this.tabSale.Controls.Add(this.pictureBox19);
                this.tabSale.Controls.Add(this.pictureBox20);
                this.tabSale.Controls.Add(this.pictureBox22);
                this.tabSale.Name = "tabSale";
                this.tabSale.Size = new System.Drawing.Size(819, 615);
                this.tabSale.Text = "　　批发管理";
                // 
                // toolbarTitle3
                // 
                this.toolbarTitle3.Caption = "分销业务流程图";
                this.toolbarTitle3.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle3.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle3.Name = "toolbarTitle3";
                this.toolbarTitle3.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle3.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle3.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle3.TabIndex = 94;
                this.toolbarTitle3.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle3.ToolbarTitleImage")));
                // 
                // pictureBox21
                // 
                this.pictureBox21.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
                this.pictureBox21.Location = new System.Drawing.Point(237, 283);
                this.pictureBox21.Name = "pictureBox21";
                this.pictureBox21.Size = new System.Drawing.Size(59, 146);
                this.pictureBox21.TabIndex = 93;
                this.pictureBox21.TabStop = false;
                // 
                // pictureBox18
                // 
                this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
                this.pictureBox18.Location = new System.Drawing.Point(141, 411);
                this.pictureBox18.Name = "pictureBox18";
                this.pictureBox18.Size = new System.Drawing.Size(24, 36);
                this.pictureBox18.TabIndex = 91;
                this.pictureBox18.TabStop = false;
                // 
                // moduleButtonCtl58
                // 
                this.moduleButtonCtl58.Caption = "进出库";
                this.moduleButtonCtl58.Enabled = false;
                this.moduleButtonCtl58.Image = global::GARTEDOR.MainUI.Properties.Resources.仓库;
                this.moduleButtonCtl58.Location = new System.Drawing.Point(86, 316);
                this.moduleButtonCtl58.ModuleName = null;
                this.moduleButtonCtl58.Name = "moduleButtonCtl58";
                this.moduleButtonCtl58.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl58.TabIndex = 90;
                // 
                // moduleButtonCtl59
                // 
                this.moduleButtonCtl59.Caption = "库存查询";
                this.moduleButtonCtl59.Location = new System.Drawing.Point(86, 468);
                this.moduleButtonCtl59.ModuleName = "库存查询";
                this.moduleButtonCtl59.Name = "moduleButtonCtl59";
                this.moduleButtonCtl59.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl59.TabIndex = 89;
                this.moduleButtonCtl59.Tag = "库存查询";
                // 
                // moduleButtonCtl75
                // 
                this.moduleButtonCtl75.Caption = "应收冲账";
                this.moduleButtonCtl75.Location = new System.Drawing.Point(720, 308);
                this.moduleButtonCtl75.ModuleName = "应收冲账";
                this.moduleButtonCtl75.Name = "moduleButtonCtl75";
                this.moduleButtonCtl75.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl75.TabIndex = 88;
                this.moduleButtonCtl75.Tag = "";
                // 
                // moduleButtonCtl76
                // 
                this.moduleButtonCtl76.Caption = "收款单管理";
                this.moduleButtonCtl76.Location = new System.Drawing.Point(508, 384);
                this.moduleButtonCtl76.ModuleName = "收款单管理";
                this.moduleButtonCtl76.Name = "moduleButtonCtl76";
                this.moduleButtonCtl76.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl76.TabIndex = 87;
                this.moduleButtonCtl76.Tag = "";
                // 
                // moduleButtonCtl77
                // 
                this.moduleButtonCtl77.Caption = "应收账单管理";
                this.moduleButtonCtl77.Location = new System.Drawing.Point(508, 236);
                this.moduleButtonCtl77.ModuleName = "应收账单管理";
                this.moduleButtonCtl77.Name = "moduleButtonCtl77";
                this.moduleButtonCtl77.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl77.TabIndex = 86;
                this.moduleButtonCtl77.Tag = "";
                // 
                // moduleButtonCtl78
                // 
                this.moduleButtonCtl78.Caption = "销售退货入库";
                this.moduleButtonCtl78.Location = new System.Drawing.Point(304, 384);
                this.moduleButtonCtl78.ModuleName = "销售退货入库";
                this.moduleButtonCtl78.Name = "moduleButtonCtl78";
                this.moduleButtonCtl78.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl78.TabIndex = 85;
                this.moduleButtonCtl78.Tag = "";
                // 
                // moduleButtonCtl79
                // 
                this.moduleButtonCtl79.Caption = "销售发货";
                this.moduleButtonCtl79.Location = new System.Drawing.Point(304, 236);
                this.moduleButtonCtl79.ModuleName = "销售发货";
                this.moduleButtonCtl79.Name = "moduleButtonCtl79";
                this.moduleButtonCtl79.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl79.TabIndex = 84;
                this.moduleButtonCtl79.Tag = "";
                // 
                // moduleButtonCtl80
                // 
                this.moduleButtonCtl80.Caption = "销售退货";
                this.moduleButtonCtl80.Location = new System.Drawing.Point(183, 101);
                this.moduleButtonCtl80.ModuleName = "销售退货";
                this.moduleButtonCtl80.Name = "moduleButtonCtl80";
                this.moduleButtonCtl80.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl80.TabIndex = 83;
                this.moduleButtonCtl80.Tag = "";
                // 
                // moduleButtonCtl81
                // 
                this.moduleButtonCtl81.Caption = "销售订单";
                this.moduleButtonCtl81.Location = new System.Drawing.Point(3, 101);
                this.moduleButtonCtl81.ModuleName = "销售订单";
                this.moduleButtonCtl81.Name = "moduleButtonCtl81";
                this.moduleButtonCtl81.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl81.TabIndex = 82;
                this.moduleButtonCtl81.Tag = "";
                // 
                // pictureBox19
                // 
                this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
                this.pictureBox19.Location = new System.Drawing.Point(656, 283);
                this.pictureBox19.Name = "pictureBox19";
                this.pictureBox19.Size = new System.Drawing.Size(58, 146);
                this.pictureBox19.TabIndex = 81;
                this.pictureBox19.TabStop = false;
                // 
                // pictureBox20
                // 
                this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
                this.pictureBox20.Location = new System.Drawing.Point(445, 283);
                this.pictureBox20.Name = "pictureBox20";
                this.pictureBox20.Size = new System.Drawing.Size(57, 146);
                this.pictureBox20.TabIndex = 80;
                this.pictureBox20.TabStop = false;
                // 
                // pictureBox22
                // 
                this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
                this.pictureBox22.Location = new System.Drawing.Point(80, 220);
                this.pictureBox22.Name = "pictureBox22";
                this.pictureBox22.Size = new System.Drawing.Size(146, 54);
                this.pictureBox22.TabIndex = 78;
                this.pictureBox22.TabStop = false;
                // 
                // tabStock
                // 
                this.tabStock.Controls.Add(this.groupControl3);
                this.tabStock.Controls.Add(this.toolbarTitle4);
                this.tabStock.Controls.Add(this.groupControl6);
                this.tabStock.Controls.Add(this.groupControl4);
                this.tabStock.Name = "tabStock";
                this.tabStock.Size = new System.Drawing.Size(819, 615);
                this.tabStock.Text = "    库存管理    ";
                // 
                // groupControl3
                // 
                this.groupControl3.Controls.Add(this.pictureBox10);
                this.groupControl3.Controls.Add(this.moduleButtonCtl36);
                this.groupControl3.Controls.Add(this.moduleButtonCtl35);
                this.groupControl3.Controls.Add(this.moduleButtonCtl34);
                this.groupControl3.Controls.Add(this.moduleButtonCtl33);
                this.groupControl3.Controls.Add(this.moduleButtonCtl32);
                this.groupControl3.Controls.Add(this.moduleButtonCtl30);
                this.groupControl3.Controls.Add(this.moduleButtonCtl31);
                this.groupControl3.Controls.Add(this.pictureBox9);
                this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl3.Location = new System.Drawing.Point(0, 64);
                this.groupControl3.Name = "groupControl3";
                this.groupControl3.Size = new System.Drawing.Size(819, 270);
                this.groupControl3.TabIndex = 74;
                this.groupControl3.Text = "仓存业务";
                // 
                // pictureBox10
                // 
                this.pictureBox10.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
                this.pictureBox10.Location = new System.Drawing.Point(360, 67);
                this.pictureBox10.Name = "pictureBox10";
                this.pictureBox10.Size = new System.Drawing.Size(59, 146);
                this.pictureBox10.TabIndex = 73;
                this.pictureBox10.TabStop = false;
                // 
                // moduleButtonCtl36
                // 
                this.moduleButtonCtl36.Caption = "调入单";
                this.moduleButtonCtl36.Location = new System.Drawing.Point(567, 149);
                this.moduleButtonCtl36.ModuleName = "调入单";
                this.moduleButtonCtl36.Name = "moduleButtonCtl36";
                this.moduleButtonCtl36.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl36.TabIndex = 72;
                // 
                // moduleButtonCtl35
                // 
                this.moduleButtonCtl35.Caption = "调出单";
                this.moduleButtonCtl35.Location = new System.Drawing.Point(567, 35);
                this.moduleButtonCtl35.ModuleName = "调出单";
                this.moduleButtonCtl35.Name = "moduleButtonCtl35";
                this.moduleButtonCtl35.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl35.TabIndex = 71;
                // 
                // moduleButtonCtl34
                // 
                this.moduleButtonCtl34.Caption = "其他入库单";
                this.moduleButtonCtl34.Location = new System.Drawing.Point(421, 149);
                this.moduleButtonCtl34.ModuleName = "其他入库单";
                this.moduleButtonCtl34.Name = "moduleButtonCtl34";
                this.moduleButtonCtl34.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl34.TabIndex = 70;
                // 
                // moduleButtonCtl33
                // 
                this.moduleButtonCtl33.Caption = "其他出库单";
                this.moduleButtonCtl33.Location = new System.Drawing.Point(421, 35);
                this.moduleButtonCtl33.ModuleName = "其他出库单";
                this.moduleButtonCtl33.Name = "moduleButtonCtl33";
                this.moduleButtonCtl33.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl33.TabIndex = 69;
                // 
                // moduleButtonCtl32
                // 
                this.moduleButtonCtl32.Caption = "仓库";
                this.moduleButtonCtl32.Location = new System.Drawing.Point(218, 97);
                this.moduleButtonCtl32.ModuleName = "库存查询";
                this.moduleButtonCtl32.Name = "moduleButtonCtl32";
                this.moduleButtonCtl32.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl32.TabIndex = 68;
                this.moduleButtonCtl32.Tag = "库存查询";
                // 
                // moduleButtonCtl30
                // 
                this.moduleButtonCtl30.Caption = "采购退货出库";
                this.moduleButtonCtl30.Location = new System.Drawing.Point(12, 149);
                this.moduleButtonCtl30.ModuleName = "采购退货出库";
                this.moduleButtonCtl30.Name = "moduleButtonCtl30";
                this.moduleButtonCtl30.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl30.TabIndex = 67;
                this.moduleButtonCtl30.Tag = "采购退货出库";
                // 
                // moduleButtonCtl31
                // 
                this.moduleButtonCtl31.Caption = "采购入库";
                this.moduleButtonCtl31.Location = new System.Drawing.Point(12, 27);
                this.moduleButtonCtl31.ModuleName = "采购入库";
                this.moduleButtonCtl31.Name = "moduleButtonCtl31";
                this.moduleButtonCtl31.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl31.TabIndex = 66;
                this.moduleButtonCtl31.Tag = "采购入库";
                // 
                // pictureBox9
                // 
                this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
                this.pictureBox9.Location = new System.Drawing.Point(160, 67);
                this.pictureBox9.Name = "pictureBox9";
                this.pictureBox9.Size = new System.Drawing.Size(52, 146);
                this.pictureBox9.TabIndex = 62;
                this.pictureBox9.TabStop = false;
                // 
                // toolbarTitle4
                // 
                this.toolbarTitle4.Caption = "库存管理";
                this.toolbarTitle4.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle4.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle4.Name = "toolbarTitle4";
                this.toolbarTitle4.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle4.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle4.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle4.TabIndex = 79;
                this.toolbarTitle4.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle4.ToolbarTitleImage")));
                // 
                // groupControl6
                // 
                this.groupControl6.Controls.Add(this.moduleButtonCtl40);
                this.groupControl6.Controls.Add(this.moduleButtonCtl39);
                this.groupControl6.Controls.Add(this.moduleButtonCtl38);
                this.groupControl6.Controls.Add(this.moduleButtonCtl37);
                this.groupControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.groupControl6.Location = new System.Drawing.Point(0, 334);
                this.groupControl6.Name = "groupControl6";
                this.groupControl6.Size = new System.Drawing.Size(819, 128);
                this.groupControl6.TabIndex = 76;
                this.groupControl6.Text = "其他";
                // 
                // moduleButtonCtl40
                // 
                this.moduleButtonCtl40.Caption = "月结管理";
                this.moduleButtonCtl40.Location = new System.Drawing.Point(437, 29);
                this.moduleButtonCtl40.ModuleName = "月结管理";
                this.moduleButtonCtl40.Name = "moduleButtonCtl40";
                this.moduleButtonCtl40.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl40.TabIndex = 67;
                // 
                // moduleButtonCtl39
                // 
                this.moduleButtonCtl39.Caption = "库存预警";
                this.moduleButtonCtl39.Location = new System.Drawing.Point(295, 29);
                this.moduleButtonCtl39.ModuleName = "库存预警";
                this.moduleButtonCtl39.Name = "moduleButtonCtl39";
                this.moduleButtonCtl39.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl39.TabIndex = 66;
                // 
                // moduleButtonCtl38
                // 
                this.moduleButtonCtl38.Caption = "安全库存";
                this.moduleButtonCtl38.Location = new System.Drawing.Point(153, 29);
                this.moduleButtonCtl38.ModuleName = "安全库存";
                this.moduleButtonCtl38.Name = "moduleButtonCtl38";
                this.moduleButtonCtl38.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl38.TabIndex = 65;
                // 
                // moduleButtonCtl37
                // 
                this.moduleButtonCtl37.Caption = "仓库盘点";
                this.moduleButtonCtl37.Location = new System.Drawing.Point(11, 29);
                this.moduleButtonCtl37.ModuleName = "仓库盘点";
                this.moduleButtonCtl37.Name = "moduleButtonCtl37";
                this.moduleButtonCtl37.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl37.TabIndex = 64;
                // 
                // groupControl4
                // 
                this.groupControl4.Controls.Add(this.moduleButtonCtl44);
                this.groupControl4.Controls.Add(this.moduleButtonCtl43);
                this.groupControl4.Controls.Add(this.moduleButtonCtl42);
                this.groupControl4.Controls.Add(this.moduleButtonCtl41);
                this.groupControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.groupControl4.Location = new System.Drawing.Point(0, 462);
                this.groupControl4.Name = "groupControl4";
                this.groupControl4.Size = new System.Drawing.Size(819, 153);
                this.groupControl4.TabIndex = 75;
                this.groupControl4.Text = "仓存报表";
                // 
                // moduleButtonCtl44
                // 
                this.moduleButtonCtl44.Caption = "仓库业务汇总表";
                this.moduleButtonCtl44.Location = new System.Drawing.Point(438, 43);
                this.moduleButtonCtl44.ModuleName = "仓库业务汇总表";
                this.moduleButtonCtl44.Name = "moduleButtonCtl44";
                this.moduleButtonCtl44.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl44.TabIndex = 75;
                // 
                // moduleButtonCtl43
                // 
                this.moduleButtonCtl43.Caption = "采购业务明细表";
                this.moduleButtonCtl43.Location = new System.Drawing.Point(296, 43);
                this.moduleButtonCtl43.ModuleName = "采购业务明细表";
                this.moduleButtonCtl43.Name = "moduleButtonCtl43";
                this.moduleButtonCtl43.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl43.TabIndex = 74;
                // 
                // moduleButtonCtl42
                // 
                this.moduleButtonCtl42.Caption = "仓库每日业务明细表";
                this.moduleButtonCtl42.Location = new System.Drawing.Point(160, 43);
                this.moduleButtonCtl42.ModuleName = "仓库每日业务明细表";
                this.moduleButtonCtl42.Name = "moduleButtonCtl42";
                this.moduleButtonCtl42.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl42.TabIndex = 73;
                // 
                // moduleButtonCtl41
                // 
                this.moduleButtonCtl41.Caption = "仓库业务明细表";
                this.moduleButtonCtl41.Location = new System.Drawing.Point(12, 43);
                this.moduleButtonCtl41.ModuleName = "仓库业务明细表";
                this.moduleButtonCtl41.Name = "moduleButtonCtl41";
                this.moduleButtonCtl41.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl41.TabIndex = 72;
                // 
                // tabRetail
                // 
                this.tabRetail.Controls.Add(this.toolbarTitle5);
                this.tabRetail.Controls.Add(this.line2);
                this.tabRetail.Controls.Add(this.moduleButtonCtl52);
                this.tabRetail.Controls.Add(this.moduleButtonCtl51);
                this.tabRetail.Controls.Add(this.moduleButtonCtl50);
                this.tabRetail.Controls.Add(this.moduleButtonCtl49);
                this.tabRetail.Controls.Add(this.moduleButtonCtl48);
                this.tabRetail.Controls.Add(this.moduleButtonCtl47);
                this.tabRetail.Controls.Add(this.moduleButtonCtl46);
                this.tabRetail.Controls.Add(this.moduleButtonCtl45);
                this.tabRetail.Name = "tabRetail";
                this.tabRetail.Size = new System.Drawing.Size(819, 615);
                this.tabRetail.Text = "    零售管理    ";
                // 
                // toolbarTitle5
                // 
                this.toolbarTitle5.Caption = "零售管理";
                this.toolbarTitle5.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle5.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle5.Name = "toolbarTitle5";
                this.toolbarTitle5.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle5.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle5.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle5.TabIndex = 94;
                this.toolbarTitle5.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle5.ToolbarTitleImage")));
                // 
                // line2
                // 
                this.line2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.line2.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
                this.line2.Location = new System.Drawing.Point(77, 191);
                this.line2.Name = "line2";
                this.line2.Size = new System.Drawing.Size(712, 2);
                this.line2.TabIndex = 93;
                this.line2.Text = "2";
                // 
                // moduleButtonCtl52
                // 
                this.moduleButtonCtl52.Caption = "店铺业务汇总表";
                this.moduleButtonCtl52.Location = new System.Drawing.Point(648, 232);
                this.moduleButtonCtl52.ModuleName = "店铺业务汇总表";
                this.moduleButtonCtl52.Name = "moduleButtonCtl52";
                this.moduleButtonCtl52.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl52.TabIndex = 92;
                // 
                // moduleButtonCtl51
                // 
                this.moduleButtonCtl51.Caption = "商品销售汇总表";
                this.moduleButtonCtl51.Location = new System.Drawing.Point(496, 232);
                this.moduleButtonCtl51.ModuleName = "商品销售汇总表";
                this.moduleButtonCtl51.Name = "moduleButtonCtl51";
                this.moduleButtonCtl51.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl51.TabIndex = 91;
                // 
                // moduleButtonCtl50
                // 
                this.moduleButtonCtl50.Caption = "商品销售毛利表";
                this.moduleButtonCtl50.Location = new System.Drawing.Point(346, 232);
                this.moduleButtonCtl50.ModuleName = "商品销售毛利表";
                this.moduleButtonCtl50.Name = "moduleButtonCtl50";
                this.moduleButtonCtl50.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl50.TabIndex = 90;
                // 
                // moduleButtonCtl49
                // 
                this.moduleButtonCtl49.Caption = "商品销售统计表";
                this.moduleButtonCtl49.Location = new System.Drawing.Point(200, 232);
                this.moduleButtonCtl49.ModuleName = "商品销售统计表";
                this.moduleButtonCtl49.Name = "moduleButtonCtl49";
                this.moduleButtonCtl49.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl49.TabIndex = 89;
                // 
                // moduleButtonCtl48
                // 
                this.moduleButtonCtl48.Caption = "商品销售明细表";
                this.moduleButtonCtl48.Location = new System.Drawing.Point(54, 232);
                this.moduleButtonCtl48.ModuleName = "商品销售明细表";
                this.moduleButtonCtl48.Name = "moduleButtonCtl48";
                this.moduleButtonCtl48.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl48.TabIndex = 88;
                // 
                // moduleButtonCtl47
                // 
                this.moduleButtonCtl47.Caption = "VIP客户管理";
                this.moduleButtonCtl47.Location = new System.Drawing.Point(346, 80);
                this.moduleButtonCtl47.ModuleName = "VIP客户管理";
                this.moduleButtonCtl47.Name = "moduleButtonCtl47";
                this.moduleButtonCtl47.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl47.TabIndex = 87;
                // 
                // moduleButtonCtl46
                // 
                this.moduleButtonCtl46.Caption = "VIP类别管理";
                this.moduleButtonCtl46.Location = new System.Drawing.Point(200, 80);
                this.moduleButtonCtl46.ModuleName = "VIP类别管理";
                this.moduleButtonCtl46.Name = "moduleButtonCtl46";
                this.moduleButtonCtl46.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl46.TabIndex = 86;
                // 
                // moduleButtonCtl45
                // 
                this.moduleButtonCtl45.Caption = "零售销售单管理";
                this.moduleButtonCtl45.Location = new System.Drawing.Point(54, 80);
                this.moduleButtonCtl45.ModuleName = "零售销售单管理";
                this.moduleButtonCtl45.Name = "moduleButtonCtl45";
                this.moduleButtonCtl45.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl45.TabIndex = 85;
                // 
                // tabFinance
                // 
                this.tabFinance.Controls.Add(this.splitContainer3);
                this.tabFinance.Name = "tabFinance";
                this.tabFinance.Size = new System.Drawing.Size(819, 615);
                this.tabFinance.Text = "    财务管理    ";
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
                this.splitContainer3.Panel1.Controls.Add(this.toolbarTitle6);
                // 
                // splitContainer3.Panel2
                // 
                this.splitContainer3.Panel2.Controls.Add(this.groupControl8);
                this.splitContainer3.Size = new System.Drawing.Size(819, 615);
                this.splitContainer3.SplitterDistance = 307;
                this.splitContainer3.TabIndex = 100;
                // 
                // groupControl7
                // 
                this.groupControl7.Controls.Add(this.pictureBox15);
                this.groupControl7.Controls.Add(this.moduleButtonCtl55);
                this.groupControl7.Controls.Add(this.pictureBox8);
                this.groupControl7.Controls.Add(this.moduleButtonCtl54);
                this.groupControl7.Controls.Add(this.moduleButtonCtl53);
                this.groupControl7.Controls.Add(this.moduleButtonCtl67);
                this.groupControl7.Controls.Add(this.moduleButtonCtl68);
                this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl7.Location = new System.Drawing.Point(0, 64);
                this.groupControl7.Name = "groupControl7";
                this.groupControl7.Size = new System.Drawing.Size(819, 243);
                this.groupControl7.TabIndex = 0;
                this.groupControl7.Text = "采购";
                // 
                // pictureBox15
                // 
                this.pictureBox15.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
                this.pictureBox15.Location = new System.Drawing.Point(395, 96);
                this.pictureBox15.Name = "pictureBox15";
                this.pictureBox15.Size = new System.Drawing.Size(59, 146);
                this.pictureBox15.TabIndex = 93;
                this.pictureBox15.TabStop = false;
                // 
                // moduleButtonCtl55
                // 
                this.moduleButtonCtl55.Caption = "应付账单管理";
                this.moduleButtonCtl55.Location = new System.Drawing.Point(25, 25);
                this.moduleButtonCtl55.ModuleName = "应付账单管理";
                this.moduleButtonCtl55.Name = "moduleButtonCtl55";
                this.moduleButtonCtl55.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl55.TabIndex = 81;
                this.moduleButtonCtl55.Tag = "应付账单管理";
                // 
                // pictureBox8
                // 
                this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
                this.pictureBox8.Location = new System.Drawing.Point(175, 96);
                this.pictureBox8.Name = "pictureBox8";
                this.pictureBox8.Size = new System.Drawing.Size(59, 146);
                this.pictureBox8.TabIndex = 80;
                this.pictureBox8.TabStop = false;
                // 
                // moduleButtonCtl54
                // 
                this.moduleButtonCtl54.Caption = "付款单管理";
                this.moduleButtonCtl54.Location = new System.Drawing.Point(25, 180);
                this.moduleButtonCtl54.ModuleName = "付款单管理";
                this.moduleButtonCtl54.Name = "moduleButtonCtl54";
                this.moduleButtonCtl54.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl54.TabIndex = 82;
                this.moduleButtonCtl54.Tag = "付款单管理";
                // 
                // moduleButtonCtl53
                // 
                this.moduleButtonCtl53.Caption = "冲账单";
                this.moduleButtonCtl53.Location = new System.Drawing.Point(249, 122);
                this.moduleButtonCtl53.ModuleName = "应付冲账";
                this.moduleButtonCtl53.Name = "moduleButtonCtl53";
                this.moduleButtonCtl53.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl53.TabIndex = 83;
                this.moduleButtonCtl53.Tag = "冲账单";
                // 
                // moduleButtonCtl67
                // 
                this.moduleButtonCtl67.Caption = "供应商往来明细表";
                this.moduleButtonCtl67.Location = new System.Drawing.Point(471, 26);
                this.moduleButtonCtl67.ModuleName = "供应商往来明细表";
                this.moduleButtonCtl67.Name = "moduleButtonCtl67";
                this.moduleButtonCtl67.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl67.TabIndex = 91;
                this.moduleButtonCtl67.Tag = "";
                // 
                // moduleButtonCtl68
                // 
                this.moduleButtonCtl68.Caption = "供应商对账表";
                this.moduleButtonCtl68.Location = new System.Drawing.Point(471, 180);
                this.moduleButtonCtl68.ModuleName = "供应商对账表";
                this.moduleButtonCtl68.Name = "moduleButtonCtl68";
                this.moduleButtonCtl68.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl68.TabIndex = 92;
                this.moduleButtonCtl68.Tag = "冲账单";
                // 
                // toolbarTitle6
                // 
                this.toolbarTitle6.Caption = "财务管理";
                this.toolbarTitle6.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle6.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle6.Name = "toolbarTitle6";
                this.toolbarTitle6.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle6.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle6.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle6.TabIndex = 79;
                this.toolbarTitle6.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle6.ToolbarTitleImage")));
                // 
                // groupControl8
                // 
                this.groupControl8.Controls.Add(this.pictureBox16);
                this.groupControl8.Controls.Add(this.moduleButtonCtl74);
                this.groupControl8.Controls.Add(this.moduleButtonCtl70);
                this.groupControl8.Controls.Add(this.pictureBox17);
                this.groupControl8.Controls.Add(this.moduleButtonCtl71);
                this.groupControl8.Controls.Add(this.moduleButtonCtl73);
                this.groupControl8.Controls.Add(this.moduleButtonCtl72);
                this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupControl8.Location = new System.Drawing.Point(0, 0);
                this.groupControl8.Name = "groupControl8";
                this.groupControl8.Size = new System.Drawing.Size(819, 304);
                this.groupControl8.TabIndex = 0;
                this.groupControl8.Text = "分销";
                // 
                // pictureBox16
                // 
                this.pictureBox16.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
                this.pictureBox16.Location = new System.Drawing.Point(395, 96);
                this.pictureBox16.Name = "pictureBox16";
                this.pictureBox16.Size = new System.Drawing.Size(59, 146);
                this.pictureBox16.TabIndex = 100;
                this.pictureBox16.TabStop = false;
                // 
                // moduleButtonCtl74
                // 
                this.moduleButtonCtl74.Caption = "应收账单管理";
                this.moduleButtonCtl74.Location = new System.Drawing.Point(27, 25);
                this.moduleButtonCtl74.ModuleName = "应收账单管理";
                this.moduleButtonCtl74.Name = "moduleButtonCtl74";
                this.moduleButtonCtl74.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl74.TabIndex = 94;
                this.moduleButtonCtl74.Tag = "应付账单管理";
                // 
                // moduleButtonCtl70
                // 
                this.moduleButtonCtl70.Caption = "客户对账表";
                this.moduleButtonCtl70.Location = new System.Drawing.Point(471, 180);
                this.moduleButtonCtl70.ModuleName = "客户对账表";
                this.moduleButtonCtl70.Name = "moduleButtonCtl70";
                this.moduleButtonCtl70.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl70.TabIndex = 99;
                this.moduleButtonCtl70.Tag = "客户对账表";
                // 
                // pictureBox17
                // 
                this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
                this.pictureBox17.Location = new System.Drawing.Point(175, 96);
                this.pictureBox17.Name = "pictureBox17";
                this.pictureBox17.Size = new System.Drawing.Size(59, 146);
                this.pictureBox17.TabIndex = 93;
                this.pictureBox17.TabStop = false;
                // 
                // moduleButtonCtl71
                // 
                this.moduleButtonCtl71.Caption = "客户往来明细表";
                this.moduleButtonCtl71.Location = new System.Drawing.Point(471, 25);
                this.moduleButtonCtl71.ModuleName = "客户往来明细表";
                this.moduleButtonCtl71.Name = "moduleButtonCtl71";
                this.moduleButtonCtl71.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl71.TabIndex = 98;
                this.moduleButtonCtl71.Tag = "";
                // 
                // moduleButtonCtl73
                // 
                this.moduleButtonCtl73.Caption = "收款单管理";
                this.moduleButtonCtl73.Location = new System.Drawing.Point(27, 180);
                this.moduleButtonCtl73.ModuleName = "收款单管理";
                this.moduleButtonCtl73.Name = "moduleButtonCtl73";
                this.moduleButtonCtl73.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl73.TabIndex = 95;
                this.moduleButtonCtl73.Tag = "付款单管理";
                // 
                // moduleButtonCtl72
                // 
                this.moduleButtonCtl72.Caption = "应收冲账";
                this.moduleButtonCtl72.Location = new System.Drawing.Point(249, 122);
                this.moduleButtonCtl72.ModuleName = "应收冲账";
                this.moduleButtonCtl72.Name = "moduleButtonCtl72";
                this.moduleButtonCtl72.Size = new System.Drawing.Size(135, 94);
                this.moduleButtonCtl72.TabIndex = 96;
                this.moduleButtonCtl72.Tag = "应收冲账";
                // 
                // tabInitSet
                // 
                this.tabInitSet.Controls.Add(this.toolbarTitle7);
                this.tabInitSet.Controls.Add(this.pictureBox29);
                this.tabInitSet.Controls.Add(this.pictureBox28);
                this.tabInitSet.Controls.Add(this.pictureBox27);
                this.tabInitSet.Controls.Add(this.pictureBox26);
                this.tabInitSet.Controls.Add(this.pictureBox25);
                this.tabInitSet.Controls.Add(this.pictureBox24);
                this.tabInitSet.Controls.Add(this.pictureBox23);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl82);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl64);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl20);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl65);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl66);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl63);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl62);
                this.tabInitSet.Controls.Add(this.moduleButtonCtl61);
                this.tabInitSet.Name = "tabInitSet";
                this.tabInitSet.Size = new System.Drawing.Size(819, 615);
                this.tabInitSet.Text = "    设置";
                // 
                // toolbarTitle7
                // 
                this.toolbarTitle7.Caption = "初始化";
                this.toolbarTitle7.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle7.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle7.Name = "toolbarTitle7";
                this.toolbarTitle7.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle7.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle7.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle7.TabIndex = 85;
                this.toolbarTitle7.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle7.ToolbarTitleImage")));
                // 
                // pictureBox29
                // 
                this.pictureBox29.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
                this.pictureBox29.Location = new System.Drawing.Point(209, 329);
                this.pictureBox29.Name = "pictureBox29";
                this.pictureBox29.Size = new System.Drawing.Size(39, 24);
                this.pictureBox29.TabIndex = 84;
                this.pictureBox29.TabStop = false;
                // 
                // pictureBox28
                // 
                this.pictureBox28.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
                this.pictureBox28.Location = new System.Drawing.Point(411, 329);
                this.pictureBox28.Name = "pictureBox28";
                this.pictureBox28.Size = new System.Drawing.Size(39, 24);
                this.pictureBox28.TabIndex = 83;
                this.pictureBox28.TabStop = false;
                // 
                // pictureBox27
                // 
                this.pictureBox27.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_left;
                this.pictureBox27.Location = new System.Drawing.Point(613, 329);
                this.pictureBox27.Name = "pictureBox27";
                this.pictureBox27.Size = new System.Drawing.Size(39, 24);
                this.pictureBox27.TabIndex = 82;
                this.pictureBox27.TabStop = false;
                // 
                // pictureBox26
                // 
                this.pictureBox26.Image = global::GARTEDOR.MainUI.Properties.Resources.arrowhead_down;
                this.pictureBox26.Location = new System.Drawing.Point(721, 240);
                this.pictureBox26.Name = "pictureBox26";
                this.pictureBox26.Size = new System.Drawing.Size(25, 31);
                this.pictureBox26.TabIndex = 81;
                this.pictureBox26.TabStop = false;
                // 
                // pictureBox25
                // 
                this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
                this.pictureBox25.Location = new System.Drawing.Point(613, 175);
                this.pictureBox25.Name = "pictureBox25";
                this.pictureBox25.Size = new System.Drawing.Size(39, 24);
                this.pictureBox25.TabIndex = 80;
                this.pictureBox25.TabStop = false;
                // 
                // pictureBox24
                // 
                this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
                this.pictureBox24.Location = new System.Drawing.Point(411, 175);
                this.pictureBox24.Name = "pictureBox24";
                this.pictureBox24.Size = new System.Drawing.Size(39, 24);
                this.pictureBox24.TabIndex = 79;
                this.pictureBox24.TabStop = false;
                // 
                // pictureBox23
                // 
                this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
                this.pictureBox23.Location = new System.Drawing.Point(209, 175);
                this.pictureBox23.Name = "pictureBox23";
                this.pictureBox23.Size = new System.Drawing.Size(39, 24);
                this.pictureBox23.TabIndex = 78;
                this.pictureBox23.TabStop = false;
                // 
                // moduleButtonCtl82
                // 
                this.moduleButtonCtl82.Caption = "收付款类型";
                this.moduleButtonCtl82.Location = new System.Drawing.Point(262, 290);
                this.moduleButtonCtl82.ModuleName = "收付款类型";
                this.moduleButtonCtl82.Name = "moduleButtonCtl82";
                this.moduleButtonCtl82.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl82.TabIndex = 72;
                // 
                // moduleButtonCtl64
                // 
                this.moduleButtonCtl64.Caption = "进出库用途";
                this.moduleButtonCtl64.Location = new System.Drawing.Point(60, 290);
                this.moduleButtonCtl64.ModuleName = "进出库用途";
                this.moduleButtonCtl64.Name = "moduleButtonCtl64";
                this.moduleButtonCtl64.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl64.TabIndex = 71;
                // 
                // moduleButtonCtl20
                // 
                this.moduleButtonCtl20.Caption = "业务参数设置";
                this.moduleButtonCtl20.Location = new System.Drawing.Point(60, 134);
                this.moduleButtonCtl20.ModuleName = "业务参数设置";
                this.moduleButtonCtl20.Name = "moduleButtonCtl20";
                this.moduleButtonCtl20.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl20.TabIndex = 69;
                // 
                // moduleButtonCtl65
                // 
                this.moduleButtonCtl65.Caption = "商品资料";
                this.moduleButtonCtl65.Location = new System.Drawing.Point(464, 290);
                this.moduleButtonCtl65.ModuleName = "商品资料";
                this.moduleButtonCtl65.Name = "moduleButtonCtl65";
                this.moduleButtonCtl65.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl65.TabIndex = 66;
                // 
                // moduleButtonCtl66
                // 
                this.moduleButtonCtl66.Caption = "商品类型";
                this.moduleButtonCtl66.Location = new System.Drawing.Point(667, 290);
                this.moduleButtonCtl66.ModuleName = "商品类型";
                this.moduleButtonCtl66.Name = "moduleButtonCtl66";
                this.moduleButtonCtl66.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl66.TabIndex = 65;
                // 
                // moduleButtonCtl63
                // 
                this.moduleButtonCtl63.Caption = "品牌资料";
                this.moduleButtonCtl63.Location = new System.Drawing.Point(666, 134);
                this.moduleButtonCtl63.ModuleName = "品牌资料";
                this.moduleButtonCtl63.Name = "moduleButtonCtl63";
                this.moduleButtonCtl63.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl63.TabIndex = 62;
                // 
                // moduleButtonCtl62
                // 
                this.moduleButtonCtl62.Caption = "员工资料";
                this.moduleButtonCtl62.Location = new System.Drawing.Point(464, 134);
                this.moduleButtonCtl62.ModuleName = "员工资料";
                this.moduleButtonCtl62.Name = "moduleButtonCtl62";
                this.moduleButtonCtl62.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl62.TabIndex = 61;
                // 
                // moduleButtonCtl61
                // 
                this.moduleButtonCtl61.Caption = "组织架构";
                this.moduleButtonCtl61.Location = new System.Drawing.Point(262, 134);
                this.moduleButtonCtl61.ModuleName = "组织架构";
                this.moduleButtonCtl61.Name = "moduleButtonCtl61";
                this.moduleButtonCtl61.Size = new System.Drawing.Size(135, 86);
                this.moduleButtonCtl61.TabIndex = 1;
                // 
                // tabCollection
                // 
                this.tabCollection.Controls.Add(this.toolbarTitle8);
                this.tabCollection.Controls.Add(this.btManageMyCollection);
                this.tabCollection.Controls.Add(this.line5);
                this.tabCollection.Name = "tabCollection";
                this.tabCollection.Size = new System.Drawing.Size(819, 615);
                this.tabCollection.Text = "    我的收藏";
                // 
                // toolbarTitle8
                // 
                this.toolbarTitle8.Caption = "我的收藏";
                this.toolbarTitle8.Dock = System.Windows.Forms.DockStyle.Top;
                this.toolbarTitle8.Location = new System.Drawing.Point(0, 0);
                this.toolbarTitle8.Name = "toolbarTitle8";
                this.toolbarTitle8.Padding = new System.Windows.Forms.Padding(2);
                this.toolbarTitle8.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.toolbarTitle8.Size = new System.Drawing.Size(819, 64);
                this.toolbarTitle8.TabIndex = 79;
                this.toolbarTitle8.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("toolbarTitle8.ToolbarTitleImage")));
                // 
                // btManageMyCollection
                // 
                this.btManageMyCollection.Caption = "整理我的收藏";
                this.btManageMyCollection.Image = global::GARTEDOR.MainUI.Properties.Resources.单据编号规则;
                this.btManageMyCollection.Location = new System.Drawing.Point(25, 87);
                this.btManageMyCollection.ModuleName = null;
                this.btManageMyCollection.Name = "btManageMyCollection";
                this.btManageMyCollection.Size = new System.Drawing.Size(135, 86);
                this.btManageMyCollection.TabIndex = 22;
                // 
                // line5
                // 
                this.line5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.line5.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
                this.line5.Location = new System.Drawing.Point(47, 190);
                this.line5.Name = "line5";
                this.line5.Size = new System.Drawing.Size(730, 2);
                this.line5.TabIndex = 1;
                this.line5.Text = "2";
                // 
                // tabBBS
                // 
                this.tabBBS.Controls.Add(this.webBrowser1);
                this.tabBBS.Name = "tabBBS";
                this.tabBBS.Size = new System.Drawing.Size(819, 615);
                this.tabBBS.Text = "    论坛";
                // 
                // webBrowser1
                // 
                this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.webBrowser1.Location = new System.Drawing.Point(0, 0);
                this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
                this.webBrowser1.Name = "webBrowser1";
                this.webBrowser1.Size = new System.Drawing.Size(819, 615);
                this.webBrowser1.TabIndex = 0;
                this.webBrowser1.Url = new System.Uri("http://forum.example/board", System.UriKind.Absolute);
                // 
                // NavigationCtl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.tabControl);
                this.Name = "NavigationCtl";
                this.Size = new System.Drawing.Size(961, 624);
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
                this.tabControl.ResumeLayout(false);
                this.tabPurch.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.tabBaseDocument.ResumeLayout(false);
                this.splitContainer1.Panel1.ResumeLayout(false);
                this.splitContainer1.Panel2.ResumeLayout(false);
                this.splitContainer1.ResumeLayout(false);
                this.splitContainer2.Panel1.ResumeLayout(false);
                this.splitContainer2.Panel2.ResumeLayout(false);
                this.splitContainer2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
                this.groupControl1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
                this.groupControl2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
                this.groupControl5.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle9)).EndInit();
                this.tabPriceManager.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
                this.tabSale.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
                this.tabStock.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
                this.groupControl3.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
                this.groupControl6.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
                this.groupControl4.ResumeLayout(false);
                this.tabRetail.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle5)).EndInit();
                this.tabFinance.ResumeLayout(false);
                this.splitContainer3.Panel1.ResumeLayout(false);
                this.splitContainer3.Panel2.ResumeLayout(false);
                this.splitContainer3.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
                this.groupControl7.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle6)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
                this.groupControl8.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
                this.tabInitSet.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle7)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
                this.tabCollection.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolbarTitle8)).EndInit();
                this.tabBBS.ResumeLayout(false);
                this.ResumeLayout(false);
            }

	        #endregion

	    /// <summary>
	    /// Container created by InitializeComponent and released in Dispose.
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;


        private ButtonEx buttonEx1;
        /// <summary>
        /// BuildNavigation walks this control's pages in collection order, which AddRange sets with
        /// tabBaseDocument first, while tabPurch is the page selected at start.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPurch;
        private DevExpress.XtraTab.XtraTabPage tabBaseDocument;
        private DevExpress.XtraTab.XtraTabPage tabStock;
        private DevExpress.XtraTab.XtraTabPage tabRetail;
        private DevExpress.XtraTab.XtraTabPage tabFinance;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private DevExpress.XtraTab.XtraTabPage tabPriceManager;
        private PictureBox pictureBox7;
        private DevExpress.XtraTab.XtraTabPage tabInitSet;
        /// <summary>
        /// The only page whose buttons change at run time: favourites are created, removed and
        /// re-added here, and ModuleButtonNum counts buttons on this page alone.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabCollection;
        private PictureBox pictureBox9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private ModuleButtonCtl moduleButtonCtl1;
        private ModuleButtonCtl moduleButtonCtl2;
        private ModuleButtonCtl moduleButtonCtl7;
        private ModuleButtonCtl moduleButtonCtl6;
        private ModuleButtonCtl moduleButtonCtl5;
        private ModuleButtonCtl moduleButtonCtl4;
        private ModuleButtonCtl moduleButtonCtl3;
        private ModuleButtonCtl moduleButtonCtl8;
        private ModuleButtonCtl moduleButtonCtl10;
        private ModuleButtonCtl moduleButtonCtl9;
        private ModuleButtonCtl moduleButtonCtl19;
        private ModuleButtonCtl moduleButtonCtl18;
        private ModuleButtonCtl moduleButtonCtl17;
        private ModuleButtonCtl moduleButtonCtl16;
        private ModuleButtonCtl moduleButtonCtl15;
        private ModuleButtonCtl moduleButtonCtl14;
        private ModuleButtonCtl moduleButtonCtl13;
        private ModuleButtonCtl moduleButtonCtl12;
        private ModuleButtonCtl moduleButtonCtl11;
        private ModuleButtonCtl moduleButtonCtl21;
        private ModuleButtonCtl moduleButtonCtl25;
        private ModuleButtonCtl moduleButtonCtl24;
        private ModuleButtonCtl moduleButtonCtl23;
        private ModuleButtonCtl moduleButtonCtl26;
        private ModuleButtonCtl moduleButtonCtl29;
        private ModuleButtonCtl moduleButtonCtl28;
        private ModuleButtonCtl moduleButtonCtl27;
        private ModuleButtonCtl moduleButtonCtl35;
        private ModuleButtonCtl moduleButtonCtl34;
        private ModuleButtonCtl moduleButtonCtl33;
        private ModuleButtonCtl moduleButtonCtl32;
        private ModuleButtonCtl moduleButtonCtl30;
        private ModuleButtonCtl moduleButtonCtl31;
        private ModuleButtonCtl moduleButtonCtl40;
        private ModuleButtonCtl moduleButtonCtl39;
        private ModuleButtonCtl moduleButtonCtl38;
        private ModuleButtonCtl moduleButtonCtl37;
        private ModuleButtonCtl moduleButtonCtl44;
        private ModuleButtonCtl moduleButtonCtl43;
        private ModuleButtonCtl moduleButtonCtl42;
        private ModuleButtonCtl moduleButtonCtl41;
        private ModuleButtonCtl moduleButtonCtl36;
        private ModuleButtonCtl moduleButtonCtl47;
        private ModuleButtonCtl moduleButtonCtl46;
        private ModuleButtonCtl moduleButtonCtl45;
        private ModuleButtonCtl moduleButtonCtl52;
        private ModuleButtonCtl moduleButtonCtl51;
        private ModuleButtonCtl moduleButtonCtl50;
        private ModuleButtonCtl moduleButtonCtl49;
        private ModuleButtonCtl moduleButtonCtl48;
        private ModuleButtonCtl moduleButtonCtl53;
        private ModuleButtonCtl moduleButtonCtl54;
        private ModuleButtonCtl moduleButtonCtl55;
        private PictureBox pictureBox8;
        private ModuleButtonCtl moduleButtonCtl60;
        private PictureBox pictureBox14;
        private PictureBox pictureBox13;
        private Line line1;
        private Line line2;
        private Line line4;
        private Line line5;
        /// <summary>
        /// Its ModuleName stays null, so ModuleButtonNum and both rebuild loops skip it and it
        /// keeps its designer position through every rebuild.
        /// </summary>
        private ModuleButtonCtl btManageMyCollection;
        private ModuleButtonCtl moduleButtonCtl62;
        private ModuleButtonCtl moduleButtonCtl61;
        private ModuleButtonCtl moduleButtonCtl65;
        private ModuleButtonCtl moduleButtonCtl66;
        private ModuleButtonCtl moduleButtonCtl63;
        private ModuleButtonCtl moduleButtonCtl68;
        private ModuleButtonCtl moduleButtonCtl67;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ModuleButtonCtl moduleButtonCtl69;
        private ModuleButtonCtl moduleButtonCtl70;
        private ModuleButtonCtl moduleButtonCtl71;
        private ModuleButtonCtl moduleButtonCtl72;
        private ModuleButtonCtl moduleButtonCtl73;
        private ModuleButtonCtl moduleButtonCtl74;
        private PictureBox pictureBox17;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private ModuleButtonCtl moduleButtonCtl57;
        private ModuleButtonCtl moduleButtonCtl56;
        private PictureBox pictureBox4;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private DevExpress.XtraTab.XtraTabPage tabSale;
        private PictureBox pictureBox18;
        private ModuleButtonCtl moduleButtonCtl58;
        private ModuleButtonCtl moduleButtonCtl59;
        private ModuleButtonCtl moduleButtonCtl75;
        private ModuleButtonCtl moduleButtonCtl76;
        private ModuleButtonCtl moduleButtonCtl77;
        private ModuleButtonCtl moduleButtonCtl78;
        private ModuleButtonCtl moduleButtonCtl79;
        private ModuleButtonCtl moduleButtonCtl80;
        private ModuleButtonCtl moduleButtonCtl81;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox22;
        private PictureBox pictureBox21;
        private PictureBox pictureBox10;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private ModuleButtonCtl moduleButtonCtl20;
        private ModuleButtonCtl moduleButtonCtl64;
        private PictureBox pictureBox29;
        private PictureBox pictureBox28;
        private PictureBox pictureBox27;
        private PictureBox pictureBox26;
        private PictureBox pictureBox25;
        private PictureBox pictureBox24;
        private PictureBox pictureBox23;
        private ModuleButtonCtl moduleButtonCtl82;

        private ToolbarTitle toolbarTitle1;
        private ToolbarTitle toolbarTitle2;
        private ToolbarTitle toolbarTitle3;
        private ToolbarTitle toolbarTitle4;
        private ToolbarTitle toolbarTitle5;
        private ToolbarTitle toolbarTitle6;
        private ToolbarTitle toolbarTitle7;
        private ToolbarTitle toolbarTitle8;
        private ToolbarTitle toolbarTitle9;
        private DevExpress.XtraTab.XtraTabPage tabBBS;
        private WebBrowser webBrowser1;
        #endregion

        /// <summary>
        /// 窗体上所有加载窗体的按钮的click事件(命名、参数都可以更改，但是类型不能变)
        /// </summary>
        private PageButtonClickEventDelegate menuItemClickEvent;

        /// <summary>
        /// 存储按钮的图片
        /// </summary>
        private Dictionary<string, Image> images;

        /// <summary>
        /// 构造
        /// </summary>
        public NavigationCt_bak()
        {
            // Builds the layout only: no callback, no images and no subscriptions, so bound clicks
            // do nothing and BuildNavigation has no image dictionary to read.
            InitializeComponent();
        }


        /// <summary>
        /// 构造
        /// </summary>

        public NavigationCt_bak(PageButtonClickEventDelegate menuItemCallMethod)
        {
            InitializeComponent();
            // Stored for bt_ButtonClick and bt_Click; a null callback leaves every click without
            // effect.
            this.menuItemClickEvent = menuItemCallMethod;
            // Must run before BuildNavigation or any favourite change, because GetButtonImage
            // reads the dictionary it fills.
            this.LoadImage();
            
            //订阅收藏夹变化的事件
            UserModCollectionManager.Instance.CollectionChanged-= new UserModCollectionManager.CollectionChangedHandler(Instance_CollectionChanged);
            // Removing first keeps at most one subscription of this instance's handler on the
            // shared manager, so each Add or Remove notification reaches
            // Instance_CollectionChanged once.
            UserModCollectionManager.Instance.CollectionChanged+=new UserModCollectionManager.CollectionChangedHandler(Instance_CollectionChanged);
            // The manage button is wired directly rather than through bt_ButtonClick, so it opens
            // the settings dialog without any IsCanRun check.
            btManageMyCollection.ButtonClick+=new ModuleButtonCtl.ModuleButtonClickHandler(btManageMyCollection_ButtonClick);
        }
        private void SetToolbarTitel()
        {
        }

        /// <summary>
        /// 从当前程序路径下的Images目录中去加载图片，并放到image集合中
        /// 如果Images不存在则是从程序所在目录加载图片
        /// </summary>
        private void LoadImage()
        {
            // Directory of the assembly that contains MainForm, not the current working directory.
            string url = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            // An Images subfolder, when present, replaces the assembly folder as the source; the
            // two are never merged.
            if (Directory.Exists(Path.Combine(url, "Images")))
            {
                url = Path.Combine(url, "Images");
            }

            // Replaces any earlier dictionary; GetButtonImage looks names up in it exactly as
            // given by ModuleInfo.Image or ModCollection.Image.
            images = FileUtil.LoadImages(url);
        }

        /// <summary>
        /// 以WaitCallback委托签名构造导航
        /// </summary>
        public void Do(object stateInfo)
        {
            // stateInfo is ignored; both lists come from the ModuleInfoAnalyse singleton.
            BuildNavigation(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList);            
        }

        /// <summary>
        /// 构造导航按钮
        /// </summary>
        public void BuildNavigation(List<RootModuleAttribute> rootModuleList,List<ModuleInfo> moduleInfoList)
        {
            //根据模块信息动态的生成相应模块的导航按钮
            foreach (ModuleInfo module in moduleInfoList)
            {
                ModuleInfo moduleInfo = module;
                // Only non-empty names are looked up, and a name missing from images stores null.
                if (!string.IsNullOrEmpty(moduleInfo.Image))
                    moduleInfo.ToolbarTitleImage = GetButtonImage(moduleInfo.Image);

                // Path segments, with the root prepended when it differs from the first segment;
                // see AnalyseMenuName.
                string[] removeThirdInfo = AnalyseMenuName(moduleInfo);
                string[] menuSplit = removeThirdInfo;

                //对模块菜单相对的导航按钮进行重新加载
                for (int i = 1; i < removeThirdInfo.Length; i++)
                {
                    // For [R, A, B] the passes yield [A, B] then [B], so buttons named A and then
                    // B are bound to this module; a one-segment path skips the loop and binds
                    // nothing.
                    menuSplit = CommonTools.RemoveFirst(menuSplit);//从菜单路径数组中去掉第0个然后保留剩余的
                    // Every control on every page is searched, so a ModuleName used on several
                    // pages binds all of those buttons to the same module.
                    foreach (XtraTabPage page in tabControl.TabPages)
                    {
                        foreach (Control ctl in page.Controls)
                        {
                            ReLoadModuleButton(ctl, menuSplit, moduleInfo);  
                        }
                    }
                }
            }
            //根据收藏夹里模块信息动态添加模块按钮
            if (Global.ModCollectionList.Count > 0)
            {
                // Sorting the shared list first makes the row placement of the new buttons follow
                // the sorted order.
                UserModCollectionManager.Instance.SortCollection(Global.ModCollectionList);
                foreach (ModCollection collection in Global.ModCollectionList)
                {
                    foreach (ModuleInfo module in moduleInfoList)
                    {

                        ModuleInfo moduleInfo = module;
                        // Ordinal, case-sensitive match, and every module with this name gets its
                        // own button; Instance_CollectionChanged instead matches
                        // case-insensitively and stops at the first.
                        if (string.Equals(moduleInfo.ModuleName, collection.ModuleName))
                        {
                            // Position depends on how many favourite buttons already sit on
                            // tabCollection.
                            CreateModuleButton(collection, moduleInfo, this.tabCollection);
                        }
                    }
                }             
            }

        }
        /// <summary>
        /// 为模块生成导航按钮
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="moduleInfo"></param>
        /// <param name="parentPage"></param>
        private void CreateModuleButton(ModCollection collection, ModuleInfo moduleInfo,XtraTabPage parentPage)
        {
            //生成新按钮
            ModuleButtonCtl bt = new ModuleButtonCtl();
            // Name and ModuleName come from the favourite entry; ModuleName is what
            // ModuleButtonNum, the rebuild loops and the remove filter compare against.
            bt.Name = collection.ModuleName;
            bt.ModuleName = collection.ModuleName;
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = moduleInfo.IsCanRun;
            bt.IsCanRemove = true;
            // An empty caption leaves the button's default caption untouched.
            if (!string.IsNullOrEmpty(collection.Caption))
                bt.Caption = collection.Caption;
            // The first favourite goes to _p (27, 210); later ones continue the row layout
            // computed from buttons already on the page.
            if (ModuleButtonNum() == 0)
                bt.Location = _p;
            else
                bt.Location = GetLoaction(parentPage);
            // The favourite's own image wins over the module's; with neither, the button keeps its
            // default image, and a name missing from images sets it to null.
            if (!string.IsNullOrEmpty(collection.Image))
            {
                bt.Image = GetButtonImage(collection.Image);
            }
            else
            {
                if (!string.IsNullOrEmpty(moduleInfo.Image))
                    bt.Image = GetButtonImage(moduleInfo.Image);
            }

            // Removing before adding guarantees exactly one subscription of bt_ButtonClick on this
            // new button.
            bt.ButtonClick -= new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
            
            // Added last, so the GetLoaction call above did not count this button itself.
            parentPage.Controls.Add(bt);
        }

        /// <summary>
        /// 对模块菜单相对的导航按钮进行重新加载
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="subMenuName"></param>
        /// <param name="moduleInfo"></param>
        private void ReLoadModuleButton(Control ctl, string[] subMenuName, ModuleInfo moduleInfo)
        {
            // Module buttons are leaves: their own child controls are never searched.
            if (ctl is ModuleButtonCtl)
            {
                // Buttons with a null or empty ModuleName, such as the disabled placeholders and
                // the manage button, never match.
                if (!string.IsNullOrEmpty((ctl as ModuleButtonCtl).ModuleName)
                    && (ctl as ModuleButtonCtl).ModuleName.Equals(subMenuName[0].ToString()))
                {
                    SetModuleButton(ctl as ModuleButtonCtl, moduleInfo);
                }
            }
            else
            {
                // Any other control is treated as a container, which reaches buttons inside split
                // panels and group controls at any depth.
                foreach (Control bt in ctl.Controls)
                {
                    ReLoadModuleButton(bt, subMenuName, moduleInfo);
                }
              
            }
        }
        /// <summary>
        /// 重新加载导航按钮
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="moduleInfo"></param>
        private void SetModuleButton(ModuleButtonCtl bt,ModuleInfo moduleInfo)
        {
            // Overwrites whatever an earlier match bound, so when several modules share a segment
            // name the last one in moduleInfoList wins.
            bt.ModuleInfo = moduleInfo;
            bt.DllName = moduleInfo.DllName;
            bt.ClassName = moduleInfo.ClassName;
            bt.NodeName = moduleInfo.ModuleName;
            bt.IsCanRun = moduleInfo.IsCanRun;
            // The designer image is kept when the module has no image name, but replaced with null
            // when the name is not in images.
            if (!string.IsNullOrEmpty(moduleInfo.Image))
                bt.Image = GetButtonImage(moduleInfo.Image);
            bt.ButtonClick += new ModuleButtonCtl.ModuleButtonClickHandler(bt_ButtonClick);
        }

        private void bt_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            // Without a host callback (parameterless constructor) the click is ignored, warning
            // included.
            if (menuItemClickEvent != null)
                //判断是否具有权限
                if (sender.IsCanRun)
                {
                    // The host receives the button itself, carrying DllName, ClassName and
                    // ModuleInfo copied in by SetModuleButton or CreateModuleButton.
                    menuItemClickEvent(sender);
                }
                else
                {
                    // Shown instead of calling the host when the bound module's IsCanRun is false.
                    CommonTools.ShowWarning("您没有运行该功能模块的权限，请与系统管理员联系！");
                }
        }

        /// <summary>
        /// 为导航按钮设置相应的图片
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private Bitmap GetButtonImage(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            // A stored image that is not a Bitmap also comes back as null, because of the as cast.
            if (images.ContainsKey(name))
                return images[name] as Bitmap;
            return null;


        }

        /// <summary>
        /// 普通按钮的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Click(object sender, EventArgs e)
        {
            // Same callback as bt_ButtonClick but without the permission check; a sender that is
            // not a ModuleButtonCtl reaches the host as null.
            if (menuItemClickEvent != null)
                menuItemClickEvent(sender as ModuleButtonCtl);
        }   

        /// <summary>
        /// 分析菜单路径，根节点不同时加上根节点
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <returns></returns>
        private string[] AnalyseMenuName(ModuleInfo moduleInfo)
        {
            string menu = "";
            string[] removeThirdInfo;
            char[] linefeed = new char[] { Convert.ToChar(".") };
            // Segments split on '.', so "A.B" gives ["A", "B"].
            removeThirdInfo = moduleInfo.ModuleName.Split(linefeed);
            // Example: root "R" with module "A.B" gives "R.A.B" and three segments; root "A"
            // equals the first segment and leaves ["A", "B"], as does an empty root.
            if (!string.IsNullOrEmpty(moduleInfo.RootModuleName) && moduleInfo.RootModuleName != removeThirdInfo[0])
            {
                //发现第根节点并且根节点不是菜单对应的模块
                menu = moduleInfo.RootModuleName + "." + moduleInfo.ModuleName;
            }
            else
            {
                menu = moduleInfo.ModuleName;
            }
            char[] linefeed1 = new Char[] { Convert.ToChar(".") };
            return menu.Split(linefeed1);
        }

        /// <summary>
        /// 获取新按钮在窗体上的位置
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private Point GetLoaction(XtraTabPage page)
        {
            // Two passes: the last row is the largest Y among module buttons, then the right-most
            // button on that row gives maxX.
            int maxX = 0;
            int maxY = 0;

            //找到按钮最大Y
            foreach (Control ctl in page.Controls)
            {
                // Every ModuleButtonCtl on the page counts, the manage button included, but
                // favourites start lower at Y 210, so it never decides the last row once a
                // favourite exists.
                if (ctl is ModuleButtonCtl)
                {
                    maxY = Math.Max(ctl.Location.Y, maxY);
                }
            }
            //找到最大y所对应的最大X
            foreach (Control ctl in page.Controls)
            {
                if (ctl is ModuleButtonCtl)
                {
                    if (ctl.Location.Y == maxY)
                    {
                        maxX = Math.Max(ctl.Location.X, maxX);
                    }
                }
            }

            Point p = new Point();
            // Wraps when the next button would come too near the control's right edge (this.Right,
            // in parent coordinates); at x 0 and 961 wide, maxX 492 gives 492+270+20+135 = 917 and
            // stays, while 647 gives 1072 and wraps.
            if (maxX + 270 + _pitch2 + _long > this.Right)
            {
                // A new row starts back at X 27 and 20 + 94 below the last row, so Y 210 becomes
                // 324.
                p.X = _p.X;
                //按钮高度94
                p.Y = _pitch1 + maxY + _height;
            }
            else
            {
                // Same row, one button width plus pitch to the right: 27 becomes 182, then 337,
                // 492, 647, so five buttons fit per row at that width.
                p.X = maxX + _long + _pitch2;
                p.Y = maxY;
            }
            return p;
        }


        /// <summary>
        /// 收藏夹发生变化的处理代码
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="type"></param>
        private void Instance_CollectionChanged(ModCollection collection, CollectionChangedType type)
        {
            // Only Add and Remove are handled; any other change type does nothing.
            switch (type)
            {
                case CollectionChangedType.Add:
                    foreach (XtraTabPage page in this.tabControl.TabPages)
                    {
                        // The page is found by its Name, case-insensitively, rather than through
                        // the tabCollection field.
                        if (string.Equals(page.Name, "tabCollection", StringComparison.CurrentCultureIgnoreCase))
                            foreach (ModuleInfo info in ModuleInfoAnalyse.Instance.ModuleInfoList)
                            {
                                if (info.ModuleName.Equals(collection.ModuleName, StringComparison.CurrentCultureIgnoreCase))
                                {
                                   CreateModuleButton(collection, info, page);
                                    // Stops at the first module with that name, so an Add yields
                                    // at most one button per matching page.
                                    break;
                                }
                            }
                    }
                    break;
                case CollectionChangedType.Remove:
                    // Collected buttons are reused rather than recreated, keeping their bindings,
                    // captions, images and click handlers.
                    List<ModuleButtonCtl> list = new List<ModuleButtonCtl>();
                    
                    //获取所有模块按钮
                    for (int i = tabCollection .Controls.Count - 1; i > -1; i--)
                    {
                        // Walking backwards keeps each removal from shifting indices still to be
                        // visited.
                        if (tabCollection.Controls[i] is ModuleButtonCtl)
                        {
                            // Only buttons with a ModuleName are taken off; the manage button
                            // stays in place.
                            if (!string.IsNullOrEmpty((tabCollection.Controls[i] as ModuleButtonCtl).ModuleName))
                            {
                                list.Add(tabCollection.Controls[i] as ModuleButtonCtl);
                                tabCollection.Controls.Remove(tabCollection.Controls[i]);//清楚所有模块按钮
                            }
                        }
                    }
                    //重新添加模块按钮，跳过要删除的按钮
                    foreach (ModuleButtonCtl bt in list)
                    {
                        string moduleName = bt.ModuleName;
                        // Ordinal comparison: only buttons whose ModuleName exactly matches the
                        // removed entry are left out, and they stay off the page.
                        if (!string.Equals(moduleName, collection.ModuleName))//如果此按钮是刚要删除的，则进行过滤
                        {
                            //判断是重新生成的第一个按钮，还是不是
                            if (ModuleButtonNum() == 0)
                            {
                                // Layout restarts from _p because ModuleButtonNum now counts only
                                // buttons already re-added.
                                bt.Location = _p;
                            }
                            else
                            {
                                bt.Location = GetLoaction(this.tabCollection);
                            }
                            tabCollection.Controls.Add(bt);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// 在模块收藏界面点击确定后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btManageMyCollection_ButtonClick(ModuleButtonCtl sender, EventArgs e)
        {
            // The dialog's result gates the rebuild; when it returns false the page is left as it
            // was.
            if (CollectionSettingForm.Show(this, Global.ModCollectionList, images))
            {

                //删除所有的模块按钮
                List<ModuleButtonCtl> list = new List<ModuleButtonCtl>();
                // Backwards for the same reason as in Instance_CollectionChanged: a removal must
                // not skip the next control.
                for (int i = tabCollection.Controls.Count - 1; i > -1; i--)
                {
                    if (tabCollection.Controls[i] is ModuleButtonCtl)
                    {
                        if (!string.IsNullOrEmpty((tabCollection.Controls[i] as ModuleButtonCtl).ModuleName))
                        {
                            list.Add(tabCollection.Controls[i] as ModuleButtonCtl);
                            tabCollection.Controls.Remove(tabCollection.Controls[i]);
                        }
                    }
                }
                //重新添加模块按钮
                UserModCollectionManager.Instance.SortCollection(Global.ModCollectionList);
                // Re-adding follows the sorted favourites, not the old page order, so the layout
                // matches the new ordering.
                foreach (ModCollection collection in Global.ModCollectionList)
                {
                    // Only buttons already on the page are reused; an entry without one gets no
                    // button here, and a button whose entry was dropped is not re-added.
                    foreach (ModuleButtonCtl bt in list)
                    {
                        if (string.Equals(bt.ModuleName, collection.ModuleName))
                        {
                            // The caption is copied even when empty, unlike CreateModuleButton,
                            // which keeps the default for an empty caption.
                            bt.Caption = collection.Caption;
                            if (!string.IsNullOrEmpty(collection.Image))
                            {
                                bt.Image = GetButtonImage(collection.Image);
                            }
                            else
                            {
                                // ModuleInfo was set when CreateModuleButton made the button, so
                                // the fallback uses the module's own image name.
                                if (!string.IsNullOrEmpty(bt.ModuleInfo.Image))
                                    bt.Image = GetButtonImage(bt.ModuleInfo.Image);
                            }
                            // Positions are recomputed from scratch: the first at _p, the rest by
                            // GetLoaction.
                            if( ModuleButtonNum() ==0)
                                bt.Location = _p;
                            else
                                  bt.Location = GetLoaction(tabCollection);
                            tabCollection.Controls.Add(bt);
                        }
                    }
               }
            }
            
        }

        /// <summary>
        /// 当前显示模块的数量
        /// </summary>
        /// <returns></returns>
        private int ModuleButtonNum()
        {
            int n = 0;
            foreach (Control ctl in this.tabCollection.Controls)
            {
                if (ctl is ModuleButtonCtl)
                {
                    // Controls with a null or empty ModuleName, such as the manage button, are
                    // excluded, so zero means the next favourite goes to _p.
                    if (!string.IsNullOrEmpty((ctl as ModuleButtonCtl).ModuleName))
                        n++;
                }
            }
            return n;
        }
    }
}
