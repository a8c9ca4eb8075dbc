/*
 * Runs the login step of the LoginContext state machine. When the context enters LoginExecute, it
 * checks the credentials either against the server over RPC or, in offline mode, against locally
 * cached data, then moves the context to its next state. Login and LoginByOffLine each return a
 * LoginFlags value, and ctx_StateChanged maps that value to Upgrade, WaitInput or LoginDone after
 * showing any alert. On success both paths store the response in Global, load user and privilege
 * data through LoadUserInfo, and save the account, customer code and URL with LoginOption.
 * HandShake is a separate call that sets the RPC client identity and the check code image.
 */
using System;
using GARTEDOR.RPC.SYS;
using GARTEDOR.RPC;
using GARTEDOR.OEM;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.LocalDataAccess;

namespace GARTEDOR.Login.LOGIN
{
    public class LoginExecuteHandler : ILoginHandler
    {
        /// <summary>
        /// Result of HandShake: Ok after a completed call, RpcError otherwise.
        /// </summary>
        private enum HandShakeFlags
        {
            Ok,
            RpcError
        }

        /// <summary>
        /// Outcome of one login attempt, which ctx_StateChanged turns into the next context state.
        /// </summary>
        private enum LoginFlags
        {
            Ok,
            RpcError,
            InvalidPass,
            InvalidAspCustomer,
            NotAllowLogin,
            Upgrade,
            TooMuchOnline,
            IsLoginIn,
            Disable
        }

        #region ILoginHandler 成员
 
        /// <summary>
        /// Removing the handler before adding it keeps repeated Register calls on the same context
        /// from subscribing twice, so one state change runs one login.
        /// </summary>
        public void Register(LoginContext ctx)
        {
            ctx.StateChanged -= new LoginContext.StateChangingHandler(ctx_StateChanged);
            ctx.StateChanged += new LoginContext.StateChangingHandler(ctx_StateChanged);
        }

        
        void ctx_StateChanged(LoginContext ctx, LoginStateEnu old_state, LoginStateEnu new_state)
        {
            // Only entry into LoginExecute triggers a login; every other transition is ignored.
            if (new_state != LoginStateEnu.LoginExecute) return;

            LoginFlags l = LoginFlags.Ok;
            // Global.Offline selects the cached-data path instead of the server. isKickout starts
            // false, and only the IsLoginIn retry inside Login passes true.
            if (Global.Offline)
            {
                l = LoginByOffLine(ctx, false);
            }
            else
            {
                l = Login(ctx, false);
            }

            // Every failure except IsLoginIn sends the context back to WaitInput so the user can
            // correct the input and retry; IsLoginIn leaves the state as it is.
            switch (l)
            {
                case LoginFlags.Upgrade:
                    ctx.State = LoginStateEnu.Upgrade;
                    break;
                case LoginFlags.InvalidPass:
                    AlertInvalidPass(ctx);
                    ctx.State = LoginStateEnu.WaitInput;
                    break;
                case LoginFlags.InvalidAspCustomer:
                    AlertInvalidAspCustomer(ctx);
                    ctx.State = LoginStateEnu.WaitInput;
                    break;
                case LoginFlags.NotAllowLogin:
                    AlertNotAllowLogin();
                    ctx.State = LoginStateEnu.WaitInput;
                    break;
                case LoginFlags.RpcError:
                    ctx.State = LoginStateEnu.WaitInput;
                    // The hint about offline mode is shown only on the CSPlantform subsystem.
                    if (GARTEDOR.CommonData.Global.SystemType == Global.SubSystemType.CSPlantform)
                    {
                        GARTEDOR.UtilityTools.CommonTools.ShowMsg("无法连到服务器，可以选择离线模式登录，或者请求管理员协助。");
                    }
                    
                    break;
                case LoginFlags.TooMuchOnline:
                    ctx.State = LoginStateEnu.WaitInput;
                    break;
                case LoginFlags.Ok:
                    ctx.State = LoginStateEnu.LoginDone;
                    break;
                case LoginFlags.Disable:
                    ctx.State = LoginStateEnu.WaitInput;
                    break;
                case LoginFlags.IsLoginIn:
                    break;
                    
            }
        }


        /// <summary>
        /// Sends a HandShakeRequest. On success it stores the returned identity in
        /// Rpc.ClientIdentity and the check code image on the context; on failure it shows the
        /// exception.
        /// </summary>
        private HandShakeFlags HandShake(LoginContext ctx)
        {
            HandShakeRequest request = new HandShakeRequest();
            Response<HandShakeResponse> response = Rpc.Call<HandShakeResponse>(request);
            if (response.IsDone)
            {
                HandShakeResponse result = response.Value;
                Rpc.ClientIdentity = result.Identity;
                ctx.CheckCodeImage = result.CheckCodeImage;
                return HandShakeFlags.Ok;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return HandShakeFlags.RpcError;
            }

        }

        /// <summary>
        /// Builds a LoginRequest from the context, the host name, the MAC address and the version
        /// data, sends it, and turns the server's code into a LoginFlags value, showing a message
        /// for most failures. Any exception thrown along the way is shown and reported as RpcError.
        /// </summary>
        private LoginFlags Login(LoginContext ctx,bool isKickout)
        {
            try
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss")+"  1 LoginExecutehandler.login begin...");
                LoginRequest request = new LoginRequest();
                request.LoginCode = ctx.Account;
                request.CustomerCode = ctx.CustomerCode;
                request.Host = MachineUtil.GetHostName();
                request.Mac = MachineUtil.GetMacAddress();
                // The password is sent as its MD5 hash, the same form LoginByOffLine compares
                // against the cached employee record.
                request.Password = Security.MD5(ctx.Password);
                request.ProjectId = Global.VersionInfo.ProjectId;
                request.ProjectVersion = Global.VersionInfo.VersionId;
                request.ProjectPurview = Global.ProjectPurview;
                request.ProjectOEM = OEMInfo.ProductId;
                request.IsTryingMode = ctx.IsTryingMode;
                // True only on the retry after the user accepts the IsLoginIn confirmation.
                request.IsKickout = isKickout;
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss")+"  1.1 LoginExecutehandler.login begin...");
                Response<LoginResponse> response = Rpc.Call<LoginResponse>(request);
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss")+"  1.2 LoginExecutehandler.login begin...");
                if (response.IsDone)
                {
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss")+"  2 LoginExecutehandler.login begin...");
                    LoginResponse result = response.Value;

                    switch (result.Code)
                    {
                        case LoginResponse.CodeEnum.Ok:
                            
                            // Global.Now takes the server's time before Global.Login stores the
                            // response.
                            GARTEDOR.CommonData.Global.Now = result.ServerTime;//重设系统时间。
                            GARTEDOR.CommonData.Global.Login(response.Value);

                            //指定当前登录信息                            
                            LoadUserInfo(response.Value);
                            //保存系统设置

                            LoginOption loginOption = LoginOption.Load();
                            // In trying mode the loaded login name and customer id are kept, so
                            // the fixed trial credentials set by TryAppHandler are not written to
                            // the file. The URL is always saved.
                            if (!ctx.IsTryingMode)
                            {
                                loginOption.LoginName = ctx.Account;
                                loginOption.CustomerId = ctx.CustomerCode;
                            }
                            loginOption.URL = ctx.URL;
                            loginOption.Save();

                            if (!string.IsNullOrEmpty(result.Message)) CommonTools.ShowMsg(result.Message);
                            return LoginFlags.Ok;
                        case LoginResponse.CodeEnum.UserNotFound:
                            return LoginFlags.InvalidPass;
                        case LoginResponse.CodeEnum.AspCustomerNotFound:
                            return LoginFlags.InvalidAspCustomer;
                        case LoginResponse.CodeEnum.NotAllowLogin:
                            // Without a server message, a default text naming the account is
                            // shown; otherwise the server's text is shown as given.
                            if (string.IsNullOrEmpty(result.Message))//没权限
                                CommonTools.ShowMsg("帐号“{0}”不允许登录系统，请联系管理员开通帐号和权限！", ctx.Account);
                            else//服务器返回了提示信息
                                CommonTools.ShowMsg(result.Message);
                            return LoginFlags.NotAllowLogin;
                        case LoginResponse.CodeEnum.TooMuchOnline:
                            CommonTools.ShowWarning("当前在线的用户数达到企业账号数量的上限，服务器不再允许连接。\r\n可通过购买新的账号以增加允许同时在线的用户数量。");
                            return LoginFlags.TooMuchOnline;
                        case LoginResponse.CodeEnum.Upgrade:
                            Global.Login(response.Value);//使用服务器端的Version对象以便升级模块读取

                            return LoginFlags.Upgrade;
                        case LoginResponse.CodeEnum.IsLoginIn:
                            // The server's message is shown as a confirmation. Accepting it
                            // repeats the login with isKickout true and returns that second
                            // result, while declining is reported as NotAllowLogin.
                            if (CommonTools.Confirm(response.Value.Message))
                            {
                                return this.Login(ctx,true);
                            }
                            else
                            {
                                return LoginFlags.NotAllowLogin;
                            }
                        case LoginResponse.CodeEnum.Disable:
                            CommonTools.ShowWarning("该账号已停用，请联系管理员重新启用该账号！");
                            return LoginFlags.Disable;

                    }

                }
                else
                {
                    CommonTools.ShowError("无法连接远程服务器!\r\n\r\n\r\n\r\n{0}",
                        response.Exception != null ? response.Exception.ToString() : "");
                    return LoginFlags.RpcError;
                }

                // Reached only for a completed call whose code matches none of the cases; it
                // counts as success without touching Global.
                return LoginFlags.Ok;
            }
            catch (Exception err)
            {
                CommonTools.ShowError(err);
                return LoginFlags.RpcError;
            }

            
        }

        //离线模式登录
        private LoginFlags LoginByOffLine(LoginContext ctx, bool isKickout)
        {

            SQLiteManager manager = new SQLiteManager(ctx.CustomerCode);

            Employee emp = null;
            try
            {
                // The employee is looked up by account in the local cache. A failure here is
                // reported as RpcError, which returns the context to WaitInput.
                emp = CacheForEmp.GetEmployeeByNo(ctx.Account);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex.Message);
                return LoginFlags.RpcError;
            }
            

            GARTEDOR.RPC.SYS.LoginResponse.CodeEnum loginC = LoginResponse.CodeEnum.Ok;
            // A missing employee and a wrong password both map to UserNotFound, so the user sees
            // the same invalid-account warning for either case.
            if(emp == null)
            {
                loginC = LoginResponse.CodeEnum.UserNotFound;
            }
            else if (emp.Password != Security.MD5(ctx.Password))
            {
                loginC = LoginResponse.CodeEnum.UserNotFound;
            }

            switch (loginC)
            {
                case GARTEDOR.RPC.SYS.LoginResponse.CodeEnum.Ok :
                    try
                    {
                        GARTEDOR.CommonData.Global.Now = DateTime.Now;//重设系统时间。                        

                        // Builds a LoginResponse locally from cached company, business
                        // configuration, VIP configuration and POS action data, so that
                        // Global.Login and LoadUserInfo can treat it like a server reply. Fields
                        // such as DeptInfo and PrivilegeInfo are not filled here.
                        LoginResponse response = new LoginResponse();

                        response.EmpInfo = emp;
                        response.CompInfo = CacheForCompany.GetCompanyById(emp.ComId);
                        response.BizParamConfig = CacheForBizParamConfig.GetBizConfigByCompanyId(emp.ComId);
                        response.VipParamConfig = CacheForVipParamConfig.GetDefaultPostConfig(emp.ComId);
                        response.VPosUserActionsList = CacheForUserPosActionsList.SelectByUserId(emp.EmpId);

                        GARTEDOR.CommonData.Global.Login(response);

                        //指定当前登录信息                                                    
                        LoadUserInfo(response);
                        //保存系统设置

                        LoginOption f = new LoginOption();
                        // A new LoginOption is saved rather than a loaded one, so all three values
                        // come from the context.
                        f.LoginName = ctx.Account;
                        f.CustomerId = ctx.CustomerCode;
                        f.URL = ctx.URL;
                        f.Save();

                        return LoginFlags.Ok;
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading the cached data is shown as missing or damaged
                        // offline data and reported as InvalidPass, which returns the context to
                        // WaitInput.
                        CommonTools.ShowError("离线数据不存在或者被损坏，请重新在线登录并完成数据下载。");
                        return LoginFlags.InvalidPass;
                    }
                    
                case LoginResponse.CodeEnum.UserNotFound:
                    return LoginFlags.InvalidPass;
                default :
                    return LoginFlags.Ok;
            }
            
        }

        private void AlertInvalidPass(LoginContext ctx)
        {
            CommonTools.ShowWarning("账号或密码错误，请录入正确的账号和密码。");
        }

        private void AlertInvalidAspCustomer(LoginContext ctx)
        {
            CommonTools.ShowWarning("业主代码错误，请录入正确的业务代码。");
        }

        private void AlertNotAllowLogin()
        {
        }

        /// <summary>
        /// Copies the user, department, favourites and configuration from the response into Global.
        /// BizParamConfig is passed to Copy on the existing Global object instead of being
        /// assigned.
        /// </summary>
        private void LoadUserInfo(LoginResponse response)
        {
            Global.User = response.EmpInfo;
            Global.Dept = response.DeptInfo;
            GARTEDOR.CommonData.Global.ModCollectionList = response.FavouriteInfo;
            GARTEDOR.CommonData.Global.BizParamConfig.Copy( response.BizParamConfig);
            GARTEDOR.CommonData.Global.VipParamConfig = response.VipParamConfig;
            // Online, three privilege sources are loaded in order; offline, only the POS action
            // list is loaded here.
            if (!GARTEDOR.CommonData.Global.Offline)//在离线模式下，Privilege是由离线程序写入的。
            {
                Privilege.Instance.LoadPrivilege(response.PrivilegeInfo);
                Privilege.Instance.LoadPrivilege(response.UserViewsList);
                Privilege.Instance.LoadPrivilege(response.VPosUserActionsList);
            }
            else
            {
                Privilege.Instance.LoadPrivilege(response.VPosUserActionsList);
            }
        }

        #endregion
    }
}
