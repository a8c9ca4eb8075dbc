/*
 * Shows retail sales by day of the week for a chosen date range and shop. Query fetches two result
 * lists with the same filter and keeps both. SetDataSource binds one of them to the shared
 * bindingSource. That source feeds both the chart, which builds one series per WarehouseName with
 * DayNameOfWeek as argument and Amt as value, and the pivot grid. chkTotal switches between the
 * stored lists without querying again. chkLabel sets the visibility of the chart's series labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;

namespace GARTEDOR.SalesUI.RetailAnalysis
{
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "零售管理.零售分析.周一到周日零售分析", IsPop = false, Sequence = 1001, Image = "报表", ModuleType = ModuleTypes.Report)]
    public partial class ShopWeekDayRetailReport : GARTEDOR.BaseUI.ListBaseForm
    {
        StockQueryList list = new StockQueryList();
        DataTable dtForShop = new DataTable();
        DataTable dtForTotal = new DataTable();

        /// <summary>
        /// Both lists start empty, so toggling chkTotal before any query binds an empty list rather
        /// than null.
        /// </summary>
        RpRetailShopWeekDayList listForShop = new RpRetailShopWeekDayList();
        RpRetailShopWeekDayList listForTotal = new RpRetailShopWeekDayList();

        public ShopWeekDayRetailReport(object formParam)
        {
            InitializeComponent();

            // The `as` cast leaves FormParam null when the parameter is not a FormParam.
            this.FormParam = formParam as FormParam;
            // Replaces the designer's day-level selector type with Month.
            txtBillDate.DateSelectorType = DateSelectorType.Month;

            // In the retail store subsystem the shop is fixed to the logged-in shop. Tag holds its
            // id and Text holds the number that Query filters on, and the field is made read-only.
            if (Global.SystemType == Global.SubSystemType.RetailStore)
            {
                txtWarehouseId.Tag = Global.Shop.WarehouseId;
                txtWarehouseId.Text = Global.Shop.WarehouseNo;
                txtWarehouseName.Text = Global.Shop.WarehouseName;
                txtWarehouseId.ReadOnly = true;
            }

            dtForShop.Columns.Add("CompanyName", typeof(string));
            dtForShop.Columns.Add("WarehouseName", typeof(string));
            dtForShop.Columns.Add("DayOfWeek", typeof(double));
            dtForShop.Columns.Add("DayNameOfWeek", typeof(string));
            dtForShop.Columns.Add("Qty", typeof(double));
            dtForShop.Columns.Add("Amt", typeof(double));
            dtForShop.Columns.Add("TagAmt", typeof(double));

            dtForTotal.Columns.Add("CompanyName", typeof(string));
            dtForTotal.Columns.Add("WarehouseName", typeof(string));
            dtForTotal.Columns.Add("DayOfWeek", typeof(double));
            dtForTotal.Columns.Add("DayNameOfWeek", typeof(string));
            dtForTotal.Columns.Add("Qty", typeof(double));
            dtForTotal.Columns.Add("Amt", typeof(double));
            dtForTotal.Columns.Add("TagAmt", typeof(double));
        }

        //仓库改变后发生
        void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            // The name box follows the selected warehouse and is cleared when the selection is
            // removed.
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

        //查询
        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            // Covers whole days: the begin date from 00:00:00 to the end date at 23:59:59. The
            // shop filter compares w.warehouse_no with the text typed in txtWarehouseId.
            SqlBuilder strWhere = SqlBuilder.And()
                .Add(SqlBuilder.BetweenTime("m.bill_date", txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59"))
                .Add(SqlBuilder.Equal("w.warehouse_no", txtWarehouseId.Text));
            // When data permissions are enabled, the user's permitted-warehouse clause is ANDed
            // onto the filter.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                strWhere.Add(SqlBuilder.And(BLL.DataPurviewBO.getWarehouseSqlClause("w.WAREHOUSE_ID", Global.User)));
            }
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // Both calls share one filter string. Their results are kept separately so
                // chkTotal can switch views without another round trip.
                listForShop = RpRetailShopWeekDayProxy.Select("0", Global.LoginInfo.CompInfo.ComId, strWhere.ToString());
                listForTotal = RpRetailShopWeekDayProxy.Select("1", Global.LoginInfo.CompInfo.ComId, strWhere.ToString());
                SetDataSource();
            }
            catch (System.Exception err)
            {
                // The wait dialog is closed before the error is shown, so it cannot cover the
                // message. The finally block closes it again.
                CommonTools.CloseWait();
                CommonTools.ShowError(err);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        private void SetDataSource()
        {
            // Checked binds the summary list; unchecked binds the per-shop list.
            if (chkTotal.Checked)
            {
                bindingSource.DataSource = listForTotal;
            }
            else
            {
                bindingSource.DataSource = listForShop;
            }

            // Label visibility is applied again after rebinding, so the chart's current series
            // follow the checkbox.
            SetSeriesLabel(chartControl1, chkLabel.Checked);
        }

        //保存布局
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802,
            Image = "Save")]
        void SaveGridLayout()
        {
            // Layout saving and restoring apply only to the pivot grid, not to the chart.
            SaveLayout(pivotGridControl1);
        }

        //恢复布局
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804,
              Image = "Backward")]
        void ToGridDefaultLayout()
        {
            ToDefaultLayout(pivotGridControl1);
        }

        //导出XLS
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            // Exports the pivot grid, using the form title as its name.
            ControlUtil.ExportPivotGrid(this.Text, pivotGridControl1);
        }

        //导出CSV
        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", ShowInToolbar = false, Sequence = 998)]
        protected override void ExportCSV()
        {
        }

        /// <summary>
        /// Handler for chkTotal: rebinds from the stored lists, so toggling shows no new data until
        /// Query runs again.
        /// </summary>
        private void chkShop_CheckedChanged(object sender, EventArgs e)
        {
            SetDataSource();
        }

        private void chkLabel_CheckedChanged(object sender, EventArgs e)
        {
            SetSeriesLabel(chartControl1, chkLabel.Checked);
        }

        /// <summary>
        /// Sets every series label from chkLabel's state. With no series bound, the loop does
        /// nothing.
        /// </summary>
        private void SetSeriesLabel(DevExpress.XtraCharts.ChartControl chart, bool visible)
        {
            foreach (DevExpress.XtraCharts.Series s in chart.Series)
            {
                if (chkLabel.Checked)
                {
                    s.Label.Visible = true;
                }
                else
                {
                    s.Label.Visible = false;
                }
            }
        }
    }
}
