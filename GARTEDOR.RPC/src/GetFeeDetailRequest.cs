using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 挂账清单请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.GetFeeDetailRequest")]
    public class GetFeeDetailRequest : BillRequest
    {
        /// <summary>
        /// 代销单编号
        /// </summary>
        public string BillId;

        /// <summary>
        /// 骨灰编号
        /// </summary>
        public string CremainsNo;

        /// <summary>
        /// 单据类型
        /// </summary>
        public ConsignmentBillType BillType;

        /// <summary>
        /// 单据类型
        /// </summary>
        public enum ConsignmentBillType
        {
            /// <summary>
            /// 无
            /// </summary>
            NE,
            
            /// <summary>
            /// 现卖代销单
            /// </summary>
            CO,
            
            /// <summary>
            /// 现销业务
            /// </summary>
            CC,
            
            /// <summary>
            /// 挂账业务
            /// </summary>
            EC
        }
    }
}
