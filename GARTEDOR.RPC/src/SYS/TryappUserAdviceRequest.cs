using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// 请求类型：试用版用户建议查询
    /// <para>(1)获取当前用户日期范围内的所有INRTERNAL卡密.ActionMode=ActionType.Get,UserId为用户标识，可选参数</para>
    /// <para> (2)保存试用版用户建议。ActionMode=ActionType.Save,TryappUserInfo为用户保存信息</para>
    /// <para> (3)加载当前用户卡密业务规则。ActionMode=ActionType.Load</para>
    /// <para> (4)校验用户卡密.ActionMode=ActionType.Check,UserId=用戶標識碼</para>
    /// </summary>
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.SYS.TryappUserAdviceRequest")]
    public class TryappUserAdviceRequest : Request
    {

        /// <summary>
        /// Defaults to Load, so a request sent without setting ActionMode asks for the business
        /// rules rather than saving or deleting anything.
        /// </summary>
        public ActionType ActionMode = ActionType.Load;

        /// <summary>
        /// Sent with every action; none of the shown summaries ties it to a particular ActionMode.
        /// </summary>
        public string Mac;
        /// <summary>
        /// 获取当前用户日期范围内的所有INRTERNAL卡密. ActionMode=ActionType.Get,UserId=产生INRTERNAL卡密的用戶標識碼，可选参数
        /// </summary>
        public string UserId;
        /// <summary>
        /// 删除当前用户INRTERNAL卡密用户主键ID. ActionMode=ActionType.Delete,PkId=TryappUserAdvice主键ID，可选参数
        /// </summary>
        public string PkId;
        /// <summary>
        /// 保存试用版用户建议。ActionMode=ActionType.Save,TryappUserInfo为用户保存信息
        /// </summary>
        public TryappUserInfo TryappUserInfo;

        /// <summary>
        /// Carried with any action; the shown summaries do not say which ActionMode reads it.
        /// </summary>
        public TryappUserAdviceVO VO;

        /// <summary>
        /// 请求操作标识
        /// </summary>
        public enum ActionType { 
        /// <summary>
        /// 加载当前用户卡密业务规则
        /// </summary>
            Load,
        /// <summary>
        /// 获取当前用户日期范围内的所有INRTERNAL卡密
        /// </summary>
            Get,
        /// <summary>
        /// 保存试用版用户建议
        /// </summary>
            Save,
        /// <summary>
        /// 删除当前用户INRTERNAL卡密
        /// </summary>
            Delete,
        /// <summary>
        /// 校验卡密
        /// </summary>
            Check}
    }
}
