namespace GARTEDOR.MOD
{
    /// <summary>
    /// 执行结果
    /// </summary>
    [JavaClass("GARTEDOR.MOD.ResultValue")]
    public class ResultValue
    {
        /// <summary>
        /// 是否执行成功
        /// </summary>
        public bool IsSuccess = false;
        /// <summary>
        /// 结果表
        /// </summary>
        public object Obj;
        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message = "";

        public GoodsDetailList GoodsDetailList = new GoodsDetailList();
        public GoodsList GoodsList = new GoodsList();
        public BarcodeList BarcodeList = new BarcodeList();

        /// <summary>
        /// 商品库存量
        /// </summary>
        public double StockQty = 0;

        /// <summary>
        /// 库存清单
        /// </summary>
        public StockList StockList;

        /// <summary>
        /// 后台交班接口 返回值 交班记录
        /// </summary>
        public RetailCashDetailList cashDetailList = new RetailCashDetailList();

        public RtlShiftRecord RtlShiftRecord;
    }
}
