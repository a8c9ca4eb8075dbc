using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{

    /// <summary>
    /// 打印记录请求
    /// </summary>
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.PosPrintRequest")]
    public class PosPrintRequest : Request
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public ActionMode Action;
        /// <summary>
        /// 操作类型
        /// </summary>
        public enum ActionMode
        {
            /// <summary>
            /// 按小票号获取其打印信息
            /// </summary>
            QueryByBillNo = 0,
            /// <summary>
            /// 按小票号获取其打印信息(带有仓库信息)
            /// </summary>
            QueryByBillNoWithShop = 1,
            /// <summary>
            /// 获取小票的种类
            /// </summary>
            GetInvoiceType = 2,
            /// <summary>
            /// 获取当前系统服务器时间
            /// </summary>
            GetDate = 3,
            /// <summary>
            /// 获取门店有变更的单据
            /// </summary>
            QueryWithShop = 4,
            /// <summary>
            /// 获取门店有变更的单据
            /// </summary>
            Get = 5,
            /// <summary>
            /// 修改小票
            /// </summary>
            Update = 6,
            /// <summary>
            /// 历史补单
            /// </summary>
            GetHis = 7,
            /// <summary>
            /// 历史补单(带有仓库门店是否与当前POS在同一店的信息)
            /// </summary>
            GetHisWithShop = 8,
        }
        /// <summary>
        /// 要打印的单据
        /// </summary>
        public StoIo stoIo;
        /// <summary>
        /// 小票的唯一标识
        /// </summary>
        public string BillId;
        /// <summary>
        /// 小票的单据号
        /// </summary>
        public string BillNo;
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate;
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WareHouseId;
    }
}
