using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 销售汇总请求类
    /// </summary>
    [JavaClass("GARTEDOR.RPC.Sale003Request")]
    public class Sale003Request : QueryRequest
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BillDate0;

        /// <summary>
        /// 结束日期
        /// </summary>
        public string BillDate1;

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpName;

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseName;

        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsNo;
    }
}
