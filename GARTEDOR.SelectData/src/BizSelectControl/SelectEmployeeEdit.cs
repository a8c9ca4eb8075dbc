/*
 * Lets a form cell hold one employee, set by number, by Employee object, by picking from
 * SelectEmployeeForm, or by typing a number that ValidDate looks up on the server. The employee
 * and empNo fields are kept paired through SetText, which also fills the number and name boxes
 * from the same employee.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.BizSelectControl
{
    /// <summary>
    /// 选择员工单元格
    /// </summary>
    public class SelectEmployeeEdit : SelectBaseEdit
    {
        /// <summary>
        /// 员工号
        /// </summary>
        private string empNo = "";

        /// <summary>
        /// 员工号
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]
        public string EmpNo
        {
            get
            {
                return empNo;
            }
            set
            {
                SetEmp(value);
            }
        }


        /// <summary>
        /// 员工
        /// </summary>
        private Employee employee = null;

        /// <summary>
        /// 员工
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        public Employee Employee
        {
            get
            {
                return employee;
            }
            set
            {
                SetEmp(value);
            }
        } 

        /// <summary>
        /// 设计器组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
     
        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectEmployeeEdit()
        {
            InitializeComponent();
        }

        #region 私有函数
        /// <summary>
        /// 设置员工
        /// </summary>
        /// <param name="value"></param>
        private void SetEmp(string value)
        {
            // Returns early when the number is unchanged, so assigning the same value again does
            // no lookup.
            if (this.empNo == value)
            {
                return;
            }

            if (string.IsNullOrEmpty(value))
            {
                // Only the fields are reset on this path; the text boxes keep whatever they
                // showed.
                this.employee = null;
                this.empNo = "";
            }
            else
            {
                this.empNo = value;
                employee = GetEmployee(this.empNo);
                // SetText on the next line overwrites empNo with the employee's EmpNo. After a
                // successful lookup EmpNo therefore reads back the employee number, and after a
                // failed one an empty string.
                this.empNo = employee == null ? "" : employee.EmpId;
                SetText(employee);
            }
        }

        private void SetEmp(Employee value)
        {
            this.employee = value;
            // As in the string overload, SetText then replaces this value with EmpNo or an empty
            // string.
            this.empNo = this.employee == null ? "" : this.employee.EmpId;
            SetText(employee);
        }

        /// <summary>
        /// 设置显示
        /// </summary>
        /// <param name="employee"></param>
        private void SetText(Employee employee)
        {
            if (employee == null)
            {
                this.empNo = "";
                txtNo.Text = "";
                txtName.Text = "";
            }
            else
            {
                // This assignment leaves empNo equal to the displayed number, whichever setter or
                // path called SetText.
                this.empNo = employee.EmpNo;
                txtNo.Text = employee.EmpNo;
                txtName.Text = employee.EmpName;
            }
        }
        #endregion

        /// <summary>
        /// 选择员工
        /// </summary>
        protected override void SelectData()
        {
            base.SelectData();

            // The form fills a local first; if nothing is picked the field and the old text stay.
            GARTEDOR.MOD.Employee selected;
            SelectEmployeeForm.Get(out selected);
            if (selected != null)
            {
                this.employee = selected;
                SetText(employee);
            }
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        protected override bool ValidDate()
        {
            // An empty number box clears the selection and counts as valid.
            if (string.IsNullOrEmpty(txtNo.Text.Trim()))
            {
                this.employee = null;
                SetText(null);
                return true;
            }

            // Compares the trimmed text case-insensitively with the current employee: text " e001
            // " and EmpNo "E001" both become "e001", so the entry passes without a server lookup.
            if (this.employee != null && txtNo.Text.Trim().ToLower() == employee.EmpNo.ToLower())
            {
                return true;
            }


            empNo = txtNo.Text.Trim();
            GARTEDOR.MOD.Employee temp_Employee = GetEmployee(empNo);

            // The result is stored even when null, so an unknown number clears the previous
            // employee and both boxes.
            this.employee = temp_Employee;
            SetText(temp_Employee);

            //根据业务需求，如果在后台找不到NO，则对应显示空白
            if (temp_Employee == null)
            {
                CommonTools.ShowMsg("找不到编号为[{0}]的员工资料！", empNo);

                // Returns false after the message, so the caller sees the entry as invalid.
                return false;
            }
            
            return true;
        }


        /// <summary>
        /// 根据用户编号取得员工资料
        /// </summary>
        /// <param name="empNo"></param>
        /// <returns></returns>
        private Employee GetEmployee(string empNo)
        {
            try
            {
                // Any lookup error is shown and turned into null, so callers treat it like an
                // unknown number; in ValidDate that also brings the not-found message.
                return EmployeeVO.GetEmployee(empNo);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, then the base class
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
