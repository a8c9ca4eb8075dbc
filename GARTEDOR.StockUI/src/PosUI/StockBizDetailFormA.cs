/*
 * Builds a daily warehouse business detail report. The filter controls feed a request that Query
 * sends over Rpc, and the returned StockBizDetailList is bound through bindingSource into the
 * pivot grid. OnLoad fills the business-type, series and year combo boxes. The picker handlers
 * keep the read-only name boxes and the goods-type Tag in step with the user's choices. The radio
 * group rearranges pivot fields after resetting them through pivotHelper, and the toolbar actions
 * (query, layout, print, export) are exposed through MethodProperty attributes.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.Report;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 仓库每日业务明细表
    /// 主页面。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.仓库每日业务明细表", IsPop = false, Sequence = 100, IsHR = true, IsShowInMenu=false, Image = "报表")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    public partial class StockBizDetailFormA : ListBaseForm
    {
        /// <summary>
        /// Holds the most recent successful query result; it starts as an empty list and is
        /// replaced only when Query gets a completed response.
        /// </summary>
        MOD.StockBizDetailList list = new MOD.StockBizDetailList();

        PivotHelper pivotHelper = new PivotHelper();

        //构造函数
        public StockBizDetailFormA()
        {
            InitializeComponent();

            RegEvent();
        }

        /// <summary>
        /// 注册事件.
        /// </summary>
        private void RegEvent()
        {
            txtWareHouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWareHouseId_WarehouseChanged);

            pivotHelper.Bind(pivotGridControl1);

            // Removing the handler before adding it keeps it attached once, so a second RegEvent
            // call would not make each selection run the handler twice.
            rgPivotViewType.SelectedIndexChanged -= new EventHandler(rgPivotViewType_SelectedIndexChanged);
            rgPivotViewType.SelectedIndexChanged += new EventHandler(rgPivotViewType_SelectedIndexChanged);
        }

        /// <summary>
        /// 切换商品视图形态.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgPivotViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the fields first so that each choice starts from the same layout instead of
            // stacking on the previous one's moves.
            pivotHelper.PivotDefault();

            // The switch uses the item position, not the item value: position 0 carries value 1,
            // position 1 carries value 2, and position 2 (value 0, the default item) falls to the
            // default branch and keeps only the reset layout.
            switch (rgPivotViewType.SelectedIndex)
            {
                case 0://区分颜色尺码
                    ControlUtil.SetPivotGridArea(DevExpress.XtraPivotGrid.PivotArea.RowArea,
                        pivotGridFieldColor, pivotGridFieldSizeValue);
                    break;
                case 1://显示商品类别
                    ControlUtil.SetPivotGridArea(DevExpress.XtraPivotGrid.PivotArea.RowArea,
                        pivotGridFieldGoodsTypeName);

                    // Placing the goods-type field at row position 1 puts it after the field at
                    // position 0 (the warehouse field in the designer layout) rather than at the
                    // end of the row area.
                    pivotGridFieldGoodsTypeName.AreaIndex = 1;
                    break;
                default:
                    break;
            }
        }

        //装载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Replaces the designer's today setting, so the date range opens on the current month.
            txtBillDate.DateSelectorType = DateSelectorType.本月;

            StoIoTypeRequest request_IoType = new StoIoTypeRequest();
            Response<MOD.StoIoTypeList> response_StoIoType = Rpc.Call<MOD.StoIoTypeList>(request_IoType);
            if (response_StoIoType.IsDone)
            {
                // The blank entry is added without checking for an existing one, unlike the series
                // and year lists below.
                response_StoIoType.Value.InsertEmpty();
                cmbIoTypeFlag.Bind<MOD.StoIoType>(response_StoIoType.Value,
                     delegate(MOD.StoIoType obj, out object value, out string text)
                     {
                         value = obj.IoTypeFlag;
                         text = obj.IoTypeName;
                     });
            }
            else
            {
                CommonTools.ShowWarning(response_StoIoType.Exception.ToString());
            }


            //系列
            try
            {
                MOD.VPubGoodsSeriesList goodsSeries = VPubGoodsSeriesProxy.Select("", "Series");
                // A blank entry is added only when no series is already an empty string, so the
                // list never gets two blank rows.
                if (goodsSeries.FindAll(delegate(MOD.VPubGoodsSeries c) { return c.Series == ""; }).Count == 0)
                {
                    goodsSeries.InsertEmpty();
                }
                // Value and text are both the series string, so the selected value is the name
                // itself.
                cmbSeries.Bind<MOD.VPubGoodsSeries>(goodsSeries
                    , delegate(MOD.VPubGoodsSeries obj, out object value, out string text)
                    {
                        value = obj.Series;
                        text = obj.Series;
                    });
            }
            catch (Exception ex)
            {
                // Series and years load in separate try blocks, so a failure here is reported and
                // the year list still loads.
                CommonTools.ShowError(ex);
            }


            //年份
            try
            {
                MOD.VPubGoodsYearList yearList = VPubGoodsYearProxy.Select("", "Years");
                if (yearList.FindAll(delegate(MOD.VPubGoodsYear c) { return c.Years == ""; }).Count == 0)
                {
                    yearList.InsertEmpty();
                }
                cmbYears.Bind<MOD.VPubGoodsYear>(yearList
                    , delegate(MOD.VPubGoodsYear obj, out object value, out string text)
                    {
                        value = obj.Years;
                        text = obj.Years;
                    });
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        //查询
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            //明细数据
            StockBizDetailRequest request = GetQueryRequest<StockBizDetailRequest>();
            request.ActionMode = StockBizDetailRequest.ActionType.Query;
            // The code comes from the Tag set by the goods-type picker, not from the typed text;
            // if nothing was ever picked, `as` yields null.
            request.GoodsTypeCode = txtGoodsTypeId.Tag as String;

            try
            {
                CommonTools.ShowWait("正在检索数据，请稍候...");

                // Clearing before the call means a failed query leaves an empty grid rather than
                // stale rows from an earlier search.
                bindingSource.Clear();

                Response<MOD.StockBizDetailList> response = Rpc.Call<MOD.StockBizDetailList>(request);
                if (response.IsDone)
                {
                    list = response.Value;
                    bindingSource.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowWarning(response.Exception.ToString());
                }
            }
            finally
            {
                // Runs even when the call throws, so the wait message is always closed.
                CommonTools.CloseWait();
            }
        }

        //保存布局
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Save")]
        private void SavePivotLayout()
        {
            SaveLayout(pivotGridControl1);
        }

        //恢复布局
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        private void ToPivotDefaultLayout()
        {
            ToDefaultLayout(pivotGridControl1);
        }

        //打印
        [MethodProperty(MethodName = "打印")]
        private void Print()
        {

            pivotGridControl1.ShowPrintPreview();
        }

        //导出
        [MethodProperty(MethodName = "导出")]
        protected void Export()
        {
            ControlUtil.ExportPivotGrid("仓库每日业务表", pivotGridControl1);
        }


        /// <summary>
        /// 仓库选择事件.
        /// </summary>
        /// <param name="sender"></param>
        private void txtWareHouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            MOD.Warehouse warehouse = sender.Warehouse;
            if (warehouse != null)
            {
                // Mirrors the chosen warehouse's name into the read-only box; a null selection
                // clears it.
                txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                txtWarehouseName.Text = "";
            }
        }

        /// <summary>
        /// 商品ID的选择事件.
        /// </summary>
        /// <param name="sender"></param>
        private void txtGoodsId_GoodsChanged(GoodsButtonEdit sender)
        {
            MOD.Goods goods = sender.Goods;
            if (goods != null)
            {
                // Same pattern as the warehouse box: a goods name when one is chosen, otherwise an
                // empty string.
                txtGoodsName.Text = goods.GoodsName;
            }
            else
            {
                txtGoodsName.Text = "";
            }
        }

        /// <summary>
        /// 显示汇总报表的合计项.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            PivotHelper.ShowTotal(pivotGridControl1, chkShowTotal.Checked);
        }

        /// <summary>
        /// 商品类别选择.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            MOD.GoodsType goodsType;
            // When the picker returns false, Tag and Text keep their previous values, so the
            // earlier selection still applies to the next query.
            if (SelectGoodsTypeForm.Get(out goodsType)) //获取用户的选择信息，失败则说明用户未选择
            {
                // Tag keeps the code that Query sends, while Text only shows the name.
                txtGoodsTypeId.Tag = goodsType.Code;
                txtGoodsTypeId.Text = goodsType.GoodsTypeName;
            }
        }
    }
}
