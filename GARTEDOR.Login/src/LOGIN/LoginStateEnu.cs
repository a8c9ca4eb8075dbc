using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;

using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;

using System.Windows.Forms;
using DevExpress.XtraBars;

namespace GARTEDOR.Login.LOGIN
{
    /// <summary>
    /// 登录状态, 当前的设计决定了给状态不可或缺
    /// </summary>
    public enum LoginStateEnu
    {
        /// <summary> 空 </summary>
        Null,
        /// <summary> 等待输入 </summary>
        WaitInput,
        /// <summary> 登录执行中 </summary>
        LoginExecute,
        /// <summary> 登录完成 </summary>
        LoginDone,
        /// <summary> 升级 </summary>
        Upgrade
    }

    /// <summary>
    /// 该接口类型，确定了关于事件通知的对象方法和相应的参数
    /// </summary>
    public interface ILoginHandler
    {

        /// <summary>
        /// 注册该对象相应的事件
        /// </summary>
        /// <param name="ctx"></param>
        void Register(LoginContext ctx);
    }
}
