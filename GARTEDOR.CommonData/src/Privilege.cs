/*
 * Keeps the logged-in user's permissions in one shared instance and answers permission checks
 * against them. Module/action privileges and view privileges are stored as "module_action" keys in
 * dictionaries used as sets, and the POS action rows are kept as a list. The LoadPrivilege
 * overloads must run before the local checks; until then the checks see empty data and deny. Some
 * checks skip the loaded data and ask the server through Rpc, and these show the error and return
 * false when the call fails.
 */
namespace GARTEDOR.CommonData
{
    using System;
    using System.Collections.Generic;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;

    public class Privilege
    {
        /// <summary>
        /// Created eagerly; all callers share this one instance through Instance.
        /// </summary>
        private static Privilege instance = new Privilege();
        /// <summary>
        /// Only the keys matter; every value stored is null.
        /// </summary>
        private Dictionary<string, string> privilegeList = new Dictionary<string, string>();
        private UserPosActionsQueryList posPrivilegeList = new UserPosActionsQueryList();
        private Dictionary<string, string> viewPrivilegeList = new Dictionary<string, string>();
        /// <summary>
        /// The Chinese names and Discount are aliases for the same values. 普通折扣 maps to None, so it
        /// passes HasPosPrivilege whenever at least one POS row is loaded.
        /// </summary>
        public enum PosActionType
        {
            None,
            Cash,
            Return,
            Present,
            SpeVip,
            SpeDiscount,
            // 其他名称；普通折扣只受最大折扣限制，有前台动作即可
            收银操作 = Cash, 退货 = Return, 赠品管理 = Present, VIP销售 = SpeVip, 特殊折扣 = SpeDiscount,
            Discount = SpeDiscount, 普通折扣 = None
        }

        public static Privilege Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Clears the set and then rebuilds it. A repeated module/action pair makes Dictionary.Add
        /// throw, which leaves the set partly filled.
        /// </summary>
        public void LoadPrivilege(UserPrivilegeList lst)
        {
            this.privilegeList.Clear();
            foreach (UserPrivilege p in lst)
            {
                this.privilegeList.Add(p.Module + "_" + p.Action, null);
            }
        }

        /// <summary>
        /// Replaces the stored POS list with the given one instead of copying rows into a
        /// dictionary.
        /// </summary>
        public void LoadPrivilege(UserPosActionsQueryList lst)
        {
            this.posPrivilegeList = lst;
        }

        public void LoadPrivilege(UserViewsList lst)
        {
            this.viewPrivilegeList.Clear();
            foreach (UserViews v in lst)
            {
                this.viewPrivilegeList.Add(v.Module + "_" + v.Action, null);
            }
        }

        public double PosMaxDiscount()
        {
            return PosMaxDiscount(this.posPrivilegeList);
        }

        public double PosMaxBillDiscount()
        {
            return PosMaxBillDiscount(this.posPrivilegeList);
        }

        /// <summary>
        /// Walks every row, keeping a running minimum. Values 0.8 and 0.9 give 0.8. A row whose
        /// value is zero drops the running value to zero, and the next row then replaces it, so
        /// 0.8, 0, 0.9 gives 0.9. An empty list gives 0.
        /// </summary>
        public double PosMaxDiscount(UserPosActionsQueryList list)
        {
            double maxDiscount = 0;
            foreach (UserPosActionsQuery p in list)
            {
                // A running value of zero, whether at the start or after a zero row, is replaced
                // by the current row's value before the minimum is taken.
                if (maxDiscount == 0)
                {
                    maxDiscount = p.MaxDiscount;
                }
                maxDiscount = Math.Min(maxDiscount, p.MaxDiscount);
            }
            return maxDiscount;
        }

        public double PosMaxScrapeZero()
        {
            return PosMaxScrapeZero(this.posPrivilegeList);
        }

        /// <summary>
        /// Uses the same minimum-with-zero-reset walk as PosMaxDiscount, over MaxScrapeZero.
        /// </summary>
        public double PosMaxScrapeZero(UserPosActionsQueryList list)
        {
            double maxScrapeZero = 0;
            foreach (UserPosActionsQuery p in list)
            {
                if (maxScrapeZero == 0)
                {
                    maxScrapeZero = p.MaxScrapeZero;
                }
                maxScrapeZero = Math.Min(maxScrapeZero, p.MaxScrapeZero);
            }
            return maxScrapeZero;
        }

        /// <summary>
        /// Uses the same minimum-with-zero-reset walk as PosMaxDiscount, over MaxBillDiscount.
        /// </summary>
        public double PosMaxBillDiscount(UserPosActionsQueryList list)
        {
            double maxDiscount = 0;
            foreach (UserPosActionsQuery p in list)
            {
                if (maxDiscount == 0)
                {
                    maxDiscount = p.MaxBillDiscount;
                }
                maxDiscount = Math.Min(maxDiscount, p.MaxBillDiscount);
            }
            return maxDiscount;
        }

        public bool HasPosPrivilege(PosActionType action)
        {
            return HasPosPrivilege(action, this.posPrivilegeList);
        }

        /// <summary>
        /// Returns true at the first row whose flag for the action equals 1. The switch runs inside
        /// the loop, so an empty list returns false even for None.
        /// </summary>
        public bool HasPosPrivilege(PosActionType action, UserPosActionsQueryList list)
        {
            foreach (UserPosActionsQuery p in list)
            {
                switch (action)
                {
                    case PosActionType.None:
                        return true;
                    case PosActionType.Cash:
                        if (p.CanCash == 1)
                        {
                            return true;
                        }
                        break;
                    case PosActionType.Present:
                        if (p.CanPresent == 1)
                        {
                            return true;
                        }
                        break;
                    case PosActionType.Return:
                        if (p.CanReturn == 1)
                        {
                            return true;
                        }
                        break;
                    case PosActionType.SpeDiscount:
                        if (p.CanSpeDiscount == 1)
                        {
                            return true;
                        }
                        break;
                    case PosActionType.SpeVip:
                        if (p.CanSpeVip == 1)
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// A plain key lookup, which stays false until LoadPrivilege has filled the set.
        /// </summary>
        public bool HasPrivilege(string moduleName, string privilegeName)
        {
            return this.privilegeList.ContainsKey(moduleName + "_" + privilegeName);
        }

        public bool HasViewPrivilege(string moduleName, string privilegeName)
        {
            return this.viewPrivilegeList.ContainsKey(moduleName + "_" + privilegeName);
        }

        /// <summary>
        /// 判断指定的权限和模块是否存在
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="acl">权限名</param>
        /// <param name="userId">用户id</param>
        public bool HasPrivilege(string module, string acl, string userId)
        {
            // Asks the server instead of using the loaded set, so it works for any user id. A
            // failed call shows the error and returns false, which looks the same as a denial.
            UserPrivilegeRequest req = new UserPrivilegeRequest();
            req.Action = Actions.CheckModuleAction;
            req.UserId = userId;
            req.Module = module;
            req.Acl = acl;
            Response<bool> resp = Rpc.Call<bool>(req);
            if (resp.IsDone)
            {
                return resp.Value;
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
        }

        /// <summary>
        /// 判断指定模块、指定权限是否存在
        /// </summary>
        /// <param name="moduleInfo">模块信息</param>
        /// <param name="privilegeName">权限名</param>
        public bool HasPrivilege(ModuleInfo moduleInfo, string privilegeName)
        {
            // Modules that are hidden from the menu, fixed or system modules always pass, without
            // a lookup.
            if (!moduleInfo.IsShowInMenu || moduleInfo.IsFix || moduleInfo.IsSystemModule)
            {
                return true;
            }
            return HasPrivilege(moduleInfo.ModuleName, privilegeName);
        }

        public bool HasPrivilege(Type formType, string privilegeName)
        {
            // Turns the form type into a module name through ModuleInfoAnalyse and then checks the
            // locally loaded set.
            string moduleName = ModuleInfoAnalyse.Instance.GetModuleName(formType);
            return HasPrivilege(moduleName, privilegeName);
        }

        public bool HasActionPrivilege(Type formType, string action, out string privilegeName)
        {
            // privilegeName is set even when the method returns false. A null or empty name
            // returns false without any lookup.
            privilegeName = ModuleInfoAnalyse.Instance.GetMethodName(formType, action);
            if (string.IsNullOrEmpty(privilegeName))
            {
                return false;
            }
            return HasPrivilege(formType, privilegeName);
        }

        /// <summary>
        /// Sends the MD5 hash of the password, not the plain text. actionList stays null unless the
        /// method returns true, and the list it returns is not stored in this instance. A completed
        /// call with a null value is reported to the user as a wrong account or password.
        /// </summary>
        public bool GetUser(string loginNo, string password, out UserPosActionsQueryList actionList)
        {
            actionList = null;
            SpecialAuditRequest req = new SpecialAuditRequest();
            req.EmpNo = loginNo;
            req.Password = Security.MD5(password);
            req.ActionMode = SpecialAuditRequest.QueryAction.PosQuery;
            Response<UserPosActionsQueryList> resp = Rpc.Call<UserPosActionsQueryList>(req);
            if (resp.IsDone)
            {
                if (resp.Value != null)
                {
                    actionList = resp.Value;
                    return true;
                }
                else
                {
                    CommonTools.ShowMsg("账号和密码不正确！");
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
        }

        /// <summary>
        /// Asks the server whether the employee holds the privilege in the shop. A failed call
        /// shows the error and returns false.
        /// </summary>
        public bool GetEmpHasPrivilege(string ShopId, string EmpId)
        {
            SpecialAuditRequest req = new SpecialAuditRequest();
            req.EmpId = EmpId;
            req.ShopId = ShopId;
            req.ActionMode = SpecialAuditRequest.QueryAction.HasPrivilege;
            Response<bool> resp = Rpc.Call<bool>(req);
            if (resp.IsDone)
            {
                return resp.Value;
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
        }
    }
}
