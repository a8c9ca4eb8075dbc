/*
 * Recomputes a jewel's derived cost and sale figures on a Goods object after one input changes,
 * named by an event flag. GoodsChanged runs four separate switch statements in order, so one flag
 * can match cases in several of them. Each case writes a derived value, and most then call the
 * method again with that value's own flag, so a change cascades down to the purchase and wholesale
 * totals. The cascade always ends because the total cases make no further calls. All state lives
 * on the passed Goods object.
 */
namespace GARTEDOR.BaseDocumentUI
{
    using System.Runtime.CompilerServices;
    using GARTEDOR.MOD;

    public class GoodsImportUtil
    {
        public static void GoodsChanged(Goods src, Goods.EventFlag flag)
        {
            switch (flag)
            {
                case Goods.EventFlag.JEWEL_MAIN_STONE_PER_QUALITY:
                case Goods.EventFlag.JEWEL_MAIN_STONE_PER_COST:
                    // Stone cost is the per-carat cost times carats, e.g. 100 per carat times 2
                    // carats gives 200.
                    src.MainStoneCostOfJ = src.MainStonePerCostOfJ * src.MainStoneCtOfJ;
                    // Reaches the cost-total case in the third switch, so TotalPriceOfJ and
                    // PurchPriceOfP are refreshed.
                    GoodsChanged(src, Goods.EventFlag.JEWEL_MAIN_STONE_COST);
                    break;

                case Goods.EventFlag.JEWEL_AUX_STONE_PER_QUALITY:
                case Goods.EventFlag.JEWEL_AUX_STONE_PER_COST:
                    src.AuxStoneCostOfJ = src.AuxStonePerCostOfJ * src.AuxStoneCtOfJ;
                    GoodsChanged(src, Goods.EventFlag.JEWEL_AUX_STONE_COST);
                    break;
            }
            // These are separate switches with no else, so a quality flag updates both the stone
            // cost above and the stone amount here.
            switch (flag)
            {
                case Goods.EventFlag.JEWEL_MAIN_STONE_PER_QUALITY:
                case Goods.EventFlag.JEWEL_MAIN_STONE_PER_PRICE:
                    src.MainStoneAmountOfJ = src.MainStonePerPriceOfJ * src.MainStoneCtOfJ;
                    // Reaches the fourth switch's total case, which refreshes WholesalePriceOfP.
                    GoodsChanged(src, Goods.EventFlag.JEWEL_MAIN_STONE_AMOUNT);
                    break;

                case Goods.EventFlag.JEWEL_AUX_STONE_PER_QUALITY:
                case Goods.EventFlag.JEWEL_AUX_STONE_PER_PRICE:
                    src.AuxStoneAmountOfJ = src.AuxStonePerPriceOfJ * src.AuxStoneCtOfJ;
                    GoodsChanged(src, Goods.EventFlag.JEWEL_AUX_STONE_AMOUNT);
                    break;
            }
            switch (flag)
            {
                case Goods.EventFlag.JEWEL_FINISHED_WEIGHT:
                case Goods.EventFlag.JEWEL_MAIN_STONE_PER_QUALITY:
                case Goods.EventFlag.JEWEL_AUX_STONE_PER_QUALITY:
                    // Stone carats are divided by 5 and subtracted from the finished weight, e.g.
                    // 10 - 2/5 - 1/5 = 9.4.
                    src.GoldWeightOfJ = ((src.FinishedWeightOfJ - (src.MainStoneCtOfJ / 5.0)) - (src.AuxStoneCtOfJ / 5.0));
                    // The gold-weight flag matches cases in both the third and fourth switches, so
                    // gold cost and gold amount are both recomputed.
                    GoodsChanged(src, Goods.EventFlag.JEWEL_GOLD_WEIGHT);
                    break;

                case Goods.EventFlag.JEWEL_GOLD_WEIGHT:
                case Goods.EventFlag.JEWEL_GOLD_WASTAGE:
                case Goods.EventFlag.JEWEL_GOLD_PER_COST:
                    // Wastage is applied as a fraction, e.g. 9.4 × (1 + 0.1) × 300 = 3102.
                    src.GoldCostOfJ = (src.GoldWeightOfJ * (1.0 + src.GoldWastageOfJ)) * src.GoldPerCostOfJ;
                    GoodsChanged(src, Goods.EventFlag.JEWEL_GOLD_COST);
                    break;

                case Goods.EventFlag.JEWEL_WORK_FEE1_PER_QUALITY:
                case Goods.EventFlag.JEWEL_WORK_FEE2_PER_QUALITY:
                case Goods.EventFlag.JEWEL_GOLD_COST:
                case Goods.EventFlag.JEWEL_MAIN_STONE_COST:
                case Goods.EventFlag.JEWEL_AUX_STONE_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE1_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE2_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE3_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE4_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE5_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE6_PER_COST:
                case Goods.EventFlag.JEWEL_WORK_FEE3_PER_QUALITY:
                    // The six work fees are summed as stored; nothing here derives them from
                    // per-quality or per-cost inputs, so they must already hold current values.
                    src.WorkFeeTotalOfJ = src.WorkFee1OfJ + src.WorkFee2OfJ + src.WorkFee3OfJ + src.WorkFee4OfJ + src.WorkFee5OfJ + src.WorkFee6OfJ;
                    src.TotalPriceOfJ = ((((src.MainStoneCostOfJ + src.AuxStoneCostOfJ) + src.GoldCostOfJ) + src.WorkFeeTotalOfJ) + src.Certificate1FeeOfJ) + src.Certificate2FeeOfJ;
                    // The purchase price simply mirrors the cost total.
                    src.PurchPriceOfP = src.TotalPriceOfJ;
                    break;
            }
            switch (flag)
            {
                case Goods.EventFlag.JEWEL_GOLD_WEIGHT:
                case Goods.EventFlag.JEWEL_GOLD_WASTAGE:
                case Goods.EventFlag.JEWEL_GOLD_PER_PRICE:
                    // Uses the sale price per unit of weight, with the same weight and wastage as
                    // the cost line above.
                    src.GoldAmountOfJ = (src.GoldWeightOfJ * (1.0 + src.GoldWastageOfJ)) * src.GoldPerPriceOfJ;
                    GoodsChanged(src, Goods.EventFlag.JEWEL_GOLD_AMOUNT);
                    break;

                case Goods.EventFlag.JEWEL_GOLD_AMOUNT:
                case Goods.EventFlag.JEWEL_MAIN_STONE_AMOUNT:
                case Goods.EventFlag.JEWEL_AUX_STONE_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE1_PER_PRICE:
                case Goods.EventFlag.JEWEL_WORK_FEE2_PER_PRICE:
                case Goods.EventFlag.JEWEL_WORK_FEE3_PER_PRICE:
                case Goods.EventFlag.JEWEL_WORK_FEE1_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE2_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE3_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE4_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE5_AMOUNT:
                case Goods.EventFlag.JEWEL_WORK_FEE6_AMOUNT:
                    // Sums the stored fee amounts as they are; none are recomputed in this method.
                    src.WorkFeeTotalAmountOfJ = src.WorkFee1AmountOfJ + src.WorkFee2AmountOfJ + src.WorkFee3AmountOfJ + src.WorkFee4AmountOfJ + src.WorkFee5AmountOfJ + src.WorkFee6AmountOfJ;
                    src.WholesalePriceOfP = ((((src.MainStoneAmountOfJ + src.AuxStoneAmountOfJ) + src.GoldAmountOfJ) + src.WorkFeeTotalAmountOfJ) + src.Certificate1FeePriceOfJ) + src.Certificate2FeePriceOfJ;
                    break;
            }
        }
    }
}
