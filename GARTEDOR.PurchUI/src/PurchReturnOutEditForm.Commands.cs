/*
 * Drives the commands and detail-line logic of a purchase-return bill form, where vo holds the
 * master (vo.StoIo) and its detail rows (vo.DetailList). Detail rows come in by typing, barcode
 * scanning, file import or copying from a selected earlier bill. Each row reaches Detail_Changed
 * through its Changed event, which looks up goods, stock and price, checks quantities and
 * recomputes money. Return then runs ValidateInput (master, stock-check lock, details, duplicates,
 * zero quantities), then a business-date check and a check against each row's unreturned quantity,
 * before StoIoHandler.Return saves the bill. isBatchTriggerDetailChanged is shared with the import
 * paths to hold back prompts and Summary while rows are added in bulk.
 */
namespace GARTEDOR.PurchUI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using StockManager = GARTEDOR.SelectData.StockManager;
    using GARTEDOR.BLL;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.MOD.LinQ;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.SelectData;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.SelectData.GoodsRefInfo;
    using GARTEDOR.Report;

    public partial class PurchReturnOutEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        /// <summary>
        /// Toolbar command shown only in the Edit form state. EndEdit first commits the cell being
        /// edited in the grid, so validation sees the value the user just typed. ValidateInput may
        /// remove zero-quantity rows before the checks below run.
        /// </summary>
        [MethodProperty(MethodName="退货", Sequence=4.0, Image="Copy", FormState=FormStateType.Edit)]
        private void Return()
        {
            EndEdit();
            if (ValidateInput())
            {
                string msg;
                if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
                {
                    CommonTools.ShowWarning(msg);
                    return;
                }
                // A row fails if its quantity exceeds LeftQty. For example, LeftQty 3 with Qty 5
                // stops the save and names the goods number. The first failing row ends the save.
                foreach (StoIoDetail row in vo.DetailList)
                {
                    if (row.LeftQty < row.Qty)
                    {
                        CommonTools.ShowWarning(string.Format("退货数量不能超过采购退货单的未退货退货数量，请修改商品编号为 {0} 的商品的退货数量！\r\n商品{0}的退货数量为{1}，已退货{2}，待退货{3}！", new object[] { row.GoodsNoOfGoods, row.Qty, row.QtyOfI, row.UnRetrunQtyOfStoIo }));
                        return;
                    }
                }
                // Audit fields are stamped with the current user and time, and the bill state is
                // set before the save, so that the server receives them with the bill.
                vo.StoIo.AuditedBy = Global.User.EmpName;
                vo.StoIo.AuditedTime = Global.Now;
                vo.StoIo.BillStateFlag = "NA";
                vo.StoIo.StateNameOfState = "未审核";
                // On success the master is reloaded by RefBillId and copied into vo, so the form
                // shows the saved state. The Return button is disabled so the bill cannot be
                // submitted twice. The purchase-in list is told to refresh with the new master,
                // and the form then closes, or returns OK when shown modally.
                if (StoIoHandler.Return(vo))
                {
                    CommonTools.ShowMsg("保存成功");
                    this.SetViewState();
                    StoIo newMaster = StoIoHandler.GetOnlyMaster(vo.StoIo.RefBillId);
                    this.RefreshView(newMaster);
                    base.Toolbar.DisableButton(new string[] { "Return" });
                    ((StoIo) vo).Copy(newMaster);
                    this.LoadForm(typeof(PurchInListForm), "RefreshData", new object[] { newMaster });
                    if (base.Modal)
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        base.Close();
                    }
                }
                else
                {
                    CommonTools.ShowError("退货保存失败！");
                }
            }
        }

        private void VerifyReturn()
        {
        }

        /// <summary>
        /// Scanning needs both a supplier and a warehouse. It also needs the detail tab, so the
        /// form switches to that tab after warning. The helper receives Detail_Changed so that rows
        /// it creates are wired like typed rows.
        /// </summary>
        [MethodProperty(MethodName="扫描", Sequence=4.0, Image="Refresh")]
        private void ScanBarCode()
        {
            if (string.IsNullOrEmpty(vo.SupplierId))
            {
                CommonTools.ShowWarning("请先选择供应商!");
            }
            else if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                CommonTools.ShowWarning("请输入仓库");
            }
            else
            {
                if (xtraTabControl1.SelectedTabPage != xtraTabPage1)
                {
                    CommonTools.ShowWarning("条码扫描录入方式，只能在明细录入方式下使用。");
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }
                BarcodeInputForStoIoHelper inputHelper = new BarcodeInputForStoIoHelper(this, vo, new StoIoDetail.ChangedHandler(Detail_Changed));
            }
        }

        /// <summary>
        /// The tab decides what is exported: index 0 exports gridControl1 and any other tab exports
        /// gridControl2. An ungrouped GridView goes through the OleDB Excel writer. A grouped view,
        /// or a default view that is not a GridView, goes through the generic grid exporter
        /// instead.
        /// </summary>
        [MethodProperty(MethodName="导出XLS", ParentItemName="常用", Image="Export", Sequence=997.0)]
        protected virtual void Export()
        {
            GridControl currentGridControl = gridControl1;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                currentGridControl = gridControl1;
            }
            else
            {
                currentGridControl = gridControl2;
            }
            if (currentGridControl != null)
            {
                GridView gridView = currentGridControl.DefaultView as GridView;
                if ((gridView != null) && (gridView.GroupCount < 1))
                {
                    ExportToExcelUtil.ExportToExcelOleDB(base.Text, gridView);
                }
                else
                {
                    ControlUtil.ExportGrid(base.Text, currentGridControl, ControlUtil.ExportDocumentType.Excel);
                }
            }
        }

        /// <summary>
        /// Uses the same tab-to-grid choice as Export, but always goes through the generic exporter
        /// in CSV format.
        /// </summary>
        [MethodProperty(MethodName="导出CSV", ParentItemName="常用", Image="Export", Sequence=998.0)]
        protected virtual void ExportCSV()
        {
            GridControl currentGridControl = gridControl1;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                currentGridControl = gridControl1;
            }
            else
            {
                currentGridControl = gridControl2;
            }
            if (currentGridControl != null)
            {
                ControlUtil.ExportGrid(base.Text, currentGridControl, ControlUtil.ExportDocumentType.CSV);
            }
        }

        /// <summary>
        /// Turns one scanned barcode into a detail row. A goods-number or main-barcode scan always
        /// starts a new row that carries only the goods number. An auxiliary-barcode scan also
        /// carries colour, size and properties, and merges into a matching row when IsExist finds
        /// one.
        /// </summary>
        private void inputHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
        {
            StoIoDetail newDetail = null;
            bool isExistingRow = false;
            switch (type)
            {
                case ScanBarcodeType.ByGoodsNo:
                case ScanBarcodeType.ByMainBarcodeNo:
                {
                    newDetail = this.NewDetail();
                    newDetail.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
                    newDetail.GoodsNoOfGoods = barcode.GoodsNoOfG;
                    break;
                }
                case ScanBarcodeType.ByAssBarcode:
                {
                    StoIoDetail existRow;
                    // When IsExist finds a match, isExistingRow is true and ScanQty is added to the
                    // existing row in place. That row is then skipped by the append block below,
                    // so it is never added twice.
                    isExistingRow = IsExist(barcode, out existRow);
                    if (isExistingRow)
                    {
                        newDetail = existRow;
                        newDetail.Qty += barcode.ScanQty;
                        break;
                    }
                    newDetail = this.NewDetail();
                    newDetail.GoodsNoOfGoods = barcode.GoodsNoOfG;
                    newDetail.Color = barcode.Color;
                    newDetail.SizeValue = barcode.SizeValue;
                    newDetail.Property1 = barcode.Property1;
                    newDetail.Property2 = barcode.Property2;
                    newDetail.Property3 = barcode.Property3;
                    newDetail.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
                    break;
                }
                default:
                    break;
            }
            // A new row is added only when a warehouse is set; otherwise it is left out of the
            // list. Qty is assigned last, after the row is listed and wired to Detail_Changed.
            if (!isExistingRow && !string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                vo.DetailList.Add(newDetail);
                newDetail.GoodsNameOfGoods = barcode.GoodsNameOfG;
                newDetail.GoodsId = barcode.GoodsId;
                newDetail.Qty = barcode.ScanQty;
            }
        }

        /// <summary>
        /// Every row created in this form goes through here, so each one gets the bill's id, a new
        /// key, the configured tax rate, a sequence number taken from the current rows, and a
        /// Detail_Changed subscription.
        /// </summary>
        private StoIoDetail NewDetail()
        {
            StoIoDetail newRow = new StoIoDetail();
            SetNewRow(ref newRow);
            return newRow;
        }

        private void SetNewRow(ref StoIoDetail newRow)
        {
            newRow.BillId = vo.StoIo.BillId;
            newRow.DetailId = Sequence.NewKey();
            newRow.TaxRate = Global.BizParamConfig.TaxRate;
            newRow.SeqId = StoIoUtil.GetMaxSeqId(vo.DetailList);
            // Removing the handler before adding it means this call leaves the row with one
            // subscription from itself, even when the row was already wired.
            newRow.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed);
            newRow.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
        }

        /// <summary>
        /// Linear scan that returns the first row whose GoodsId, Color and SizeValue all equal the
        /// barcode's. Property1–3 are not compared, so rows that differ only in those count as the
        /// same. When nothing matches, detail is null and the result is false.
        /// </summary>
        private bool IsExist(Barcode barcode, out StoIoDetail detail)
        {
            foreach (StoIoDetail existRow in vo.DetailList)
            {
                if (existRow.GoodsId.Equals(barcode.GoodsId) && (existRow.Color.Equals(barcode.Color) && existRow.SizeValue.Equals(barcode.SizeValue)))
                {
                    detail = existRow;
                    return true;
                }
            }
            detail = null;
            return false;
        }

        private void RefGoodsInfo()
        {
        }

        /// <summary>
        /// The goods-information commands all pass the current grid row's GoodsId to
        /// GoodsRefInfoHelper, or null when no row is current. They differ only in the info type.
        /// </summary>
        [MethodProperty(MethodName="商品资料", ParentItemName="相关", Sequence=10.2)]
        private void GoodsInfo()
        {
            StoIoDetail current = DetailSource.Current as StoIoDetail;
            string goodsId = (current == null) ? null : current.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsInfo, goodsId);
        }

        [MethodProperty(MethodName="商品销售情况", ParentItemName="相关", Sequence=10.4)]
        private void GoodsSaleInfo()
        {
            StoIoDetail current = DetailSource.Current as StoIoDetail;
            string goodsId = (current == null) ? null : current.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsSaleInfo, goodsId);
        }

        [MethodProperty(ParentItemName="相关", MethodName="商品零售价格信息", Sequence=10.5)]
        private void GoodsRetailPriceInfo()
        {
            StoIoDetail current = DetailSource.Current as StoIoDetail;
            string goodsId = (current == null) ? null : current.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsRetailPriceInfo, goodsId);
        }

        [MethodProperty(Sequence=6.0, IsSubItem=true, MethodName="导入商品明细", Image="Export")]
        private void Import()
        {
        }

        /// <summary>
        /// Needs a supplier. When rows already exist, the user may clear them first; declining
        /// keeps them and appends the imported rows, which may duplicate goods. Closing the import
        /// dialog without success leaves the list unchanged.
        /// </summary>
        [MethodProperty(Sequence=6.1, Image="Export", MethodName="从文件导入", ParentItemName="导入商品明细")]
        private void ImportExcel()
        {
            if (string.IsNullOrEmpty(vo.SupplierId))
            {
                CommonTools.ShowMsg("请先选择调供应商！");
            }
            else
            {
                StoIoDetailList freshDataList;
                if (vo.DetailList.Count != 0)
                {
                    if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？", new object[0]))
                    {
                        vo.DetailList.Clear();
                    }
                }
                if (!GoodsDetailListImportForm.ShowPurchReturn(this, vo.SupplierId, vo.WarehouseId, vo.BillId, vo.BillDate, out freshDataList))
                {
                    return;
                }
                using (new MyStopWatch("合并导入的数据"))
                {
                    using (WaitDialogForm frm = new WaitDialogForm())
                    {
                        frm.Caption = "正在导入商品明细，请稍后";
                        // The batch flag is raised while rows are appended, so that any
                        // Detail_Changed call during the loop skips the stock prompts and the
                        // per-row Summary. Summary then runs once after all rows are in.
                        this.isBatchTriggerDetailChanged = true;
                        foreach (StoIoDetail detail in freshDataList)
                        {
                            // Detaching before Add and attaching afterwards keeps each imported
                            // row at one Detail_Changed subscription, whatever the import form
                            // attached.
                            detail.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed);
                            vo.DetailList.Add(detail);
                            detail.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
                        }
                        this.isBatchTriggerDetailChanged = false;
                        frm.Close();
                    }
                }
                Summary();
            }
        }

        /// <summary>
        /// Copies the detail rows of a bill picked in SelectStoIo4SaleForm, filtered by the type
        /// code passed in, into this bill. Each copy gets this bill's id and a new detail key. The
        /// supplier is required and existing rows may be cleared as in ImportExcel.
        /// </summary>
        [MethodProperty(Sequence=6.2, Image="Export", MethodName="从销售退货单导入", ParentItemName="导入商品明细")]
        private void ImportPurchIn()
        {
            if (string.IsNullOrEmpty(vo.SupplierId))
            {
                CommonTools.ShowMsg("请先选择调供应商！");
            }
            else
            {
                if (vo.DetailList.Count != 0)
                {
                    if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？", new object[0]))
                    {
                        vo.DetailList.Clear();
                    }
                }
                StoIo sourceMaster = null;
                if (SelectStoIo4SaleForm.Show(this, out sourceMaster, "SR"))
                {
                    using (WaitDialogForm frm = new WaitDialogForm())
                    {
                        frm.Caption = "正在导入商品明细，请稍后";
                        StoIoDetailList inStoIoDetailList = StoIoDetailProxy.SelectWithByBillId(sourceMaster.BillId);
                        StoIoDetailList preparedDetailList = new StoIoDetailList();
                        foreach (StoIoDetail detail in inStoIoDetailList)
                        {
                            StoIoDetail preparedDetail = detail.Copy();
                            preparedDetail.BillId = vo.BillId;
                            preparedDetail.DetailId = Sequence.NewKey();
                            // The NewSelected pass looks the goods up and can replace the colour,
                            // size and properties with those of the first stock record found. The
                            // block below restores the source row's variant afterwards.
                            this.Detail_Changed(preparedDetail, StoIoDetail.EventFlag.NewSelected);
                            // The source row's variant is kept, and stock and cost are taken for that variant;
                            // the return price stays the source row's.
                            if (!string.IsNullOrEmpty(preparedDetail.GoodsId))
                            {
                                preparedDetail.Color = detail.Color;
                                preparedDetail.SizeValue = detail.SizeValue;
                                preparedDetail.Property1 = detail.Property1;
                                preparedDetail.Property2 = detail.Property2;
                                preparedDetail.Property3 = detail.Property3;
                                // SetPropertyStock overwrites SalePrice with the stock price. The
                                // source price is therefore saved before the call and put back
                                // after it.
                                double salePrice = preparedDetail.SalePrice;
                                SetPropertyStock(preparedDetail);
                                preparedDetail.SalePrice = salePrice;
                            }
                            // The QtyChanged pass rechecks the copied quantity against stock and
                            // recomputes money. isBatchTriggerDetailChanged is not raised here, so
                            // its prompts can appear for each row and Summary runs each time.
                            this.Detail_Changed(preparedDetail, StoIoDetail.EventFlag.QtyChanged);
                            preparedDetailList.Add(preparedDetail);
                        }
                        foreach (StoIoDetail detail in preparedDetailList)
                        {
                            detail.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed);
                            vo.DetailList.Add(detail);
                            detail.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
                        }
                        this.Summary();
                        frm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: master fields, an active
        /// stock check on the warehouse, per-row checks, duplicate variants, then zero quantities.
        /// ValidateDetailCount comes last because it removes rows, so the list changes only when
        /// every other check has passed.
        /// </summary>
        private bool ValidateInput()
        {
            string msg;
            if (!this.ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (StockCheckManager.IsStockChecking(vo.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (!ValidateDetail(out msg))
            {
                // ValidateDetail sets an empty message when the user declines a stock prompt. In
                // that case nothing more is shown.
                if (!string.IsNullOrEmpty(msg))
                {
                    CommonTools.ShowWarning(msg);
                }
                return false;
            }
            msg = "";
            StoIoDetail detailDuplicate;
            if (StoIoUtil.IsDetailPropertiesDuplicate(vo.DetailList, out detailDuplicate))
            {
                StringBuilder builder = new StringBuilder("存在明细属性完全相同的商品，是否继续保存？\r\n请核实：\r\n");
                builder.Append(GoodsInfoUtil.GetGoodsInfo(detailDuplicate));
                msg = builder.ToString();
                if (!CommonTools.Confirm(msg, new object[0]))
                {
                    return false;
                }
            }
            msg = "";
            return this.ValidateDetailCount();
        }

        /// <summary>
        /// Each failed check returns its own message. Missing warehouse or receiver also moves
        /// focus to that editor. The last check defers to StoIo.Verify for the remaining master
        /// rules.
        /// </summary>
        private bool ValidateMaster(out string msg)
        {
            if (string.IsNullOrEmpty(vo.SupplierId))
            {
                msg = "供应商不允许为空，请检查";
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                msg = "请选择入库仓库。";
                txtWarehouseId.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(vo.StoIo.EmpId))
            {
                msg = "请选择验收人。";
                beEmpName.Focus();
                return false;
            }
            if (!vo.StoIo.Verify(out msg))
            {
                return false;
            }
            msg = null;
            return true;
        }

        /// <summary>
        /// An empty list fails. Every row needs a GoodsId. A quantity above StockQty needs the
        /// user's consent, and declining it returns false with an empty message. The first row
        /// failing Verify ends the loop with that row's message.
        /// </summary>
        private bool ValidateDetail(out string msg)
        {
            if (vo.DetailList.Count == 0)
            {
                msg = "不能没有明细数据。";
                return false;
            }
            foreach (StoIoDetail row in vo.DetailList)
            {
                string propertiesHint;
                string hintMessage;
                if (string.IsNullOrEmpty(row.GoodsId))
                {
                    msg = "请输入商品编号。";
                    return false;
                }
                if (row.Qty > row.StockQty)
                {
                    propertiesHint = GoodsPropertiesUtil.GetPropertiesHint(row);
                    hintMessage = string.Format("商品：[{0}]" + propertiesHint.ToString() + " 库存不足，是否继续保存？", row.GoodsNoOfGoods);
                    if (!CommonTools.Confirm(hintMessage, new object[0]))
                    {
                        msg = "";
                        return false;
                    }
                }
                if (!row.Verify(out msg))
                {
                    return false;
                }
            }
            msg = null;
            return true;
        }

        /// <summary>
        /// Counts zero-quantity rows. For example, 5 rows with 2 zeros ask for consent, and if
        /// given, the 2 rows are removed and 3 remain. When every row is zero the return is
        /// refused; an empty list also falls into that branch.
        /// </summary>
        private bool ValidateDetailCount()
        {
            int zeroCount = 0;
            foreach (StoIoDetail detail in vo.DetailList)
            {
                if (detail.Qty == 0d)
                {
                    zeroCount++;
                }
            }
            if ((zeroCount > 0) && (zeroCount < vo.DetailList.Count))
            {
                if (!CommonTools.Confirm(string.Format("存在{0}行退货数量为0的商品，是否继续进行退货？", zeroCount), new object[0]))
                {
                    return false;
                }
            }
            else if (zeroCount == vo.DetailList.Count)
            {
                CommonTools.ShowWarning("商品数量全为0，不能进行退货操作，请检查！");
                return false;
            }
            // The loop runs from the end backwards, so removing a row does not shift the indices
            // still to be visited.
            for (int i = vo.DetailList.Count - 1; i > -1; i--)
            {
                if (vo.DetailList[i].Qty == 0d)
                {
                    vo.DetailList.Remove(vo.DetailList[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// Master_Changed receives master change events. A supplier change reprices every row that
        /// has goods at that supplier's price for the bill date, rounded, and recomputes the row
        /// money and the totals. This still happens after warning about an empty supplier. A
        /// warehouse change reanalyses cost prices for all rows, but only when the warehouse is
        /// non-empty.
        /// </summary>
        private void Master_Changed(StoIo src, StoIo.EventFlag flag)
        {
            switch (flag)
            {
                case StoIo.EventFlag.SupplierIDChanged:
                {
                    if (string.IsNullOrEmpty(src.SupplierId))
                    {
                        CommonTools.ShowWarning("请输入正确的供应商编号！");
                    }
                    foreach (StoIoDetail detail in vo.DetailList)
                    {
                        if (!string.IsNullOrEmpty(detail.GoodsId))
                        {
                            detail.SalePrice = GoodsPriceManager.GetSupplierGoodsPrice(vo.StoIo.SupplierId, detail.GoodsId, vo.StoIo.BillDate);
                            detail.SalePrice = BizMathUtil.Round(detail.SalePrice);
                            this.CalcMoney(detail);
                        }
                    }
                    this.Summary();
                    return;
                }
                case StoIo.EventFlag.WarehouseIdChanged:
                    if (!string.IsNullOrEmpty(src.WarehouseId))
                    {
                        StockManager.AnalyseCostPrice(src.WarehouseId, vo.DetailList, src.IoTypeFlag);
                    }
                    return;
            }
        }

        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            this.RaiseNewGoodsIdEvent();
        }

        /// <summary>
        /// GoodsIdChanged and ColorChanged are ignored entirely, and CalcMoney is not run for them.
        /// For every other flag the handler detaches itself first, so its own property assignments
        /// on src do not re-enter it, and the finally block reattaches it once.
        /// </summary>
        private void Detail_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            if ((flag != StoIoDetail.EventFlag.GoodsIdChanged) && (flag != StoIoDetail.EventFlag.ColorChanged))
            {
                detailChangedCount++;
                Console.WriteLine(detailChangedCount.ToString() + " Detail_Changed  " + flag.ToString());
                try
                {
                    src.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed);
                    // Read before any edits below, because deciding whether to move focus depends
                    // on the row that was focused when the event arrived.
                    bool focusedRowIsNewRow = gridViewDetail.IsNewItemRow(gridViewDetail.FocusedRowHandle);
                    switch (flag)
                    {
                        case StoIoDetail.EventFlag.QtyChanged:
                        case StoIoDetail.EventFlag.Qty:
                            // 扫描条码录入的行（商品、颜色尺码随条码填入，不经商品编号）还没有库存和单价：取该颜色尺码的库存，
                            // 单价如输入商品编号时取供应商进货价
                            if (src.SalePrice == 0 && string.IsNullOrEmpty(src.ReturnDetailId) && !string.IsNullOrEmpty(src.GoodsId))
                            {
                                SetPropertyStock(src);
                                src.SalePrice = BizMathUtil.Round(GoodsPriceManager.GetSupplierGoodsPrice(vo.StoIo.SupplierId, src.GoodsId, vo.StoIo.BillDate));
                            }
                            if (!this.isBatchTriggerDetailChanged)
                            {
                                // A row with a ReturnDetailId is linked to an earlier bill, so it
                                // is capped by LeftQty, and an excess is reset to
                                // UnRetrunQtyOfStoIo. Other rows are checked only against
                                // StockQty. In both cases, declining the stock prompt sets Qty to
                                // 0.
                                if (!string.IsNullOrEmpty(src.ReturnDetailId))
                                {
                                    if (src.Qty > src.LeftQty)
                                    {
                                        CommonTools.ShowMsg("退货数量不能大于原采购入库单未退货数量{0}", new object[] { src.LeftQty });
                                        src.Qty = src.UnRetrunQtyOfStoIo;
                                    }
                                    else if (src.Qty > src.StockQty)
                                    {
                                        if (!CommonTools.Confirm("退货数量不能大于仓库库存数量，是否继续？", new object[0]))
                                        {
                                            src.Qty = 0d;
                                        }
                                    }
                                }
                                else if (src.Qty > src.StockQty)
                                {
                                    if (!CommonTools.Confirm("退货数量不能大于仓库库存数量，是否继续？", new object[0]))
                                    {
                                        src.Qty = 0d;
                                    }
                                }
                            }
                            break;

                        case StoIoDetail.EventFlag.NewSelected:
                        case StoIoDetail.EventFlag.GoodsNoOfGoods:
                            // A cleared goods number, a missing warehouse or a missing supplier
                            // resets the row through Rollback. The warehouse and supplier cases
                            // also cancel and restart the row edit, so the grid drops the pending
                            // values.
                            if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
                            {
                                this.Rollback(src);
                            }
                            else if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
                            {
                                CommonTools.ShowWarning("请输入仓库");
                                this.Rollback(src);
                                ((IEditableObject) src).CancelEdit();
                                ((IEditableObject) src).BeginEdit();
                            }
                            else if (string.IsNullOrEmpty(vo.StoIo.SupplierId))
                            {
                                CommonTools.ShowWarning("请输入供应商");
                                this.Rollback(src);
                                ((IEditableObject) src).CancelEdit();
                                ((IEditableObject) src).BeginEdit();
                            }
                            else
                            {
                                // SetGoods fills the row from the goods number. An empty GoodsId
                                // afterwards means the number was not found.
                                StoIoUtil.SetGoods(vo.SaleType, src, src.GoodsNoOfGoods);
                                if (string.IsNullOrEmpty(src.GoodsId))
                                {
                                    CommonTools.ShowWarning("请输入正确的商品编号！");
                                    this.Rollback(src);
                                }
                                else
                                {
                                    Stock goodsStock;
                                    // When stock exists in the warehouse, the row takes its
                                    // quantity, cost price and the variant of the stock record
                                    // returned. Without stock, Qty becomes 0 and the Qty check
                                    // later blocks a positive return unless the user agrees.
                                    if (StockManager.GetStock(src.GoodsNoOfGoods, vo.WarehouseId, out goodsStock))
                                    {
                                        src.StockQty = goodsStock.SupplyQty;
                                        src.Price = goodsStock.Price;
                                        src.Color = goodsStock.Color;
                                        src.SizeValue = goodsStock.SizeValue;
                                        src.Property1 = goodsStock.Property1;
                                        src.Property2 = goodsStock.Property2;
                                        src.Property3 = goodsStock.Property3;
                                        SendKeys.Send("{DOWN}");
                                    }
                                    else
                                    {
                                        src.Qty = 0d;
                                    }
                                    this.RaiseNewGoodsIdEvent();
                                    if (focusedRowIsNewRow)
                                    {
                                        SendKeys.Send("{DOWN}");
                                    }
                                    // For a row typed into the grid's new-item row, focus is moved
                                    // to that row, found by its DetailId, and the quantity editor
                                    // is opened so entry can continue there.
                                    int currentRowIndex = vo.DetailList.IndexOf(detail => detail.DetailId.Equals(src.DetailId));
                                    if (focusedRowIsNewRow)
                                    {
                                        gridViewDetail.FocusedRowHandle = currentRowIndex;
                                        gridViewDetail.FocusedRowHandle = currentRowIndex;
                                        gridViewDetail.FocusedColumn = colQty;
                                        gridViewDetail.ShowEditor();
                                        SendKeys.Send("{LEFT}");
                                    }
                                    StoIoDetail duplicateDetails;
                                    // When the same goods is already listed, the user can keep
                                    // both rows. Otherwise the focused row is deleted and focus
                                    // jumps to the existing row.
                                    if (StoIoUtil.FindDuplicate(vo.DetailList, src, out duplicateDetails))
                                    {
                                        string msg = "已经录入过相同的商品明细，是否继续录入？\r\n是：继续录入。\r\n否：取消本次录入，并定位到原有记录。";
                                        if (CommonTools.Confirm(msg, new object[0]))
                                        {
                                            SendKeys.Send("{LEFT}");
                                        }
                                        else
                                        {
                                            gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);
                                            int originalRowHandle = gridViewDetail.GetRowHandle(DetailSource.IndexOf(duplicateDetails));
                                            gridViewDetail.FocusedRowHandle = originalRowHandle;
                                            SendKeys.Send("{LEFT}");
                                        }
                                    }
                                    // The return price is the supplier's purchase price for the
                                    // bill date, rounded. It is set last so it replaces the stock
                                    // price assigned above.
                                    if (!string.IsNullOrEmpty(src.GoodsId))
                                    {
                                        src.SalePrice = GoodsPriceManager.GetSupplierGoodsPrice(vo.StoIo.SupplierId, src.GoodsId, vo.StoIo.BillDate);
                                        src.SalePrice = BizMathUtil.Round(src.SalePrice);
                                    }
                                }
                            }
                            break;

                        // Changing colour, size or a property reloads stock and price for that
                        // exact variant.
                        case StoIoDetail.EventFlag.GoodsPropertyChanged:
                            SetPropertyStock(src);
                            this.RaiseNewGoodsIdEvent();
                            break;
                    }
                }
                finally
                {
                    // Row money is always recomputed, even after a rollback. Totals and binding
                    // refreshes are skipped during a batch import, which runs Summary once at its
                    // end instead.
                    this.CalcMoney(src);
                    if (!this.isBatchTriggerDetailChanged)
                    {
                        this.Summary();
                        this.ResetCurrentItem(MasterSource);
                        this.ResetCurrentItem(DetailSource, gridViewDetail);
                    }
                    src.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed);
                    src.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed);
                }
            }
        }

        /// <summary>
        /// Looks up stock for the row's exact goods number, warehouse, colour, size and three
        /// properties. On a hit, the rounded stock price becomes both Price and SalePrice. On a
        /// miss, stock, cost and return price are all zeroed, so the row's money comes out 0.
        /// </summary>
        private void SetPropertyStock(StoIoDetail src)
        {
            Stock stock;
            if (StockManager.GetStockByIdColorSize(src.GoodsNoOfGoods, vo.WarehouseId, out stock, src.Color, src.SizeValue, src.Property1, src.Property2, src.Property3))
            {
                src.StockQty = stock.SupplyQty;
                src.Price = BizMathUtil.Round(stock.Price);
                src.SalePrice = src.Price;
            }
            else
            {
                src.StockQty = 0d;
                src.Price = 0d;
                src.SalePrice = 0d;
            }
        }

        /// <summary>
        /// Resets the row from a freshly built detail, so it loses its goods data and gets a new
        /// DetailId and SeqId while keeping the bill's id and tax rate.
        /// </summary>
        private void Rollback(StoIoDetail detail)
        {
            detail.Copy(this.NewDetail());
        }

        /// <summary>
        /// Amount is the cost value: Price × Qty, so 12.5 × 4 gives 50.
        /// </summary>
        private void CalcMoney(StoIoDetail row)
        {
            row.Amount = row.Price * row.Qty;
            row.SaleAmt = row.SalePrice * row.Qty;
            // SaleAmt, the line's 金额, is the return price (SalePrice, the 单价 column) × Qty; it is tax-inclusive, and the tax part is extracted from it. For example,
            // SaleAmt 113 with TaxRate 0.13 gives 113 / 1.13 × 0.13 = 13.00, rounded to 2 places.
            row.TaxAmount = Math.Round((row.SaleAmt / (1d + row.TaxRate)) * row.TaxRate, 2);
        }
    }
}
