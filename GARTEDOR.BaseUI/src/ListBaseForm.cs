/*
 * Base for query list forms, with query inputs in pnlBase.Panel1 above a grid in pnlGrid.
 * Subclasses call AddBillConditions and AddBillGrid to build a bill list. They fill bindingSource
 * through QueryList, map the inputs with GetQueryRequest, and keep rows current with OpenCurrent,
 * RefreshCurrent and AppendNew. Reset, XLS/CSV export and layout save/restore are toolbar actions.
 * Export works on whichever grid was last given to gridStyleController.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 列表（查询）窗体：上方 pnlBase.Panel1 放查询条件，下方 pnlGrid 放表格。
    /// 查询条件按控件名映射成查询请求（GetQueryRequest），提供重置、导出和布局的保存与恢复。
    /// </summary>
    public class ListBaseForm : ToolbarBaseForm
    {
        protected BindingSource bindingSource;
        protected SplitContainerControl pnlBase;
        protected PanelControl pnlGrid;
        protected GridStyleController gridStyleController;

        public ListBaseForm()
        {
            bindingSource = new BindingSource(components);
            gridStyleController = new GridStyleController(components);
            pnlBase = new SplitContainerControl();
            pnlBase.Name = "pnlBase";
            pnlBase.Dock = DockStyle.Top;
            pnlBase.Horizontal = false;
            pnlGrid = new PanelControl();
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Dock = DockStyle.Fill;
            // 停靠顺序：工具栏、标题、查询条件在上，表格填满其余部分
            Controls.Add(pnlBase);
            // WinForms docks controls from back to front. Moving pnlBase to the front docks it
            // after the toolbar and title added by the base class, so it sits below them.
            pnlBase.BringToFront();
            Controls.Add(pnlGrid);
            // pnlGrid is brought to the front last, so it is docked last and its Fill takes only
            // the space left over.
            pnlGrid.BringToFront();
        }

        /// <summary>
        /// 把查询条件映射为查询请求：控件名去掉小写前缀即请求的字段名，日期选择器按其字段名填开始和结束日期
        /// </summary>
        protected T GetQueryRequest<T>() where T : new()
        {
            // Only controls inside Panel1 are mapped. T must have a parameterless constructor.
            return ControlUtil.Map<T>(pnlBase.Panel1);
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false, ShortcutKey = Keys.Escape)]
        protected virtual void ResetControl()
        {
            // The inputs are cleared first and OnAfterReset runs after. An override can then put
            // defaults back without the clearing wiping them.
            ResetControl(pnlBase.Panel1);
            OnAfterReset();
        }

        /// <summary>
        /// 重置之后调用，用于恢复默认的查询条件
        /// </summary>
        protected virtual void OnAfterReset()
        {
        }

        [MethodProperty(MethodName = "导出XLS", Sequence = 997, ParentItemName = "常用", Image = "Export")]
        protected virtual void Export()
        {
            // With no grid registered through AddBillGrid or gridStyleController, both exports do
            // nothing. The form's Text is passed as the export name.
            if (gridStyleController.Grid != null)
            {
                ControlUtil.ExportGrid(Text, gridStyleController.Grid, ControlUtil.ExportDocumentType.Excel);
            }
        }

        [MethodProperty(MethodName = "导出CSV", Sequence = 998, ParentItemName = "常用", Image = "Export")]
        protected virtual void ExportCSV()
        {
            if (gridStyleController.Grid != null)
            {
                ControlUtil.ExportGrid(Text, gridStyleController.Grid, ControlUtil.ExportDocumentType.CSV);
            }
        }

        /// <summary>
        /// 查看状态：工具栏按查看状态启用
        /// </summary>
        protected virtual void SetViewState()
        {
            FormState = FormStateType.View;
        }

        /// <summary>
        /// 使容器中的输入控件只读
        /// </summary>
        protected void DisableControls(Control parent)
        {
            // The recursion stops at IControlExpand controls and does not visit their children.
            // Plain containers are searched all the way down.
            foreach (Control control in parent.Controls)
            {
                IControlExpand edit = control as IControlExpand;
                if (edit != null)
                {
                    edit.ReadOnly = true;
                }
                else
                {
                    DisableControls(control);
                }
            }
        }

        protected void ShowPreview(XtraReport report)
        {
            report.ShowPreview();
        }

        /// <summary>
        /// 预览报表；name 为打印格式的名称（如“尺码横排”），格式已由报表本身决定
        /// </summary>
        protected void ShowPreview(XtraReport report, string name)
        {
            report.ShowPreview();
        }

        #region 单据列表

        /// <summary>
        /// 单据列表的查询条件：单据编号文本框（控件名 billNoName，为 null 时没有）和单据日期选择器
        /// （默认本月，开始、结束日期映射为请求的 beginDateFieldName、endDateFieldName）
        /// </summary>
        protected DateSelector AddBillConditions(string billNoName, string beginDateFieldName, string endDateFieldName)
        {
            // The layout is one row. The bill number label sits at x 12 with its box at 78. The
            // date label then moves to x 248, with its box at 314 (248 + 66). Without a bill
            // number, the date pair starts at x 12.
            int x = 12;
            if (billNoName != null)
            {
                TextEditEx txtBillNo = new TextEditEx();
                // The box's name becomes the request field after the lowercase prefix is removed,
                // so "txtBillNo" maps to BillNo.
                txtBillNo.Name = billNoName;
                AddCondition("labelEx1", "单据编号", txtBillNo, x);
                x = 248;
            }
            DateSelector txtBillDate = new DateSelector();
            txtBillDate.BeginDateFieldName = beginDateFieldName;
            txtBillDate.EndDateFieldName = endDateFieldName;
            txtBillDate.DateSelectorType = DateSelectorType.ThisMonth;
            txtBillDate.Name = "txtBillDate";
            AddCondition("labelEx2", "单据日期", txtBillDate, x);
            // A height of 44 fits one row: boxes start at y 10 and are 21 high, ending at 31.
            pnlBase.Height = 44;
            return txtBillDate;
        }

        /// <summary>
        /// 在 x 处放标题为 caption 的标签，其右放输入控件 edit
        /// </summary>
        private void AddCondition(string labelName, string caption, Control edit, int x)
        {
            LabelEx label = new LabelEx();
            label.Location = new Point(x, 12);
            label.Name = labelName;
            label.Size = new Size(60, 20);
            label.Text = caption;
            // The box starts 66 px right of the label, which is the 60 px label plus a 6 px gap.
            // It sits 2 px higher than the label so their text lines up.
            edit.Location = new Point(x + 66, 10);
            edit.Size = new Size(150, 21);
            pnlBase.Panel1.Controls.AddRange(new Control[] { label, edit });
        }

        /// <summary>
        /// 单据列表的只读表格，数据来自 bindingSource；columns 为字段名与标题交替
        /// </summary>
        protected void AddBillGrid(params string[] columns)
        {
            // The group panel is shown. Calling this twice adds a second grid, and only the last
            // one is registered for export.
            GridControl gridControl1 = GridUtil.NewGrid(DockStyle.Fill, true, columns);
            gridControl1.MainView.Name = "gridView1";
            gridControl1.DataSource = bindingSource;
            gridControl1.Name = "gridControl1";
            pnlGrid.Controls.Add(gridControl1);
            gridStyleController.Grid = gridControl1;
        }

        /// <summary>
        /// 以 request 查询，结果（TList）作为列表的数据
        /// </summary>
        protected void QueryList<TList>(Request request)
        {
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The list is cleared before the call, so a failed query leaves it empty instead
                // of showing old rows.
                bindingSource.Clear();
                // If Rpc.Call throws, the exception is not caught here. The finally block still
                // closes the wait message.
                Response<TList> response = Rpc.Call<TList>(request);
                if (response.IsDone)
                    bindingSource.DataSource = response.Value;
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 以 action 在 editFormType 窗体中打开当前单据：stateFlag 不为空时只有 stateOf 为该状态的单据可以操作，
        /// 否则提示 message；打开的是 load 取回的单据，取不到时说明单据已被其他用户改动
        /// </summary>
        protected void OpenCurrent<T>(Type editFormType, string action, string stateFlag, string message,
            Func<T, string> stateOf, Func<T, T> load) where T : class
        {
            // Nothing happens when there is no current row or the row is not a T.
            T current = bindingSource.Current as T;
            if (current == null)
                return;
            // The state check uses the list row. A null stateFlag skips it, so any row can be
            // opened.
            if (stateFlag != null && stateOf(current) != stateFlag)
            {
                CommonTools.ShowMsg(message);
                return;
            }
            // The form receives what load returns, not the list row. A null result is read as the
            // bill having changed since the query.
            T data = load(current);
            if (data == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }
            LoadForm(editFormType, action, data);
        }

        /// <summary>
        /// 编辑窗体改过当前单据之后，用 reload 取回的最新数据（copy 到当前行）刷新当前行
        /// </summary>
        protected void RefreshCurrent<T>(Func<T, T> reload, System.Action<T, T> copy) where T : class
        {
            T model = bindingSource.Current as T;
            if (model == null)
                return;
            // The reloaded values are copied into the existing row object, so the list keeps the
            // same item and position. ResetCurrentItem then redraws that row. A null reload leaves
            // the row unchanged.
            T newModel = reload(model);
            if (newModel != null)
            {
                copy(model, newModel);
                bindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// 新增的单据（由 reload 取回）加到列表末尾
        /// </summary>
        protected void AppendNew(Func<object> reload)
        {
            // Unlike QueryList, errors here are caught and shown, so a failed reload adds no row.
            try
            {
                object newModel = reload();
                if (newModel != null)
                    bindingSource.Add(newModel);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        #endregion

        #region 布局

        protected void SaveLayout(GridControl grid)
        {
            layout.Save(this, grid);
        }

        protected void SaveLayout(PivotGridControl pivot)
        {
            layout.Save(this, pivot);
        }

        protected void ToDefaultLayout(GridControl grid)
        {
            layout.ToDefault(this, grid);
        }

        protected void ToDefaultLayout(PivotGridControl pivot)
        {
            layout.ToDefault(this, pivot);
        }

        #endregion
    }
}
