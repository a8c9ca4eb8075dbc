/*
 * Sorts a list of size-row view records in place. Rows are ordered by goods number, then
 * Property1, Property2 and Property3, and finally Color. Every key is compared ascending.
 */
using System;

namespace GARTEDOR.MOD
{
    public static class SaleOrderCompare
    {
        /// <summary>
        /// 按用户要求的排序 编号 、类型、规格:包装、规格:体积、规格:重量、颜色
        /// </summary>
        /// <param name="list"></param>
        public static void Sort(SaleOrderDetailViewList list)
        {
            // The comparer goes to the next key only when the current keys are equal, and it
            // returns the first non-zero result. Each comparison calls CompareTo on the left row's
            // value, so a null value there throws.
            list.Sort(delegate(SaleOrderDetailView left, SaleOrderDetailView right)
                {
                    //主键
                    int result = left.GoodsNoOfG.CompareTo(right.GoodsNoOfG);
                    //正排序
                    if (result == 0)
                    {
                        result = left.Property1.CompareTo(right.Property1);
                        //正排序
                        if (result == 0)
                        {
                            result = left.Property2.CompareTo(right.Property2);
                            if (result == 0)
                            {
                                result = left.Property3.CompareTo(right.Property3);
                                if (result == 0)
                                {
                                    // Color is the last tie-breaker. Rows that match on all five
                                    // keys compare as equal.
                                    return left.Color.CompareTo(right.Color);
                                }
                                return result;
                            }
                            return result;
                        }
                        return result;
                    }
                    return result;
                }
            );
        }
    }
}
