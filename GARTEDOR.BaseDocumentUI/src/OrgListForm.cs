/*
 * Shows departments and warehouses together in one list, opens the department add form with a
 * parent department, and adds a toolbar method for new warehouses.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 组织架构：导航“组织架构”打开的列表，列出部门和仓库/店铺；新增部门在 基础资料.增加部门资料 中（上级为当前部门），
    /// 新增仓库在 基础资料.增加仓库资料 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.组织架构", IsShowInMenu = true, Sequence = 12d)]
    public class OrgListForm : DataListForm
    {
        public OrgListForm()
            : base(typeof(DeptAddForm), "组织架构", "DeptNo", "部门编号", "DeptName", "部门名称",
                "WarehouseNo", "仓库编号", "WarehouseName", "仓库名称", "DeptBy", "所属部门")
        {
        }

        protected override IList Select()
        {
            // Departments come first and warehouses are appended after them, so both kinds of row
            // share one binding list.
            ArrayList all = new ArrayList(DeptProxy.Select());
            all.AddRange(WarehouseProxy.Select());
            return all;
        }

        /// <summary>
        /// 新部门的上级：当前部门，没有时挂在公司下
        /// </summary>
        protected override object[] AddParam()
        {
            Dept parent = bindingSource.Current as Dept;
            // When there is no current row, or the current row is a warehouse rather than a Dept,
            // a new Dept becomes the parent; it carries the user's company id as both DeptId and
            // CompanyId.
            if (parent == null) parent = new Dept { DeptId = Global.User.ComId, CompanyId = Global.User.ComId };
            return new object[] { parent };
        }

        [MethodProperty(MethodName = "新增仓库", Sequence = 3.5d)]
        protected void AddWarehouse()
        {
            // Opens the warehouse add form in add mode with no extra parameters.
            Open(typeof(WarehouseAddForm), "Add");
        }
    }
}
