/*
 * Puts the color and cup grid columns in the order set by
 * Global.BizParamConfig.ColorProperty1Order, swapping their visible positions when they disagree
 * and leaving the rest of the layout as it was.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.CommonData;

namespace GARTEDOR.SelectData
{
    public class UIHelper
    {
        public static void SetColorCupOrder(GridColumn colColor, GridColumn colCup)
        {
            if (colColor.Visible && colCup.Visible)
            {
                int intColumnColorIndex = colColor.VisibleIndex;
                int intColumnCupIndex = colCup.VisibleIndex;
                bool changeOrder = false;
                // With "C-B", color should come first, so cup at 1 and color at 3 triggers a swap;
                // any other setting value changes nothing.
                if ("C-B".Equals(Global.BizParamConfig.ColorProperty1Order))
                {
                    if (intColumnCupIndex < intColumnColorIndex)
                    {
                        changeOrder = true;
                    }
                }
                else if ("B-C".Equals(Global.BizParamConfig.ColorProperty1Order))
                {
                    if (intColumnCupIndex > intColumnColorIndex)
                    {
                        changeOrder = true;
                    }
                }

                if (!changeOrder)
                    return;

                // Maps each visible column by its current position before anything is hidden.
                Dictionary<int, GridColumn> ColumnIndex = new Dictionary<int, GridColumn>();
                GridColumn col;

                foreach (object c in colColor.View.Columns)
                {
                    col = (GridColumn)c;
                    if (col.Visible)
                    {
                        ColumnIndex.Add(col.VisibleIndex, col);
                    }
                }


                // Hiding every column clears the layout so the loop below can set each position
                // from scratch.
                foreach (object c in colColor.View.Columns)
                {
                    col = (GridColumn)c;
                    col.Visible = false;
                }



                // 先删除，后加入
                ColumnIndex[intColumnCupIndex] = colColor;
                ColumnIndex[intColumnColorIndex] = colCup;

                // Assigns positions 0, 1, 2… in key order, so the swapped pair lands in each
                // other's slots.
                int i = 0;
                for (; i < ColumnIndex.Count; i++)
                {
                    ColumnIndex[i].VisibleIndex = i;
                }

            }
        }
    
    
    }
}
