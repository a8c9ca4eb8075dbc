/*
 * Handles the trial button on the login screen. If the server reports this machine as a first-time
 * trial, the user must first enter trial user details. The handler then fills the context with
 * fixed trial credentials, marks both Global and the context as trying mode, and moves the context
 * to LoginExecute, the state LoginExecuteHandler acts on. If the connection fails during the
 * first-time check, the flow stops after an error message.
 */
using System;

namespace GARTEDOR.Login.LOGIN
{
    public class TryAppHandler:ILoginHandler
    {
        #region ILoginHandler 成员

        public void Register(LoginContext ctx)
        {
            // Unsubscribing before subscribing prevents one click from being handled twice when
            // Register is called more than once.
            ctx.UIEvent -= new LoginContext.UIEventHandler(ctx_UIEvent);
            ctx.UIEvent += new LoginContext.UIEventHandler(ctx_UIEvent);
        }

        void ctx_UIEvent(LoginContext ctx, LoginContext.EventFlags flag)
        {
            switch (flag)
            {
                case LoginContext.EventFlags.BtnTryApp:
                    bool isConnectOK;
                    // isConnectOK is false only when the check could not reach the server. In that
                    // case the method returns true, so this branch is entered and exits at once.
                    if (IsTryAppFirstTime(out isConnectOK))
                     {//第一次试用
                        if (!isConnectOK) return;
                        // The trial starts only after the form is completed; cancelling leaves the
                        // context state unchanged.
                        if (!AskForRegisterUserInfo(false))
                        {//用户不填写试用用户资料
                            return;
                        }
                    }

                    // Fixed trial credentials replace whatever the user typed.
                    ctx.Account = "TRIAL_ACCOUNT";
                    ctx.Password = "TRIAL_PASSWORD";

                    try
                    {
                        GARTEDOR.CommonData.Global.IsTryAppUser = true;
                        ctx.IsTryingMode = true;
                        // Entering LoginExecute is what starts the login in LoginExecuteHandler,
                        // now with IsTryingMode set.
                        ctx.State = LoginStateEnu.LoginExecute;
                    }
                    finally
                    {
                    }
                    break;
            }
        }

        private bool AskForRegisterUserInfo(bool isAsk)
        {
            // ShowAdd receives a null model, and a false result ends the trial attempt with a
            // warning.
            GARTEDOR.MOD.TryappUserInfo model = null;

            if (!GARTEDOR.Login.TryappUser.TryappUserEditForm.ShowAdd(model))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("您好，请先填写试用用户资料再开始试用。");
                return false;
            }
            
            return true;
        }


        /// <summary>
        /// Determines whether [is try application first time].
        /// </summary>
        /// <returns></returns>
        private bool IsTryAppFirstTime(out bool isConnectOK)
        {
            // The request asks about this MAC and host over a window from four days before
            // Global.Now, as a date only, to today's date with 23:59 appended. The server's bool
            // is returned unchanged.
            isConnectOK = true;
            string mac = GARTEDOR.UtilityTools.MachineUtil.GetMacAddress();

            GARTEDOR.RPC.SYS.TryappUserRequest request = new GARTEDOR.RPC.SYS.TryappUserRequest();
            request.ActionMode = GARTEDOR.RPC.SYS.TryappUserRequest.ActionType.Exists;
            request.Mac = mac;
            request.Host = GARTEDOR.UtilityTools.MachineUtil.GetHostName();
            DateTime t1 = GARTEDOR.CommonData.Global.Now;
            request.Date1 = t1.AddDays(-4).ToString("yyyy-MM-dd");
            request.Date2 = t1.ToString("yyyy-MM-dd") + " 23:59";

            GARTEDOR.RPC.Response<bool> response =
                GARTEDOR.RPC.Rpc.Call<bool>(request);
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("无法连接远程服务器!\r\n\r\n\r\n\r\n{0}",
                    response.Exception != null ? response.Exception.ToString() : "");
                isConnectOK = false;
                // On failure this returns true with isConnectOK false, so the caller enters its
                // first-time branch and then stops.
                return true;
            }
        }

        #endregion

    }
}
