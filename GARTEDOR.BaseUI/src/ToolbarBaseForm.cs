/*
 * Base form with a DevExpress toolbar and a title. Toolbar builds its buttons lazily from methods
 * marked with MethodProperty, on first access or at OnLoad. FormState switches the toolbar between
 * edit and view. SetInputReadOnly toggles inputs but keeps the controls that were read-only on its
 * first call. The base adds the "常用" menu with favourites and questions, and the close button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 带工具栏和标题的窗体。工具栏按钮由窗体中带 [MethodProperty] 的方法生成（见 Toolbar），
    /// 基类提供“常用”（收藏、问题）和“关闭”。
    /// </summary>
    public class ToolbarBaseForm : BaseForm
    {
        private readonly BarManager barManager;
        private readonly Bar bar;
        private readonly BarDockControl barDockControlTop;
        private Toolbar toolbar;
        private FormStateType formState = FormStateType.None;
        /// <summary>
        /// This is filled once, on the first SetInputReadOnly call, and is never rebuilt.
        /// </summary>
        private List<IControlExpand> fixedReadOnly;
        public ToolbarTitle lblTitle;

        public ToolbarBaseForm()
        {
            lblTitle = new ToolbarTitle();
            lblTitle.Name = "lblTitle";
            barManager = new BarManager(components);
            bar = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlTop.Dock = DockStyle.Top;
            barManager.DockControls.Add(barDockControlTop);
            barManager.Form = this;
            bar.BarName = "Toolbar";
            bar.OptionsBar.UseWholeRow = true;
            bar.OptionsBar.DisableCustomization = true;
            barManager.Bars.AddRange(new Bar[] { bar });
            bar.Manager = barManager;
            Controls.Add(lblTitle);
            Controls.Add(barDockControlTop);
        }

        [Browsable(false)]
        public BarManager BarManager
        {
            get { return barManager; }
        }

        /// <summary>
        /// 工具栏；第一次使用时按窗体的动作生成按钮
        /// </summary>
        [Browsable(false)]
        public Toolbar Toolbar
        {
            get { return CreateToolbar(); }
        }

        private Toolbar CreateToolbar()
        {
            // In the designer no toolbar is built and null is returned. Callers such as the
            // FormState setter must allow for that.
            if (toolbar == null && !DesignMode)
            {
                toolbar = new Toolbar(bar);
                toolbar.ImageList = ImageList16;
                toolbar.BarManager = barManager;
                toolbar.Form = this;
                toolbar.BuildToolbar();
            }
            return toolbar;
        }

        /// <summary>
        /// 窗体状态：编辑（Edit、New）或查看，工具栏按钮按状态启用
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormStateType FormState
        {
            get { return formState; }
            set
            {
                formState = value;
                // The state is stored even when there is no toolbar, so FormState still reads back
                // correctly in the designer.
                if (Toolbar == null) return;
                // Edit and New both use the edit toolbar. None and View use the view toolbar.
                if (value == FormStateType.Edit || value == FormStateType.New)
                {
                    Toolbar.SetToolbarEditState();
                }
                else
                {
                    Toolbar.SetToolbarViewState();
                }
            }
        }

        /// <summary>
        /// 生成工具栏按钮（已生成则不再生成）
        /// </summary>
        public void BuildToolbar()
        {
            CreateToolbar();
        }

        /// <summary>
        /// 清空容器中的输入控件
        /// </summary>
        protected void ResetControl(Control container)
        {
            ControlUtil.ResetControlText(container);
        }

        /// <summary>
        /// 刷新绑定源当前行的显示
        /// </summary>
        protected void ResetCurrentItem(BindingSource source)
        {
            source.ResetCurrentItem();
        }

        protected void ResetCurrentItem(BindingSource source, GridView view)
        {
            source.ResetCurrentItem();
            view.RefreshData();
        }

        /// <summary>
        /// 设置容器中输入控件的只读；第一次调用时已只读的控件始终保持只读
        /// </summary>
        protected void SetInputReadOnly(bool readOnly, params Control[] panels)
        {
            // Only the panels passed on the first call are scanned. Read-only inputs in other
            // panels are not remembered.
            if (fixedReadOnly == null)
            {
                fixedReadOnly = new List<IControlExpand>();
                foreach (Control panel in panels)
                {
                    foreach (IControlExpand edit in FindInputs(panel))
                    {
                        if (edit.ReadOnly) fixedReadOnly.Add(edit);
                    }
                }
            }
            foreach (Control panel in panels)
            {
                foreach (IControlExpand edit in FindInputs(panel))
                {
                    if (!(edit is LabelEx))
                    {
                        // For example, if a box was read-only on the first call,
                        // SetInputReadOnly(false) leaves it read-only. LabelEx controls are never
                        // changed.
                        edit.ReadOnly = readOnly || fixedReadOnly.Contains(edit);
                    }
                }
            }
        }

        private static IEnumerable<IControlExpand> FindInputs(Control parent)
        {
            // The search is depth-first and does not descend into IControlExpand controls, which
            // matches DisableControls.
            foreach (Control control in parent.Controls)
            {
                IControlExpand edit = control as IControlExpand;
                if (edit != null)
                {
                    yield return edit;
                    continue;
                }
                foreach (IControlExpand child in FindInputs(control))
                {
                    yield return child;
                }
            }
        }

        public void HideButton(params string[] actions)
        {
            Toolbar.HideButton(actions);
        }

        public void HideCommonButton()
        {
            Toolbar.HideCommonButton();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The toolbar is built before base.OnLoad raises Load, so Load handlers and FormState
            // changes there find the buttons in place.
            CreateToolbar();
            base.OnLoad(e);
        }

        /// <summary>
        /// The body is empty. It only serves as the parent item for actions whose ParentItemName is
        /// "常用".
        /// </summary>
        [MethodProperty(MethodName = "常用", IsSubItem = true, IsPrivilege = false, Sequence = 996, Image = "Common")]
        protected void Common()
        {
        }

        /// <summary>
        /// 把本模块加入收藏
        /// </summary>
        [MethodProperty(MethodName = "收藏", ParentItemName = "常用", IsPrivilege = false, Sequence = 999, Image = "Collection")]
        protected void Collection()
        {
            string moduleName = ModuleInfoAnalyse.Instance.GetModuleName(GetType());
            // When the form's type has no module name, nothing is added.
            if (!string.IsNullOrEmpty(moduleName))
            {
                UserModCollectionManager.Instance.Collection(moduleName);
            }
        }

        /// <summary>
        /// 就本模块提问题
        /// </summary>
        [MethodProperty(MethodName = "问题", ParentItemName = "常用", IsPrivilege = false, Sequence = 999.5, Image = "Question", FormState = FormStateType.Edit)]
        protected void Question()
        {
            // The question editor module depends on the subsystem. The current module's name is
            // passed as the parameter of the Add action.
            string editModule = Global.SystemType == Global.SubSystemType.POS ? "销售管理.编辑问题" : "系统管理.编辑问题";
            LoadForm(editModule, "Add", ModuleInfoAnalyse.Instance.GetModuleName(GetType()));
        }

        // 工具栏在查看和编辑状态都启用 FormState 为 Edit 的按钮
        [MethodProperty(MethodName = "关闭", IsPrivilege = false, Sequence = 10000, Image = "Close", FormState = FormStateType.Edit)]
        protected void CloseForm()
        {
            Close();
        }
    }
}
