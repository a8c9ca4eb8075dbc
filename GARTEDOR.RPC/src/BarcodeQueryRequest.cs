using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 条码查询请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.BarcodeQueryRequest")]
    public class BarcodeQueryRequest : QueryRequest
    {
        /// <summary>
        /// 货品货号
        /// </summary>
        public string GoodsNo;

        /// <summary>
        /// 货品名称
        /// </summary>
        public string GoodsName;

        /// <summary>
        /// 货品条码
        /// </summary>
        public string Barcode;
    }

}
