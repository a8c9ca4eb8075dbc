/*
 * Shows a modal login dialog that takes an account and password, checks them against the server,
 * then checks that the account holds the privilege chosen at construction. GetPrivilege builds the
 * form and shows it. It returns true with the matching employee only when the OK handler has set
 * DialogResult to OK; cancelling or closing returns false and null. The OK handler calls GetUser,
 * which sends the MD5 of the password over RPC, then applies either a privilege lookup or the
 * employee's IsAdmin flag. Clicking the picture starts or kills an on-screen keyboard process kept
 * in a field.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using System.Diagnostics;

namespace GARTEDOR.SelectData
{
    public partial class PrivilegeFrom : BaseForm
    {
        public GARTEDOR.MOD.Employee Auditer;
        /// <summary>
        /// The running on-screen keyboard process; it is null until first started and is reset to
        /// null once killed.
        /// </summary>
        System.Diagnostics.Process p = null;
        /// <summary>
        /// Chooses both the purpose sent to the server and the check the OK handler applies; any
        /// other value leaves the result false, so OK never succeeds.
        /// </summary>
        public PrivilegeEnum PrivilegeEnum;
        public PrivilegeFrom(PrivilegeEnum privilegeEnum)
        {
            InitializeComponent();
            this.Activated += new EventHandler(PrivilegeFrom_Activated);
            this.Deactivate += new EventHandler(PrivilegeFrom_Deactivate);
            this.PrivilegeEnum = privilegeEnum;

        }


        /// <summary>
        /// Leaves PrivilegeEnum at its default and does not hook Activated or Deactivate.
        /// </summary>
        public PrivilegeFrom()
        {
            InitializeComponent();
        }

        void PrivilegeFrom_Deactivate(object sender, EventArgs e)
        {
            
        }

        void PrivilegeFrom_Activated(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="privilegeEnum"></param>
        /// <param name="auditer"></param>
        /// <returns></returns>
        public static bool GetPrivilege(PrivilegeEnum privilegeEnum, out GARTEDOR.MOD.Employee auditer)
        {
            PrivilegeFrom frmPrivilege = new PrivilegeFrom(privilegeEnum);
            // ShowDialog blocks until DialogResult is set, either by the OK handler on success or
            // by the Cancel button.
            if (frmPrivilege.ShowDialog() == DialogResult.OK)
            {
                auditer = frmPrivilege.Auditer;
                return true;
            }
            else
            {
                auditer = null;
                return false;
            }
        }


        [MethodProperty(MethodName = "特殊折扣")]
        private void PosDiscount()
        {
        }


        /// <summary>
        /// 特殊折扣授权
        /// </summary>
        /// <param name="auditer"></param>
        /// <returns></returns>
        private bool PosDiscount(GARTEDOR.MOD.Employee auditer)
        {
            // Asks the privilege service whether the employee's EmpId may run this function path;
            // auditer must be non-null.
            return Privilege.Instance.HasPrivilege("零售管理.POS系统.特殊折扣", "运行", auditer.EmpId);
        }


        private GARTEDOR.MOD.Employee GetUser(string loginNo, string password)
        {
            GARTEDOR.RPC.SpecialAuditRequest request = new SpecialAuditRequest();
            request.EmpNo = loginNo;
            request.Password = GARTEDOR.UtilityTools.Security.MD5(password);
            request.ActionMode = SpecialAuditRequest.QueryAction.GetEmpByEmpNo;
            // Purpose is set only for the two known privilege kinds; any other kind sends the
            // request without one.
            switch (this.PrivilegeEnum)
            {
                case PrivilegeEnum.PosDiscount:
                    request.Purpose = "特殊折扣";
                    break;
                case PrivilegeEnum.IsAdmin:
                    request.Purpose = "是否管理员";
                    break;
                default:
                    break;
            }
            GARTEDOR.RPC.Response<GARTEDOR.MOD.DataPack> response = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.DataPack>(request);
            if (response.IsDone)
            {
                
                GARTEDOR.MOD.DataPack queryResult = response.Value;
                // The reply carries a found flag and, when it is true, the employee under emp; the
                // unboxing cast throws if found does not hold a bool.
                if ((bool)queryResult["found"])
                {
                    return queryResult["emp"] as GARTEDOR.MOD.Employee;
                }
                else
                {
                    // On a wrong account or a failed call, the user is told here and null is
                    // returned, so the caller only needs to check for null.
                    CommonTools.ShowMsg("帐号和密码不正确！");
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
            return null;

        }

        private void buttonEx1_Click(object sender, EventArgs e)
        {
            bool result = false;
            // Auditer is overwritten on every attempt, so a failed login leaves it null and the
            // dialog stays open for another try.
            Auditer = GetUser(txtLoginNo.Text, txtPassword.Text);
            if (Auditer == null)
            {
            }
            else
            {
                if (Auditer != null)
                {
                    switch (this.PrivilegeEnum)
                    {
                        case PrivilegeEnum.PosDiscount:
                            result = PosDiscount(Auditer);
                            break;
                        case PrivilegeEnum.IsAdmin:
                            // Admin is decided locally from the returned employee: only an IsAdmin
                            // value of 1 passes, while 0 or anything else fails.
                            result = Auditer.IsAdmin == 1;
                            break;
                        default:
                            break;

                    }
                }
                else
                {
                    return;
                }
                if (result)
                {
                    // Setting DialogResult closes the modal dialog, and GetPrivilege then returns
                    // true with Auditer.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // A valid login without the privilege keeps the dialog open, while Auditer
                    // still holds that employee.
                    CommonTools.ShowWarning("您没有该权限！");
                }
            }
        }

        private void buttonEx2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void PrivilegeFrom_Load(object sender, EventArgs e)
        {
            txtLoginNo.Focus();

        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the password box submits the same way as the OK button.
                btnOK.PerformClick();
            }

        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: it starts a keyboard when none is running or the last one has
            // exited, and otherwise kills the running one.
            if (p == null || p.HasExited)
            {
                p = new Process();
                // The keyboard executable is expected in the application's startup folder and is
                // started with the arguments 100,500.
                string filename = Application.StartupPath + "\\ScreenKeyboard.exe";
                p.StartInfo.FileName = filename;
                p.StartInfo.Arguments = "100,500";
                p.StartInfo.UseShellExecute = false;

                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;

                p.StartInfo.CreateNoWindow = true;

                p.Start();
            }
            else
            {
                CloseScreenKeyboard();
            }
        
        }

        /// <summary>
        /// Kills, closes and disposes the process, then clears the field so the next click starts a
        /// fresh one; does nothing if no keyboard is running.
        /// </summary>
        private void CloseScreenKeyboard()
        {
            if (p != null && !p.HasExited)
            {
                this.p.Kill();
                this.p.Close();
                this.p.Dispose();
                this.p = null;
            }
        }
    }
}
