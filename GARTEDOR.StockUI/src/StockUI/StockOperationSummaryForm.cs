/*
 * Builds a warehouse activity summary for a date range and shows it in a read-only grid. Filters
 * are warehouse, goods type, goods number, series and year. The constructor wires the warehouse
 * lookup and fills the series and year combos. Load records every column's designer position in
 * columnsList. Query checks the filters, calls HideColumns to restore positions and hide the
 * dimensions not requested, then fetches a StockQueryList over Rpc and binds it. Print reads the
 * list kept by the last successful query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using GARTEDOR.SelectData;
using GARTEDOR.Report;


namespace GARTEDOR.StockUI
{
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "库存管理.仓库业务汇总表", IsPop = false, Sequence = 100, IsShowInMenu = false,Image="报表")]
    public partial class StockOperationSummaryForm : ListBaseForm, IUIFormat
    {
        public StockOperationSummaryForm()
        {
            InitializeComponent();

            // This overrides the designer's All setting, so the selector starts as Custom with no
            // dates (IsDateNull is true); Query refuses to run until a range is picked.
            this.txtBillDate.DateSelectorType = UtilityControls.DateSelectorType.Custom;
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);

            // A failed combo fill is reported but does not stop the form from opening.
            try
            {
                ComboxUtil.FillGoodsSeriesCombox(cmbSeries, true);
                ComboxUtil.FillGoodsYearCombox(cmbYears, true);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Holds the last successful query result for Print. It starts empty, so Print does nothing
        /// before the first query.
        /// </summary>
        StockQueryList list = new StockQueryList();
        /// <summary>
        /// Pairs each grid column with its original VisibleIndex so HideColumns can undo the hiding
        /// done by earlier queries.
        /// </summary>
        List<KeyValuePair<GridColumn, int>> columnsList = new List<KeyValuePair<GridColumn, int>>();
        /// <summary>
        /// Load runs after InitializeComponent, so the indexes captured are the designer's: for
        /// example 0 for colWarehouseName and 1 for colGoodsNo.
        /// </summary>
        private void StockOperationSummaryForm_Load(object sender, EventArgs e)
        {
            foreach (GridColumn c in this.gridView.Columns)
            {
                var v = new KeyValuePair<GridColumn, int>(c, c.VisibleIndex);
                columnsList.Add(v);
            }
        }


        #region HideColumns 控制列的显示隔离
        /// <summary>
        /// HideColumns 控制列的显示隔离
        /// </summary>
        private void HideColumns(bool hideWarehouse, bool hideGoods)
        {
            //先恢复到上次查询的样式(如果第一次查询，会放置到起的默认样式)
            foreach (var v in columnsList)
            {
                // In the DevExpress grid, giving a column a non-negative VisibleIndex shows it
                // again, so columns hidden by the previous query return to their original places.
                v.Key.VisibleIndex = v.Value;
            }

            if (hideWarehouse)
            {
                this.colWarehouseName.Visible = false;
            }

            // Twelve goods-level columns are hidden when results are not broken down by goods.
            if (hideGoods)
            {
                this.colGoodsNo.Visible = false;
                this.colGoodsName.Visible = false;

                this.colYears.Visible = false;
                this.colSeries.Visible = false;
                this.colSizeValue.Visible = false;
                this.colColor.Visible = false;
                this.colProperty1.Visible = false;
                this.colProperty2.Visible = false;
                this.colProperty3.Visible = false;
                this.colGoodsTypeName.Visible = false;
                this.colBrandName.Visible = false;
                this.colHangPrice.Visible = false;
            }
        }
        #endregion

        private void txtWarehouseId_WarehouseChanged(GARTEDOR.SelectData.WarehouseButtonEdit sender)
        {
            GARTEDOR.MOD.Warehouse o = sender.Warehouse;
            // A cleared selection also clears the name box, so it never shows a stale warehouse.
            if (o != null)
            {
                this.txtWarehouseName.Text = o.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }


        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            // WarehouseId, checked below, comes from the request built by the base form and is not
            // set in this method.
            StockQueryRequest request = base.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.QueryByDay;
            request.GoodsTypeCode = this.txtGoodsTypeId.Tag as string;
            request.GoodsNo = txtGoodsNo.Text;
            request.WarehouseDetail = chkWarehouseDetail.Checked ? 1 : 0;
            request.GoodsDetail = chkGoodsDetail.Checked ? 1 : 0;

            // Both breakdowns together with no warehouse is refused before any columns change or
            // any call is made.
            if (chkWarehouseDetail.Checked == true && chkGoodsDetail.Checked == true && string.IsNullOrEmpty(request.WarehouseId))
            {
                CommonTools.ShowMsg("如果同时选择了【明细到仓库】和【明细到商品】，请指定一个仓库，以避免给系统带来太大的压力。");
                return;
            }

            //隔绝什么维度的数据
            HideColumns(!chkWarehouseDetail.Checked, !chkGoodsDetail.Checked);

            // A range left empty (the Custom start with no dates) is no exact range either.
            if (txtBillDate.DateSelectorType == UtilityControls.DateSelectorType.All || txtBillDate.IsDateNull)
            {
                CommonTools.ShowMsg("请选择确切的日期查询范围");
                return;
            }

            // .Date drops the time part, so an end date on the 31st of a month sends the 1st of
            // the next month, formatted as a short date string in the current culture.
            request.NextStartDate = txtBillDate.EndDate.AddDays(1).Date.ToShortDateString();
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The grid is emptied before the call, so a failed call leaves it blank. The list
                // field keeps its previous value.
                this.bindingSource.Clear();
                var dsListR = Rpc.Call<StockQueryList>(request);

                if (dsListR.IsDone)
                {
                    list = dsListR.Value;
                    bindingSource.DataSource = dsListR.Value;
                }
                else
                {
                    CommonTools.ShowWarning(dsListR.Exception.ToString());
                }
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            this.SaveLayout(this.gridControl);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            this.ToDefaultLayout(this.gridControl);
        }


        /// <summary>
        /// Only the cost money columns are listed; the tag-price H columns are not treated as
        /// sensitive.
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.HiddenSensitive)]
        internal void HiddenPurchPrice()
        {

            List<GridColumn> cols = new List<GridColumn>() {
                this.colQcMoney,
                this.colPiMoney,
                this.colPrMoney,
                this.colOoMoney,
                this.colMoMoney,
                this.colOiMoney,
                this.colMiMoney,
                this.colCpMoney,
                this.colClMoney,
                this.colRoMoney,
                this.colRrMoney,
                this.colQmMoney,

                this.colSoMoney,
                this.colSrMoney,
                this.colBpMoney,
                this.colJrMoney,
                this.colJiMoney,
                this.colJoMoney,
                this.colJtMoney,
                this.colJfMoney
            };

            this.SetSensitiveColumn(cols);

        }


        private void Print()
        {
            try
            {
                // An empty result, or no query yet, produces no report.
                if (list.Count == 0) return;
                StockOperationSummaryReport report = new StockOperationSummaryReport();
                report.strBeginDate = txtBillDate.BeginDate.ToString();
                report.strEndDate = txtBillDate.EndDate.ToString();
                report.SetData(list);
                this.ShowPreview(report);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        public void DecimalDigitsFormat()
        {
            // Only quantity columns get the configured number of decimal places. JfQty, SqdrQty,
            // BqdcQty and all money columns keep their own formats.
            FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty,
                 colQcQty,
                 colPiQty,
                 colPrQty,
                colOoQty,
                colOiQty,
                colMoQty,
                colMiQty,
                colCpQty,
                colClQty,
                colRoQty,
                colRrQty,
                colQmQty,

                this.colSoQty,
                this.colSrQty,
                this.colBpQty,
                this.colJrQty,
                this.colJiQty,
                this.colJoQty,
                this.colJtQty);
        }

        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType g;
            // If the user cancels, the earlier Tag and Text stay. Query sends Tag, the code, as
            // GoodsTypeCode; Text is only for display.
            if (SelectGoodsTypeForm.Get(out g))
            {
                this.txtGoodsTypeId.Tag = g.Code;
                this.txtGoodsTypeId.Text = g.GoodsTypeName;
            }
        }
    }
}
