namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    partial class GoodsEditCtlZB
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.cmbColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditEx3 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx24 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit47 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit36 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit34 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit33 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx47 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx33 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx37 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSizeValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelEx65 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx41 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx45 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx34 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx38 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit40 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit35 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx42 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx46 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx35 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx39 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx43 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit39 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.cmbPurity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit38 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit46 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit44 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit45 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit37 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit43 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit42 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.cmbGoldFineness = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit41 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx64 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblRemark = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx50 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx48 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx36 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx40 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx44 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx32 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx26 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx49 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.bsJewelry = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit49 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit48 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx69 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx66 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx68 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx67 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.bsBizProperty = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx52 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx63 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit27 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx59 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit26 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx58 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx57 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx56 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit29 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx61 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit28 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx60 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx55 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit30 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx62 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx54 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx53 = new GARTEDOR.UtilityControls.LabelEx();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit50 = new DevExpress.XtraEditors.TextEdit();
            this.memoEditEx2 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.textEdit51 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit52 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx70 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx71 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx72 = new GARTEDOR.UtilityControls.LabelEx();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit63 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx81 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEdit68 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit70 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit77 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit78 = new DevExpress.XtraEditors.TextEdit();
            this.labelEx86 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx87 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx88 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx89 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx93 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx94 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx96 = new GARTEDOR.UtilityControls.LabelEx();
            this.comboBoxEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.txtYears = new GARTEDOR.UtilityControls.TextEditEx();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinEditEx7 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.beSupplierName = new GARTEDOR.SelectData.SupplierButtonEdit(this.components);
            this.txtGoodsNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.spinEditEx8 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.cmbSaleType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbUnit = new GARTEDOR.UtilityControls.ComBoxTextEdit();
            this.txtBarcodeNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtSeries = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsTypeNameOfT = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.txtGoodsCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.cmbGSType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx51 = new GARTEDOR.UtilityControls.LabelEx();
            this.beBrandName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx21 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsDesc = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblBarcode = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkIsPresent = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.checkEditEx1 = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditEx5 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx31 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinEditEx4 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinEditEx3 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinVipPrice = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinHangPrice = new GARTEDOR.UtilityControls.SpinEditEx();
            this.spinPurchPrice = new GARTEDOR.UtilityControls.SpinEditEx();
            this.spinRetailPrice = new GARTEDOR.UtilityControls.SpinEditEx();
            this.spinWholeSalePrice = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit47.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoldFineness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJewelry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit49.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit48.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBizProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit68.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit70.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit77.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit78.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeNameOfT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBrandName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVipPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHangPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPurchPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRetailPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholeSalePrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.xtraTabControl1);
            this.groupControl3.Controls.Add(this.txtYears);
            this.groupControl3.Controls.Add(this.imageComboBoxEdit1);
            this.groupControl3.Controls.Add(this.spinEditEx7);
            this.groupControl3.Controls.Add(this.beSupplierName);
            this.groupControl3.Controls.Add(this.txtGoodsNo);
            this.groupControl3.Controls.Add(this.spinEditEx8);
            this.groupControl3.Controls.Add(this.cmbSaleType);
            this.groupControl3.Controls.Add(this.cmbUnit);
            this.groupControl3.Controls.Add(this.txtBarcodeNo);
            this.groupControl3.Controls.Add(this.txtSeries);
            this.groupControl3.Controls.Add(this.txtGoodsTypeNameOfT);
            this.groupControl3.Controls.Add(this.txtGoodsCode);
            this.groupControl3.Controls.Add(this.textEditEx1);
            this.groupControl3.Controls.Add(this.cmbGSType);
            this.groupControl3.Controls.Add(this.labelEx51);
            this.groupControl3.Controls.Add(this.beBrandName);
            this.groupControl3.Controls.Add(this.textEditEx2);
            this.groupControl3.Controls.Add(this.labelEx25);
            this.groupControl3.Controls.Add(this.labelEx21);
            this.groupControl3.Controls.Add(this.labelEx23);
            this.groupControl3.Controls.Add(this.labelEx16);
            this.groupControl3.Controls.Add(this.labelEx15);
            this.groupControl3.Controls.Add(this.labelEx11);
            this.groupControl3.Controls.Add(this.txtGoodsDesc);
            this.groupControl3.Controls.Add(this.labelEx3);
            this.groupControl3.Controls.Add(this.txtSupplierName);
            this.groupControl3.Controls.Add(this.labelEx14);
            this.groupControl3.Controls.Add(this.labelEx19);
            this.groupControl3.Controls.Add(this.labelEx1);
            this.groupControl3.Controls.Add(this.labelEx2);
            this.groupControl3.Controls.Add(this.lblBarcode);
            this.groupControl3.Controls.Add(this.txtGoodsName);
            this.groupControl3.Controls.Add(this.labelEx22);
            this.groupControl3.Controls.Add(this.labelEx17);
            this.groupControl3.Controls.Add(this.labelEx7);
            this.groupControl3.Controls.Add(this.labelEx4);
            this.groupControl3.Controls.Add(this.labelEx18);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(2, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(832, 390);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "基本资料";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 157);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(780, 231);
            this.xtraTabControl1.TabIndex = 164;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textEdit1);
            this.xtraTabPage1.Controls.Add(this.memoRemark);
            this.xtraTabPage1.Controls.Add(this.cmbColor);
            this.xtraTabPage1.Controls.Add(this.textEdit2);
            this.xtraTabPage1.Controls.Add(this.textEditEx3);
            this.xtraTabPage1.Controls.Add(this.labelEx24);
            this.xtraTabPage1.Controls.Add(this.labelEx28);
            this.xtraTabPage1.Controls.Add(this.textEdit47);
            this.xtraTabPage1.Controls.Add(this.textEdit22);
            this.xtraTabPage1.Controls.Add(this.textEdit36);
            this.xtraTabPage1.Controls.Add(this.textEdit32);
            this.xtraTabPage1.Controls.Add(this.textEdit34);
            this.xtraTabPage1.Controls.Add(this.textEdit20);
            this.xtraTabPage1.Controls.Add(this.textEdit33);
            this.xtraTabPage1.Controls.Add(this.textEdit16);
            this.xtraTabPage1.Controls.Add(this.labelEx47);
            this.xtraTabPage1.Controls.Add(this.textEdit12);
            this.xtraTabPage1.Controls.Add(this.textEdit8);
            this.xtraTabPage1.Controls.Add(this.labelEx33);
            this.xtraTabPage1.Controls.Add(this.labelEx37);
            this.xtraTabPage1.Controls.Add(this.cmbSizeValue);
            this.xtraTabPage1.Controls.Add(this.labelEx65);
            this.xtraTabPage1.Controls.Add(this.labelEx41);
            this.xtraTabPage1.Controls.Add(this.labelEx45);
            this.xtraTabPage1.Controls.Add(this.labelEx34);
            this.xtraTabPage1.Controls.Add(this.labelEx38);
            this.xtraTabPage1.Controls.Add(this.textEdit40);
            this.xtraTabPage1.Controls.Add(this.textEdit21);
            this.xtraTabPage1.Controls.Add(this.textEdit35);
            this.xtraTabPage1.Controls.Add(this.labelEx42);
            this.xtraTabPage1.Controls.Add(this.textEdit17);
            this.xtraTabPage1.Controls.Add(this.labelEx46);
            this.xtraTabPage1.Controls.Add(this.textEdit13);
            this.xtraTabPage1.Controls.Add(this.textEdit3);
            this.xtraTabPage1.Controls.Add(this.textEdit9);
            this.xtraTabPage1.Controls.Add(this.textEdit6);
            this.xtraTabPage1.Controls.Add(this.labelEx35);
            this.xtraTabPage1.Controls.Add(this.labelEx39);
            this.xtraTabPage1.Controls.Add(this.labelEx43);
            this.xtraTabPage1.Controls.Add(this.labelEx27);
            this.xtraTabPage1.Controls.Add(this.textEdit39);
            this.xtraTabPage1.Controls.Add(this.textEdit18);
            this.xtraTabPage1.Controls.Add(this.cmbPurity);
            this.xtraTabPage1.Controls.Add(this.textEdit38);
            this.xtraTabPage1.Controls.Add(this.textEdit14);
            this.xtraTabPage1.Controls.Add(this.textEdit46);
            this.xtraTabPage1.Controls.Add(this.textEdit44);
            this.xtraTabPage1.Controls.Add(this.textEdit45);
            this.xtraTabPage1.Controls.Add(this.textEdit5);
            this.xtraTabPage1.Controls.Add(this.textEdit37);
            this.xtraTabPage1.Controls.Add(this.textEdit10);
            this.xtraTabPage1.Controls.Add(this.textEdit43);
            this.xtraTabPage1.Controls.Add(this.textEdit11);
            this.xtraTabPage1.Controls.Add(this.textEdit42);
            this.xtraTabPage1.Controls.Add(this.textEdit15);
            this.xtraTabPage1.Controls.Add(this.cmbGoldFineness);
            this.xtraTabPage1.Controls.Add(this.textEdit41);
            this.xtraTabPage1.Controls.Add(this.textEdit19);
            this.xtraTabPage1.Controls.Add(this.labelEx64);
            this.xtraTabPage1.Controls.Add(this.lblRemark);
            this.xtraTabPage1.Controls.Add(this.labelEx50);
            this.xtraTabPage1.Controls.Add(this.labelEx48);
            this.xtraTabPage1.Controls.Add(this.labelEx36);
            this.xtraTabPage1.Controls.Add(this.labelEx40);
            this.xtraTabPage1.Controls.Add(this.labelEx44);
            this.xtraTabPage1.Controls.Add(this.labelEx32);
            this.xtraTabPage1.Controls.Add(this.labelEx13);
            this.xtraTabPage1.Controls.Add(this.labelEx26);
            this.xtraTabPage1.Controls.Add(this.labelEx6);
            this.xtraTabPage1.Controls.Add(this.labelEx49);
            this.xtraTabPage1.Controls.Add(this.spinEdit3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(774, 204);
            this.xtraTabPage1.Text = "珠宝属性";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate1Fee", true));
            this.textEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit1.Location = new System.Drawing.Point(287, 7);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Size = new System.Drawing.Size(48, 21);
            this.textEdit1.TabIndex = 15;
            this.textEdit1.ToolTip = "采购价格";
            // 
            // memoRemark
            // 
            this.memoRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBizProperty, "Remark", true));
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(647, 169);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoRemark.Properties.Appearance.Options.UseBackColor = true;
            this.memoRemark.ReadOnly = false;
            this.memoRemark.Size = new System.Drawing.Size(100, 22);
            this.memoRemark.TabIndex = 19;
            // 
            // cmbColor
            // 
            this.cmbColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Col", true));
            this.cmbColor.Location = new System.Drawing.Point(287, 35);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbColor.Properties.Appearance.Options.UseBackColor = true;
            this.cmbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColor.Size = new System.Drawing.Size(100, 21);
            this.cmbColor.TabIndex = 15;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "StyleNo", true));
            this.textEdit2.Location = new System.Drawing.Point(467, 7);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Size = new System.Drawing.Size(100, 21);
            this.textEdit2.TabIndex = 15;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsJewelry, "Certificate1No", true));
            this.textEditEx3.Location = new System.Drawing.Point(97, 7);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Size = new System.Drawing.Size(100, 21);
            this.textEditEx3.TabIndex = 15;
            // 
            // labelEx24
            // 
            this.labelEx24.Location = new System.Drawing.Point(395, 7);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(70, 21);
            this.labelEx24.TabIndex = 161;
            this.labelEx24.Text = "款号：";
            this.labelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(13, 61);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(83, 21);
            this.labelEx28.TabIndex = 161;
            this.labelEx28.Text = "手寸：";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit47
            // 
            this.textEdit47.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "WholesalePrice", true));
            this.textEdit47.Location = new System.Drawing.Point(150, 35);
            this.textEdit47.Name = "textEdit47";
            this.textEdit47.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit47.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit47.Size = new System.Drawing.Size(47, 21);
            this.textEdit47.TabIndex = 15;
            this.textEdit47.ToolTip = "批发价格";
            // 
            // textEdit22
            // 
            this.textEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "TotalPrice", true));
            this.textEdit22.Location = new System.Drawing.Point(97, 35);
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit22.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit22.Size = new System.Drawing.Size(47, 21);
            this.textEdit22.TabIndex = 15;
            this.textEdit22.ToolTip = "采购价格";
            // 
            // textEdit36
            // 
            this.textEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee6Amount", true));
            this.textEdit36.Location = new System.Drawing.Point(340, 169);
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit36.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit36.Size = new System.Drawing.Size(47, 21);
            this.textEdit36.TabIndex = 15;
            this.textEdit36.ToolTip = "批发价格";
            // 
            // textEdit32
            // 
            this.textEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee6", true));
            this.textEdit32.Location = new System.Drawing.Point(287, 169);
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit32.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit32.Size = new System.Drawing.Size(47, 21);
            this.textEdit32.TabIndex = 15;
            this.textEdit32.ToolTip = "采购价格";
            // 
            // textEdit34
            // 
            this.textEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee5Amount", true));
            this.textEdit34.Location = new System.Drawing.Point(150, 169);
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit34.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit34.Size = new System.Drawing.Size(47, 21);
            this.textEdit34.TabIndex = 15;
            this.textEdit34.ToolTip = "批发价格";
            // 
            // textEdit20
            // 
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee5", true));
            this.textEdit20.Location = new System.Drawing.Point(97, 169);
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit20.Size = new System.Drawing.Size(47, 21);
            this.textEdit20.TabIndex = 15;
            this.textEdit20.ToolTip = "采购价格";
            // 
            // textEdit33
            // 
            this.textEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee1Amount", true));
            this.textEdit33.Location = new System.Drawing.Point(150, 142);
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit33.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit33.Size = new System.Drawing.Size(47, 21);
            this.textEdit33.TabIndex = 15;
            this.textEdit33.ToolTip = "批发价格";
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee1", true));
            this.textEdit16.Location = new System.Drawing.Point(97, 142);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit16.Size = new System.Drawing.Size(47, 21);
            this.textEdit16.TabIndex = 15;
            this.textEdit16.ToolTip = "采购价格";
            // 
            // labelEx47
            // 
            this.labelEx47.Location = new System.Drawing.Point(575, 35);
            this.labelEx47.Name = "labelEx47";
            this.labelEx47.Size = new System.Drawing.Size(72, 21);
            this.labelEx47.TabIndex = 161;
            this.labelEx47.Text = "成色：";
            this.labelEx47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStoneQty", true));
            this.textEdit12.Location = new System.Drawing.Point(97, 115);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit12.Size = new System.Drawing.Size(100, 21);
            this.textEdit12.TabIndex = 15;
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStoneQty", true));
            this.textEdit8.Location = new System.Drawing.Point(97, 88);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Size = new System.Drawing.Size(100, 21);
            this.textEdit8.TabIndex = 15;
            // 
            // labelEx33
            // 
            this.labelEx33.Location = new System.Drawing.Point(12, 89);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(83, 21);
            this.labelEx33.TabIndex = 161;
            this.labelEx33.Text = "主石-数量：";
            this.labelEx33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx37
            // 
            this.labelEx37.Location = new System.Drawing.Point(12, 116);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(83, 21);
            this.labelEx37.TabIndex = 161;
            this.labelEx37.Text = "副石-数量：";
            this.labelEx37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSizeValue
            // 
            this.cmbSizeValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "JewelrySize", true));
            this.cmbSizeValue.Location = new System.Drawing.Point(97, 61);
            this.cmbSizeValue.Name = "cmbSizeValue";
            this.cmbSizeValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSizeValue.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSizeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSizeValue.Size = new System.Drawing.Size(100, 21);
            this.cmbSizeValue.TabIndex = 15;
            // 
            // labelEx65
            // 
            this.labelEx65.Location = new System.Drawing.Point(200, 169);
            this.labelEx65.Name = "labelEx65";
            this.labelEx65.Size = new System.Drawing.Size(83, 21);
            this.labelEx65.TabIndex = 161;
            this.labelEx65.Text = "其他工费：";
            this.labelEx65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx41
            // 
            this.labelEx41.Location = new System.Drawing.Point(12, 143);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(83, 21);
            this.labelEx41.TabIndex = 161;
            this.labelEx41.Text = "加工费-工费：";
            this.labelEx41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx45
            // 
            this.labelEx45.Location = new System.Drawing.Point(12, 170);
            this.labelEx45.Name = "labelEx45";
            this.labelEx45.Size = new System.Drawing.Size(83, 21);
            this.labelEx45.TabIndex = 161;
            this.labelEx45.Text = "配件：";
            this.labelEx45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx34
            // 
            this.labelEx34.Location = new System.Drawing.Point(202, 88);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(83, 21);
            this.labelEx34.TabIndex = 161;
            this.labelEx34.Text = "钻石ct：";
            this.labelEx34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx38
            // 
            this.labelEx38.Location = new System.Drawing.Point(202, 115);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(83, 21);
            this.labelEx38.TabIndex = 161;
            this.labelEx38.Text = "钻石ct：";
            this.labelEx38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit40
            // 
            this.textEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFeeTotalAmount", true));
            this.textEdit40.Location = new System.Drawing.Point(520, 169);
            this.textEdit40.Name = "textEdit40";
            this.textEdit40.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit40.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit40.Size = new System.Drawing.Size(47, 21);
            this.textEdit40.TabIndex = 15;
            this.textEdit40.ToolTip = "批发价格";
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFeeTotal", true));
            this.textEdit21.Location = new System.Drawing.Point(467, 169);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit21.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit21.Size = new System.Drawing.Size(47, 21);
            this.textEdit21.TabIndex = 15;
            this.textEdit21.ToolTip = "采购价格";
            // 
            // textEdit35
            // 
            this.textEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee2Amount", true));
            this.textEdit35.Location = new System.Drawing.Point(340, 142);
            this.textEdit35.Name = "textEdit35";
            this.textEdit35.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit35.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit35.Size = new System.Drawing.Size(47, 21);
            this.textEdit35.TabIndex = 15;
            this.textEdit35.ToolTip = "批发价格";
            // 
            // labelEx42
            // 
            this.labelEx42.Location = new System.Drawing.Point(202, 142);
            this.labelEx42.Name = "labelEx42";
            this.labelEx42.Size = new System.Drawing.Size(83, 21);
            this.labelEx42.TabIndex = 161;
            this.labelEx42.Text = "喷砂：";
            this.labelEx42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee2", true));
            this.textEdit17.Location = new System.Drawing.Point(287, 142);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit17.Size = new System.Drawing.Size(47, 21);
            this.textEdit17.TabIndex = 15;
            this.textEdit17.ToolTip = "采购价格";
            // 
            // labelEx46
            // 
            this.labelEx46.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx46.ForeColor = System.Drawing.Color.Blue;
            this.labelEx46.Location = new System.Drawing.Point(382, 169);
            this.labelEx46.Name = "labelEx46";
            this.labelEx46.Size = new System.Drawing.Size(83, 21);
            this.labelEx46.TabIndex = 161;
            this.labelEx46.Text = "工费合计：";
            this.labelEx46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStoneCt", true));
            this.textEdit13.Location = new System.Drawing.Point(287, 115);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit13.Size = new System.Drawing.Size(100, 21);
            this.textEdit13.TabIndex = 15;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldWeight", true));
            this.textEdit3.Location = new System.Drawing.Point(467, 61);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Size = new System.Drawing.Size(100, 21);
            this.textEdit3.TabIndex = 15;
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStoneCt", true));
            this.textEdit9.Location = new System.Drawing.Point(287, 88);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Size = new System.Drawing.Size(100, 21);
            this.textEdit9.TabIndex = 15;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "FinishedWeight", true));
            this.textEdit6.Location = new System.Drawing.Point(647, 7);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Size = new System.Drawing.Size(100, 21);
            this.textEdit6.TabIndex = 15;
            // 
            // labelEx35
            // 
            this.labelEx35.Location = new System.Drawing.Point(382, 88);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(83, 21);
            this.labelEx35.TabIndex = 161;
            this.labelEx35.Text = "单价(元)：";
            this.labelEx35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx39
            // 
            this.labelEx39.Location = new System.Drawing.Point(382, 115);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(83, 21);
            this.labelEx39.TabIndex = 161;
            this.labelEx39.Text = "单价(元)：";
            this.labelEx39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx43
            // 
            this.labelEx43.Location = new System.Drawing.Point(382, 142);
            this.labelEx43.Name = "labelEx43";
            this.labelEx43.Size = new System.Drawing.Size(83, 21);
            this.labelEx43.TabIndex = 161;
            this.labelEx43.Text = "拉丝：";
            this.labelEx43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(391, 35);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(74, 21);
            this.labelEx27.TabIndex = 161;
            this.labelEx27.Text = "净度：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit39
            // 
            this.textEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee3Amount", true));
            this.textEdit39.Location = new System.Drawing.Point(520, 142);
            this.textEdit39.Name = "textEdit39";
            this.textEdit39.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit39.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit39.Size = new System.Drawing.Size(47, 21);
            this.textEdit39.TabIndex = 15;
            this.textEdit39.ToolTip = "批发价格";
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee3", true));
            this.textEdit18.Location = new System.Drawing.Point(467, 142);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit18.Size = new System.Drawing.Size(47, 21);
            this.textEdit18.TabIndex = 15;
            this.textEdit18.ToolTip = "采购价格";
            // 
            // cmbPurity
            // 
            this.cmbPurity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Purity", true));
            this.cmbPurity.Location = new System.Drawing.Point(467, 35);
            this.cmbPurity.Name = "cmbPurity";
            this.cmbPurity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPurity.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPurity.Size = new System.Drawing.Size(100, 21);
            this.cmbPurity.TabIndex = 15;
            // 
            // textEdit38
            // 
            this.textEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStonePerPrice", true));
            this.textEdit38.Location = new System.Drawing.Point(520, 114);
            this.textEdit38.Name = "textEdit38";
            this.textEdit38.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit38.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit38.Size = new System.Drawing.Size(47, 21);
            this.textEdit38.TabIndex = 15;
            this.textEdit38.ToolTip = "批发价格";
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStonePerCost", true));
            this.textEdit14.Location = new System.Drawing.Point(467, 115);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit14.Size = new System.Drawing.Size(47, 21);
            this.textEdit14.TabIndex = 15;
            this.textEdit14.ToolTip = "采购价格";
            // 
            // textEdit46
            // 
            this.textEdit46.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldPerPrice", true));
            this.textEdit46.Location = new System.Drawing.Point(341, 61);
            this.textEdit46.Name = "textEdit46";
            this.textEdit46.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit46.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit46.Size = new System.Drawing.Size(47, 21);
            this.textEdit46.TabIndex = 15;
            this.textEdit46.ToolTip = "批发价格";
            // 
            // textEdit44
            // 
            this.textEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldAmount", true));
            this.textEdit44.Location = new System.Drawing.Point(700, 61);
            this.textEdit44.Name = "textEdit44";
            this.textEdit44.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit44.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit44.Size = new System.Drawing.Size(47, 21);
            this.textEdit44.TabIndex = 15;
            this.textEdit44.ToolTip = "批发价格";
            // 
            // textEdit45
            // 
            this.textEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldPerCost", true));
            this.textEdit45.Location = new System.Drawing.Point(288, 61);
            this.textEdit45.Name = "textEdit45";
            this.textEdit45.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit45.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit45.Size = new System.Drawing.Size(47, 21);
            this.textEdit45.TabIndex = 15;
            this.textEdit45.ToolTip = "采购价格";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldCost", true));
            this.textEdit5.Location = new System.Drawing.Point(647, 61);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Size = new System.Drawing.Size(47, 21);
            this.textEdit5.TabIndex = 15;
            this.textEdit5.ToolTip = "采购价格";
            // 
            // textEdit37
            // 
            this.textEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStonePerPrice", true));
            this.textEdit37.Location = new System.Drawing.Point(520, 87);
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit37.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit37.Size = new System.Drawing.Size(47, 21);
            this.textEdit37.TabIndex = 15;
            this.textEdit37.ToolTip = "批发价格";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStonePerCost", true));
            this.textEdit10.Location = new System.Drawing.Point(467, 88);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit10.Size = new System.Drawing.Size(47, 21);
            this.textEdit10.TabIndex = 15;
            this.textEdit10.ToolTip = "采购价格";
            // 
            // textEdit43
            // 
            this.textEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStoneAmount", true));
            this.textEdit43.Location = new System.Drawing.Point(700, 88);
            this.textEdit43.Name = "textEdit43";
            this.textEdit43.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit43.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit43.Size = new System.Drawing.Size(47, 21);
            this.textEdit43.TabIndex = 15;
            this.textEdit43.ToolTip = "批发价格";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "MainStoneCost", true));
            this.textEdit11.Location = new System.Drawing.Point(647, 88);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit11.Size = new System.Drawing.Size(47, 21);
            this.textEdit11.TabIndex = 15;
            this.textEdit11.ToolTip = "采购价格";
            // 
            // textEdit42
            // 
            this.textEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStoneAmount", true));
            this.textEdit42.Location = new System.Drawing.Point(700, 115);
            this.textEdit42.Name = "textEdit42";
            this.textEdit42.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit42.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit42.Size = new System.Drawing.Size(47, 21);
            this.textEdit42.TabIndex = 15;
            this.textEdit42.ToolTip = "批发价格";
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "AuxStoneCost", true));
            this.textEdit15.Location = new System.Drawing.Point(647, 115);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit15.Size = new System.Drawing.Size(47, 21);
            this.textEdit15.TabIndex = 15;
            this.textEdit15.ToolTip = "采购价格";
            // 
            // cmbGoldFineness
            // 
            this.cmbGoldFineness.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldFineness", true));
            this.cmbGoldFineness.Location = new System.Drawing.Point(647, 34);
            this.cmbGoldFineness.Name = "cmbGoldFineness";
            this.cmbGoldFineness.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbGoldFineness.Properties.Appearance.Options.UseBackColor = true;
            this.cmbGoldFineness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGoldFineness.Size = new System.Drawing.Size(100, 21);
            this.cmbGoldFineness.TabIndex = 15;
            // 
            // textEdit41
            // 
            this.textEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee4Amount", true));
            this.textEdit41.Location = new System.Drawing.Point(700, 142);
            this.textEdit41.Name = "textEdit41";
            this.textEdit41.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit41.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit41.Size = new System.Drawing.Size(47, 21);
            this.textEdit41.TabIndex = 15;
            this.textEdit41.ToolTip = "批发价格";
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFee4", true));
            this.textEdit19.Location = new System.Drawing.Point(647, 142);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit19.Size = new System.Drawing.Size(47, 21);
            this.textEdit19.TabIndex = 15;
            this.textEdit19.ToolTip = "采购价格";
            // 
            // labelEx64
            // 
            this.labelEx64.Location = new System.Drawing.Point(382, 61);
            this.labelEx64.Name = "labelEx64";
            this.labelEx64.Size = new System.Drawing.Size(83, 21);
            this.labelEx64.TabIndex = 161;
            this.labelEx64.Text = "净重g：";
            this.labelEx64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(574, 170);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(73, 21);
            this.lblRemark.TabIndex = 17;
            this.lblRemark.Text = "备注：";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx50
            // 
            this.labelEx50.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx50.ForeColor = System.Drawing.Color.Blue;
            this.labelEx50.Location = new System.Drawing.Point(216, 61);
            this.labelEx50.Name = "labelEx50";
            this.labelEx50.Size = new System.Drawing.Size(72, 21);
            this.labelEx50.TabIndex = 161;
            this.labelEx50.Text = "金价：";
            this.labelEx50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx48
            // 
            this.labelEx48.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx48.ForeColor = System.Drawing.Color.Blue;
            this.labelEx48.Location = new System.Drawing.Point(575, 61);
            this.labelEx48.Name = "labelEx48";
            this.labelEx48.Size = new System.Drawing.Size(72, 21);
            this.labelEx48.TabIndex = 161;
            this.labelEx48.Text = "金总价：";
            this.labelEx48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx36
            // 
            this.labelEx36.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx36.ForeColor = System.Drawing.Color.Blue;
            this.labelEx36.Location = new System.Drawing.Point(571, 88);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(76, 21);
            this.labelEx36.TabIndex = 161;
            this.labelEx36.Text = "主石金额：";
            this.labelEx36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx40
            // 
            this.labelEx40.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx40.ForeColor = System.Drawing.Color.Blue;
            this.labelEx40.Location = new System.Drawing.Point(571, 115);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(76, 21);
            this.labelEx40.TabIndex = 161;
            this.labelEx40.Text = "副石金额：";
            this.labelEx40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx44
            // 
            this.labelEx44.Location = new System.Drawing.Point(571, 142);
            this.labelEx44.Name = "labelEx44";
            this.labelEx44.Size = new System.Drawing.Size(76, 21);
            this.labelEx44.TabIndex = 161;
            this.labelEx44.Text = "超石加收：";
            this.labelEx44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx32
            // 
            this.labelEx32.Location = new System.Drawing.Point(564, 7);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(83, 21);
            this.labelEx32.TabIndex = 161;
            this.labelEx32.Text = "成品重量g：";
            this.labelEx32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(205, 7);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(83, 21);
            this.labelEx13.TabIndex = 161;
            this.labelEx13.Text = "证书费：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx26
            // 
            this.labelEx26.Location = new System.Drawing.Point(205, 35);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(83, 21);
            this.labelEx26.TabIndex = 161;
            this.labelEx26.Text = "颜色：";
            this.labelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(14, 7);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(83, 21);
            this.labelEx6.TabIndex = 161;
            this.labelEx6.Text = "证书号：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx49
            // 
            this.labelEx49.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx49.ForeColor = System.Drawing.Color.Blue;
            this.labelEx49.Location = new System.Drawing.Point(14, 35);
            this.labelEx49.Name = "labelEx49";
            this.labelEx49.Size = new System.Drawing.Size(83, 21);
            this.labelEx49.TabIndex = 161;
            this.labelEx49.Text = "总价：";
            this.labelEx49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinEdit3
            // 
            this.spinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate1FeePrice", true));
            this.spinEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit3.Location = new System.Drawing.Point(339, 7);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit3.Size = new System.Drawing.Size(48, 21);
            this.spinEdit3.TabIndex = 15;
            this.spinEdit3.ToolTip = "批发价格";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.spinEdit2);
            this.xtraTabPage2.Controls.Add(this.spinEdit1);
            this.xtraTabPage2.Controls.Add(this.textEdit49);
            this.xtraTabPage2.Controls.Add(this.textEdit48);
            this.xtraTabPage2.Controls.Add(this.labelEx69);
            this.xtraTabPage2.Controls.Add(this.labelEx66);
            this.xtraTabPage2.Controls.Add(this.labelEx68);
            this.xtraTabPage2.Controls.Add(this.labelEx67);
            this.xtraTabPage2.Controls.Add(this.memoEditEx1);
            this.xtraTabPage2.Controls.Add(this.labelEx52);
            this.xtraTabPage2.Controls.Add(this.textEdit31);
            this.xtraTabPage2.Controls.Add(this.labelEx63);
            this.xtraTabPage2.Controls.Add(this.textEdit27);
            this.xtraTabPage2.Controls.Add(this.labelEx59);
            this.xtraTabPage2.Controls.Add(this.textEdit26);
            this.xtraTabPage2.Controls.Add(this.labelEx58);
            this.xtraTabPage2.Controls.Add(this.textEdit25);
            this.xtraTabPage2.Controls.Add(this.labelEx57);
            this.xtraTabPage2.Controls.Add(this.textEdit24);
            this.xtraTabPage2.Controls.Add(this.labelEx56);
            this.xtraTabPage2.Controls.Add(this.textEdit29);
            this.xtraTabPage2.Controls.Add(this.labelEx61);
            this.xtraTabPage2.Controls.Add(this.textEdit28);
            this.xtraTabPage2.Controls.Add(this.labelEx60);
            this.xtraTabPage2.Controls.Add(this.textEdit23);
            this.xtraTabPage2.Controls.Add(this.labelEx55);
            this.xtraTabPage2.Controls.Add(this.textEdit30);
            this.xtraTabPage2.Controls.Add(this.labelEx62);
            this.xtraTabPage2.Controls.Add(this.textEdit7);
            this.xtraTabPage2.Controls.Add(this.labelEx54);
            this.xtraTabPage2.Controls.Add(this.textEdit4);
            this.xtraTabPage2.Controls.Add(this.labelEx53);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(774, 204);
            this.xtraTabPage2.Text = "裸钻属性";
            // 
            // spinEdit2
            // 
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate2Fee", true));
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(647, 17);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit2.Size = new System.Drawing.Size(100, 21);
            this.spinEdit2.TabIndex = 183;
            // 
            // bsJewelry
            // 
            this.bsJewelry.DataSource = typeof(GARTEDOR.MOD.GoodsJewelry);
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate1Fee", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(285, 17);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit1.Size = new System.Drawing.Size(100, 21);
            this.spinEdit1.TabIndex = 183;
            // 
            // textEdit49
            // 
            this.textEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate2No", true));
            this.textEdit49.Location = new System.Drawing.Point(465, 17);
            this.textEdit49.Name = "textEdit49";
            this.textEdit49.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit49.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit49.Size = new System.Drawing.Size(100, 21);
            this.textEdit49.TabIndex = 182;
            // 
            // textEdit48
            // 
            this.textEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate1No", true));
            this.textEdit48.Location = new System.Drawing.Point(95, 17);
            this.textEdit48.Name = "textEdit48";
            this.textEdit48.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit48.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit48.Size = new System.Drawing.Size(100, 21);
            this.textEdit48.TabIndex = 182;
            // 
            // labelEx69
            // 
            this.labelEx69.Location = new System.Drawing.Point(576, 17);
            this.labelEx69.Name = "labelEx69";
            this.labelEx69.Size = new System.Drawing.Size(69, 21);
            this.labelEx69.TabIndex = 185;
            this.labelEx69.Text = "证书费：";
            this.labelEx69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx66
            // 
            this.labelEx66.Location = new System.Drawing.Point(203, 17);
            this.labelEx66.Name = "labelEx66";
            this.labelEx66.Size = new System.Drawing.Size(83, 21);
            this.labelEx66.TabIndex = 185;
            this.labelEx66.Text = "证书费：";
            this.labelEx66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx68
            // 
            this.labelEx68.Location = new System.Drawing.Point(381, 17);
            this.labelEx68.Name = "labelEx68";
            this.labelEx68.Size = new System.Drawing.Size(83, 21);
            this.labelEx68.TabIndex = 184;
            this.labelEx68.Text = "证书号：";
            this.labelEx68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx67
            // 
            this.labelEx67.Location = new System.Drawing.Point(12, 17);
            this.labelEx67.Name = "labelEx67";
            this.labelEx67.Size = new System.Drawing.Size(83, 21);
            this.labelEx67.TabIndex = 184;
            this.labelEx67.Text = "证书号：";
            this.labelEx67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBizProperty, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(95, 125);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(652, 65);
            this.memoEditEx1.TabIndex = 181;
            // 
            // bsBizProperty
            // 
            this.bsBizProperty.DataSource = typeof(GARTEDOR.MOD.GoodsBizProperty);
            // 
            // labelEx52
            // 
            this.labelEx52.Location = new System.Drawing.Point(22, 127);
            this.labelEx52.Name = "labelEx52";
            this.labelEx52.Size = new System.Drawing.Size(73, 21);
            this.labelEx52.TabIndex = 180;
            this.labelEx52.Text = "备注：";
            this.labelEx52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit31
            // 
            this.textEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "TotalPrice", true));
            this.textEdit31.Location = new System.Drawing.Point(465, 98);
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit31.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit31.Size = new System.Drawing.Size(100, 21);
            this.textEdit31.TabIndex = 178;
            // 
            // labelEx63
            // 
            this.labelEx63.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx63.ForeColor = System.Drawing.Color.Blue;
            this.labelEx63.Location = new System.Drawing.Point(389, 98);
            this.labelEx63.Name = "labelEx63";
            this.labelEx63.Size = new System.Drawing.Size(74, 21);
            this.labelEx63.TabIndex = 179;
            this.labelEx63.Text = "总价：";
            this.labelEx63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit27
            // 
            this.textEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsShape", true));
            this.textEdit27.Location = new System.Drawing.Point(95, 44);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit27.Size = new System.Drawing.Size(100, 21);
            this.textEdit27.TabIndex = 176;
            // 
            // labelEx59
            // 
            this.labelEx59.Location = new System.Drawing.Point(12, 45);
            this.labelEx59.Name = "labelEx59";
            this.labelEx59.Size = new System.Drawing.Size(83, 21);
            this.labelEx59.TabIndex = 177;
            this.labelEx59.Text = "形状：";
            this.labelEx59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit26
            // 
            this.textEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsWeight", true));
            this.textEdit26.Location = new System.Drawing.Point(285, 44);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit26.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit26.Size = new System.Drawing.Size(100, 21);
            this.textEdit26.TabIndex = 174;
            // 
            // labelEx58
            // 
            this.labelEx58.Location = new System.Drawing.Point(210, 44);
            this.labelEx58.Name = "labelEx58";
            this.labelEx58.Size = new System.Drawing.Size(73, 21);
            this.labelEx58.TabIndex = 175;
            this.labelEx58.Text = "重量：";
            this.labelEx58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit25
            // 
            this.textEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsCol", true));
            this.textEdit25.Location = new System.Drawing.Point(465, 44);
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit25.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit25.Size = new System.Drawing.Size(100, 21);
            this.textEdit25.TabIndex = 172;
            // 
            // labelEx57
            // 
            this.labelEx57.Location = new System.Drawing.Point(390, 45);
            this.labelEx57.Name = "labelEx57";
            this.labelEx57.Size = new System.Drawing.Size(74, 21);
            this.labelEx57.TabIndex = 173;
            this.labelEx57.Text = "颜色：";
            this.labelEx57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit24
            // 
            this.textEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsClarity", true));
            this.textEdit24.Location = new System.Drawing.Point(647, 44);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit24.Size = new System.Drawing.Size(100, 21);
            this.textEdit24.TabIndex = 170;
            // 
            // labelEx56
            // 
            this.labelEx56.Location = new System.Drawing.Point(574, 46);
            this.labelEx56.Name = "labelEx56";
            this.labelEx56.Size = new System.Drawing.Size(71, 21);
            this.labelEx56.TabIndex = 171;
            this.labelEx56.Text = "净度：";
            this.labelEx56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit29
            // 
            this.textEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsPolish", true));
            this.textEdit29.Location = new System.Drawing.Point(465, 71);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit29.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit29.Size = new System.Drawing.Size(100, 21);
            this.textEdit29.TabIndex = 168;
            // 
            // labelEx61
            // 
            this.labelEx61.Location = new System.Drawing.Point(391, 70);
            this.labelEx61.Name = "labelEx61";
            this.labelEx61.Size = new System.Drawing.Size(74, 21);
            this.labelEx61.TabIndex = 169;
            this.labelEx61.Text = "抛光：";
            this.labelEx61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit28
            // 
            this.textEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsCut", true));
            this.textEdit28.Location = new System.Drawing.Point(285, 71);
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit28.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit28.Size = new System.Drawing.Size(100, 21);
            this.textEdit28.TabIndex = 168;
            // 
            // labelEx60
            // 
            this.labelEx60.Location = new System.Drawing.Point(210, 72);
            this.labelEx60.Name = "labelEx60";
            this.labelEx60.Size = new System.Drawing.Size(73, 21);
            this.labelEx60.TabIndex = 169;
            this.labelEx60.Text = "切工：";
            this.labelEx60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit23
            // 
            this.textEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsMeasurement", true));
            this.textEdit23.Location = new System.Drawing.Point(95, 71);
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit23.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit23.Size = new System.Drawing.Size(100, 21);
            this.textEdit23.TabIndex = 168;
            // 
            // labelEx55
            // 
            this.labelEx55.Location = new System.Drawing.Point(12, 72);
            this.labelEx55.Name = "labelEx55";
            this.labelEx55.Size = new System.Drawing.Size(83, 21);
            this.labelEx55.TabIndex = 169;
            this.labelEx55.Text = "尺寸：";
            this.labelEx55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit30
            // 
            this.textEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsSymmetric", true));
            this.textEdit30.Location = new System.Drawing.Point(647, 71);
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit30.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit30.Size = new System.Drawing.Size(100, 21);
            this.textEdit30.TabIndex = 166;
            // 
            // labelEx62
            // 
            this.labelEx62.Location = new System.Drawing.Point(574, 73);
            this.labelEx62.Name = "labelEx62";
            this.labelEx62.Size = new System.Drawing.Size(71, 21);
            this.labelEx62.TabIndex = 167;
            this.labelEx62.Text = "对称：";
            this.labelEx62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsFluorescence", true));
            this.textEdit7.Location = new System.Drawing.Point(95, 98);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Size = new System.Drawing.Size(100, 21);
            this.textEdit7.TabIndex = 166;
            // 
            // labelEx54
            // 
            this.labelEx54.Location = new System.Drawing.Point(12, 99);
            this.labelEx54.Name = "labelEx54";
            this.labelEx54.Size = new System.Drawing.Size(83, 21);
            this.labelEx54.TabIndex = 167;
            this.labelEx54.Text = "荧光：";
            this.labelEx54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "ZsWorldPrice", true));
            this.textEdit4.Location = new System.Drawing.Point(285, 98);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Size = new System.Drawing.Size(100, 21);
            this.textEdit4.TabIndex = 164;
            // 
            // labelEx53
            // 
            this.labelEx53.Location = new System.Drawing.Point(210, 97);
            this.labelEx53.Name = "labelEx53";
            this.labelEx53.Size = new System.Drawing.Size(73, 21);
            this.labelEx53.TabIndex = 165;
            this.labelEx53.Text = "国际报价：";
            this.labelEx53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.textEdit50);
            this.xtraTabPage3.Controls.Add(this.memoEditEx2);
            this.xtraTabPage3.Controls.Add(this.textEdit51);
            this.xtraTabPage3.Controls.Add(this.textEdit52);
            this.xtraTabPage3.Controls.Add(this.labelEx70);
            this.xtraTabPage3.Controls.Add(this.labelEx71);
            this.xtraTabPage3.Controls.Add(this.labelEx72);
            this.xtraTabPage3.Controls.Add(this.comboBoxEdit2);
            this.xtraTabPage3.Controls.Add(this.textEdit63);
            this.xtraTabPage3.Controls.Add(this.labelEx81);
            this.xtraTabPage3.Controls.Add(this.textEdit68);
            this.xtraTabPage3.Controls.Add(this.textEdit70);
            this.xtraTabPage3.Controls.Add(this.textEdit77);
            this.xtraTabPage3.Controls.Add(this.textEdit78);
            this.xtraTabPage3.Controls.Add(this.labelEx86);
            this.xtraTabPage3.Controls.Add(this.labelEx87);
            this.xtraTabPage3.Controls.Add(this.labelEx88);
            this.xtraTabPage3.Controls.Add(this.labelEx89);
            this.xtraTabPage3.Controls.Add(this.labelEx93);
            this.xtraTabPage3.Controls.Add(this.labelEx94);
            this.xtraTabPage3.Controls.Add(this.labelEx96);
            this.xtraTabPage3.Controls.Add(this.comboBoxEdit4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(774, 204);
            this.xtraTabPage3.Text = "金类属性";
            // 
            // textEdit50
            // 
            this.textEdit50.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "Certificate1Fee", true));
            this.textEdit50.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit50.Location = new System.Drawing.Point(296, 10);
            this.textEdit50.Name = "textEdit50";
            this.textEdit50.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit50.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit50.Size = new System.Drawing.Size(100, 21);
            this.textEdit50.TabIndex = 195;
            this.textEdit50.ToolTip = "采购价格";
            // 
            // memoEditEx2
            // 
            this.memoEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBizProperty, "Remark", true));
            this.memoEditEx2.EnterMoveNextControl = true;
            this.memoEditEx2.Location = new System.Drawing.Point(105, 101);
            this.memoEditEx2.Name = "memoEditEx2";
            this.memoEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx2.ReadOnly = false;
            this.memoEditEx2.Size = new System.Drawing.Size(650, 22);
            this.memoEditEx2.TabIndex = 205;
            // 
            // textEdit51
            // 
            this.textEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "StyleNo", true));
            this.textEdit51.Location = new System.Drawing.Point(475, 10);
            this.textEdit51.Name = "textEdit51";
            this.textEdit51.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit51.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit51.Size = new System.Drawing.Size(100, 21);
            this.textEdit51.TabIndex = 197;
            // 
            // textEdit52
            // 
            this.textEdit52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsJewelry, "Certificate1No", true));
            this.textEdit52.Location = new System.Drawing.Point(105, 10);
            this.textEdit52.Name = "textEdit52";
            this.textEdit52.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit52.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit52.Size = new System.Drawing.Size(100, 21);
            this.textEdit52.TabIndex = 196;
            // 
            // labelEx70
            // 
            this.labelEx70.Location = new System.Drawing.Point(403, 10);
            this.labelEx70.Name = "labelEx70";
            this.labelEx70.Size = new System.Drawing.Size(70, 21);
            this.labelEx70.TabIndex = 226;
            this.labelEx70.Text = "款号：";
            this.labelEx70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx71
            // 
            this.labelEx71.Location = new System.Drawing.Point(212, 39);
            this.labelEx71.Name = "labelEx71";
            this.labelEx71.Size = new System.Drawing.Size(83, 21);
            this.labelEx71.TabIndex = 229;
            this.labelEx71.Text = "手寸：";
            this.labelEx71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx72
            // 
            this.labelEx72.Location = new System.Drawing.Point(33, 40);
            this.labelEx72.Name = "labelEx72";
            this.labelEx72.Size = new System.Drawing.Size(72, 21);
            this.labelEx72.TabIndex = 221;
            this.labelEx72.Text = "成色：";
            this.labelEx72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "JewelrySize", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(296, 39);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBoxEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(100, 21);
            this.comboBoxEdit2.TabIndex = 203;
            // 
            // textEdit63
            // 
            this.textEdit63.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "WorkFeeRetail", true));
            this.textEdit63.Location = new System.Drawing.Point(475, 70);
            this.textEdit63.Name = "textEdit63";
            this.textEdit63.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit63.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit63.Size = new System.Drawing.Size(100, 21);
            this.textEdit63.TabIndex = 188;
            this.textEdit63.ToolTip = "批发价格";
            // 
            // labelEx81
            // 
            this.labelEx81.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx81.ForeColor = System.Drawing.Color.Blue;
            this.labelEx81.Location = new System.Drawing.Point(402, 70);
            this.labelEx81.Name = "labelEx81";
            this.labelEx81.Size = new System.Drawing.Size(72, 21);
            this.labelEx81.TabIndex = 231;
            this.labelEx81.Text = "工费(零)：";
            this.labelEx81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit68
            // 
            this.textEdit68.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldWeight", true));
            this.textEdit68.Location = new System.Drawing.Point(475, 40);
            this.textEdit68.Name = "textEdit68";
            this.textEdit68.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit68.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit68.Size = new System.Drawing.Size(100, 21);
            this.textEdit68.TabIndex = 173;
            // 
            // textEdit70
            // 
            this.textEdit70.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "FinishedWeight", true));
            this.textEdit70.Location = new System.Drawing.Point(655, 10);
            this.textEdit70.Name = "textEdit70";
            this.textEdit70.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit70.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit70.Size = new System.Drawing.Size(100, 21);
            this.textEdit70.TabIndex = 168;
            // 
            // textEdit77
            // 
            this.textEdit77.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldPerCost", true));
            this.textEdit77.Location = new System.Drawing.Point(105, 70);
            this.textEdit77.Name = "textEdit77";
            this.textEdit77.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit77.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit77.Size = new System.Drawing.Size(100, 21);
            this.textEdit77.TabIndex = 183;
            this.textEdit77.ToolTip = "采购价格";
            // 
            // textEdit78
            // 
            this.textEdit78.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldCost", true));
            this.textEdit78.Location = new System.Drawing.Point(296, 69);
            this.textEdit78.Name = "textEdit78";
            this.textEdit78.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit78.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit78.Size = new System.Drawing.Size(100, 21);
            this.textEdit78.TabIndex = 182;
            this.textEdit78.ToolTip = "采购价格";
            // 
            // labelEx86
            // 
            this.labelEx86.Location = new System.Drawing.Point(390, 40);
            this.labelEx86.Name = "labelEx86";
            this.labelEx86.Size = new System.Drawing.Size(83, 21);
            this.labelEx86.TabIndex = 208;
            this.labelEx86.Text = "净重g：";
            this.labelEx86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx87
            // 
            this.labelEx87.Location = new System.Drawing.Point(32, 102);
            this.labelEx87.Name = "labelEx87";
            this.labelEx87.Size = new System.Drawing.Size(73, 21);
            this.labelEx87.TabIndex = 204;
            this.labelEx87.Text = "备注：";
            this.labelEx87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx88
            // 
            this.labelEx88.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx88.ForeColor = System.Drawing.Color.Blue;
            this.labelEx88.Location = new System.Drawing.Point(33, 70);
            this.labelEx88.Name = "labelEx88";
            this.labelEx88.Size = new System.Drawing.Size(72, 21);
            this.labelEx88.TabIndex = 210;
            this.labelEx88.Text = "金价：";
            this.labelEx88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx89
            // 
            this.labelEx89.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx89.ForeColor = System.Drawing.Color.Blue;
            this.labelEx89.Location = new System.Drawing.Point(224, 69);
            this.labelEx89.Name = "labelEx89";
            this.labelEx89.Size = new System.Drawing.Size(72, 21);
            this.labelEx89.TabIndex = 206;
            this.labelEx89.Text = "金总价：";
            this.labelEx89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx93
            // 
            this.labelEx93.Location = new System.Drawing.Point(572, 10);
            this.labelEx93.Name = "labelEx93";
            this.labelEx93.Size = new System.Drawing.Size(83, 21);
            this.labelEx93.TabIndex = 217;
            this.labelEx93.Text = "成品重量g：";
            this.labelEx93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx94
            // 
            this.labelEx94.Location = new System.Drawing.Point(213, 10);
            this.labelEx94.Name = "labelEx94";
            this.labelEx94.Size = new System.Drawing.Size(83, 21);
            this.labelEx94.TabIndex = 214;
            this.labelEx94.Text = "证书费：";
            this.labelEx94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx96
            // 
            this.labelEx96.Location = new System.Drawing.Point(22, 10);
            this.labelEx96.Name = "labelEx96";
            this.labelEx96.Size = new System.Drawing.Size(83, 21);
            this.labelEx96.TabIndex = 212;
            this.labelEx96.Text = "证书号：";
            this.labelEx96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEdit4
            // 
            this.comboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsJewelry, "GoldFineness", true));
            this.comboBoxEdit4.Location = new System.Drawing.Point(105, 39);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBoxEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit4.Size = new System.Drawing.Size(100, 21);
            this.comboBoxEdit4.TabIndex = 175;
            // 
            // txtYears
            // 
            this.txtYears.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Years", true));
            this.txtYears.EnterMoveNextControl = true;
            this.txtYears.Location = new System.Drawing.Point(97, 133);
            this.txtYears.Name = "txtYears";
            this.txtYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYears.Properties.Appearance.Options.UseBackColor = true;
            this.txtYears.ReadOnly = false;
            this.txtYears.Size = new System.Drawing.Size(100, 21);
            this.txtYears.TabIndex = 15;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Goods);
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RetailPriceType", true));
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(649, 132);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按件计价", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("黄金", "gold", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白银", "silver", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白金", "platinum", -1)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(100, 21);
            this.imageComboBoxEdit1.TabIndex = 163;
            // 
            // spinEditEx7
            // 
            this.spinEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "InTaxRate", true));
            this.spinEditEx7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx7.EnterMoveNextControl = true;
            this.spinEditEx7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinEditEx7.Location = new System.Drawing.Point(97, 105);
            this.spinEditEx7.Name = "spinEditEx7";
            this.spinEditEx7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx7.Properties.DisplayFormat.FormatString = "{0:p}";
            this.spinEditEx7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx7.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditEx7.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditEx7.ReadOnly = false;
            this.spinEditEx7.Size = new System.Drawing.Size(100, 21);
            this.spinEditEx7.TabIndex = 11;
            // 
            // beSupplierName
            // 
            this.beSupplierName.AlwaysShowButton = false;
            this.beSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "SupplierNoOfS", true));
            this.beSupplierName.EnterMoveNextControl = true;
            this.beSupplierName.Location = new System.Drawing.Point(97, 78);
            this.beSupplierName.Name = "beSupplierName";
            this.beSupplierName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierName.Properties.MaxLength = 20;
            this.beSupplierName.ReadOnly = false;
            this.beSupplierName.Size = new System.Drawing.Size(100, 21);
            this.beSupplierName.TabIndex = 7;
            this.beSupplierName.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierName_SupplierChanged);
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsNo", true));
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(97, 26);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.Properties.NullText = "<系统自动编码>";
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsNo.TabIndex = 0;
            this.txtGoodsNo.ToolTip = "可手工输入，也可以由系统自动编码。";
            this.txtGoodsNo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // spinEditEx8
            // 
            this.spinEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OutTaxRate", true));
            this.spinEditEx8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx8.EnterMoveNextControl = true;
            this.spinEditEx8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinEditEx8.Location = new System.Drawing.Point(287, 105);
            this.spinEditEx8.Name = "spinEditEx8";
            this.spinEditEx8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx8.Properties.DisplayFormat.FormatString = "{0:p}";
            this.spinEditEx8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx8.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditEx8.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditEx8.ReadOnly = false;
            this.spinEditEx8.Size = new System.Drawing.Size(100, 21);
            this.spinEditEx8.TabIndex = 12;
            // 
            // cmbSaleType
            // 
            this.cmbSaleType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SaleType", true));
            this.cmbSaleType.EnterMoveNextControl = true;
            this.cmbSaleType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSaleType.Location = new System.Drawing.Point(467, 78);
            this.cmbSaleType.Name = "cmbSaleType";
            this.cmbSaleType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("购销", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("代销", 2, -1)});
            this.cmbSaleType.ReadOnly = false;
            this.cmbSaleType.Size = new System.Drawing.Size(100, 21);
            this.cmbSaleType.TabIndex = 9;
            // 
            // cmbUnit
            // 
            this.cmbUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Unit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUnit.EnterMoveNextControl = true;
            this.cmbUnit.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbUnit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbUnit.Location = new System.Drawing.Point(467, 105);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbUnit.Properties.Appearance.Options.UseBackColor = true;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.Sorted = true;
            this.cmbUnit.ReadOnly = false;
            this.cmbUnit.Size = new System.Drawing.Size(100, 21);
            this.cmbUnit.TabIndex = 13;
            // 
            // txtBarcodeNo
            // 
            this.txtBarcodeNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Barcode", true));
            this.txtBarcodeNo.EditValue = "";
            this.txtBarcodeNo.EnterMoveNextControl = true;
            this.txtBarcodeNo.Location = new System.Drawing.Point(467, 52);
            this.txtBarcodeNo.Name = "txtBarcodeNo";
            this.txtBarcodeNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcodeNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcodeNo.ReadOnly = false;
            this.txtBarcodeNo.Size = new System.Drawing.Size(100, 21);
            this.txtBarcodeNo.TabIndex = 5;
            // 
            // txtSeries
            // 
            this.txtSeries.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Series", true));
            this.txtSeries.EnterMoveNextControl = true;
            this.txtSeries.Location = new System.Drawing.Point(287, 133);
            this.txtSeries.Name = "txtSeries";
            this.txtSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtSeries.ReadOnly = false;
            this.txtSeries.Size = new System.Drawing.Size(100, 21);
            this.txtSeries.TabIndex = 17;
            // 
            // txtGoodsTypeNameOfT
            // 
            this.txtGoodsTypeNameOfT.AlwaysShowButton = false;
            this.txtGoodsTypeNameOfT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsTypeNameOfT", true));
            this.txtGoodsTypeNameOfT.EnterMoveNextControl = true;
            this.txtGoodsTypeNameOfT.Location = new System.Drawing.Point(467, 26);
            this.txtGoodsTypeNameOfT.Name = "txtGoodsTypeNameOfT";
            this.txtGoodsTypeNameOfT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeNameOfT.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeNameOfT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeNameOfT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtGoodsTypeNameOfT.ReadOnly = false;
            this.txtGoodsTypeNameOfT.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsTypeNameOfT.TabIndex = 2;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsCode", true));
            this.txtGoodsCode.Location = new System.Drawing.Point(649, 52);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsCode.ReadOnly = false;
            this.txtGoodsCode.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsCode.TabIndex = 6;
            this.txtGoodsCode.ToolTip = "如果留空，保存时系统会自动根据规则生成助记码。";
            this.txtGoodsCode.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Origin", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(467, 132);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 18;
            // 
            // cmbGSType
            // 
            this.cmbGSType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GsTypeFlag", true));
            this.cmbGSType.EnterMoveNextControl = true;
            this.cmbGSType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbGSType.Location = new System.Drawing.Point(649, 78);
            this.cmbGSType.Name = "cmbGSType";
            this.cmbGSType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbGSType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbGSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGSType.ReadOnly = false;
            this.cmbGSType.Size = new System.Drawing.Size(100, 21);
            this.cmbGSType.TabIndex = 10;
            // 
            // labelEx51
            // 
            this.labelEx51.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx51.ForeColor = System.Drawing.Color.Blue;
            this.labelEx51.Location = new System.Drawing.Point(570, 131);
            this.labelEx51.Name = "labelEx51";
            this.labelEx51.Size = new System.Drawing.Size(77, 21);
            this.labelEx51.TabIndex = 17;
            this.labelEx51.Text = "零售计价：";
            this.labelEx51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beBrandName
            // 
            this.beBrandName.AlwaysShowButton = false;
            this.beBrandName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BrandNameOfB", true));
            this.beBrandName.EnterMoveNextControl = true;
            this.beBrandName.Location = new System.Drawing.Point(649, 26);
            this.beBrandName.Name = "beBrandName";
            this.beBrandName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beBrandName.Properties.Appearance.Options.UseBackColor = true;
            this.beBrandName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beBrandName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beBrandName.ReadOnly = false;
            this.beBrandName.Size = new System.Drawing.Size(100, 21);
            this.beBrandName.TabIndex = 3;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Spec", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(649, 105);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(100, 21);
            this.textEditEx2.TabIndex = 14;
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(12, 133);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(83, 21);
            this.labelEx25.TabIndex = 161;
            this.labelEx25.Text = "年份：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx21
            // 
            this.labelEx21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx21.Location = new System.Drawing.Point(568, 52);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(79, 21);
            this.labelEx21.TabIndex = 158;
            this.labelEx21.Text = "助记码：";
            this.labelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx23
            // 
            this.labelEx23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx23.Location = new System.Drawing.Point(387, 78);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(79, 21);
            this.labelEx23.TabIndex = 156;
            this.labelEx23.Text = "经销方式：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(394, 131);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(72, 21);
            this.labelEx16.TabIndex = 153;
            this.labelEx16.Text = "产地：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(206, 105);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(79, 21);
            this.labelEx15.TabIndex = 151;
            this.labelEx15.Text = "销项税：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx11.Location = new System.Drawing.Point(568, 78);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(79, 21);
            this.labelEx11.TabIndex = 146;
            this.labelEx11.Text = "组合类型：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsDesc
            // 
            this.txtGoodsDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsDesc", true));
            this.txtGoodsDesc.EnterMoveNextControl = true;
            this.txtGoodsDesc.Location = new System.Drawing.Point(97, 52);
            this.txtGoodsDesc.Name = "txtGoodsDesc";
            this.txtGoodsDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsDesc.ReadOnly = false;
            this.txtGoodsDesc.Size = new System.Drawing.Size(290, 21);
            this.txtGoodsDesc.TabIndex = 4;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(12, 52);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(83, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "商品全称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "SupplierNameOfS", true));
            this.txtSupplierName.EnterMoveNextControl = true;
            this.txtSupplierName.Location = new System.Drawing.Point(200, 78);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(187, 21);
            this.txtSupplierName.TabIndex = 8;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(12, 105);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(83, 21);
            this.labelEx14.TabIndex = 12;
            this.labelEx14.Text = "进项税：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx19
            // 
            this.labelEx19.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEx19.Location = new System.Drawing.Point(12, 78);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(83, 21);
            this.labelEx19.TabIndex = 145;
            this.labelEx19.Text = "默认供应商：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(12, 26);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(83, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "商品编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(206, 26);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(79, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "商品简称：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(387, 52);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(79, 21);
            this.lblBarcode.TabIndex = 44;
            this.lblBarcode.Text = "条形码：";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsName", true));
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(287, 26);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.ReadOnly = false;
            this.txtGoodsName.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsName.TabIndex = 1;
            // 
            // labelEx22
            // 
            this.labelEx22.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelEx22.Location = new System.Drawing.Point(568, 26);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(79, 21);
            this.labelEx22.TabIndex = 42;
            this.labelEx22.Text = "品牌：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx17.Location = new System.Drawing.Point(394, 105);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(72, 21);
            this.labelEx17.TabIndex = 4;
            this.labelEx17.Text = "单位：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(210, 133);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(79, 21);
            this.labelEx7.TabIndex = 38;
            this.labelEx7.Text = "系列：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(387, 26);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(79, 21);
            this.labelEx4.TabIndex = 10;
            this.labelEx4.Text = "商品类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx18.Location = new System.Drawing.Point(568, 105);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(79, 21);
            this.labelEx18.TabIndex = 15;
            this.labelEx18.Text = "规格型号：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEditEx4);
            this.groupControl1.Controls.Add(this.labelEx8);
            this.groupControl1.Controls.Add(this.chkIsPresent);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(506, 93);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "赠品和积分兑换设置";
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBizProperty, "BarterIntegral", true));
            this.textEditEx4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEditEx4.Location = new System.Drawing.Point(95, 30);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.ReadOnly = false;
            this.textEditEx4.Size = new System.Drawing.Size(100, 21);
            this.textEditEx4.TabIndex = 1;
            this.textEditEx4.ToolTip = "设置积分兑换的标准。如为0，则不可兑换。";
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(18, 29);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(76, 21);
            this.labelEx8.TabIndex = 33;
            this.labelEx8.Text = "兑换积分：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsPresent
            // 
            this.chkIsPresent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBizProperty, "IsPresent", true));
            this.chkIsPresent.Location = new System.Drawing.Point(283, 30);
            this.chkIsPresent.Name = "chkIsPresent";
            this.chkIsPresent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkIsPresent.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsPresent.Properties.Caption = "前台赠送";
            this.chkIsPresent.ReadOnly = false;
            this.chkIsPresent.Size = new System.Drawing.Size(100, 19);
            this.chkIsPresent.TabIndex = 0;
            this.chkIsPresent.ToolTip = "设置后，在前台POS可以作为零价格赠送的商品。";
            // 
            // checkEditEx1
            // 
            this.checkEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "IsStopB", true));
            this.checkEditEx1.Location = new System.Drawing.Point(22, 28);
            this.checkEditEx1.Name = "checkEditEx1";
            this.checkEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx1.Properties.Caption = "停用";
            this.checkEditEx1.ReadOnly = false;
            this.checkEditEx1.Size = new System.Drawing.Size(100, 19);
            this.checkEditEx1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(836, 570);
            this.panelControl1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupControl4);
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 471);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 97);
            this.panel1.TabIndex = 45;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.checkEditEx1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(508, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(322, 93);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "商品状态";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.spinEditEx5);
            this.groupControl2.Controls.Add(this.labelEx31);
            this.groupControl2.Controls.Add(this.spinEditEx4);
            this.groupControl2.Controls.Add(this.labelEx30);
            this.groupControl2.Controls.Add(this.spinEditEx3);
            this.groupControl2.Controls.Add(this.labelEx29);
            this.groupControl2.Controls.Add(this.spinVipPrice);
            this.groupControl2.Controls.Add(this.labelEx20);
            this.groupControl2.Controls.Add(this.spinHangPrice);
            this.groupControl2.Controls.Add(this.spinPurchPrice);
            this.groupControl2.Controls.Add(this.spinRetailPrice);
            this.groupControl2.Controls.Add(this.spinWholeSalePrice);
            this.groupControl2.Controls.Add(this.labelEx12);
            this.groupControl2.Controls.Add(this.labelEx5);
            this.groupControl2.Controls.Add(this.labelEx10);
            this.groupControl2.Controls.Add(this.labelEx9);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 392);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(832, 79);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "商品价格";
            // 
            // spinEditEx5
            // 
            this.spinEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "VipRetailPrice4", true));
            this.spinEditEx5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx5.EnterMoveNextControl = true;
            this.spinEditEx5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinEditEx5.Location = new System.Drawing.Point(649, 52);
            this.spinEditEx5.Name = "spinEditEx5";
            this.spinEditEx5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx5.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinEditEx5.ReadOnly = false;
            this.spinEditEx5.Size = new System.Drawing.Size(100, 21);
            this.spinEditEx5.TabIndex = 7;
            // 
            // labelEx31
            // 
            this.labelEx31.Location = new System.Drawing.Point(574, 52);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(77, 21);
            this.labelEx31.TabIndex = 52;
            this.labelEx31.Text = "VIP价4：";
            this.labelEx31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinEditEx4
            // 
            this.spinEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "VipRetailPrice3", true));
            this.spinEditEx4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx4.EnterMoveNextControl = true;
            this.spinEditEx4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinEditEx4.Location = new System.Drawing.Point(467, 52);
            this.spinEditEx4.Name = "spinEditEx4";
            this.spinEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx4.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinEditEx4.ReadOnly = false;
            this.spinEditEx4.Size = new System.Drawing.Size(100, 21);
            this.spinEditEx4.TabIndex = 6;
            // 
            // labelEx30
            // 
            this.labelEx30.Location = new System.Drawing.Point(391, 52);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(79, 21);
            this.labelEx30.TabIndex = 52;
            this.labelEx30.Text = "VIP价3：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinEditEx3
            // 
            this.spinEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "VipRetailPrice2", true));
            this.spinEditEx3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx3.EnterMoveNextControl = true;
            this.spinEditEx3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinEditEx3.Location = new System.Drawing.Point(287, 52);
            this.spinEditEx3.Name = "spinEditEx3";
            this.spinEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx3.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinEditEx3.ReadOnly = false;
            this.spinEditEx3.Size = new System.Drawing.Size(100, 21);
            this.spinEditEx3.TabIndex = 5;
            // 
            // labelEx29
            // 
            this.labelEx29.Location = new System.Drawing.Point(210, 52);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(79, 21);
            this.labelEx29.TabIndex = 52;
            this.labelEx29.Text = "VIP价2：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinVipPrice
            // 
            this.spinVipPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "VipRetailPrice", true));
            this.spinVipPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVipPrice.EnterMoveNextControl = true;
            this.spinVipPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinVipPrice.Location = new System.Drawing.Point(97, 52);
            this.spinVipPrice.Name = "spinVipPrice";
            this.spinVipPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinVipPrice.Properties.Appearance.Options.UseBackColor = true;
            this.spinVipPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinVipPrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinVipPrice.ReadOnly = false;
            this.spinVipPrice.Size = new System.Drawing.Size(100, 21);
            this.spinVipPrice.TabIndex = 4;
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(5, 52);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(94, 21);
            this.labelEx20.TabIndex = 52;
            this.labelEx20.Text = "VIP价1：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinHangPrice
            // 
            this.spinHangPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "HangPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinHangPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHangPrice.EnterMoveNextControl = true;
            this.spinHangPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinHangPrice.Location = new System.Drawing.Point(97, 24);
            this.spinHangPrice.Name = "spinHangPrice";
            this.spinHangPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinHangPrice.Properties.Appearance.Options.UseBackColor = true;
            this.spinHangPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHangPrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinHangPrice.ReadOnly = false;
            this.spinHangPrice.Size = new System.Drawing.Size(100, 21);
            this.spinHangPrice.TabIndex = 0;
            // 
            // spinPurchPrice
            // 
            this.spinPurchPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "PurchPrice", true));
            this.spinPurchPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPurchPrice.EnterMoveNextControl = true;
            this.spinPurchPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinPurchPrice.Location = new System.Drawing.Point(287, 24);
            this.spinPurchPrice.Name = "spinPurchPrice";
            this.spinPurchPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinPurchPrice.Properties.Appearance.Options.UseBackColor = true;
            this.spinPurchPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPurchPrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinPurchPrice.ReadOnly = false;
            this.spinPurchPrice.Size = new System.Drawing.Size(100, 21);
            this.spinPurchPrice.TabIndex = 1;
            // 
            // spinRetailPrice
            // 
            this.spinRetailPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "RetailPrice", true));
            this.spinRetailPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRetailPrice.EnterMoveNextControl = true;
            this.spinRetailPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinRetailPrice.Location = new System.Drawing.Point(649, 24);
            this.spinRetailPrice.Name = "spinRetailPrice";
            this.spinRetailPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinRetailPrice.Properties.Appearance.Options.UseBackColor = true;
            this.spinRetailPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRetailPrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinRetailPrice.ReadOnly = false;
            this.spinRetailPrice.Size = new System.Drawing.Size(100, 21);
            this.spinRetailPrice.TabIndex = 3;
            // 
            // spinWholeSalePrice
            // 
            this.spinWholeSalePrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBizProperty, "WholesalePrice", true));
            this.spinWholeSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWholeSalePrice.EnterMoveNextControl = true;
            this.spinWholeSalePrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spinWholeSalePrice.Location = new System.Drawing.Point(467, 24);
            this.spinWholeSalePrice.Name = "spinWholeSalePrice";
            this.spinWholeSalePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinWholeSalePrice.Properties.Appearance.Options.UseBackColor = true;
            this.spinWholeSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWholeSalePrice.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinWholeSalePrice.ReadOnly = false;
            this.spinWholeSalePrice.Size = new System.Drawing.Size(100, 21);
            this.spinWholeSalePrice.TabIndex = 2;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(7, 24);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(88, 21);
            this.labelEx12.TabIndex = 40;
            this.labelEx12.Text = "吊牌价：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(382, 24);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(88, 21);
            this.labelEx5.TabIndex = 46;
            this.labelEx5.Text = "批发参考价：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(557, 24);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(94, 21);
            this.labelEx10.TabIndex = 19;
            this.labelEx10.Text = "零售参考价：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(195, 24);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(92, 21);
            this.labelEx9.TabIndex = 17;
            this.labelEx9.Text = "采购参考价：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GoodsEditCtlZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "GoodsEditCtlZB";
            this.Size = new System.Drawing.Size(836, 570);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit47.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoldFineness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJewelry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBizProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit63.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit68.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit70.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit78.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeNameOfT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBrandName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPresent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVipPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHangPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPurchPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRetailPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholeSalePrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private GARTEDOR.UtilityControls.MemoEditEx memoRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cmbColor;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private DevExpress.XtraEditors.TextEdit textEdit47;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private GARTEDOR.UtilityControls.LabelEx labelEx47;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private GARTEDOR.UtilityControls.LabelEx labelEx33;
        private GARTEDOR.UtilityControls.LabelEx labelEx37;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSizeValue;
        private GARTEDOR.UtilityControls.LabelEx labelEx65;
        private GARTEDOR.UtilityControls.LabelEx labelEx41;
        private GARTEDOR.UtilityControls.LabelEx labelEx45;
        private GARTEDOR.UtilityControls.LabelEx labelEx34;
        private GARTEDOR.UtilityControls.LabelEx labelEx38;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private GARTEDOR.UtilityControls.LabelEx labelEx42;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private GARTEDOR.UtilityControls.LabelEx labelEx46;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private GARTEDOR.UtilityControls.LabelEx labelEx35;
        private GARTEDOR.UtilityControls.LabelEx labelEx39;
        private GARTEDOR.UtilityControls.LabelEx labelEx43;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPurity;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit46;
        private DevExpress.XtraEditors.TextEdit textEdit44;
        private DevExpress.XtraEditors.TextEdit textEdit45;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGoldFineness;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private GARTEDOR.UtilityControls.LabelEx labelEx64;
        private GARTEDOR.UtilityControls.LabelEx lblRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx50;
        private GARTEDOR.UtilityControls.LabelEx labelEx48;
        private GARTEDOR.UtilityControls.LabelEx labelEx36;
        private GARTEDOR.UtilityControls.LabelEx labelEx40;
        private GARTEDOR.UtilityControls.LabelEx labelEx44;
        private GARTEDOR.UtilityControls.LabelEx labelEx32;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx26;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx49;
        private DevExpress.XtraEditors.TextEdit spinEdit3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private System.Windows.Forms.BindingSource bsJewelry;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit49;
        private DevExpress.XtraEditors.TextEdit textEdit48;
        private GARTEDOR.UtilityControls.LabelEx labelEx69;
        private GARTEDOR.UtilityControls.LabelEx labelEx66;
        private GARTEDOR.UtilityControls.LabelEx labelEx68;
        private GARTEDOR.UtilityControls.LabelEx labelEx67;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private System.Windows.Forms.BindingSource bsBizProperty;
        private GARTEDOR.UtilityControls.LabelEx labelEx52;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private GARTEDOR.UtilityControls.LabelEx labelEx63;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private GARTEDOR.UtilityControls.LabelEx labelEx59;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private GARTEDOR.UtilityControls.LabelEx labelEx58;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private GARTEDOR.UtilityControls.LabelEx labelEx57;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private GARTEDOR.UtilityControls.LabelEx labelEx56;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private GARTEDOR.UtilityControls.LabelEx labelEx61;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private GARTEDOR.UtilityControls.LabelEx labelEx60;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private GARTEDOR.UtilityControls.LabelEx labelEx55;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private GARTEDOR.UtilityControls.LabelEx labelEx62;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private GARTEDOR.UtilityControls.LabelEx labelEx54;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private GARTEDOR.UtilityControls.LabelEx labelEx53;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.TextEdit textEdit50;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx2;
        private DevExpress.XtraEditors.TextEdit textEdit51;
        private DevExpress.XtraEditors.TextEdit textEdit52;
        private GARTEDOR.UtilityControls.LabelEx labelEx70;
        private GARTEDOR.UtilityControls.LabelEx labelEx71;
        private GARTEDOR.UtilityControls.LabelEx labelEx72;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit63;
        private GARTEDOR.UtilityControls.LabelEx labelEx81;
        private DevExpress.XtraEditors.TextEdit textEdit68;
        private DevExpress.XtraEditors.TextEdit textEdit70;
        private DevExpress.XtraEditors.TextEdit textEdit77;
        private DevExpress.XtraEditors.TextEdit textEdit78;
        private GARTEDOR.UtilityControls.LabelEx labelEx86;
        private GARTEDOR.UtilityControls.LabelEx labelEx87;
        private GARTEDOR.UtilityControls.LabelEx labelEx88;
        private GARTEDOR.UtilityControls.LabelEx labelEx89;
        private GARTEDOR.UtilityControls.LabelEx labelEx93;
        private GARTEDOR.UtilityControls.LabelEx labelEx94;
        private GARTEDOR.UtilityControls.LabelEx labelEx96;
        private DevExpress.XtraEditors.TextEdit comboBoxEdit4;
        private GARTEDOR.UtilityControls.TextEditEx txtYears;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx7;
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierName;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsNo;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx8;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSaleType;
        private GARTEDOR.UtilityControls.ComBoxTextEdit cmbUnit;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcodeNo;
        private GARTEDOR.UtilityControls.TextEditEx txtSeries;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeNameOfT;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsCode;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbGSType;
        private GARTEDOR.UtilityControls.LabelEx labelEx51;
        private GARTEDOR.UtilityControls.ButtonEditEx beBrandName;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.LabelEx labelEx21;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsDesc;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx lblBarcode;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.CheckEditEx chkIsPresent;
        private GARTEDOR.UtilityControls.CheckEditEx checkEditEx1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx31;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.SpinEditEx spinVipPrice;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.SpinEditEx spinHangPrice;
        private GARTEDOR.UtilityControls.SpinEditEx spinPurchPrice;
        private GARTEDOR.UtilityControls.SpinEditEx spinRetailPrice;
        private GARTEDOR.UtilityControls.SpinEditEx spinWholeSalePrice;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
    }
}
