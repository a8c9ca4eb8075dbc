/*
 * Declares two request types: BizParamRequest, which pairs an action mode with a BizParamConfig,
 * and TryappUserAdviceQueryRequest, which holds string filters for a query.
 */
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    #region BizParamRequest
    /// <summary>
    /// 业务使用到参数请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.SYS.BizParamRequest")]
    public class BizParamRequest : Request
    {
        /// <summary>
        /// Members take implicit values from 0 in declared order, Load 0 and Save 1, and an unset
        /// ActionMode field defaults to Load.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 加载
            /// </summary>
            Load,
            /// <summary>
            /// 保存
            /// </summary>
            Save
        }

        /// <summary>
        /// 操作编码
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 业务使用到参数
        /// </summary>
        public MOD.BizParamConfig BizParamConfig;
    }
    #endregion BizParamRequest

    #region TryappUserAdviceQueryRequest
    /// <summary>
    /// Date bounds, user name and company are plain strings with no parsing here, and the JavaClass
    /// string must track the class's full name.
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.SYS.TryappUserAdviceQueryRequest")]
    public class TryappUserAdviceQueryRequest : QueryRequest
    {
        /// <summary>
        /// 建议日期起始值
        /// </summary>
        public string BeginDate;

        ///<summary>
        ///建议日期终止值
        ///</summary>
        public string EndDate;

        ///<summary>
        ///用户名
        ///</summary>
        public string UserName;

        ///<summary>
        ///公司名称
        ///</summary>
        public string Comp;
    }
    #endregion TryappUserAdviceQueryRequest
}
