using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;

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
            pnlBase.BringToFront();
            Controls.Add(pnlGrid);
            pnlGrid.BringToFront();
        }

        /// <summary>
        /// 把查询条件映射为查询请求：控件名去掉小写前缀即请求的字段名，日期选择器按其字段名填开始和结束日期
        /// </summary>
        protected T GetQueryRequest<T>() where T : new()
        {
            return ControlUtil.Map<T>(pnlBase.Panel1);
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false, ShortcutKey = Keys.Escape)]
        protected virtual void ResetControl()
        {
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
