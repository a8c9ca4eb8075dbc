// Stand-in for the application server (stubs/AppServer): the hand-written requests, answered from its database.
// Sign-in, sign-out, the 60-second client report, system info, the trial registration, speed test and error log;
// ProxyRequest goes to Proxy; every other request, once signed in, to its part's file (Requests.<Part>.cs) and then to
// the common path (Requests.Common.cs). Sessions (the Identity header) live in memory.
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;

namespace GARTEDOR.AppServer
{
    public partial class Requests
    {
        private class Session
        {
            public string EmpId;
            public string ComId;
            public string CustomerCode;
            public string Mac;
            public bool IsExited;
        }

        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Settings settings;
        private readonly Db db;
        private readonly Proxy proxy;
        private readonly Store store;

        public Requests(Settings settings, Db db)
        {
            this.settings = settings;
            this.db = db;
            proxy = new Proxy(db);
            store = new Store(db, proxy);
            if (db.IsNew) db.Seed();
        }

        public object Handle(Request request, string identity)
        {
            if (request is LoginRequest) return Login((LoginRequest)request);
            if (request is LogoutRequest)
            {
                lock (sessions) sessions.Remove(identity ?? "");
                return null;
            }
            if (request is ClientReportRequest)
            {
                ClientReportResponse report = new ClientReportResponse();
                report.State = Find(identity) == null ? ClientReportResponse.LoginStateEnu.Offline : ClientReportResponse.LoginStateEnu.Online;
                report.ServerTime = DateTime.Now;
                return report;
            }
            if (request is ProxyRequest)
            {
                if (Find(identity) == null) throw new ApplicationException("尚未登录或已在别处被踢出，请重新登录。");
                ProxyRequest p = (ProxyRequest)request;
                return proxy.Call(p.Script, p.Params);
            }
            if (request is TryappUserRequest) return Tryapp((TryappUserRequest)request);
            if (request is AspSysInfoRequest)
            {
                DataPack pack = new DataPack();
                pack["AspModuleExpList"] = proxy.Select("AspModuleExpDO", "1 = 1");
                pack["HelpMapList"] = proxy.Select("HelpMapDO", "1 = 1");
                return pack;
            }
            if (request is SpeedTestRequest) return new byte[8192];
            if (request is ErrorLogRequest && ((ErrorLogRequest)request).ActionMode == ErrorLogRequest.ActionType.Insert)
            {
                db.Insert("error_log", ((ErrorLogRequest)request).ErrorLog, null);
                return true;
            }
            Session session = Find(identity);
            if (session == null) throw new ApplicationException("尚未登录或已在别处被踢出，请重新登录。");
            object result;
            if (HandleBase(request, session, out result) || HandlePurch(request, session, out result)
                || HandleWholesale(request, session, out result) || HandleRetail(request, session, out result)
                || HandleVip(request, session, out result) || HandleStock(request, session, out result)
                || HandleReport(request, session, out result) || HandleSys(request, session, out result)
                || HandlePos(request, session, out result) || HandlePosOffline(request, session, out result)
                || HandleConsign(request, session, out result))
                return result;
            if (HandleCommon(request, session, out result)) return result;
            throw new NotSupportedException("替身服务器尚不处理 " + request.GetType().Name + "." + ActionOf(request));
        }

        private Session Find(string identity)
        {
            Session s;
            lock (sessions)
                return identity != null && sessions.TryGetValue(identity, out s) && !s.IsExited ? s : null;
        }

        private LoginResponse Login(LoginRequest r)
        {
            LoginResponse res = new LoginResponse();
            res.ServerTime = DateTime.Now;
            res.ServiceVersion = settings.ServerVersion;
            res.ClientNewVersion = settings.ServerVersion;
            res.PrivilegeInfo = new UserPrivilegeList();
            res.UserViewsList = new UserViewsList();
            res.VPosUserActionsList = new UserPosActionsQueryList();
            res.FavouriteInfo = new ModCollectionList();
            res.BizParamConfig = new BizParamConfig();

            // 试用账号只能经试用流程（IsTryingMode）登录，且本机须已登记试用资料、未过试用期
            string customerCode = r.CustomerCode;
            Dictionary<string, object> trial = db.Row("select customer_code, trial_days,"
                + " (select min(try_app_date) from tryapp_user_info where mac = @a1) as first_date"
                + " from tryapp_account where login_code = @a0", r.LoginCode, r.Mac);
            if (trial != null)
            {
                if (!r.IsTryingMode) return Code(res, LoginResponse.CodeEnum.UserNotFound, null);
                if (trial["first_date"] == null)
                    return Code(res, LoginResponse.CodeEnum.NotAllowLogin, "请先登记试用用户资料，再开始试用。");
                if (Convert.ToDateTime(trial["first_date"]).AddDays(Convert.ToInt32(trial["trial_days"])) < DateTime.Now)
                    return Code(res, LoginResponse.CodeEnum.NotAllowLogin, "本机的试用期已结束。");
                customerCode = (string)trial["customer_code"];
            }
            else if (r.IsTryingMode)
            {
                return Code(res, LoginResponse.CodeEnum.NotAllowLogin, "试用模式只能使用试用账号。");
            }

            Dictionary<string, object> customer = db.Row("select login_num from asp_customer where customer_code = @a0", customerCode);
            if (customer == null) return Code(res, LoginResponse.CodeEnum.AspCustomerNotFound, null);
            Dictionary<string, object> emp = db.Row("select emp_id, password, is_valid, allow_login, com_id, dept_id"
                + " from pub_employee where emp_no = @a0", r.LoginCode);
            if (emp == null || (string)emp["password"] != r.Password)
                return Code(res, LoginResponse.CodeEnum.UserNotFound, null);
            if (Convert.ToInt32(emp["is_valid"] ?? 1) == 0) return Code(res, LoginResponse.CodeEnum.Disable, null);
            if (Convert.ToInt32(emp["allow_login"] ?? 1) == 0) return Code(res, LoginResponse.CodeEnum.NotAllowLogin, null);

            string empId = (string)emp["emp_id"];
            res.AspCustomer = (AspCustomer)proxy.First("AspCustomerDO", "a.customer_code = @a0", customerCode);
            res.EmpInfo = (Employee)proxy.First("EmployeeDO", "e.emp_id = @a0", empId);
            res.DeptInfo = (Dept)proxy.First("DeptDO", "d.dept_id = @a0", emp["dept_id"]);
            res.CompInfo = (Company)proxy.First("CompanyDO", "c.com_id = @a0", emp["com_id"]);
            res.BizParamConfig = (BizParamConfig)proxy.First("BizParamConfigDO", "b.company_id = @a0", emp["com_id"]) ?? res.BizParamConfig;
            res.VipParamConfig = (VipParamConfig)proxy.First("VipParamConfigDO", "v.company_id = @a0", emp["com_id"]);
            // 用户自己的权限，加上所属用户组的权限（组的权限行以组 id 为 user_id）
            res.PrivilegeInfo = (UserPrivilegeList)proxy.Select("UserPrivilegeDO",
                "u.user_id = @a0 or u.user_id in (select group_id from sys_group_user where user_id = @a0)", empId);
            res.UserViewsList = (UserViewsList)proxy.Select("UserViewsDO", "u.user_id = @a0", empId);
            res.VPosUserActionsList = (UserPosActionsQueryList)proxy.Select("UserPosActionsQuery", "p.user_id = @a0", empId);
            res.FavouriteInfo = (ModCollectionList)proxy.Select("ModCollectionDO", "m.user_id = @a0", empId);

            if (string.CompareOrdinal(r.ProjectVersion ?? "", settings.ServerVersion) < 0)
                return Code(res, LoginResponse.CodeEnum.Upgrade, null);

            lock (sessions)
            {
                // 同一台机器重新登录时替换原会话；试用账号各机器各自一个会话
                int online = 0;
                Session other = null;
                foreach (KeyValuePair<string, Session> pair in new List<KeyValuePair<string, Session>>(sessions))
                {
                    Session s = pair.Value;
                    if (s.IsExited || s.CustomerCode != customerCode) continue;
                    if (s.EmpId == empId && s.Mac == r.Mac)
                        sessions.Remove(pair.Key);
                    else
                    {
                        online++;
                        if (s.EmpId == empId && trial == null) other = s;
                    }
                }
                int loginNum = Convert.ToInt32(customer["login_num"] ?? 0);
                if (loginNum > 0 && online - (other != null && r.IsKickout ? 1 : 0) >= loginNum)
                    return Code(res, LoginResponse.CodeEnum.TooMuchOnline, null);
                if (other != null)
                {
                    if (!r.IsKickout)
                        return Code(res, LoginResponse.CodeEnum.IsLoginIn,
                            string.Format("账号“{0}”已在另一台电脑上登录，是否让其退出并在本机登录？", r.LoginCode));
                    other.IsExited = true;
                }
                Session session = new Session();
                session.EmpId = empId;
                session.ComId = (string)emp["com_id"];
                session.CustomerCode = customerCode;
                session.Mac = r.Mac;
                res.Identity = Guid.NewGuid().ToString("N");
                sessions[res.Identity] = session;
            }
            return Code(res, LoginResponse.CodeEnum.Ok, null);
        }

        private static LoginResponse Code(LoginResponse res, LoginResponse.CodeEnum code, string message)
        {
            res.Code = code;
            res.Message = message;
            return res;
        }

        private object Tryapp(TryappUserRequest r)
        {
            switch (r.ActionMode)
            {
                case TryappUserRequest.ActionType.Exists:
                    // true：本机在 Date1..Date2 内没有登记过，客户端先让用户登记
                    return Convert.ToInt32(db.Scalar("select count(*) from tryapp_user_info"
                        + " where mac = @a0 and try_app_date between @a1 and @a2", r.Mac, r.Date1, r.Date2)) == 0;
                case TryappUserRequest.ActionType.Save:
                    // 试用日期以服务器时间为准
                    Dictionary<string, object> values = new Dictionary<string, object>();
                    values["try_app_date"] = DateTime.Now;
                    db.Insert("tryapp_user_info", r.TryappUserInfo, values);
                    return proxy.First("TryappUserInfoDO", "t.user_id = @a0", r.TryappUserInfo.UserId);
                case TryappUserRequest.ActionType.Get:
                    return proxy.First("TryappUserInfoDO", "t.user_id = @a0", r.UserId);
                case TryappUserRequest.ActionType.GetByMac:
                    return proxy.First("TryappUserInfoDO", "t.mac = @a0 order by t.try_app_date desc", r.Mac);
            }
            throw new NotSupportedException("替身服务器尚不处理 TryappUserRequest." + r.ActionMode);
        }
    }
}
