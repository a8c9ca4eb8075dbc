/*
 * Rebuilds the size columns of a size-matrix grid from the size groups of the goods in the grid's
 * bound list. RedrawGridColumn first collects one size array per distinct size group through
 * FilterDuplicateSize. It then hides size columns beyond the longest group and has
 * DrawingAnyColumn write each remaining column's caption as a stack of sizes, one line per group.
 * Finally it moves the non-size columns that follow and raises the header height by 20 per group.
 * Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// 尺码横表扩展处理
    /// </summary>
    internal sealed class GridCrossExtend
    {
        /// <summary>
        /// 重绘表格
        /// </summary>
        internal static void RedrawGridColumn(GridControl ctrl)
        {
            IList<string[]> sizes = null;
            // The grid may be bound through a BindingSource, so one level is unwrapped; either way
            // the list itself must be an IBindingList.
            if (ctrl.DataSource is BindingSource)
            {
                sizes = FilterDuplicateSize((IBindingList)((BindingSource)ctrl.DataSource).DataSource);
            }
            else
            {
                sizes = FilterDuplicateSize((IBindingList)ctrl.DataSource);
            }
            //获取最大的尺码组
            var maxSizes = LinQ_VS_05.Max<string[], int>(sizes, i => i.Length);
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)ctrl.DefaultView;
            int fieldNamePropIdx = 0; //最小尺码队列值表头索引
            int lastVisibleIdx = 0; //最大尺码队列值索引
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                var col = gv.Columns[i];
                if (!CrossFieldHelper.IsPropField(col.FieldName)) continue;
                var colIdx = CrossFieldHelper.GetPropIdx(col.FieldName);
                // Size columns are numbered from 1, so when the longest group has 5 sizes, the
                // column with index 6 and any later one are hidden.
                if (maxSizes == null || colIdx > maxSizes.Length) { col.Visible = false; continue; }
                // A hidden column reports VisibleIndex -1, so a column being shown again is placed
                // at its position in the column collection.
                if (-1 == col.VisibleIndex) col.VisibleIndex = i;
                DrawingAnyColumn(col, colIdx, sizes, maxSizes.Length);
                lastVisibleIdx = Math.Max(lastVisibleIdx, col.VisibleIndex);
                // Both trackers end up as the highest visible position held by a size column;
                // fieldNamePropIdx is then used as a collection index for the shift below.
                fieldNamePropIdx = Math.Max(fieldNamePropIdx, col.VisibleIndex);
            }
            // With no size column past position 0 the other columns and the header height are left
            // unchanged.
            if (fieldNamePropIdx == 0) return;
            var visibleShift = gv.Columns[fieldNamePropIdx - 1].VisibleIndex;
            for (int i = fieldNamePropIdx; i < gv.Columns.Count; i++)
            {
                if (CrossFieldHelper.IsPropField(gv.Columns[i].FieldName)) continue;
                // Each later non-size column is placed at visibleShift plus its collection index,
                // so with visibleShift 3 the column at index 9 goes to 12.
                gv.Columns[i].VisibleIndex = visibleShift + i;
            }
            // Each caption has one line per size group, so the header grows with the number of
            // groups.
            gv.ColumnPanelRowHeight = 20 * sizes.Count;
        }

        /// <summary>
        /// Builds the caption one line per size group in list order: group 0 replaces the old
        /// caption and each later group appends a line. Because hidden columns never get here,
        /// colIdx is at most maxLen, so a group too short for this column always adds a blank line.
        /// With groups S,M,L and 28,29,30,31, column 2 reads "M" over "29" and column 4 reads blank
        /// over "31".
        /// </summary>
        private static void DrawingAnyColumn(GridColumn col, int colIdx, IList<string[]> sizes, int maxLen)
        {
            LinQ_VS_05.ForEach<string[]>(sizes, (i, idx) =>
            {
                if (i.Length < colIdx && i.Length < maxLen)
                {
                    col.Caption = idx == 0 ? " " : col.Caption + "\n ";
                }
                if (i.Length < colIdx) return;
                col.Caption = idx == 0 ? i[colIdx - 1] : col.Caption + "\n" + i[colIdx - 1];
            });
        }

        /// <summary>
        /// 由绑定集合产生尺码组集合
        /// </summary>
        /// <param name="hostSource">绑定集合</param>
        /// <returns>尺码组集合</returns>
        private static IList<string[]> FilterDuplicateSize(IBindingList hostSource)
        {
            // Group ids are added here when a row's sizes are loaded; the first lambda refuses
            // rows whose id is already listed, which keeps one array per size group.
            IList<string> lstAlreadySize = new List<string>();
            var sizes = LinQ_VS_05.Select<object, string[]>(hostSource, o =>
                                                          {
                                                              var isNull = ReferenceEquals(o, null);
                                                              var notGoodsNo = !isNull && string.IsNullOrEmpty(((ICrossEntity)o).GoodsNoOfGoods);
                                                              // A null row counts as already seen, and a row with
                                                              // no group id is skipped as well.
                                                              var hadAlreadySize = isNull || string.IsNullOrEmpty(((ICrossEntity)o).SizeValueGroupIdOfGoods) ||
                                                                            lstAlreadySize.Contains(((ICrossEntity)o).SizeValueGroupIdOfGoods);
                                                              return !isNull && !notGoodsNo && !hadAlreadySize;
                                                          }, o => o.Length > 0, o =>
                                                                 {
                                                                     lstAlreadySize.Add(((ICrossEntity)o).SizeValueGroupIdOfGoods);
                                                                     return GroupLoader.GetSizeGroupByNo(((ICrossEntity)o).GoodsNoOfGoods);
                                                                 });
            return sizes;
        }
    }
}
