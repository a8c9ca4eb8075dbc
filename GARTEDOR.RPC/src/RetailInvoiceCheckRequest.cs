using GARTEDOR.MOD;
using GARTEDOR.RPC;
namespace GARTEDOR.RPC
{
    /// <summary>
    ///发票岗查询
    /// </summary>
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.RetailInvoiceCheckRequest")]
    public class RetailInvoiceCheckRequest : GARTEDOR.RPC.QueryRequest
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public ActionEnum Action;

        /// <summary>
        /// 操作方式
        /// </summary>
        public enum ActionEnum
        {
            /// <summary>
            /// 加载
            /// </summary>
            Load = 0,
            /// <summary>
            /// 查询
            /// </summary>
            Query = 1,
            /// <summary>
            /// 修改
            /// </summary>
            Modify = 2,
        }


        /// <summary>
        /// 员工ID
        /// </summary>
        public string EmpId;

        /// <summary>
        /// 开始销售日期
        /// </summary>
        public string BillDate0;
        /// <summary>
        /// 截止销售日期
        /// </summary>
        public string BillDate1;

        /// <summary>
        /// 开始打印日期
        /// </summary>
        public string PrintDate0;
        /// <summary>
        /// 截止打印日期
        /// </summary>
        public string PrintDate1;

        /// <summary>
        /// 发票编号
        /// </summary>
        public string InvoiceNo;
        /// <summary>
        /// 起始发票编号
        /// </summary>
        public string InvoiceNo0;
        /// <summary>
        /// 截止发票编号
        /// </summary>
        public string InvoiceNo1;

        /// <summary>
        /// 发票状态
        /// </summary>
        public string InvoiceStateId;
        
        /// <summary>
        /// 发票类型
        /// </summary>
        public string InvoiceTypeId;

        /// <summary>
        /// 待禁用的发票记录
        /// </summary>
        public RetailInvoice ModifyItem;
    }
}
