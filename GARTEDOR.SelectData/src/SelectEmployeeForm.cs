/*
 * Runs a modal dialog for picking an employee: a department tree on the left, the selected
 * department's employees in a grid on the right. Departments are fetched once by RPC when the form
 * loads, and focusing a tree node fetches that department's employees into the grid. OK,
 * double-click and Enter all go through the OK handler, which stores the current grid row for the
 * static Get method to return. A single form instance is cached across Get calls and dropped when
 * the global restart event fires.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择员工窗口
    /// </summary>
    public partial class SelectEmployeeForm : GARTEDOR.BaseUI.BaseForm
    {
        private Dept dept;
        private Employee employee;
        /// <summary>
        /// Cached dialog shared by every Get call; cleared by Global_restartEvent so the next Get
        /// builds a new form.
        /// </summary>
        private static SelectEmployeeForm employeeForm = null;

        public SelectEmployeeForm()
        {
            InitializeComponent();

        }

        private void SelectEmployeeForm_Load(object sender, EventArgs e)
        {
            #region 绑定部门
            //绑定部门
            if (treeList1.Nodes == null || treeList1.Nodes.Count==0)
            {
                DeptRequest deptReq = new DeptRequest();

                Response<DeptList> response = Rpc.Call<DeptList>(deptReq);

                if (response.IsDone)
                {
                    bindingDeptList.DataSource = response.Value;

                    treeList1.ExpandAll();
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            #endregion
            Global.restartEvent += new Global.RestartHandler(Global_restartEvent);
        }

        /// <summary>
        /// 系统重启后释放本窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Global_restartEvent(object sender, EventArgs e)
        {
            employeeForm = null;
        }

        private void tvSelectDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            dept = e.Node.Tag as Dept;
            BindEmpData(dept.DeptId);
        }

        /// <summary>
        /// Replaces the grid contents with the employees of the given department; on failure the
        /// error is shown and the previous list stays bound.
        /// </summary>
        private void BindEmpData(string deptID)
        {
            EmployeeSelectRequest empReq = new EmployeeSelectRequest();
            empReq.DeptID = deptID;

            Response<EmployeeList> response = Rpc.Call<EmployeeList>(empReq);
            if (response.IsDone)
                bsEmployees.DataSource = response.Value;
            else
                CommonTools.ShowError(response.Exception);


        }

        /// <summary>
        /// Returns true only when the dialog closes with OK and an employee was recorded; otherwise
        /// obj is null or the recorded employee and the result is false.
        /// </summary>
        public static bool Get(out Employee obj)
        {
            if (employeeForm == null)
                employeeForm = new SelectEmployeeForm();

            if (employeeForm.ShowDialog() == DialogResult.OK)
            {
                obj = employeeForm.employee;
                return obj != null;
            }
            else
            {
                obj = null;
                return false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, a message is shown and the dialog stays open.
            object product = bsEmployees.Current;
            if (product != null)
            {
                employee = product as Employee;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                CommonTools.ShowMsg("请选择一位员工。");
            }
        }

        /// <summary>
        /// Double-click and Enter reuse the OK handler so they get the same empty-selection check.
        /// </summary>
        private void gcEmployee_DoubleClick(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }

        private void gcEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk.PerformClick();
            }
        }

        private void treeList1_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            DeptList deptlist = this.bindingDeptList.DataSource as DeptList;

            // The node's Id is used as the row index into the bound DeptList.
            Dept d = deptlist[e.Node.Id];
            BindEmpData(d.DeptId);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            #region 增加员工

            if (!Privilege.Instance.HasPrivilege("基础资料.员工资料", "新增"))
            {
                CommonTools.ShowMsg("您不具备增加新商品的权限，如果需要请联系系统管理员增加该权限！");
            }
            else
            {
                Dept dept = bindingDeptList.Current as Dept;
                // A department with an empty DeptId is passed as no department.
                if (dept != null && string.IsNullOrEmpty(dept.DeptId))
                {
                    dept = null;
                }
                Employee emp;

                // On success the new employee is appended to the current grid list.
                if (EmployeeEditForm.ShowAdd(this, dept, out emp))
                {
                    bsEmployees.Add(emp);
                }
            }
            #endregion
        }
    }
}
