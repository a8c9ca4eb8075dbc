/*
 * Shows departments and their employees as a read-only two-column tree under one root node, built
 * from the full department and employee lists. BuildTree sorts the departments by numeric code,
 * adds a catch-all entry for staff without a department, and hands the list to DoBuildTree, which
 * places each department once and recurses into children found by code prefix. Each node carries
 * its Dept or Employee in Tag, and both SelectedEmployee and the focus handler read that Tag to
 * report the chosen employee, giving null for department or root nodes. The constructor only sets
 * up the columns and the focus handler; the tree stays empty until BuildTree is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace GARTEDOR.SelectData.BizSelectControl
{
    /// <summary>
    /// 部门用户树
    /// </summary>
    [System.ComponentModel.DefaultProperty("SelectedEmployee")]
    [System.ComponentModel.DefaultEvent("SelectedEmployeeChangedHandler")]
    public class DeptUserTree : TreeList
    {
        /// <summary>
        /// 当用户选择用户改变时
        /// </summary>
        public event SelectedEmployeeChangedHandler SelectedEmployeeChanged;
        /// <summary>
        /// 当用户选择用户改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="employee"></param>
        public delegate void SelectedEmployeeChangedHandler(object sender, Employee employee);

        /// <summary>
        /// 全部部门列表
        /// </summary>
        private DeptList allDeptList;


        /// <summary>
        /// 选中的用户
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Employee SelectedEmployee
        {
            get
            {
                // Department nodes hold a Dept and the root holds null in Tag, so the as-cast
                // gives null for anything but an employee node.
                return this.FocusedNode == null ? null : this.FocusedNode.Tag as Employee;
            }
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public DeptUserTree()
        {
            // Wires the focus-change handler before Init adds the columns.
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            CreateColumn("用户名");
            CreateColumn("用户编号");
            
        }


        /// <summary>
        /// 创建列
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private TreeListColumn CreateColumn(string caption)
        {
            TreeListColumn col = new TreeListColumn();
            col.OptionsColumn.ReadOnly = true;
            col.Caption = caption;
            col.Visible = true;
            // Both columns are added with VisibleIndex 0; the value arrays given to AppendNode are
            // matched to columns by their position in Columns, so the first entry is the name and
            // the second the number.
            col.VisibleIndex = 0;
            col.OptionsColumn.ReadOnly = true;

               

            this.Columns.AddRange(new TreeListColumn[] { col });
            return col;
        }


        /// <summary>
        /// 建立树视图
        /// </summary>
        public void BuildTree()
        {
            try
            {
                // Clearing first makes each call a full rebuild, and it makes Nodes[0] further
                // down the root appended next.
                Nodes.Clear();

                // Drawing is deferred until the matching EndUpdate, which runs on success or in
                // the catch block.
                BeginUpdate();
                // The root's Tag is null, so it never counts as an employee.
                TreeListNode rootNode = AppendNode(new object[] { "所有员工",""}, null, null); ;
              
                //获取所有的部门列表
                DeptList deptList = new DeptVO().GetDeptList();

                //获取所有的员工列表
                EmployeeList empList = EmployeeVO.GetEmployeeList();

                // If no department list comes back, only the root node is left and no employees
                // are shown.
                if (deptList != null)
                {
                    //显示未归属部门的人
                    Dept dpt = new Dept();
                    dpt.DeptName = "未设置部门";
                    dpt.DeptCode = "999";
                    // This catch-all department gets only a name and code 999, so it sits at the
                    // top level as a three-digit code; GetEmployeeList matches employees to it by
                    // DeptId like any other department.
                    deptList.Add(dpt);
                    deptList.Sort(
                        delegate (Dept d1, Dept d2)
                        {
                            // Codes are compared as numbers, with null as 0; a code that is not
                            // all digits makes long.Parse throw into the catch block. A child code
                            // is its parent's code plus three digits, so its value is at least the
                            // parent's: 001 is 1 and 001002 is 1002. Code 999 comes after every
                            // lower three-digit code and before any six-digit one such as 001001
                            // (1001).
                            long d1Code = long.Parse(d1.DeptCode == null ? "0" : d1.DeptCode);
                            long d2Code = long.Parse(d2.DeptCode == null ? "0" : d2.DeptCode);

                            if (d1Code > d2Code)
                            {
                                return 1;
                            }
                            else if (d1Code == d2Code)
                            {
                                return 0;
                            }
                            else
                            {
                                return -1;
                            }
                        }
                    );

                    //递归创建树
                    List<string> list = new List<string>();
                    // Stored before the recursion because DoBuildTree looks up children in the
                    // full list, not in the list it is iterating.
                    allDeptList = deptList;
                    // The whole sorted list is passed as the top level. Departments already built
                    // as children of an earlier one are marked created and skipped when the loop
                    // reaches them, so only departments whose parent code is absent end up
                    // directly under the root.
                    DoBuildTree(Nodes[0], deptList, list, empList);
                }

                //展开
                rootNode.Expanded = true;

                //结束更新
                EndUpdate();

            }
            catch (Exception ex)
            {
                // Ends the update so the control draws again after a failure; nodes built before
                // the exception stay in the tree.
                EndUpdate();
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 递归建立部门用户树
        /// </summary>
        /// <param name="pNode"></param>
        /// <param name="deptList"></param>
        /// <param name="createdDeptList"></param>
        /// <param name="empList"></param>
        private void DoBuildTree(TreeListNode pNode, DeptList deptList, List<string> createdDeptList, EmployeeList empList)
        {
            // Depth-first: each department gets its own node and its employee nodes, then its
            // children are built beneath it before the loop moves on.
            foreach (Dept dept in deptList)
            {
                //跳过没有编码的部门
                if (dept.DeptCode == null)
                {
                    continue;
                }

                // Skipping ids already placed stops a department from appearing twice when the
                // top-level pass reaches one already built as a child.
                if (createdDeptList.Contains(dept.DeptId))
                {
                    continue;
                }

                TreeListNode deptNode = CreateDeptNode(dept, pNode);


                ////获得该部门的员工列表
                EmployeeList empListTmp = GetEmployeeList(dept, empList);

                // Employees are attached before any sub-department, so within a department node
                // they come first.
                foreach (Employee emp in empListTmp)
                {
                    TreeListNode empNode = CreateEmployeeNode(emp, deptNode);
                }

                //记录已创建的部门
                createdDeptList.Add(dept.DeptId);


                //继续创建子部门节点
                DoBuildTree(deptNode, FindChildDeptList(allDeptList, dept.DeptCode), createdDeptList, empList);
            }
        }


        /// <summary>
        /// 找到子部门列表
        /// </summary>
        /// <param name="deptList"></param>
        /// <param name="ParentCode"></param>
        /// <returns></returns>
        private DeptList FindChildDeptList(DeptList deptList, string ParentCode)
        {
            DeptList childDeptList = new DeptList();

            foreach (Dept dept in deptList)
            {
                if (dept.DeptCode == null) { continue; }

                // A child is exactly three characters longer and starts with the parent code: for
                // parent 001, 001002 matches but 001002003 and 002001 do not. The result keeps the
                // sorted order of the list searched.
                if (dept.DeptCode.Length == (ParentCode.Length + 3) && dept.DeptCode.Substring(0, ParentCode.Length) == ParentCode)
                {
                    childDeptList.Add(dept);
                }
            }

            return childDeptList;
        }


        /// <summary>
        /// 找出部门员工
        /// </summary>
        /// <param name="dept"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private EmployeeList GetEmployeeList(Dept dept, EmployeeList list)
        {
            EmployeeList deptEmpList = new EmployeeList();

            foreach (Employee emp in list)
            {
                // One linear pass over all employees for each department; an employee whose DeptId
                // matches no department placed in the tree gets no node.
                if (emp.DeptId == dept.DeptId)
                {
                    deptEmpList.Add(emp);
                }
            }

            return deptEmpList;
        }


        /// <summary>
        /// 创建部门节点
        /// </summary>
        /// <param name="dept"></param>
        /// <param name="deptNode"></param>
        /// <returns></returns>
        private TreeListNode CreateDeptNode(Dept dept, TreeListNode deptNode)
        {
            // The second value is DeptNo, not the DeptCode used for nesting; the Dept itself goes
            // into Tag.
            return AppendNode(new object[] {dept.DeptName, dept.DeptNo }, deptNode, dept);
        }

        /// <summary>
        /// 创建用户节点
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="deptNode"></param>
        /// <returns></returns>
        private TreeListNode CreateEmployeeNode(Employee emp, TreeListNode deptNode)
        {
            // The Employee stored in Tag is what SelectedEmployee and the focus handler read back.
            return AppendNode(new object[] { emp.EmpName, emp.EmpNo }, deptNode, emp);
        }
        private void DeptUserTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Runs for every focus change, including onto department and root nodes, in which case
            // subscribers receive null.
            if (SelectedEmployeeChanged != null && e.Node != null)
            {
                SelectedEmployeeChanged(this, e.Node.Tag as Employee);
            }
        }

        private void DeptUserTree_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Sets CanFocus to true only for nodes whose Tag is an Employee; the root and
            // department nodes get false.
            e.CanFocus = e.Node.Tag is Employee;
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.FocusedNodeChanged += new FocusedNodeChangedEventHandler(DeptUserTree_FocusedNodeChanged);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
