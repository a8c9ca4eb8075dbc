/*
 * Month-based retail report across franchisee shops, compared year on year. Query turns the filter
 * controls into a SqlBuilder where-clause with one bill-date range per analysed year. It sends the
 * clause text to FranchiseeRetailOfShopProxy.Select and puts the rows into bindingSource, which
 * the designer binds to the chart, pivot and detail tabs. Picker handlers fill the goods, company
 * and goods-type editors that Query reads, and the layout and export commands act on grdList or
 * pivotGridControl1, as each one names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Report.Combined
{
    [ModuleInfo(ModuleName = "报表统计.合并店铺零售报表(同比)",
            RootModuleName = "报表统计",
            Sequence = 27.1,
            IsHR = false,
            Image = "报表",
            ModuleType = ModuleTypes.Query)]
    public class RetailQueryOfShopTBForm : ListBaseForm
    {
        /// <summary>
        /// The goods-type handler is removed before it is added, so exactly one subscription exists
        /// even if one was already attached; the other two pickers are wired only here.
        /// </summary>
        public RetailQueryOfShopTBForm()
        {
            InitializeComponent();
            beGoodsNo.ButtonClick += beGoodsNo_ButtonClick;
            beCompId.ButtonClick += beCompId_ButtonClick;
            this.txtGoodsTypeId.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            this.txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
        }

        /// <summary>
        /// Tag receives ComId, but Query filters on the ComNo shown in Text, so a number typed by
        /// hand is used the same way.
        /// </summary>
        private void beCompId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Company resultObj;
            if (SelectCompForm.Get(out resultObj))
            {
                beCompId.Tag = resultObj.ComId;
                beCompId.Text = resultObj.ComNo;
            }
        }
     

        /// <summary>
        /// Tag and Text both get the goods number. Query reads Text, so a number typed without the
        /// picker filters too.
        /// </summary>
        private void beGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods resultObj;
            if (SelectGoodsForm.Get(out resultObj))
            {
                beGoodsNo.Tag = resultObj.GoodsNo;
                beGoodsNo.Text = resultObj.GoodsNo;
            }
        }

        /// <summary>
        /// The month selector type is set at load, because the designer leaves it at the enum
        /// default. Combo-fill failures are shown without stopping the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            txtBillDate.DateSelectorType = DateSelectorType.Month;

            try
            {
                ComboxUtil.FillGoodsSeriesCombox(cmbSeries, true);
                ComboxUtil.FillGoodsYearCombox(cmbYears, true);
                ComboxUtil.FillBrandCombox(cmbBrandId, true);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            // All conditions are ANDed. An unselected combo contributes an empty string, the goods
            // type filters through SqlBuilder.Left on the code kept in the picker's Tag, and bills
            // must have state OP or NA. When IsUseDataPurview is 1, the user's company clause OR
            // warehouse clause is ANDed in as one group.
            SqlBuilder where = SqlBuilder.And()
                    .Add(SqlBuilder.Equal("pub_goods.goods_no", beGoodsNo.Text)) //存档商品编号       
                    .Add(SqlBuilder.Like("pub_goods.years", cmbYears.EditValue == null ? "" : cmbYears.EditValue.ToString())) //年份
                    .Add(SqlBuilder.Like("pub_goods.series", cmbSeries.EditValue == null ? "" : cmbSeries.EditValue.ToString())) //系列
                    .Add(SqlBuilder.Like("pub_goods.brand_id", cmbBrandId.EditValue == null ? "" : cmbBrandId.EditValue.ToString())) //品牌
                    .Add(SqlBuilder.Equal("pub_company.com_no", beCompId.Text)) //公司
                    .Add(SqlBuilder.Left("pub_goods_type.code", txtGoodsTypeId.Tag as string))//商品类型.
                    .Add(SqlBuilder.Equal("sto_io.bill_state_flag", "OP").Add(SqlBuilder.OrEqual("sto_io.bill_state_flag", "NA")));

             //判断是否启用数据权限.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                where.Add(SqlBuilder.And(DataPurviewBO.getCompanySqlClause("sto_io.company_id", Global.User) + " or " + DataPurviewBO.getWarehouseSqlClause("sto_io.warehouse_id", Global.User, false)));
            }

            // txtYears defaults to "3", and text that does not parse falls back to 1. A value of 0
            // or less also leaves only the selected range, because the loop below does not run.
            int years = 1;
            if (!Int32.TryParse(txtYears.Text, out years))
            {
                years = 1;
            }

            // Each range runs from 00:00:00 on its first day to 23:59:59 on its last. Iteration i
            // ORs in the same range moved back i years, so years = 3 gives the selected range plus
            // the ranges one and two years earlier, and the chart splits them into series by Yyyy.
            SqlBuilder whereDate = SqlBuilder.BetweenTime("sto_io.bill_date", txtBillDate.BeginDate.ToString("yyyy-MM-dd")+ " 00:00:00", txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59");
            for (int i = 1; i < years; i++)
            {
                whereDate = whereDate.Add(SqlBuilder.OrBetweenTime("sto_io.bill_date", txtBillDate.BeginDate.AddYears(i * -1).ToString("yyyy-MM-dd") + " 00:00:00", txtBillDate.EndDate.AddYears(i * -1).ToString("yyyy-MM-dd") + " 23:59:59"));
            }

            where = where.Add(whereDate);

            try
            {
                // The where text is sent with the user's ComId and a constant 1. On failure an
                // error is shown and the previous rows stay bound.
                bindingSource.DataSource = FranchiseeRetailOfShopProxy.Select(Global.User.ComId, 1,where.ToString());
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
         
        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局",
            IsPrivilege = false,
            ParentItemName = "布局",
            Sequence = 802,
            Image = "Save"
            )]
        private void SavePivotLayout()
        {
            // Despite the method name, this saves the detail grid grdList; the (汇总) commands act
            // on the pivot.
            base.SaveLayout(grdList);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局",
            IsPrivilege = false,
            ParentItemName = "布局",
            Sequence = 803,
            Image = "Backward"
            )]
        private void ToPivotDefaultLayout()
        {
            base.ToDefaultLayout(grdList);
        }
        
        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局(汇总)",
            IsPrivilege = false,
            ParentItemName = "布局",
            Sequence = 804,
            Image = "Save"
            )]
        private void SaveGridLayout()
        {
            // Saves pivotGridControl1, the grid on the 汇总数据 tab.
            base.SaveLayout(pivotGridControl1);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局(汇总)",
            IsPrivilege = false,
            ParentItemName = "布局",
            Sequence = 805,
            Image = "Backward"
            )]
        private void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(pivotGridControl1);
        }

        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            try
            {
                // Tab index 2 is the third page, 明细数据, which holds grdList, also the
                // gridStyleController.Grid. An ungrouped GridView goes through the OLE DB Excel
                // export, and a grouped view or another view type uses ControlUtil.ExportGrid. The
                // chart and pivot tabs both export the pivot grid.
                if (xtraTabControl1.SelectedTabPageIndex == 2)
                {
                    DevExpress.XtraGrid.GridControl gc = gridStyleController.Grid;
                    if (gc == null)
                        return;

                    if (gc.DefaultView is DevExpress.XtraGrid.Views.Grid.GridView)
                    {
                        DevExpress.XtraGrid.Views.Grid.GridView gv = gc.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                        if (gv.GroupCount < 1)
                        {
                            ExportToExcelUtil.ExportToExcelOleDB(Text, gv);
                            return;
                        }
                    }
                    ControlUtil.ExportGrid(Text, gc, ControlUtil.ExportDocumentType.XLS);

                }
                else
                    ControlUtil.ExportPivotGrid(Text, pivotGridControl1);

            }
            catch (System.Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected override void ExportCSV()
        {
            try
            {
                 
                // CSV always exports the detail grid, whichever tab is showing.
                DevExpress.XtraGrid.GridControl gc = gridStyleController.Grid;
                if (gc == null)
                    return;

                ControlUtil.ExportGrid(Text, gc, ControlUtil.ExportDocumentType.CSV);

            }
            catch (System.Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// The editor hides its text box, so only this picker sets it: Text shows the type name,
        /// and Tag keeps the code that Query filters on.
        /// </summary>
        private void txtGoodsTypeId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GoodsType resultObj;
            if (SelectGoodsTypeForm.Get(out resultObj))
            {
                this.txtGoodsTypeId.Text = resultObj.GoodsTypeName;
                this.txtGoodsTypeId.Tag = resultObj.Code;
            }
        }

        #region 快捷菜单

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the pivot totals; the box starts checked.
            PivotHelper.ShowTotal(pivotGridControl1, chkShowTotal.Checked);
        }

     

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// bindingSource is typed to FranchiseeRetailOfShopList, and the chart, the pivot and
        /// grdList all bind to it. The chart makes one series per Yyyy, with Mm as argument and
        /// Amount as value. The pivot puts Amount in the data area, Yyyy in columns and ComName,
        /// WarehouseName and Mm as rows. The chart tab opens first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailQueryOfShopTBForm));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIoTypeNameOfType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYyyy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.beGoodsNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldComName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.beCompId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.cmbBrandId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtYears = new GARTEDOR.UtilityControls.TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCompId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtYears);
            this.pnlBase.Panel1.Controls.Add(this.cmbBrandId);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.beGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.beCompId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(1226, 79);
            this.pnlBase.SplitterPosition = 58;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlGrid.Location = new System.Drawing.Point(241, 91);
            this.pnlGrid.Size = new System.Drawing.Size(668, 40);
            this.pnlGrid.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.FranchiseeRetailOfShopList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "合并店铺零售报表";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1226, 51);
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
            // grdViewDetail
            // 
            this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIoTypeNameOfType,
            this.colQty,
            this.colAmount});
            this.grdViewDetail.GridControl = this.grdList;
            this.grdViewDetail.Name = "grdViewDetail";
            this.grdViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdViewDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewDetail.OptionsView.ShowFooter = true;
            this.grdViewDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQty, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIoTypeNameOfType
            // 
            this.colIoTypeNameOfType.Caption = "业务类型";
            this.colIoTypeNameOfType.FieldName = "IoTypeNameOfType";
            this.colIoTypeNameOfType.Name = "colIoTypeNameOfType";
            this.colIoTypeNameOfType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfType.Visible = true;
            this.colIoTypeNameOfType.VisibleIndex = 0;
            this.colIoTypeNameOfType.Width = 110;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 80;
            // 
            // grdList
            // 
            this.grdList.DataMember = null;
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(1220, 379);
            this.grdList.TabIndex = 15;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.grdViewDetail});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComName,
            this.colSeries,
            this.colQty1,
            this.colAmount1,
            this.colGoodsTypeName,
            this.colYyyy,
            this.colMm,
            this.colWarehouseName});
            this.grdView.CustomizationFormBounds = new System.Drawing.Rectangle(313, -61, 200, 450);
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            // 
            // colComName
            // 
            this.colComName.Caption = "公司";
            this.colComName.FieldName = "ComName";
            this.colComName.Name = "colComName";
            this.colComName.OptionsColumn.ReadOnly = true;
            this.colComName.Visible = true;
            this.colComName.VisibleIndex = 0;
            this.colComName.Width = 129;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Width = 110;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "零售数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 4;
            this.colQty1.Width = 97;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "零售金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 5;
            this.colAmount1.Width = 95;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Width = 95;
            // 
            // colYyyy
            // 
            this.colYyyy.Caption = "年";
            this.colYyyy.FieldName = "Yyyy";
            this.colYyyy.Name = "colYyyy";
            this.colYyyy.OptionsColumn.ReadOnly = true;
            this.colYyyy.Visible = true;
            this.colYyyy.VisibleIndex = 2;
            this.colYyyy.Width = 83;
            // 
            // colMm
            // 
            this.colMm.Caption = "月";
            this.colMm.FieldName = "Mm";
            this.colMm.Name = "colMm";
            this.colMm.OptionsColumn.ReadOnly = true;
            this.colMm.Visible = true;
            this.colMm.VisibleIndex = 3;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 1;
            this.colWarehouseName.Width = 96;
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
            // beGoodsNo
            // 
            this.beGoodsNo.AlwaysShowButton = false;
            this.beGoodsNo.EnterMoveNextControl = true;
            this.beGoodsNo.Location = new System.Drawing.Point(126, 41);
            this.beGoodsNo.Name = "beGoodsNo";
            this.beGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.beGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsNo.ReadOnly = false;
            this.beGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.beGoodsNo.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(35, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 169);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(1226, 440);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chartControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1220, 413);
            this.xtraTabPage3.Text = "图表分析";
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.bindingSource;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "Yyyy";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Mm";
            sideBySideBarSeriesLabel1.LineVisible = true;
            sideBySideBarSeriesLabel1.Visible = false;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl1.SeriesTemplate.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Amount";
            this.chartControl1.Size = new System.Drawing.Size(1220, 413);
            this.chartControl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1220, 413);
            this.xtraTabPage2.Text = "汇总数据";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldQty,
            this.fieldAmount,
            this.pivotGridField1,
            this.pivotGridField2,
            this.fieldWarehouseName,
            this.fieldComName});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 2;
            this.pivotGridControl1.Size = new System.Drawing.Size(1220, 413);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // fieldQty
            // 
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "零售数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            this.fieldAmount.Caption = "零售金额";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "年";
            this.pivotGridField1.FieldName = "Yyyy";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 2;
            this.pivotGridField2.Caption = "月";
            this.pivotGridField2.FieldName = "Mm";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 1;
            this.fieldWarehouseName.Caption = "店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldComName
            // 
            this.fieldComName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldComName.AreaIndex = 0;
            this.fieldComName.Caption = "公司";
            this.fieldComName.FieldName = "ComName";
            this.fieldComName.Name = "fieldComName";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1220, 413);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "Begintime";
            this.txtBillDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndTime";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(126, 9);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(332, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(9, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(110, 24);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "日期范围：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beCompId
            // 
            this.beCompId.AlwaysShowButton = false;
            this.beCompId.EnterMoveNextControl = true;
            this.beCompId.Location = new System.Drawing.Point(791, 10);
            this.beCompId.Name = "beCompId";
            this.beCompId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beCompId.Properties.Appearance.Options.UseBackColor = true;
            this.beCompId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCompId.ReadOnly = false;
            this.beCompId.Size = new System.Drawing.Size(117, 21);
            this.beCompId.TabIndex = 3;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(700, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(87, 24);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "加盟商：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(915, 41);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(101, 24);
            this.labelEx2.TabIndex = 192;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.EnterMoveNextControl = true;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(1019, 41);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeId.TabIndex = 191;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(342, 41);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 206;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(791, 41);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 205;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(699, 41);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 204;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(254, 41);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 203;
            this.labelEx4.Text = "系列：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(938, 10);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 207;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // cmbBrandId
            // 
            this.cmbBrandId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBrandId.Location = new System.Drawing.Point(563, 41);
            this.cmbBrandId.Name = "cmbBrandId";
            this.cmbBrandId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBrandId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBrandId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrandId.ReadOnly = false;
            this.cmbBrandId.Size = new System.Drawing.Size(117, 21);
            this.cmbBrandId.TabIndex = 209;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(475, 40);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(85, 24);
            this.labelEx8.TabIndex = 208;
            this.labelEx8.Text = "品牌：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(475, 8);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 24);
            this.labelEx7.TabIndex = 208;
            this.labelEx7.Text = "分析年限：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYears
            // 
            this.txtYears.EditValue = "3";
            this.txtYears.Location = new System.Drawing.Point(563, 11);
            this.txtYears.Name = "txtYears";
            this.txtYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYears.Properties.Appearance.Options.UseBackColor = true;
            this.txtYears.ReadOnly = false;
            this.txtYears.Size = new System.Drawing.Size(117, 21);
            this.txtYears.TabIndex = 210;
            // 
            // RetailQueryOfShopTBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1226, 609);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "RetailQueryOfShopTBForm";
            this.Text = "合并店铺零售报表(同比)";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCompId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfType;
        private GARTEDOR.UtilityControls.ButtonEditEx beGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colComName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ButtonEditEx beCompId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBrandId;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private DevExpress.XtraGrid.Columns.GridColumn colYyyy;
        private DevExpress.XtraGrid.Columns.GridColumn colMm;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Analysis span in years, typed as free text and parsed by Query.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtYears;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldComName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private System.ComponentModel.IContainer components = null;
    }
}
