/*
 * Drives the size grid of the purchase return form. Each row is a goods and colour line, and each
 * Property_N column holds the quantity for the Nth entry of that goods' size list in the shared
 * sizes map. InitData hooks the grid events: cell validation checks a typed quantity against
 * warehouse stock cached in dicStockQty, key handlers move focus across sizes that have barcodes
 * and then on to the next row or the new-item row, and editor and row events keep input numeric
 * and seed new rows. Each new row subscribes Detail_Changed_For_Size, which resolves a typed goods
 * number, fills the row from its barcode, and recalculates money and totals. FixedPosition is the
 * common step that puts the cursor on the first size that has a barcode for a row's goods, colour
 * and Property1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.SizeCross;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using StoIoModeConvert = GARTEDOR.SelectData.SizCross.StoIoModeConvert;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    ///  采购退货单
    /// </summary>
    public partial class PurchReturnOutEditForm : GARTEDOR.BaseUI.BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, GARTEDOR.BaseUI.IUIFormat
    {
        #region 数据初始化
        /// <summary>
        /// Attaches the size-grid event handlers and ends by lowering offSet by one when Property1
        /// is not in use, which shifts the visible-index threshold checked by the first KeyDown
        /// handler.
        /// </summary>
        private void InitData()
        {
            // Checks a size cell's quantity against stock in vo.WarehouseId before the grid
            // accepts it; the early returns below leave e.Valid as the grid set it.
            this.gridViewSize.ValidatingEditor += delegate(object sender, BaseContainerValidateEditorEventArgs e)
            {
                // Only size columns, whose field names contain Property_, are checked against
                // stock; goods number and other columns pass straight through.
                if (gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") == -1)
                {
                    return;
                }
                if (e.Value == null)
                {
                    return;
                }
                bool flag = true;
                StoIoDetailView detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                if (object.ReferenceEquals(detail, null) || string.IsNullOrEmpty(detail.GoodsNoOfGoods)) return;
                string propName = gridViewSize.FocusedColumn.FieldName;
                // The trailing number of the column name is a 1-based size position. For example,
                // Property_3 gives propIdx 3 and sizeValue sizes[goodsNo][2], the third size of
                // this goods.
                int propIdx = int.Parse(propName.Substring(propName.LastIndexOf("_") + 1));
                string sizeValue = sizes[detail.GoodsNoOfGoods][propIdx - 1];
                Stock stock;
                // Stock is cached by goods, colour, size and three property values. Only stock
                // that was found is cached, so a combination with no stock is queried again on
                // each edit.
                var key = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, sizeValue, detail.Property1, detail.Property2, detail.Property3);
                if (dicStockQty.ContainsKey(key))
                {
                    stock = dicStockQty[key];
                }
                else
                {
                    GARTEDOR.SelectData.StockManager.GetStockByIdColorSize(detail.GoodsNoOfGoods, vo.WarehouseId, out stock, detail.Color, sizeValue, detail.Property1, detail.Property2, detail.Property3, false);
                    if (stock != null)
                    {
                        dicStockQty.Add(key, stock);
                    }
                }
                // Text that is not a whole number counts as 0, and 0 passes both checks below, so
                // clearing a cell never fails validation.
                int qty = 0;
                if (!int.TryParse(e.Value.ToString(), out qty))
                {
                    qty = 0;
                }
                // A positive quantity for a size with no stock record is rejected with an
                // available quantity of 0, and the cell is emptied.
                if (qty > 0 && stock == null)              
                {
                    e.ErrorText = string.Format("商品编号:{0} 颜色:{1} 尺码:{2} 现有库存数量只有: {3}", detail.GoodsNoOfGoods, detail.Color, sizeValue, 0);
                    if (stock == null)
                    {
                    gridViewSize.SetRowCellValue(gridViewSize.FocusedRowHandle, gridViewSize.FocusedColumn, "");
                    }
                    flag = false;
                }
                // A quantity above stock.Qty is rejected; for example, 5 entered against a Qty of
                // 3 fails. The message shows stock.SupplyQty and adds the Property1 caption and
                // value when the row has a Property1.
                if (qty > 0 && stock != null && qty > stock.Qty)
                {
                    if (string.IsNullOrEmpty(detail.Property1))
                    {
                        e.ErrorText = string.Format("商品编号:{0} 颜色:{1} 尺码:{2} 现有库存数量只有 :{3}.", detail.GoodsNoOfGoods, detail.Color, sizeValue, stock.SupplyQty);
                    }
                    else
                    {
                        e.ErrorText = string.Format("商品编号:{0} 颜色:{1} 尺码:{2} {5}:{3} 现有库存数量只有 :{4}.", detail.GoodsNoOfGoods, detail.Color, sizeValue, detail.Property1, stock.SupplyQty, GARTEDOR.CommonData.Global.BizParamConfig.Property1Name);
                    }
                    flag = false;
                }
                // On failure the offending cell is selected again so the user stays on it.
                e.Valid = flag;
                if (!flag)
                {
                    this.gridViewSize.SelectCell(gridViewSize.FocusedRowHandle, gridViewSize.FocusedColumn);
                }
            };
            // Handles Enter navigation across size cells. The second KeyDown handler below adds
            // Tab handling, and both run on each key press.
            this.gridControl2.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // With no focused column, focus goes to the second column in the collection and
                // the key is otherwise ignored.
                if (gridViewSize.FocusedColumn == null)
                {
                    gridViewSize.FocusedColumn = gridViewSize.Columns[1];
                    return;
                }
                // If the focused column's visible index is below offSet, focus moves to the first
                // visible column from index 1 onward; if none is visible, the last column examined
                // is taken.
                if (gridViewSize.FocusedColumn.VisibleIndex < this.offSet)
                {
                    GridColumn visibleCol = null;
                    for (int i = 1; i < gridViewSize.Columns.Count; i++)
                    {
                        visibleCol = gridViewSize.Columns[i];
                        if (visibleCol.Visible)
                        {
                            break;
                        }
                    }
                    gridViewSize.FocusedColumn = visibleCol;
                    return;
                }
                bool isReturnKey = e.KeyCode == Keys.Return;
                bool isLastFocusedColumn = gridViewSize.FocusedColumn.FieldName == this.lastestPropertyName;
                bool isNewRow = gridViewSize.FocusedRowHandle == GARTEDOR.CommonData.Global.GridViewNewRowHandle;

                // Keys pressed on the new-item row are left to the grid.
                if (isNewRow)
                {
                    return;
                }
                
                StoIoDetailView detail = (StoIoDetailView)gridViewSize.GetRow(gridViewSize.FocusedRowHandle);
                // These barcodes for the goods, Property1 and colour decide which size cells the
                // cursor may land on.
                BarcodeList barcodes = GridPrivilage.GetBarCodeWithColor(detail.GoodsNoOfGoods, detail.Property1, detail.Color);
                if (isReturnKey)
                {
                    string prop_s = gridViewSize.FocusedColumn.FieldName;
                    int propIdx = int.Parse(prop_s.Substring(prop_s.LastIndexOf("_") + 1));
                    // Walks upward from the focused column's size position until it finds a size
                    // with a barcode or runs out of sizes. For example, with sizes S, M, L and
                    // focus on Property_4, propIdx 4 is past the 3 sizes, so focus leaves the row
                    // at once.
                    while (true)
                    {
                        string sizeValue = string.Empty;
                        if (sizes[detail.GoodsNoOfGoods].Length >= propIdx)
                        {
                            sizeValue = sizes[detail.GoodsNoOfGoods][propIdx - 1];
                        }
                        // Past the last size, the last data row sends focus to the goods number
                        // cell of the new-item row and sends a LEFT key press to its editor; any
                        // other row moves on to the next row's first size that has a barcode.
                        if (sizes[detail.GoodsNoOfGoods].Length < propIdx)
                        {
                            bool isRealLastRow = gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)this.gridControl2.DataSource).Count - 1;
                            if (isRealLastRow)
                            {
                                gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                                gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                                gridViewSize.ShowEditor();
                                SendKeys.Send("{LEFT}");
                            }
                            else
                            {
                                gridViewSize.CloseEditor();
                                gridViewSize.MoveNext();
                                detail = (StoIoDetailView)gridViewSize.GetRow(gridViewSize.FocusedRowHandle);
                                FixedPosition(gridViewSize.FocusedRowHandle, detail.GoodsNoOfGoods, detail.Color, detail.Property1);
                            }
                            break;
                        }
                        // The first size with a barcode gets focus by locating the Property_
                        // column whose number equals propIdx.
                        if (barcodes.Any(c => c.SizeValue == sizeValue))
                        {
                            GridColumn index = gridViewSize.Columns.Find(delegate(GridColumn col)
                            {
                                return col.FieldName.IndexOf("Property_") > -1 && int.Parse(col.FieldName.Substring(col.FieldName.LastIndexOf("_") + 1)) == propIdx;
                            });
                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            gridViewSize.FocusedColumn = index;
                            break;
                        }
                        propIdx++;
                    }
                }
            };

            // After Enter is released on the last size column of the last data row, or on the
            // new-item row, focus goes to the goods number editor of the new-item row.
            this.gridControl2.KeyUp += delegate(object sender, KeyEventArgs e)
            {
                bool isReturnKey = e.KeyCode == Keys.Return;
                bool isLastFocusedColumn = gridViewSize.FocusedColumn.FieldName == this.lastestPropertyName;
                bool isNewRow = gridViewSize.FocusedRowHandle == GARTEDOR.CommonData.Global.GridViewNewRowHandle;

                bool isRealLastRow = gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)this.gridControl2.DataSource).Count - 1;
                if ((isReturnKey && isLastFocusedColumn && isRealLastRow) || (isReturnKey && isNewRow))
                {
                    gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                    gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                    gridViewSize.ShowEditor();
                }
            };

            // Backspace (8) and '.' always pass, as does every key on the new-item row and in the
            // goods number column; everywhere else any character that is not a digit is swallowed.
            this.gridControl2.EditorKeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (gridViewSize.FocusedRowHandle == CommonData.Global.GridViewNewRowHandle || e.KeyChar == 8 || e.KeyChar == '.')
                {
                }
                else
                {
                    if (gridViewSize.FocusedColumn == colGoodsNoOfGoods1)
                    {
                        return;
                    }
                    e.Handled = !Char.IsDigit(e.KeyChar);
                }
            };

            // Tab from the last size column moves to the next data row and focuses its first size
            // that has a barcode; on the last data row Tab is left to the grid.
            this.gridControl2.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Tab)
                {
                    if (gridViewSize.FocusedColumn.FieldName == lastestPropertyName)
                    {
                        if (gridViewSize.FocusedRowHandle < ((StoIoDetailViewList)this.gridControl2.DataSource).Count - 1)
                        {
                            gridViewSize.CloseEditor();
                            gridViewSize.MoveNext();
                            StoIoDetailView detail = (StoIoDetailView)gridViewSize.GetRow(gridViewSize.FocusedRowHandle);
                            FixedPosition(gridViewSize.FocusedRowHandle, detail.GoodsNoOfGoods, detail.Color, detail.Property1);
                        }
                    }
                }
            };

            //状态显示
            gridViewSize.ShowingEditor += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // The subtotal column (小计) never opens an editor here; it only forwards focus to
                // the next row, or to the new-item row from the last row, like Enter past the last
                // size.
                StoIoDetailView detail = (StoIoDetailView)this.gridViewSize.GetRow(gridViewSize.FocusedRowHandle);
                if (gridViewSize.FocusedColumn.Caption == "小计")
                {
                    bool isRealLastRow = gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)this.gridControl2.DataSource).Count - 1;

                    if (isRealLastRow)
                    {
                        gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                        gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                        gridViewSize.ShowEditor();
                        SendKeys.Send("{LEFT}");
                    }
                    else
                    {
                        gridViewSize.CloseEditor();
                        gridViewSize.MoveNext();
                        detail = (StoIoDetailView)this.gridViewSize.GetRow(gridViewSize.FocusedRowHandle);
                        FixedPosition(gridViewSize.FocusedRowHandle, detail.GoodsNoOfGoods, detail.Color, detail.Property1);
                    }
                    return;
                }
                // A row without a goods number opens its editor normally, while a row whose
                // DetailId is the empty Guid string is locked.
                if (object.ReferenceEquals(detail, null) || string.IsNullOrEmpty(detail.GoodsNoOfGoods)) return;
                if (detail.DetailId == Guid.Empty.ToString())
                {
                    e.Cancel = true;
                    return;
                }
                // Sizes for a goods not yet in the map are loaded through InitDataSource before
                // any size column uses them.
                if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                {
                    InitDataSource();
                }

                if (gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") == -1)
                {
                    return;
                }
                // The size column is then handed to GridPrivilage.ProcessForSize with the goods,
                // Property1, colour and a copy of the size list; its callback does nothing.
                GridPrivilage.ProcessForSize(this.gridViewSize, detail.GoodsNoOfGoods, detail.Property1, detail.Color, new List<string>(sizes[detail.GoodsNoOfGoods]), delegate(bool flag)
                {
                });
                
            };

            this.gridControl2.DataSourceChanged += (s, d) =>
                {
                    ReDrawGridHeader();
                };

            //重绘尺码表格（颜色）
            this.gridViewSize.CustomDrawCell += delegate(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
            {
                GridStyle.Process((GridView)sender, e);
            };

            // Seeds each new row with the bill id, a fresh detail key and the configured tax rate,
            // then runs the detail position handler again. The Changed handler is removed before
            // it is added, so the row is never subscribed twice.
            gridViewSize.InitNewRow += new InitNewRowEventHandler(delegate(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
                {
                    StoIoDetailView detail = gridViewSize.GetRow(e.RowHandle) as StoIoDetailView;
                    detail.BillId = this.vo.StoIo.BillId;
                    detail.DetailId = Sequence.NewKey();
                    detail.TaxRate = Global.BizParamConfig.TaxRate;
                    DetailSource_PositionChanged(null, null);
                    detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);
                    detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);
                });
            Toolbar.DisableButton(new string[] { "DeleteDetail" });
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);

            offSet += Global.BizParamConfig.UseProperty1 ? 0 : -1;
        }
        #endregion

        #region Method

        /// <summary>
        /// Reacts to edits of a size-grid row. The first switch validates or resolves the edited
        /// field and may return early; the second recomputes money and bill totals for quantity,
        /// price and discount edits. The row subtotal and size totals are refreshed last, but only
        /// when nothing returned early.
        /// </summary>
        void Detail_Changed_For_Size(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoDetail.EventFlag.Detail_GoodsNoOfGoods_Modified:
                    {
                        // An emptied goods number undoes the row and sends focus back to the goods
                        // number editor of the new-item row; the same reset follows a missing
                        // warehouse or an unknown goods number.
                        if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
                        {
                            Rollback(src);
                            gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                            gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                            gridViewSize.ShowEditor();
                            SendKeys.Send("{LEFT}");
                            return;
                        }
                        // Without a warehouse, the goods number is also cleared before the
                        // rollback.
                        if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
                        {
                            CommonTools.ShowWarning("请输入调出仓库");
                            src.GoodsNoOfGoods = "";
                            Rollback(src);
                            gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                            gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                            gridViewSize.ShowEditor();
                            SendKeys.Send("{LEFT}");
                            return;
                        }
                       
                        // SetGoods looks the goods up by its number; an empty GoodsId afterwards
                        // means no goods matched.
                        StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);
                        if (string.IsNullOrEmpty(src.GoodsId))
                        {
                            CommonTools.ShowWarning("请输入正确的商品编号！");
                            Rollback(src);
                            gridViewSize.FocusedRowHandle = GARTEDOR.CommonData.Global.GridViewNewRowHandle;
                            gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                            gridViewSize.ShowEditor();
                            SendKeys.Send("{LEFT}");
                        }
                        else if (this.style == DisplayStyle.Simple)
                        {
                            Barcode barcode;
                            if (GetGoodsBarcode.GetSimpleBarcode(src.GoodsNoOfGoods, out barcode))
                            {
                                // If more than one row already shares this row's DetailId, the
                                // edit is undone instead of filled.
                                if (QUERY.Count(this.gridControl2.DataSource as StoIoDetailViewList, c => c.DetailId == src.DetailId) > 1)
                                {
                                    Rollback(src);
                                    return;
                                }
                                // The row gets a new key, the supplier's price for this goods on
                                // the bill date, and colour, properties and size from the barcode.
                                src.DetailId = Sequence.NewKey();
                                src.SalePrice = GoodsPriceManager.GetSupplierGoodsPrice(vo.SupplierId, src.GoodsId,vo.BillDate);
                                src.Color = barcode.Color;
                                src.Property1 = barcode.Property1;
                                src.Property2 = barcode.Property2;
                                src.Property3 = barcode.Property3;
                                src.SizeValue = barcode.SizeValue;
                                // Sizes are cached per goods number so that validation, navigation
                                // and FixedPosition can index them later.
                                if (!sizes.ContainsKey(src.GoodsNoOfGoods))
                                {
                                    sizes.Add(src.GoodsNoOfGoods, DB._Instance.GetSize(src.GoodsNoOfGoods));
                                }
                                ///设置user和control权限 Color
                                string[] colors = DB._Instance.GetColor(src.GoodsNoOfGoods);

                                // Colour columns are numbered from 1 ("Color_1"...). An empty
                                // colour name makes its column read-only and unfocusable. This size
                                // grid has none (its colour is a row's field): nothing to set.
                                colors.ForEach(delegate(string color, int colorIdx)
                                {
                                    string colorProp = "Color_" + (colorIdx + 1).ToString();
                                    GridColumn col = this.gridViewSize.Columns.Find(delegate(GridColumn c)
                                    {
                                        return c.FieldName == colorProp;
                                    });
                                    if (col == null) return;
                                    col.OptionsColumn.AllowEdit = !string.IsNullOrEmpty(color);
                                    col.OptionsColumn.AllowFocus = !string.IsNullOrEmpty(color);
                                    col.OptionsColumn.FixedWidth = !string.IsNullOrEmpty(color);
                                    col.Caption = color;
                                });

                                // Grid data and headers are refreshed so the filled row and its
                                // captions show before focus moves.
                                this.gridControl2.RefreshDataSource();
                                this.gridViewSize.RefreshData();
                                ReDrawGridHeader();
                                ///强制重定位,用goodsId做参数防止因多种商品导致无法定位的问题
                                int idx = -1;
                                // The lambda records the index of a row matching goods, colour and
                                // Property1 and returns false there; idx stays -1 if no row
                                // matches, and FixedPosition then focuses the recorded row.
                                QUERY.ForEach<StoIoDetailView>((StoIoDetailViewList)this.gridControl2.DataSource, (data, index) =>
                                {
                                    if (data.GoodsNoOfGoods == src.GoodsNoOfGoods && data.Color == src.Color && data.Property1 == src.Property1)
                                    {
                                        idx = index;
                                        return false;
                                    }
                                    return true;
                                });
                                FixedPosition(idx, src.GoodsNoOfGoods, src.Color, src.Property1);
                            }
                            else
                            {
                                src.Copy(new StoIoDetailView());
                            }
                        }
                    }
                    break;
                case StoIoDetail.EventFlag.Detail_Qty_Modified:
                    {
                        // A negative quantity is replaced by LeftQty and the method returns,
                        // skipping the money and size totals below.
                        if (src.Qty < 0d)
                        {
                            CommonTools.ShowWarning("数量不能小于0。");
                            src.Qty = src.LeftQty;
                            return;
                        }
                    }
                    break;
            }
            
            switch (flag)
            {
                // Quantity, price and discount edits recompute the row amount and the bill
                // summary, then refresh the master record and the current row of the detail grid.
                case StoIoDetail.EventFlag.Detail_Qty_Modified:
                case StoIoDetail.EventFlag.Detail_SalePrice_Modified:
                case StoIoDetail.EventFlag.Detail_Discount_Modified:
                    {
                        CalcMoney(src);
                        Summary();
                        ResetCurrentItem(MasterSource);
                        ResetCurrentItem(DetailSource, gridViewDetail);
                    }
                    break;
            }
            // The row subtotal and size-grid totals are refreshed after every change that gets
            // this far.
            if (src is StoIoDetailView)
            {
                (src as StoIoDetailView).ReCalSubtotal();
            }
            SummaryForSize();

        }

        /// <summary>
        /// Focuses the first size column of the given row for which a barcode exists for this
        /// goods, colour and Property1. It does nothing if there are no barcodes. The first
        /// parameter is a row handle.
        /// </summary>
        void FixedPosition(int rowHandle, string goodsNo, string color, string property1)
        {
            StoIoDetailView detail = (StoIoDetailView)gridViewSize.GetRow(rowHandle);
            // If there are no barcodes for this goods, Property1 and colour, the focus is left
            // unchanged.
            BarcodeList barcodes = GridPrivilage.GetBarCodeWithColor(goodsNo, property1, color);
            if (barcodes == null || barcodes.Count == 0) return;
            // propIdx becomes the 0-based position of the first size that has a barcode. For
            // example, sizes S, M, L with barcodes only for M give propIdx 1, so column Property_2
            // is chosen.
            int propIdx = -1;
            string[] sizeArray = sizes[goodsNo];
            for (int i = 0; i < sizeArray.Length; i++)
            {
                if (barcodes.Any(bc => bc.SizeValue == sizeArray[i]))
                {
                    propIdx = i;
                    break;
                }
            }

            // Size columns are matched by their 1-based trailing number. If no size has a barcode,
            // propIdx stays -1, and column stays null unless some column is numbered Property_0.
            GridColumn column = null;
            foreach (GridColumn col in gridViewSize.Columns)
            {
                if (col.FieldName.IndexOf("Property_") == -1)
                {
                    continue;
                }
                int sizeNo = int.Parse(col.FieldName.Substring(col.FieldName.LastIndexOf("_") + 1));
                if (sizeNo == propIdx + 1)
                {
                    column = col;
                    break;
                }
            }

            // The row and column are focused, the editor is opened and a LEFT key press is sent to
            // it, as in the other navigation paths.
            gridViewSize.FocusedRowHandle = rowHandle;
            gridViewSize.FocusedColumn = column;
            gridViewSize.ShowEditor();
            SendKeys.Send("{LEFT}");
        }

        #endregion
    }
}
