using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 单个对象的编辑窗体：pnlBase 放绑定到 bindingSource 的输入控件。
    /// 编辑状态可输入，查看状态只读；关闭时对象有未保存的修改要确认。
    /// </summary>
    public class SingleBaseForm : ToolbarBaseForm
    {
        protected BindingSource bindingSource;
        protected PanelControl pnlBase;

        /// <summary>
        /// 保存时发给服务器的操作（新建或修改）
        /// </summary>
        protected Actions RequestAction;

        public SingleBaseForm()
        {
            bindingSource = new BindingSource(components);
            pnlBase = new PanelControl();
            pnlBase.Name = "pnlBase";
            pnlBase.Dock = DockStyle.Fill;
            Controls.Add(pnlBase);
            pnlBase.BringToFront();
        }

        protected virtual void SetViewState()
        {
            FormState = FormStateType.View;
            SetInputReadOnly(true, pnlBase);
        }

        protected virtual void SetEditState()
        {
            FormState = FormStateType.Edit;
            SetInputReadOnly(false, pnlBase);
        }

        protected override bool IsDataModified()
        {
            return IsModified(bindingSource.Current) || IsModified(bindingSource.DataSource);
        }
    }
}
