namespace GARTEDOR.StockUI
{
    partial class StockOperationSummaryForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOperationSummaryForm));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQcMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQmQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQmMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBpQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBpMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJtQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJtMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHqcMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHbpMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHpiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHprMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHsoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHsrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHooMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHcpMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHclMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHroMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHrrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHjiMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHjoMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHjtMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHjrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHqmMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSqdrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSqdrMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBqdcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBqdcMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJfQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJfMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkWarehouseDetail = new GARTEDOR.UtilityControls.CheckEditEx();
            this.chkGoodsDetail = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouseDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.chkGoodsDetail);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.chkWarehouseDetail);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Size = new System.Drawing.Size(1199, 91);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 181);
            this.pnlGrid.Size = new System.Drawing.Size(1199, 673);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockQueryList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "仓库业务量汇总";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1199, 51);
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
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(1195, 669);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseName,
            this.colGoodsTypeName,
            this.colGoodsNo,
            this.colHangPrice,
            this.colGoodsName,
            this.colQcQty,
            this.colQcMoney,
            this.colPiQty,
            this.colPiMoney,
            this.colPrQty,
            this.colPrMoney,
            this.colOoQty,
            this.colOoMoney,
            this.colOiQty,
            this.colOiMoney,
            this.colMoQty,
            this.colMoMoney,
            this.colMiQty,
            this.colMiMoney,
            this.colCpQty,
            this.colCpMoney,
            this.colClQty,
            this.colClMoney,
            this.colRoQty,
            this.colRoMoney,
            this.colRrQty,
            this.colRrMoney,
            this.colQmQty,
            this.colQmMoney,
            this.colColor,
            this.colSizeValue,
            this.colSoQty,
            this.colSoMoney,
            this.colSrQty,
            this.colSrMoney,
            this.colBpQty,
            this.colBpMoney,
            this.colBrandName,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colSeries,
            this.colYears,
            this.colJrQty,
            this.colJrMoney,
            this.colJiQty,
            this.colJiMoney,
            this.colJoQty,
            this.colJoMoney,
            this.colJtQty,
            this.colJtMoney,
            this.colHqcMoney,
            this.colHbpMoney,
            this.colHpiMoney,
            this.colHprMoney,
            this.colHsoMoney,
            this.colHsrMoney,
            this.colHooMoney,
            this.colHoiMoney,
            this.colHmoMoney,
            this.colHmiMoney,
            this.colHcpMoney,
            this.colHclMoney,
            this.colHroMoney,
            this.colHrrMoney,
            this.colHjiMoney,
            this.colHjoMoney,
            this.colHjtMoney,
            this.colHjrMoney,
            this.colHqmMoney,
            this.colSqdrQty,
            this.colSqdrMoney,
            this.colBqdcQty,
            this.colBqdcMoney,
            this.colJfQty,
            this.colJfMoney});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(784, 445, 208, 191);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", null, "{0:n}")});
            this.gridView.IndicatorWidth = 42;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWarehouseName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseName", "共{0}行")});
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 120;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 10;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 1;
            this.colGoodsNo.Width = 84;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 12;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            // 
            // colQcQty
            // 
            this.colQcQty.Caption = "期初数量";
            this.colQcQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQcQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQcQty.FieldName = "QcQty";
            this.colQcQty.Name = "colQcQty";
            this.colQcQty.OptionsColumn.ReadOnly = true;
            this.colQcQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QcQty", "{0:###.###}")});
            this.colQcQty.Visible = true;
            this.colQcQty.VisibleIndex = 13;
            // 
            // colQcMoney
            // 
            this.colQcMoney.Caption = "期初金额（成本）";
            this.colQcMoney.DisplayFormat.FormatString = "{0:c}";
            this.colQcMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQcMoney.FieldName = "QcMoney";
            this.colQcMoney.Name = "colQcMoney";
            this.colQcMoney.OptionsColumn.ReadOnly = true;
            this.colQcMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QcMoney", "{0:c}")});
            this.colQcMoney.Visible = true;
            this.colQcMoney.VisibleIndex = 15;
            this.colQcMoney.Width = 126;
            // 
            // colPiQty
            // 
            this.colPiQty.Caption = "采购入库数量";
            this.colPiQty.DisplayFormat.FormatString = "{0:n2}";
            this.colPiQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPiQty.FieldName = "PiQty";
            this.colPiQty.Name = "colPiQty";
            this.colPiQty.OptionsColumn.ReadOnly = true;
            this.colPiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PiQty", "{0:###.###}")});
            this.colPiQty.Visible = true;
            this.colPiQty.VisibleIndex = 19;
            this.colPiQty.Width = 93;
            // 
            // colPiMoney
            // 
            this.colPiMoney.Caption = "采购入库金额（成本）";
            this.colPiMoney.DisplayFormat.FormatString = "{0:c}";
            this.colPiMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPiMoney.FieldName = "PiMoney";
            this.colPiMoney.Name = "colPiMoney";
            this.colPiMoney.OptionsColumn.ReadOnly = true;
            this.colPiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PiMoney", "{0:c}")});
            this.colPiMoney.Visible = true;
            this.colPiMoney.VisibleIndex = 21;
            this.colPiMoney.Width = 144;
            // 
            // colPrQty
            // 
            this.colPrQty.Caption = "采购退货数量";
            this.colPrQty.DisplayFormat.FormatString = "{0:n2}";
            this.colPrQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrQty.FieldName = "PrQty";
            this.colPrQty.Name = "colPrQty";
            this.colPrQty.OptionsColumn.ReadOnly = true;
            this.colPrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrQty", "{0:###.###}")});
            this.colPrQty.Visible = true;
            this.colPrQty.VisibleIndex = 22;
            this.colPrQty.Width = 93;
            // 
            // colPrMoney
            // 
            this.colPrMoney.Caption = "采购退货金额（成本）";
            this.colPrMoney.DisplayFormat.FormatString = "{0:c}";
            this.colPrMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrMoney.FieldName = "PrMoney";
            this.colPrMoney.Name = "colPrMoney";
            this.colPrMoney.OptionsColumn.ReadOnly = true;
            this.colPrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrMoney", "{0:c}")});
            this.colPrMoney.Visible = true;
            this.colPrMoney.VisibleIndex = 24;
            this.colPrMoney.Width = 148;
            // 
            // colOoQty
            // 
            this.colOoQty.Caption = "其他出库数量";
            this.colOoQty.DisplayFormat.FormatString = "{0:n2}";
            this.colOoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOoQty.FieldName = "OoQty";
            this.colOoQty.Name = "colOoQty";
            this.colOoQty.OptionsColumn.ReadOnly = true;
            this.colOoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OoQty", "{0:###.###}")});
            this.colOoQty.Visible = true;
            this.colOoQty.VisibleIndex = 28;
            this.colOoQty.Width = 94;
            // 
            // colOoMoney
            // 
            this.colOoMoney.Caption = "其他出库金额（成本）";
            this.colOoMoney.DisplayFormat.FormatString = "{0:c}";
            this.colOoMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOoMoney.FieldName = "OoMoney";
            this.colOoMoney.Name = "colOoMoney";
            this.colOoMoney.OptionsColumn.ReadOnly = true;
            this.colOoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OoMoney", "{0:c}")});
            this.colOoMoney.Visible = true;
            this.colOoMoney.VisibleIndex = 30;
            this.colOoMoney.Width = 143;
            // 
            // colOiQty
            // 
            this.colOiQty.Caption = "其他入库数量";
            this.colOiQty.DisplayFormat.FormatString = "{0:n2}";
            this.colOiQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOiQty.FieldName = "OiQty";
            this.colOiQty.Name = "colOiQty";
            this.colOiQty.OptionsColumn.ReadOnly = true;
            this.colOiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OiQty", "{0:###.###}")});
            this.colOiQty.Visible = true;
            this.colOiQty.VisibleIndex = 25;
            this.colOiQty.Width = 92;
            // 
            // colOiMoney
            // 
            this.colOiMoney.Caption = "其他入库金额（成本）";
            this.colOiMoney.DisplayFormat.FormatString = "{0:c}";
            this.colOiMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOiMoney.FieldName = "OiMoney";
            this.colOiMoney.Name = "colOiMoney";
            this.colOiMoney.OptionsColumn.ReadOnly = true;
            this.colOiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OiMoney", "{0:c}")});
            this.colOiMoney.Visible = true;
            this.colOiMoney.VisibleIndex = 27;
            this.colOiMoney.Width = 152;
            // 
            // colMoQty
            // 
            this.colMoQty.Caption = "调出数量";
            this.colMoQty.DisplayFormat.FormatString = "{0:n2}";
            this.colMoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoQty.FieldName = "MoQty";
            this.colMoQty.Name = "colMoQty";
            this.colMoQty.OptionsColumn.ReadOnly = true;
            this.colMoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoQty", "{0:###.###}")});
            this.colMoQty.Visible = true;
            this.colMoQty.VisibleIndex = 37;
            this.colMoQty.Width = 91;
            // 
            // colMoMoney
            // 
            this.colMoMoney.Caption = "调出金额（成本）";
            this.colMoMoney.DisplayFormat.FormatString = "{0:c}";
            this.colMoMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoMoney.FieldName = "MoMoney";
            this.colMoMoney.Name = "colMoMoney";
            this.colMoMoney.OptionsColumn.ReadOnly = true;
            this.colMoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoMoney", "{0:c}")});
            this.colMoMoney.Visible = true;
            this.colMoMoney.VisibleIndex = 39;
            this.colMoMoney.Width = 131;
            // 
            // colMiQty
            // 
            this.colMiQty.Caption = "调入数量";
            this.colMiQty.DisplayFormat.FormatString = "{0:n2}";
            this.colMiQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMiQty.FieldName = "MiQty";
            this.colMiQty.Name = "colMiQty";
            this.colMiQty.OptionsColumn.ReadOnly = true;
            this.colMiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MiQty", "{0:###.###}")});
            this.colMiQty.Visible = true;
            this.colMiQty.VisibleIndex = 34;
            this.colMiQty.Width = 83;
            // 
            // colMiMoney
            // 
            this.colMiMoney.Caption = "调入金额（成本）";
            this.colMiMoney.DisplayFormat.FormatString = "{0:c}";
            this.colMiMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMiMoney.FieldName = "MiMoney";
            this.colMiMoney.Name = "colMiMoney";
            this.colMiMoney.OptionsColumn.ReadOnly = true;
            this.colMiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MiMoney", "{0:c}")});
            this.colMiMoney.Visible = true;
            this.colMiMoney.VisibleIndex = 36;
            this.colMiMoney.Width = 129;
            // 
            // colCpQty
            // 
            this.colCpQty.Caption = "盘盈数量";
            this.colCpQty.DisplayFormat.FormatString = "{0:n2}";
            this.colCpQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCpQty.FieldName = "CpQty";
            this.colCpQty.Name = "colCpQty";
            this.colCpQty.OptionsColumn.ReadOnly = true;
            this.colCpQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CpQty", "{0:###.###}")});
            this.colCpQty.Visible = true;
            this.colCpQty.VisibleIndex = 40;
            // 
            // colCpMoney
            // 
            this.colCpMoney.Caption = "盘盈金额（成本）";
            this.colCpMoney.DisplayFormat.FormatString = "{0:c}";
            this.colCpMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCpMoney.FieldName = "CpMoney";
            this.colCpMoney.Name = "colCpMoney";
            this.colCpMoney.OptionsColumn.ReadOnly = true;
            this.colCpMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CpMoney", "{0:c}")});
            this.colCpMoney.Visible = true;
            this.colCpMoney.VisibleIndex = 42;
            this.colCpMoney.Width = 123;
            // 
            // colClQty
            // 
            this.colClQty.Caption = "盘亏数量";
            this.colClQty.DisplayFormat.FormatString = "{0:n2}";
            this.colClQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClQty.FieldName = "ClQty";
            this.colClQty.Name = "colClQty";
            this.colClQty.OptionsColumn.ReadOnly = true;
            this.colClQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ClQty", "{0:###.###}")});
            this.colClQty.Visible = true;
            this.colClQty.VisibleIndex = 43;
            // 
            // colClMoney
            // 
            this.colClMoney.Caption = "盘亏金额（成本）";
            this.colClMoney.DisplayFormat.FormatString = "{0:c}";
            this.colClMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClMoney.FieldName = "ClMoney";
            this.colClMoney.Name = "colClMoney";
            this.colClMoney.OptionsColumn.ReadOnly = true;
            this.colClMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ClMoney", "{0:c}")});
            this.colClMoney.Visible = true;
            this.colClMoney.VisibleIndex = 45;
            this.colClMoney.Width = 127;
            // 
            // colRoQty
            // 
            this.colRoQty.Caption = "零售销售数量";
            this.colRoQty.DisplayFormat.FormatString = "{0:n2}";
            this.colRoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRoQty.FieldName = "RoQty";
            this.colRoQty.Name = "colRoQty";
            this.colRoQty.OptionsColumn.ReadOnly = true;
            this.colRoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RoQty", "{0:###.###}")});
            this.colRoQty.Visible = true;
            this.colRoQty.VisibleIndex = 31;
            this.colRoQty.Width = 100;
            // 
            // colRoMoney
            // 
            this.colRoMoney.Caption = "零售金额（成本）";
            this.colRoMoney.DisplayFormat.FormatString = "{0:c}";
            this.colRoMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRoMoney.FieldName = "RoMoney";
            this.colRoMoney.Name = "colRoMoney";
            this.colRoMoney.OptionsColumn.ReadOnly = true;
            this.colRoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RoMoney", "{0:c}")});
            this.colRoMoney.Visible = true;
            this.colRoMoney.VisibleIndex = 33;
            this.colRoMoney.Width = 143;
            // 
            // colRrQty
            // 
            this.colRrQty.Caption = "零售退货数量";
            this.colRrQty.DisplayFormat.FormatString = "{0:n2}";
            this.colRrQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRrQty.FieldName = "RrQty";
            this.colRrQty.Name = "colRrQty";
            this.colRrQty.OptionsColumn.ReadOnly = true;
            this.colRrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RrQty", "{0:###.###}")});
            this.colRrQty.Visible = true;
            this.colRrQty.VisibleIndex = 52;
            this.colRrQty.Width = 100;
            // 
            // colRrMoney
            // 
            this.colRrMoney.Caption = "零售退货金额（成本）";
            this.colRrMoney.DisplayFormat.FormatString = "{0:c}";
            this.colRrMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRrMoney.FieldName = "RrMoney";
            this.colRrMoney.Name = "colRrMoney";
            this.colRrMoney.OptionsColumn.ReadOnly = true;
            this.colRrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RrMoney", "{0:c}")});
            this.colRrMoney.Visible = true;
            this.colRrMoney.VisibleIndex = 54;
            this.colRrMoney.Width = 147;
            // 
            // colQmQty
            // 
            this.colQmQty.Caption = "期末数量";
            this.colQmQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQmQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQmQty.FieldName = "QmQty";
            this.colQmQty.Name = "colQmQty";
            this.colQmQty.OptionsColumn.ReadOnly = true;
            this.colQmQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QmQty", "{0:###.###}")});
            this.colQmQty.Visible = true;
            this.colQmQty.VisibleIndex = 69;
            // 
            // colQmMoney
            // 
            this.colQmMoney.Caption = "期末金额（成本）";
            this.colQmMoney.DisplayFormat.FormatString = "{0:c}";
            this.colQmMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQmMoney.FieldName = "QmMoney";
            this.colQmMoney.Name = "colQmMoney";
            this.colQmMoney.OptionsColumn.ReadOnly = true;
            this.colQmMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QmMoney", "{0:c}")});
            this.colQmMoney.Visible = true;
            this.colQmMoney.VisibleIndex = 71;
            this.colQmMoney.Width = 120;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 58;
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
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 5;
            this.colSizeValue.Width = 53;
            // 
            // colSoQty
            // 
            this.colSoQty.Caption = "批发数量";
            this.colSoQty.DisplayFormat.FormatString = "{0:n2}";
            this.colSoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSoQty.FieldName = "SoQty";
            this.colSoQty.Name = "colSoQty";
            this.colSoQty.OptionsColumn.ReadOnly = true;
            this.colSoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSoQty.Visible = true;
            this.colSoQty.VisibleIndex = 46;
            // 
            // colSoMoney
            // 
            this.colSoMoney.Caption = "批发金额（成本）";
            this.colSoMoney.FieldName = "SoMoney";
            this.colSoMoney.Name = "colSoMoney";
            this.colSoMoney.OptionsColumn.ReadOnly = true;
            this.colSoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSoMoney.Visible = true;
            this.colSoMoney.VisibleIndex = 48;
            this.colSoMoney.Width = 117;
            // 
            // colSrQty
            // 
            this.colSrQty.Caption = "批发退货数量";
            this.colSrQty.DisplayFormat.FormatString = "{0:n2}";
            this.colSrQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSrQty.FieldName = "SrQty";
            this.colSrQty.Name = "colSrQty";
            this.colSrQty.OptionsColumn.ReadOnly = true;
            this.colSrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSrQty.Visible = true;
            this.colSrQty.VisibleIndex = 49;
            this.colSrQty.Width = 93;
            // 
            // colSrMoney
            // 
            this.colSrMoney.Caption = "批发退货金额（成本）";
            this.colSrMoney.FieldName = "SrMoney";
            this.colSrMoney.Name = "colSrMoney";
            this.colSrMoney.OptionsColumn.ReadOnly = true;
            this.colSrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSrMoney.Visible = true;
            this.colSrMoney.VisibleIndex = 51;
            this.colSrMoney.Width = 143;
            // 
            // colBpQty
            // 
            this.colBpQty.Caption = "期初导入数量";
            this.colBpQty.FieldName = "BpQty";
            this.colBpQty.Name = "colBpQty";
            this.colBpQty.OptionsColumn.ReadOnly = true;
            this.colBpQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBpQty.Visible = true;
            this.colBpQty.VisibleIndex = 16;
            this.colBpQty.Width = 102;
            // 
            // colBpMoney
            // 
            this.colBpMoney.Caption = "期初导入金额（成本）";
            this.colBpMoney.FieldName = "BpMoney";
            this.colBpMoney.Name = "colBpMoney";
            this.colBpMoney.OptionsColumn.ReadOnly = true;
            this.colBpMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBpMoney.Visible = true;
            this.colBpMoney.VisibleIndex = 18;
            this.colBpMoney.Width = 143;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 11;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 7;
            this.colProperty1.Width = 65;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 8;
            this.colProperty2.Width = 66;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 9;
            this.colProperty3.Width = 65;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 4;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 3;
            // 
            // colJrQty
            // 
            this.colJrQty.Caption = "加盟批发退货数量";
            this.colJrQty.DisplayFormat.FormatString = "{0:n2}";
            this.colJrQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJrQty.FieldName = "JrQty";
            this.colJrQty.Name = "colJrQty";
            this.colJrQty.OptionsColumn.ReadOnly = true;
            this.colJrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JrQty", "{0:n2}")});
            this.colJrQty.Visible = true;
            this.colJrQty.VisibleIndex = 55;
            this.colJrQty.Width = 130;
            // 
            // colJrMoney
            // 
            this.colJrMoney.Caption = "加盟批发退货金额（成本）";
            this.colJrMoney.DisplayFormat.FormatString = "{0:c}";
            this.colJrMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJrMoney.FieldName = "JrMoney";
            this.colJrMoney.Name = "colJrMoney";
            this.colJrMoney.OptionsColumn.ReadOnly = true;
            this.colJrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JrMoney", "{0:c}")});
            this.colJrMoney.Visible = true;
            this.colJrMoney.VisibleIndex = 57;
            this.colJrMoney.Width = 167;
            // 
            // colJiQty
            // 
            this.colJiQty.Caption = "加盟采购数量";
            this.colJiQty.DisplayFormat.FormatString = "{0:n2}";
            this.colJiQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJiQty.FieldName = "JiQty";
            this.colJiQty.Name = "colJiQty";
            this.colJiQty.OptionsColumn.ReadOnly = true;
            this.colJiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JiQty", "{0:n2}")});
            this.colJiQty.Visible = true;
            this.colJiQty.VisibleIndex = 58;
            this.colJiQty.Width = 114;
            // 
            // colJiMoney
            // 
            this.colJiMoney.Caption = "加盟采购金额（成本）";
            this.colJiMoney.DisplayFormat.FormatString = "{0:c}";
            this.colJiMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJiMoney.FieldName = "JiMoney";
            this.colJiMoney.Name = "colJiMoney";
            this.colJiMoney.OptionsColumn.ReadOnly = true;
            this.colJiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JiMoney", "{0:c}")});
            this.colJiMoney.Visible = true;
            this.colJiMoney.VisibleIndex = 60;
            this.colJiMoney.Width = 151;
            // 
            // colJoQty
            // 
            this.colJoQty.Caption = "加盟批发数量";
            this.colJoQty.DisplayFormat.FormatString = "{0:n2}";
            this.colJoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJoQty.FieldName = "JoQty";
            this.colJoQty.Name = "colJoQty";
            this.colJoQty.OptionsColumn.ReadOnly = true;
            this.colJoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JoQty", "{0:n2}")});
            this.colJoQty.Visible = true;
            this.colJoQty.VisibleIndex = 61;
            this.colJoQty.Width = 110;
            // 
            // colJoMoney
            // 
            this.colJoMoney.Caption = "加盟批发金额（成本）";
            this.colJoMoney.DisplayFormat.FormatString = "{0:c}";
            this.colJoMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJoMoney.FieldName = "JoMoney";
            this.colJoMoney.Name = "colJoMoney";
            this.colJoMoney.OptionsColumn.ReadOnly = true;
            this.colJoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JoMoney", "{0:c}")});
            this.colJoMoney.Visible = true;
            this.colJoMoney.VisibleIndex = 63;
            this.colJoMoney.Width = 149;
            // 
            // colJtQty
            // 
            this.colJtQty.Caption = "加盟采购退货数量";
            this.colJtQty.DisplayFormat.FormatString = "{0:n2}";
            this.colJtQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJtQty.FieldName = "JtQty";
            this.colJtQty.Name = "colJtQty";
            this.colJtQty.OptionsColumn.ReadOnly = true;
            this.colJtQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JtQty", "{0:n2}")});
            this.colJtQty.Visible = true;
            this.colJtQty.VisibleIndex = 64;
            this.colJtQty.Width = 139;
            // 
            // colJtMoney
            // 
            this.colJtMoney.Caption = "加盟采购退货金额（成本）";
            this.colJtMoney.DisplayFormat.FormatString = "{0:c}";
            this.colJtMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJtMoney.FieldName = "JtMoney";
            this.colJtMoney.Name = "colJtMoney";
            this.colJtMoney.OptionsColumn.ReadOnly = true;
            this.colJtMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JtMoney", "{0:c}")});
            this.colJtMoney.Visible = true;
            this.colJtMoney.VisibleIndex = 66;
            this.colJtMoney.Width = 170;
            // 
            // colHqcMoney
            // 
            this.colHqcMoney.Caption = "期初金额（吊牌）";
            this.colHqcMoney.FieldName = "HqcMoney";
            this.colHqcMoney.Name = "colHqcMoney";
            this.colHqcMoney.OptionsColumn.ReadOnly = true;
            this.colHqcMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHqcMoney.Visible = true;
            this.colHqcMoney.VisibleIndex = 14;
            this.colHqcMoney.Width = 80;
            // 
            // colHbpMoney
            // 
            this.colHbpMoney.Caption = "期初导入金额";
            this.colHbpMoney.FieldName = "HbpMoney";
            this.colHbpMoney.Name = "colHbpMoney";
            this.colHbpMoney.OptionsColumn.ReadOnly = true;
            this.colHbpMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHbpMoney.Visible = true;
            this.colHbpMoney.VisibleIndex = 17;
            this.colHbpMoney.Width = 103;
            // 
            // colHpiMoney
            // 
            this.colHpiMoney.Caption = "采购入库金额";
            this.colHpiMoney.FieldName = "HpiMoney";
            this.colHpiMoney.Name = "colHpiMoney";
            this.colHpiMoney.OptionsColumn.ReadOnly = true;
            this.colHpiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHpiMoney.Visible = true;
            this.colHpiMoney.VisibleIndex = 20;
            this.colHpiMoney.Width = 103;
            // 
            // colHprMoney
            // 
            this.colHprMoney.Caption = "采购退货金额";
            this.colHprMoney.FieldName = "HprMoney";
            this.colHprMoney.Name = "colHprMoney";
            this.colHprMoney.OptionsColumn.ReadOnly = true;
            this.colHprMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHprMoney.Visible = true;
            this.colHprMoney.VisibleIndex = 23;
            this.colHprMoney.Width = 106;
            // 
            // colHsoMoney
            // 
            this.colHsoMoney.Caption = "批发金额";
            this.colHsoMoney.FieldName = "HsoMoney";
            this.colHsoMoney.Name = "colHsoMoney";
            this.colHsoMoney.OptionsColumn.ReadOnly = true;
            this.colHsoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHsoMoney.Visible = true;
            this.colHsoMoney.VisibleIndex = 47;
            this.colHsoMoney.Width = 83;
            // 
            // colHsrMoney
            // 
            this.colHsrMoney.Caption = "批发退货金额";
            this.colHsrMoney.FieldName = "HsrMoney";
            this.colHsrMoney.Name = "colHsrMoney";
            this.colHsrMoney.OptionsColumn.ReadOnly = true;
            this.colHsrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHsrMoney.Visible = true;
            this.colHsrMoney.VisibleIndex = 50;
            this.colHsrMoney.Width = 96;
            // 
            // colHooMoney
            // 
            this.colHooMoney.Caption = "其他出库金额";
            this.colHooMoney.FieldName = "HooMoney";
            this.colHooMoney.Name = "colHooMoney";
            this.colHooMoney.OptionsColumn.ReadOnly = true;
            this.colHooMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHooMoney.Visible = true;
            this.colHooMoney.VisibleIndex = 29;
            this.colHooMoney.Width = 98;
            // 
            // colHoiMoney
            // 
            this.colHoiMoney.Caption = "其他入库金额";
            this.colHoiMoney.FieldName = "HoiMoney";
            this.colHoiMoney.Name = "colHoiMoney";
            this.colHoiMoney.OptionsColumn.ReadOnly = true;
            this.colHoiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHoiMoney.Visible = true;
            this.colHoiMoney.VisibleIndex = 26;
            this.colHoiMoney.Width = 100;
            // 
            // colHmoMoney
            // 
            this.colHmoMoney.Caption = "调出金额";
            this.colHmoMoney.FieldName = "HmoMoney";
            this.colHmoMoney.Name = "colHmoMoney";
            this.colHmoMoney.OptionsColumn.ReadOnly = true;
            this.colHmoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHmoMoney.Visible = true;
            this.colHmoMoney.VisibleIndex = 38;
            // 
            // colHmiMoney
            // 
            this.colHmiMoney.Caption = "调入金额";
            this.colHmiMoney.FieldName = "HmiMoney";
            this.colHmiMoney.Name = "colHmiMoney";
            this.colHmiMoney.OptionsColumn.ReadOnly = true;
            this.colHmiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHmiMoney.Visible = true;
            this.colHmiMoney.VisibleIndex = 35;
            // 
            // colHcpMoney
            // 
            this.colHcpMoney.Caption = "盘盈金额";
            this.colHcpMoney.FieldName = "HcpMoney";
            this.colHcpMoney.Name = "colHcpMoney";
            this.colHcpMoney.OptionsColumn.ReadOnly = true;
            this.colHcpMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHcpMoney.Visible = true;
            this.colHcpMoney.VisibleIndex = 41;
            // 
            // colHclMoney
            // 
            this.colHclMoney.Caption = "盘亏金额";
            this.colHclMoney.FieldName = "HclMoney";
            this.colHclMoney.Name = "colHclMoney";
            this.colHclMoney.OptionsColumn.ReadOnly = true;
            this.colHclMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHclMoney.Visible = true;
            this.colHclMoney.VisibleIndex = 44;
            // 
            // colHroMoney
            // 
            this.colHroMoney.Caption = "零售金额";
            this.colHroMoney.FieldName = "HroMoney";
            this.colHroMoney.Name = "colHroMoney";
            this.colHroMoney.OptionsColumn.ReadOnly = true;
            this.colHroMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHroMoney.Visible = true;
            this.colHroMoney.VisibleIndex = 32;
            this.colHroMoney.Width = 83;
            // 
            // colHrrMoney
            // 
            this.colHrrMoney.Caption = "零售退货金额";
            this.colHrrMoney.FieldName = "HrrMoney";
            this.colHrrMoney.Name = "colHrrMoney";
            this.colHrrMoney.OptionsColumn.ReadOnly = true;
            this.colHrrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHrrMoney.Visible = true;
            this.colHrrMoney.VisibleIndex = 53;
            this.colHrrMoney.Width = 95;
            // 
            // colHjiMoney
            // 
            this.colHjiMoney.Caption = "加盟采购金额";
            this.colHjiMoney.FieldName = "HjiMoney";
            this.colHjiMoney.Name = "colHjiMoney";
            this.colHjiMoney.OptionsColumn.ReadOnly = true;
            this.colHjiMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHjiMoney.Visible = true;
            this.colHjiMoney.VisibleIndex = 59;
            this.colHjiMoney.Width = 96;
            // 
            // colHjoMoney
            // 
            this.colHjoMoney.Caption = "加盟批发金额";
            this.colHjoMoney.FieldName = "HjoMoney";
            this.colHjoMoney.Name = "colHjoMoney";
            this.colHjoMoney.OptionsColumn.ReadOnly = true;
            this.colHjoMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHjoMoney.Visible = true;
            this.colHjoMoney.VisibleIndex = 62;
            this.colHjoMoney.Width = 100;
            // 
            // colHjtMoney
            // 
            this.colHjtMoney.Caption = "加盟采购退货金额";
            this.colHjtMoney.FieldName = "HjtMoney";
            this.colHjtMoney.Name = "colHjtMoney";
            this.colHjtMoney.OptionsColumn.ReadOnly = true;
            this.colHjtMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHjtMoney.Visible = true;
            this.colHjtMoney.VisibleIndex = 65;
            this.colHjtMoney.Width = 132;
            // 
            // colHjrMoney
            // 
            this.colHjrMoney.Caption = "加盟批发退货金额";
            this.colHjrMoney.FieldName = "HjrMoney";
            this.colHjrMoney.Name = "colHjrMoney";
            this.colHjrMoney.OptionsColumn.ReadOnly = true;
            this.colHjrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHjrMoney.Visible = true;
            this.colHjrMoney.VisibleIndex = 56;
            this.colHjrMoney.Width = 128;
            // 
            // colHqmMoney
            // 
            this.colHqmMoney.Caption = "期末金额(吊牌)";
            this.colHqmMoney.FieldName = "HqmMoney";
            this.colHqmMoney.Name = "colHqmMoney";
            this.colHqmMoney.OptionsColumn.ReadOnly = true;
            this.colHqmMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHqmMoney.Visible = true;
            this.colHqmMoney.VisibleIndex = 70;
            this.colHqmMoney.Width = 105;
            // 
            // colSqdrQty
            // 
            this.colSqdrQty.Caption = "收上期调入";
            this.colSqdrQty.FieldName = "SqdrQty";
            this.colSqdrQty.Name = "colSqdrQty";
            this.colSqdrQty.OptionsColumn.ReadOnly = true;
            this.colSqdrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSqdrQty.Visible = true;
            this.colSqdrQty.VisibleIndex = 72;
            // 
            // colSqdrMoney
            // 
            this.colSqdrMoney.Caption = "收上期金额";
            this.colSqdrMoney.FieldName = "SqdrMoney";
            this.colSqdrMoney.Name = "colSqdrMoney";
            this.colSqdrMoney.OptionsColumn.ReadOnly = true;
            this.colSqdrMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSqdrMoney.Visible = true;
            this.colSqdrMoney.VisibleIndex = 73;
            this.colSqdrMoney.Width = 93;
            // 
            // colBqdcQty
            // 
            this.colBqdcQty.Caption = "调出在途";
            this.colBqdcQty.FieldName = "BqdcQty";
            this.colBqdcQty.Name = "colBqdcQty";
            this.colBqdcQty.OptionsColumn.ReadOnly = true;
            this.colBqdcQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBqdcQty.Visible = true;
            this.colBqdcQty.VisibleIndex = 74;
            // 
            // colBqdcMoney
            // 
            this.colBqdcMoney.Caption = "调出在途金额";
            this.colBqdcMoney.FieldName = "BqdcMoney";
            this.colBqdcMoney.Name = "colBqdcMoney";
            this.colBqdcMoney.OptionsColumn.ReadOnly = true;
            this.colBqdcMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBqdcMoney.Visible = true;
            this.colBqdcMoney.VisibleIndex = 75;
            this.colBqdcMoney.Width = 99;
            // 
            // colJfQty
            // 
            this.colJfQty.Caption = "积分兑换";
            this.colJfQty.FieldName = "JfQty";
            this.colJfQty.Name = "colJfQty";
            this.colJfQty.OptionsColumn.ReadOnly = true;
            this.colJfQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colJfQty.Visible = true;
            this.colJfQty.VisibleIndex = 67;
            // 
            // colJfMoney
            // 
            this.colJfMoney.Caption = "积分兑换成本";
            this.colJfMoney.FieldName = "JfMoney";
            this.colJfMoney.Name = "colJfMoney";
            this.colJfMoney.OptionsColumn.ReadOnly = true;
            this.colJfMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colJfMoney.Visible = true;
            this.colJfMoney.VisibleIndex = 68;
            this.colJfMoney.Width = 97;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "StartDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.All;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(125, 14);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(285, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(27, 14);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 21);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "日期范围：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(250, 47);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(160, 21);
            this.txtWarehouseName.TabIndex = 30;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(126, 47);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 1;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(27, 47);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(93, 21);
            this.labelEx3.TabIndex = 28;
            this.labelEx3.Text = "仓库：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(511, 47);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(139, 21);
            this.txtGoodsTypeId.TabIndex = 212;
            this.txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(415, 47);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(93, 21);
            this.labelEx1.TabIndex = 211;
            this.labelEx1.Text = "商品类型：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(511, 14);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(139, 21);
            this.cmbSeries.TabIndex = 223;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(737, 14);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(139, 21);
            this.cmbYears.TabIndex = 222;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(655, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 21);
            this.labelEx4.TabIndex = 221;
            this.labelEx4.Text = "年份：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(423, 14);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 21);
            this.labelEx7.TabIndex = 220;
            this.labelEx7.Text = "系列：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkWarehouseDetail
            // 
            this.chkWarehouseDetail.DefaultChecked = true;
            this.chkWarehouseDetail.EditValue = true;
            this.chkWarehouseDetail.Location = new System.Drawing.Point(919, 16);
            this.chkWarehouseDetail.Name = "chkWarehouseDetail";
            this.chkWarehouseDetail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkWarehouseDetail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkWarehouseDetail.Properties.Appearance.Options.UseBackColor = true;
            this.chkWarehouseDetail.Properties.Appearance.Options.UseForeColor = true;
            this.chkWarehouseDetail.Properties.Caption = "明细到仓库";
            this.chkWarehouseDetail.ReadOnly = false;
            this.chkWarehouseDetail.Size = new System.Drawing.Size(103, 19);
            this.chkWarehouseDetail.TabIndex = 224;
            // 
            // chkGoodsDetail
            // 
            this.chkGoodsDetail.Location = new System.Drawing.Point(919, 45);
            this.chkGoodsDetail.Name = "chkGoodsDetail";
            this.chkGoodsDetail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGoodsDetail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkGoodsDetail.Properties.Appearance.Options.UseBackColor = true;
            this.chkGoodsDetail.Properties.Appearance.Options.UseForeColor = true;
            this.chkGoodsDetail.Properties.Caption = "明细到商品";
            this.chkGoodsDetail.ReadOnly = false;
            this.chkGoodsDetail.Size = new System.Drawing.Size(103, 19);
            this.chkGoodsDetail.TabIndex = 224;
            this.chkGoodsDetail.TabStop = false;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(737, 47);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(139, 21);
            this.txtGoodsNo.TabIndex = 226;
            this.txtGoodsNo.Tag = "";
            this.txtGoodsNo.TagIsId = false;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(660, 44);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 24);
            this.labelEx5.TabIndex = 225;
            this.labelEx5.Text = "商品编号：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StockOperationSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 854);
            this.Name = "StockOperationSummaryForm";
            this.Text = "仓库业务量汇总";
            this.Load += new System.EventHandler(this.StockOperationSummaryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouseDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colOoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQmQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQcQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCpQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colClQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colPiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colClMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colQmMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colCpMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colQcMoney;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colSoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colSrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBpQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBpMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraGrid.Columns.GridColumn colJrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colJrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colJiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colJiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colJoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colJoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colJtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colJtMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHqcMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHbpMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHpiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHprMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHsoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHsrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHooMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHoiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHmoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHmiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHcpMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHclMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHroMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHrrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHjiMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHjoMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHjtMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHjrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colHqmMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colSqdrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSqdrMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBqdcQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBqdcMoney;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.UtilityControls.CheckEditEx chkGoodsDetail;
        private GARTEDOR.UtilityControls.CheckEditEx chkWarehouseDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colJfQty;
        private DevExpress.XtraGrid.Columns.GridColumn colJfMoney;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
    }
}
