/*
 * Shows a stock business detail report. A filter panel (date range, business type, warehouse,
 * goods, goods type, series, year) drives one query, and its result is bound through bindingSource
 * to both the detail grid and the pivot grid on separate tabs. OnLoad and the Load handler fill
 * the combo boxes. Query builds the request with GetQueryRequest, adds the goods-type code kept in
 * txtGoodsTypeId.Tag, and calls Rpc. Picker events keep the read-only name boxes in step with the
 * chosen warehouse and goods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 仓库业务明细表
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "库存管理.仓库业务明细表", IsPop = false, IsShowInMenu = false, Sequence = 100, Image = "报表")]
    public partial class StockBizDetailForm : ListBaseForm, IUIFormat
    {
        public StockBizDetailForm()
        {
            this.InitializeComponent();
            // The warehouse handler is attached here in code, while the goods and goods-type
            // handlers are attached inside InitializeComponent.
            this.txtWareHouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWareHouseId_WarehouseChanged);
        }
        /// <summary>
        /// 当前查询后的数据集
        /// </summary>
        private StockBizDetailList list = new StockBizDetailList();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.txtBillDate.DateSelectorType = DateSelectorType.AccountMounth;
            // Series and years each have their own try block, so a failure loading series is
            // reported and years still load.
            try
            {
                //系列
                VPubGoodsSeriesList list = VPubGoodsSeriesProxy.Select("", "Series");
                // Adds an empty entry only when none is already present, so the combo offers
                // exactly one blank choice.
                if (list.FindAll(c => c.Series == "").Count == 0)
                {
                    list.InsertEmpty();
                }
                // The Series string serves as both the stored value and the shown text.
                this.cmbSeries.Bind(list, (VPubGoodsSeries obj, out object value, out string text) =>
                {
                    value = obj.Series;
                    text = obj.Series;
                }
                );
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }

            try
            {
                //年份
                VPubGoodsYearList list = VPubGoodsYearProxy.Select("", "Years");
                // Same rule as for series: insert a blank year only if the list has none.
                if (list.FindAll(c => c.Years == "").Count == 0)
                {
                    list.InsertEmpty();
                }
                this.cmbYears.Bind(list, (VPubGoodsYear obj, out object value, out string text) =>
                {
                    value = obj.Years;
                    text = obj.Years;
                }
                );
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        void txtWareHouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            // A null warehouse blanks the name box, so clearing the picker also clears the
            // displayed name.
            Warehouse warehouse = sender.Warehouse;
            if (warehouse != null)
            {
                txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                txtWarehouseName.Text = "";
            }
        }
        /// <summary>
        /// 搜索
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            StockBizDetailRequest request = this.GetQueryRequest<StockBizDetailRequest>();

            request.ActionMode = StockBizDetailRequest.ActionType.QueryGood;
            // Tag is set only by txtGoodsTypeId_ButtonClick; until a type is picked, or if Tag
            // holds a non-string, the `as` cast yields null.
            request.GoodsTypeCode = txtGoodsTypeId.Tag as string;

            // Stops before any remote call when either end of the date range is null or empty.
            if (string.IsNullOrEmpty(request.StartDate) || string.IsNullOrEmpty(request.EndDate))
            {
                CommonTools.ShowMsg("请选择正确的日期统计范围！");
                return;
            }
            Response<StockBizDetailList> response;

            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // Clearing first means a failed call leaves the grids empty rather than showing
                // the previous result.
                this.bindingSource.Clear();
                response = Rpc.Call<StockBizDetailList>(request);
                if (response.IsDone)
                {
                    // The list field is kept pointing at the same data that is bound to the grids.
                    list = response.Value;
                    this.bindingSource.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowWarning(response.Exception.ToString());
                }
            }
            finally
            {
                // The wait dialog closes even if Rpc.Call throws; there is no catch, so the
                // exception still propagates.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 布局信息
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            // Only the detail grid's layout is saved or restored; the pivot grid's layout is not.
            this.SaveLayout(gridControl);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            this.ToDefaultLayout(gridControl);
        }

        /// <summary>
        /// 打印
        /// </summary>
        [MethodProperty(MethodName = "打印")]
        void Print()
        {
            this.gridControl.ShowPrintPreview();
        }

        //业务类型加载
        private void StockBizDetailForm_Load(object sender, EventArgs e)
        { 
            StoIoTypeRequest request = new StoIoTypeRequest();
            Response<StoIoTypeList> response = Rpc.Call<StoIoTypeList>(request);
            if (response.IsDone)
            {
                // Unlike the series and year lists, an empty entry is always inserted here without
                // checking for an existing one.
                response.Value.InsertEmpty();
                this.cmbIoTypeFlag.Bind(response.Value, (StoIoType obj, out object value, out string text) =>
                {
                    value = obj.IoTypeFlag;
                    text = obj.IoTypeName;
                }
                );
            }
            else
            {
                CommonTools.ShowWarning(response.Exception.ToString());
            }
        }

        /// <summary>
        /// 隐藏价格
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.None)]
        internal void HiddenPurchPrice()
        {
            // Marks the cost price, in and out cost, and the stock before and after quantity,
            // price and amount columns as sensitive.
            base.SetSensitiveColumn(new List<GridColumn>() { colPrice, colInCost, colOutCost,
            colStockNewMoney,colStockNewPrice,colStockNewQty,
            colStockOldMoney,colStockOldPrice,colStockOldQty});
            // Only the in-cost and out-cost pivot fields are marked.
            base.SetSensitiveColumn(new List<PivotGridField>() { fieldInCost, fieldOutCost });
        }

        void txtGoodsId_GoodsChanged(GoodsButtonEdit sender)
        {
            Goods goods = sender.Goods;
            if (goods != null)
            {
                this.txtGoodsName.Text = goods.GoodsName;
            }
            else
            {
                this.txtGoodsName.Text = "";
            }
        }

        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType goodsType;
            // Tag and Text change only when a type is chosen; cancelling the picker keeps the
            // previous selection.
            if (SelectGoodsTypeForm.Get(out goodsType))
            {
                this.txtGoodsTypeId.Tag = goodsType.Code;
                this.txtGoodsTypeId.Text = goodsType.GoodsTypeName;
            }
        }

        public void DecimalDigitsFormat()
        {
            // Applies the configured quantity formatting to colInQty only.
            FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, new GridColumn[] {  this.colInQty});
        }
        /// <summary>
        /// 显示数据透视表的总项
        /// </summary>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the check box state to PivotHelper each time it changes.
            PivotHelper.ShowTotal(this.pivotGridControl1, this.chkShowTotal.Checked);
        }
    }
}
