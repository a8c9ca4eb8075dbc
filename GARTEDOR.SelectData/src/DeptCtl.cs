/*
 * Edits one department record in a data-bound form. Callers call New or Edit first, which set the
 * record and whether the next save inserts or updates. Save then commits the bindings, validates
 * the record, checks the department number for uniqueness, asks for confirmation and saves through
 * OrgManager. While the user is editing, the link label click and the number field's Validated
 * event run the same uniqueness lookup.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData.OrgFramework;

namespace GARTEDOR.SelectData
{
    public partial class DeptCtl : XtraUserControl
    {
        /// <summary>
        /// Set to Insert by New and to Update by Edit; Save reads it to choose the OrgManager
        /// action, and after an insert it switches to Update so that a second Save updates the same
        /// record.
        /// </summary>
        private ActionType Action;
        private Dept _dept;
        private Dept Dept
        {
            get
            {
                return _dept;
            }
            // Replacing the record also rebinds bindSourceDeptEdit, so assign through this
            // property rather than _dept to keep the editors showing the current record.
            set
            {
                _dept = value;
                bindSourceDeptEdit.DataSource = _dept;
            }
        }

        public DeptCtl()
        {
            InitializeComponent();
            RegEvent();
        }

        private void RegEvent()
        {
            llCheckIsDup.Click -= new EventHandler(llCheckIsDup_Click);
            llCheckIsDup.Click += new EventHandler(llCheckIsDup_Click);
        }

        /// <summary>
        /// EndEdit pushes the typed text into _dept.DeptNo before checking; an empty number only
        /// moves focus to the field, otherwise the result replaces the link label's text.
        /// </summary>
        private void llCheckIsDup_Click(object sender, EventArgs e)
        {
            bindSourceDeptEdit.EndEdit();
            if (string.IsNullOrEmpty(_dept.DeptNo)) { txtDeptNo.Focus(); }
            else if (!ValidateDeptNo(_dept, _dept.DeptNo))
            {
                llCheckIsDup.Text = "部门编号已存在,请重新输入";
            }
            else
            {
                llCheckIsDup.Text = "该部门编号编号可以使用";
            }
        }

        #region  【公开方法】
        /// <summary>
        /// The parent is parentDept's id, or compId when there is no parent department; the company
        /// falls back to the logged-in company when compId is null or empty. For example, New("C1",
        /// null, "001") gives ParentId "C1", CompanyId "C1" and DeptCode "001".
        /// </summary>
        public void New(string compId,Dept parentDept,string treeNo)
        {
            Dept dept = new Dept();
            dept.DeptId = Sequence.NewKey();
            dept.ParentId = parentDept == null ? compId : parentDept.DeptId;
            dept.DeptCode = treeNo;
            if (string.IsNullOrEmpty(compId)) { dept.CompanyId = Global.LoginInfo.CompInfo.ComId; } else { dept.CompanyId = compId; }
            dept.IsStop = 0;
            Action = ActionType.Insert;
            this.Dept = dept;
        }

        public void Edit(Dept dept)
        {
            Action = ActionType.Update;
            this.Dept = dept;
        }

        /// <summary>
        /// Returns true with newDept set only when OrgManager returns a saved record; a failed
        /// validation, a number already in use, answering No, or a null result all return false
        /// with newDept null.
        /// </summary>
        public bool Save(out Dept newDept)
        {
            newDept = null;
            // Moving focus off the editor being typed in, then calling EndEdit, commits its
            // pending value to the record before validation.
            this.llCheckIsDup.Focus();
            this.bindSourceDeptEdit.EndEdit();
            if (!this.ValidateDept(this.Dept)) { return false; }
            if(!this.ValidateDeptNo(this.Dept,this.Dept.DeptNo))
            {
                CommonTools.ShowWarning("部门编号已存在,请重新输入！");
                return false;
            }
            if (MessageBox.Show("保存部门信息？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                lblDepNo.Focus();
                if (IsDeptValid(this.Dept))
                {
                    if (Action == ActionType.Insert)
                    {
                        Dept d = OrgManager.SaveDept(this.Dept, OrgManager.ActionType.Insert);
                        Action = ActionType.Update;
                        if (d == null) { return false; }
                        // The server result is copied into the bound instance instead of replacing
                        // it, so the binding keeps the same object; ResetCurrentItem then
                        // refreshes the editors.
                        this._dept.Copy(d);
                        CommonTools.ShowMsg("保存成功");
                        this.bindSourceDeptEdit.ResetCurrentItem();
                        newDept = d;
                        return true;
                    }
                    else 
                    {
                        Dept d = OrgManager.SaveDept(this.Dept, OrgManager.ActionType.Update);
                        if (d == null) { return false; }
                        this._dept.Copy(d);
                        CommonTools.ShowMsg("保存成功");
                        this.bindSourceDeptEdit.ResetCurrentItem();
                        newDept = d;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 有效性验证
        private bool IsDeptValid(Dept dept)
        {
            string message;
            if (!dept.Verify(out message))
            {
                CommonTools.ShowWarning("部门资料, {0}", message);
                return false;
            }

            return true;
        }

        private void txtDeptNo_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Dept.DeptNo))
            {
                ValidateDeptNo(this.Dept, this.Dept.DeptNo);
            }
        }

        /// <summary>
        /// Only the digits 0 to 9 and backspace (character 8) get through; any other key is marked
        /// handled so the editor ignores it.
        /// </summary>
        private void txtDeptPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            //允许输入数字和退格键
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                e.Handled = true;

            base.OnKeyPress(e);
        }

        private bool ValidateDept(Dept dept)
        {
            this.lblDepNo.Focus();
            string message = "";
            if (!dept.Verify(out message))
            {
                CommonTools.ShowWarning(message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty number counts as available. A number is taken only when the lookup finds a
        /// department with a different DeptId, so an edited record that keeps its own number
        /// passes. Finding this record returns true, finding another returns false, and a failed
        /// call shows the error and returns false.
        /// </summary>
        private bool ValidateDeptNo(Dept department,string newDeptNo)
        {
            if (string.IsNullOrEmpty(newDeptNo)) { return true; }
            Response<Dept> response = Rpc.Call<Dept>(new DeptRequest { ActionMode = DeptRequest.ActionType.Get_ByDeptNo, DeptNo = newDeptNo });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    if (response.Value.DeptId != this.Dept.DeptId)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
        }
        #endregion

        private enum ActionType
        {
            Insert = 0,
            Update = 1,
        }
    }
}
