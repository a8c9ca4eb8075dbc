/*
 * Keeps the purchase-return edit form's totals, its two detail layouts and its toolbar in step
 * with the bill held in vo. Edits to detail rows land in vo.DetailList, and Summary adds them up
 * into vo.StoIo. In the size-across layout, gridControl2 instead holds a StoIoDetailViewList built
 * from DetailSource and the sizes cache, and SummaryForSize adds up that list. SizeStyleChange and
 * DetailStyleChange both switch the shared style field, and each ends by recomputing totals so the
 * header matches the visible grid. The designer-wired handlers fill the employee, supplier,
 * warehouse and goods fields, and the goods picker needs a warehouse and a supplier chosen first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.SelectData.SizeCross;
using GARTEDOR.UtilityTools;
using StoIoModeConvert = GARTEDOR.SelectData.SizCross.StoIoModeConvert;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购退货单：合计、尺码横排切换、工具栏状态、参考信息的事件和设计器挂接的事件。
    /// 其余各部分调用这些成员，但它们所在的那一部分缺失，按入库验收单编辑窗体的同名成员写成。
    /// </summary>
    public partial class PurchReturnOutEditForm
    {
        #region 合计

        /// <summary>
        /// 数量、金额、吊牌金额（吊牌价 × 数量）由全部明细重新合计
        /// </summary>
        private void Summary()
        {
            // All three totals start at zero, so an empty detail list sets quantity, amount and
            // tag amount to 0.
            double qty = 0;
            double amount = 0;
            double tag = 0;
            foreach (StoIoDetail row in vo.DetailList)
            {
                qty += row.Qty;
                amount += row.Amount;
                // Tag amount is each row's unit tag price times its quantity. For example, rows of
                // 3 × 50 and 2 × 80 give 150 + 160 = 310. Amount is summed as stored on each row
                // and is not recomputed here.
                tag += row.HangPriceOfGoods * row.Qty;
            }
            vo.StoIo.Qty = qty;
            vo.StoIo.Amount = amount;
            vo.StoIo.TagAmt = tag;
            // Runs once, after all three totals are written, so the master binding is reset with
            // the final values only.
            ResetCurrentItem(MasterSource);
        }

        /// <summary>
        /// 尺码横排时由尺码表格的小计合计数量和金额
        /// </summary>
        private void SummaryForSize()
        {
            // If the grid is not bound to a StoIoDetailViewList, the method returns and the header
            // totals keep their previous values.
            StoIoDetailViewList source = gridControl2.DataSource as StoIoDetailViewList;
            if (source == null) return;
            double qty = 0;
            double amount = 0;
            foreach (StoIoDetailView eachView in source)
            {
                // Only quantity and amount are taken from the view rows. TagAmt is not touched
                // here and keeps whatever Summary last wrote.
                qty += eachView.SubTotal;
                amount += eachView.AmountForView;
            }
            vo.StoIo.Qty = qty;
            vo.StoIo.Amount = amount;
            ResetCurrentItem(MasterSource);
        }

        #endregion

        #region 尺码横排

        /// <summary>
        /// 取得明细中各商品的尺码组
        /// </summary>
        private void InitDataSource()
        {
            // When IsUseSizevalue is 0, no size groups are fetched and the sizes cache stays as it
            // was.
            if (Global.BizParamConfig.IsUseSizevalue == 0) return;
            IEnumerable<StoIoDetail> details = vo.DetailList;
            // In the size layout the goods numbers are read from the view rows in gridControl2
            // rather than from vo.DetailList. Copying them into a List<StoIoDetail> relies on the
            // view list enumerating as StoIoDetail.
            if (style == DisplayStyle.SizValue && gridControl2.DataSource is StoIoDetailViewList)
            {
                details = new List<StoIoDetail>((StoIoDetailViewList)gridControl2.DataSource);
            }
            foreach (StoIoDetail detail in details)
            {
                // The sizes cache holds one entry per goods number. Blank numbers are skipped, and
                // numbers already cached are not fetched again, so repeated calls only look up
                // goods that are new.
                if (string.IsNullOrEmpty(detail.GoodsNoOfGoods) || sizes.ContainsKey(detail.GoodsNoOfGoods)) continue;
                // Each goods number not yet cached costs one GetSize lookup.
                sizes.Add(detail.GoodsNoOfGoods, DB._Instance.GetSize(detail.GoodsNoOfGoods));
            }
        }

        /// <summary>
        /// 尺码横排 => 明细方式
        /// </summary>
        private void DetailStyleChange()
        {
            // Does nothing unless the size layout is active, so switching to the detail tab twice
            // does not convert twice.
            if (style != DisplayStyle.SizValue) return;
            // The steps run in order: convert, set style to 详细, then Summary. The totals are
            // therefore taken from vo.DetailList once the layout is back to 详细.
            ConvertToDetailDataSource();
            style = DisplayStyle.详细;
            Summary();
        }

        /// <summary>
        /// 明细方式 => 尺码横排
        /// </summary>
        private void SizeStyleChange()
        {
            // If the size layout is already active, the view list is not rebuilt.
            if (style == DisplayStyle.SizValue) return;
            // The detail list is cleaned and the sizes cache filled before conversion, because
            // ToViewListByStyle reads both DetailSource and sizes.
            vo.DetailList.ForReverse(RemoveDetailWithoutGoods);
            InitDataSource();
            // style is set before conversion because the same field is passed to
            // ToViewListByStyle. It is set back to 详细 if validation fails.
            style = DisplayStyle.SizValue;

            StoIoDetailViewList source = StoIoModeConvert.ToViewListByStyle((StoIoDetailList)DetailSource.DataSource, sizes, style, false, false);
            string message;
            // If ValidSizeMode rejects the view list, the warning is shown, the style reverts and
            // the first tab is selected again. gridControl2 and the totals are left unchanged.
            if (!StoIoUtil.ValidSizeMode(vo.DetailList, source, out message))
            {
                CommonTools.ShowWarning(message);
                style = DisplayStyle.详细;
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                return;
            }
            // Only a list that passed validation is bound. Its colour and size lookups are routed
            // back to this form.
            gridControl2.DataSource = source;
            source.GetColor += new GetColorHandle(GetGoodsColors);
            source.GetSize += new GetSizeHandle(GetGoodsSizes);
            foreach (StoIoDetailView eachView in source)
            {
                // Removing before adding leaves exactly one Detail_Changed_For_Size subscription
                // per row, even if a row was wired before. Removing a handler that is not attached
                // has no effect.
                eachView.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);
                eachView.Changed += new StoIoDetail.ChangedHandler(Detail_Changed_For_Size);
            }
            // From here on the header totals come from the view rows, not from the detail list.
            SummaryForSize();
        }

        #endregion

        #region 刷新与工具栏

        /// <summary>
        /// Replaces the whole bill, rebinds and restyles, then clears both modified flags last.
        /// Whatever BindUI and SetViewState write to the bill therefore does not leave it marked as
        /// modified.
        /// </summary>
        private void RefreshView(StoIoVO newVO)
        {
            vo = newVO;
            BindUI();
            SetViewState();
            vo.DetailList.IsModified = false;
            vo.StoIo.IsModified = false;
        }

        /// <summary>
        /// 主表换成服务器返回的，明细不变
        /// </summary>
        private void RefreshView(StoIo stoIo)
        {
            // Copies the returned header into the existing StoIo instead of replacing the object.
            // vo, its detail list and anything bound to vo.StoIo keep the same instances.
            vo.StoIo.Copy(stoIo);
            BindUI();
            SetViewState();
            vo.DetailList.IsModified = false;
            vo.StoIo.IsModified = false;
        }

        /// <summary>
        /// 按打开窗体的动作设置工具栏按钮
        /// </summary>
        private void SetActionButton()
        {
            // With no form parameter, no button is enabled or hidden here.
            if (formParam == null) return;
            // An action not listed below leaves the toolbar as it is.
            switch (formParam.Action)
            {
                // Add and Modify share one button set: Save, ScanBarCode and Import are enabled,
                // and every other action button is hidden.
                case "Add":
                case "Modify":
                    Toolbar.EnableButton("Save", "ScanBarCode", "Import");
                    Toolbar.HideButton("Account", "Audit", "AntiAudit", "Cancel", "Return");
                    break;
                // Return enables only its own button and hides Save and the other approval
                // actions, but it does not hide ScanBarCode or Import.
                case "Return":
                    Toolbar.EnableButton("Return");
                    Toolbar.HideButton("Save", "Account", "Audit", "AntiAudit", "Cancel");
                    break;
                // Account, Audit, AntiAudit and Cancel each enable only their own button and hide
                // all the others, including ScanBarCode and Import.
                case "Account":
                    Toolbar.EnableButton("Account");
                    Toolbar.HideButton("Save", "Audit", "AntiAudit", "Cancel", "Return", "ScanBarCode", "Import");
                    break;
                case "Audit":
                    Toolbar.EnableButton("Audit");
                    Toolbar.HideButton("Save", "Account", "AntiAudit", "Cancel", "Return", "ScanBarCode", "Import");
                    break;
                case "AntiAudit":
                    Toolbar.EnableButton("AntiAudit");
                    Toolbar.HideButton("Save", "Account", "Audit", "Cancel", "Return", "ScanBarCode", "Import");
                    break;
                case "Cancel":
                    Toolbar.EnableButton("Cancel");
                    Toolbar.HideButton("Save", "Account", "Audit", "AntiAudit", "Return", "ScanBarCode", "Import");
                    break;
                // View enables nothing and hides every action button.
                case "View":
                    Toolbar.HideButton("Save", "Account", "Audit", "AntiAudit", "Cancel", "Return", "ScanBarCode", "Import");
                    break;
            }
        }

        #endregion

        #region 参考信息的事件

        /// <summary>
        /// Subscribers are kept in iGoodsIdHandler, which RaiseNewGoodsIdEvent calls with the
        /// GoodsId of the current detail row.
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent
        {
            add
            {
                iGoodsIdHandler += value;
            }
            remove
            {
                iGoodsIdHandler -= value;
            }
        }

        /// <summary>
        /// Works the same way through iOrderDetailIdHandler, passing the current row's DetailId.
        /// </summary>
        public event NewOrderDetailIdHandler NewOrderDetailIdEvent
        {
            add
            {
                iOrderDetailIdHandler += value;
            }
            remove
            {
                iOrderDetailIdHandler -= value;
            }
        }

        private void RaiseNewGoodsIdEvent()
        {
            // Each event is skipped when it has no subscriber or no detail row is current. The two
            // fire independently, so a listener of one is called even when the other has none.
            if (iGoodsIdHandler != null && DetailSource.Current != null) iGoodsIdHandler(((StoIoDetail)DetailSource.Current).GoodsId);
            if (iOrderDetailIdHandler != null && DetailSource.Current != null) iOrderDetailIdHandler(((StoIoDetail)DetailSource.Current).DetailId);
        }

        #endregion

        #region 设计器挂接的事件

        private void buttonEditEx2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // If the employee pick is cancelled, nothing changes, but the master binding is still
            // reset.
            Employee emp;
            if (SelectEmployeeForm.Get(out emp))
            {
                // The id goes both into the bill and into the edit control's Tag, and the name is
                // shown as its Text.
                vo.StoIo.EmpId = emp.EmpId;
                vo.StoIo.EmpNameOfEmp = emp.EmpName;
                beEmpName.Text = emp.EmpName;
                beEmpName.Tag = emp.EmpId;
            }
            ResetCurrentItem(MasterSource);
        }

        private void beSupplierName_SupplierChanged(SupplierButtonEdit sender)
        {
            // Writes into whatever StoIo MasterSource currently holds, so that object must be
            // current.
            StoIo so = (StoIo)MasterSource.Current;
            if (sender.Supplier != null)
            {
                so.SupplierId = sender.Supplier.SupplierId;
                so.SupplierNameOfSupplier = sender.Supplier.SupplierName;
                so.SupplierNoOfSupplier = sender.Supplier.SupplierNo;
                so.SaleType = sender.Supplier.SaleType;
                // The display name is derived from the supplier's sale type through
                // SaleType.GetSaleTypeName.
                so.SaleTypeName = SaleType.GetSaleTypeName(so.SaleType);
            }
            else
            {
                // When the supplier is cleared, only the id, name and number are blanked. SaleType
                // and SaleTypeName keep their last values.
                so.SupplierId = "";
                so.SupplierNameOfSupplier = "";
                so.SupplierNoOfSupplier = "";
            }
        }

        /// <summary>
        /// 盘点中的仓库不能选（控件已检查）；清空仓库时清空其名称
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            if (sender.Warehouse != null)
            {
                // The id, number and name are all copied from the selected warehouse.
                vo.StoIo.WarehouseId = sender.Warehouse.WarehouseId;
                vo.StoIo.WarehouseNoOfWarehouse = sender.Warehouse.WarehouseNo;
                vo.StoIo.WarehouseNameOfWarehouse = sender.Warehouse.WarehouseName;
            }
            else
            {
                // When the warehouse is cleared, the id, the name and the name text box are
                // emptied, but WarehouseNoOfWarehouse is left as it was.
                vo.StoIo.WarehouseId = "";
                vo.StoIo.WarehouseNameOfWarehouse = "";
                txtWarehouseName.Text = "";
            }
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Gets the row the grid just created and hands it to SetNewRow. The as cast gives null
            // if that row is not a StoIoDetail.
            StoIoDetail row = gridViewDetail.GetRow(e.RowHandle) as StoIoDetail;
            SetNewRow(ref row);
        }

        /// <summary>
        /// 数量列回车：到新行的商品编号
        /// </summary>
        private void gridViewDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the quantity column jumps to the grid's new-item row and opens the
            // goods-number editor, so rows can be keyed one after another.
            if (e.KeyCode == Keys.Enter && gridViewDetail.FocusedColumn == colQty)
            {
                gridViewDetail.FocusedRowHandle = Global.GridViewNewRowHandle;
                gridViewDetail.FocusedColumn = colGoodsNoOfGoods;
                gridViewDetail.ShowEditor();
            }
        }

        private void rbtnGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The warehouse is checked first, then the supplier. The first one missing stops the
            // pick with its own warning.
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
            // gl is filled by the picker. If the picker is cancelled, no row changes.
            if (SelectGoodsForm.Get(ref gl))
            {
                // For example, picking three goods fills the focused row with the first and
                // appends two new rows to vo.DetailList.
                for (int i = 0; i < gl.Count; i++)
                {
                    StoIoDetail det;
                    // 第一个商品填入当前行，其余的各加一行
                    if (i == 0)
                    {
                        // If the focus is on the empty new-item row, a row is added first, so the
                        // GetRow call below returns an object to fill.
                        if (gridViewDetail.IsNewItemRow(gridViewDetail.FocusedRowHandle) && gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) == null)
                            gridViewDetail.AddNewRow();
                        det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
                    }
                    else
                    {
                        det = NewDetail();
                        vo.DetailList.Add(det);
                    }
                    // 先摘下事件，填好编号和数量后按选中商品处理一次
                    det.Changed -= Detail_Changed;
                    det.GoodsNoOfGoods = gl[i].GoodsNo;
                    // Each row's quantity comes from that goods' ScanQty in the picker result.
                    det.Qty = gl[i].ScanQty;
                    Detail_Changed(det, StoIoDetail.EventFlag.NewSelected);
                }
                // The detail binding is refreshed once after all goods are filled, not once per
                // goods.
                ResetCurrentItem(DetailSource, gridViewDetail);
            }
        }

        private void rbtnBarcode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StoIoDetail det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
            // Without a focused detail row there is nothing to change.
            if (det == null) return;
            // 由入库单生成的明细，条码属性不能改
            if (!string.IsNullOrEmpty(det.ReturnDetailId)) return;
            // A row with no GoodsId gets a warning instead of a barcode lookup.
            if (string.IsNullOrEmpty(det.GoodsId))
            {
                CommonTools.ShowWarning("请先录入商品!");
                return;
            }
            Barcode brc;
            // The lookup uses the row's goods number. On success, colour, size value and the three
            // properties are overwritten together.
            if (GetGoodsBarcode.GetBarcode(det.GoodsNoOfGoods, out brc))
            {
                det.Color = brc.Color;
                det.SizeValue = brc.SizeValue;
                det.Property1 = brc.Property1;
                det.Property2 = brc.Property2;
                det.Property3 = brc.Property3;
            }
            ResetCurrentItem(DetailSource, gridViewDetail);
        }

        private void rptnStock_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StoIoDetail det = gridViewDetail.GetRow(gridViewDetail.FocusedRowHandle) as StoIoDetail;
            if (det == null) return;
            // Passes the row's goods and its full colour, size and property combination to
            // StockQueryForm.
            StockQueryForm.Show(this, det.GoodsId, det.Color, det.SizeValue, det.Property1, det.Property2, det.Property3);
        }

        private void rbtnDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Both checks are needed. With no current detail, or a negative handle such as the
            // new-item row, there is no real row to delete.
            if (DetailSource.Current == null || gridViewDetail.FocusedRowHandle < 0) return;
            gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);
            // Totals are recomputed from vo.DetailList once the row is gone.
            Summary();
        }

        #endregion
    }
}
