namespace GARTEDOR.MainUI.Navigation
{
    partial class TryAppNavigationCtl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TryAppNavigationCtl));
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnTryAppNav = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btHelp = new System.Windows.Forms.Button();
            this.moduleSmallButton5 = new ModuleSmallButton(this.components);
            this.moduleSmallButton3 = new ModuleSmallButton(this.components);
            this.moduleSmallButton2 = new ModuleSmallButton(this.components);
            this.moduleSmallButton1 = new ModuleSmallButton(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.moduleButtonCtl7 = new ModuleButtonCtl();
            this.moduleButtonCtl6 = new ModuleButtonCtl();
            this.moduleButtonCtl5 = new ModuleButtonCtl();
            this.moduleButtonCtl2 = new ModuleButtonCtl();
            this.moduleButtonCtl4 = new ModuleButtonCtl();
            this.moduleButtonCtl79 = new ModuleButtonCtl();
            this.moduleButtonCtl81 = new ModuleButtonCtl();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.line3 = new GARTEDOR.UtilityControls.Line();
            this.moduleButtonCtl3 = new ModuleButtonCtl();
            this.moduleButtonCtl1 = new ModuleButtonCtl();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.line2 = new GARTEDOR.UtilityControls.Line();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.line1 = new GARTEDOR.UtilityControls.Line();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.moduleButtonCtl19 = new ModuleButtonCtl();
            this.moduleButtonCtl18 = new ModuleButtonCtl();
            this.moduleButtonCtl10 = new ModuleButtonCtl();
            this.moduleButtonCtl17 = new ModuleButtonCtl();
            this.moduleButtonCtl33 = new ModuleButtonCtl();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl34 = new ModuleButtonCtl();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.moduleButtonCtl31 = new ModuleButtonCtl();
            this.moduleButtonCtl32 = new ModuleButtonCtl();
            this.moduleButtonCtl30 = new ModuleButtonCtl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.panel1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.buttonEx1.Location = new System.Drawing.Point(272, 177);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(82, 82);
            this.buttonEx1.TabIndex = 0;
            this.buttonEx1.Text = "buttonEx1";
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.Default;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silver_04;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.btnShowAll);
            this.panel1.Controls.Add(this.btnTryAppNav);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 84);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 643);
            this.toolTipController1.SetSuperTip(this.panel1, null);
            this.panel1.TabIndex = 13;
            // 
            // btnShowAll
            // 
            this.btnShowAll.BackColor = System.Drawing.Color.Transparent;
            this.btnShowAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowAll.FlatAppearance.BorderSize = 0;
            this.btnShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowAll.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.btnShowAll.ForeColor = System.Drawing.Color.Silver;
            this.btnShowAll.Location = new System.Drawing.Point(8, 56);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(131, 28);
            this.toolTipController1.SetSuperTip(this.btnShowAll, null);
            this.btnShowAll.TabIndex = 4;
            this.btnShowAll.Tag = "selected";
            this.btnShowAll.Text = "完整模式";
            this.btnShowAll.UseVisualStyleBackColor = false;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnTryAppNav
            // 
            this.btnTryAppNav.BackColor = System.Drawing.Color.Transparent;
            this.btnTryAppNav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTryAppNav.FlatAppearance.BorderSize = 0;
            this.btnTryAppNav.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTryAppNav.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.btnTryAppNav.ForeColor = System.Drawing.Color.Silver;
            this.btnTryAppNav.Location = new System.Drawing.Point(8, 15);
            this.btnTryAppNav.Name = "btnTryAppNav";
            this.btnTryAppNav.Size = new System.Drawing.Size(131, 28);
            this.toolTipController1.SetSuperTip(this.btnTryAppNav, null);
            this.btnTryAppNav.TabIndex = 3;
            this.btnTryAppNav.Tag = "selected";
            this.btnTryAppNav.Text = "新手试用";
            this.btnTryAppNav.UseVisualStyleBackColor = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.labelControl1);
            this.pnlHeader.Controls.Add(this.btHelp);
            this.pnlHeader.Controls.Add(this.moduleSmallButton5);
            this.pnlHeader.Controls.Add(this.moduleSmallButton3);
            this.pnlHeader.Controls.Add(this.moduleSmallButton2);
            this.pnlHeader.Controls.Add(this.moduleSmallButton1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1124, 84);
            this.toolTipController1.SetSuperTip(this.pnlHeader, null);
            this.pnlHeader.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(909, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(199, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "服务热线：4000-000-000";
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
            this.btHelp.Location = new System.Drawing.Point(964, 57);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(67, 22);
            this.toolTipController1.SetSuperTip(this.btHelp, null);
            this.btHelp.TabIndex = 0;
            this.btHelp.Text = "帮助";
            this.btHelp.UseVisualStyleBackColor = false;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // moduleSmallButton5
            // 
            this.moduleSmallButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moduleSmallButton5.BackColor = System.Drawing.Color.Transparent;
            this.moduleSmallButton5.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.moduleSmallButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.moduleSmallButton5.Caption = "关于";
            this.moduleSmallButton5.FlatAppearance.BorderSize = 0;
            this.moduleSmallButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moduleSmallButton5.ForeColor = System.Drawing.Color.White;
            this.moduleSmallButton5.Location = new System.Drawing.Point(1041, 57);
            this.moduleSmallButton5.ModuleName = "关于";
            this.moduleSmallButton5.Name = "moduleSmallButton5";
            this.moduleSmallButton5.Size = new System.Drawing.Size(67, 22);
            this.toolTipController1.SetSuperTip(this.moduleSmallButton5, null);
            this.moduleSmallButton5.TabIndex = 0;
            this.moduleSmallButton5.Text = "关于";
            this.moduleSmallButton5.UseVisualStyleBackColor = false;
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
            this.moduleSmallButton3.Location = new System.Drawing.Point(891, 57);
            this.moduleSmallButton3.ModuleName = "系统管理.问题列表";
            this.moduleSmallButton3.Name = "moduleSmallButton3";
            this.moduleSmallButton3.Size = new System.Drawing.Size(67, 22);
            this.toolTipController1.SetSuperTip(this.moduleSmallButton3, null);
            this.moduleSmallButton3.TabIndex = 0;
            this.moduleSmallButton3.Text = "我要提问";
            this.moduleSmallButton3.UseVisualStyleBackColor = false;
            // 
            // moduleSmallButton2
            // 
            this.moduleSmallButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moduleSmallButton2.BackColor = System.Drawing.Color.Transparent;
            this.moduleSmallButton2.BackgroundImage = global::GARTEDOR.MainUI.Properties.Resources.silversmallbutton1;
            this.moduleSmallButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.moduleSmallButton2.Caption = "每日必做";
            this.moduleSmallButton2.FlatAppearance.BorderSize = 0;
            this.moduleSmallButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moduleSmallButton2.ForeColor = System.Drawing.Color.White;
            this.moduleSmallButton2.Location = new System.Drawing.Point(816, 57);
            this.moduleSmallButton2.ModuleName = "系统管理.每日必做";
            this.moduleSmallButton2.Name = "moduleSmallButton2";
            this.moduleSmallButton2.Size = new System.Drawing.Size(67, 22);
            this.toolTipController1.SetSuperTip(this.moduleSmallButton2, null);
            this.moduleSmallButton2.TabIndex = 0;
            this.moduleSmallButton2.Text = "每日必做";
            this.moduleSmallButton2.UseVisualStyleBackColor = false;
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
            this.moduleSmallButton1.Location = new System.Drawing.Point(741, 57);
            this.moduleSmallButton1.ModuleName = "系统管理.每日提醒";
            this.moduleSmallButton1.Name = "moduleSmallButton1";
            this.moduleSmallButton1.Size = new System.Drawing.Size(67, 22);
            this.toolTipController1.SetSuperTip(this.moduleSmallButton1, null);
            this.moduleSmallButton1.TabIndex = 0;
            this.moduleSmallButton1.Text = "今日提醒";
            this.moduleSmallButton1.UseVisualStyleBackColor = false;
            // 
            // barDockControlTop
            // 
            this.toolTipController1.SetSuperTip(this.barDockControlTop, null);
            // 
            // barDockControlBottom
            // 
            this.toolTipController1.SetSuperTip(this.barDockControlBottom, null);
            // 
            // barDockControlLeft
            // 
            this.toolTipController1.SetSuperTip(this.barDockControlLeft, null);
            // 
            // barDockControlRight
            // 
            this.toolTipController1.SetSuperTip(this.barDockControlRight, null);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.moduleButtonCtl7);
            this.panelControl.Controls.Add(this.moduleButtonCtl6);
            this.panelControl.Controls.Add(this.moduleButtonCtl5);
            this.panelControl.Controls.Add(this.moduleButtonCtl2);
            this.panelControl.Controls.Add(this.moduleButtonCtl4);
            this.panelControl.Controls.Add(this.moduleButtonCtl79);
            this.panelControl.Controls.Add(this.moduleButtonCtl81);
            this.panelControl.Controls.Add(this.labelEx4);
            this.panelControl.Controls.Add(this.line3);
            this.panelControl.Controls.Add(this.moduleButtonCtl3);
            this.panelControl.Controls.Add(this.moduleButtonCtl1);
            this.panelControl.Controls.Add(this.labelEx3);
            this.panelControl.Controls.Add(this.line2);
            this.panelControl.Controls.Add(this.labelEx2);
            this.panelControl.Controls.Add(this.line1);
            this.panelControl.Controls.Add(this.labelEx1);
            this.panelControl.Controls.Add(this.moduleButtonCtl19);
            this.panelControl.Controls.Add(this.moduleButtonCtl18);
            this.panelControl.Controls.Add(this.moduleButtonCtl10);
            this.panelControl.Controls.Add(this.moduleButtonCtl17);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(146, 84);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(978, 643);
            this.toolTipController1.SetSuperTip(this.panelControl, null);
            this.panelControl.TabIndex = 15;
            // 
            // moduleButtonCtl7
            // 
            this.moduleButtonCtl7.Caption = "零售业务统计";
            this.moduleButtonCtl7.Location = new System.Drawing.Point(214, 527);
            this.moduleButtonCtl7.ModuleName = "零售业务统计";
            this.moduleButtonCtl7.Name = "moduleButtonCtl7";
            this.moduleButtonCtl7.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl7, null);
            this.moduleButtonCtl7.TabIndex = 92;
            this.moduleButtonCtl7.Tag = "";
            // 
            // moduleButtonCtl6
            // 
            this.moduleButtonCtl6.Caption = "仓库业务统计";
            this.moduleButtonCtl6.Location = new System.Drawing.Point(64, 527);
            this.moduleButtonCtl6.ModuleName = "仓库业务统计";
            this.moduleButtonCtl6.Name = "moduleButtonCtl6";
            this.moduleButtonCtl6.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl6, null);
            this.moduleButtonCtl6.TabIndex = 91;
            this.moduleButtonCtl6.Tag = "";
            // 
            // moduleButtonCtl5
            // 
            this.moduleButtonCtl5.Caption = "库存数量查询";
            this.moduleButtonCtl5.Location = new System.Drawing.Point(57, 379);
            this.moduleButtonCtl5.ModuleName = "库存查询";
            this.moduleButtonCtl5.Name = "moduleButtonCtl5";
            this.moduleButtonCtl5.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl5, null);
            this.moduleButtonCtl5.TabIndex = 90;
            this.moduleButtonCtl5.Tag = "";
            // 
            // moduleButtonCtl2
            // 
            this.moduleButtonCtl2.Caption = "调出单";
            this.moduleButtonCtl2.Location = new System.Drawing.Point(707, 275);
            this.moduleButtonCtl2.ModuleName = "调出单管理";
            this.moduleButtonCtl2.Name = "moduleButtonCtl2";
            this.moduleButtonCtl2.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl2, null);
            this.moduleButtonCtl2.TabIndex = 88;
            // 
            // moduleButtonCtl4
            // 
            this.moduleButtonCtl4.Caption = "调入单";
            this.moduleButtonCtl4.Location = new System.Drawing.Point(868, 275);
            this.moduleButtonCtl4.ModuleName = "调入单";
            this.moduleButtonCtl4.Name = "moduleButtonCtl4";
            this.moduleButtonCtl4.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl4, null);
            this.moduleButtonCtl4.TabIndex = 89;
            // 
            // moduleButtonCtl79
            // 
            this.moduleButtonCtl79.Caption = "销售发货";
            this.moduleButtonCtl79.Location = new System.Drawing.Point(541, 275);
            this.moduleButtonCtl79.ModuleName = "销售发货";
            this.moduleButtonCtl79.Name = "moduleButtonCtl79";
            this.moduleButtonCtl79.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl79, null);
            this.moduleButtonCtl79.TabIndex = 86;
            this.moduleButtonCtl79.Tag = "";
            // 
            // moduleButtonCtl81
            // 
            this.moduleButtonCtl81.Caption = "销售订单";
            this.moduleButtonCtl81.Location = new System.Drawing.Point(375, 275);
            this.moduleButtonCtl81.ModuleName = "销售订单";
            this.moduleButtonCtl81.Name = "moduleButtonCtl81";
            this.moduleButtonCtl81.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl81, null);
            this.moduleButtonCtl81.TabIndex = 85;
            this.moduleButtonCtl81.Tag = "";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(61, 492);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(55, 14);
            this.toolTipController1.SetSuperTip(this.labelEx4, null);
            this.labelEx4.TabIndex = 79;
            this.labelEx4.Text = "常用报表";
            // 
            // line3
            // 
            this.line3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line3.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
            this.line3.Location = new System.Drawing.Point(118, 499);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(833, 2);
            this.toolTipController1.SetSuperTip(this.line3, null);
            this.line3.TabIndex = 78;
            this.line3.Text = "2";
            // 
            // moduleButtonCtl3
            // 
            this.moduleButtonCtl3.Caption = "入库验收";
            this.moduleButtonCtl3.Location = new System.Drawing.Point(214, 275);
            this.moduleButtonCtl3.ModuleName = "入库验收";
            this.moduleButtonCtl3.Name = "moduleButtonCtl3";
            this.moduleButtonCtl3.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl3, null);
            this.moduleButtonCtl3.TabIndex = 77;
            this.moduleButtonCtl3.Tag = "入库验收";
            // 
            // moduleButtonCtl1
            // 
            this.moduleButtonCtl1.Caption = "采购订单";
            this.moduleButtonCtl1.Location = new System.Drawing.Point(57, 275);
            this.moduleButtonCtl1.ModuleName = "采购订单";
            this.moduleButtonCtl1.Name = "moduleButtonCtl1";
            this.moduleButtonCtl1.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl1, null);
            this.moduleButtonCtl1.TabIndex = 76;
            this.moduleButtonCtl1.Tag = "采购订单";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(61, 238);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(67, 14);
            this.toolTipController1.SetSuperTip(this.labelEx3, null);
            this.labelEx3.TabIndex = 75;
            this.labelEx3.Text = "进销存管理";
            // 
            // line2
            // 
            this.line2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line2.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
            this.line2.Location = new System.Drawing.Point(118, 245);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(533, 2);
            this.toolTipController1.SetSuperTip(this.line2, null);
            this.line2.TabIndex = 74;
            this.line2.Text = "2";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(61, 90);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(55, 14);
            this.toolTipController1.SetSuperTip(this.labelEx2, null);
            this.labelEx2.TabIndex = 73;
            this.labelEx2.Text = "基础资料";
            // 
            // line1
            // 
            this.line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line1.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
            this.line1.Location = new System.Drawing.Point(118, 97);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(533, 2);
            this.toolTipController1.SetSuperTip(this.line1, null);
            this.line1.TabIndex = 72;
            this.line1.Text = "2";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(53, 36);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(744, 24);
            this.toolTipController1.SetSuperTip(this.labelEx1, null);
            this.labelEx1.TabIndex = 71;
            this.labelEx1.Text = "新手试用快速入门导航，如需切换到完整的导航界面，请点击“完整模式”按钮。";
            // 
            // moduleButtonCtl19
            // 
            this.moduleButtonCtl19.Caption = "商品资料";
            this.moduleButtonCtl19.Location = new System.Drawing.Point(533, 119);
            this.moduleButtonCtl19.ModuleName = "商品资料";
            this.moduleButtonCtl19.Name = "moduleButtonCtl19";
            this.moduleButtonCtl19.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl19, null);
            this.moduleButtonCtl19.TabIndex = 70;
            // 
            // moduleButtonCtl18
            // 
            this.moduleButtonCtl18.Caption = "商品类型";
            this.moduleButtonCtl18.Location = new System.Drawing.Point(375, 119);
            this.moduleButtonCtl18.ModuleName = "商品类型";
            this.moduleButtonCtl18.Name = "moduleButtonCtl18";
            this.moduleButtonCtl18.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl18, null);
            this.moduleButtonCtl18.TabIndex = 69;
            // 
            // moduleButtonCtl10
            // 
            this.moduleButtonCtl10.Caption = "员工资料";
            this.moduleButtonCtl10.Location = new System.Drawing.Point(57, 119);
            this.moduleButtonCtl10.ModuleName = "员工资料";
            this.moduleButtonCtl10.Name = "moduleButtonCtl10";
            this.moduleButtonCtl10.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl10, null);
            this.moduleButtonCtl10.TabIndex = 65;
            // 
            // moduleButtonCtl17
            // 
            this.moduleButtonCtl17.Caption = "品牌资料";
            this.moduleButtonCtl17.Location = new System.Drawing.Point(214, 119);
            this.moduleButtonCtl17.ModuleName = "品牌资料";
            this.moduleButtonCtl17.Name = "moduleButtonCtl17";
            this.moduleButtonCtl17.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl17, null);
            this.moduleButtonCtl17.TabIndex = 68;
            // 
            // moduleButtonCtl33
            // 
            this.moduleButtonCtl33.Caption = "其他出库单";
            this.moduleButtonCtl33.Location = new System.Drawing.Point(488, 136);
            this.moduleButtonCtl33.ModuleName = "其他出库单";
            this.moduleButtonCtl33.Name = "moduleButtonCtl33";
            this.moduleButtonCtl33.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl33, null);
            this.moduleButtonCtl33.TabIndex = 69;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::GARTEDOR.MainUI.Properties.Resources.bracket_right1;
            this.pictureBox10.Location = new System.Drawing.Point(418, 181);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(59, 146);
            this.toolTipController1.SetSuperTip(this.pictureBox10, null);
            this.pictureBox10.TabIndex = 73;
            this.pictureBox10.TabStop = false;
            // 
            // moduleButtonCtl34
            // 
            this.moduleButtonCtl34.Caption = "其他入库单";
            this.moduleButtonCtl34.Location = new System.Drawing.Point(488, 263);
            this.moduleButtonCtl34.ModuleName = "其他入库单";
            this.moduleButtonCtl34.Name = "moduleButtonCtl34";
            this.moduleButtonCtl34.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl34, null);
            this.moduleButtonCtl34.TabIndex = 70;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(214, 181);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(52, 146);
            this.toolTipController1.SetSuperTip(this.pictureBox9, null);
            this.pictureBox9.TabIndex = 62;
            this.pictureBox9.TabStop = false;
            // 
            // moduleButtonCtl31
            // 
            this.moduleButtonCtl31.Caption = "入库验收";
            this.moduleButtonCtl31.Location = new System.Drawing.Point(66, 136);
            this.moduleButtonCtl31.ModuleName = "入库验收";
            this.moduleButtonCtl31.Name = "moduleButtonCtl31";
            this.moduleButtonCtl31.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl31, null);
            this.moduleButtonCtl31.TabIndex = 66;
            this.moduleButtonCtl31.Tag = "采购入库";
            // 
            // moduleButtonCtl32
            // 
            this.moduleButtonCtl32.Caption = "仓库";
            this.moduleButtonCtl32.Location = new System.Drawing.Point(289, 213);
            this.moduleButtonCtl32.ModuleName = "库存数量查询";
            this.moduleButtonCtl32.Name = "moduleButtonCtl32";
            this.moduleButtonCtl32.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl32, null);
            this.moduleButtonCtl32.TabIndex = 68;
            this.moduleButtonCtl32.Tag = "库存查询";
            // 
            // moduleButtonCtl30
            // 
            this.moduleButtonCtl30.Caption = "采购退货出库";
            this.moduleButtonCtl30.Location = new System.Drawing.Point(66, 263);
            this.moduleButtonCtl30.ModuleName = "采购退货";
            this.moduleButtonCtl30.Name = "moduleButtonCtl30";
            this.moduleButtonCtl30.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this.moduleButtonCtl30, null);
            this.moduleButtonCtl30.TabIndex = 67;
            this.moduleButtonCtl30.Tag = "采购退货出库";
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
            // TryAppNavigationCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TryAppNavigationCtl";
            this.Size = new System.Drawing.Size(1124, 727);
            this.toolTipController1.SetSuperTip(this, null);
            this.panel1.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private GARTEDOR.UtilityControls.ButtonEx buttonEx1;
        private DevExpress.Utils.ToolTipController toolTipController1;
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
        private System.Windows.Forms.Button btnTryAppNav;
        private ModuleSmallButton moduleSmallButton1;
        private ModuleSmallButton moduleSmallButton3;
        private ModuleSmallButton moduleSmallButton2;
        private ModuleSmallButton moduleSmallButton5;
        private System.Windows.Forms.Button btHelp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private ModuleButtonCtl moduleButtonCtl19;
        private ModuleButtonCtl moduleButtonCtl18;
        private ModuleButtonCtl moduleButtonCtl10;
        private ModuleButtonCtl moduleButtonCtl17;
        private GARTEDOR.UtilityControls.Line line1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.Line line2;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.Line line3;
        private ModuleButtonCtl moduleButtonCtl3;
        private ModuleButtonCtl moduleButtonCtl1;
        private ModuleButtonCtl moduleButtonCtl79;
        private ModuleButtonCtl moduleButtonCtl81;
        private ModuleButtonCtl moduleButtonCtl33;
        private System.Windows.Forms.PictureBox pictureBox10;
        private ModuleButtonCtl moduleButtonCtl34;
        private System.Windows.Forms.PictureBox pictureBox9;
        private ModuleButtonCtl moduleButtonCtl31;
        private ModuleButtonCtl moduleButtonCtl32;
        private ModuleButtonCtl moduleButtonCtl30;
        private ModuleButtonCtl moduleButtonCtl2;
        private ModuleButtonCtl moduleButtonCtl4;
        private ModuleButtonCtl moduleButtonCtl5;
        private ModuleButtonCtl moduleButtonCtl7;
        private ModuleButtonCtl moduleButtonCtl6;
        private System.Windows.Forms.Button btnShowAll;
    }
}
