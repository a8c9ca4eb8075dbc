/*
 * Adds header, body and footer panels and master and detail BindingSources to the toolbar form,
 * and switches them between view and edit state. SetViewState and SetEditState set FormState,
 * change the read-only state of header and footer inputs, and set Editable on the
 * GridStyleController's view when it has one. IsDataModified feeds BaseForm's closing check from
 * FormState and the bound data's IsModified flags.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 单据窗体：pnlHeader 放表头（MasterSource），pnlBody 放明细表格（DetailSource），pnlFooter 放合计。
    /// 编辑状态可输入，查看状态表头表尾只读、明细表格（GridStyleController 的表格）不可编辑也不显示新增行；关闭时单据有未保存的修改要确认。
    /// </summary>
    public class BillBaseForm : ToolbarBaseForm
    {
        protected BindingSource MasterSource;
        protected BindingSource DetailSource;
        protected PanelControl pnlHeader;
        protected PanelControl pnlBody;
        protected PanelControl pnlFooter;
        protected GridStyleController GridStyleController;

        public BillBaseForm()
        {
            MasterSource = new BindingSource(components);
            DetailSource = new BindingSource(components);
            GridStyleController = new GridStyleController(components);
            pnlHeader = NewPanel("pnlHeader", DockStyle.Top);
            pnlFooter = NewPanel("pnlFooter", DockStyle.Bottom);
            // pnlBody is added last and docked Fill, and BaseForm.OnLoad brings fill-docked
            // controls to the front again, so it takes only the space the top and bottom panels
            // leave.
            pnlBody = NewPanel("pnlBody", DockStyle.Fill);
        }

        private PanelControl NewPanel(string name, DockStyle dock)
        {
            PanelControl panel = new PanelControl();
            panel.Name = name;
            panel.Dock = dock;
            Controls.Add(panel);
            panel.BringToFront();
            return panel;
        }

        protected virtual void SetViewState()
        {
            FormState = FormStateType.View;
            SetInputReadOnly(true, pnlHeader, pnlFooter);
            if (GridStyleController.View != null) GridStyleController.View.OptionsBehavior.Editable = false;
        }

        protected virtual void SetEditState()
        {
            FormState = FormStateType.Edit;
            SetInputReadOnly(false, pnlHeader, pnlFooter);
            // In edit state the grid follows GridStyleController.IsEditable; view state always
            // makes it read-only.
            if (GridStyleController.View != null) GridStyleController.View.OptionsBehavior.Editable = GridStyleController.IsEditable;
        }

        /// <summary>
        /// 尺码横排表格按窗体状态决定能否编辑：编辑状态可编辑，查看状态只读
        /// </summary>
        protected void SetSizeGridEditable(GridView view)
        {
            // New counts as editable too; View, None and any other state make the size grid
            // read-only.
            view.OptionsBehavior.Editable = FormState == FormStateType.Edit || FormState == FormStateType.New;
        }

        /// <summary>
        /// E.g. Edit with MasterSource.Current reporting IsModified true returns true; None on a
        /// form that overrides QueryFormClosing returns true without checking the data; View always
        /// returns false.
        /// </summary>
        protected override bool IsDataModified()
        {
            // 查看状态（浏览、审核、保存后）没有可改的数据；编辑状态（新增、修改）和不分状态的窗体看绑定的数据；不分状态的
            // 窗体重写了 QueryFormClosing 的，它判断出数据已修改才来询问（如新增仓库）
            return FormState != FormStateType.View && (FormState == FormStateType.None && QueriesOwnClosing || IsModified(MasterSource.Current) || IsModified(MasterSource.DataSource) || IsModified(DetailSource.DataSource));
        }
    }
}
