/*
 * Lays out a DevExpress grid whose numbered property columns carry sizes, and reads the focused
 * row and column. RedrawColumnHeader takes one size array per distinct size group from the bound
 * list and stacks them into multi-line captions. It then hides columns past the longest array and
 * sizes the header to fit. Property columns map to positions in a size array through the 1-based
 * index CrossFieldHelper parses from the field name. I_NEW_ROW_IDX marks the entry row for the
 * focus helpers.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;


namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// GridView辅助类 -> 可以横向扩展CrossColumn
    /// </summary>
    internal class GridViewHelper
    {

        /// <summary>
        /// Same value as DevExpress's new item row handle, so focusing it selects the grid's entry
        /// row; RowIndexByEntity also returns it when the entity has no barcodes.
        /// </summary>
        internal static readonly int I_NEW_ROW_IDX = Int32.MinValue + 1;

        /// <summary>
        /// 重新绘制表头(属性列)
        /// </summary>
        internal static void RedrawColumnHeader(GridControl hostGird)
        {

            IList<string[]> sizes = null;

 
            // The grid may be bound either through a BindingSource or straight to a list; both
            // paths must end at an IBindingList whose rows are ICrossEntity.
            if (hostGird.DataSource is System.Windows.Forms.BindingSource)
            {
                sizes = FilterDuplicateSize((IBindingList)((System.Windows.Forms.BindingSource)hostGird.DataSource).DataSource);
            }
            else
            {
                sizes = FilterDuplicateSize((IBindingList)hostGird.DataSource);
            }

            string[] longestSizes = sizes.Max(i => i.Length);

            GridView view = hostGird.DefaultView as GridView;

            int startIdx = 0;
            int lastVisiableIdx = 0;

            for (int i = 0; i < view.Columns.Count; i++)
            {

                GridColumn col = view.Columns[i];

                if (CrossFieldHelper.IsPropField(col.FieldName) == false)
                {
                    continue;
                }

                int colIdx = CrossFieldHelper.GetPropIdx(col.FieldName);

                // Property indexes are 1-based, so with a longest group of 5 sizes columns 1 to 5
                // stay and column 6 and up are hidden; a null result hides every property column.
                if (longestSizes == null || colIdx > longestSizes.Length)
                {
                    col.Visible = false;
                    continue;
                }

                DrawTheColumnHeader(col, colIdx, sizes, longestSizes.Length);

                if (-1 == col.VisibleIndex)
                {
                    col.VisibleIndex = i;
                }

                lastVisiableIdx = Math.Max(lastVisiableIdx, col.VisibleIndex);
                startIdx = Math.Max(startIdx, col.VisibleIndex);
            }

            // startIdx ends as the highest visible index among property columns; 0 means none sits
            // past the first slot, so the other columns are left where they are.
            if (startIdx == 0) return;

            //调整固动列的位置
            int val = view.Columns[startIdx - 1].VisibleIndex;
            for (int i = startIdx; i < view.Columns.Count; i++)
            {

                if (CrossFieldHelper.IsPropField(view.Columns[i].FieldName))
                {
                    continue;
                }

                view.Columns[i].VisibleIndex = val + i;
            }

            // One 20-pixel line per size group, matching the one caption line each group adds;
            // three groups give a 60-pixel header.
            view.ColumnPanelRowHeight = 20 * sizes.Count;
        }


        /// <summary>
        /// 绘制列头
        /// </summary>
        static void DrawTheColumnHeader(GridColumn col, int colIdx, IList<string[]> sizes, int maxLen)
        {
            // Each size group adds one caption line, either its size at position colIdx or a blank
            // when the group is shorter, so lines stay aligned across columns. With groups [S,M,L]
            // and [36,38], column 1 shows S above 36 and column 3 shows L above a blank line.
            sizes.ForEach((string[] i, int idx) =>
            {
                if (i.Length < colIdx && i.Length < maxLen)
                {
                    col.Caption = idx == 0 ? " " : col.Caption + "\n ";
                }
                if (i.Length < colIdx)
                {
                    return;
                }
                col.Caption = idx == 0 ? i[colIdx - 1] : col.Caption + "\n" + i[colIdx - 1];
            });

        }//method : 绘制列头


        static IList<string[]> FilterDuplicateSize(IBindingList hostSource)
        {
            IList<string[]> result;

            /*
             尺码过滤

             有匹配尺码的情况下不加入列表
             */
            IList<string> lstAlreadySize = new List<string>();


            // The first predicate keeps rows with a goods number and a size group id not yet
            // taken. The second drops empty arrays, which GetSizeGroupByNo returns when no sizes
            // are found. The projection fetches the sizes by goods number.
            result = hostSource.Select<object, string[]>(o =>
            {
                return false == ReferenceEquals(o, null)

                          &&
                          String.IsNullOrEmpty(((ICrossEntity)o).GoodsNoOfGoods) == false


                          &&

                          false == ReferenceEquals(o, null)
                          &&
                      false == String.IsNullOrEmpty(((ICrossEntity)o).SizeValueGroupIdOfGoods)

                          &&
                          false == lstAlreadySize.Contains(((ICrossEntity)o).SizeValueGroupIdOfGoods)





                     ;
            },

            o =>
            {
                return o.Length > 0;
            },

              o =>
            {
                //add to already list
                lstAlreadySize.Add(((ICrossEntity)o).SizeValueGroupIdOfGoods);

                // Recording the group id here is what lets the first predicate skip later rows of
                // the same size group, so each group yields one array.
                return GroupLoader.GetSizeGroupByNo(((ICrossEntity)o).GoodsNoOfGoods);
            });

            return result;
        }

        internal static T GetObject<T>(GridControl hostGrid)
        {
            GridView vu = hostGrid.DefaultView as GridView;
            object result = vu.GetRow(vu.FocusedRowHandle);
            return (T)result;
        }

        internal static bool IsInitNewRow(GridControl hostGrid)
        {
            return (hostGrid.DefaultView as GridView).FocusedRowHandle == GridViewHelper.I_NEW_ROW_IDX;
        }

        internal static bool IsLatestPropertyRow()
        {
            return true;
        }

        /// <summary>
        /// Casts DataSource directly to IBindingList, so it fits grids bound straight to a list;
        /// the overload below takes the list explicitly for grids bound through a BindingSource.
        /// </summary>
        internal static bool IsLatestRow(GridControl hostGrid)
        {
            int currentRowIdx = (hostGrid.DefaultView as GridView).FocusedRowHandle;
            // Row handles are zero-based, so the last data row has the handle one below the row
            // count.
            return ((IBindingList)hostGrid.DataSource).Count - 1 == currentRowIdx;
        }

        internal static bool IsLatestRow(GridControl hostGrid, IBindingList source)
        {
            int currentRowIdx = (hostGrid.DefaultView as GridView).FocusedRowHandle;
            return source.Count - 1 == currentRowIdx;
        }



        /// <summary>
        /// Finds the entity's position among the barcodes for its goods number and three
        /// properties, matching on the combined key and on color; no barcodes at all yields
        /// I_NEW_ROW_IDX.
        /// </summary>
        internal static int RowIndexByEntity(ICrossEntity viewEntity)
        {

            BarcodeList lstBarcodes = GroupLoader.GetBarcodes(viewEntity);

            if (null == lstBarcodes || lstBarcodes.Count == 0) return I_NEW_ROW_IDX;

            return lstBarcodes.IndexOf(code =>

                CombineKey.IsSame(new CombineKey(code.GoodsNoOfG, code.Property1, code.Property2, code.Property3), viewEntity)
                 && code.Color == viewEntity.Color


                );

        }//method : 获取指

        /// <summary>
        /// 初始数据行
        /// </summary>
        internal static void GoToInitRow(GridControl hostGrid, Action<GridView> ReSetColumnPosition)
        {
            (hostGrid.DefaultView as GridView).FocusedRowHandle = I_NEW_ROW_IDX;
            if (null != ReSetColumnPosition)
            {
                ReSetColumnPosition((hostGrid.DefaultView as GridView));
            }
        }//method : 初始化数据行



        /// <summary>
        /// 获取GridView当前属性列下标
        /// </summary>
        internal static int GetPropIndex(GridControl hostGrid)
        {

            GridColumn column = GetColumn(hostGrid);

            return CrossFieldHelper.GetPropIdx(column.FieldName);
        }

        /// <summary>
        /// 判断当前属性列是否为属性列
        /// </summary>
        /// <param name="hostGrid"></param>
        internal static bool IsPropertyColumn(GridControl hostGrid)
        {

            GridColumn column = GetColumn(hostGrid);

            return CrossFieldHelper.IsPropField(column.FieldName);
        }

        internal static GridColumn GetColumn(GridControl hostGrid)
        {
            GridView view = hostGrid.DefaultView as GridView;
            return view.FocusedColumn;

        }


        /// <summary>
        /// The property index is 1-based: field index 2 with sizes [S,M,L] gives M; -1 for a
        /// non-property field or an index past the array throws.
        /// </summary>
        internal static string GetSizeWithFieldName(string fieldName, string[] sizes)
        {

            int i = CrossFieldHelper.GetPropIdx(fieldName);

            if (i == -1 || i > sizes.Length)
                throw new Exception("");

            return sizes[i - 1];
        }

        /// <summary>
        /// 匹配行索引
        /// </summary>
        internal static int IndexOfGridRow(GridView hostGrid, Predicate<Object> match)
        {
            // Walks data row handles from 0 to DataRowCount - 1 in view order and returns the
            // first handle whose row matches, or -1.
            for (int i = 0; i < hostGrid.DataRowCount; i++)
            {
                var row = hostGrid.GetRow(i);

                if (match(row))
                { return i; }
            }
            return -1;
        }

        internal static GridColumn GetColumnByIndx(GridView hostGrid, int idx)
        {
            GridColumn col = null;
            // No break, so when several columns share the index the last one wins; null when none
            // matches.
            foreach (GridColumn eachInfo in hostGrid.Columns)
            {
                int _colIdx = CrossFieldHelper.GetPropIdx(eachInfo.FieldName);

                if (_colIdx == idx) col = eachInfo;
            }

            return col;
        }
    }
}
