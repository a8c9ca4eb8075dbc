using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// The attribute string names the remote class. The service chooses what to do from ActionMode.
    /// GetVOActionMode is a second selector that says which kind of VO to return.
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.PaymentRequest")]
    public class PaymentRequest : BillRequest
    {
        /// <summary>
        /// 动作模式类型
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// GetVOActionMode is an enum, so it always has a value. If it is never set it is sent as
        /// GetVOForPayable, the first member.
        /// </summary>
        public GetVOActionType GetVOActionMode;
        /// <summary>
        /// 付款单对象
        /// </summary>
        public Payment Payment;

        /// <summary>
        /// PaymentVO对象
        /// </summary>
        public PaymentVO PaymentVO;
        /// <summary>
        /// 供应商Id
        /// </summary>
        public string SupplierId;
        /// <summary>
        /// 应付账款Id
        /// </summary>
        public string PayableId;

        /// <summary>
        /// 动作类型枚举
        /// </summary>
        public enum ActionType
        {


            /// <summary>
            /// 获取付款单信息
            /// </summary>
            Get,
            /// <summary>
            /// 获取供应商原单位欠款余额
            /// </summary>
            GetLastAmount,
            /// <summary>
            /// 获取单据类型列表和付款类型列表
            /// </summary>
            GetBillTypeListAndPaymentTypeList,
            /// <summary>
            /// 保存付款单
            /// </summary>
            Save,
        }

        /// <summary>
        /// 获取VO类型
        /// </summary>
        public enum GetVOActionType
        {
            /// <summary>
            /// 获取用于匹配的VO类型
            /// </summary>
            GetVOForPayable,
            /// <summary>
            /// 获取预付款VO类型
            /// </summary>
            GetVOForAD,
            /// <summary>
            /// 获取作废的预付款VO类型
            /// </summary>
            GetVOForCancle
        }

    }
}
