/*
 * Handles the events of a purchase receipt editing form: the detail grid's row changes, the
 * pick-list buttons, supplier and warehouse changes, and the toolbar setup for each action. Each
 * StoIoDetail row raises Changed, which is routed into Detail_Changed. That method fills in goods,
 * barcode, order and price data, checks the received quantity, and then calls CalcMoney for the
 * row and Summary for the header totals in vo.StoIo. Handlers detach Detail_Changed before writing
 * to a row and reattach it afterwards, so the handler's own writes do not re-enter it. The form's
 * working state is shared through vo, dicReceveGoods and the grid's focused row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

using DevExpress.XtraEditors.Controls;

using GARTEDOR.UtilityTools;

using GARTEDOR.SelectData.GoodsRefInfo;
using DevExpress.Utils;

namespace GARTEDOR.PurchUI
{
    public partial class PurchInEditForm : GARTEDOR.BaseUI.BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, GARTEDOR.BaseUI.IUIFormat
    {
        #region define event
        /// <summary>
        /// Custom accessors keep the handler list in goodsIdHandler, and RaiseNewGoodsIdEvent fires
        /// it after a goods number is resolved.
        /// </summary>
        public event GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler NewGoodsIdEvent
        {
            // This is a lock-free add. It reads the current delegate, builds the combined one, and
            // swaps it in only if the field still holds the value that was read. If another thread
            // changed the field in between, CompareExchange returns that newer value and the loop
            // retries with it.
            add
            {
                GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler snapshot;
                GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler current = this.goodsIdHandler;
                do
                {
                    snapshot = current;
                    current = System.Threading.Interlocked.CompareExchange<GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler>(ref this.goodsIdHandler, (GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler)System.Delegate.Combine(snapshot, value), snapshot);
                }
                while ((object)current != (object)snapshot);
            }
            // This mirrors add, but with Delegate.Remove. Removing a handler that was never added
            // leaves the list unchanged, and the loop still ends after one pass.
            remove
            {
                GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler snapshot;
                GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler current = this.goodsIdHandler;
                do
                {
                    snapshot = current;
                    current = System.Threading.Interlocked.CompareExchange<GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler>(ref this.goodsIdHandler, (GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler)System.Delegate.Remove(snapshot, value), snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }
        #endregion

        #region Complex Detail Event
        /// <summary>
        /// This is the per-row change handler, and flag says which field changed. Only the
        /// goods-number, quantity/price and size/barcode flags are acted on; any other flag just
        /// falls through to the finally block.
        /// </summary>
        private void Detail_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            try
            {
                // The handler is detached for the whole run, because it writes many properties on
                // src that would otherwise raise Changed again and recurse.
                src.Changed -= Detail_Changed;

                // This is read at entry, before any SendKeys or row deletion moves the focus, so
                // the later focus handling still knows whether the row started as the grid's
                // new-item row.
                bool isNewRow = gridViewDetail.IsNewItemRow(gridViewDetail.FocusedRowHandle);

                int i;
                switch (flag)
                {
                    case StoIoDetail.EventFlag.GoodsNoOfGoods:
                        #region
                        // A cleared goods number empties the row back to defaults and refreshes
                        // totals.
                        if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
                        {
                            Rollback(src);
                            CalcMoney(src);

                            Summary();

                            
                            return;
                        }

                        // A goods entry needs a warehouse. CancelEdit followed by BeginEdit
                        // discards the row's pending edit and reopens it, so the grid keeps the
                        // row in edit mode.
                        if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
                        {
                            CommonTools.ShowWarning("请输入仓库");

                            Rollback(src);
                            ((System.ComponentModel.IEditableObject)src).CancelEdit();
                            ((System.ComponentModel.IEditableObject)src).BeginEdit();
                            CalcMoney(src);

                            Summary();


                            return;
                        }
                        // This resolves the typed goods number within the form's sale type. An
                        // empty GoodsId afterwards means no matching goods was found.
                        SelectData.StoIoUtil.SetGoods(vo.SaleType, src, src.GoodsNoOfGoods);
                        if (string.IsNullOrEmpty(src.GoodsId))
                        {
                            CommonTools.ShowWarning("请输入正确的商品编号！");
                            Rollback(src);
                            CalcMoney(src);

                            Summary();


                            return;
                        }

                        Barcode brc;
                        // This asks the user to pick the barcode variant. If the dialog returns
                        // false, the row is reset and the method returns without recalculating the
                        // money or totals.
                        if (SelectData.GetGoodsBarcode.GetBarcode(src.GoodsNoOfGoods, out brc))
                        {
                            src.Color = brc.Color;
                            src.SizeValue = brc.SizeValue;
                            src.Property1 = brc.Property1;
                            src.Property2 = brc.Property2;
                            src.Property3 = brc.Property3;
                        }
                        else
                        {
                            Rollback(src);

                            return;
                        }

                        // The key combines goods and variant attributes. It is looked up in
                        // dicReceveGoods, which is only non-empty when the receipt is tied to an
                        // order.
                        string goodskey = StoIoManager.GetGoodsKey(src);

                        // With an order loaded, a matching key copies the order line's quantities,
                        // price and reference onto the row. A goods item that is not among the
                        // order's unreceived lines is reported and the row is reset.
                        if (dicReceveGoods.Count > 0)
                        {

                            if (dicReceveGoods.ContainsKey(goodskey))
                            {
                                StoIoDetail tempDetail = dicReceveGoods[goodskey];
                                if (tempDetail != null)
                                {
                                    src.Qty = tempDetail.Qty;
                                    src.Price = tempDetail.Price;
                                    src.RefDetailId = tempDetail.RefDetailId;
                                    src.QtyOfO = tempDetail.QtyOfO;
                                    src.RecAbleQty = tempDetail.RecAbleQty;
                                    src.RecQtyOfO = tempDetail.RecQtyOfO;
                                }
                            }
                            else
                            {
                                CommonTools.ShowMsg("该商品不是订单里未收货的商品，请检查！");

                                Rollback(src);
                            }

                        }

                        // This runs after the order data is copied, so the supplier's price for
                        // the bill date replaces any price taken from the order line. The price is
                        // then rounded by BizMathUtil.
                        if (!string.IsNullOrEmpty(src.GoodsId))
                        {
                            src.Price = GoodsPriceManager.GetSupplierGoodsPrice(vo.StoIo.SupplierId, src.GoodsId, vo.StoIo.BillDate);
                            src.Price = BizMathUtil.Round(src.Price);
                        }

                        RaiseNewGoodsIdEvent();

                        if (isNewRow)
                        {
                            // Pressing Down on the new-item row commits it into the list, which is
                            // why IndexOf below can find src.
                            SendKeys.Send("{DOWN}");
                        }

                        i = vo.DetailList.IndexOf(x => x == src);
                        //是新行时添加后焦点不会定位到新行的后面一行，而是定位到商品
                        //因此需要在添加后重新定位
                        if (isNewRow)
                        {
                            // The grid does not move past a freshly added row on its own, so focus
                            // is put back on that row's quantity cell with an open editor.
                            gridViewDetail.FocusedRowHandle = i;
                            gridViewDetail.FocusedRowHandle = i;
                            gridViewDetail.FocusedColumn = colQty;
                            gridViewDetail.ShowEditor();
                            SendKeys.Send("{LEFT}");
                        }

                        StoIoDetail duplicated;
                        // If another row already has the same goods, the user either keeps both
                        // rows (Yes) or deletes this row and focuses the earlier one (No). The
                        // earlier row's position in DetailSource is mapped to a grid row handle
                        // before focusing it.
                        if (SelectData.StoIoUtil.FindDuplicate(vo.DetailList, src, out duplicated))
                        {
                            string msg = "已经录入过相同的商品明细，是否继续录入？\r\n" +
                                "是：继续录入。\r\n" +
                                "否：取消本次录入，并定位到原有记录。";
                            if (CommonTools.Confirm(msg))
                            {
                                SendKeys.Send("{LEFT}");
                            }
                            else
                            {
                                gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);
                                int originalRowHandle = gridViewDetail.GetRowHandle(this.DetailSource.IndexOf(duplicated));
                                gridViewDetail.FocusedRowHandle = originalRowHandle;
                                SendKeys.Send("{LEFT}");
                            }
                        }


                        CalcMoney(src);

                        Summary();
                        break;
                    #endregion
                    case StoIoDetail.EventFlag.Qty:
                    case StoIoDetail.EventFlag.Price:
                    case StoIoDetail.EventFlag.QtyOfO:
                        #region
                        // isBatchTriggerDetailChanged is set while many rows are updated at once.
                        // In that case only CalcMoney runs, and the order checks and Summary are
                        // skipped.
                        if (isBatchTriggerDetailChanged == false)
                        {
                            if (dicReceveGoods.Count > 0)
                            {
                                try
                                {
                                    // This refreshes the row's link to the order. If it throws,
                                    // the error is shown and the money is still recalculated
                                    // before returning, so the row and totals stay consistent.
                                    ResetRefOrderInfo(src);
                                }
                                catch (Exception ex)
                                {
                                    CommonTools.ShowError(ex);
                                    CalcMoney(src);

                                    Summary();

                                    
                                    return;
                                }
                            }


                            // Only rows linked to an order line are limited. Without the
                            // over-receipt setting, Qty is capped at RecAbleQty.
                            if (src.RefDetailId != null)
                            {
                                if (!Global.BizParamConfig.IsExceedPurch)
                                {
                                    if (src.Qty > src.RecAbleQty)
                                    {
                                        CommonTools.ShowWarning("收货数量不能大于未收货数量：" + src.RecAbleQty);
                                        src.Qty = src.RecAbleQty;
                                    }
                                }
                                else
                                {
                                    // With over-receipt allowed, the limit is the ordered quantity
                                    // times (1 + allowance) minus what was already received,
                                    // truncated to an int. For example, QtyOfO 100, allowance 0.1
                                    // and RecAbleQty 40 give 110 - 60 = 50.
                                    int exceedCount = (int)(src.QtyOfO * (1 + Global.BizParamConfig.ExceedPurchCount) - (src.QtyOfO - src.RecAbleQty));
                                    if (src.Qty > exceedCount)
                                    {
                                        CommonTools.ShowWarning("收货数量不能大于允许超额的数量：" + exceedCount);
                                        src.Qty = src.RecAbleQty;
                                    }
                                }
                            }
                        }
                        CalcMoney(src);

                        if (isBatchTriggerDetailChanged == false)
                        {
                            Summary();
                        }
                        break;
                    #endregion
                    case StoIoDetail.EventFlag.SizeValue:
                        // 扫描条码录入的行（商品、颜色尺码随条码填入，不经商品编号）同样取供应商进货价
                        if (src.Price == 0 && !string.IsNullOrEmpty(src.GoodsId))
                            src.Price = BizMathUtil.Round(GoodsPriceManager.GetSupplierGoodsPrice(vo.StoIo.SupplierId, src.GoodsId, vo.StoIo.BillDate));
                        CalcMoney(src);
                        break;
                    case StoIoDetail.EventFlag.BarcodeChange:
                        CalcMoney(src);

                        Summary();
                        break;

                }
            }
            finally
            {
                // Removing before adding guarantees exactly one subscription, whether or not a
                // caller had already detached or reattached the handler.
                src.Changed -= Detail_Changed;
                src.Changed += Detail_Changed;
            }
        }

        /// <summary>
        /// The row is reset in place by copying a blank detail into it, so the same object stays in
        /// the list and stays bound to the grid.
        /// </summary>
        private void Rollback(StoIoDetail detail)
        {
            detail.Copy(this.NewDetail());
        }

        /// <summary>
        /// Amount is treated as tax-inclusive, and the tax is taken out of it. For example, Price
        /// 10, Qty 3 and TaxRate 0.13 give Amount 30 and TaxAmount 30/1.13*0.13 = 3.4513, which
        /// rounds to 3.45.
        /// </summary>
        private void CalcMoney(StoIoDetail row)
        {
            row.Amount = row.Price * row.Qty;
            row.TaxAmount = Math.Round(row.Amount / (1 + row.TaxRate) * row.TaxRate, 2);
        }

        /// <summary>
        /// This rebuilds the header totals from every detail row. The payable Amount is the summed
        /// row amounts less FavoredAmount, and TagAmt is the tag price times quantity over all
        /// rows.
        /// </summary>
        private void Summary()
        {
            double sumOfQty = 0;
            double sumOfMoney = 0;
            double sumOfTag = 0;
            foreach (StoIoDetail row in vo.DetailList)
            {
                sumOfQty += row.Qty;
                sumOfMoney += row.Amount;
                sumOfTag += (row.HangPriceOfGoods * row.Qty);
            }

            vo.StoIo.Qty = sumOfQty;
            vo.StoIo.OrderAmount = sumOfMoney;
            vo.StoIo.Amount = sumOfMoney - vo.StoIo.FavoredAmount;
            vo.StoIo.TagAmt = sumOfTag;

            // This refreshes the bound header controls so they show the new totals.
            ResetCurrentItem(MasterSource);
            Console.WriteLine("this.vo.StoIo.Qty: " + vo.StoIo.Qty.ToString());
        }
        #endregion

        #region Complex event process

        /// <summary>
        /// This opens employee selection. On a pick it stores the id and name on the header and
        /// shows the name; a cancel changes nothing except the refresh.
        /// </summary>
        private void buttonEditEx2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Employee emp;
            if (GARTEDOR.SelectData.SelectEmployeeForm.Get(out emp))
            {
                vo.StoIo.EmpId = emp.EmpId;
                vo.StoIo.EmpNameOfEmp = emp.EmpName;
                beEmpName.Text = emp.EmpName;
            }

            ResetCurrentItem(MasterSource);

        }

        /// <summary>
        /// This picks one or more goods from a list, and a warehouse and a supplier are required
        /// first. The first pick fills the focused row, creating it from the new-item row if that
        /// row has no object yet. Each further pick is added as a new detail.
        /// </summary>
        private void rbtnGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                CommonTools.ShowWarning("请输入仓库");
                return;
            }

            if (string.IsNullOrEmpty(vo.StoIo.SupplierId))
            {
                CommonTools.ShowWarning("请输入供应商");
                return;
            }



            GoodsList gl = new GoodsList();
            if (GARTEDOR.SelectData.SelectGoodsForm.Get(ref gl))
            {
                for (int i = 0; i < gl.Count; i++)
                {
                    StoIoDetail det = null;

                    if (i == 0)
                    {
                        if (gridViewDetail.IsNewItemRow(gridViewDetail.FocusedRowHandle) &&
                        gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) == null)
                            gridViewDetail.AddNewRow();

                        det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
                    }
                    else
                    {
                        det = NewDetail();
                        vo.DetailList.Add(det);
                    }

                    GARTEDOR.MOD.Goods g = gl[i];

                    // Goods whose sale type differs from the form's are refused, and the loop
                    // stops at that item.
                    if (g.SaleType != this.vo.SaleType)
                    {
                        CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与采购订单的经销方式[{2}]不符。",
                            g.GoodsNo,
                            g.SaleTypeName,
                            this.vo.SaleTypeName);
                        return;
                    }


                    try
                    {
                        // The row's events are detached while SetGoods and Qty are written.
                        // Detail_Changed is then run once directly with the goods-number flag, so
                        // the full goods path runs a single time per pick.
                        det.Changed -= Detail_Changed;
                        SelectData.StoIoUtil.SetGoods(det, g);
                        det.Qty = g.ScanQty;
                        Detail_Changed(det, StoIoDetail.EventFlag.GoodsNoOfGoods);
                    }
                    finally
                    {
                        det.Changed -= Detail_Changed;
                        det.Changed += Detail_Changed;
                    }
                }

                ResetCurrentItem(this.DetailSource, this.gridViewDetail);
            }
        }

        /// <summary>
        /// This re-picks the barcode variant for the focused row. It does nothing for rows tied to
        /// an order line, whose variant comes from the order.
        /// </summary>
        private void rbtnBarcode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Barcode brc;
            StoIoDetail det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
            if (det == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(det.RefDetailId))
            {
                return;
            }

            if (string.IsNullOrEmpty(det.GoodsId))
            {
                CommonTools.ShowWarning("请先录入商品!");
                return;
            }

            if (GARTEDOR.SelectData.GetGoodsBarcode.GetBarcode(det.GoodsNoOfGoods, out brc))
            {
                det.Color = brc.Color;
                det.SizeValue = brc.SizeValue;
                det.Property1 = brc.Property1;
                det.Property2 = brc.Property2;
                det.Property3 = brc.Property3;
            }
            ResetCurrentItem(this.DetailSource, this.gridViewDetail);
        }

        /// <summary>
        /// This opens the stock query for the focused row's goods and variant.
        /// </summary>
        private void rptnStock_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.StoIoDetail det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
            if (det == null)
                return;

            GARTEDOR.SelectData.StockQueryForm.Show(this, det.GoodsId, det.Color, det.SizeValue,
                det.Property1, det.Property2, det.Property3);
        }

        /// <summary>
        /// Choosing a supplier copies its default warehouse and sale type into the current header.
        /// Clearing the supplier blanks those fields and sets the sale type back to SaleType.GX.
        /// </summary>
        private void beSupplierName_SupplierChanged(GARTEDOR.SelectData.SupplierButtonEdit sender)
        {
            if (sender.Supplier != null)
            {
                StoIo so = (StoIo)base.MasterSource.Current;

                so.SupplierId = sender.Supplier.SupplierId;
                so.SupplierNameOfSupplier = sender.Supplier.SupplierName;
                so.SupplierNoOfSupplier = sender.Supplier.SupplierNo;

                so.WarehouseId = sender.Supplier.DefaultWarehouseId;
                so.WarehouseNoOfWarehouse = sender.Supplier.WarehouseNoOfW;
                so.WarehouseNameOfWarehouse = sender.Supplier.WarehouseNameOfW;


                so.SaleType = sender.Supplier.SaleType;
                so.SaleTypeName = SaleType.GetSaleTypeName(so.SaleType);


            }
            else
            {
                StoIo so = (StoIo)base.MasterSource.Current;

                so.SupplierId = "";
                so.SupplierNameOfSupplier = "";
                so.SupplierNoOfSupplier = "";

                so.WarehouseId = "";
                so.WarehouseNoOfWarehouse = "";
                so.WarehouseNameOfWarehouse = "";

                so.SaleType = SaleType.GX;
                so.SaleTypeName = "";


            }
        }

        /// <summary>
        /// A warehouse under stock check is refused: the message text returned in opName is shown
        /// and the header keeps its previous warehouse. Otherwise both the Warehouse and InW fields
        /// are set.
        /// </summary>
        private void beWarehouseId_WarehouseChanged(GARTEDOR.SelectData.WarehouseButtonEdit sender)
        {
            if (sender.Warehouse != null)
            {
                string opName;
                if (GARTEDOR.CommonData.StockCheckManager.IsStockChecking(sender.Warehouse.WarehouseId, out opName))
                {
                    CommonTools.ShowWarning(opName);
                }
                else
                {
                    vo.StoIo.WarehouseId = sender.Warehouse.WarehouseId;
                    vo.StoIo.WarehouseNoOfWarehouse = sender.Warehouse.WarehouseNo;
                    vo.StoIo.WarehouseNoOfInW = sender.Warehouse.WarehouseNo;
                    vo.StoIo.WarehouseNameOfWarehouse = sender.Warehouse.WarehouseName;
                    vo.StoIo.WarehouseNameOfInW = sender.Warehouse.WarehouseName;
                }
            }
            else
            {
                // Clearing blanks only the id, the name and the name text box. The number fields
                // keep their old values.
                vo.StoIo.WarehouseId = "";
                vo.StoIo.WarehouseNameOfWarehouse = "";
                txtWarehouseName.Text = "";
            }
        }

        #endregion


        private void screenView()
        {
            
        }
        
        /// <summary>
        /// In modify mode, the barcode-pick and delete columns are hidden and the supplier is
        /// locked.
        /// </summary>
        private void screenModify()
        {
            
            this.colSelectBarcode.Visible = false;

            this.colDel.Visible = false;
            this.beSupplierName.ReadOnly = true;
        }

        /// <summary>
        /// New grid rows get their defaults from SetNewRow and are subscribed exactly once to the
        /// change handler.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            StoIoDetail row = gridViewDetail.GetRow(e.RowHandle) as StoIoDetail;

            SetNewRow(ref row);

            row.Changed -= Detail_Changed;
            row.Changed += Detail_Changed;
        }

        private void gridViewDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity column commits the row and moves the cursor to the
            // goods-number cell of the new-item row, ready for the next line.
            if (e.KeyCode == Keys.Enter)
            {
                if (gridViewDetail.FocusedColumn == colQty)
                {
                    //add new row
                    SendKeys.Send("{DOWN}");

                    //focus to goods no
                    gridViewDetail.FocusedRowHandle = Global.GridViewNewRowHandle;
                    gridViewDetail.FocusedRowHandle = Global.GridViewNewRowHandle;
                    gridViewDetail.FocusedColumn = colGoodsNoOfGoods;
                    gridViewDetail.ShowEditor();

                    SendKeys.Send("{LEFT}");

                    SendKeys.Send("{UP}");

                }
            }
        }

        private void rbtnDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            
            // Nothing is deleted when there is no current row or when the focused handle is
            // negative, as with the grid's new-item row. Totals are recomputed after a deletion.
            if (DetailSource.Current == null)
                return;
            if (gridViewDetail.FocusedRowHandle < 0)
                return;
            gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);

            Summary();
        }

        #region IFormatter 成员

        /// <summary>
        /// This replaces the whole view object and rebinds the form. The modified flags are cleared
        /// last so that loading data does not count as an unsaved change.
        /// </summary>
        private void RefreshView(GARTEDOR.MOD.StoIoVO newVO)
        {
            vo = newVO;
            this.BindUI();
            this.SetViewState();

            this.vo.DetailList.IsModified = false;
            this.vo.StoIo.IsModified = false;
        }

        /// <summary>
        /// Unlike the other overload, this keeps the existing vo and copies the given header into
        /// it before rebinding.
        /// </summary>
        private void RefreshView(GARTEDOR.MOD.StoIo stoIo)
        {
            this.vo.Copy(stoIo);
            this.BindUI();
            this.SetViewState();

            this.vo.DetailList.IsModified = false;
            this.vo.StoIo.IsModified = false;            
        }

        /// <summary>
        /// Focus is moved to the bill-number box first so that any control being edited loses focus
        /// before the binding sources end their edits.
        /// </summary>
        private void EndEdit()
        {
            RemoveFocus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            this.bsSize.EndEdit();
        }

        private void RemoveFocus()
        {
            this.txtBillNo.Focus();
        }

        #endregion

        /// <summary>
        /// This sets the toolbar and editable columns from Action. Nothing is changed when
        /// formParam is null.
        /// </summary>
        private void SetActionButton()
        {
            if (this.formParam == null)
                return;
            switch (this.Action)
            {
                case ActionType.Add:
                    this.Toolbar.EnableButton("Clear", "ClearCount", "Save","ScanBarCode", "ImportExcel", "Export2Excel");
                    this.Toolbar.HideButton("Audit", "AntiAudit", "Cancel", "Receive","Account");
                    break;

                case ActionType.Modify:
                    this.Toolbar.EnableButton("Clear", "ClearCount", "Save", "ScanBarCode", "ImportExcel", "Export2Excel");
                    this.Toolbar.HideButton("Audit", "AntiAudit", "Cancel", "Receive", "Account");
                    break;



                // For receiving, only quantity, stock and remark stay editable, and the supplier
                // is locked.
                case ActionType.Receive:
                    this.Toolbar.ShowButton("Clear", "ClearCount", "Receive");
                    this.Toolbar.EnableButton("Clear", "ClearCount", "Receive");
                    this.Toolbar.HideButton("AddRow", "Audit", "AntiAudit", "Cancel", "Save", "Account");
                    GARTEDOR.UtilityControls.ControlUtil.SetColumnEditable(this.gridViewDetail, this.colQty,this.colStock, this.colRemark);
                    this.colSelectBarcode.Visible = false;
                    this.beSupplierName.ReadOnly = true;
                    break;

                case ActionType.Audit:
                    this.Toolbar.EnableButton("Audit");
                    this.Toolbar.HideButton("Clear", "ClearCount", "Save", "AntiAudit", "Cancel", "Receive", "Account");
                    break;

                case ActionType.AntiAudit:
                    this.Toolbar.EnableButton("AntiAudit");
                    this.Toolbar.HideButton("Clear", "ClearCount", "Save", "Audit", "Cancel", "Receive", "Account");
                    break;

                case ActionType.Cancel:
                    this.Toolbar.EnableButton("Cancel");
                    this.Toolbar.HideButton("Clear", "ClearCount", "Save", "Audit", "AntiAudit", "Receive", "Account");
                    break;

                case ActionType.View:
                    this.Toolbar.HideButton("Save", "Audit", "AntiAudit", "Cancel", "Receive", "Account");
                    this.Toolbar.ShowOnly("Export2Excel");
                    break;

                case ActionType.JoinIn:
                    this.Toolbar.ShowOnly("Save");
                    break;

                case ActionType.Account:
                    this.Toolbar.EnableButton("Account");
                    this.Toolbar.HideButton("Clear", "ClearCount", "Audit", "Save", "AntiAudit", "Cancel", "Receive");
                    break;
                // Receive-modify is the same as Receive, except that the supplier and warehouse
                // can change while the purchase order is locked.
                case ActionType.ReceiveModify:
                    this.Toolbar.EnableButton("Clear", "ClearCount", "Receive");
                    this.Toolbar.HideButton("Audit", "AntiAudit", "Cancel", "Save", "Account");
                    GARTEDOR.UtilityControls.ControlUtil.SetColumnEditable(this.gridViewDetail, this.colQty, this.colStock, this.colRemark);
                    this.colSelectBarcode.Visible = false;
                    this.beSupplierName.ReadOnly = false;
                    this.bePurOrder.ReadOnly = true;
                    this.beWarehouseId.ReadOnly = false;
                    break;
            }
        }

        /// <summary>
        /// Focusing the title label first ends any active edit so that its value counts toward the
        /// modified flags. When neither the list nor the header is flagged as modified, the method
        /// returns false without asking the base class.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            this.lblTitle.Focus();
            if (this.vo.DetailList.IsModified || this.vo.StoIo.IsModified)
                return base.QueryFormClosing();
            return false;
        }

        /// <summary>
        /// This imports detail rows for the chosen supplier, and the user may first clear the
        /// existing rows.
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "导入商品明细", Sequence = 6, Image = "Export")]
        private void ImportExcel()
        {
            if (string.IsNullOrEmpty(vo.SupplierId))
            {
                CommonTools.ShowMsg("请先选择供应商！");
                return;
            }

            if (vo.DetailList.Count != 0)
                if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？"))
                    vo.DetailList.Clear();

            GARTEDOR.MOD.StoIoDetailList list = null;

            // A false return means the import dialog was cancelled, and nothing is added.
            if (!GARTEDOR.SelectData.GoodsDetailListImportForm.ShowPurchIn(this, vo.WarehouseId, vo.BillId,
                vo.BillDate, out list))
            {
                return;
            }

            using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm())
            {
                wait.Caption = "正在导入商品明细，请稍后";

                // Imported rows are added with the handler detached and then subscribed. CalcMoney
                // does not run for them, so Summary totals the Amount values the rows arrived
                // with.
                foreach (GARTEDOR.MOD.StoIoDetail det in list)
                {
                    det.Changed -= Detail_Changed;
                    vo.DetailList.Add(det);
                    det.Changed += Detail_Changed;
                }

                wait.Close();
            }

            Summary();
        }

    }

}
