/*
 * Builds the gross-profit-on-goods-sales report from the filter controls and shows it in a pivot
 * grid. Query builds a Sale009Request, sends it through Rpc and binds the returned ROSale009AList
 * to bindingSource, which feeds the pivot grid. The same list is kept in lst so the two print
 * reports can reuse it. The cost-method combo rebinds the cost and gross profit pivot fields to
 * other data columns, and the sensitive-view hook passes those same two field objects to the base
 * form. Chart code fills a chart type combo and can bind a chart to the pivot grid, but the chart
 * tab is hidden at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 模块名称：零售报表--商品销售毛利表
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "零售管理.商品销售毛利表", RootModuleName = "零售管理", Sequence = 13, IsShowInMenu = false, Image = "报表")]
    public partial class Sale009Form : ListBaseForm
    {
        /// <summary>
        /// Stays null here. The Dispose override in the designer part checks it for null before
        /// disposing.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Result of the last successful query, and null until one succeeds. A failed query leaves
        /// the earlier result here even though the grid is cleared, and Print and Print2 bind
        /// whatever this field holds.
        /// </summary>
        private ROSale009AList lst = null;

        public Sale009Form()
        {
            InitializeComponent();
            // Hides the chart page and the tab header, so only the pivot grid page is visible.
            xtraTabPage2.PageVisible = false;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Replaces the None type set in InitializeComponent with a last-months range.
            txtBillDate.DateSelectorType = DateSelectorType.LastMonths;
            BuildViewType();
            comboChartType.SelectedIndexChanged += new EventHandler(comboChartType_SelectedIndexChanged);
            txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);
        }

        /// <summary>
        /// Mirrors the chosen warehouse's name into the read-only name box, and blanks the box when
        /// the selection is cleared.
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse o = sender.Warehouse;
            if (o != null)
            {
                txtWarehouseName.Text = o.WarehouseName;
            }
            else
            {
                txtWarehouseName.Text = "";
            }
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            // The base helper builds the request. ActionMode and EmpName are set after it returns,
            // and the employee is sent by display text, not by the EmpId stored in beEmpName.Tag.
            Sale009Request queryRequest = GetQueryRequest<Sale009Request>();
            queryRequest.ActionMode = Sale009Request.ActionType.QueryROSale009List;
            queryRequest.EmpName = beEmpName.Text;

            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // Clears the old rows before the call, so a failed or throwing call leaves the
                // grid empty rather than stale.
                bindingSource.Clear();
                Response<ROSale009AList> response = Rpc.Call<ROSale009AList>(queryRequest);
                // When IsDone is not true, the error is shown, the grid stays empty and lst is
                // left unchanged.
                if (response.IsDone == true)
                {
                    this.lst = response.Value;
                    bindingSource.DataSource = this.lst;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                // Runs in finally, so the wait dialog closes even when Rpc.Call throws. The
                // exception itself still propagates.
                CommonTools.CloseWait();
            }
        }

        #endregion
        #region 保存布局
        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", ParentItemName = "布局", Sequence = 803, IsPrivilege = false, Image = "Save")]
        private void SavePivotLayout()
        {
            SaveLayout(pivotGridControl1);
        }
        #endregion

        #region 恢复布局
        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", ParentItemName = "布局", Sequence = 805, IsPrivilege = false, Image = "Backward")]
        private void ToPivotDefaultLayout()
        {
            ToDefaultLayout(pivotGridControl1);
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        [MethodProperty(MethodName = "导出", Image = "Export", Sequence = 999)]
        protected void Export()
        {
            PivotGridControl pivotGridControl = this.pivotGridControl1;
            if (pivotGridControl == null)
                return;

            ControlUtil.ExportPivotGrid(this.Text, pivotGridControl);
        }
        #endregion

        #region 打印
        /// <summary>
        /// 店铺销售报表
        /// </summary>
        [MethodProperty(MethodName = "店铺销售毛利表", Image = "Print")]
        private void Print()
        {
            try
            {
                // The report header dates are read from the date selector when printing, not from
                // the last query, so they can differ from the printed rows if the range changed
                // after Query.
                Sale009RptA report = new Sale009RptA(txtBillDate.BeginDate, txtBillDate.EndDate);
                report.BindingSource.DataSource = this.lst;
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 商品销售报表
        /// </summary>
        [MethodProperty(MethodName = "商品销售毛利表", Image = "Print")]
        private void Print2()
        {
            try
            {
                Sale009RptB report = new Sale009RptB(txtBillDate.BeginDate, txtBillDate.EndDate);
                report.BindingSource.DataSource = this.lst;
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        #endregion

        #region 成本单价及相关金额权限
        /// <summary>
        /// 成本单价及相关金额权限
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.Sensitive)]
        internal void HiddenPurchPrice()
        {
            // Only the cost amount and gross profit fields are passed. cmbMethod rebinds these
            // same field objects, so the sensitive setting follows them under either cost method.
            List<PivotGridField> a = new List<PivotGridField>();
            //列
            a.Add(this.fieldCostAmount);
            a.Add(this.fieldGrossProfit);
           
            SetSensitiveColumn(a);
        }
        #endregion

        #region 图像化部分
        private void BuildViewType()
        {
            // Lists every ViewType in the chart combo except the five skipped below. Each item
            // stores the enum value and shows its display name.
            foreach (ViewType type in Enum.GetValues(typeof(ViewType)))
            {
                 if (type == ViewType.SideBySideGantt
                    || type == ViewType.Gantt
                    || type == ViewType.RadarLine
                    || type == ViewType.RadarArea
                    || type == ViewType.Bar3D)//不要
                {
                    continue;
                }
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Value = type;
                item.Description = type.GetViewTypeName();
                this.comboChartType.Properties.Items.Add(item);
            }
        }

        private void InitDrawing()
        {
            // Does nothing when no rows are bound.
            if (this.bindingSource.List.Count == 0)
                return;

            // The chart reads the pivot grid's chart data through the Series, Arguments and Values
            // members.
            chartControl1.DataSource = pivotGridControl1;
            chartControl1.SeriesDataMember = "Series";
            chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });

            PivotGridField dataField = new PivotGridField();
            dataField.FilterValues.FilterType = PivotFilterType.Included;

            // Selects default cells only when the user has selected none, so an existing selection
            // drives the chart.
            if (this.pivotGridControl1.Cells.MultiSelection.SelectedCells.IsEmpty)
                this.pivotGridControl1.Cells.MultiSelection.SetSelection(this.CreateSelectedPoints());

            if (chartControl1.Diagram is XYDiagram)
            {
                XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
                // Limits the X axis to the range 0 to 17 on XY diagrams.
                diagram.AxisX.Range.SetInternalMinMaxValues(0, 17);
            }
        }

        private Point[] CreateSelectedPoints()
        {
            // Builds one point per column for row 0, followed by one per column for row 2. For
            // ColumnCount 3 this gives (0,0),(1,0),(2,0),(0,2),(1,2),(2,2); for ColumnCount 0 the
            // array is empty.
            Point[] points = new Point[pivotGridControl1.Cells.ColumnCount * 2];

            for (int i = 0; i < pivotGridControl1.Cells.ColumnCount; i++)
            {
                points[i] = new Point(i, 0);
                points[i + pivotGridControl1.Cells.ColumnCount] = new Point(i, 2);
            }

            return points;
        }

        /// <summary>
        /// 图表类型
        /// </summary>
        void comboChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adjusts only the chart's current diagram and does not apply the selected ViewType.
            // 3D diagrams get mouse rotation, zooming and scrolling; XY diagrams get the same 0 to
            // 17 X-axis range as InitDrawing.
            if (this.chartControl1.Diagram is Diagram3D)
            {
                Diagram3D dia = (Diagram3D)this.chartControl1.Diagram;
                dia.RuntimeRotation = true;
                dia.RuntimeZooming = true;
                dia.RuntimeScrolling = true;
            }
            if (chartControl1.Diagram is XYDiagram)
            {
                XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
                diagram.AxisX.Range.SetInternalMinMaxValues(0, 17);
            }
        }

        #endregion 

        private void Sale009Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter runs the same Query as the toolbar button.
                case Keys.Enter:
                    {
                        this.Query();
                        break;
                    }
            }
        }

        /// <summary>
        /// 业务员回调
        /// </summary>
        private void beEmpName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Employee emp;

            // Changes nothing if the selection dialog returns false.
            if (SelectEmployeeForm.Get(out emp))
            {
                this.beEmpName.Tag = emp.EmpId;
                this.beEmpName.Text = emp.EmpName;
            }
        }

        /// <summary>
        /// 显示汇总
        /// </summary>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the pivot grid's totals to match the check box.
            PivotHelper.ShowTotal(pivotGridControl1, this.chkShowTotal.Checked);
        }

        /// <summary>
        /// 计算方法
        /// </summary>
        private void cmbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string and returns early. Each combo item's value
            // equals its caption, so the comparisons below match the designer's item values.
            string strmethod = this.cmbMethod.EditValue == null ? "" : this.cmbMethod.EditValue.ToString();

            if (string.IsNullOrEmpty(strmethod)) return;
            if (strmethod.Equals("加权平均成本"))
            {
                // Changing FieldName rebinds the pivot columns to the data already loaded; no new
                // query is sent.
                this.fieldCostAmount.FieldName = "CostAmount";
                this.fieldGrossProfit.FieldName = "GrossProfit";
            }
            else if (strmethod.Equals("采购参考价"))
            {
                this.fieldCostAmount.FieldName = "CostAmount2";
                this.fieldGrossProfit.FieldName = "GrossProfit2";
            }
        }
    }
}
