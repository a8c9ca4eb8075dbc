/*
 * Handles the login button. It clears trial mode on both Global and the context, so that after an
 * earlier trial attempt LoginExecuteHandler sends IsTryingMode false and saves the entered
 * account, then moves the context to LoginExecute to start a normal login.
 */
namespace GARTEDOR.Login.LOGIN
{
    public class WaitInputHandler : ILoginHandler
    {
        #region ILoginHandler 成员

        public void Register(LoginContext ctx)
        {
            ctx.UIEvent -= new LoginContext.UIEventHandler(ctx_UIEvent);
            ctx.UIEvent += new LoginContext.UIEventHandler(ctx_UIEvent);
        }

        void ctx_UIEvent(LoginContext ctx, LoginContext.EventFlags flag)
        {
            switch (flag)
            {
                case LoginContext.EventFlags.BtnLogin:
                    GARTEDOR.CommonData.Global.IsTryAppUser = false;
                    ctx.IsTryingMode = false;
                    ctx.State = LoginStateEnu.LoginExecute;
                    break;
            }
        }

        #endregion
    }
}
