using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport
{
    /// <summary>
    /// A plain holder for one printed bill line. Nothing here checks the values: GoodsName is not
    /// cut to GoodsNameMaxLength, and Amount is stored as given, not computed from Price and Qty.
    /// </summary>
    public class DetailEntity
    {
        #region 实体属性

        /// <summary>
        /// 商品名称最大长度
        /// </summary>
        public static readonly int GoodsNameMaxLength = 10;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName;

        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsNo;

        /// <summary>
        /// 应收金额
        /// </summary>
        public float Price;

        /// <summary>
        /// 标签价，吊牌价
        /// </summary>
        public float OrgPrice;

        /// <summary>
        /// 销售数量
        /// </summary>
        public float Qty;

        /// <summary>
        /// 合计
        /// </summary>
        public float Amount;
        #endregion
    }
}
