namespace GARTEDOR.RPC
{
    /// <summary>
    /// 重打印订单请求
    /// </summary>
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.ReprintCustomerBillRequest")]
    public class ReprintCustomerBillRequest : Request
    {
        /// <summary>
        /// 操作
        /// </summary>
        public ActionEnu Action;

        /// <summary>
        /// 操作
        /// </summary>
        public enum ActionEnu
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query = 0,
            /// <summary>
            /// 打印
            /// </summary>
            Print = 1
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType;

        /// <summary>
        /// 火化证编码
        /// </summary>
        public string CremainsId;

        /// <summary>
        /// 火化证号
        /// </summary>
        public string CremainsNo;

        /// <summary>
        /// 逝者姓名
        /// </summary>
        public string DecedentName;
    }
}
