namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    partial class ParamSetupControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btCancelUsing = new GARTEDOR.UtilityControls.ButtonEx();
            this.btStartUsing = new GARTEDOR.UtilityControls.ButtonEx();
            this.hasInitializedTextEditEx = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsParam = new System.Windows.Forms.BindingSource();
            this.monthlyCloseDateTextEditEx = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.cmbScrape = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx7 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.gcDetail = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasK3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtPropertyName3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPropertyName1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPropertyName2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.checkIsUserProperty1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsUserSizeValue = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsUserProperty2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsUserProperty3 = new DevExpress.XtraEditors.CheckEdit();
            this.textEditEx5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.comBoxEx3 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx1 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx14 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx13 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx4 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx5 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx2 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.comBoxEx11 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbFormatMoneyPoint = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbFormatPrice = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbFormatMoney = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbFormatQty = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbFormatPricePoint = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbFormatQtyPoint = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx10 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditEx2 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.spinEditEx1 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.comBoxEx9 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx6 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.comBoxEx8 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtTaxRate = new GARTEDOR.UtilityControls.SpinEditEx();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.comBoxEx12 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx4 = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx8 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            System.Windows.Forms.Label hasInitializedLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label monthlyCloseDateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label30 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label29 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label31 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label34 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label35 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label32 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label33 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label37 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label38 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label39 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label40 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label41 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label42 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label43 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label44 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label45 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label46 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label47 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label48 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label49 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label50 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label36 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label51 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label52 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label53 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label54 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hasInitializedTextEditEx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyCloseDateTextEditEx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScrape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            this.gcDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasK3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserSizeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx2.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatMoneyPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatPricePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatQtyPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // hasInitializedLabel
            // 
            hasInitializedLabel.Location = new System.Drawing.Point(76, 27);
            hasInitializedLabel.Name = "hasInitializedLabel";
            hasInitializedLabel.Size = new System.Drawing.Size(120, 24);
            hasInitializedLabel.TabIndex = 0;
            hasInitializedLabel.Text = "是否已经初始化：";
            hasInitializedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(322, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(271, 24);
            label2.TabIndex = 4;
            label2.Text = "系统第一次月结年月，格式如200101。";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // monthlyCloseDateLabel
            // 
            monthlyCloseDateLabel.Location = new System.Drawing.Point(76, 56);
            monthlyCloseDateLabel.Name = "monthlyCloseDateLabel";
            monthlyCloseDateLabel.Size = new System.Drawing.Size(120, 24);
            monthlyCloseDateLabel.TabIndex = 2;
            monthlyCloseDateLabel.Text = "系统启用年月：";
            monthlyCloseDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            label24.Location = new System.Drawing.Point(37, 69);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(190, 24);
            label24.TabIndex = 6;
            label24.Text = "前台抹零：";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            label25.Location = new System.Drawing.Point(352, 69);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(456, 24);
            label25.TabIndex = 8;
            label25.Text = "请选择抹零的方式。";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            label23.Location = new System.Drawing.Point(352, 39);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(456, 24);
            label23.TabIndex = 5;
            label23.Text = "大于该数量，其他店铺库存显示方式为“>（输入的模糊数量）”";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            label21.Location = new System.Drawing.Point(20, 9);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(208, 24);
            label21.TabIndex = 0;
            label21.Text = "模糊显示其他店铺大批库存：";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            label22.Location = new System.Drawing.Point(37, 39);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(190, 24);
            label22.TabIndex = 3;
            label22.Text = "模糊显示数量：";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.Location = new System.Drawing.Point(352, 6);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(513, 31);
            label20.TabIndex = 2;
            label20.Text = "选择“是”，店铺查看其他店铺库存时，对于库存量较大的商品只显示模糊范围";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(329, 135);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(433, 24);
            label14.TabIndex = 14;
            label14.Text = "选择“是”，保存采购结算单据后直接审核。";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(329, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(441, 24);
            label8.TabIndex = 2;
            label8.Text = "选择“是”，保存采购订单或采购退货订单后直接审核。";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(13, 135);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(190, 24);
            label15.TabIndex = 12;
            label15.Text = "直接审核采购结算单据：";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(38, 12);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(164, 24);
            label9.TabIndex = 0;
            label9.Text = "直接审核采购单据：";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(329, 105);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(441, 24);
            label16.TabIndex = 11;
            label16.Text = "选择“是”，审核采购以及分销的相关进出库单后直接生成立账单。";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(27, 105);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(176, 24);
            label17.TabIndex = 9;
            label17.Text = "直接立账：";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.Location = new System.Drawing.Point(27, 42);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(176, 24);
            label11.TabIndex = 3;
            label11.Text = "直接审核进出库单据：";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(329, 42);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(441, 24);
            label10.TabIndex = 5;
            label10.Text = "选择“是”，保存进出库单据后系统直接审核。";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(329, 72);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(441, 24);
            label12.TabIndex = 8;
            label12.Text = "选择“是”，保存销售订单或销售退货订单后系统直接审核。";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(37, 72);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(166, 24);
            label13.TabIndex = 6;
            label13.Text = "直接审核分销单据：";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(352, 100);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(513, 24);
            label4.TabIndex = 16;
            label4.Text = "店铺大于此天数不日结，则每次保存进出库业务单据时提示用户。“0”则不提示。";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            label26.Location = new System.Drawing.Point(37, 100);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(190, 24);
            label26.TabIndex = 14;
            label26.Text = "店铺日结提示天数：";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Location = new System.Drawing.Point(27, 3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(164, 24);
            label19.TabIndex = 3;
            label19.Text = "单据打印无预览：";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(335, 3);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(441, 24);
            label18.TabIndex = 5;
            label18.Text = "选择“是”，点击窗体的“打印”按钮后无预览，直接打印。";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(337, 38);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(185, 24);
            label7.TabIndex = 11;
            label7.Text = "税率有效范围：0-1";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(71, 38);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(120, 24);
            label6.TabIndex = 9;
            label6.Text = "税率：";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(306, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(99, 24);
            label3.TabIndex = 6;
            label3.Text = "小数位数：";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            label27.Location = new System.Drawing.Point(27, 203);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(164, 24);
            label27.TabIndex = 15;
            label27.Text = "商品助记码使用规则：";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(128, 70);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(43, 14);
            label30.TabIndex = 24;
            label30.Text = "名称：";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(128, 99);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(43, 14);
            label29.TabIndex = 27;
            label29.Text = "名称：";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(128, 128);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(43, 14);
            label28.TabIndex = 28;
            label28.Text = "名称：";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(235, 36);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(133, 24);
            label1.TabIndex = 32;
            label1.Text = "(建议服装行业使用)";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            label31.Location = new System.Drawing.Point(363, 203);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(164, 24);
            label31.TabIndex = 17;
            label31.Text = "隐藏无权限菜单：";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(250, 302);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(67, 14);
            label34.TabIndex = 24;
            label34.Text = "超额比例在";
            label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(250, 334);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(67, 14);
            label35.TabIndex = 25;
            label35.Text = "超额比例在";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(459, 304);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(31, 14);
            label32.TabIndex = 28;
            label32.Text = "之内";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(459, 334);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(31, 14);
            label33.TabIndex = 29;
            label33.Text = "之内";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            label37.Location = new System.Drawing.Point(52, 28);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(108, 24);
            label37.TabIndex = 31;
            label37.Text = "数量格式：";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            label38.Location = new System.Drawing.Point(323, 28);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(82, 24);
            label38.TabIndex = 32;
            label38.Text = "小数位数：";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            label39.Location = new System.Drawing.Point(27, 234);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(164, 24);
            label39.TabIndex = 37;
            label39.Text = "是否使用数据权限：";
            label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            label40.Location = new System.Drawing.Point(52, 91);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(108, 24);
            label40.TabIndex = 31;
            label40.Text = "金额格式：";
            label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            label41.Location = new System.Drawing.Point(52, 59);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(108, 24);
            label41.TabIndex = 31;
            label41.Text = "价格格式：";
            label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            label42.Location = new System.Drawing.Point(323, 59);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(82, 24);
            label42.TabIndex = 32;
            label42.Text = "小数位数：";
            label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(336, 234);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(191, 24);
            label5.TabIndex = 40;
            label5.Text = "是否使用敏感字段数据权限：";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            label43.Location = new System.Drawing.Point(47, 131);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(181, 24);
            label43.TabIndex = 40;
            label43.Text = "店铺查询VIP的权限：";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            label44.Location = new System.Drawing.Point(0, 163);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(227, 24);
            label44.TabIndex = 14;
            label44.Text = "查询VIP的最大记录数：";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            label45.Location = new System.Drawing.Point(352, 163);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(475, 24);
            label45.TabIndex = 16;
            label45.Text = "0表示不受数量限制，对查询其他开卡店铺或开单时查询VIP有效。";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            label46.Location = new System.Drawing.Point(27, 163);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(176, 24);
            label46.TabIndex = 9;
            label46.Text = "应收账款日期采用：";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            label47.Location = new System.Drawing.Point(27, 193);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(176, 24);
            label47.TabIndex = 9;
            label47.Text = "应付账款日期采用：";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            label48.Location = new System.Drawing.Point(0, 196);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(227, 24);
            label48.TabIndex = 14;
            label48.Text = "店铺零售数据时间限制：";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            label49.Location = new System.Drawing.Point(352, 196);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(475, 24);
            label49.TabIndex = 16;
            label49.Text = "天，0表示不受时间限制。";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            label50.Location = new System.Drawing.Point(219, 152);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(283, 24);
            label50.TabIndex = 34;
            label50.Text = "(修改行业属性需慎重，可征求专业顾问的建议)";
            label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(310, 69);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(43, 14);
            label36.TabIndex = 24;
            label36.Text = "顺序：";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            label51.Location = new System.Drawing.Point(46, 24);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(88, 24);
            label51.TabIndex = 5;
            label51.Text = "K3服务器：";
            label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            label52.Location = new System.Drawing.Point(46, 51);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(88, 24);
            label52.TabIndex = 5;
            label52.Text = "数据库：";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            label53.Location = new System.Drawing.Point(46, 78);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(88, 24);
            label53.TabIndex = 5;
            label53.Text = "用户名：";
            label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            label54.Location = new System.Drawing.Point(46, 105);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(88, 24);
            label54.TabIndex = 5;
            label54.Text = "密码：";
            label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btCancelUsing);
            this.groupControl1.Controls.Add(this.btStartUsing);
            this.groupControl1.Controls.Add(hasInitializedLabel);
            this.groupControl1.Controls.Add(label2);
            this.groupControl1.Controls.Add(monthlyCloseDateLabel);
            this.groupControl1.Controls.Add(this.hasInitializedTextEditEx);
            this.groupControl1.Controls.Add(this.monthlyCloseDateTextEditEx);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 474);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(859, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "系统初始化";
            // 
            // btCancelUsing
            // 
            this.btCancelUsing.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btCancelUsing.Location = new System.Drawing.Point(675, 54);
            this.btCancelUsing.Name = "btCancelUsing";
            this.btCancelUsing.Size = new System.Drawing.Size(87, 27);
            this.btCancelUsing.TabIndex = 6;
            this.btCancelUsing.Text = "取消启用";
            this.btCancelUsing.Click += new System.EventHandler(this.btCancelUsing_Click);
            // 
            // btStartUsing
            // 
            this.btStartUsing.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btStartUsing.Location = new System.Drawing.Point(580, 54);
            this.btStartUsing.Name = "btStartUsing";
            this.btStartUsing.Size = new System.Drawing.Size(87, 27);
            this.btStartUsing.TabIndex = 5;
            this.btStartUsing.Text = "启用";
            this.btStartUsing.Click += new System.EventHandler(this.btStartUsing_Click);
            // 
            // hasInitializedTextEditEx
            // 
            this.hasInitializedTextEditEx.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasInitializedText", true));
            this.hasInitializedTextEditEx.Location = new System.Drawing.Point(198, 27);
            this.hasInitializedTextEditEx.Name = "hasInitializedTextEditEx";
            this.hasInitializedTextEditEx.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.hasInitializedTextEditEx.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hasInitializedTextEditEx.Properties.Appearance.Options.UseBackColor = true;
            this.hasInitializedTextEditEx.Properties.Appearance.Options.UseForeColor = true;
            this.hasInitializedTextEditEx.Properties.ReadOnly = true;
            this.hasInitializedTextEditEx.ReadOnly = true;
            this.hasInitializedTextEditEx.Size = new System.Drawing.Size(117, 21);
            this.hasInitializedTextEditEx.TabIndex = 0;
            // 
            // bsParam
            // 
            this.bsParam.DataSource = typeof(GARTEDOR.MOD.BizParamConfig);
            // 
            // monthlyCloseDateTextEditEx
            // 
            this.monthlyCloseDateTextEditEx.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "MonthlyCloseDate", true));
            this.monthlyCloseDateTextEditEx.Location = new System.Drawing.Point(198, 56);
            this.monthlyCloseDateTextEditEx.Name = "monthlyCloseDateTextEditEx";
            this.monthlyCloseDateTextEditEx.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.monthlyCloseDateTextEditEx.Properties.Appearance.Options.UseBackColor = true;
            this.monthlyCloseDateTextEditEx.ReadOnly = false;
            this.monthlyCloseDateTextEditEx.Size = new System.Drawing.Size(117, 21);
            this.monthlyCloseDateTextEditEx.TabIndex = 1;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "DailyCloseDate", true));
            this.textEditEx2.Location = new System.Drawing.Point(229, 103);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Mask.EditMask = "\\d";
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(117, 21);
            this.textEditEx2.TabIndex = 3;
            // 
            // cmbScrape
            // 
            this.cmbScrape.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "ScrapeValue", true));
            this.cmbScrape.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbScrape.Location = new System.Drawing.Point(229, 72);
            this.cmbScrape.Name = "cmbScrape";
            this.cmbScrape.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbScrape.Properties.Appearance.Options.UseBackColor = true;
            this.cmbScrape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScrape.ReadOnly = false;
            this.cmbScrape.Size = new System.Drawing.Size(117, 21);
            this.cmbScrape.TabIndex = 2;
            // 
            // comBoxEx7
            // 
            this.comBoxEx7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsVagueQty", true));
            this.comBoxEx7.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx7.Location = new System.Drawing.Point(229, 12);
            this.comBoxEx7.Name = "comBoxEx7";
            this.comBoxEx7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx7.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx7.ReadOnly = false;
            this.comBoxEx7.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx7.TabIndex = 0;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "VagueCount", true));
            this.textEditEx1.Location = new System.Drawing.Point(229, 42);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // gcDetail
            // 
            this.gcDetail.Controls.Add(this.xtraTabControl1);
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcDetail.Location = new System.Drawing.Point(0, 0);
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.Size = new System.Drawing.Size(859, 474);
            this.gcDetail.TabIndex = 2;
            this.gcDetail.Text = "业务参数";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 23);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(855, 449);
            this.xtraTabControl1.TabIndex = 33;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage4,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl4);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage1.Text = "业务参数";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.checkEdit13);
            this.groupControl4.Controls.Add(this.checkEdit16);
            this.groupControl4.Controls.Add(this.chkHasK3);
            this.groupControl4.Controls.Add(this.checkEdit12);
            this.groupControl4.Controls.Add(this.checkEdit11);
            this.groupControl4.Controls.Add(this.checkEdit10);
            this.groupControl4.Location = new System.Drawing.Point(9, 202);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(611, 179);
            this.groupControl4.TabIndex = 36;
            this.groupControl4.Text = "业务模块定制";
            // 
            // checkEdit13
            // 
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasFranchiseeBool", true));
            this.checkEdit13.Location = new System.Drawing.Point(21, 152);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "有加盟商业务（且加盟商也登录e商系统），显示加盟商统计报表菜单";
            this.checkEdit13.Size = new System.Drawing.Size(540, 19);
            this.checkEdit13.TabIndex = 34;
            // 
            // checkEdit16
            // 
            this.checkEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasWholesaleBool", true));
            this.checkEdit16.Location = new System.Drawing.Point(21, 122);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "有批发业务，显示与批发相关的菜单和模块";
            this.checkEdit16.Size = new System.Drawing.Size(282, 19);
            this.checkEdit16.TabIndex = 34;
            // 
            // chkHasK3
            // 
            this.chkHasK3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasK3Bool", true));
            this.chkHasK3.Location = new System.Drawing.Point(309, 35);
            this.chkHasK3.Name = "chkHasK3";
            this.chkHasK3.Properties.Caption = "集成金蝶K3总账";
            this.chkHasK3.Size = new System.Drawing.Size(282, 19);
            this.chkHasK3.TabIndex = 34;
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasRetailBool", true));
            this.checkEdit12.Location = new System.Drawing.Point(21, 93);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "有零售业务，显示与零售相关的菜单和模块";
            this.checkEdit12.Size = new System.Drawing.Size(282, 19);
            this.checkEdit12.TabIndex = 34;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasVipBool", true));
            this.checkEdit11.Location = new System.Drawing.Point(21, 64);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "有VIP业务，显示与VIP相关的菜单和模块";
            this.checkEdit11.Size = new System.Drawing.Size(282, 19);
            this.checkEdit11.TabIndex = 34;
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "HasConsignmentBool", true));
            this.checkEdit10.Location = new System.Drawing.Point(21, 35);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "有代销业务，显示与代销相关的菜单和模块";
            this.checkEdit10.Size = new System.Drawing.Size(282, 19);
            this.checkEdit10.TabIndex = 34;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtPropertyName3);
            this.groupControl3.Controls.Add(this.txtPropertyName1);
            this.groupControl3.Controls.Add(this.txtPropertyName2);
            this.groupControl3.Controls.Add(this.checkIsUserProperty1);
            this.groupControl3.Controls.Add(label1);
            this.groupControl3.Controls.Add(this.checkEdit1);
            this.groupControl3.Controls.Add(label50);
            this.groupControl3.Controls.Add(label29);
            this.groupControl3.Controls.Add(this.checkEdit25);
            this.groupControl3.Controls.Add(this.checkEdit22);
            this.groupControl3.Controls.Add(this.checkIsUserSizeValue);
            this.groupControl3.Controls.Add(label28);
            this.groupControl3.Controls.Add(label36);
            this.groupControl3.Controls.Add(label30);
            this.groupControl3.Controls.Add(this.checkIsUserProperty2);
            this.groupControl3.Controls.Add(this.checkIsUserProperty3);
            this.groupControl3.Controls.Add(this.textEditEx5);
            this.groupControl3.Location = new System.Drawing.Point(9, 9);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(611, 187);
            this.groupControl3.TabIndex = 35;
            this.groupControl3.Text = "行业属性";
            // 
            // txtPropertyName3
            // 
            this.txtPropertyName3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "Property3Name", true));
            this.txtPropertyName3.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsParam, "PropertyReadOnly3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPropertyName3.Location = new System.Drawing.Point(171, 125);
            this.txtPropertyName3.Name = "txtPropertyName3";
            this.txtPropertyName3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPropertyName3.Properties.Appearance.Options.UseBackColor = true;
            this.txtPropertyName3.ReadOnly = false;
            this.txtPropertyName3.Size = new System.Drawing.Size(117, 21);
            this.txtPropertyName3.TabIndex = 31;
            // 
            // txtPropertyName1
            // 
            this.txtPropertyName1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "Property1Name", true));
            this.txtPropertyName1.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsParam, "PropertyReadOnly1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPropertyName1.Location = new System.Drawing.Point(171, 67);
            this.txtPropertyName1.Name = "txtPropertyName1";
            this.txtPropertyName1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPropertyName1.Properties.Appearance.Options.UseBackColor = true;
            this.txtPropertyName1.ReadOnly = false;
            this.txtPropertyName1.Size = new System.Drawing.Size(117, 21);
            this.txtPropertyName1.TabIndex = 29;
            // 
            // txtPropertyName2
            // 
            this.txtPropertyName2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "Property2Name", true));
            this.txtPropertyName2.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsParam, "PropertyReadOnly2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPropertyName2.Location = new System.Drawing.Point(171, 96);
            this.txtPropertyName2.Name = "txtPropertyName2";
            this.txtPropertyName2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPropertyName2.Properties.Appearance.Options.UseBackColor = true;
            this.txtPropertyName2.ReadOnly = false;
            this.txtPropertyName2.Size = new System.Drawing.Size(117, 21);
            this.txtPropertyName2.TabIndex = 30;
            // 
            // checkIsUserProperty1
            // 
            this.checkIsUserProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "UseProperty1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkIsUserProperty1.Location = new System.Drawing.Point(21, 68);
            this.checkIsUserProperty1.Name = "checkIsUserProperty1";
            this.checkIsUserProperty1.Properties.Caption = "使用属性1";
            this.checkIsUserProperty1.Size = new System.Drawing.Size(101, 19);
            this.checkIsUserProperty1.TabIndex = 21;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "UseColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(21, 38);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "使用颜色";
            this.checkEdit1.Size = new System.Drawing.Size(129, 19);
            this.checkEdit1.TabIndex = 33;
            // 
            // checkEdit25
            // 
            this.checkEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasSqnBool", true));
            this.checkEdit25.Location = new System.Drawing.Point(21, 154);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "使用序列号";
            this.checkEdit25.Size = new System.Drawing.Size(110, 19);
            this.checkEdit25.TabIndex = 25;
            // 
            // checkEdit22
            // 
            this.checkEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HasJewelryB", true));
            this.checkEdit22.Location = new System.Drawing.Point(384, 38);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = "珠宝行业属性";
            this.checkEdit22.Size = new System.Drawing.Size(129, 19);
            this.checkEdit22.TabIndex = 25;
            // 
            // checkIsUserSizeValue
            // 
            this.checkIsUserSizeValue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "UseSizeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkIsUserSizeValue.Location = new System.Drawing.Point(159, 38);
            this.checkIsUserSizeValue.Name = "checkIsUserSizeValue";
            this.checkIsUserSizeValue.Properties.Caption = "使用尺码";
            this.checkIsUserSizeValue.Size = new System.Drawing.Size(129, 19);
            this.checkIsUserSizeValue.TabIndex = 25;
            // 
            // checkIsUserProperty2
            // 
            this.checkIsUserProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "UseProperty2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkIsUserProperty2.Location = new System.Drawing.Point(21, 97);
            this.checkIsUserProperty2.Name = "checkIsUserProperty2";
            this.checkIsUserProperty2.Properties.Caption = "使用属性2";
            this.checkIsUserProperty2.Size = new System.Drawing.Size(101, 19);
            this.checkIsUserProperty2.TabIndex = 22;
            // 
            // checkIsUserProperty3
            // 
            this.checkIsUserProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "UseProperty3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkIsUserProperty3.Location = new System.Drawing.Point(21, 126);
            this.checkIsUserProperty3.Name = "checkIsUserProperty3";
            this.checkIsUserProperty3.Properties.Caption = "使用属性3";
            this.checkIsUserProperty3.Size = new System.Drawing.Size(101, 19);
            this.checkIsUserProperty3.TabIndex = 23;
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "ColorProperty1Order", true));
            this.textEditEx5.Location = new System.Drawing.Point(359, 66);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditEx5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("杯型-颜色", "B-C", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("颜色-杯型", "C-B", -1)});
            this.textEditEx5.Size = new System.Drawing.Size(117, 21);
            this.textEditEx5.TabIndex = 29;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(label14);
            this.xtraTabPage3.Controls.Add(label9);
            this.xtraTabPage3.Controls.Add(label8);
            this.xtraTabPage3.Controls.Add(label13);
            this.xtraTabPage3.Controls.Add(label15);
            this.xtraTabPage3.Controls.Add(this.comBoxEx3);
            this.xtraTabPage3.Controls.Add(this.comBoxEx1);
            this.xtraTabPage3.Controls.Add(label12);
            this.xtraTabPage3.Controls.Add(this.comBoxEx14);
            this.xtraTabPage3.Controls.Add(this.comBoxEx13);
            this.xtraTabPage3.Controls.Add(this.comBoxEx4);
            this.xtraTabPage3.Controls.Add(label10);
            this.xtraTabPage3.Controls.Add(label11);
            this.xtraTabPage3.Controls.Add(label16);
            this.xtraTabPage3.Controls.Add(label47);
            this.xtraTabPage3.Controls.Add(this.comBoxEx5);
            this.xtraTabPage3.Controls.Add(label46);
            this.xtraTabPage3.Controls.Add(label17);
            this.xtraTabPage3.Controls.Add(this.comBoxEx2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage3.Text = "单据审核";
            // 
            // comBoxEx3
            // 
            this.comBoxEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmAuditSale", true));
            this.comBoxEx3.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx3.Location = new System.Drawing.Point(204, 73);
            this.comBoxEx3.Name = "comBoxEx3";
            this.comBoxEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx3.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx3.ReadOnly = false;
            this.comBoxEx3.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx3.TabIndex = 2;
            // 
            // comBoxEx1
            // 
            this.comBoxEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmAuditPurchase", true));
            this.comBoxEx1.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx1.Location = new System.Drawing.Point(204, 12);
            this.comBoxEx1.Name = "comBoxEx1";
            this.comBoxEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx1.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx1.ReadOnly = false;
            this.comBoxEx1.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx1.TabIndex = 0;
            // 
            // comBoxEx14
            // 
            this.comBoxEx14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PayableDateRule", true));
            this.comBoxEx14.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx14.Location = new System.Drawing.Point(204, 195);
            this.comBoxEx14.Name = "comBoxEx14";
            this.comBoxEx14.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx14.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx14.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("入库日期", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("入库单审核日期", 1, -1)});
            this.comBoxEx14.ReadOnly = false;
            this.comBoxEx14.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx14.TabIndex = 4;
            // 
            // comBoxEx13
            // 
            this.comBoxEx13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "ReceivableDateRule", true));
            this.comBoxEx13.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx13.Location = new System.Drawing.Point(204, 165);
            this.comBoxEx13.Name = "comBoxEx13";
            this.comBoxEx13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx13.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx13.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发货日期", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发货单审核日期", 1, -1)});
            this.comBoxEx13.ReadOnly = false;
            this.comBoxEx13.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx13.TabIndex = 4;
            // 
            // comBoxEx4
            // 
            this.comBoxEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmAuditAccount", true));
            this.comBoxEx4.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx4.Location = new System.Drawing.Point(204, 135);
            this.comBoxEx4.Name = "comBoxEx4";
            this.comBoxEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx4.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx4.ReadOnly = false;
            this.comBoxEx4.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx4.TabIndex = 4;
            // 
            // comBoxEx5
            // 
            this.comBoxEx5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmAccountAfterAudit", true));
            this.comBoxEx5.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx5.Location = new System.Drawing.Point(204, 105);
            this.comBoxEx5.Name = "comBoxEx5";
            this.comBoxEx5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx5.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx5.ReadOnly = false;
            this.comBoxEx5.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx5.TabIndex = 3;
            // 
            // comBoxEx2
            // 
            this.comBoxEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmAuditStoio", true));
            this.comBoxEx2.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx2.Location = new System.Drawing.Point(204, 43);
            this.comBoxEx2.Name = "comBoxEx2";
            this.comBoxEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx2.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx2.ReadOnly = false;
            this.comBoxEx2.Size = new System.Drawing.Size(117, 21);
            this.comBoxEx2.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.checkEdit18);
            this.xtraTabPage2.Controls.Add(this.checkEdit9);
            this.xtraTabPage2.Controls.Add(this.checkEdit4);
            this.xtraTabPage2.Controls.Add(label5);
            this.xtraTabPage2.Controls.Add(this.comBoxEx11);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Controls.Add(label39);
            this.xtraTabPage2.Controls.Add(this.comBoxEx10);
            this.xtraTabPage2.Controls.Add(label33);
            this.xtraTabPage2.Controls.Add(label32);
            this.xtraTabPage2.Controls.Add(this.checkEdit3);
            this.xtraTabPage2.Controls.Add(this.checkEdit2);
            this.xtraTabPage2.Controls.Add(label35);
            this.xtraTabPage2.Controls.Add(label34);
            this.xtraTabPage2.Controls.Add(this.spinEditEx2);
            this.xtraTabPage2.Controls.Add(this.spinEditEx1);
            this.xtraTabPage2.Controls.Add(label31);
            this.xtraTabPage2.Controls.Add(this.comBoxEx9);
            this.xtraTabPage2.Controls.Add(label19);
            this.xtraTabPage2.Controls.Add(label27);
            this.xtraTabPage2.Controls.Add(this.comBoxEx6);
            this.xtraTabPage2.Controls.Add(this.comBoxEx8);
            this.xtraTabPage2.Controls.Add(this.txtTaxRate);
            this.xtraTabPage2.Controls.Add(label18);
            this.xtraTabPage2.Controls.Add(label7);
            this.xtraTabPage2.Controls.Add(label6);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage2.Text = "系统控制1";
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsAllowSaveWhenNegative", true));
            this.checkEdit18.Location = new System.Drawing.Point(74, 389);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "允许负库存保存批发发货单、调拨单和其他出库单";
            this.checkEdit18.Size = new System.Drawing.Size(395, 19);
            this.checkEdit18.TabIndex = 43;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsUseCustomerDataPurview", true));
            this.checkEdit9.Location = new System.Drawing.Point(74, 271);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "使用客户类型的数据权限，用于控制批发业务以及相应的报表查询";
            this.checkEdit9.Properties.ValueChecked = 1;
            this.checkEdit9.Properties.ValueUnchecked = 0;
            this.checkEdit9.Size = new System.Drawing.Size(516, 19);
            this.checkEdit9.TabIndex = 42;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsAllowNegativeStock", true));
            this.checkEdit4.Location = new System.Drawing.Point(74, 360);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "允许负库存进行零售业务";
            this.checkEdit4.Size = new System.Drawing.Size(315, 19);
            this.checkEdit4.TabIndex = 41;
            // 
            // comBoxEx11
            // 
            this.comBoxEx11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsUseSensitiveFieldPurview", true));
            this.comBoxEx11.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx11.Location = new System.Drawing.Point(530, 234);
            this.comBoxEx11.Name = "comBoxEx11";
            this.comBoxEx11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx11.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx11.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 0, -1)});
            this.comBoxEx11.ReadOnly = false;
            this.comBoxEx11.Size = new System.Drawing.Size(135, 21);
            this.comBoxEx11.TabIndex = 39;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cmbFormatMoneyPoint);
            this.groupControl2.Controls.Add(this.cmbFormatPrice);
            this.groupControl2.Controls.Add(label41);
            this.groupControl2.Controls.Add(this.cmbFormatMoney);
            this.groupControl2.Controls.Add(label40);
            this.groupControl2.Controls.Add(this.cmbFormatQty);
            this.groupControl2.Controls.Add(label37);
            this.groupControl2.Controls.Add(this.cmbFormatPricePoint);
            this.groupControl2.Controls.Add(label42);
            this.groupControl2.Controls.Add(this.cmbFormatQtyPoint);
            this.groupControl2.Controls.Add(label38);
            this.groupControl2.Controls.Add(label3);
            this.groupControl2.Location = new System.Drawing.Point(31, 72);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(496, 121);
            this.groupControl2.TabIndex = 38;
            this.groupControl2.Text = "数据格式（控制业务单据和报表字段格式）";
            // 
            // cmbFormatMoneyPoint
            // 
            this.cmbFormatMoneyPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatMoneyPoint", true));
            this.cmbFormatMoneyPoint.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatMoneyPoint.Location = new System.Drawing.Point(412, 91);
            this.cmbFormatMoneyPoint.Name = "cmbFormatMoneyPoint";
            this.cmbFormatMoneyPoint.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatMoneyPoint.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatMoneyPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatMoneyPoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4", 4, -1)});
            this.cmbFormatMoneyPoint.ReadOnly = false;
            this.cmbFormatMoneyPoint.Size = new System.Drawing.Size(62, 21);
            this.cmbFormatMoneyPoint.TabIndex = 36;
            this.cmbFormatMoneyPoint.SelectedIndexChanged += new System.EventHandler(this.cmbFormatMoneyPoint_SelectedIndexChanged);
            // 
            // cmbFormatPrice
            // 
            this.cmbFormatPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatPrice", true));
            this.cmbFormatPrice.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatPrice.Location = new System.Drawing.Point(168, 59);
            this.cmbFormatPrice.Name = "cmbFormatPrice";
            this.cmbFormatPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatPrice.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatPrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,##0.00", "###,##0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("#####0.00", "#####0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,###.00", "###,###.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("######.00", "######.00", -1)});
            this.cmbFormatPrice.ReadOnly = false;
            this.cmbFormatPrice.Size = new System.Drawing.Size(135, 21);
            this.cmbFormatPrice.TabIndex = 35;
            // 
            // cmbFormatMoney
            // 
            this.cmbFormatMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatMoney", true));
            this.cmbFormatMoney.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatMoney.Location = new System.Drawing.Point(168, 91);
            this.cmbFormatMoney.Name = "cmbFormatMoney";
            this.cmbFormatMoney.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatMoney.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatMoney.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,##0.00", "###,##0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("#####0.00", "#####0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,###.00", "###,###.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("######.00", "######.00", -1)});
            this.cmbFormatMoney.ReadOnly = false;
            this.cmbFormatMoney.Size = new System.Drawing.Size(135, 21);
            this.cmbFormatMoney.TabIndex = 35;
            // 
            // cmbFormatQty
            // 
            this.cmbFormatQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatQty", true));
            this.cmbFormatQty.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatQty.Location = new System.Drawing.Point(168, 28);
            this.cmbFormatQty.Name = "cmbFormatQty";
            this.cmbFormatQty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatQty.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatQty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,##0.00", "###,##0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("#####0.00", "#####0.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("###,###.00", "###,###.00", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("######.00", "######.00", -1)});
            this.cmbFormatQty.ReadOnly = false;
            this.cmbFormatQty.Size = new System.Drawing.Size(135, 21);
            this.cmbFormatQty.TabIndex = 35;
            // 
            // cmbFormatPricePoint
            // 
            this.cmbFormatPricePoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatPricePoint", true));
            this.cmbFormatPricePoint.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatPricePoint.Location = new System.Drawing.Point(412, 59);
            this.cmbFormatPricePoint.Name = "cmbFormatPricePoint";
            this.cmbFormatPricePoint.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatPricePoint.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatPricePoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatPricePoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4", 4, -1)});
            this.cmbFormatPricePoint.ReadOnly = false;
            this.cmbFormatPricePoint.Size = new System.Drawing.Size(62, 21);
            this.cmbFormatPricePoint.TabIndex = 33;
            this.cmbFormatPricePoint.SelectedIndexChanged += new System.EventHandler(this.cmbFormatPricePoint_SelectedIndexChanged);
            // 
            // cmbFormatQtyPoint
            // 
            this.cmbFormatQtyPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "FormatQtyPoint", true));
            this.cmbFormatQtyPoint.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbFormatQtyPoint.Location = new System.Drawing.Point(412, 28);
            this.cmbFormatQtyPoint.Name = "cmbFormatQtyPoint";
            this.cmbFormatQtyPoint.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbFormatQtyPoint.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFormatQtyPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormatQtyPoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4", 4, -1)});
            this.cmbFormatQtyPoint.ReadOnly = false;
            this.cmbFormatQtyPoint.Size = new System.Drawing.Size(62, 21);
            this.cmbFormatQtyPoint.TabIndex = 33;
            this.cmbFormatQtyPoint.SelectedIndexChanged += new System.EventHandler(this.cmbFormatQtyPoint_SelectedIndexChanged);
            // 
            // comBoxEx10
            // 
            this.comBoxEx10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsUseDataPurview", true));
            this.comBoxEx10.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx10.Location = new System.Drawing.Point(199, 234);
            this.comBoxEx10.Name = "comBoxEx10";
            this.comBoxEx10.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx10.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 0, -1)});
            this.comBoxEx10.ReadOnly = false;
            this.comBoxEx10.Size = new System.Drawing.Size(135, 21);
            this.comBoxEx10.TabIndex = 36;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsExceedWholesaleGoods", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.Location = new System.Drawing.Point(74, 330);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "允许销售订单超额发货";
            this.checkEdit3.Size = new System.Drawing.Size(169, 19);
            this.checkEdit3.TabIndex = 27;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsExceedPurch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit2.Location = new System.Drawing.Point(74, 300);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "允许采购订单超额收货";
            this.checkEdit2.Size = new System.Drawing.Size(169, 19);
            this.checkEdit2.TabIndex = 26;
            // 
            // spinEditEx2
            // 
            this.spinEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "ExceedWholesaleCount", true));
            this.spinEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsParam, "WholesaleReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEditEx2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx2.Location = new System.Drawing.Point(335, 330);
            this.spinEditEx2.Name = "spinEditEx2";
            this.spinEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx2.Properties.DisplayFormat.FormatString = "{0:p}";
            this.spinEditEx2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx2.Properties.EditFormat.FormatString = "{0:p}";
            this.spinEditEx2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx2.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditEx2.Properties.Mask.EditMask = "p";
            this.spinEditEx2.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditEx2.ReadOnly = false;
            this.spinEditEx2.Size = new System.Drawing.Size(117, 21);
            this.spinEditEx2.TabIndex = 23;
            // 
            // spinEditEx1
            // 
            this.spinEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "ExceedPurchCount", true));
            this.spinEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsParam, "PurchReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEditEx1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx1.Location = new System.Drawing.Point(335, 299);
            this.spinEditEx1.Name = "spinEditEx1";
            this.spinEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx1.Properties.DisplayFormat.FormatString = "{0:p}";
            this.spinEditEx1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx1.Properties.EditFormat.FormatString = "{0:p}";
            this.spinEditEx1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx1.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditEx1.Properties.Mask.EditMask = "p";
            this.spinEditEx1.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditEx1.ReadOnly = false;
            this.spinEditEx1.Size = new System.Drawing.Size(117, 21);
            this.spinEditEx1.TabIndex = 22;
            // 
            // comBoxEx9
            // 
            this.comBoxEx9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "HideNoprivilege", true));
            this.comBoxEx9.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx9.Location = new System.Drawing.Point(530, 203);
            this.comBoxEx9.Name = "comBoxEx9";
            this.comBoxEx9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx9.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 0, -1)});
            this.comBoxEx9.ReadOnly = false;
            this.comBoxEx9.Size = new System.Drawing.Size(135, 21);
            this.comBoxEx9.TabIndex = 16;
            // 
            // comBoxEx6
            // 
            this.comBoxEx6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsImmPrint", true));
            this.comBoxEx6.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx6.Location = new System.Drawing.Point(199, 3);
            this.comBoxEx6.Name = "comBoxEx6";
            this.comBoxEx6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx6.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx6.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.comBoxEx6.ReadOnly = false;
            this.comBoxEx6.Size = new System.Drawing.Size(135, 21);
            this.comBoxEx6.TabIndex = 2;
            // 
            // comBoxEx8
            // 
            this.comBoxEx8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "GoodsCodeFlag", true));
            this.comBoxEx8.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx8.Location = new System.Drawing.Point(199, 203);
            this.comBoxEx8.Name = "comBoxEx8";
            this.comBoxEx8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx8.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx8.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("不使用", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("使用编码规则生成", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("使用拼音码", 2, -1)});
            this.comBoxEx8.ReadOnly = false;
            this.comBoxEx8.Size = new System.Drawing.Size(135, 21);
            this.comBoxEx8.TabIndex = 1;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "TaxRate", true));
            this.txtTaxRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTaxRate.Location = new System.Drawing.Point(199, 38);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTaxRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtTaxRate.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTaxRate.ReadOnly = false;
            this.txtTaxRate.Size = new System.Drawing.Size(135, 21);
            this.txtTaxRate.TabIndex = 4;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupControl5);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage5.Text = "系统控制2";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.checkEdit21);
            this.groupControl5.Controls.Add(this.checkEdit20);
            this.groupControl5.Location = new System.Drawing.Point(14, 13);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(240, 100);
            this.groupControl5.TabIndex = 30;
            this.groupControl5.Text = "加盟商参数";
            // 
            // checkEdit21
            // 
            this.checkEdit21.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsUpdateJmRetailPrice", true));
            this.checkEdit21.Location = new System.Drawing.Point(5, 26);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "同步更新加盟商商品资料的零售价格";
            this.checkEdit21.Size = new System.Drawing.Size(230, 19);
            this.checkEdit21.TabIndex = 28;
            // 
            // checkEdit20
            // 
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "IsUpdateJmPurchPrice", true));
            this.checkEdit20.Location = new System.Drawing.Point(5, 51);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "同步更新加盟商商品资料的采购价格";
            this.checkEdit20.Size = new System.Drawing.Size(230, 19);
            this.checkEdit20.TabIndex = 29;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.checkEdit17);
            this.xtraTabPage4.Controls.Add(this.checkEdit14);
            this.xtraTabPage4.Controls.Add(this.checkEdit15);
            this.xtraTabPage4.Controls.Add(this.checkEdit8);
            this.xtraTabPage4.Controls.Add(label43);
            this.xtraTabPage4.Controls.Add(this.checkEdit24);
            this.xtraTabPage4.Controls.Add(this.checkEdit6);
            this.xtraTabPage4.Controls.Add(this.checkEdit23);
            this.xtraTabPage4.Controls.Add(this.checkEdit19);
            this.xtraTabPage4.Controls.Add(this.checkEdit7);
            this.xtraTabPage4.Controls.Add(this.checkEdit5);
            this.xtraTabPage4.Controls.Add(label49);
            this.xtraTabPage4.Controls.Add(label45);
            this.xtraTabPage4.Controls.Add(label4);
            this.xtraTabPage4.Controls.Add(this.comBoxEx12);
            this.xtraTabPage4.Controls.Add(label48);
            this.xtraTabPage4.Controls.Add(label21);
            this.xtraTabPage4.Controls.Add(label44);
            this.xtraTabPage4.Controls.Add(label26);
            this.xtraTabPage4.Controls.Add(label20);
            this.xtraTabPage4.Controls.Add(this.textEditEx3);
            this.xtraTabPage4.Controls.Add(this.textEditEx2);
            this.xtraTabPage4.Controls.Add(this.textEditEx1);
            this.xtraTabPage4.Controls.Add(this.cmbScrape);
            this.xtraTabPage4.Controls.Add(this.comBoxEx7);
            this.xtraTabPage4.Controls.Add(label24);
            this.xtraTabPage4.Controls.Add(label22);
            this.xtraTabPage4.Controls.Add(label25);
            this.xtraTabPage4.Controls.Add(label23);
            this.xtraTabPage4.Controls.Add(this.textEditEx4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage4.Text = "POS前台设置";
            // 
            // checkEdit17
            // 
            this.checkEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosAllowPriceOverOriginalBool", true));
            this.checkEdit17.Location = new System.Drawing.Point(459, 379);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "允许零售价超过原价";
            this.checkEdit17.Size = new System.Drawing.Size(281, 19);
            this.checkEdit17.TabIndex = 45;
            // 
            // checkEdit14
            // 
            this.checkEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "NeedRefBillWhenReturnBool", true));
            this.checkEdit14.Location = new System.Drawing.Point(102, 383);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "退货必须关联到原零售单";
            this.checkEdit14.Size = new System.Drawing.Size(531, 19);
            this.checkEdit14.TabIndex = 44;
            // 
            // checkEdit15
            // 
            this.checkEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "AllowShopAdjustVipIntegralBool", true));
            this.checkEdit15.Location = new System.Drawing.Point(102, 354);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "在VIP客户退货时，且需要退积分但积分不够退，允许店铺进行购买积分的业务";
            this.checkEdit15.Size = new System.Drawing.Size(539, 19);
            this.checkEdit15.TabIndex = 43;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosNeedConfirmBeforePrint", true));
            this.checkEdit8.Location = new System.Drawing.Point(102, 325);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "店铺打印小票前，要询问收银员是否打印";
            this.checkEdit8.Properties.ValueChecked = 1;
            this.checkEdit8.Properties.ValueUnchecked = 0;
            this.checkEdit8.Size = new System.Drawing.Size(322, 19);
            this.checkEdit8.TabIndex = 41;
            // 
            // checkEdit24
            // 
            this.checkEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosClearBarcodeBool", true));
            this.checkEdit24.Location = new System.Drawing.Point(459, 295);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "每次扫描完条码后，清空条码内容";
            this.checkEdit24.Size = new System.Drawing.Size(234, 19);
            this.checkEdit24.TabIndex = 27;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsRetailMultiSalesman", true));
            this.checkEdit6.Location = new System.Drawing.Point(102, 295);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "零售单业务员可以多选";
            this.checkEdit6.Properties.ValueChecked = 1;
            this.checkEdit6.Properties.ValueUnchecked = 0;
            this.checkEdit6.Size = new System.Drawing.Size(322, 19);
            this.checkEdit6.TabIndex = 27;
            // 
            // checkEdit23
            // 
            this.checkEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosMergeSameBool", true));
            this.checkEdit23.Location = new System.Drawing.Point(459, 266);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "相同的商品编号进行合并";
            this.checkEdit23.Size = new System.Drawing.Size(234, 19);
            this.checkEdit23.TabIndex = 27;
            // 
            // checkEdit19
            // 
            this.checkEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosAllowZeroPriceBool", true));
            this.checkEdit19.Location = new System.Drawing.Point(459, 237);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = "前台允许销售售价为零的商品";
            this.checkEdit19.Size = new System.Drawing.Size(234, 19);
            this.checkEdit19.TabIndex = 27;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsRetailSalesmamanNotNull", true));
            this.checkEdit7.Location = new System.Drawing.Point(102, 237);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "零售单必须选择业务员";
            this.checkEdit7.Properties.ValueChecked = 1;
            this.checkEdit7.Properties.ValueUnchecked = 0;
            this.checkEdit7.Size = new System.Drawing.Size(322, 19);
            this.checkEdit7.TabIndex = 27;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "IsRetailSalesmanDefaultCashier", true));
            this.checkEdit5.Location = new System.Drawing.Point(102, 266);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "零售单业务员默认为收银员（登录POS系统的账号）";
            this.checkEdit5.Properties.ValueChecked = 1;
            this.checkEdit5.Properties.ValueUnchecked = 0;
            this.checkEdit5.Size = new System.Drawing.Size(322, 19);
            this.checkEdit5.TabIndex = 27;
            // 
            // comBoxEx12
            // 
            this.comBoxEx12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosQueryVipPurview", true));
            this.comBoxEx12.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx12.Location = new System.Drawing.Point(229, 134);
            this.comBoxEx12.Name = "comBoxEx12";
            this.comBoxEx12.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx12.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx12.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("不能查询，只能刷卡", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("可以查看本店铺开卡的VIP，其他店铺按条件查找并有行数限制", 1, -1)});
            this.comBoxEx12.ReadOnly = false;
            this.comBoxEx12.Size = new System.Drawing.Size(413, 21);
            this.comBoxEx12.TabIndex = 28;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosQueryOtherShopVipRowcount", true));
            this.textEditEx3.Location = new System.Drawing.Point(229, 166);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Mask.EditMask = "\\d";
            this.textEditEx3.ReadOnly = false;
            this.textEditEx3.Size = new System.Drawing.Size(117, 21);
            this.textEditEx3.TabIndex = 3;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "PosDatePurview", true));
            this.textEditEx4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditEx4.Location = new System.Drawing.Point(229, 199);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditEx4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditEx4.Properties.Mask.EditMask = "\\d";
            this.textEditEx4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEditEx4.Size = new System.Drawing.Size(117, 21);
            this.textEditEx4.TabIndex = 3;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.textEditEx9);
            this.xtraTabPage6.Controls.Add(label54);
            this.xtraTabPage6.Controls.Add(this.textEditEx8);
            this.xtraTabPage6.Controls.Add(label53);
            this.xtraTabPage6.Controls.Add(this.textEditEx7);
            this.xtraTabPage6.Controls.Add(label52);
            this.xtraTabPage6.Controls.Add(this.textEditEx6);
            this.xtraTabPage6.Controls.Add(label51);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(849, 422);
            this.xtraTabPage6.Text = "集成K3设置";
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "K3DbPassword", true));
            this.textEditEx9.Location = new System.Drawing.Point(140, 107);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.PasswordChar = '*';
            this.textEditEx9.ReadOnly = false;
            this.textEditEx9.Size = new System.Drawing.Size(186, 21);
            this.textEditEx9.TabIndex = 3;
            // 
            // textEditEx8
            // 
            this.textEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "K3DbUser", true));
            this.textEditEx8.Location = new System.Drawing.Point(140, 80);
            this.textEditEx8.Name = "textEditEx8";
            this.textEditEx8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx8.ReadOnly = false;
            this.textEditEx8.Size = new System.Drawing.Size(186, 21);
            this.textEditEx8.TabIndex = 2;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "K3DbDatabase", true));
            this.textEditEx7.Location = new System.Drawing.Point(140, 53);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.ReadOnly = false;
            this.textEditEx7.Size = new System.Drawing.Size(186, 21);
            this.textEditEx7.TabIndex = 1;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParam, "K3DbServer", true));
            this.textEditEx6.Location = new System.Drawing.Point(140, 26);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.ReadOnly = false;
            this.textEditEx6.Size = new System.Drawing.Size(186, 21);
            this.textEditEx6.TabIndex = 0;
            this.textEditEx6.ToolTip = "IP或服务器名，如：localhost\\sql2008";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(100, 21);
            this.comboBoxEdit1.TabIndex = 0;
            // 
            // ParamSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcDetail);
            this.Name = "ParamSetupControl";
            this.Size = new System.Drawing.Size(859, 574);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hasInitializedTextEditEx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyCloseDateTextEditEx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScrape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            this.gcDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasK3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserSizeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUserProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx2.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatMoneyPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatPricePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormatQtyPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsParam;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private GARTEDOR.UtilityControls.TextEditEx hasInitializedTextEditEx;
        private GARTEDOR.UtilityControls.TextEditEx monthlyCloseDateTextEditEx;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraEditors.GroupControl gcDetail;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx1;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx4;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx2;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx5;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbScrape;
        private GARTEDOR.UtilityControls.ButtonEx btCancelUsing;
        private GARTEDOR.UtilityControls.ButtonEx btStartUsing;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtPropertyName3;
        private GARTEDOR.UtilityControls.TextEditEx txtPropertyName2;
        private GARTEDOR.UtilityControls.TextEditEx txtPropertyName1;
        private DevExpress.XtraEditors.CheckEdit checkIsUserSizeValue;
        private DevExpress.XtraEditors.CheckEdit checkIsUserProperty3;
        private DevExpress.XtraEditors.CheckEdit checkIsUserProperty2;
        private DevExpress.XtraEditors.CheckEdit checkIsUserProperty1;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx8;
        private GARTEDOR.UtilityControls.SpinEditEx txtTaxRate;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx9;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx2;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatQtyPoint;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatQty;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx10;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatPrice;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatMoney;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatPricePoint;
        private GARTEDOR.UtilityControls.ComBoxEx cmbFormatMoneyPoint;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx11;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx12;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx14;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx13;
        private DevExpress.XtraEditors.SpinEdit textEditEx4;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.ImageComboBoxEdit textEditEx5;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit chkHasK3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage;
    }
}
