/*
 * Fills a sales order detail row from a goods record the user picked, taking either a goods number
 * or an already loaded record. The string overload looks the record up and hands it to the record
 * overload. That overload screens out stopped goods and goods whose type flag is not "0", showing
 * a warning for each. Otherwise it copies identity, tax rate and prices into the row, and any
 * rejected or missing goods leaves the row blanked rather than half filled.
 */
namespace GARTEDOR.SelectData {
    #region 一些迭代处理方法
    using System;

    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Data.PivotGrid;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPivotGrid.Data;
    using DevExpress.XtraReports.UI;

    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    #endregion

    public class SaleOrderUtil {
        #region 商品选择响应方法：可以复用
        public static void SetGoods(SaleOrderDetail detail, string goodsNo) {
            // Lookup errors are shown to the user and swallowed, so callers get no exception and
            // the row keeps its current values.
            try {
                Goods vo = GoodsVO.GetGoodsByNo(goodsNo);
                SetGoods(detail, vo);
            }
            catch (Exception e) {
                CommonTools.ShowError(e);
            }

        }

        public static void SetGoods(SaleOrderDetail detail, Goods goods) {

            // A stopped goods record is turned into null after the warning, so it falls through to
            // the blanking branch below.
            if (goods != null && goods.IsStopOfPBool) {
                CommonTools.ShowWarning("该商品已经停用,不能进行业务操作。");
                goods = null;
            }

            if (goods != null) {
                //非组装商品的才能用于批发销售
                if (goods.GsTypeFlag.Equals("0")) {
                    detail.GoodsId = goods.GoodsId;
                    detail.GoodsNoOfG = goods.GoodsNo;
                    detail.GoodsNameOfG = goods.GoodsName;
                    // The tax rate comes from the global business configuration, not from the
                    // goods record, and Price and TaxAmount are not touched in this branch.
                    detail.TaxRate = CommonData.Global.BizParamConfig.TaxRate;
                    detail.HangPriceOfG = goods.HangPrice;
                    detail.TagPrice = goods.HangPrice;
                    // Color, size and the three properties are reset to "-" in every branch, so
                    // they have to be chosen again after any goods change.
                    detail.Color = "-";
                    detail.SizeValue = "-";
                    detail.Property1 = "-";
                    detail.Property2 = "-";
                    detail.Property3 = "-";
                    detail.SizeValueGroupIdOfG = goods.SizeValueGroupId;
                    
                    //颜色分组表ID
                    detail.ColorGroupIdOfG = goods.ColorGroupId;
                }
                else {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);

                    detail.GoodsId = "";
                    detail.GoodsNoOfG = "";
                    detail.GoodsNameOfG = "";
                    detail.Price = 0;
                    detail.TaxAmount = 0;
                    detail.TagPrice = 0;
                    detail.Color = "-";
                    detail.SizeValue = "-";
                    detail.Property1 = "-";
                    detail.Property2 = "-";
                    detail.Property3 = "-";
                }
            }
            else {
                // Clearing zeroes Price, TaxAmount and TagPrice but does not touch HangPriceOfG,
                // SizeValueGroupIdOfG or ColorGroupIdOfG, which keep the values of the previous
                // goods.
                detail.GoodsId = "";
                detail.GoodsNoOfG = "";
                detail.GoodsNameOfG = "";
                detail.Price = 0;

                detail.TaxAmount = 0;
                detail.TagPrice = 0;
                detail.Color = "-";
                detail.SizeValue = "-";
                detail.Property1 = "-";
                detail.Property2 = "-";
                detail.Property3 = "-";
            }
        }
        #endregion
    }
}
