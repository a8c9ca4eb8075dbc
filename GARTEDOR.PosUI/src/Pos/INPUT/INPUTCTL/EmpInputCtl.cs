/*
 * Provides a floating POS panel where the cashier types an employee number and presses Enter to
 * assign that employee to the current sale. On Enter the number is looked up first as an employee
 * number and then as an inside card number, both within the logged-in company. On a match, the
 * employee's id, number and name are written onto the shared PosContext's StoIo record and the
 * panel closes; on no match, a message is queued and the text is selected. Every close path
 * (Escape on the text box, the control or the panel, and the close button) goes through Remove.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.PosUI.Pos.PO;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.VIPManageUI;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    /// <summary>
    /// 销售助理输入
    /// </summary>
    public partial class EmpInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        #region IPosFloatingControl 成员

        /// <summary>
        /// Always true, whatever the state of the control.
        /// </summary>
        public bool FixedPostion
        {
            get { return true; }
        }

        #endregion

        #region 关闭事件
        public event InputerClosedHandler InputerClosed;
        /// <summary>
        /// Order matters: the panel is detached from the retail form first, then InputerClosed
        /// listeners run while the control is still undisposed, and only then is it disposed.
        /// Nothing prevents Remove from being called twice.
        /// </summary>
        public void Remove()
        {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            //关闭事件
            if (InputerClosed != null)
            {
                InputerClosed(this);
            }
            //释放资源
            this.Dispose();
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 普通构造函数
        /// </summary>
        public EmpInputCtl()
        {
            InitializeComponent();
            // On 800-wide monitors the designer layout is replaced by a compact 370x65 one. The
            // label, text box (at x=110) and close button (at x=275) share the top row, and the
            // Enter hint moves to a second row at y=33.
            if (Global.MonitorSize == Global.MonitorSizeType.Size800)
            {
                labelEx3.Size = new System.Drawing.Size(78, 30);
                labelEx3.Font = new System.Drawing.Font("Tahoma", 9f);
                labelEx3.Location = new Point(14, 3);
                this.txtEmp.Size = new System.Drawing.Size(160, 30);
                this.txtEmp.Font = new System.Drawing.Font("Tahoma", 9f);
                this.txtEmp.Location = new Point(110, 3);
                btnClose.Size = new Size(80, 30);
                btnClose.Font = new System.Drawing.Font("Tahoma", 9f);
                btnClose.Location = new Point(275, 3);
                this.labelEx1.Size = new System.Drawing.Size(245, 30);
                this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
                this.labelEx1.Location = new Point(14, 33);
                panel1.Size = new Size(370, 65);
                this.Size = new System.Drawing.Size(370, 65);
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Returns the raw text without trimming, so input that is only spaces passes the empty
        /// check below and is sent to the lookup.
        /// </summary>
        private string EmpNo
        {
            get
            {
                return this.txtEmp.Text;
            }
        }

        /// <summary>
        /// Does no setup and always reports success.
        /// </summary>
        public bool Init(PosContext ctx)
        {
            return true;
        }
        #endregion

        #region 事件处理
        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so combinations such as Shift+Enter match no case and
            // are ignored.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    #region 处理并关闭表单
                    {
                        // Empty input is ignored, and the panel stays open.
                        if (string.IsNullOrEmpty(this.EmpNo))
                        {
                            return;
                        }
                        MOD.Employee emp = this.GetEmpByNo(this.EmpNo);
                        if (emp == null)
                        {
                            // Selecting all the text lets the next typed number overwrite the
                            // rejected one, and the panel stays open.
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("编号为：[{0}]的营业员不存在；", this.EmpNo);
                            this.txtEmp.SelectAll();
                        }
                        else
                        {
                            Singleton<PosContext>.Instance.VO.StoIo.EmpId = emp.EmpId;
                            // CreatedBy also receives the chosen employee's name, not the
                            // logged-in user's.
                            Singleton<PosContext>.Instance.VO.StoIo.CreatedBy = emp.EmpName;
                            Singleton<PosContext>.Instance.VO.StoIo.EmpNoOfEmp = emp.EmpNo;
                            Singleton<PosContext>.Instance.VO.StoIo.EmpNameOfEmp = emp.EmpName;
                            this.Remove();
                        }
                    }
                    #endregion
                    break;
                case Keys.Escape:
                    #region 关闭表单
                    {
                        this.Remove();
                    }
                    #endregion
                    break;
                default:
                    break;
            }
        }
        //关闭按钮事件
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Remove();
        }
        //窗体按下ESC关闭事件
        void EmpInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is handled here, on the panel's PreviewKeyDown, and on the text box, so it
            // closes the panel wherever focus sits.
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }
        //panel1 按下ESC
        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Tries the employee number first and, only if that returns null, the inside card number,
        /// both scoped to the login company's ComId. It returns null when neither matches.
        /// </summary>
        private Employee GetEmpByNo(string empNo)
        {
            Employee emp = null;
            emp = EmployeeProxy.GetByComIdAndEmpNo(Global.LoginInfo.CompInfo.ComId, empNo);
            if (emp == null)
            {
                emp = EmployeeProxy.GetByComIdAndInsideCardNo(Global.LoginInfo.CompInfo.ComId, empNo);
            }
            return emp;
        }

    }
}
