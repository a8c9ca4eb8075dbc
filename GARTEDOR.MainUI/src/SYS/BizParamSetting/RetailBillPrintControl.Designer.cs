namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    partial class RetailBillPrintControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.cbPrintTotalIntegral = new GARTEDOR.UtilityControls.CheckEditEx();
            this.bsBillPrint = new System.Windows.Forms.BindingSource();
            this.cbPrintIntegtal = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cbPrintEmpName = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cbPrintOrgPrice = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtTital = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtFooter3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtFooter2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtFooter4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtFooter1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.checkEditEx1 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmb = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSize = new DevExpress.XtraTab.XtraTabPage();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnDesign = new GARTEDOR.UtilityControls.ButtonEx();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.comBoxEx1 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnDailyCloseMaintain = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnDailyCloseDesign = new GARTEDOR.UtilityControls.ButtonEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.checkEditEx2 = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintTotalIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintIntegtal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintOrgPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPrintTotalIntegral
            // 
            this.cbPrintTotalIntegral.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintTotalIntegral", true));
            this.cbPrintTotalIntegral.Location = new System.Drawing.Point(378, 136);
            this.cbPrintTotalIntegral.Name = "cbPrintTotalIntegral";
            this.cbPrintTotalIntegral.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbPrintTotalIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.cbPrintTotalIntegral.Properties.Caption = "打印VIP累计消费积分";
            this.cbPrintTotalIntegral.ReadOnly = false;
            this.cbPrintTotalIntegral.Size = new System.Drawing.Size(223, 19);
            this.cbPrintTotalIntegral.TabIndex = 72;
            // 
            // bsBillPrint
            // 
            this.bsBillPrint.DataSource = typeof(GARTEDOR.MOD.RetailBillPrint);
            // 
            // cbPrintIntegtal
            // 
            this.cbPrintIntegtal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintIntegral", true));
            this.cbPrintIntegtal.Location = new System.Drawing.Point(82, 136);
            this.cbPrintIntegtal.Name = "cbPrintIntegtal";
            this.cbPrintIntegtal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbPrintIntegtal.Properties.Appearance.Options.UseBackColor = true;
            this.cbPrintIntegtal.Properties.Caption = "打印VIP本次消费积分";
            this.cbPrintIntegtal.ReadOnly = false;
            this.cbPrintIntegtal.Size = new System.Drawing.Size(223, 19);
            this.cbPrintIntegtal.TabIndex = 71;
            // 
            // cbPrintEmpName
            // 
            this.cbPrintEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintEmpName", true));
            this.cbPrintEmpName.Location = new System.Drawing.Point(378, 108);
            this.cbPrintEmpName.Name = "cbPrintEmpName";
            this.cbPrintEmpName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbPrintEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.cbPrintEmpName.Properties.Caption = "打印营业员";
            this.cbPrintEmpName.ReadOnly = false;
            this.cbPrintEmpName.Size = new System.Drawing.Size(223, 19);
            this.cbPrintEmpName.TabIndex = 70;
            // 
            // cbPrintOrgPrice
            // 
            this.cbPrintOrgPrice.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintOrgPrice", true));
            this.cbPrintOrgPrice.Location = new System.Drawing.Point(82, 108);
            this.cbPrintOrgPrice.Name = "cbPrintOrgPrice";
            this.cbPrintOrgPrice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbPrintOrgPrice.Properties.Appearance.Options.UseBackColor = true;
            this.cbPrintOrgPrice.Properties.Caption = "商品改价后打印原价";
            this.cbPrintOrgPrice.ReadOnly = false;
            this.cbPrintOrgPrice.Size = new System.Drawing.Size(223, 19);
            this.cbPrintOrgPrice.TabIndex = 69;
            // 
            // txtTital
            // 
            this.txtTital.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "Tital", true));
            this.txtTital.Location = new System.Drawing.Point(82, 19);
            this.txtTital.Name = "txtTital";
            this.txtTital.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTital.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTital.Properties.Appearance.Options.UseBackColor = true;
            this.txtTital.Properties.Appearance.Options.UseForeColor = true;
            this.txtTital.ReadOnly = false;
            this.txtTital.Size = new System.Drawing.Size(241, 21);
            this.txtTital.TabIndex = 59;
            // 
            // txtFooter3
            // 
            this.txtFooter3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "Footer3", true));
            this.txtFooter3.Location = new System.Drawing.Point(423, 47);
            this.txtFooter3.Name = "txtFooter3";
            this.txtFooter3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFooter3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFooter3.Properties.Appearance.Options.UseBackColor = true;
            this.txtFooter3.Properties.Appearance.Options.UseForeColor = true;
            this.txtFooter3.ReadOnly = false;
            this.txtFooter3.Size = new System.Drawing.Size(241, 21);
            this.txtFooter3.TabIndex = 67;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(16, 17);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(66, 24);
            this.labelEx1.TabIndex = 60;
            this.labelEx1.Text = "标题：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(356, 45);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(66, 24);
            this.labelEx5.TabIndex = 68;
            this.labelEx5.Text = "页脚3：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(16, 74);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(66, 24);
            this.labelEx2.TabIndex = 62;
            this.labelEx2.Text = "页脚4：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFooter2
            // 
            this.txtFooter2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "Footer2", true));
            this.txtFooter2.Location = new System.Drawing.Point(82, 47);
            this.txtFooter2.Name = "txtFooter2";
            this.txtFooter2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFooter2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFooter2.Properties.Appearance.Options.UseBackColor = true;
            this.txtFooter2.Properties.Appearance.Options.UseForeColor = true;
            this.txtFooter2.ReadOnly = false;
            this.txtFooter2.Size = new System.Drawing.Size(241, 21);
            this.txtFooter2.TabIndex = 65;
            // 
            // txtFooter4
            // 
            this.txtFooter4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "Footer4", true));
            this.txtFooter4.Location = new System.Drawing.Point(82, 76);
            this.txtFooter4.Name = "txtFooter4";
            this.txtFooter4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFooter4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFooter4.Properties.Appearance.Options.UseBackColor = true;
            this.txtFooter4.Properties.Appearance.Options.UseForeColor = true;
            this.txtFooter4.ReadOnly = false;
            this.txtFooter4.Size = new System.Drawing.Size(241, 21);
            this.txtFooter4.TabIndex = 61;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(16, 45);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(66, 24);
            this.labelEx4.TabIndex = 66;
            this.labelEx4.Text = "页脚2：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(356, 17);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(66, 24);
            this.labelEx3.TabIndex = 64;
            this.labelEx3.Text = "页脚1：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFooter1
            // 
            this.txtFooter1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "Footer1", true));
            this.txtFooter1.Location = new System.Drawing.Point(423, 19);
            this.txtFooter1.Name = "txtFooter1";
            this.txtFooter1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFooter1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFooter1.Properties.Appearance.Options.UseBackColor = true;
            this.txtFooter1.Properties.Appearance.Options.UseForeColor = true;
            this.txtFooter1.ReadOnly = false;
            this.txtFooter1.Size = new System.Drawing.Size(241, 21);
            this.txtFooter1.TabIndex = 63;
            // 
            // checkEditEx1
            // 
            this.checkEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintTel", true));
            this.checkEditEx1.Location = new System.Drawing.Point(82, 165);
            this.checkEditEx1.Name = "checkEditEx1";
            this.checkEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx1.Properties.Caption = "打印店铺电话";
            this.checkEditEx1.ReadOnly = false;
            this.checkEditEx1.Size = new System.Drawing.Size(223, 19);
            this.checkEditEx1.TabIndex = 73;
            // 
            // cmb
            // 
            this.cmb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "ReportType", true));
            this.cmb.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmb.Location = new System.Drawing.Point(107, 29);
            this.cmb.Name = "cmb";
            this.cmb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmb.Properties.Appearance.Options.UseBackColor = true;
            this.cmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(1)：打印不换页。格式固定，打印内容可配置。使用小票打印机。", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(2)：打印不换页。格式可以定制，适合格式有特别需求的用户。使用小票打印机。", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(3)：打印可换页。打印内容较多，纸张可以选择较大的纸张。适合针式打印机。", "3", -1)});
            this.cmb.ReadOnly = false;
            this.cmb.Size = new System.Drawing.Size(466, 21);
            this.cmb.TabIndex = 74;
            this.cmb.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(21, 26);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(80, 24);
            this.labelEx6.TabIndex = 75;
            this.labelEx6.Text = "打印样式：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
            this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.Location = new System.Drawing.Point(12, 56);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(699, 218);
            this.tabControl.TabIndex = 76;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSize});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEditEx2);
            this.xtraTabPage1.Controls.Add(this.labelEx1);
            this.xtraTabPage1.Controls.Add(this.txtFooter1);
            this.xtraTabPage1.Controls.Add(this.labelEx3);
            this.xtraTabPage1.Controls.Add(this.checkEditEx1);
            this.xtraTabPage1.Controls.Add(this.labelEx4);
            this.xtraTabPage1.Controls.Add(this.cbPrintTotalIntegral);
            this.xtraTabPage1.Controls.Add(this.txtFooter4);
            this.xtraTabPage1.Controls.Add(this.cbPrintIntegtal);
            this.xtraTabPage1.Controls.Add(this.txtFooter2);
            this.xtraTabPage1.Controls.Add(this.cbPrintEmpName);
            this.xtraTabPage1.Controls.Add(this.labelEx2);
            this.xtraTabPage1.Controls.Add(this.cbPrintOrgPrice);
            this.xtraTabPage1.Controls.Add(this.labelEx5);
            this.xtraTabPage1.Controls.Add(this.txtTital);
            this.xtraTabPage1.Controls.Add(this.txtFooter3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(693, 191);
            this.xtraTabPage1.Text = "固定版面";
            // 
            // xtraTabPageSize
            // 
            this.xtraTabPageSize.Controls.Add(this.labelEx8);
            this.xtraTabPageSize.Controls.Add(this.labelEx7);
            this.xtraTabPageSize.Controls.Add(this.buttonEx1);
            this.xtraTabPageSize.Controls.Add(this.btnDesign);
            this.xtraTabPageSize.Name = "xtraTabPageSize";
            this.xtraTabPageSize.Size = new System.Drawing.Size(693, 191);
            this.xtraTabPageSize.Text = "自定义版面";
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(135, 65);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(552, 27);
            this.labelEx8.TabIndex = 61;
            this.labelEx8.Text = "维护小票模板。可指定要使用的模板，也可以删除所有模板而使用默认模板。";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(135, 23);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(552, 24);
            this.labelEx7.TabIndex = 61;
            this.labelEx7.Text = "设计小票的样式，设计完成后保存为模板，前台POS将会采用设计好的格式。";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.buttonEx1.Location = new System.Drawing.Point(27, 65);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(101, 27);
            this.buttonEx1.TabIndex = 15;
            this.buttonEx1.Text = "维护模板";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnDesign.Location = new System.Drawing.Point(27, 21);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(101, 27);
            this.btnDesign.TabIndex = 14;
            this.btnDesign.Text = "设计";
            this.btnDesign.Click += new System.EventHandler(this.btnbtnDesign_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelEx6);
            this.groupControl1.Controls.Add(this.tabControl);
            this.groupControl1.Controls.Add(this.cmb);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(725, 278);
            this.groupControl1.TabIndex = 77;
            this.groupControl1.Text = "零售小票";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelEx13);
            this.groupControl2.Controls.Add(this.comBoxEx1);
            this.groupControl2.Controls.Add(this.labelEx11);
            this.groupControl2.Controls.Add(this.labelEx12);
            this.groupControl2.Controls.Add(this.btnDailyCloseMaintain);
            this.groupControl2.Controls.Add(this.btnDailyCloseDesign);
            this.groupControl2.Location = new System.Drawing.Point(3, 287);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(725, 175);
            this.groupControl2.TabIndex = 78;
            this.groupControl2.Text = "日结单";
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(21, 32);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(80, 24);
            this.labelEx13.TabIndex = 77;
            this.labelEx13.Text = "打印样式：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comBoxEx1
            // 
            this.comBoxEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillPrint, "DailyCloseReportType", true));
            this.comBoxEx1.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx1.Location = new System.Drawing.Point(107, 35);
            this.comBoxEx1.Name = "comBoxEx1";
            this.comBoxEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx1.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(1)：打印不换页。使用小票打印机。", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(2)：打印可换页。适合针式打印机。", "2", -1)});
            this.comBoxEx1.ReadOnly = false;
            this.comBoxEx1.Size = new System.Drawing.Size(466, 21);
            this.comBoxEx1.TabIndex = 76;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(129, 127);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(552, 27);
            this.labelEx11.TabIndex = 65;
            this.labelEx11.Text = "维护日结单模板。可指定要使用的模板，也可以删除所有模板而使用默认模板。";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(129, 85);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(552, 24);
            this.labelEx12.TabIndex = 66;
            this.labelEx12.Text = "设计日结单的样式，设计完成后保存为模板，前台POS将会采用设计好的格式。";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDailyCloseMaintain
            // 
            this.btnDailyCloseMaintain.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnDailyCloseMaintain.Location = new System.Drawing.Point(21, 127);
            this.btnDailyCloseMaintain.Name = "btnDailyCloseMaintain";
            this.btnDailyCloseMaintain.Size = new System.Drawing.Size(101, 27);
            this.btnDailyCloseMaintain.TabIndex = 63;
            this.btnDailyCloseMaintain.Text = "维护模板";
            this.btnDailyCloseMaintain.Click += new System.EventHandler(this.btnDailyCloseMaintain_Click);
            // 
            // btnDailyCloseDesign
            // 
            this.btnDailyCloseDesign.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnDailyCloseDesign.Location = new System.Drawing.Point(21, 83);
            this.btnDailyCloseDesign.Name = "btnDailyCloseDesign";
            this.btnDailyCloseDesign.Size = new System.Drawing.Size(101, 27);
            this.btnDailyCloseDesign.TabIndex = 62;
            this.btnDailyCloseDesign.Text = "设计";
            this.btnDailyCloseDesign.Click += new System.EventHandler(this.btnDailyCloseDesign_Click);
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(21, 477);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(660, 24);
            this.labelEx10.TabIndex = 64;
            this.labelEx10.Text = "注：打印格式设计功能较为复杂，可联系系统工程师协助处理。";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkEditEx2
            // 
            this.checkEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBillPrint, "PrintVipMoney", true));
            this.checkEditEx2.Location = new System.Drawing.Point(378, 165);
            this.checkEditEx2.Name = "checkEditEx2";
            this.checkEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx2.Properties.Caption = "打印VIP充值余额";
            this.checkEditEx2.ReadOnly = false;
            this.checkEditEx2.Size = new System.Drawing.Size(223, 19);
            this.checkEditEx2.TabIndex = 74;
            // 
            // RetailBillPrintControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelEx10);
            this.Name = "RetailBillPrintControl";
            this.Size = new System.Drawing.Size(751, 730);
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintTotalIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintIntegtal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintOrgPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPageSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.MOD.RetailBillPrint obj = new GARTEDOR.MOD.RetailBillPrint();
        private bool isInitialized = false;
        private GARTEDOR.UtilityControls.CheckEditEx cbPrintTotalIntegral;
        private GARTEDOR.UtilityControls.CheckEditEx cbPrintIntegtal;
        private GARTEDOR.UtilityControls.CheckEditEx cbPrintEmpName;
        private GARTEDOR.UtilityControls.CheckEditEx cbPrintOrgPrice;
        private GARTEDOR.UtilityControls.TextEditEx txtTital;
        private GARTEDOR.UtilityControls.TextEditEx txtFooter3;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtFooter2;
        private GARTEDOR.UtilityControls.TextEditEx txtFooter4;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtFooter1;
        private System.Windows.Forms.BindingSource bsBillPrint;
        private GARTEDOR.UtilityControls.CheckEditEx checkEditEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmb;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSize;
        private GARTEDOR.UtilityControls.ButtonEx buttonEx1;
        private GARTEDOR.UtilityControls.ButtonEx btnDesign;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.ButtonEx btnDailyCloseMaintain;
        private GARTEDOR.UtilityControls.ButtonEx btnDailyCloseDesign;
        private GARTEDOR.UtilityControls.CheckEditEx checkEditEx2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage;
    }
}
