/*
 * Shows employees through the shared DataListForm. The constructor hands over the edit form type,
 * the title and the grid columns. Select fetches the rows, and CompanyProperty returns the field
 * name "ComId". MergeAdd and RefreshData ignore the employee passed in and simply run Query again.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 员工资料：导航“员工资料”打开的列表，编辑在 基础资料.编辑员工资料 中；编辑窗体保存后以 MergeAdd、RefreshData 通知本列表
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.员工资料", IsShowInMenu = true, Sequence = 9d)]
    public class EmployeeListForm : DataListForm
    {
        /// <summary>
        /// After the edit form type and the title, the arguments come in pairs of field name then
        /// caption, giving five columns.
        /// </summary>
        public EmployeeListForm()
            : base(typeof(EmployeeEditForm), "员工资料", "EmpNo", "员工编号", "EmpName", "姓名", "DeptNameOfD", "部门",
                "WarehouseNameOfW", "所属仓库", "Mobile", "手机")
        {
        }

        protected override IList Select()
        {
            return EmployeeProxy.SelectWith();
        }

        protected override string CompanyProperty
        {
            get { return "ComId"; }
        }

        private void MergeAdd(Employee employee)
        {
            Query();
        }

        private void RefreshData(Employee employee)
        {
            Query();
        }
    }
}
