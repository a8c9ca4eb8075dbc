/*
 * Shows a small floating box where the cashier types a salesperson number and presses Enter to
 * attach that employee to the current sale record. The number is looked up in the offline employee
 * cache, first as an employee number and then as an inside card number. On a match, the employee's
 * id, name and number are written into the StoIo of the shared PosContext and the box closes. If
 * nothing matches, a message is queued on MsgVO and the text is selected for retyping. Escape or
 * the close button closes the box through Remove and leaves the record unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class OffLineEmpInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer,IPosFloatingControl
    {
        public bool FixedPostion
        {
            get { return true; }
        }

        public OffLineEmpInputCtl()
        {
            InitializeComponent();

            // On medium monitors the designer layout of 483x75 is shrunk to 370x65 with smaller
            // fonts and tighter positions.
            if (Global.MonitorSize == GARTEDOR.CommonData.Global.MonitorSizeType.Medium)
            {
                this.labelEx3.Size = new System.Drawing.Size(78, 30);
                this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F);
                this.labelEx3.Location = new System.Drawing.Point(14, 3);
                this.txtEmp.Size = new Size(160, 30);
                this.txtEmp.Font = new System.Drawing.Font("Tahoma", 9F);
                this.txtEmp.Location = new System.Drawing.Point(110, 3);
                this.btnClose.Size = new System.Drawing.Size(80, 30);
                this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
                this.btnClose.Location = new System.Drawing.Point(275, 3);
                this.labelEx1.Size = new System.Drawing.Size(245, 30);
                this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
                this.labelEx1.Location = new System.Drawing.Point(14, 33);

                this.panel1.Size = new Size(370, 65);
                this.Size = new Size(370, 65);
            }
        }

        private string EmpNo
        {
            get { return txtEmp.Text; }
        }

        #region IPosInfoInputer 成员

        /// <summary>
        /// Nothing needs preparing, so initialisation always succeeds.
        /// </summary>
        public bool Init(PosContext ctx)
        {
            return true;
        }

        public event InputerClosedHandler InputerClosed;

        /// <summary>
        /// The box is detached from the retail form first, then listeners are told, and only then
        /// is the control disposed, so handlers still receive a live control.
        /// </summary>
        public void Remove()
        {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            
            if(null!=InputerClosed)
                InputerClosed(this);
            base.Dispose();
        }

        #endregion
        
        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // Pressing Enter on empty input does nothing and keeps the box open.
                    if (string.IsNullOrEmpty(EmpNo))
                        return;

                    Employee emp = GetEmpByNo(this.EmpNo);
                    if (null == emp)
                    {
                        // For input "1001" the queued text reads "编号为：[1001]的营业员不存在；".
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue
                            = string.Format("编号为：[{0}]的营业员不存在；", this.EmpNo);

                        // Selecting the text lets the next keystrokes replace the wrong number.
                        this.txtEmp.SelectAll();
                        return;
                    }

                    // 设置Sto
                    Singleton<PosContext>.Instance.VO.StoIo.EmpId = emp.EmpId;
                    // CreatedBy is set from the employee's name.
                    Singleton<PosContext>.Instance.VO.StoIo.CreatedBy = emp.EmpName;
                    Singleton<PosContext>.Instance.VO.StoIo.EmpNoOfEmp = emp.EmpNo;
                    Singleton<PosContext>.Instance.VO.StoIo.EmpNameOfEmp = emp.EmpName;

                    Remove();
                    break;
                case Keys.Escape:
                    Remove();
                    break;
                default:
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void EmpInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            if (Keys.Escape == key)
                Remove();
        }

        /// <summary>
        /// Handles Escape while focus is on the panel rather than on the text box.
        /// </summary>
        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys key = e.KeyData;
            if (Keys.Escape == key)
                Remove();
        }

        /// <summary>
        /// Tries the employee number first, then the inside card number, and returns null if
        /// neither matches.
        /// </summary>
        private Employee GetEmpByNo(string empNo)
        {
            Employee emp = null;

            emp = GARTEDOR.RPC.OffLine.CacheForEmp.GetEmployeeByNo(empNo);
            if (null == emp)
                emp = GARTEDOR.RPC.OffLine.CacheForEmp.GetEmployeeByInsideCardNo(empNo);
            return emp;
        }
    }
}
