/*
 * Base for the basic-data list windows. The constructor builds a grid from property and header
 * pairs. OnLoad runs Query, which gets every record from Select and binds only those of the user's
 * company. Add, Modify and View all go through Open, which starts the edit form and subscribes to
 * its DataChanged event, so any save there triggers Query again and the list stays current.
 */
using System;
using System.Collections;
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 基础资料的列表（供应商资料、客户资料、员工资料、品牌资料、商品类型、组织架构、条码库资料）：列出全部资料，新增、修改、浏览都在编辑窗体中完成，编辑窗体保存之后重新查询。
    /// </summary>
    public abstract class DataListForm : ListBaseForm
    {
        /// <summary>
        /// Type of the edit form that Add, Modify and View open; set once in the constructor.
        /// </summary>
        private readonly Type editFormType;

        protected DataListForm(Type editFormType, string title, params string[] columns)
        {
            this.editFormType = editFormType;
            SuspendLayout();
            // pnlBase gets no height, so the list window shows only the title and the grid.
            pnlBase.Height = 0;
            AddBillGrid(columns);
            ClientSize = new Size(900, 600);
            Name = GetType().Name;
            Text = title;
            lblTitle.Caption = title;
            ResumeLayout(false);
        }

        /// <summary>
        /// 全部资料（带类别名等），列表只显示其中本公司的
        /// </summary>
        protected abstract IList Select();

        /// <summary>
        /// 资料中记公司的属性；为空时列出全部
        /// </summary>
        protected virtual string CompanyProperty
        {
            get { return "CompanyId"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Query();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        protected void Query()
        {
            IList all = Select();
            // The result list is a new instance of the same list type as the one Select returns,
            // so that type must have a parameterless constructor.
            IList list = (IList)Activator.CreateInstance(all.GetType());
            foreach (object item in all)
                if (CompanyProperty == null || Equals(item.GetType().GetProperty(CompanyProperty).GetValue(item, null), Global.User.ComId)) list.Add(item);
            bindingSource.DataSource = list;
        }

        /// <summary>
        /// 新增时交给编辑窗体 Add 方法的参数
        /// </summary>
        protected virtual object[] AddParam()
        {
            // By default Add receives a single null argument; subclasses override this to pass
            // more.
            return new object[] { null };
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        protected void Add()
        {
            Open(editFormType, "Add", AddParam());
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        protected void Modify()
        {
            // With no current row this does nothing; otherwise the selected record is passed to
            // the edit form's Modify action.
            if (bindingSource.Current != null) Open(editFormType, "Modify", bindingSource.Current);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 5d)]
        protected void View()
        {
            // Same rule as Modify, but with the View action.
            if (bindingSource.Current != null) Open(editFormType, "View", bindingSource.Current);
        }

        /// <summary>
        /// 打开 formType 的编辑窗体执行 action，保存之后重新查询
        /// </summary>
        protected void Open(Type formType, string action, params object[] data)
        {
            FormParam param = GetFormParm(formType, action, data);
            BaseForm destForm = ModuleProxy.GetDestForm(param) as BaseForm;
            // If no edit form is returned, nothing opens and nothing is subscribed.
            if (destForm == null) return;
            // The handler is removed before it is added, so a form reached through Open more than
            // once still calls Query only once per change.
            destForm.DataChanged -= destForm_DataChanged;
            destForm.DataChanged += destForm_DataChanged;
            LoadForm(destForm, param);
        }

        private void destForm_DataChanged(object data, ActionEnum action)
        {
            Query();
        }
    }
}
