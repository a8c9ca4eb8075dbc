/*
 * Orders the view rows of a purchase-order list in place, as the final step before a converted
 * list is handed back. The comparison is a lexicographic chain of five fields, where each later
 * field decides only when all earlier ones compare equal.
 */
using System;

namespace GARTEDOR.MOD
{
    public class PurchOrderCompare
    {
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        public static void Sort(PurchOrderDetailViewList list)
        {
            // Keys are compared in ascending order: GoodsNoOfGoods, then Property1, Property2,
            // Property3 and finally Color.
            list.Sort(delegate(PurchOrderDetailView left, PurchOrderDetailView right)
            {
                //货品编号、通用货号、型号、尺码、颜色 从小到大
                int val1 = left.GoodsNoOfGoods.CompareTo(right.GoodsNoOfGoods);
                if (val1 == 0)
                {
                    // Property1 is compared only when the goods numbers are equal.
                    int val2 = left.Property1.CompareTo(right.Property1);
                    if (val2 == 0)
                    {
                        int val3 = left.Property2.CompareTo(right.Property2);
                        if (val3 == 0)
                        {
                            int val4 = left.Property3.CompareTo(right.Property3);
                            if (val4 == 0)
                            {
                                // Color is the last tie-breaker, so rows equal on all five fields
                                // compare as 0.
                                return left.Color.CompareTo(right.Color);
                            }
                            else
                            {
                                return val4;
                            }
                        }
                        else
                            return val3;
                    }
                    else return val2;

                }
                else return val1;


            });
        }

       
    }
}
