/*
 * Queries stock quantities and amounts by warehouse, goods, type, department, series, year and
 * brand, and shows them in a detail grid and a pivot summary. The constructor binds the pivot
 * helper and fills the series, year and brand combos. The 查询 toolbar action builds a
 * StockQueryRequest, then DoQuery gets SQL from StockManager and loads a StockQZBList. It tries
 * the local store first when both local-query flags are on, and goes to StockQZBProxy when that
 * gives nothing. The grid and the pivot share one bindingSource, so a single load refreshes both
 * tabs. The picker dialogs put names in an editor's Text and codes in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.BLL;
using StockManager = GARTEDOR.BLL.StockManager;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 库存查询窗体
    /// </summary>
    [ModuleInfoAttribute(ModuleName = "库存管理.库存金额查询", IsPop = false, Sequence = 103.00, IsHR = false, Image = "库存查询", ModuleType = ModuleTypes.Stock)]
    [ToolbarSequenceAttribute(Actions = "查询,|,查询(含图),ESC:重置,|,打印,导出")]
    public class StockQueryFormZB : ListBaseForm
    {
        /// <summary>
        /// Holds the last loaded result. DoQuery sets it to null before each load, so after a
        /// failed load it can be null rather than the previous list.
        /// </summary>
        StockQZBList lst = new StockQZBList();

        Dictionary<int, string> sizeCaptionDic = new Dictionary<int, string>();
        Dictionary<string, SizeValueGroupDetailList> sizeGroupDic = new Dictionary<string, SizeValueGroupDetailList>();

        /// <summary>
        /// Bound to pivotGridSummary in the constructor. The static PivotHelper.ShowTotal is called
        /// separately on the same pivot.
        /// </summary>
        PivotHelper pivotHelper = new PivotHelper();


        #region 构造相关
        public StockQueryFormZB()
        {
            InitializeComponent();
            // Makes the row button of the 大图 column visible, so clicking it reaches
            // btViewGoodsImage_ButtonClick.
            btViewGoodsImage.Buttons[0].Visible = true;
            // Must run after InitializeComponent, because pivotGridSummary only exists once that
            // has created it.
            pivotHelper.Bind(pivotGridSummary);
            pivotGridSummary.BringToFront();
            // Removing the handler before adding it keeps exactly one subscription, even if the
            // handler was already attached elsewhere.
            txtGoodsTypeCode.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
            txtGoodsTypeCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
            // Combo filling is guarded, so a failure only shows an error and the form still opens
            // with empty combos.
            try
            {
                ComboxUtil.FillGoodsSeriesCombox(cmbSeries, true);    //查询窗体的系列combox是带【全部】旋转的
                ComboxUtil.FillGoodsYearCombox(cmbYears, true);
                ComboxUtil.FillBrandCombox(cmbBrandId, true);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// On a confirmed pick the type name goes to Text and the type code to Tag. A cancelled
        /// dialog leaves both unchanged.
        /// </summary>
        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType model;
            if (GARTEDOR.SelectData.SelectGoodsTypeForm.Get(out model))
            {
                txtGoodsTypeCode.Text = model.GoodsTypeName;
                txtGoodsTypeCode.Tag = model.Code;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad so the toolbar already exists when the Export button is
            // hidden.
            this.Toolbar.HideButton("Export");
        }

        [MethodPropertyAttribute(MethodName = "查询", Caption = "查询")]
        void Query()
        {
            // Fixed row height for the plain query. RowHeight -1 hands row sizing back to the grid
            // default.
            gridView.OptionsView.RowAutoHeight = false;
            gridView.RowHeight = -1;

            StockQueryRequest request = this.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.NoImage;
            request.HasStock = cheHasStock.Checked;

            // TryParse writes 0 on failure, so the cap is set again. "50000" gives 50000, while
            // "abc" or an empty box gives 9999999. A negative number such as "-5" parses and is
            // passed on unchanged.
            int rowcount = 9999999;
            if(!int.TryParse(cmbRowcount.Text,out rowcount))
            {
                 rowcount = 9999999;
            }
            request.Rowcount = rowcount;
            DoQuery(request);
        }
        #region 详细数据 右键菜单： 保存布局、恢复默认布局

        [MethodPropertyAttribute(MethodName = "保存详细数据布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            SaveLayout(gridControl);
        }

        [MethodPropertyAttribute(MethodName = "保存汇总分析布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Save")]
        void SavePivotLayout()
        {
            SaveLayout(pivotGridSummary);
        }

        [MethodPropertyAttribute(MethodName = "恢复详细数据布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            ToDefaultLayout(gridControl);
        }

        [MethodPropertyAttribute(MethodName = "恢复汇总分析布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            ToDefaultLayout(pivotGridSummary);
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="request">查询实体</param>
        private void DoQuery(StockQueryRequest request)
        {
            // Any exception is shown to the user and swallowed, leaving the grid empty because the
            // binding was cleared first.
            try
            {               
                CommonTools.ShowWait("正在检索数据...");

                // Clearing the binding before the load empties both the grid and the pivot while
                // the query runs.
                bindingSource.Clear();
                // Reset so the fallback check below sees null when the local path is skipped.
                lst = null;

                string sql = StockManager.GetQuerySQL(Global.LoginInfo.CompInfo, Global.BizParamConfig, Global.User, request);

                // The local copy is used only when both Global flags are true.
                if (Global.LocalQuery && Global.LocalQueryStock)
                {
                    lst = GARTEDOR.DO.StockQZBDO.select(sql, request.Rowcount);
                }
                // An empty local result is treated like a missing one, so a genuinely empty local
                // answer still triggers a remote call with the same SQL and row cap.
                if (lst == null || lst.Count == 0)
                {
                    lst = StockQZBProxy.Select(sql, request.Rowcount);
                }

                // Setting DataSource refreshes both gridControl and pivotGridSummary, since both
                // bind to bindingSource.
                bindingSource.DataSource = lst;
            }
            catch (Exception ex)
            {
                // Closing the wait box first keeps it from covering the error message. The finally
                // block then calls CloseWait a second time.
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        [MethodPropertyAttribute(MethodName = "导出", Image = "Export")]
        void CustomExport()
        {
            try
            {
                // Export follows the active tab. Tab 0 exports the grid without the image button
                // column, tab 1 exports the pivot, and any other index exports nothing.
                if (tabControl.SelectedTabPageIndex == 0)
                    ExportToExcelUtil.ExportToExcelOleDBHideColumn(this.Text, gridView, this.colViewGoodsImage);
                else if (tabControl.SelectedTabPageIndex == 1)
                {
                    ControlUtil.ExportPivotGrid(this.Text, pivotGridSummary);
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Wired to Click, not ButtonClick, so any click on the editor opens the picker. Cancelling
        /// keeps the current number and name.
        /// </summary>
        private void txtShopNo_Click(object sender, EventArgs e)
        {
            Warehouse model;
            if (SelectWarehouseForm.Get(out model))
            {
                txtShopNo.Text = model.WarehouseNo;
                txtShopName.Text = model.WarehouseName;
            }
        }

        /// <summary>
        /// Keeps the read-only name box in step with the goods editor, and clears it when no goods
        /// are resolved.
        /// </summary>
        private void txtGoodsNo_GoodsChanged(GoodsButtonEdit sender)
        {
            Goods goods = sender.Goods;
            if (goods != null)
            {
                txtGoodsName.Text = goods.GoodsName;
            }
            else
            {
                txtGoodsName.Text = "";
            }
        }

        private void btViewGoodsImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is null when the list is empty, and then no viewer opens.
            StockQZB stock = bindingSource.Current as StockQZB;
            if (stock != null)
            {
                GARTEDOR.SelectData.GoodsImageViewForm.ShowViewForm(this, stock.GoodsId);
            }
        }


        /// <summary>
        /// The department name is shown in Text and the code is kept in Tag. Cancelling changes
        /// nothing.
        /// </summary>
        private void txtDeptName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dept model;

            if (SelectDeptForm.Get(out model))
            {
                this.txtDeptCode.Text = model.DeptName;
                this.txtDeptCode.Tag = model.DeptCode;
            }
        }

        /// <summary>
        /// Fires only on a change. The checkbox starts checked, and this handler does not apply
        /// that initial state.
        /// </summary>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            PivotHelper.ShowTotal(this.pivotGridSummary, chkShowTotal.Checked);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. gridControl and pivotGridSummary both use bindingSource as their
        /// DataSource. Four format conditions paint values below 0 red in SupplyQty, Qty,
        /// HangPriceAmount and CostMoney. cmbRowcount starts at "50000", and cheHasStock and
        /// chkShowTotal start checked. Column FieldName values must match StockQZB property names,
        /// or the cells stay blank.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQueryFormZB));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colSupplyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopNo = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBarcode = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewGoodsImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btViewGoodsImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSeriesOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearsOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFineness = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFeeTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWastage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1Fee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picGoodsIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridSummary = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldEnRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldOutRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField24 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.cheHasStock = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbBrandId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbRowcount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewGoodsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHasStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowcount.Properties)).BeginInit();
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
            this.pnlBase.Panel1.Controls.Add(this.cmbBrandId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx9);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.cmbRowcount);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.cheHasStock);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtBarcode);
            this.pnlBase.Panel1.Controls.Add(this.txtShopName);
            this.pnlBase.Panel1.Controls.Add(this.txtShopNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(1209, 105);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.tabControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 195);
            this.pnlGrid.Size = new System.Drawing.Size(1209, 559);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockQZBList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "库存金额查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1209, 51);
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
            // colSupplyQty
            // 
            this.colSupplyQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colSupplyQty.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colSupplyQty.AppearanceHeader.Options.UseFont = true;
            this.colSupplyQty.AppearanceHeader.Options.UseForeColor = true;
            this.colSupplyQty.Caption = "可用数量";
            this.colSupplyQty.FieldName = "SupplyQty";
            this.colSupplyQty.Name = "colSupplyQty";
            this.colSupplyQty.OptionsColumn.ReadOnly = true;
            this.colSupplyQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSupplyQty.Visible = true;
            this.colSupplyQty.VisibleIndex = 9;
            // 
            // colQty
            // 
            this.colQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colQty.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty.AppearanceHeader.Options.UseFont = true;
            this.colQty.AppearanceHeader.Options.UseForeColor = true;
            this.colQty.Caption = "库存数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:###,###}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 8;
            this.colQty.Width = 78;
            // 
            // colHangPriceAount
            // 
            this.colHangPriceAount.Caption = "吊牌金额";
            this.colHangPriceAount.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAount.FieldName = "HangPriceAmount";
            this.colHangPriceAount.Name = "colHangPriceAount";
            this.colHangPriceAount.OptionsColumn.ReadOnly = true;
            this.colHangPriceAount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmount", "{0:c}")});
            this.colHangPriceAount.Visible = true;
            this.colHangPriceAount.VisibleIndex = 14;
            this.colHangPriceAount.Width = 93;
            // 
            // colCostMoney
            // 
            this.colCostMoney.Caption = "成本金额";
            this.colCostMoney.FieldName = "CostMoney";
            this.colCostMoney.Name = "colCostMoney";
            this.colCostMoney.OptionsColumn.ReadOnly = true;
            this.colCostMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostMoney", "{0:c2}")});
            this.colCostMoney.Visible = true;
            this.colCostMoney.VisibleIndex = 12;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(8, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(128, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "仓库/店铺编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopNo
            // 
            this.txtShopNo.AlwaysShowButton = false;
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(139, 8);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShopNo.ReadOnly = false;
            this.txtShopNo.Size = new System.Drawing.Size(117, 21);
            this.txtShopNo.TabIndex = 0;
            this.txtShopNo.Click += new System.EventHandler(this.txtShopNo_Click);
            // 
            // txtShopName
            // 
            this.txtShopName.Enabled = false;
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(261, 8);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Properties.ReadOnly = true;
            this.txtShopName.ReadOnly = true;
            this.txtShopName.Size = new System.Drawing.Size(226, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.Location = new System.Drawing.Point(590, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(117, 21);
            this.txtBarcode.TabIndex = 2;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(503, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 24);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "商品条码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picGoodsIcon,
            this.btViewGoodsImage,
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(1199, 528);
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
            this.colWarehouseNameOfW,
            this.colGoodsTypeNameOfT,
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colQty,
            this.colEnRouteQty,
            this.colOutRouteQty,
            this.colSupplyQty,
            this.colSpecOfG,
            this.colPrice,
            this.colBrandNameOfB,
            this.colViewGoodsImage,
            this.colSeriesOfG,
            this.colYearsOfG,
            this.colHangPriceOfG,
            this.colHangPriceAount,
            this.colWarehouseNameOfW1,
            this.colCostMoney,
            this.colColor,
            this.colGoldFineness,
            this.colGoldCost,
            this.colFinishedWeight,
            this.colMainStoneCost,
            this.colAuxStoneCost,
            this.colTotalPrice,
            this.colWorkFeeTotal,
            this.colSizeValue,
            this.colPurity,
            this.colGoldWeight,
            this.colGoldWastage,
            this.colCertificate1No,
            this.colCertificate1Fee});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colSupplyQty;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colQty;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = 0;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colHangPriceAount;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition3.Value1 = 0;
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.colCostMoney;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition4.Value1 = 0;
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", this.colOutRouteQty, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", this.colQty, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", this.colEnRouteQty, "{0:n}")});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWarehouseNameOfW, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "仓库/店铺编号";
            this.colWarehouseNameOfW.FieldName = "WarehouseNo";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseNameOfW", "共：{0}行")});
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 0;
            this.colWarehouseNameOfW.Width = 112;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品分类";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeName";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 2;
            this.colGoodsTypeNameOfT.Width = 80;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNo";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 4;
            this.colGoodsNoOfG.Width = 91;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsName";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 5;
            this.colGoodsNameOfG.Width = 131;
            // 
            // colEnRouteQty
            // 
            this.colEnRouteQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colEnRouteQty.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colEnRouteQty.AppearanceHeader.Options.UseFont = true;
            this.colEnRouteQty.AppearanceHeader.Options.UseForeColor = true;
            this.colEnRouteQty.Caption = "待收货";
            this.colEnRouteQty.FieldName = "EnRouteQty";
            this.colEnRouteQty.Name = "colEnRouteQty";
            this.colEnRouteQty.OptionsColumn.ReadOnly = true;
            this.colEnRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", "{0:###,###}")});
            this.colEnRouteQty.Visible = true;
            this.colEnRouteQty.VisibleIndex = 10;
            this.colEnRouteQty.Width = 73;
            // 
            // colOutRouteQty
            // 
            this.colOutRouteQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colOutRouteQty.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colOutRouteQty.AppearanceHeader.Options.UseFont = true;
            this.colOutRouteQty.AppearanceHeader.Options.UseForeColor = true;
            this.colOutRouteQty.Caption = "待发货";
            this.colOutRouteQty.FieldName = "OutRouteQty";
            this.colOutRouteQty.Name = "colOutRouteQty";
            this.colOutRouteQty.OptionsColumn.ReadOnly = true;
            this.colOutRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", "{0:###,###}")});
            this.colOutRouteQty.Visible = true;
            this.colOutRouteQty.VisibleIndex = 11;
            this.colOutRouteQty.Width = 67;
            // 
            // colSpecOfG
            // 
            this.colSpecOfG.Caption = "规格";
            this.colSpecOfG.FieldName = "Spec";
            this.colSpecOfG.Name = "colSpecOfG";
            this.colSpecOfG.OptionsColumn.ReadOnly = true;
            this.colSpecOfG.Visible = true;
            this.colSpecOfG.VisibleIndex = 15;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandName";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 3;
            // 
            // colViewGoodsImage
            // 
            this.colViewGoodsImage.Caption = "大图";
            this.colViewGoodsImage.ColumnEdit = this.btViewGoodsImage;
            this.colViewGoodsImage.Name = "colViewGoodsImage";
            this.colViewGoodsImage.OptionsColumn.AllowMove = false;
            this.colViewGoodsImage.OptionsColumn.AllowSize = false;
            this.colViewGoodsImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colViewGoodsImage.OptionsColumn.FixedWidth = true;
            this.colViewGoodsImage.OptionsColumn.ReadOnly = true;
            this.colViewGoodsImage.OptionsFilter.AllowAutoFilter = false;
            this.colViewGoodsImage.OptionsFilter.AllowFilter = false;
            this.colViewGoodsImage.Visible = true;
            this.colViewGoodsImage.VisibleIndex = 6;
            this.colViewGoodsImage.Width = 45;
            // 
            // btViewGoodsImage
            // 
            this.btViewGoodsImage.AutoHeight = false;
            this.btViewGoodsImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btViewGoodsImage.Name = "btViewGoodsImage";
            this.btViewGoodsImage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btViewGoodsImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btViewGoodsImage_ButtonClick);
            // 
            // colSeriesOfG
            // 
            this.colSeriesOfG.Caption = "系列";
            this.colSeriesOfG.FieldName = "Series";
            this.colSeriesOfG.Name = "colSeriesOfG";
            this.colSeriesOfG.OptionsColumn.ReadOnly = true;
            this.colSeriesOfG.Visible = true;
            this.colSeriesOfG.VisibleIndex = 16;
            // 
            // colYearsOfG
            // 
            this.colYearsOfG.Caption = "年份";
            this.colYearsOfG.FieldName = "Years";
            this.colYearsOfG.Name = "colYearsOfG";
            this.colYearsOfG.OptionsColumn.ReadOnly = true;
            this.colYearsOfG.Visible = true;
            this.colYearsOfG.VisibleIndex = 17;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfG.FieldName = "HangPrice";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 13;
            // 
            // colWarehouseNameOfW1
            // 
            this.colWarehouseNameOfW1.Caption = "仓库/店铺名称";
            this.colWarehouseNameOfW1.FieldName = "WarehouseName";
            this.colWarehouseNameOfW1.Name = "colWarehouseNameOfW1";
            this.colWarehouseNameOfW1.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW1.Visible = true;
            this.colWarehouseNameOfW1.VisibleIndex = 1;
            this.colWarehouseNameOfW1.Width = 114;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Col";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 18;
            // 
            // colGoldFineness
            // 
            this.colGoldFineness.Caption = "成色";
            this.colGoldFineness.FieldName = "GoldFineness";
            this.colGoldFineness.Name = "colGoldFineness";
            this.colGoldFineness.OptionsColumn.ReadOnly = true;
            this.colGoldFineness.Visible = true;
            this.colGoldFineness.VisibleIndex = 19;
            // 
            // colGoldCost
            // 
            this.colGoldCost.Caption = "金总价";
            this.colGoldCost.FieldName = "GoldCost";
            this.colGoldCost.Name = "colGoldCost";
            this.colGoldCost.OptionsColumn.ReadOnly = true;
            this.colGoldCost.Visible = true;
            this.colGoldCost.VisibleIndex = 20;
            // 
            // colFinishedWeight
            // 
            this.colFinishedWeight.Caption = "总重g";
            this.colFinishedWeight.FieldName = "FinishedWeight";
            this.colFinishedWeight.Name = "colFinishedWeight";
            this.colFinishedWeight.OptionsColumn.ReadOnly = true;
            this.colFinishedWeight.Visible = true;
            this.colFinishedWeight.VisibleIndex = 21;
            // 
            // colMainStoneCost
            // 
            this.colMainStoneCost.Caption = "主石金额";
            this.colMainStoneCost.FieldName = "MainStoneCost";
            this.colMainStoneCost.Name = "colMainStoneCost";
            this.colMainStoneCost.OptionsColumn.ReadOnly = true;
            this.colMainStoneCost.Visible = true;
            this.colMainStoneCost.VisibleIndex = 22;
            // 
            // colAuxStoneCost
            // 
            this.colAuxStoneCost.Caption = "副石金额";
            this.colAuxStoneCost.FieldName = "AuxStoneCost";
            this.colAuxStoneCost.Name = "colAuxStoneCost";
            this.colAuxStoneCost.OptionsColumn.ReadOnly = true;
            this.colAuxStoneCost.Visible = true;
            this.colAuxStoneCost.VisibleIndex = 23;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "总价";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.ReadOnly = true;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 24;
            // 
            // colWorkFeeTotal
            // 
            this.colWorkFeeTotal.Caption = "加工费合计";
            this.colWorkFeeTotal.FieldName = "WorkFeeTotal";
            this.colWorkFeeTotal.Name = "colWorkFeeTotal";
            this.colWorkFeeTotal.OptionsColumn.ReadOnly = true;
            this.colWorkFeeTotal.Visible = true;
            this.colWorkFeeTotal.VisibleIndex = 25;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "手寸";
            this.colSizeValue.FieldName = "JewelrySize";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 26;
            // 
            // colPurity
            // 
            this.colPurity.Caption = "净度";
            this.colPurity.FieldName = "Purity";
            this.colPurity.Name = "colPurity";
            this.colPurity.OptionsColumn.ReadOnly = true;
            this.colPurity.Visible = true;
            this.colPurity.VisibleIndex = 27;
            // 
            // colGoldWeight
            // 
            this.colGoldWeight.Caption = "净重";
            this.colGoldWeight.FieldName = "GoldWeight";
            this.colGoldWeight.Name = "colGoldWeight";
            this.colGoldWeight.Visible = true;
            this.colGoldWeight.VisibleIndex = 28;
            // 
            // colGoldWastage
            // 
            this.colGoldWastage.Caption = "损耗";
            this.colGoldWastage.FieldName = "GoldWastage";
            this.colGoldWastage.Name = "colGoldWastage";
            this.colGoldWastage.Visible = true;
            this.colGoldWastage.VisibleIndex = 29;
            // 
            // colCertificate1No
            // 
            this.colCertificate1No.Caption = "证书号";
            this.colCertificate1No.FieldName = "Certificate1No";
            this.colCertificate1No.Name = "colCertificate1No";
            this.colCertificate1No.Visible = true;
            this.colCertificate1No.VisibleIndex = 30;
            // 
            // colCertificate1Fee
            // 
            this.colCertificate1Fee.Caption = "证书费";
            this.colCertificate1Fee.FieldName = "Certificate1Fee";
            this.colCertificate1Fee.Name = "colCertificate1Fee";
            this.colCertificate1Fee.Visible = true;
            this.colCertificate1Fee.VisibleIndex = 31;
            // 
            // picGoodsIcon
            // 
            this.picGoodsIcon.Name = "picGoodsIcon";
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
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(1205, 555);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1199, 528);
            this.xtraTabPage1.Text = "详细数据";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pivotGridSummary);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1199, 528);
            this.xtraTabPage3.Text = "汇总分析";
            // 
            // pivotGridSummary
            // 
            this.pivotGridSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridSummary.DataSource = this.bindingSource;
            this.pivotGridSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridSummary.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridFieldEnRouteQty,
            this.pivotGridFieldOutRouteQty,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField5,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField24});
            this.pivotGridSummary.Location = new System.Drawing.Point(0, 0);
            this.pivotGridSummary.Name = "pivotGridSummary";
            this.pivotGridSummary.OptionsDataField.AreaIndex = 1;
            this.pivotGridSummary.Size = new System.Drawing.Size(1199, 528);
            this.pivotGridSummary.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 1;
            this.pivotGridField1.Caption = "商品编号";
            this.pivotGridField1.FieldName = "GoodsNo";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 0;
            this.pivotGridField2.Caption = "仓库/店铺";
            this.pivotGridField2.FieldName = "WarehouseName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "商品名称";
            this.pivotGridField3.FieldName = "GoodsName";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "数量";
            this.pivotGridField4.FieldName = "Qty";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridFieldEnRouteQty
            // 
            this.pivotGridFieldEnRouteQty.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridFieldEnRouteQty.AreaIndex = 1;
            this.pivotGridFieldEnRouteQty.Caption = "待收货";
            this.pivotGridFieldEnRouteQty.FieldName = "EnRouteQty";
            this.pivotGridFieldEnRouteQty.Name = "pivotGridFieldEnRouteQty";
            // 
            // pivotGridFieldOutRouteQty
            // 
            this.pivotGridFieldOutRouteQty.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridFieldOutRouteQty.AreaIndex = 0;
            this.pivotGridFieldOutRouteQty.Caption = "待发货";
            this.pivotGridFieldOutRouteQty.FieldName = "OutRouteQty";
            this.pivotGridFieldOutRouteQty.Name = "pivotGridFieldOutRouteQty";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField8.AreaIndex = 1;
            this.pivotGridField8.Caption = "金额";
            this.pivotGridField8.FieldName = "CostMoney";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.AreaIndex = 3;
            this.pivotGridField9.Caption = "商品分类";
            this.pivotGridField9.FieldName = "GoodsTypeName";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 4;
            this.pivotGridField5.Caption = "品牌";
            this.pivotGridField5.FieldName = "BrandName";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AreaIndex = 5;
            this.pivotGridField11.Caption = "年份";
            this.pivotGridField11.FieldName = "Years";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AreaIndex = 6;
            this.pivotGridField12.Caption = "系列";
            this.pivotGridField12.FieldName = "Series";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.AreaIndex = 7;
            this.pivotGridField13.Caption = "仓库/店铺编号";
            this.pivotGridField13.FieldName = "WarehouseNo";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField14.AreaIndex = 2;
            this.pivotGridField14.Caption = "可用数量";
            this.pivotGridField14.FieldName = "SupplyQty";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField24
            // 
            this.pivotGridField24.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField24.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField24.AreaIndex = 2;
            this.pivotGridField24.Caption = "吊牌额";
            this.pivotGridField24.FieldName = "HangPriceAmount";
            this.pivotGridField24.Name = "pivotGridField24";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Enabled = false;
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(261, 40);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(226, 21);
            this.txtGoodsName.TabIndex = 14;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(139, 40);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 13;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsNo_GoodsChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(49, 37);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(87, 24);
            this.labelEx4.TabIndex = 15;
            this.labelEx4.Text = "商品编号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(503, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(85, 24);
            this.labelEx3.TabIndex = 26;
            this.labelEx3.Text = "系列：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(35, 71);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(101, 24);
            this.labelEx5.TabIndex = 28;
            this.labelEx5.Text = "商品类型：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeCode
            // 
            this.txtGoodsTypeCode.AlwaysShowButton = false;
            this.txtGoodsTypeCode.EnterMoveNextControl = true;
            this.txtGoodsTypeCode.Location = new System.Drawing.Point(139, 71);
            this.txtGoodsTypeCode.Name = "txtGoodsTypeCode";
            this.txtGoodsTypeCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtGoodsTypeCode.ReadOnly = false;
            this.txtGoodsTypeCode.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeCode.TabIndex = 27;
            // 
            // cheHasStock
            // 
            this.cheHasStock.DefaultChecked = true;
            this.cheHasStock.EditValue = true;
            this.cheHasStock.Location = new System.Drawing.Point(750, 8);
            this.cheHasStock.Name = "cheHasStock";
            this.cheHasStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cheHasStock.Properties.Appearance.Options.UseBackColor = true;
            this.cheHasStock.Properties.Caption = "只查有库存的商品";
            this.cheHasStock.ReadOnly = false;
            this.cheHasStock.Size = new System.Drawing.Size(149, 19);
            this.cheHasStock.TabIndex = 29;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(712, 40);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 31;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(590, 40);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 33;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(804, 40);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 32;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(369, 71);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(117, 21);
            this.txtDeptCode.TabIndex = 34;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptName_ButtonClick);
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(278, 68);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 24);
            this.labelEx7.TabIndex = 35;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(906, 8);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 39;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // cmbBrandId
            // 
            this.cmbBrandId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBrandId.Location = new System.Drawing.Point(804, 70);
            this.cmbBrandId.Name = "cmbBrandId";
            this.cmbBrandId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBrandId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBrandId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrandId.ReadOnly = false;
            this.cmbBrandId.Size = new System.Drawing.Size(117, 21);
            this.cmbBrandId.TabIndex = 41;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(712, 70);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(85, 24);
            this.labelEx8.TabIndex = 40;
            this.labelEx8.Text = "品牌：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRowcount
            // 
            this.cmbRowcount.EditValue = "50000";
            this.cmbRowcount.Location = new System.Drawing.Point(590, 71);
            this.cmbRowcount.Name = "cmbRowcount";
            this.cmbRowcount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRowcount.Properties.Items.AddRange(new object[] {
            "10000",
            "20000",
            "50000",
            "100000"});
            this.cmbRowcount.Size = new System.Drawing.Size(117, 21);
            this.cmbRowcount.TabIndex = 42;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(498, 70);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(85, 24);
            this.labelEx9.TabIndex = 43;
            this.labelEx9.Text = "行数：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StockQueryFormZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 754);
            this.Name = "StockQueryFormZB";
            this.Text = "库存金额查询";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewGoodsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHasStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowcount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.ButtonEditEx txtShopNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcode;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtShopName;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colEnRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOutRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecOfG;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridSummary;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldEnRouteQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldOutRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picGoodsIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        /// <summary>
        /// Repository button for the 大图 column. Its ButtonClick opens the image of the current
        /// row's goods.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btViewGoodsImage;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraGrid.Columns.GridColumn colViewGoodsImage;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colYearsOfG;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAount;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Text shows the goods type name, and Tag holds the code set by
        /// txtGoodsTypeId_ButtonClick.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCostMoney;
        private GARTEDOR.UtilityControls.CheckEditEx cheHasStock;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Text shows the department name, and Tag holds the code set by txtDeptName_ButtonClick.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptCode;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField24;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBrandId;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        /// <summary>
        /// Its text is parsed by Query into the request's Rowcount, and free text that is not a
        /// number falls back to 9999999.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbRowcount;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFineness;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldCost;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFeeTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPurity;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWastage;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1No;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1Fee;
    }

}
