/*
 * Reply to a login: Code gives the outcome, and the other fields carry the session identity,
 * server time, a message, and customer, employee, department, company, privilege, favourite,
 * parameter, view and version data.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.LoginResponse")]
    public class LoginResponse
    {
        /// <summary>
        /// Ok is the third member, not the first, so an unset Code reads as AspCustomerNotFound.
        /// </summary>
        public enum CodeEnum
        {
            AspCustomerNotFound,
            UserNotFound,
            Ok,
            NotAllowLogin,
            Upgrade,
            TooMuchOnline,
            IsLoginIn,
            Disable
        };

        public CodeEnum Code;

        public string Identity;

        public DateTime ServerTime;

        public string Message;

        public AspCustomer AspCustomer;

        public Employee EmpInfo;

        public Dept DeptInfo;

        public Company CompInfo;

        public UserPrivilegeList PrivilegeInfo;

        public ModCollectionList FavouriteInfo;

        public BizParamConfig BizParamConfig;

        public VipParamConfig VipParamConfig;

        public UserPosActionsQueryList VPosUserActionsList;

        public string ServiceVersion;

        public string ClientNewVersion;

        public UserViewsList UserViewsList;

        public string OemFileInfo;

    }
}
