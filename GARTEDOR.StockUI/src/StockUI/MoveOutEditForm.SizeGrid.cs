/*
 * Runs the size-cross grid of the move-out bill editor. Each row is one goods, color and property
 * combination, and the numbered "Property_N" columns hold the quantity for each size. InitData
 * attaches handlers that check typed quantities against cached stock, move focus along a row's
 * sizes on Enter, limit keystrokes and rebuild headers when the data changes.
 * Detail_Changed_For_Size reacts to edits of a row: it looks up the goods, fills color and
 * properties from a barcode, then recalculates money and totals. The handlers and FixedPosition
 * read the sizes dictionary, keyed by goods number, where column Property_N stands for element N-1
 * of that goods' size array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


using GARTEDOR.Report;using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.RPC;
using GARTEDOR.BLL;
namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 调出单编辑窗口
    /// </summary>
    public partial class MoveOutEditForm : BillBaseForm, IUIFormat, SelectData.GoodsRefInfo.IStockRefInfoUser, SelectData.GoodsRefInfo.IGoodsRefInfoUser
    {

        /// <summary>
        /// Subscribes each grid handler with +=, so calling this a second time would attach every
        /// handler twice and shift offSet again.
        /// </summary>
        void InitData()
        {

            gridViewSize.ValidatingEditor += (sender, e) =>
            {

                // Only size quantity cells, whose field names contain "Property_", are checked
                // here; goods number, price and other columns pass through unchanged.
                if (gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") == -1)
                {
                    return;
                }

                if (e.Value == null)
                {
                    return;
                }

                bool isValid = true;
                string size;
                int propIdx;
                Stock stock;

                var detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                if (detail == null || String.IsNullOrEmpty(detail.GoodsNoOfGoods)) return;

                // The number after the last underscore is the 1-based size position. For
                // "Property_3", propIdx is 3 and the size is element 2 of the goods' size array.
                propIdx = int.Parse(gridViewSize.FocusedColumn.FieldName.Substring(gridViewSize.FocusedColumn.FieldName.LastIndexOf("_") + 1));
                size = sizes[detail.GoodsNoOfGoods][propIdx - 1];

                // The key joins goods, color, size and the three properties, so each combination's
                // stock is fetched once and then reused from dicStockQty.
                string modelDetail = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, size, detail.Property1, detail.Property2, detail.Property3);
                if (dicStockQty.ContainsKey(modelDetail))
                {
                    stock = dicStockQty[modelDetail];
                }
                else
                {
                    
                                    // On a cache miss the stock is loaded for the bill's
                                    // warehouse. Only a non-null result is cached, so a
                                    // combination with no stock record is looked up again on the
                                    // next edit.
                                    SelectData.StockManager.GetStockByIdColorSize
                         
                        (detail.GoodsNoOfGoods, vo.WarehouseId, out stock,
                        detail.Color,size,detail.Property1, detail.Property2, detail.Property3, false);

                    if (stock != null)
                    {
                        dicStockQty.Add(modelDetail, stock);
                    }
                }
                int i = 0;
                // Text that does not parse as an integer counts as 0, which raises neither stock
                // prompt below.
                if ( !int.TryParse(e.Value.ToString(), out i)) {
                    i = 0;
                }
                string goodsInfo;
                // A positive quantity with no stock record asks the user to go on. Declining
                // empties the cell and rejects the edit.
                if ( i > 0 && stock == null) {
                    goodsInfo = CommonData.GoodsInfoUtil.GetGoodsInfo(detail.GoodsNoOfGoods, detail.Color, size, detail.Property1, detail.Property2, detail.Property3);
                    if (!CommonTools.Confirm(string.Format("{0} 现有库存数量只有: 0，是否继续？", goodsInfo)))
                    {
                        gridViewSize.SetRowCellValue(gridViewSize.FocusedRowHandle, gridViewSize.FocusedColumn, "");
                        isValid = false;
                    }

                }
                // The typed quantity is compared with SupplyQty. Typing 12 when SupplyQty is 10
                // prompts, and declining rejects the edit but does not clear the cell, unlike the
                // no-stock case.
                if (i > 0 && stock != null && i > stock.SupplyQty )
                {
                    goodsInfo = CommonData.GoodsInfoUtil.GetGoodsInfo(detail.GoodsNoOfGoods, detail.Color, size, detail.Property1, detail.Property2, detail.Property3);
                    if (!CommonTools.Confirm(string.Format("{0} 现有库存数量只有 :{1}，是否继续？", goodsInfo, stock.SupplyQty)))
                    {
                        isValid = false;
                    }
                }
                // With e.Valid false the grid keeps the editor open, and the cell is selected
                // again so the user can retype.
                e.Valid = isValid; 

                if (!isValid)
                {
                    gridViewSize.SelectCell(gridViewSize.FocusedRowHandle, gridViewSize.FocusedColumn);
                }

            };
                     
            // Handles Enter inside the size area by moving focus to the next size that actually
            // exists for the row, and leaves the row when it runs out of sizes.
            gridControl2.KeyDown += (sender, e) =>
            {

                Console.WriteLine("");
                Console.WriteLine(".");
                Console.WriteLine("-----------------------");

                // Focus on no column, or on a column to the left of the size area (visible index
                // below offSet), sends focus to the goods number cell of the new-item row and
                // opens its editor.
                if (gridViewSize.FocusedColumn == null
                    || gridViewSize.FocusedColumn.VisibleIndex < offSet)
                {

                    Console.WriteLine("0.1-----------------fieldName" + (gridViewSize.FocusedColumn == null ? "" : gridViewSize.FocusedColumn.Name));

                    gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                    gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                    gridViewSize.ShowEditor();

                    return;
                }



                Console.WriteLine("0.9-----------------fieldName" + gridViewSize.FocusedColumn.Name);


                bool isPressEnter = (e.KeyCode == Keys.Return);
                bool isLatestColumn = (gridViewSize.FocusedColumn.FieldName == lastestPropertyName);
                bool isNewRow = (gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle);

                // The new-item row has no goods yet; Enter there is handled by the KeyUp handler
                // instead.
                if (isNewRow) { return; }
                var detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                // codeList holds the barcodes for this row's goods, Property1 and color. A size
                // counts as present only when one of these barcodes carries it.
                BarcodeList codeList = GridPrivilage.GetBarCodeWithColor(detail.GoodsNoOfGoods, detail.Property1, detail.Color);

                if (isPressEnter && gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") != -1)
                {


                    string fieldName = gridViewSize.FocusedColumn.FieldName;
                    int propIdx = int.Parse(fieldName.Substring(fieldName.LastIndexOf("_") + 1));


                    // Starts at the current column and walks right until a size has a barcode.
                    // With sizes S, M, L and barcodes only for S and L, Enter on column 2 (M)
                    // finds nothing for M, so propIdx becomes 3 and Property_3 is focused. If the
                    // current column's size has a barcode, focus stays on that column.
                    while (true)
                    {


                        Console.WriteLine("1-----------------fieldName" + fieldName);


                        string sizeValue = string.Empty;
                        if (sizes[detail.GoodsNoOfGoods].Length >= propIdx)
                        {
                            sizeValue = sizes[detail.GoodsNoOfGoods][propIdx - 1];
                        }
                        // propIdx has passed the goods' size count. On the last data row focus
                        // goes to the new-item goods cell; otherwise the next row opens at its
                        // first available size and the key is marked handled.
                        if (sizes[detail.GoodsNoOfGoods].Length < propIdx)
                        {

                            // The comparison uses Count - 1, so with 5 rows, handle 4 counts as
                            // the last row.
                            bool isInLastRow = gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)gridControl2.DataSource).Count - 1;
                            if (isInLastRow)
                            {

                                Console.WriteLine("2-----------------isInLastRow");
                                gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                                gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                                gridViewSize.ShowEditor();

                                SendKeys.Send("{LEFT}");


                            }
                            else
                            {
                                Console.WriteLine("3-----------------else isInLastRow");
                                gridViewSize.CloseEditor();

                                gridViewSize.MoveNext();
                                detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                                FixedPosition(gridViewSize.FocusedRowHandle, detail.GoodsNoOfGoods, detail.Color, detail.Property1);
                                e.Handled = true;
                            }
                            break;

                        }

                        // sizeValue stays empty whenever propIdx exceeds the size count, but that
                        // case has already broken out of the loop above.
                        Console.WriteLine("4 -----------------GARTEDOR.MOD.LinQ.LinQ_VS_05.Any<Barcode>");
                        // 找出数据不为空的单元格
                        if (MOD.LinQ.LinQ_VS_05.Any<Barcode>(codeList, (barCode => {

                            if (barCode.Size.Equals(sizeValue))
                            {
                                return true;
                            }

                            return false;

                        })))
                        {
                            // Columns are matched by field name, since a caption may hold several
                            // sizes joined by line breaks.
                            int idx = MOD.LinQ.LinQ_VS_05.Find<DevExpress.XtraGrid.Columns.GridColumn>(gridViewSize.Columns, (item => {

                                return item.FieldName == "Property_" + propIdx;

                            }));
                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            gridViewSize.FocusedRowHandle = gridViewSize.FocusedRowHandle;
                            
                            gridViewSize.FocusedColumn = gridViewSize.Columns[idx];
                            break;
                        }
                        propIdx++;
                    }
                }

            };

            // Enter on the last size column of the last data row, or on the new-item row, jumps to
            // the new-item goods cell so the next goods can be typed.
            gridControl2.KeyUp += (sender, e) =>
            {

                bool isPressEnter = (e.KeyCode == Keys.Return);
                // lastestPropertyName is set by ReDrawGridHeader to the last size column it made
                // visible.
                bool isLatestColumn = (gridViewSize.FocusedColumn.FieldName == lastestPropertyName);
                bool isNewRow = (gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle);
                bool isInLastRow = gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)gridControl2.DataSource).Count - 1;

                if ((isPressEnter && isLatestColumn && isInLastRow) || (isPressEnter && isNewRow))
                {

                    gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                    gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                    gridViewSize.ShowEditor();
                }

            };

            // Outside the new-item row, backspace (char 8) and '.' always pass and the goods
            // number column accepts any key. Every other cell accepts only digits.
            gridControl2.EditorKeyPress += (sender, e) =>
            {

                if (gridViewSize.FocusedRowHandle == Global.GridViewNewRowHandle)
                {
                    return;
                }

                if (e.KeyChar == (char)8 || e.KeyChar == '.')
                {


                }
                else if (gridViewSize.FocusedColumn == colGoodsNoOfGoods1)
                {

                }
                else
                {

                    e.Handled = !Char.IsDigit(e.KeyChar);
                }


            };

            // Decides whether a cell may be edited, and moves focus away from cells that are only
            // displayed.
            gridViewSize.ShowingEditor += (sender, e) =>
            {

                var detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;


                // The subtotal column is found by its caption. Entering it moves on as if past the
                // last size: to the new-item row on the last data row, otherwise to the next row's
                // first available size.
                if (gridViewSize.FocusedColumn.Caption == "小计")
                {

                    if (gridViewSize.FocusedRowHandle >= ((StoIoDetailViewList)gridControl2.DataSource).Count - 1)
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
                        detail = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
                        FixedPosition(gridViewSize.FocusedRowHandle, detail.GoodsNoOfGoods, detail.Color, detail.Property1);
                    }

                    return;
                }

                if (detail == null || String.IsNullOrEmpty(detail.GoodsNoOfGoods)) return;

                // A row whose DetailId is the empty Guid string is not editable.
                if (detail.DetailId == Guid.Empty.ToString())
                {
                    e.Cancel = true;
                    return;
                }

                // Goods missing from sizes get their size data loaded through InitDataSource
                // before any size column is used.
                if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                {
                    InitDataSource();
                }

                if (gridViewSize.FocusedColumn.FieldName.IndexOf("Property_") == -1)
                {
                    return;
                }


                // ProcessForSize gets a copy of the goods' size list and an empty callback,
                // together with the view, goods number, Property1 and color.
                GridPrivilage.ProcessForSize(gridViewSize, detail.GoodsNoOfGoods, detail.Property1, detail.Color, new List<string>(sizes[detail.GoodsNoOfGoods]), (trail => {

                }));



            };


            // Captions depend on which goods are in the list, so the header is rebuilt on every
            // data source change.
            gridControl2.DataSourceChanged += (sender, e) =>
            {

                ReDrawGridHeader();

            };

            gridViewSize.CustomDrawCell += (sender, e) =>
            {

                GridStyle.Process(sender as GridView, e);

            };

            // A new row gets the bill id, a fresh detail id and the configured tax rate before any
            // goods is typed.
            gridViewSize.InitNewRow += (sender, e) =>
            {


                StoIoDetailView detailView = gridViewSize.GetRow(e.RowHandle) as StoIoDetailView;
                detailView.BillId = this.vo.StoIo.BillId;
                detailView.DetailId = Sequence.NewKey(); // 产生明细ID
                detailView.TaxRate = GARTEDOR.CommonData.Global.BizParamConfig.TaxRate;


                DetailSource_PositionChanged(null, null);

                // Removing the handler before adding it keeps exactly one Detail_Changed_For_Size
                // subscription on the row.
                detailView.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);
                detailView.Changed += new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);

            };

            // offSet is the visible index just before the first size column; it is lowered by one
            // when Property1 is not in use. ReDrawGridHeader places Property_N at offSet + N.
            offSet += Global.BizParamConfig.UseProperty1 ? 0 : -1;

            Toolbar.DisableButton("DeleteDetail");

            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
        }

        /// <summary>
        /// Runs on every change event of a detail row. The first switch checks goods and quantity
        /// input; the second recalculates money for quantity, gift quantity and price changes.
        /// Subtotal and size summary then run for every flag.
        /// </summary>
        protected void Detail_Changed_For_Size(StoIoDetail src, StoIoDetail.EventFlag flag)
        {

            switch (flag)
            {
                case StoIoDetail.EventFlag.GoodsChanged:
                    {

                        // Clearing the goods number reverts the row and sends focus back to the
                        // new-item goods cell.
                        if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
                        {
                            Rollback(src);
                            gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                            gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                            gridViewSize.ShowEditor();
                            SendKeys.Send("{LEFT}");
                            return;
                        }

                        // A warehouse must be chosen before goods, because stock is looked up per
                        // warehouse. Without one, the goods number is cleared and the row
                        // reverted.
                        if (String.IsNullOrEmpty(vo.StoIo.WarehouseId))
                        {
                            CommonTools.ShowWarning("请输入调出仓库");
                            src.GoodsNoOfGoods = "";
                            Rollback(src);
                            return;
                        }


                        // SetGoods fills goods data from the number. An empty GoodsId afterwards
                        // means the number matched no goods.
                        GARTEDOR.SelectData.StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);



                        if (string.IsNullOrEmpty(src.GoodsId))
                        {
                            CommonTools.ShowWarning("请输入正确的商品编号！");
                            Rollback(src);
                            gridViewSize.FocusedRowHandle = Global.GridViewNewRowHandle;
                            gridViewSize.FocusedColumn = colGoodsNoOfGoods1;
                            gridViewSize.ShowEditor();
                            SendKeys.Send("{LEFT}");
                            // Uses break rather than return, so the subtotal and size summary
                            // steps at the end still run.
                            break;
                        }

                        // Only in the SinglePropertyWithDynamicCross display style does a barcode
                        // supply color and properties.
                        if (style == DisplayStyle.SinglePropertyWithDynamicCross)
                        {
                            Barcode barcode;
                            if (SelectData.GetGoodsBarcode.GetSimpleBarcode(src.GoodsNoOfGoods, out barcode))
                            {

                                // 检查是否已经存在了相同的商品
                                if (MOD.QUERY.Count<StoIoDetailView>(((StoIoDetailViewList)gridControl2.DataSource), (st => {

                                    if (st.GoodsNoOfGoods == src.GoodsNoOfGoods && st.DetailId != src.DetailId)
                                    {
                                        return true;
                                    }

                                    return false;

                                })) > 0)
                                {
                                    Rollback(src);
                                    return;
                                }

                                src.DetailId = Sequence.NewKey();
                                src.Color = barcode.Color;
                                src.Property1 = barcode.Property1;
                                src.Property2 = barcode.Property2;
                                src.Property3 = barcode.Property3;
                                src.SizeValue = barcode.SizeValue;

                                // Sizes are fetched once per goods number and kept in sizes for
                                // the handlers and FixedPosition.
                                if (!sizes.ContainsKey(src.GoodsNoOfGoods))
                                {
                                    sizes.Add(src.GoodsNoOfGoods, SelectData.SizeCross.DB._Instance.GetSize(src.GoodsNoOfGoods));
                                }

                                string[] colors = SelectData.SizeCross.DB._Instance.GetColor(src.GoodsNoOfGoods);
                                MOD.QUERY.ForEach<string>(colors, (s, idx) => {

                                    if (s.Equals(barcode.Color))
                                    {
                                        return;
                                    }

                                });

                                // The data is refreshed and the header redrawn before focus is
                                // placed, so the new goods' sizes are already in the captions.
                                gridControl2.RefreshDataSource();
                                gridViewSize.RefreshData();
                                ReDrawGridHeader();


                                int rowIdx = -1;

                                // rowIdx ends as the index of a row matching goods, color and
                                // Property1, or stays -1 when none matches.
                                MOD.QUERY.ForEach<StoIoDetailView>((StoIoDetailViewList)gridControl2.DataSource, (detail, currentRow) => {

                                    if (detail.GoodsNoOfGoods == src.GoodsNoOfGoods && detail.Color == src.Color && detail.Property1 == src.Property1)
                                    {
                                        rowIdx = currentRow;
                                        return false;
                                    }

                                    return true;


                                });

                                FixedPosition(rowIdx, src.GoodsNoOfGoods, src.Color, src.Property1);

                                SendKeys.Send("{LEFT}");

                            }
                            else
                            {

                                src.Copy(new StoIoDetailView());

                            }



                        }

                        break;
                    }
                case StoIoDetail.EventFlag.QtyChanged:
                    {

                        // A negative quantity is warned about and replaced by LeftQty.
                        if (src.Qty < 0)
                        {
                            CommonTools.ShowWarning("数量不能小于0。");
                            src.Qty = src.LeftQty;
                            return;
                        }

                        break;
                    }
            }


            // Quantity, gift quantity and price changes recalculate the row's money and the bill
            // summary, then refresh the master and detail bindings.
            switch (flag)
            {
                case StoIoDetail.EventFlag.QtyChanged:
                case StoIoDetail.EventFlag.GiftQtyChanged:
                case StoIoDetail.EventFlag.PriceChanged:
                    {

                        CalcMoney(src);
                        Summary();
                        this.ResetCurrentItem(this.MasterSource);
                        this.ResetCurrentItem(this.DetailSource, this.gridViewDetail);
                        break;
                    }
            }

            // Only StoIoDetailView rows recalculate their size subtotal; SummaryForSize runs
            // regardless of the flag.
            if (src as StoIoDetailView != null)
            {
                (src as StoIoDetailView).ReCalSubtotal();
            }
            SummaryForSize();


        }

        /// <summary>
        /// Focuses the given row on the first size, in the goods' size order, that has a barcode
        /// for the goods, Property1 and color, and opens its editor. With sizes S, M, L and
        /// barcodes only for M, freezeColumnIndex becomes 1 and Property_2 is focused. With no
        /// barcodes at all, focus is left unchanged.
        /// </summary>
        void FixedPosition(int rowHandle, string goodsNo, string color, string property1)
        {


            var detail = gridViewSize.GetRow(rowHandle) as StoIoDetailView;
            BarcodeList codeList = GridPrivilage.GetBarCodeWithColor(goodsNo, property1, color);
            if (codeList == null || codeList.Count == 0) return;

            int freezeColumnIndex = -1;
            string[] sizeArray = sizes[goodsNo];
            for (int i = 0; i < sizeArray.Length; i++)
            {
                if (MOD.LinQ.LinQ_VS_05.Any<Barcode>(codeList, item => { return item.Size.Equals(sizeArray[i]); }))
                {
                    freezeColumnIndex = i;
                    break;
                }
            }

            // 找到列，并为其聚焦
            DevExpress.XtraGrid.Columns.GridColumn focusedColumn = null;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewSize.Columns)
            {
                if (column.FieldName.IndexOf("Property_") == -1) continue;

                int columnIndex = int.Parse(column.FieldName.Substring(column.FieldName.LastIndexOf("_") + 1));

                // freezeColumnIndex is 0-based, while column numbers after "Property_" are
                // 1-based, hence the + 1.
                if (columnIndex == freezeColumnIndex + 1)
                {
                    focusedColumn = column;
                    break;
                }
            }


            gridViewSize.FocusedRowHandle = rowHandle;
            gridViewSize.FocusedRowHandle = rowHandle;
            gridViewSize.FocusedColumn = focusedColumn;
            gridViewSize.ShowEditor();
        }

        /// <summary>
        /// Builds each size column's caption from the Nth size of every goods in the list, one per
        /// line, and hides size columns beyond the longest size list. With goods A sized S, M, L
        /// and goods B sized 38, 39: Property_1 reads "S\n38", Property_2 "M\n39", Property_3 "L",
        /// and Property_4 onward is hidden.
        /// </summary>
        void ReDrawGridHeader()
        {
            var dics = new Dictionary<String, String>();
            // The dictionary collapses repeated goods numbers so each goods' sizes are read once.
            MOD.QUERY.ForEach<StoIoDetailView>((StoIoDetailViewList)gridControl2.DataSource, (item) => { dics[item.GoodsNoOfGoods] = item.GoodsNoOfGoods; });
            var sizeDics = SelectData.SizeCross.DB._Instance.GetSize(dics.Keys);
            var maxCount = MOD.QUERY.Max<string[]>(sizeDics.Values, (item => { return item.Length; }));

            for (int i = 0; i < gridViewSize.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridViewSize.Columns[i];

                if (column.FieldName.IndexOf("Property_") > -1)
                {

                    // Takes the number after the "Property_" prefix; Property_12 gives 12.
                    var propertyIndex = Convert.ToInt32(column.FieldName.Substring("Property_".Length, column.FieldName.Length - "Property_".Length));
                    if (propertyIndex > maxCount)
                    {
                        column.Visible = false;
                        continue;
                    }

                    bool isInitialStatus = true;
                    foreach (var item in sizeDics.Values)
                    {
                        // Goods with fewer sizes than this column number add nothing to its
                        // caption.
                        if (item.Length < propertyIndex) continue;

                        if (isInitialStatus)
                        {
                            column.Caption = item[propertyIndex - 1];
                            isInitialStatus = false;
                        }

                        else column.Caption += "\n" + item[propertyIndex - 1];

                    }

                    // After the loop this holds the last visible size column in column order,
                    // which KeyUp uses to spot Enter on the final size.
                    lastestPropertyName = column.FieldName;

                    // Size columns sit directly after the fixed columns, at offSet + N.
                    column.VisibleIndex = propertyIndex + offSet;
                    column.Visible = true;
                }

                // Subtotal, hang price, hang price amount and remark are pinned at visible indexes
                // 24 to 27, to the right of the size columns.
                if (column.FieldName.Equals("SubTotal"))
                {
                    column.VisibleIndex = 24;
                }
                else if (column.FieldName.Equals("HangPriceOfGoods"))
                {
                    column.VisibleIndex = 25;
                }
                else if (column.FieldName.Equals("HangPriceAmtForView"))
                {
                    column.VisibleIndex = 26;
                }
                else if (column.FieldName.Equals("Remark"))
                {
                    column.VisibleIndex = 27;
                }

            }

            // The header grows 20 pixels per distinct goods, one line for each size row in the
            // captions; two goods give a height of 40.
            gridViewSize.ColumnPanelRowHeight = 20 * sizeDics.Count;
            gridViewSize.RefreshData();
        }

    }

}
