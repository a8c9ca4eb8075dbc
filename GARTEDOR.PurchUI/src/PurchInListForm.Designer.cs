namespace GARTEDOR.PurchUI
{
    partial class PurchInListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchInListForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurityOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJewelrySizeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNoOfPurch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNameOfSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnStateNameOfRs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAccountText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateOfPurch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beEmpId = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.bindingState = new System.Windows.Forms.BindingSource();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.chkCC = new DevExpress.XtraEditors.CheckEdit();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPurchOrderNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.beSupplierNo = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.lblSupplier = new GARTEDOR.UtilityControls.LabelEx();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsNo = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.colVoucherCreatedBool = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.beSupplierNo);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.comboBoxEdit1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.lblSupplier);
            this.pnlBase.Panel1.Controls.Add(this.txtPurchOrderNo);
            this.pnlBase.Panel1.Controls.Add(this.cmbStateFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.chkCC);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(1130, 114);
            this.pnlBase.SplitterPosition = 45;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 204);
            this.pnlGrid.Size = new System.Drawing.Size(1130, 456);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PurchInList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "入库验收单管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1130, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView2.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView2.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView2.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseFont = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.gridColumn1,
            this.colPrice,
            this.colAmount1,
            this.gridColumn3,
            this.colSizeValue,
            this.colColor,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colHangPriceOfGoods,
            this.colHangPriceAmt,
            this.colPriceRatio,
            this.colCertificate1NoOfJ,
            this.colAuxStoneQtyOfJ,
            this.colAuxStoneCtOfJ,
            this.colColOfJ,
            this.colFinishedWeightOfJ,
            this.colGoldFinenessOfJ,
            this.colGoldWeightOfJ,
            this.colMainStoneCtOfJ,
            this.colMainStoneQtyOfJ,
            this.colPurityOfJ,
            this.colJewelrySizeOfJ});
            this.gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 42;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.ViewCaption = "采购货品明细";
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNoOfGoods", "共{0}行记录")});
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 153;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Qty";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 87;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 63;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "金额";
            this.colAmount1.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c}")});
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "备注";
            this.gridColumn3.FieldName = "Remark";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 13;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSizeValue.Width = 86;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            // 
            // colHangPriceOfGoods
            // 
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 10;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmt", "{0:c}")});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 12;
            // 
            // colPriceRatio
            // 
            this.colPriceRatio.Caption = "采购价/吊牌";
            this.colPriceRatio.FieldName = "PriceRatio";
            this.colPriceRatio.Name = "colPriceRatio";
            this.colPriceRatio.Visible = true;
            this.colPriceRatio.VisibleIndex = 11;
            this.colPriceRatio.Width = 85;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Tag = "jewelry";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 14;
            // 
            // colAuxStoneQtyOfJ
            // 
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Tag = "jewelry";
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 23;
            // 
            // colAuxStoneCtOfJ
            // 
            this.colAuxStoneCtOfJ.Caption = "副石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Tag = "jewelry";
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 24;
            // 
            // colColOfJ
            // 
            this.colColOfJ.Caption = "颜色";
            this.colColOfJ.FieldName = "ColOfJ";
            this.colColOfJ.Name = "colColOfJ";
            this.colColOfJ.Tag = "jewelry";
            this.colColOfJ.Visible = true;
            this.colColOfJ.VisibleIndex = 16;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "件重";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Tag = "jewelry";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 17;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Tag = "jewelry";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 18;
            // 
            // colGoldWeightOfJ
            // 
            this.colGoldWeightOfJ.Caption = "净重";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.Tag = "jewelry";
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 19;
            // 
            // colMainStoneCtOfJ
            // 
            this.colMainStoneCtOfJ.Caption = "主石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.Tag = "jewelry";
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 22;
            // 
            // colMainStoneQtyOfJ
            // 
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Tag = "jewelry";
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 21;
            // 
            // colPurityOfJ
            // 
            this.colPurityOfJ.Caption = "净度";
            this.colPurityOfJ.FieldName = "PurityOfJ";
            this.colPurityOfJ.Name = "colPurityOfJ";
            this.colPurityOfJ.Tag = "jewelry";
            this.colPurityOfJ.Visible = true;
            this.colPurityOfJ.VisibleIndex = 20;
            // 
            // colJewelrySizeOfJ
            // 
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.Tag = "jewelry";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 15;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "StoIoDetail";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1126, 452);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillNo,
            this.colCreatedTime,
            this.colUpdatedTime,
            this.colUpdatedBy,
            this.colCreatedBy,
            this.colAuditedBy,
            this.colRemark,
            this.colWarehouseNameOfWarehouse,
            this.colAuditedTime,
            this.colQty,
            this.colStateNameOfState,
            this.colBillDate,
            this.colEmpNameOfEmp,
            this.colAmount,
            this.colBillNoOfPurch,
            this.colSupplierNameOfSupplier,
            this.colSaleTypeName,
            this.colReturnStateNameOfRs,
            this.colReturnQty,
            this.colTagAmt,
            this.colIsAccountText,
            this.colMoneyRatio,
            this.colBillDateOfPurch,
            this.colMatchedAmount,
            this.colLeftAmount,
            this.colVoucherCreatedBool});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(802, 460, 208, 161);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowExpanding);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "入库单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillNo", "共：{0}行")});
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 114;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "建单时间";
            this.colCreatedTime.FieldName = "CreatedTimeText";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeText";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.OptionsFilter.AllowFilter = false;
            // 
            // colAuditedBy
            // 
            this.colAuditedBy.Caption = "审核人";
            this.colAuditedBy.FieldName = "AuditedBy";
            this.colAuditedBy.Name = "colAuditedBy";
            this.colAuditedBy.OptionsColumn.ReadOnly = true;
            this.colAuditedBy.Visible = true;
            this.colAuditedBy.VisibleIndex = 19;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 21;
            this.colRemark.Width = 108;
            // 
            // colWarehouseNameOfWarehouse
            // 
            this.colWarehouseNameOfWarehouse.Caption = "入库仓库";
            this.colWarehouseNameOfWarehouse.FieldName = "WarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.Name = "colWarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfWarehouse.Visible = true;
            this.colWarehouseNameOfWarehouse.VisibleIndex = 5;
            this.colWarehouseNameOfWarehouse.Width = 101;
            // 
            // colAuditedTime
            // 
            this.colAuditedTime.Caption = "审核时间";
            this.colAuditedTime.FieldName = "AuditedTimeText";
            this.colAuditedTime.Name = "colAuditedTime";
            this.colAuditedTime.OptionsColumn.ReadOnly = true;
            this.colAuditedTime.Visible = true;
            this.colAuditedTime.VisibleIndex = 20;
            this.colAuditedTime.Width = 112;
            // 
            // colQty
            // 
            this.colQty.Caption = "入库数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            this.colQty.Width = 80;
            // 
            // colStateNameOfState
            // 
            this.colStateNameOfState.Caption = "单据状态";
            this.colStateNameOfState.FieldName = "StateNameOfState";
            this.colStateNameOfState.Name = "colStateNameOfState";
            this.colStateNameOfState.OptionsColumn.ReadOnly = true;
            this.colStateNameOfState.Visible = true;
            this.colStateNameOfState.VisibleIndex = 12;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "入库日期";
            this.colBillDate.FieldName = "BillDateText";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 1;
            this.colBillDate.Width = 98;
            // 
            // colEmpNameOfEmp
            // 
            this.colEmpNameOfEmp.Caption = "验收人";
            this.colEmpNameOfEmp.FieldName = "EmpNameOfEmp";
            this.colEmpNameOfEmp.Name = "colEmpNameOfEmp";
            this.colEmpNameOfEmp.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfEmp.Visible = true;
            this.colEmpNameOfEmp.VisibleIndex = 18;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "入库金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 94;
            // 
            // colBillNoOfPurch
            // 
            this.colBillNoOfPurch.Caption = "采购订单";
            this.colBillNoOfPurch.FieldName = "BillNoOfPurch";
            this.colBillNoOfPurch.Name = "colBillNoOfPurch";
            this.colBillNoOfPurch.OptionsColumn.ReadOnly = true;
            this.colBillNoOfPurch.Visible = true;
            this.colBillNoOfPurch.VisibleIndex = 14;
            this.colBillNoOfPurch.Width = 103;
            // 
            // colSupplierNameOfSupplier
            // 
            this.colSupplierNameOfSupplier.Caption = "供应商";
            this.colSupplierNameOfSupplier.FieldName = "SupplierNameOfSupplier";
            this.colSupplierNameOfSupplier.Name = "colSupplierNameOfSupplier";
            this.colSupplierNameOfSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplierNameOfSupplier.Visible = true;
            this.colSupplierNameOfSupplier.VisibleIndex = 3;
            this.colSupplierNameOfSupplier.Width = 126;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "经销方式";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            this.colSaleTypeName.Visible = true;
            this.colSaleTypeName.VisibleIndex = 4;
            // 
            // colReturnStateNameOfRs
            // 
            this.colReturnStateNameOfRs.Caption = "退货状态";
            this.colReturnStateNameOfRs.FieldName = "ReturnStateNameOfRs";
            this.colReturnStateNameOfRs.Name = "colReturnStateNameOfRs";
            this.colReturnStateNameOfRs.OptionsColumn.ReadOnly = true;
            this.colReturnStateNameOfRs.Visible = true;
            this.colReturnStateNameOfRs.VisibleIndex = 15;
            this.colReturnStateNameOfRs.Width = 85;
            // 
            // colReturnQty
            // 
            this.colReturnQty.Caption = "退货数量";
            this.colReturnQty.FieldName = "ReturnQty";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.OptionsColumn.ReadOnly = true;
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 16;
            this.colReturnQty.Width = 83;
            // 
            // colTagAmt
            // 
            this.colTagAmt.Caption = "吊牌金额";
            this.colTagAmt.FieldName = "TagAmt";
            this.colTagAmt.Name = "colTagAmt";
            this.colTagAmt.OptionsColumn.ReadOnly = true;
            this.colTagAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TagAmt", "{0:c2}")});
            this.colTagAmt.Visible = true;
            this.colTagAmt.VisibleIndex = 8;
            this.colTagAmt.Width = 93;
            // 
            // colIsAccountText
            // 
            this.colIsAccountText.Caption = "立账否";
            this.colIsAccountText.FieldName = "IsAccountText";
            this.colIsAccountText.Name = "colIsAccountText";
            this.colIsAccountText.OptionsColumn.ReadOnly = true;
            this.colIsAccountText.Visible = true;
            this.colIsAccountText.VisibleIndex = 13;
            this.colIsAccountText.Width = 56;
            // 
            // colMoneyRatio
            // 
            this.colMoneyRatio.Caption = "金额/吊牌";
            this.colMoneyRatio.FieldName = "MoneyRatio";
            this.colMoneyRatio.Name = "colMoneyRatio";
            this.colMoneyRatio.OptionsColumn.ReadOnly = true;
            this.colMoneyRatio.Visible = true;
            this.colMoneyRatio.VisibleIndex = 9;
            this.colMoneyRatio.Width = 80;
            // 
            // colBillDateOfPurch
            // 
            this.colBillDateOfPurch.Caption = "订单日期";
            this.colBillDateOfPurch.FieldName = "BillDateOfPurchText";
            this.colBillDateOfPurch.Name = "colBillDateOfPurch";
            this.colBillDateOfPurch.OptionsColumn.AllowEdit = false;
            this.colBillDateOfPurch.OptionsColumn.ReadOnly = true;
            this.colBillDateOfPurch.Visible = true;
            this.colBillDateOfPurch.VisibleIndex = 2;
            this.colBillDateOfPurch.Width = 97;
            // 
            // colMatchedAmount
            // 
            this.colMatchedAmount.Caption = "已付金额";
            this.colMatchedAmount.FieldName = "MatchedAmount";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatchedAmount", "{0:c2}")});
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 10;
            // 
            // colLeftAmount
            // 
            this.colLeftAmount.Caption = "未付金额";
            this.colLeftAmount.FieldName = "LeftAmount";
            this.colLeftAmount.Name = "colLeftAmount";
            this.colLeftAmount.OptionsColumn.ReadOnly = true;
            this.colLeftAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LeftAmount", "{0:c2}")});
            this.colLeftAmount.Visible = true;
            this.colLeftAmount.VisibleIndex = 11;
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.EnterMoveNextControl = true;
            this.beEmpId.Location = new System.Drawing.Point(331, 74);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(117, 21);
            this.beEmpId.TabIndex = 58;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpId_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(244, 74);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(87, 21);
            this.labelEx5.TabIndex = 57;
            this.labelEx5.Text = "验收人：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(31, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(87, 24);
            this.labelEx2.TabIndex = 50;
            this.labelEx2.Text = "入库日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(473, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(84, 24);
            this.labelEx1.TabIndex = 51;
            this.labelEx1.Text = "入库单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(557, 11);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 49;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(34, 43);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 21);
            this.labelEx6.TabIndex = 57;
            this.labelEx6.Text = "入库仓库：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(473, 43);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(84, 21);
            this.labelEx4.TabIndex = 59;
            this.labelEx4.Text = "单据状态：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStateFlag
            // 
            this.cmbStateFlag.EnterMoveNextControl = true;
            this.cmbStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbStateFlag.Location = new System.Drawing.Point(557, 43);
            this.cmbStateFlag.Name = "cmbStateFlag";
            this.cmbStateFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStateFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已审核", "OP", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未审核", "NA", -1)});
            this.cmbStateFlag.ReadOnly = false;
            this.cmbStateFlag.Size = new System.Drawing.Size(117, 21);
            this.cmbStateFlag.TabIndex = 60;
            // 
            // bindingState
            // 
            this.bindingState.DataSource = typeof(GARTEDOR.MOD.StoBillStateList);
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(119, 11);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(329, 21);
            this.txtBillDate.TabIndex = 61;
            // 
            // chkCC
            // 
            this.chkCC.EditValue = true;
            this.chkCC.Location = new System.Drawing.Point(555, 74);
            this.chkCC.Name = "chkCC";
            this.chkCC.Properties.Caption = "不查询作废单据";
            this.chkCC.Size = new System.Drawing.Size(122, 19);
            this.chkCC.TabIndex = 161;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(680, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 24);
            this.labelEx3.TabIndex = 163;
            this.labelEx3.Text = "采购订单号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPurchOrderNo
            // 
            this.txtPurchOrderNo.EnterMoveNextControl = true;
            this.txtPurchOrderNo.Location = new System.Drawing.Point(769, 11);
            this.txtPurchOrderNo.Name = "txtPurchOrderNo";
            this.txtPurchOrderNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPurchOrderNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPurchOrderNo.ReadOnly = false;
            this.txtPurchOrderNo.Size = new System.Drawing.Size(117, 21);
            this.txtPurchOrderNo.TabIndex = 162;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(119, 43);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.ShowWarehouseName = true;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 164;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            // 
            // beSupplierNo
            // 
            this.beSupplierNo.AlwaysShowButton = false;
            this.beSupplierNo.EnterMoveNextControl = true;
            this.beSupplierNo.Location = new System.Drawing.Point(331, 43);
            this.beSupplierNo.Name = "beSupplierNo";
            this.beSupplierNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beSupplierNo.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierNo.Properties.MaxLength = 20;
            this.beSupplierNo.ReadOnly = false;
            this.beSupplierNo.ShowSupplierName = true;
            this.beSupplierNo.Size = new System.Drawing.Size(117, 21);
            this.beSupplierNo.TabIndex = 167;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(246, 43);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(85, 21);
            this.lblSupplier.TabIndex = 166;
            this.lblSupplier.Text = "供应商：";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "查询所有类型的收货订单";
            this.comboBoxEdit1.Location = new System.Drawing.Point(1017, 40);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "查询所有类型的收货订单",
            "查询销售收货订单",
            "查询加盟收货订单"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(161, 21);
            this.comboBoxEdit1.TabIndex = 169;
            this.comboBoxEdit1.Tag = "是否可以不要这个了";
            this.comboBoxEdit1.Visible = false;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = true;
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(119, 74);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 170;
            this.txtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsNo_ButtonClick);
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(31, 72);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(87, 24);
            this.labelEx7.TabIndex = 171;
            this.labelEx7.Text = "商品编号：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colVoucherCreatedBool
            // 
            this.colVoucherCreatedBool.Caption = "已生成凭证";
            this.colVoucherCreatedBool.FieldName = "VoucherCreatedBool";
            this.colVoucherCreatedBool.Name = "colVoucherCreatedBool";
            this.colVoucherCreatedBool.Visible = true;
            this.colVoucherCreatedBool.VisibleIndex = 17;
            // 
            // PurchInListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 660);
            this.Name = "PurchInListForm";
            this.Text = "入库验收单管理";
            this.Load += new System.EventHandler(this.PurchInListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpId;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfState;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.ComBoxEx cmbStateFlag;
        private System.Windows.Forms.BindingSource bindingState;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfPurch;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfSupplier;
        private DevExpress.XtraEditors.CheckEdit chkCC;
        private GARTEDOR.UtilityControls.TextEditEx txtPurchOrderNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierNo;
        private GARTEDOR.UtilityControls.LabelEx lblSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnStateNameOfRs;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colTagAmt;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAccountText;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyRatio;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfPurch;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colColOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colPurityOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colJewelrySizeOfJ;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherCreatedBool;
    }
}
