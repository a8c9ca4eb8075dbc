/*
 * Drives the per-size quantity grid (gridViewSize in gridControl2) of a purchase-in bill form.
 * Each row is one goods, colour and property1 line, and each column named "Property_N" holds the
 * quantity for the N-th entry of that goods' array in the shared `sizes` dictionary. InitData
 * attaches the event handlers. Enter walks right to the next size that has a barcode, then on to
 * the next row or the new-item row. Tab and the subtotal column also move on a row, and typing in
 * size cells is limited to digits. gridView2_ValidatingEditor checks typed quantities against
 * purchase order lines in dicReceveGoods. Detail_Change_For_Size reacts to row edits (goods
 * number, quantity, price, tax rate) and recalculates totals. FixedPosition, shared by most of
 * these paths, focuses the first existing size cell of a row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.SelectData.SizeCross;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.UtilityTools;
using GARTEDOR.Report;
using GARTEDOR.MOD.LinQ;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.SelectData;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
namespace GARTEDOR.PurchUI
{

    public partial class PurchInEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        /// <summary>
        /// Desc:初始化数据
        /// </summary>
        private void InitData()
        {
            // Each size-cell value is checked against the purchase order lines before it is
            // accepted; see gridView2_ValidatingEditor.
            gridViewSize.ValidatingEditor += gridView2_ValidatingEditor;

            // Every row gets the same light blue; both BackColor and BackColor2 are set so any
            // gradient fill stays one flat colour.
            gridViewSize.RowStyle += delegate(object sender, RowStyleEventArgs e)
            {
                e.Appearance.BackColor = Color.LightBlue;
                e.Appearance.BackColor2 = Color.LightBlue;
            };

            // Enter navigation across size columns. Tab is handled by a second KeyDown handler
            // attached further down, and both run on every key press.
            gridControl2.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // With no focused column, focus is put on column 1 and the key is otherwise
                // ignored.
                if (gridViewSize.FocusedColumn == null)
                {
                    gridViewSize.FocusedColumn = gridViewSize.Columns[1];

                    return;
                }

                // Columns whose visible index is below offSet are the fixed, non-size columns.
                // Focus is sent back to column 1 from there. offSet is adjusted at the end of
                // InitData.
                if (gridViewSize.FocusedColumn.VisibleIndex < offSet)
                {
                    gridViewSize.FocusedColumn = gridViewSize.Columns[1];

                    return;
                }


                bool isRtn = e.KeyCode == Keys.Return;

                bool isLatestProperty = gridViewSize.FocusedColumn.FieldName == this.lastestPropertyName;

                bool isNewEdit = gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle;

                // The barcodes for this row's goods, property1 and colour tell which of the goods'
                // sizes exist for this line.
                var row_data = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;

                var lstBarcodes = GridPrivilage.GetBarCodeWithColor(row_data.GoodsNoOfGoods, row_data.Property1, row_data.Color);

                if (isRtn)
                {
                    // Field names end in "_N", where N is the 1-based position in the goods' size
                    // array; "Property_3" gives 3. The loop starts at the focused size and
                    // advances until it finds a size with a barcode or runs past the last size.
                    var propIdx = int.Parse(gridViewSize.FocusedColumn.FieldName.Substring(gridViewSize.FocusedColumn.FieldName.LastIndexOf("_") + 1));

                    while (true)
                    {

                        var sizeValue = string.Empty;
                        // When propIdx exceeds the number of sizes, sizeValue stays empty and the
                        // next check ends the walk.
                        if (sizes[row_data.GoodsNoOfGoods].Length >= propIdx)
                        {
                            sizeValue = sizes[row_data.GoodsNoOfGoods][propIdx - 1];
                        }


                        // Past the last size of this goods, focus leaves the row.
                        if (sizes[row_data.GoodsNoOfGoods].Length < propIdx)
                        {

                            // True when the focused handle is at or beyond the last list index.
                            // With 5 rows, handle 4 gives Count - 1 = 4, so focus goes to the
                            // new-item row.
                            bool isFirstPosition = gridViewSize.FocusedRowHandle >= (gridControl2.DataSource as StoIoDetailViewList).Count - 1;

                            if (isFirstPosition)
                            {

                                // Focus moves to the goods number cell of the new-item row, its
                                // editor opens, and a Left key press is queued.
                                gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                                gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                                gridViewSize.ShowEditor();
                                SendKeys.Send("{LEFT}");

                                break;
                            }

                            // The active editor is closed before the row changes.
                            gridViewSize.CloseEditor();
                            gridViewSize.MoveNext();

                            var cr = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                            // On the next row, focus lands on its first size that has a barcode.
                            FixedPosition(gridViewSize.FocusedRowHandle, cr.GoodsNoOfGoods, cr.Color, cr.Property1);

                            // Marking the key handled keeps the grid from also processing this
                            // Enter.
                            e.Handled = true;

                            break;
                        }

                        // A barcode exists for this size value, so this size's column is focused
                        // and the walk stops.
                        if (LinQ_VS_05.Any<Barcode>(lstBarcodes, nv => nv.PropertyValue == sizeValue))
                        {
                            // This match reads the whole index after the last "_" of the field name.
                            var idx = LinQ_VS_05.Find<GridColumn>(gridViewSize.Columns, gc => gc.FieldName.IndexOf("Property_") > -1 && int.Parse(gc.FieldName.Substring(gc.FieldName.LastIndexOf("_") + 1)) == propIdx);

                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            gridViewSize.FocusedColumn = gridViewSize.Columns[idx];

                            break;
                        }

                        // No barcode for this size; the next one is tried.
                        propIdx++;
                    }
                }

            };



            // Enter released on the last size column of the last data row, or on the new-item row,
            // opens the goods number editor of the new-item row.
            gridControl2.KeyUp += delegate(object sender, KeyEventArgs e)
            {

                bool isRtn = e.KeyCode == Keys.Return;

                bool isLatestProperty = gridViewSize.FocusedColumn.FieldName == this.lastestPropertyName;

                bool isNewEdit = gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle;

                // Uses the same "handle at or beyond Count - 1" test as the KeyDown handler.
                bool isLastRow = gridViewSize.FocusedRowHandle >= (gridControl2.DataSource as StoIoDetailViewList).Count - 1;

                if (!((isRtn && isLatestProperty && isLastRow) || (isRtn && isNewEdit)))
                {
                    return;
                }

                gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                gridViewSize.ShowEditor();
            };

            // Size cells accept only digits. Backspace (char 8) and '.' always pass. The new-item
            // row and the goods number column accept any character.
            gridControl2.EditorKeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle || e.KeyChar == (char)8 || e.KeyChar == '.')
                {
                    return;
                }

                if (gridViewSize.FocusedColumn == colGoodsNoOfGoods1)
                {
                    return;
                }

                // Setting Handled discards the character: '5' is kept, 'a' is dropped.
                e.Handled = !Char.IsDigit(e.KeyChar);


            };

            gridControl2.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // Only Tab pressed on the last size column (lastestPropertyName) is handled here;
                // other Tab presses are left to the grid.
                if (e.KeyCode == Keys.Tab)
                {
                    bool isLatestProperty = gridViewSize.FocusedColumn.FieldName == this.lastestPropertyName;

                    if (isLatestProperty)
                    {


                        // On the last data row nothing is done, so the grid's own Tab handling
                        // applies.
                        if (gridViewSize.FocusedRowHandle >= (gridControl2.DataSource as StoIoDetailViewList).Count - 1)
                        {
                            return;
                        }

                        // Otherwise focus moves to the next row and then to that row's first size
                        // that has a barcode.
                        gridViewSize.MoveNext();

                        var cr = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                        FixedPosition(gridViewSize.FocusedRowHandle, cr.GoodsNoOfGoods, cr.Color, cr.Property1);
                    }
                }
            };

            // Runs before any editor opens and decides whether editing is allowed and where focus
            // goes.
            gridViewSize.ShowingEditor += delegate(object sender, CancelEventArgs e)
            {
                var row = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;

                // The subtotal column ("小计") is never edited. Trying to open it moves to the next
                // row, or to the new-item row from the last data row, as running past the last
                // size does on Enter.
                if (gridViewSize.FocusedColumn.Caption == "小计")
                {
                    if (gridViewSize.FocusedRowHandle >= (gridControl2.DataSource as StoIoDetailViewList).Count - 1)
                    {

                        gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                        gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                        gridViewSize.ShowEditor();
                        SendKeys.Send("{LEFT}");
                    }
                    else
                    {
                        gridViewSize.CloseEditor();
                        gridViewSize.MoveNext();

                        row = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                        FixedPosition(gridViewSize.FocusedRowHandle, row.GoodsNoOfGoods, row.Color, row.Property1);
                    }
                    // The return leaves e.Cancel unset.
                    return;
                }

                if (row == null)
                    return;

                if (row.GoodsNoOfGoods == null)
                    return;

                // Rows whose DetailId equals the empty GUID string cannot be edited.
                if (row.DetailId == System.Guid.Empty.ToString())
                {
                    e.Cancel = true;
                    return;
                }

                // When sizes has no entry for this goods number, InitDataSource is called before
                // sizes is read further down.
                if (!sizes.ContainsKey(row.GoodsNoOfGoods))
                {
                    this.InitDataSource();
                }

                // Only size columns go on to the size processing below.
                if (gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") == -1)
                {
                    return;
                }

                // ProcessForSize receives a new list built from the size array, so changes to that
                // list leave the sizes entry untouched.
                GridPrivilage.ProcessForSize(gridViewSize, row.GoodsNoOfGoods, row.Property1, row.Color, new List<string>(this.sizes[row.GoodsNoOfGoods]), colName =>
                {
                });


            };

            // Column headers are redrawn whenever the grid's data source is replaced.
            this.gridControl2.DataSourceChanged += delegate
            {
                this.ReDrawGridHeader();
            };

            // All cell drawing is delegated to GridStyle.Process.
            this.gridViewSize.CustomDrawCell += (sender, e) =>
            {
                GridStyle.Process(sender as GridView, e);
            };

            // A new row gets the bill id, a fresh DetailId and the default tax rate. Changed is
            // unsubscribed before it is subscribed, so Detail_Change_For_Size is attached once per
            // row.
            this.gridViewSize.InitNewRow += delegate(object sender, InitNewRowEventArgs e)
            {
                StoIoDetailView row = this.gridViewSize.GetRow(e.RowHandle) as StoIoDetailView;
                row.BillId = vo.StoIo.BillId;
                row.DetailId = Sequence.NewKey();
                row.TaxRate = Global.BizParamConfig.TaxRate;
                DetailSource_PositionChanged(null, null);
                row.Changed -= Detail_Change_For_Size;
                row.Changed += Detail_Change_For_Size;

            };



            // When Property1 is not used, offSet drops by one, which shifts the visible-index test
            // in the Enter handler down by one column.
            offSet += Global.BizParamConfig.UseProperty1 ? 0 : -1;

            this.Toolbar.DisableButton("DeleteDetail");
            // Removing the handler before adding it keeps it from running twice if InitData is
            // called more than once.
            this.xtraTabControl1.SelectedPageChanged -= xtraTabControl1_SelectedPageChanged;
            this.xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
        }




        /// <summary>
        /// Only non-null values typed into Property_ columns of a row with a goods number are
        /// checked; everything else passes through untouched.
        /// </summary>
        private void gridView2_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            bool isSizeProperty = gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") != -1;
            bool isNull = object.ReferenceEquals(e.Value, null);

            if (!(isSizeProperty && !isNull))
            {
                return;
            }




            var row = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;

            if (object.ReferenceEquals(row, null))
                return;

            if (string.IsNullOrEmpty(row.GoodsNoOfGoods)) return;

            var propertyName = this.gridViewSize.FocusedColumn.FieldName;

            // The 1-based suffix selects the size: "Property_2" reads sizes[goods][1], the second
            // size.
            var idx = int.Parse(propertyName.Substring(propertyName.LastIndexOf("_") + 1));

            var sizeValue = sizes[row.GoodsNoOfGoods][idx - 1];

            bool isInvalid = false;

            int returnQty;
            // Text that does not parse as an integer counts as 0 and therefore passes.
            if (!int.TryParse(e.Value.ToString(), out returnQty))
            {
                returnQty = 0;
            }

            // Checks run only for positive quantities and only when order lines exist. An empty
            // dicReceveGoods accepts any quantity.
            if (returnQty > 0 && dicReceveGoods.Count > 0)
            {
                // Order lines are keyed by goods id, colour, size value and the three properties.
                string gdKey = StoIoManager.GetGoodsKey(row.GoodsId, row.Color, sizeValue, row.Property1, row.Property2, row.Property3);

                if (!dicReceveGoods.ContainsKey(gdKey))
                {
                    e.ErrorText = "采购订单中没有该货品，只能录入采购订单中存在的商品。";
                    isInvalid = true;
                }
                else
                {
                    var orderLine = dicReceveGoods[gdKey];

                    // Above the returnable quantity, the limit depends on whether the row already
                    // has a quantity or over-receiving is allowed.
                    if (returnQty > orderLine.ReturnAbleQty)
                    {
                        if (row.Qty > 0 || Global.BizParamConfig.IsExceedPurch)
                        {

                            // Order quantity plus the allowed excess, minus what has already been
                            // received. With QtyOfO 100, ExceedPurchCount 0.1 and RecAbleQty 40:
                            // 110 - 60 = 50, so 55 is rejected. The int cast drops any fraction.
                            var maxReduce = (int)(orderLine.QtyOfO * (1 + Global.BizParamConfig.ExceedPurchCount) - (orderLine.QtyOfO - orderLine.RecAbleQty));

                            if (returnQty > maxReduce)
                            {
                                e.ErrorText = " 收货数量不能大于允许超额的数量：" + maxReduce;

                                isInvalid = true;
                            }
                        }
                        else
                        {
                            // In this branch the message shows the row's current Qty as the limit.
                            e.ErrorText = " 收货数量不能大于允许超额的数量：" + row.Qty;
                            isInvalid = true;
                        }
                    }
                }
            }

            // A false Valid rejects the value and shows ErrorText.
            e.Valid = !isInvalid;


        }


        /// <summary>
        /// Handles Changed events of size-grid rows. Paths ending in break fall through to the
        /// subtotal and size summary at the end; paths ending in return skip them.
        /// </summary>
        private void Detail_Change_For_Size(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                // Goods number entered in the row.
                case StoIoDetail.EventFlag.GoodsNoOfGoodsOfF2:

                    // An empty goods number rolls the row back and returns focus to the new-item
                    // goods number cell.
                    if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
                    {
                        Rollback(src);
                        gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                        gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                        gridViewSize.ShowEditor();
                        SendKeys.Send("{LEFT}");

                        return;
                    }

                    // A warehouse must be chosen first. The goods number is cleared before the
                    // rollback.
                    if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
                    {
                        CommonTools.ShowWarning("请输入仓库");
                        src.GoodsNoOfGoods = "";
                        Rollback(src);
                        gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                        gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                        gridViewSize.ShowEditor();
                        SendKeys.Send("{LEFT}");

                        return;
                    }
                    // SetGoods fills the row from the goods number; an empty GoodsId afterwards
                    // means the number was not recognised.
                    StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);

                    if (string.IsNullOrEmpty(src.GoodsId))
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");

                        gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                        gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                        gridViewSize.ShowEditor();
                        SendKeys.Send("{LEFT}");

                        Rollback(src);

                        break;
                    }

                    // Only in the 乱码编码格式 display style is the entered text resolved as a barcode;
                    // other styles stop here.
                    if (style != DisplayStyle.乱码编码格式)
                    {
                        break;
                    }

                    Barcode barcode;
                    // On failure the row is overwritten from a new, empty StoIoDetailView (the
                    // else branch).
                    if (GetGoodsBarcode.GetSimpleBarcode(src.GoodsNoOfGoods, out barcode))
                    {

                        // When receiving, the barcode must match a ReceiveList line on goods
                        // number, colour, the three properties and size; otherwise the row is
                        // rolled back.
                        if (Action == ActionType.Receive)
                        {
                            if (!LinQ_VS_05.Any<StoIoDetail>(ReceiveList, nv => nv.GoodsNoOfGoods == src.GoodsNoOfGoods && nv.Color == barcode.Color && nv.Property1 == barcode.Property1 && nv.Property2 == barcode.Property2 && nv.Property3 == barcode.Property3 && nv.SizeValue == barcode.SizeValue))
                            {
                                Rollback(src);
                                return;
                            }
                        }



                        var lst = gridControl2.DataSource as StoIoDetailViewList;
                        // The row being edited is left out of the count;
                        // another row with the same barcode makes this one a duplicate.
                        if (QUERY.Count<StoIoDetailView>(lst, p => !object.ReferenceEquals(p, src) && p.GoodsNoOfGoods == barcode.GoodsNo && p.Color == barcode.Color
                        && p.Property1 == barcode.Property1 && p.Property2 == barcode.Property2 && p.Property3 == barcode.Property3 && p.SizeValue == barcode.SizeValue) > 0)
                        {
                            Rollback(src);
                            return;
                        }

                        // The row gets a fresh DetailId and the supplier's price for this goods at
                        // the bill date.
                        src.DetailId = Sequence.NewKey();
                        src.Price = GoodsPriceManager.GetSupplierGoodsPrice(vo.SupplierId, src.GoodsId, vo.BillDate);
                        
                        // Colour, properties and size come from the resolved barcode.
                        src.Color = barcode.Color;
                        src.Property1 = barcode.Property1;
                        src.Property2 = barcode.Property2;
                        src.Property3 = barcode.Property3;
                        src.SizeValue = barcode.SizeValue;

                        // Sizes for a goods number are loaded once and then reused by every
                        // size-column lookup.
                        if (!sizes.ContainsKey(src.GoodsNoOfGoods))
                        {
                            sizes.Add(src.GoodsNoOfGoods, GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize(src.GoodsNoOfGoods));
                        }

                        var arry = GARTEDOR.SelectData.SizeCross.DB._Instance.GetColor(src.GoodsNoOfGoods);

                        QUERY.ForEach<string>(arry,
                            new GARTEDOR.MOD.ActionAndIndex<string>(delegate(string varColorValue, int idx)
                            {
                            }));


                        // The grid is refreshed and headers redrawn before the row search below,
                        // so the search sees the updated list.
                        gridControl2.RefreshDataSource();
                        gridViewSize.RefreshData();
                        this.ReDrawGridHeader();

                        // The delegate records the index of a row matching goods number, colour
                        // and property1 and returns false at that match, true otherwise. Without a
                        // match rowIdx stays -1.
                        var rowIdx = -1;
                        QUERY.ForEach<StoIoDetailView>(gridControl2.DataSource as StoIoDetailViewList, new GARTEDOR.MOD.Func<StoIoDetailView, int, bool>(delegate(StoIoDetailView item, int index)
                        {
                            if (item.GoodsNoOfGoods == barcode.GoodsNo && item.Color == barcode.Color && item.Property1 == barcode.Property1)
                            {
                                rowIdx = index;
                                return false;
                            }

                            return true;
                        }));
                        // Focus goes to the matched row at its first size that has a barcode.
                        FixedPosition(rowIdx, src.GoodsNoOfGoods, src.Color, src.Property1);

                        SendKeys.Send("{LEFT}");

                    }
                    else
                    {
                        src.Copy(new StoIoDetailView());
                    }
                    break;
                // Quantity, price and tax rate edits share the money recalculation.
                case StoIoDetail.EventFlag.Qty:
                case StoIoDetail.EventFlag.Price:
                case StoIoDetail.EventFlag.TaxRate:
                    // A negative quantity is replaced by LeftQty with a warning. The return skips
                    // every recalculation.
                    if (flag == StoIoDetail.EventFlag.Qty && src.Qty < 0)
                    {
                        CommonTools.ShowWarning("数量不能小于0。");
                        src.Qty = src.LeftQty;

                        return;
                    }

                    // Money is recalculated for the row first, then the bill summary, then the
                    // bound master and detail views are refreshed.
                    this.CalcMoney(src);
                    this.Summary();
                    this.ResetCurrentItem(this.MasterSource);
                    this.ResetCurrentItem(this.DetailSource, this.gridViewDetail);
                    break;
            }

            // Size-grid rows recompute their own subtotal before the size summary runs.
            if (src is StoIoDetailView)
            {
                ((StoIoDetailView)src).ReCalSubtotal();
            }

            this.SummaryForSize();
        }

        /// <summary>
        /// Finds the first entry of the goods' size array that has a barcode for this goods,
        /// property1 and colour. It then focuses the column whose Property_ suffix equals that
        /// position plus one on the given row and opens its editor. Without barcodes, focus is left
        /// unchanged.
        /// </summary>
        private void FixedPosition(int rowHandle, string goodsNo, string color, string property1)
        {
            var lstSize = GridPrivilage.GetBarCodeWithColor(goodsNo, property1, color);
            if (lstSize == null || lstSize.Count == 0)
                return;

            // idx stays -1 when no size matches, and the column search below then looks for suffix
            // 0.
            var idx = -1;
            var sizeArray = sizes[goodsNo];
            for (int i = 0; i < sizeArray.Length; ++i)
            {
                if (LinQ_VS_05.Any<Barcode>(lstSize, nv => nv.PropertyValue == sizeArray[i]))
                {
                    idx = i;
                    break;
                }
            }


            GridColumn focusedColumn = null;
            foreach (GridColumn col in gridViewSize.Columns)
            {
                if (col.FieldName.IndexOf("Property_") == -1)
                    continue;

                // The whole index after the last "_" is read, as in the Enter navigation.
                var propIdx = int.Parse(col.FieldName.Substring(col.FieldName.LastIndexOf("_") + 1));
                if (propIdx == idx + 1)
                {
                    focusedColumn = col;
                    break;
                }
            }

            // The row is focused before the column, and the editor opens on the resulting cell.
            gridViewSize.FocusedRowHandle = rowHandle;
            gridViewSize.FocusedColumn = focusedColumn;
            gridViewSize.ShowEditor();
        }
    }
}
