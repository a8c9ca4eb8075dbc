/*
 * Loads report rows into a pivot grid and charts whatever the grid shows. Query builds a request
 * from the filter controls, calls the server and binds the returned list to bindingSource, which
 * feeds grdControl. The chart on the second tab uses grdControl itself as its data source, so it
 * follows the grid's current selection. Analyse and InitByDataList instead turn a list into three
 * series: a grand total, totals per Biztype and totals per month.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;

namespace GARTEDOR.Report.Sale
{
    [ToolbarSequenceAttribute(Actions="查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "报表统计.销售收入统计表", Sequence = 7.0, IsHR = true, Image = "报表")]
    public partial class Sale005Form : GARTEDOR.BaseUI.ListBaseForm
    { 

        //本地变量
        private static readonly string MIN_VALUE = "MIN_VALUE";
        private static readonly string MAX_VALUE = "MAX_VALUE";

        /// <summary>
        /// Maps each Biztype to the sum of Amount over its lines. Analyse rebuilds it and
        /// InitByDataList reads it.
        /// </summary>
        readonly Dictionary<string, double> amountMap = new Dictionary<string, double>();  //记录 销售类型-->销售总金额
        /// <summary>
        /// Maps each Mm value to the sum of Amount over its lines, so rows from different years
        /// with the same Mm share one entry.
        /// </summary>
        readonly Dictionary<double, double> monthAmoutMap = new Dictionary<double, double>();  //记录 月份-->销售总金额

        #region 构造函数及模块覆盖方法
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Sale005Form() {

            InitializeComponent(); 
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            base.OnLoad(e);

            // ResetControl runs after the base load, so its month-mode date setting is in place
            // when the form first shows.
            this.ResetControl();
        }

        /// <summary>
        /// 统计某些字段的数据
        /// </summary>
        private void Analyse(ROSale005List lst) {

            // Clearing first keeps sums from an earlier list from adding up. An empty list leaves
            // both maps empty.
            amountMap.Clear();
            monthAmoutMap.Clear();

            foreach (ROSale005 line in lst) {

                // For example, lines (A, 100), (A, 50) and (B, 30) leave A = 150 and B = 30.
                // Biztype must not be null, because Dictionary throws on a null key.
                if (amountMap.ContainsKey(line.Biztype)) { //更新销售类型分类的营业额统计

                    amountMap[line.Biztype] = amountMap[line.Biztype] + line.Amount;
                }
                else {

                    amountMap[line.Biztype] = line.Amount;
                }

                if (monthAmoutMap.ContainsKey(line.Mm)) {  //更新月份分类的营业额统计

                    monthAmoutMap[line.Mm] = monthAmoutMap[line.Mm] + line.Amount;
                }
                else {

                    monthAmoutMap[line.Mm] = line.Amount;
                }
            }
        }

        
        /// <summary>
        /// 根据统计数据初始化图形报表
        /// </summary>
        /// <param name="lst"></param>
        private void InitByDataList(ROSale005List lst) {

            // Old series are removed so repeated calls don't stack new series on top of them.
            chartControl.Series.Clear();

            // The maps must hold this list's sums before the series below are built from them.
            Analyse(lst);

            Series taSeries = new Series();
            Series biztypeSeries = new Series();
            Series monthSeries = new Series();

            // Sums every line, so with the example above the single total point is 180, the same
            // as the sum of either map's values.
            double totalAmoutValue = 0;
            foreach (ROSale005 line in lst) {

                totalAmoutValue += line.Amount;
            }
            //添加“总计”金额数据点
            SeriesPoint taPoint = new SeriesPoint("总计", new double[] { totalAmoutValue });
            taSeries.Points.Add(taPoint);

            //创建由销售类型维度统计得到的系列
            foreach (KeyValuePair<string, double> kv in amountMap) {

                taPoint = new SeriesPoint(kv.Key, new double[] { kv.Value });
                biztypeSeries.Points.Add(taPoint);
            }

            //创建由月份维度统计得到的系列
            foreach (KeyValuePair<double, double> kv in monthAmoutMap) {

                taPoint = new SeriesPoint(kv.Key, new double[] { kv.Value });
                monthSeries.Points.Add(taPoint);
            }

            chartControl.Series.Add(taSeries);
            chartControl.Series.Add(biztypeSeries);
            chartControl.Series.Add(monthSeries);

            //配置X轴
            XYDiagram taXyDiagram = chartControl.Diagram as XYDiagram;
            // The as cast gives null for a diagram that is not an XYDiagram, and then the axis
            // setup is skipped.
            if (taXyDiagram != null) {

                taXyDiagram.EnableScrolling = true;
                taXyDiagram.EnableZooming = true;

                taXyDiagram.AxisX.Range.SetInternalMinMaxValues(0, 14);
                taXyDiagram.AxisX.Tickmarks.Length = 15;
            }
        }

        #endregion

        #region GARTEDOR.Report.Sale005Form Action

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        private void Query() {


            Sale005Request request = GetQueryRequest<Sale005Request>();
            request.ActionMode = Sale005Request.Action.QueryByBellDate;

            using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm("正在检索数据..")) {

                // Clearing before the call means a failed call leaves the grid empty instead of
                // showing earlier rows.
                bindingSource.Clear();

                Response<ROSale005List> response = Rpc.Call<ROSale005List>(request);
                // The wait dialog closes before an error message appears, and the using block
                // disposes it afterwards.
                frm.Close();

                if (response.IsDone) {

                    // Binding here refreshes the pivot grid and, through it, the chart.
                    bindingSource.DataSource = response.Value;
                }
                else {

                    CommonTools.ShowError(response.Exception);
                }
            }
        }
        /// <summary>
        /// 透视表布局保存
        /// </summary>
        [MethodProperty(MethodName = "保存数字报表布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802.0, Image = "Save")]
        private void SavePivotLayout() {

            this.SaveLayout(grdControl);
        }
        /// <summary>
        /// 透视表布局恢复至初始布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805.0, Image = "Backward")]
        private void ToPivotDefaultLayout() {

            this.ToDefaultLayout(grdControl);
        }
        /// <summary>
        /// 重置
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 998.0, IsPrivilege = false)]
        protected override void ResetControl() {

            base.ResetControl();

            // Set after the base reset so it replaces the designer's Day mode with Month on every
            // reset.
            txtBillDate.DateSelectorType = DateSelectorType.Month;
        }
        #endregion

        /// <summary>
        /// 切换合计项的显示
        /// </summary>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e) {

            // Runs on every toggle of the checkbox, which the designer wires up and starts
            // checked.
            PivotHelper.ShowTotal(grdControl, chkShowTotal.Checked);
        }
    }
}
