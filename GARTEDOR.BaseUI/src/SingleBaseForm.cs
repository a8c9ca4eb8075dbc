/*
 * Base for forms that edit a single bound object. The edit and view states switch both the toolbar
 * and the read-only state of pnlBase's inputs through FormState and SetInputReadOnly. The modified
 * check that guards closing depends on the current state and on the bound data.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;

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

        /// <summary>
        /// 对话框的确定、取消按钮，默认不显示
        /// </summary>
        protected ButtonEx btnOK;
        protected ButtonEx btnCancel;

        public SingleBaseForm()
        {
            bindingSource = new BindingSource(components);
            pnlBase = new PanelControl();
            pnlBase.Name = "pnlBase";
            pnlBase.Dock = DockStyle.Fill;
            Controls.Add(pnlBase);
            pnlBase.BringToFront();
            // Both buttons are created hidden inside pnlBase. Subclasses that act as dialogs make
            // them visible, and their DialogResult closes the form.
            btnOK = NewButton("btnOK", ButtonEx.ButtonActionType.OK, DialogResult.OK);
            btnCancel = NewButton("btnCancel", ButtonEx.ButtonActionType.Cancel, DialogResult.Cancel);
        }

        private ButtonEx NewButton(string name, ButtonEx.ButtonActionType action, DialogResult result)
        {
            ButtonEx button = new ButtonEx();
            button.Name = name;
            button.ButtonAction = action;
            button.DialogResult = result;
            button.Visible = false;
            pnlBase.Controls.Add(button);
            return button;
        }

        protected virtual void SetViewState()
        {
            FormState = FormStateType.View;
            // The toolbar switches through the FormState setter before the inputs change. Inputs
            // that were read-only on the first SetInputReadOnly call stay read-only in both
            // states.
            SetInputReadOnly(true, pnlBase);
        }

        protected virtual void SetEditState()
        {
            FormState = FormStateType.Edit;
            SetInputReadOnly(false, pnlBase);
        }

        protected override bool IsDataModified()
        {
            // 查看状态（浏览、审核、保存后）没有可改的数据；编辑状态（新增、修改）和不分状态的窗体看绑定的数据；不分状态的
            // 窗体重写了 QueryFormClosing 的，它判断出数据已修改才来询问（如新增仓库）
            return FormState != FormStateType.View && (FormState == FormStateType.None && QueriesOwnClosing || IsModified(bindingSource.Current) || IsModified(bindingSource.DataSource));
        }
    }
}
