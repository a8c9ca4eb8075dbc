using System;
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 员工资料：员工列表；新增、修改在员工资料编辑窗体中完成（员工号即登录账号），
    /// 员工的权限在[系统管理]->[用户权限管理]中分配。
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.员工资料", IsShowInMenu = true, Sequence = 3)]
    [ToolbarSequence(Actions = "查询,|,新增,修改")]
    public class EmployeeListForm : ListBaseForm
    {
        public EmployeeListForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Query();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            try
            {
                bindingSource.DataSource = EmployeeProxy.SelectWith();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            this.LoadForm(typeof(EmployeeEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            OpenCurrent<Employee>(typeof(EmployeeEditForm), "Modify", null, null, null, o => EmployeeProxy.GetWith(o.EmpId));
        }

        /// <summary>
        /// 编辑窗体新增的员工加到列表末尾
        /// </summary>
        private void MergeAdd(Employee employee)
        {
            AppendNew(() => EmployeeProxy.GetWith(employee.EmpId));
        }

        /// <summary>
        /// 编辑窗体保存后刷新当前行
        /// </summary>
        private void RefreshData(Employee employee)
        {
            RefreshCurrent<Employee>(o => EmployeeProxy.GetWith(o.EmpId), (o, n) => o.Copy(n));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            pnlBase.Visible = false;
            AddBillGrid(
                "EmpNo", "员工号",
                "EmpName", "姓名",
                "DeptNameOfD", "部门",
                "WarehouseNameOfW", "仓库/店铺",
                "Position", "职务",
                "Mobile", "手机",
                "AllowLogin", "允许登录",
                "IsValid", "有效");
            this.ClientSize = new Size(900, 600);
            this.Name = "EmployeeListForm";
            this.Text = lblTitle.Caption = "员工资料";
            this.ResumeLayout(false);
        }
    }
}
