using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
namespace GARTEDOR.MOD {
    /// <summary>
    /// 销售
    /// 销售
    /// </summary>
    [JavaClass("GARTEDOR.MOD.RetailPosResponse")]
    public class RetailPosResponse {
        /// <summary>
        /// 主单
        /// </summary>
        public StoIo Master;
        /// <summary>
        /// 明细
        /// </summary>
        public StoIoDetailList DetailList;
        /// <summary>
        /// 零售单主表
        /// </summary>
        public RetailBill RetailBill;
        /// <summary>
        /// 零售单明细集合
        /// </summary>
        public RetailDetailList retailDetailList;
        /// <summary>
        /// 零售单支付方式主表
        /// </summary>
        public RetailCashDetailList cashDetailList;
        /// <summary>
        /// 零售单VIP积分消费
        /// </summary>
        public RetailVipintegralDetailList vipintegralDetailList;
        /// <summary>
        /// 销售vip信息
        /// </summary>
        public Vip vip;
        /// <summary>
        /// 推荐人VIP
        /// </summary>
        public Vip RecommenderVIP;
        /// <summary>
        /// 关联导购员
        /// </summary>
        public RetailMultiSalesmanList retailMultiSalesmanList;
        /// <summary>
        /// Only this list starts out non-null, as an empty list. Every other member stays null
        /// until the caller assigns it, so readers must check them.
        /// </summary>
        public RetailDetailGoldPriceList retailDetailGoldPriceList = new RetailDetailGoldPriceList();
    }
}
