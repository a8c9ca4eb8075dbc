namespace GARTEDOR.WholesaleUI
{
	partial class SaleQuoteListForm
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.SaleQuoteDetailListView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdList = new DevExpress.XtraGrid.GridControl();
			this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmpNameOfE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStateNameOfO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerNoOfS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEfficiency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsEfficiency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExpiresDateText = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginDateText = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkCC = new DevExpress.XtraEditors.CheckEdit();
			this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
			this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
			this.beQuoter = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
			this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
			this.cmbStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
			this.beCustomerId = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
			this.lblCustomer = new GARTEDOR.UtilityControls.LabelEx();
			this.beAuditedBy = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
			this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
			this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
			this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
			this.pnlGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SaleQuoteDetailListView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beQuoter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beCustomerId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beAuditedBy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridStyleController
			// 
			this.gridStyleController.Grid = this.grdList;
			this.gridStyleController.IsReadOnly = true;
			// 
			// pnlBase.Panel1
			// 
			this.pnlBase.Panel1.Controls.Add(this.chkCC);
			this.pnlBase.Panel1.Controls.Add(this.txtCustomerName);
			this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
			this.pnlBase.Panel1.Controls.Add(this.beQuoter);
			this.pnlBase.Panel1.Controls.Add(this.labelEx7);
			this.pnlBase.Panel1.Controls.Add(this.cmbStateFlag);
			this.pnlBase.Panel1.Controls.Add(this.beCustomerId);
			this.pnlBase.Panel1.Controls.Add(this.lblCustomer);
			this.pnlBase.Panel1.Controls.Add(this.beAuditedBy);
			this.pnlBase.Panel1.Controls.Add(this.labelEx5);
			this.pnlBase.Panel1.Controls.Add(this.labelEx4);
			this.pnlBase.Panel1.Controls.Add(this.labelEx2);
			this.pnlBase.Panel1.Controls.Add(this.labelEx1);
			this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
			this.pnlBase.Size = new System.Drawing.Size(792, 95);
			// 
			// pnlGrid
			// 
			this.pnlGrid.Controls.Add(this.grdList);
			this.pnlGrid.Location = new System.Drawing.Point(0, 173);
			this.pnlGrid.Size = new System.Drawing.Size(792, 393);
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(GARTEDOR.MOD.SaleQuoteList);
			// 
			// lblTitle
			// 
			this.lblTitle.Caption = "批发报价单";
			this.lblTitle.Location = new System.Drawing.Point(0, 34);
			// 
			// SaleQuoteDetailListView
			// 
			this.SaleQuoteDetailListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colGoodsNoOfG,
			this.colPrice,
			this.colRemark1,
			this.colAmount1,
			this.colGoodsNameOfG,
			this.colQty1,
			this.colGoodsTypeNameOfT,
			this.colBrandNameOfB,
			this.colHangPriceOfG});
			this.SaleQuoteDetailListView.GridControl = this.grdList;
			this.SaleQuoteDetailListView.Name = "SaleQuoteDetailListView";
			this.SaleQuoteDetailListView.OptionsView.ColumnAutoWidth = false;
			this.SaleQuoteDetailListView.OptionsView.ShowGroupPanel = false;
			this.SaleQuoteDetailListView.ViewCaption = "批发报价单明细";
			// 
			// colGoodsNoOfG
			// 
			this.colGoodsNoOfG.Caption = "商品编号";
			this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
			this.colGoodsNoOfG.Name = "colGoodsNoOfG";
			this.colGoodsNoOfG.OptionsColumn.AllowEdit = false;
			this.colGoodsNoOfG.Visible = true;
			this.colGoodsNoOfG.VisibleIndex = 0;
			this.colGoodsNoOfG.Width = 102;
			// 
			// colPrice
			// 
			this.colPrice.Caption = "价格";
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.AllowEdit = false;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 5;
			this.colPrice.Width = 86;
			// 
			// colRemark1
			// 
			this.colRemark1.Caption = "备注";
			this.colRemark1.FieldName = "Remark";
			this.colRemark1.Name = "colRemark1";
			this.colRemark1.OptionsColumn.AllowEdit = false;
			this.colRemark1.Visible = true;
			this.colRemark1.VisibleIndex = 8;
			this.colRemark1.Width = 154;
			// 
			// colAmount1
			// 
			this.colAmount1.Caption = "金额";
			this.colAmount1.FieldName = "Amount";
			this.colAmount1.Name = "colAmount1";
			this.colAmount1.OptionsColumn.AllowEdit = false;
			this.colAmount1.Visible = true;
			this.colAmount1.VisibleIndex = 7;
			this.colAmount1.Width = 84;
			// 
			// colGoodsNameOfG
			// 
			this.colGoodsNameOfG.Caption = "商品名称";
			this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
			this.colGoodsNameOfG.Name = "colGoodsNameOfG";
			this.colGoodsNameOfG.OptionsColumn.AllowEdit = false;
			this.colGoodsNameOfG.Visible = true;
			this.colGoodsNameOfG.VisibleIndex = 1;
			this.colGoodsNameOfG.Width = 106;
			// 
			// colQty1
			// 
			this.colQty1.Caption = "数量";
			this.colQty1.FieldName = "Qty";
			this.colQty1.Name = "colQty1";
			this.colQty1.OptionsColumn.AllowEdit = false;
			this.colQty1.Visible = true;
			this.colQty1.VisibleIndex = 6;
			this.colQty1.Width = 80;
			// 
			// colGoodsTypeNameOfT
			// 
			this.colGoodsTypeNameOfT.Caption = "商品类型";
			this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
			this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
			this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
			this.colGoodsTypeNameOfT.Visible = true;
			this.colGoodsTypeNameOfT.VisibleIndex = 2;
			this.colGoodsTypeNameOfT.Width = 92;
			// 
			// colBrandNameOfB
			// 
			this.colBrandNameOfB.Caption = "品牌";
			this.colBrandNameOfB.FieldName = "BrandNameOfB";
			this.colBrandNameOfB.Name = "colBrandNameOfB";
			this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
			this.colBrandNameOfB.Visible = true;
			this.colBrandNameOfB.VisibleIndex = 3;
			this.colBrandNameOfB.Width = 90;
			// 
			// grdList
			// 
			this.grdList.DataSource = this.bindingSource;
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.EmbeddedNavigator.Name = "";
			this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
			gridLevelNode1.LevelTemplate = this.SaleQuoteDetailListView;
			gridLevelNode1.RelationName = "SaleQuoteDetailList";
			this.grdList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.grdList.Location = new System.Drawing.Point(2, 2);
			this.grdList.MainView = this.grvList;
			this.grdList.Name = "grdList";
			this.grdList.Size = new System.Drawing.Size(788, 389);
			this.grdList.TabIndex = 0;
			this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvList,
			this.SaleQuoteDetailListView});
			// 
			// grvList
			// 
			this.grvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
			this.grvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
			this.grvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.grvList.Appearance.Empty.Options.UseBackColor = true;
			this.grvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
			this.grvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
			this.grvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.EvenRow.Options.UseBackColor = true;
			this.grvList.Appearance.EvenRow.Options.UseBorderColor = true;
			this.grvList.Appearance.EvenRow.Options.UseForeColor = true;
			this.grvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
			this.grvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
			this.grvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.grvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grvList.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
			this.grvList.Appearance.FixedLine.Options.UseBackColor = true;
			this.grvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.grvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.FocusedCell.Options.UseBackColor = true;
			this.grvList.Appearance.FocusedCell.Options.UseForeColor = true;
			this.grvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
			this.grvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
			this.grvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grvList.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.grvList.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grvList.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grvList.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
			this.grvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
			this.grvList.Appearance.GroupButton.Options.UseBackColor = true;
			this.grvList.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grvList.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grvList.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
			this.grvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.grvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grvList.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.GroupRow.Options.UseBackColor = true;
			this.grvList.Appearance.GroupRow.Options.UseBorderColor = true;
			this.grvList.Appearance.GroupRow.Options.UseForeColor = true;
			this.grvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grvList.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
			this.grvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
			this.grvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.HorzLine.Options.UseBackColor = true;
			this.grvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
			this.grvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
			this.grvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.OddRow.Options.UseBackColor = true;
			this.grvList.Appearance.OddRow.Options.UseBorderColor = true;
			this.grvList.Appearance.OddRow.Options.UseForeColor = true;
			this.grvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
			this.grvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.grvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
			this.grvList.Appearance.Preview.Options.UseBackColor = true;
			this.grvList.Appearance.Preview.Options.UseFont = true;
			this.grvList.Appearance.Preview.Options.UseForeColor = true;
			this.grvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
			this.grvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.Row.Options.UseBackColor = true;
			this.grvList.Appearance.Row.Options.UseForeColor = true;
			this.grvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
			this.grvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.grvList.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
			this.grvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
			this.grvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.grvList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grvList.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.grvList.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.grvList.Appearance.TopNewRow.Options.UseBackColor = true;
			this.grvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
			this.grvList.Appearance.VertLine.Options.UseBackColor = true;
			this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colRemark,
			this.colBillNo,
			this.colAuditedTimeText,
			this.colBillDateText,
			this.colEmpNameOfE,
			this.colCustomerNameOfS,
			this.colStateNameOfO,
			this.colQty,
			this.colAmount,
			this.colAuditedBy,
			this.colCustomerNoOfS,
			this.colEfficiency,
			this.colIsEfficiency,
			this.colExpiresDateText,
			this.colBeginDateText});
			this.grvList.GridControl = this.grdList;
			this.grvList.IndicatorWidth = 42;
			this.grvList.Name = "grvList";
			this.grvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
			this.grvList.OptionsNavigation.AutoFocusNewRow = true;
			this.grvList.OptionsNavigation.EnterMoveNextColumn = true;
			this.grvList.OptionsView.ColumnAutoWidth = false;
			this.grvList.OptionsView.EnableAppearanceEvenRow = true;
			this.grvList.OptionsView.EnableAppearanceOddRow = true;
			this.grvList.OptionsView.ShowFooter = true;
			this.grvList.OptionsView.ShowGroupPanel = false;
			this.grvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillNo, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.grvList.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.grvList_MasterRowExpanding);
			this.grvList.DoubleClick += new System.EventHandler(this.grvList_DoubleClick);
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.FieldName = "Remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.OptionsColumn.ReadOnly = true;
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 14;
			this.colRemark.Width = 176;
			// 
			// colBillNo
			// 
			this.colBillNo.Caption = "单据编号";
			this.colBillNo.FieldName = "BillNo";
			this.colBillNo.Name = "colBillNo";
			this.colBillNo.OptionsColumn.ReadOnly = true;
			this.colBillNo.SummaryItem.DisplayFormat = "共有：{0}行";
			this.colBillNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colBillNo.Visible = true;
			this.colBillNo.VisibleIndex = 0;
			this.colBillNo.Width = 115;
			// 
			// colAuditedTimeText
			// 
			this.colAuditedTimeText.Caption = "审核时间";
			this.colAuditedTimeText.FieldName = "AuditedTimeText";
			this.colAuditedTimeText.Name = "colAuditedTimeText";
			this.colAuditedTimeText.OptionsColumn.ReadOnly = true;
			this.colAuditedTimeText.Visible = true;
			this.colAuditedTimeText.VisibleIndex = 8;
			this.colAuditedTimeText.Width = 108;
			// 
			// colBillDateText
			// 
			this.colBillDateText.Caption = "报价日期";
			this.colBillDateText.FieldName = "BillDateText";
			this.colBillDateText.Name = "colBillDateText";
			this.colBillDateText.OptionsColumn.ReadOnly = true;
			this.colBillDateText.Visible = true;
			this.colBillDateText.VisibleIndex = 1;
			this.colBillDateText.Width = 101;
			// 
			// colEmpNameOfE
			// 
			this.colEmpNameOfE.Caption = "业务员";
			this.colEmpNameOfE.FieldName = "EmpNameOfE";
			this.colEmpNameOfE.Name = "colEmpNameOfE";
			this.colEmpNameOfE.OptionsColumn.ReadOnly = true;
			this.colEmpNameOfE.Visible = true;
			this.colEmpNameOfE.VisibleIndex = 13;
			this.colEmpNameOfE.Width = 94;
			// 
			// colCustomerNameOfS
			// 
			this.colCustomerNameOfS.Caption = "客户";
			this.colCustomerNameOfS.FieldName = "CustomerNameOfC";
			this.colCustomerNameOfS.Name = "colCustomerNameOfS";
			this.colCustomerNameOfS.OptionsColumn.ReadOnly = true;
			this.colCustomerNameOfS.Visible = true;
			this.colCustomerNameOfS.VisibleIndex = 2;
			this.colCustomerNameOfS.Width = 113;
			// 
			// colStateNameOfO
			// 
			this.colStateNameOfO.Caption = "单据状态";
			this.colStateNameOfO.FieldName = "StateNameOfO";
			this.colStateNameOfO.Name = "colStateNameOfO";
			this.colStateNameOfO.OptionsColumn.ReadOnly = true;
			this.colStateNameOfO.Visible = true;
			this.colStateNameOfO.VisibleIndex = 6;
			this.colStateNameOfO.Width = 85;
			// 
			// colQty
			// 
			this.colQty.Caption = "数量";
			this.colQty.FieldName = "Qty";
			this.colQty.Name = "colQty";
			this.colQty.OptionsColumn.ReadOnly = true;
			this.colQty.SummaryItem.DisplayFormat = "{0:###,###}";
			this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colQty.Visible = true;
			this.colQty.VisibleIndex = 4;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "金额";
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.OptionsColumn.ReadOnly = true;
			this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
			this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 5;
			this.colAmount.Width = 88;
			// 
			// colAuditedBy
			// 
			this.colAuditedBy.Caption = "审核人";
			this.colAuditedBy.FieldName = "AuditedBy";
			this.colAuditedBy.Name = "colAuditedBy";
			this.colAuditedBy.OptionsColumn.ReadOnly = true;
			this.colAuditedBy.Visible = true;
			this.colAuditedBy.VisibleIndex = 7;
			// 
			// colCustomerNoOfS
			// 
			this.colCustomerNoOfS.Caption = "客户编号";
			this.colCustomerNoOfS.FieldName = "CustomerNoOfC";
			this.colCustomerNoOfS.Name = "colCustomerNoOfS";
			this.colCustomerNoOfS.OptionsColumn.ReadOnly = true;
			this.colCustomerNoOfS.Visible = true;
			this.colCustomerNoOfS.VisibleIndex = 3;
			this.colCustomerNoOfS.Width = 105;
			// 
			// colEfficiency
			// 
			this.colEfficiency.Caption = "有效天数";
			this.colEfficiency.FieldName = "Efficiency";
			this.colEfficiency.Name = "colEfficiency";
			this.colEfficiency.OptionsColumn.ReadOnly = true;
			this.colEfficiency.Visible = true;
			this.colEfficiency.VisibleIndex = 9;
			this.colEfficiency.Width = 83;
			// 
			// colIsEfficiency
			// 
			this.colIsEfficiency.Caption = "是否有效";
			this.colIsEfficiency.FieldName = "IsEfficiency";
			this.colIsEfficiency.Name = "colIsEfficiency";
			this.colIsEfficiency.OptionsColumn.ReadOnly = true;
			this.colIsEfficiency.Visible = true;
			this.colIsEfficiency.VisibleIndex = 10;
			this.colIsEfficiency.Width = 90;
			// 
			// colExpiresDateText
			// 
			this.colExpiresDateText.Caption = "失效日期";
			this.colExpiresDateText.FieldName = "ExpiresDateText";
			this.colExpiresDateText.Name = "colExpiresDateText";
			this.colExpiresDateText.OptionsColumn.ReadOnly = true;
			this.colExpiresDateText.Visible = true;
			this.colExpiresDateText.VisibleIndex = 12;
			this.colExpiresDateText.Width = 106;
			// 
			// colBeginDateText
			// 
			this.colBeginDateText.Caption = "生效日期";
			this.colBeginDateText.FieldName = "BeginDateText";
			this.colBeginDateText.Name = "colBeginDateText";
			this.colBeginDateText.OptionsColumn.ReadOnly = true;
			this.colBeginDateText.Visible = true;
			this.colBeginDateText.VisibleIndex = 11;
			this.colBeginDateText.Width = 102;
			// 
			// chkCC
			// 
			this.chkCC.EditValue = true;
			this.chkCC.Location = new System.Drawing.Point(644, 36);
			this.chkCC.Name = "chkCC";
			this.chkCC.Properties.Caption = "不查询作废单据";
			this.chkCC.Size = new System.Drawing.Size(143, 19);
			this.chkCC.TabIndex = 176;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Location = new System.Drawing.Point(189, 61);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
			this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
			this.txtCustomerName.Properties.ReadOnly = true;
			this.txtCustomerName.ReadOnly = true;
			this.txtCustomerName.Size = new System.Drawing.Size(410, 21);
			this.txtCustomerName.TabIndex = 175;
			// 
			// txtBillDate
			// 
			this.txtBillDate.BeginDateFieldName = "BillDate0";
			this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Horizontal;
			this.txtBillDate.EditValue = "";
			this.txtBillDate.EndDateFieldName = "BillDate1";
			this.txtBillDate.EnterMoveNextControl = true;
			this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
			this.txtBillDate.IsDateNull = true;
			this.txtBillDate.Location = new System.Drawing.Point(300, 7);
			this.txtBillDate.Name = "txtBillDate";
			this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
			this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
			this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|" +
	"11|12)月(0?[1-9]|[12]\\d|30|31)日";
			this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtBillDate.ReadOnly = false;
			this.txtBillDate.Size = new System.Drawing.Size(299, 21);
			this.txtBillDate.TabIndex = 172;
			// 
			// beQuoter
			// 
			this.beQuoter.AlwaysShowButton = false;
			this.beQuoter.EnterMoveNextControl = true;
			this.beQuoter.Location = new System.Drawing.Point(83, 34);
			this.beQuoter.Name = "beQuoter";
			this.beQuoter.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.beQuoter.Properties.Appearance.Options.UseBackColor = true;
			this.beQuoter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beQuoter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.beQuoter.ReadOnly = false;
			this.beQuoter.Size = new System.Drawing.Size(100, 21);
			this.beQuoter.TabIndex = 171;
			this.beQuoter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beQuoter_ButtonClick);
			// 
			// labelEx7
			// 
			this.labelEx7.Location = new System.Drawing.Point(427, 34);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(69, 21);
			this.labelEx7.TabIndex = 170;
			this.labelEx7.Text = "单据状态：";
			this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbStateFlag
			// 
			this.cmbStateFlag.EnterMoveNextControl = true;
			this.cmbStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
			this.cmbStateFlag.Location = new System.Drawing.Point(499, 34);
			this.cmbStateFlag.Name = "cmbStateFlag";
			this.cmbStateFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.cmbStateFlag.Properties.Appearance.Options.UseBackColor = true;
			this.cmbStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbStateFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已审核", "OP", -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未审核", "NA", -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", "CC", -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "", -1)});
			this.cmbStateFlag.ReadOnly = false;
			this.cmbStateFlag.Size = new System.Drawing.Size(100, 21);
			this.cmbStateFlag.TabIndex = 169;
			// 
			// beCustomerId
			// 
			this.beCustomerId.AlwaysShowButton = false;
			this.beCustomerId.EnterMoveNextControl = true;
			this.beCustomerId.Location = new System.Drawing.Point(83, 61);
			this.beCustomerId.Name = "beCustomerId";
			this.beCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.beCustomerId.Properties.Appearance.Options.UseBackColor = true;
			this.beCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beCustomerId.Properties.MaxLength = 20;
			this.beCustomerId.ReadOnly = false;
			this.beCustomerId.Size = new System.Drawing.Size(100, 21);
			this.beCustomerId.TabIndex = 167;
			this.beCustomerId.TagIsId = false;
			this.beCustomerId.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.beCustomerName_CustomerChanged);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(8, 61);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(73, 21);
			this.lblCustomer.TabIndex = 165;
			this.lblCustomer.Text = "客户：";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// beAuditedBy
			// 
			this.beAuditedBy.AlwaysShowButton = false;
			this.beAuditedBy.EnterMoveNextControl = true;
			this.beAuditedBy.Location = new System.Drawing.Point(300, 34);
			this.beAuditedBy.Name = "beAuditedBy";
			this.beAuditedBy.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.beAuditedBy.Properties.Appearance.Options.UseBackColor = true;
			this.beAuditedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beAuditedBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.beAuditedBy.ReadOnly = false;
			this.beAuditedBy.Size = new System.Drawing.Size(100, 21);
			this.beAuditedBy.TabIndex = 168;
			this.beAuditedBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beAuditedBy_ButtonClick);
			// 
			// labelEx5
			// 
			this.labelEx5.Location = new System.Drawing.Point(220, 34);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(80, 21);
			this.labelEx5.TabIndex = 166;
			this.labelEx5.Text = "审核人：";
			this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx4
			// 
			this.labelEx4.Location = new System.Drawing.Point(10, 34);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(70, 21);
			this.labelEx4.TabIndex = 164;
			this.labelEx4.Text = "业务员：";
			this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx2
			// 
			this.labelEx2.Location = new System.Drawing.Point(218, 7);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(82, 21);
			this.labelEx2.TabIndex = 162;
			this.labelEx2.Text = "订单日期：";
			this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx1
			// 
			this.labelEx1.Location = new System.Drawing.Point(4, 7);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(77, 21);
			this.labelEx1.TabIndex = 163;
			this.labelEx1.Text = "单据编号：";
			this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBillNo
			// 
			this.txtBillNo.EnterMoveNextControl = true;
			this.txtBillNo.Location = new System.Drawing.Point(83, 7);
			this.txtBillNo.Name = "txtBillNo";
			this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtBillNo.ReadOnly = false;
			this.txtBillNo.Size = new System.Drawing.Size(100, 21);
			this.txtBillNo.TabIndex = 161;
			// 
			// colHangPriceOfG
			// 
			this.colHangPriceOfG.Caption = "吊牌价";
			this.colHangPriceOfG.FieldName = "HangPriceOfG";
			this.colHangPriceOfG.Name = "colHangPriceOfG";
			this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
			this.colHangPriceOfG.Visible = true;
			this.colHangPriceOfG.VisibleIndex = 4;
			this.colHangPriceOfG.Width = 78;
			// 
			// SaleQuoteListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Name = "SaleQuoteListForm";
			this.Text = "批发报价单";
			this.Load += new System.EventHandler(this.SaleQuoteListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
			this.pnlGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SaleQuoteDetailListView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beQuoter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beCustomerId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beAuditedBy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl grdList;
		private DevExpress.XtraGrid.Views.Grid.GridView grvList;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
		private DevExpress.XtraGrid.Columns.GridColumn colAuditedTimeText;
		private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
		private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerNameOfS;
		private DevExpress.XtraEditors.CheckEdit chkCC;
		private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
		private GARTEDOR.UtilityControls.DateSelector txtBillDate;
		private GARTEDOR.UtilityControls.ButtonEditEx beQuoter;
		private GARTEDOR.UtilityControls.LabelEx labelEx7;
		private GARTEDOR.UtilityControls.ComBoxEx cmbStateFlag;
		private GARTEDOR.SelectData.CustomerButtonEdit beCustomerId;
		private GARTEDOR.UtilityControls.LabelEx lblCustomer;
		private GARTEDOR.UtilityControls.ButtonEditEx beAuditedBy;
		private GARTEDOR.UtilityControls.LabelEx labelEx5;
		private GARTEDOR.UtilityControls.LabelEx labelEx4;
		private GARTEDOR.UtilityControls.LabelEx labelEx2;
		private GARTEDOR.UtilityControls.LabelEx labelEx1;
		private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
		private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfO;
		private DevExpress.XtraGrid.Columns.GridColumn colQty;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colAuditedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerNoOfS;
		private DevExpress.XtraGrid.Columns.GridColumn colEfficiency;
		private DevExpress.XtraGrid.Columns.GridColumn colIsEfficiency;
		private DevExpress.XtraGrid.Columns.GridColumn colExpiresDateText;
		private DevExpress.XtraGrid.Columns.GridColumn colBeginDateText;
		private DevExpress.XtraGrid.Views.Grid.GridView SaleQuoteDetailListView;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
		private DevExpress.XtraGrid.Columns.GridColumn colQty1;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
		private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
	}
}
