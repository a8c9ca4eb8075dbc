/*
 * A lookup editor whose value is an employee id, with a dropdown showing number and name columns.
 * On load it fills itself once from the employee proxy for the signed-in user's company. Every
 * value change is raised again as EmployeeIdChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 员工下拉选择：值为 EmpId，列出本公司有效的员工，显示姓名
    /// </summary>
    public class EmployeeLookUpEdit : LookUpEdit, IControlExpand
    {
        public event EventHandler EmployeeIdChanged;

        public EmployeeLookUpEdit()
        {
            Properties.ValueMember = "EmpId";
            Properties.DisplayMember = "EmpName";
            Properties.Columns.Add(new LookUpColumnInfo("EmpNo", "工号", 60));
            Properties.Columns.Add(new LookUpColumnInfo("EmpName", "姓名", 100));
            // Any change of EditValue raises EmployeeIdChanged, including the change to null made
            // by ResetControl.
            EditValueChanged += delegate
            {
                if (EmployeeIdChanged != null) EmployeeIdChanged(this, EventArgs.Empty);
            };
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Loading is skipped in the designer, when a data source is already set (so a list
            // supplied by the caller, or a second load, is kept), or when no user is signed in.
            if (!DesignMode && Properties.DataSource == null && Global.User != null)
            {
                Properties.DataSource = EmployeeProxy.SelectWithByComIdAndIsValid(Global.User.ComId, 1, "e.emp_no");
            }
        }

        [Bindable(true)]
        [DefaultValue(null)]
        public string EmployeeId
        {
            // `as` yields null when the value is not a string, for example when the editor is
            // empty.
            get { return EditValue as string; }
            set { EditValue = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public void ResetControl()
        {
            EditValue = null;
        }
    }
}
