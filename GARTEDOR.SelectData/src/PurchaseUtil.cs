/*
 * Fills a purchase order detail line from a goods record, or clears it when the goods cannot be
 * used. The number-based SetGoods looks the goods up and rejects it with a warning when its sale
 * type differs from the order's or it is stopped. It then hands the result, possibly null, to the
 * object-based SetGoods. That overload copies goods fields only when the assembly type flag is
 * "0"; any other flag, or null goods, blanks the goods fields and zeroes the amounts. Each path
 * through that overload resets colour, size and the three property fields to "-".
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using GARTEDOR.RPC;

namespace GARTEDOR.SelectData
{
    public class PurchaseUtil
    {
        /// <summary>
        /// 根据商品编号设置明细的商品信息
        /// </summary>
        public static void SetGoods(int saleType,PurchOrderDetail detail,string goodsNo)
        {
            // Any exception from the lookup or from filling the detail is shown to the user and
            // swallowed, so the caller gets no exception back.
            try
            {
                Goods goods = GoodsVO.GetGoodsByNo(goodsNo);
                if (goods != null)
                {//经销方式必须要选择一致
                    // Example: an order with sale type 1 and goods whose SaleType is 2 gives a
                    // warning, and the detail is then cleared as if no goods were found.
                    if (saleType != goods.SaleType)
                    {
                        CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与订单的经销方式[{2}]不符。", goods.GoodsNo, goods.SaleTypeName, SaleType.GetSaleTypeName(saleType));
                        goods = null;
                    }
                }
                // The stop check runs only when the lookup and sale type check both passed, so at
                // most one of these two warnings is shown.
                if(goods!=null)
                {
                    if (goods.IsStopOfPBool)
                    {
                        CommonTools.ShowWarning("该商品已经停用,不能进行业务操作。");
                        goods = null;
                    }
                }
                // Called even when goods is null, so a rejected or unknown number clears the line
                // instead of keeping the previously chosen goods.
                SetGoods(detail,goods);
            }
            catch (Exception ex)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// 更改商品后,相关的一些值的改变
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="goods"></param>
        public static void SetGoods(PurchOrderDetail detail, Goods goods)
        {
            //检测选择的商品是否正确
            if (goods != null)
            {
                if (goods.GsTypeFlag.Equals("0"))
                {
                    detail.GoodsId = goods.GoodsId;
                    detail.GoodsNoOfGoods = goods.GoodsNo;
                    detail.GoodsNameOfGoods = goods.GoodsName;
                    // TaxRate comes from the goods' InTaxRate, and TagPrice starts equal to
                    // HangPrice.
                    detail.TaxRate = goods.InTaxRate;
                    detail.HangPriceOfGoods = goods.HangPrice;
                    detail.TagPrice = goods.HangPrice;

                    // Attributes are reset to "-" so values from a previously chosen goods do not
                    // carry over, while the goods' size and colour group ids are copied onto the
                    // detail.
                    detail.Color = "-";
                    detail.SizeValue = "-";
                    detail.Property1 = "-";
                    detail.Property2 = "-";
                    detail.Property3 = "-";
                    detail.SizeValueGroupIdOfGoods = goods.SizeValueGroupId;
                    detail.ColorGroupIdOfGoods = goods.ColorGroupId;
                }
                else
                {
                    // The warning names the goods number and its assembly type name; the line is
                    // then blanked the same way as for null goods.
                    GARTEDOR.UtilityTools.CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);
                    detail.GoodsId = "";
                    detail.GoodsNoOfGoods = "";
                    detail.GoodsNameOfGoods = "";
                    detail.TaxAmount = 0;
                    detail.HangPriceOfGoods = 0;
                    detail.TagPrice = 0;

                    detail.Color = "-";
                    detail.SizeValue = "-";
                    detail.Property1 = "-";
                    detail.Property2 = "-";
                    detail.Property3 = "-";
                }
            }
            else
            {
                // Reached for an unknown number or for goods rejected by the number-based
                // SetGoods.
                detail.GoodsId = "";
                detail.GoodsNoOfGoods = "";
                detail.GoodsNameOfGoods = "";
                detail.TaxAmount = 0;
                detail.HangPriceOfGoods = 0;
                detail.TagPrice = 0;

                detail.Color = "-";
                detail.SizeValue = "-";
                detail.Property1 = "-";
                detail.Property2 = "-";
                detail.Property3 = "-";
            }
        }
    }
}
