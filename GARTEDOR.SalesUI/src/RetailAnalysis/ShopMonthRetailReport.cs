/*
 * Monthly retail analysis screen: the user picks a date range and a shop, Query fetches two result
 * sets through RpRetailShopYyyymmProxy, and SetDataSource binds one of them to the shared
 * bindingSource that both the chart and the pivot grid read. The 汇总 checkbox swaps which stored
 * list is bound without querying again, and chkLabel drives label visibility on every chart
 * series. Until Query has run, both lists are the empty instances created with the fields, so
 * toggling the checkboxes shows nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BLL;

namespace GARTEDOR.SalesUI.RetailAnalysis
{
    [ModuleInfo(ModuleName = "零售管理.零售分析.每月零售分析", IsPop = false, Sequence = 1001, Image = "报表", ModuleType = ModuleTypes.Report)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    public partial class ShopMonthRetailReport : ListBaseForm
    {
        public ShopMonthRetailReport(object formParam)
            : base()
        {
            InitializeComponent();
            base.FormParam = formParam as FormParam;

            // Replaces the designer's 近一年 default, so the form opens with the current month
            // selected.
            txtBillDate.DateSelectorType = DateSelectorType.本月;
            //当登陆的是门对门管理系统时
            if (Global.SystemType == Global.SubSystemType.门对门管理系统)
            {
                // In the 门对门 subsystem the shop is fixed to the logged-in shop: Tag holds its id,
                // the text and name boxes are filled directly, and the editor is made read-only.
                txtWarehouseId.Tag = Global.Shop.WarehouseId;
                txtWarehouseId.Text = Global.Shop.WarehouseNo;
                this.txtWarehouseName.Text = Global.Shop.WarehouseName;
                txtWarehouseId.ReadOnly = true;
            }
        }

        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse wh = sender.Warehouse;
            if (wh != null)
            {
                this.txtWarehouseName.Text = wh.WarehouseName;                
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }

        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            // The range spans whole days, from 00:00:00 on the begin date to 23:59:59 on the end
            // date, and the shop is matched on the warehouse number typed in the editor.
            SqlBuilder builder = SqlBuilder.And().Add(SqlBuilder.BetweenTime("m.bill_date"
                    , txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00"
                    , txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59"))
                     .Add(SqlBuilder.Equal("w.warehouse_no", txtWarehouseId.Text));
             
            // Only when IsUseDataPurview is 1 is a further AND clause added, limiting
            // w.WAREHOUSE_ID to what DataPurviewBO returns for the current user.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                builder.Add(SqlBuilder.And(DataPurviewBO.getWarehouseSqlClause("w.WAREHOUSE_ID",Global.User)));
            }
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The same filter string is sent twice; the call with "0" fills listForShop and
                // the call with "1" fills listForTotal, so the checkbox can switch between them
                // later.
                this.listForShop = RpRetailShopYyyymmProxy.Select("0", Global.LoginInfo.CompInfo.ComId, builder.ToString());
                this.listForTotal =RpRetailShopYyyymmProxy.Select("1", Global.LoginInfo.CompInfo.ComId, builder.ToString());
                SetDataSource();
            }
            catch (Exception ex)
            {
                // The wait window is closed before the error dialog appears; finally closes it
                // again on every path.
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 设置数据库源
        /// </summary>
        private void SetDataSource()
        {
            // Both chart and pivot grid read bindingSource, so this one assignment updates both
            // views.
            if (this.chkTotal.Checked)
            {
                bindingSource.DataSource = listForTotal;
            }
            else
            {
                bindingSource.DataSource = listForShop;
            }
            // Chart series are built from the bound data, so label visibility is applied again
            // after each rebind.
            SetSeriesLabel(chartControl1, chkLabel.Checked);
        }

        #region 布局
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SaveGridLayout()
        {
            // Only the pivot grid's layout is saved or restored; the chart has none.
            this.SaveLayout(pivotGridControl1);
        }
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            this.ToDefaultLayout(pivotGridControl1);
        }
        #endregion

        #region 导出
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            // Exports the pivot grid under the form title; the chart is not exported.
            ControlUtil.ExportPivotGrid(this.Text, pivotGridControl1);
        }

        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", ShowInToolbar = false, Sequence = 998)]
        protected override void ExportCSV()
        {

        }
        #endregion 

        /// <summary>
        /// 汇总选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShop_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds the lists already fetched; no new query is made.
            SetDataSource();
        }

        /// <summary>
        /// 显示标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLabel_CheckedChanged(object sender, EventArgs e)
        {
            SetSeriesLabel(chartControl1, chkLabel.Checked);
        }

        /// <summary>
        /// 设置序列标签显示
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="visible"></param>
        private void SetSeriesLabel(ChartControl chart, bool visible)
        {
            // Each series takes its label state from chkLabel; with no series bound the loop does
            // nothing.
            foreach (Series series in chart.Series)
            {
                    if (chkLabel.Checked)
                    {
                        series.Label.Visible = true;
                    }
                    else
                    {
                        series.Label.Visible = false;
                    }
            }
        }
    }
}
