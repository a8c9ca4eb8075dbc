/*
 * Runs a sales summary query through an RPC call and binds the returned list to the pivot grid. A
 * reset puts back the default date range. In the shop subsystem, it also locks the warehouse to
 * the current shop and may lock a fixed date window. The last successful result is kept so the two
 * print reports can reuse it. The chart tab's data comes from per-goods totals built from that
 * same result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Report.Sale
{
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "零售管理.商品销售汇总表", RootModuleName = "零售管理", Sequence = 14, Image = "报表", IsShowInMenu = false)]
    public partial class Sale010Form : ListBaseForm
    {
        /// <summary>
        /// Holds the result of the last successful Query and stays null until one succeeds. Print,
        /// Print2 and InitDrawing all read it, and InitDrawing needs it non-null because Analyse
        /// enumerates it.
        /// </summary>
        private ROSale009List lst = null;
        /// <summary>
        /// Per-goods totals keyed by GoodsNo, with quantity in qtyDic and sale amount in amtDic.
        /// Analyse clears and rebuilds both on every call.
        /// </summary>
        private Dictionary<string, double> qtyDic = new Dictionary<string, double>();
        private Dictionary<string, double> amtDic = new Dictionary<string, double>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Sale010Form()
        {
            InitializeComponent();
            txtBillDate.DateSelectorType = DateSelectorType.LastSalDt;
        }

        public Sale010Form(object formParm)
        {
            InitializeComponent();
            // The as cast leaves FormParam null when formParm is not a FormParam.
            this.FormParam = formParm as FormParam;
            ResetControl();
        }

        /// <summary>
        /// 重写父类控件重置事件
        /// </summary>
        protected override void OnAfterReset()
        {
            base.OnAfterReset();
            // A reset always returns the date selector to the LastSalDt preset before any
            // shop-specific override below.
            txtBillDate.DateSelectorType = DateSelectorType.LastSalDt;
            if (Global.SystemType == Global.SubSystemType.Shop)
            {
                txtWarehouseId.Tag = Global.Shop.WarehouseId;
                txtWarehouseId.Text = Global.Shop.WarehouseNo;
                txtWarehouseName.Text = Global.Shop.WarehouseName;
                txtWarehouseId.ReadOnly = txtWarehouseName.ReadOnly = true;
                // With a purview of 3, begindate is today minus 2 days, so the range covers three
                // days including today. A purview of zero or less skips this and keeps the preset
                // range editable.
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime enddate = Global.Now.Date;
                    DateTime begindate = Global.Now.Date.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));
                    txtBillDate.SetCustomDate(begindate, enddate);
                    // Disabling the selector stops a shop user from widening the range beyond the
                    // purview.
                    txtBillDate.Enabled = false;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hides the chart tab when the form loads.
            xtraTabPage2.PageVisible = false;
        }

        #region 控件事件
        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            Sale009Request request = base.GetQueryRequest<Sale009Request>();
            request.ActionMode = Sale009Request.ActionType.GetData;
            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // The grid is cleared before the call, so a failed query leaves it empty, while
                // lst keeps its previous value.
                this.bindingSource.Clear();
                Response<ROSale009List> response = Rpc.Call<ROSale009List>(request);
                if (response.IsDone)
                {
                    lst = response.Value;
                    bindingSource.DataSource = lst;
                }
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                // Runs even if the RPC call throws, so the wait indicator never stays open.
                CommonTools.CloseWait();
            }
        }
        [MethodProperty(MethodName = "保存数字报表布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 801, Image = "Save")]
        private void SavePivotLayout()
        {
            base.SaveLayout(pivotGridControl1);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        private void ToPivotDefaultLayout()
        {
            base.ToDefaultLayout(pivotGridControl1);
        }
        /// <summary>
        /// 导出
        /// </summary>
        [MethodProperty(MethodName = "导出")]
        protected void Export()
        {
            if (pivotGridControl1 != null)
                ControlUtil.ExportPivotGrid(this.Text, pivotGridControl1);
        }
        /// <summary>
        /// 打印
        /// </summary>
        [MethodProperty(MethodName = "店铺销售汇总表", Image = "Print")]
        private void Print()
        {
            Sale010RptA rpt = null;
            try
            {
                // The report gets the selector's begin and end dates and the last query's list,
                // which is null if no query has succeeded yet.
                rpt = new Sale010RptA(txtBillDate.BeginDate, txtBillDate.EndDate);
                rpt.BindingSource.DataSource = lst;
                // An ImmPrint value of 1 sends the report straight to the printer, and any other
                // value opens a preview.
                if (Global.BizParamConfig.ImmPrint == 1)
                    rpt.Print();
                else
                    rpt.ShowPreview();
            }
            catch (Exception e)
            {
                // Failures while building or printing the report are shown to the user, not passed
                // on to the caller.
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        [MethodProperty(MethodName = "商品销售汇总表", Image = "Print")]
        private void Print2()
        {
            Sale010RptB rpt = null;
            try
            {
                // Same flow as Print, but it uses the goods summary report class.
                rpt = new Sale010RptB(txtBillDate.BeginDate, txtBillDate.EndDate);
                rpt.BindingSource.DataSource = lst;
                if (Global.BizParamConfig.ImmPrint == 1)
                    rpt.Print();
                else
                    rpt.ShowPreview();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        private void InitDrawing()
        {
            // Series[0] is the amount series and Series[1] the quantity series, in the order the
            // designer adds them. Points are added in dictionary order, and each series sorts them
            // by value, descending.
            Analyse(lst);
            foreach (KeyValuePair<string, double> item in amtDic)
            {
                DevExpress.XtraCharts.SeriesPoint sp = new DevExpress.XtraCharts.SeriesPoint(item.Key, new object[] { item.Value });
                chartControl1.Series[0].Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { sp });
            }
            foreach (KeyValuePair<string, double> item in qtyDic)
            {
                DevExpress.XtraCharts.SeriesPoint sp = new DevExpress.XtraCharts.SeriesPoint(item.Key, new object[] { item.Value });
                chartControl1.Series[1].Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { sp });
            }
        }

        private void Analyse(ROSale009List list)
        {
            qtyDic.Clear();
            amtDic.Clear();
            foreach (ROSale009 item in list)
            {
                // Rows that share a GoodsNo are summed. For example, rows for goods A with Qty 2
                // and 3 give qtyDic["A"] = 5, and amounts add up the same way.
                if (!qtyDic.ContainsKey(item.GoodsNo))
                    qtyDic.Add(item.GoodsNo, item.Qty);
                else
                    qtyDic[item.GoodsNo] += item.Qty;

                if (!amtDic.ContainsKey(item.GoodsNo))
                    amtDic.Add(item.GoodsNo, item.SaleAmount);
                else
                    amtDic[item.GoodsNo] += item.SaleAmount;
            }
        }

        private void Sale010Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Pressing Enter anywhere on the form runs the query, as if the toolbar action had
                // been used.
                case Keys.Enter:
                    Query();
                    break;
            }
        }
        #endregion

        private void txtWarehouseId_WarehouseChanged(GARTEDOR.SelectData.WarehouseButtonEdit sender)
        {
            Warehouse wh = sender.Warehouse;
            // If the warehouse is cleared, the name box is blanked so it never shows a stale name.
            if (wh != null)
                txtWarehouseName.Text = wh.WarehouseName;
            else
                txtWarehouseName.Text = "";
        }

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the pivot grid's totals to match the check box.
            PivotHelper.ShowTotal(pivotGridControl1, chkShowTotal.Checked);
        }
    }
}
