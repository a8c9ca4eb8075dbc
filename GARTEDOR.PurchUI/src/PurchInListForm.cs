/*
 * Lists purchase inbound receipt bills and launches every action on them. Query sends the filter
 * controls to the server and fills bindingSource, which the master grid shows; a bill's detail
 * lines are fetched only when its row is first expanded. Each focus change runs SetActionButton,
 * which turns toolbar buttons on or off from the focused bill's BillStateFlag ("NA", "OP" or
 * "CC"), its return state and its IsAccount flag. Most actions re-fetch the bill by BillId and
 * Version, so a stale row is caught, and then open PurchInEditForm in a named mode. CompanyReceive
 * builds a new "JI" bill from a join-store delivery and links its lines to a purchase order,
 * adding order lines where none match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BLL;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI.Report;
using SC=GARTEDOR.SelectData.SizeCross;

namespace GARTEDOR.PurchUI
{
    [ModuleInfo(ModuleName = "采购管理.入库验收", IsShowInMenu=true, Sequence=13d,Image="入库验收")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public partial class PurchInListForm : ListBaseForm, IUIFormat
    {
        public PurchInListForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the same layout as the parameterless constructor.
        /// </summary>
        public PurchInListForm(Object formParam)
        {
            InitializeComponent();
        }

        

        #region 窗体加载

        

        protected override void OnLoad(EventArgs e)
        {
            // Runs the base load first, so the toolbar exists before SetActionButton enables or
            // disables its buttons.
            base.OnLoad(e);
            // 设置按钮可用性
            this.SetActionButton();

            // SetUI runs after the grid columns exist, because it only changes their visibility.
            this.SetUI();
        }

        /// <summary>
        /// Hides columns that do not apply to this installation's configuration; columns hidden
        /// here stay hidden until the form is reopened.
        /// </summary>
        private void SetUI()
        {
            // Detail columns count as jewellery columns only when their Tag text is exactly
            // "jewelry"; columns with a null Tag are never hidden by this loop.
            if (!Global.HasJewelry)
            {
                foreach (GridColumn column in this.gridView2.Columns)
                {
                    if (column.Tag != null && column.Tag.ToString() == "jewelry")
                    {
                        column.Visible = false;
                    }
                }
            }

            // The "voucher created" master column is shown only when the K3 option is enabled in
            // the business parameters.
            if (!Global.BizParamConfig.HasK3Bool)
            {
                this.colVoucherCreatedBool.Visible = false;
            }
        }


        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            // Starts from the request that the base form fills in, then adds the filters this form
            // handles itself.
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.QueryPurchIn;
            // beEmpId.Tag holds the employee id set by beEmpId_ButtonClick; with no pick it is
            // null, and "as string" also gives null for a non-string Tag.
            queryRequest.EmpId = this.beEmpId.Tag as string;// 查询验收人员
            // Only an unchecked box changes the request, setting IsNotSelectCC to false so
            // cancelled bills are included; a checked box leaves the request's own value in place.
            if (chkCC.Checked == false)
            {
                queryRequest.IsNotSelectCC = false;//查询作废单据查询
            }
            // Index 0 sets OrderType to "All_2"; index 1 sets IoTypeFlag to "PI"; any other index,
            // including -1 when the edit value matches no item, falls to "JI". The designer hides
            // this combo and starts it on the text of its first item.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                queryRequest.OrderType = "All_2";//查询收货订单
            }
            else if (comboBoxEdit1.SelectedIndex == 1) //查询销售收货订单
            {
                queryRequest.IoTypeFlag = "PI";
            }
            else //查询加盟收货订单
            {
                queryRequest.IoTypeFlag = "JI";
            }
            // The query sends the goods number text, so a number typed by hand is treated the same
            // as one picked through txtGoodsNo_ButtonClick.
            queryRequest.GoodsNo = txtGoodsNo.Text;
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The old rows are cleared before the call, so a failed query leaves an empty grid
                // rather than stale results.
                this.bindingSource.Clear();
                // The call has no catch, so an exception thrown here goes to the caller after the
                // finally block closes the wait dialog.
                Response<PurchInList> response = Rpc.Call<PurchInList>( queryRequest);
                if (response.IsDone)
                {
                    // The whole list replaces the data source, and the grid rebinds to the new
                    // rows.
                    this.bindingSource.DataSource = response.Value;
                }
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                CommonTools.CloseWait();
                // Refreshes the buttons because Current may now be a different bill or null.
                this.SetActionButton();
            }
        }


        [MethodProperty(MethodName = "保存布局", IsPrivilege = false,ParentItemName="布局",  Sequence = 802d, Image   = "Save")]
        private void SaveGridLayout()
        {
            // Saves gridControl1's layout through the base form; ToGridDefaultLayout below
            // restores the default through the same base form.
            base.SaveLayout(this.gridControl1);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false,ParentItemName="布局",  Sequence = 804d, Image="Backward")]
        private void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(this.gridControl1);
        }
        #endregion

        #region 按钮操作方法


        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // Opens the edit form in "Add" mode with no bill data.
            this.LoadForm(typeof(PurchInEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改",  Sequence = 4d)]
        private void Modify()
        {
            try
            {
                // Current is null when the list is empty, and every action below returns silently
                // in that case.
                if (this.Current == null)
                    return;
                // Only unaudited bills ("NA") may be edited; audited ("OP") and cancelled ("CC")
                // bills are refused.
                if (this.Current.BillStateFlag != "NA")
                {
                    CommonTools.ShowMsg("只有未审核的单据才可以进行修改！");
                    return;
                }
                // Loads the master record by both BillId and Version. A null result means the
                // stored bill no longer matches the row's version, so the user is told to query
                // again rather than edit stale data. Audit, AntiAudit, Cancel, View, the print
                // actions, Account and Return use the same check.
                StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
                if (MasterData == null)
                {
                    CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                    return;
                }

                // Passes the freshly loaded master, not the grid row, so the edit form starts from
                // server data.
                this.LoadForm(typeof(PurchInEditForm), "Modify", MasterData);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "审核",  Sequence = 5)]
        private void Audit()
        {
            if (this.Current == null)
                return;
            // Audit is refused for any state other than "NA".
            if (Current.BillStateFlag != "NA")
            {
                CommonTools.ShowMsg("只有未审核的单据才可以进行审核操作！");
                return;
            }

            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }

            this.LoadForm(typeof(PurchInEditForm), "Audit", MasterData);
        }

        [MethodProperty(MethodName = "弃审",  Sequence = 6d)]
        private void AntiAudit()
        {
            if (this.Current == null)
                return;
            // Un-auditing needs an audited bill and is refused by each of three later conditions,
            // checked in order.
            if (Current.BillStateFlag != "OP")
            {
                CommonTools.ShowMsg("只有审核完毕的单据才可以进行弃审操作！");
                return;
            }

            // MatchedAmount is the amount shown as already paid; any nonzero value, negative ones
            // included, blocks the un-audit.
            if (Current.MatchedAmount != 0)
            {
                CommonTools.ShowMsg("该单据已结算，不能弃审核！");
                return;
            }

            // A value of 1 means a finance voucher was generated; other values do not block.
            if (Current.VoucherCreated == 1)
            {
                CommonTools.ShowMsg("已经生成了财务凭证，不允许进行弃审操作！");
                return;
            }

            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }

            this.LoadForm(typeof(PurchInEditForm), "AntiAudit", MasterData);
        }

        [MethodProperty(MethodName = "作废",  Sequence = 7d)]
        private void Cancel()
        {
            if (this.Current == null)
                return;
            // Only unaudited bills can be cancelled; cancelled bills then become deletable through
            // Del.
            if (Current.BillStateFlag != "NA")
            {
                CommonTools.ShowMsg("只有未审核的单据才可以进行作废操作！");
                return;
            }

            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }

            this.LoadForm(typeof(PurchInEditForm), "Cancel", MasterData);
        }

        [MethodProperty(MethodName = "删除",  Sequence = 7.1)]
        private void Del()
        {
            if (this.Current == null)
                return;
            // Deletion accepts only "CC" and "NA", so audited bills cannot be removed here.
            if (Current.BillStateFlag != "CC"
                && Current.BillStateFlag != "NA")
            {
                CommonTools.ShowMsg("只有已经作废和未审核的单据才可以进行删除操作！");
                return;
            }
            if (CommonTools.Confirm("确认删除该单据吗？"))
            {
                // Delete is also given the Version. On false nothing is shown here, and the row
                // stays in the grid.
                if (StoIoHandler.Delete(this.Current.BillId, this.Current.Version))
                {
                    CommonTools.ShowMsg("删除成功！");
                    // Removes the row locally instead of re-querying; the focused row is the one
                    // Current came from, because the grid is bound to the same bindingSource.
                    this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                }
            }
        }

        [MethodProperty(MethodName = "浏览",  Sequence = 8d)]
        private void View()
        {
            // Also reached by double-clicking a master row, through gridView1_DoubleClick.
            if (this.Current == null)
                return;

            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }

            this.LoadForm(typeof(PurchInEditForm), "View", MasterData);
        }

        /// <summary>
        /// Has no body; the attribute makes it a menu entry with sub-items, and the print methods
        /// below name it as their parent item.
        /// </summary>
        [MethodProperty(MethodName = "打印",   Sequence = 9d, IsSubItem = true,Image="View")]
        private void Print()
        {
        }

        [MethodProperty(MethodName = "明细方式",   ParentItemName = "打印", Sequence = 9.1)]
        private void PrintForDetail()
        {
            try
            {
                if (this.Current == null)
                {
                    return;
                }
                StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
                if (MasterData == null)
                {
                    CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                    return;
                }

                PurchInReport report = new PurchInReport();
                // The report is filled from the version-checked master record before the preview
                // opens.
                report.loadData(MasterData);
                this.ShowPreview(report);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }


        /// <summary>
        /// 尺码横排打印
        /// </summary>
        [MethodProperty(MethodName = "尺码横排", ParentItemName = "打印", Sequence = 9.2, ModuleType = ModuleTypes.Standard)]
        private void PrintForSize()
        {
            try
            {
                if (this.Current == null)
                {
                    return;
                }

                StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
                if (MasterData == null)
                {
                    CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                    return;
                }

                // The size layout needs the full bill with its detail lines, so the bill is
                // fetched again by BillId after the version check.
                StoIoVO model = StoIoHandler.Get(MasterData.BillId);
                // 收集颜色和尺码
                Dictionary<string, string[]> colorDic = new Dictionary<string, string[]>();
                Dictionary<string, string[]> sizeDic = new Dictionary<string, string[]>();
                // Works on distinct goods numbers, so each goods number gets one color lookup and
                // one size lookup even when it appears on several lines.
                IList<string> goodslist = model.DetailList.Unique(eachView => eachView.GoodsNoOfGoods);
                foreach (string goodsNo in goodslist)
                {
                    // Lines with no goods number get no entry in either dictionary.
                    if (goodsNo == null)
                    {
                        continue;
                    }
                    if (!colorDic.ContainsKey(goodsNo))
                    {
                        colorDic.Add(goodsNo, SC.DB._Instance.GetColor(goodsNo));
                    }
                    if (!sizeDic.ContainsKey(goodsNo))
                    {
                        sizeDic.Add(goodsNo, SC.DB._Instance.GetSize(goodsNo));
                    }
                }
                // Loads the size relations for all listed goods numbers in one call; the report
                // takes these together with the per-goods size arrays.
                IDictionary<string, string[]> sizeRelationDic = SC.DB._Instance.GetSize(goodslist);

                StoIoViewVO newModel = new StoIoViewVO();
                // Builds the view model that the size layout uses, from the bill, the per-goods
                // sizes and colors, and the shared color cache.
                newModel.Copy(model, sizeDic, colorDic, GARTEDOR.SelectData.ColorCache.ColorDic);
                string strMsg = string.Empty;
                // If the detail lines cannot be laid out by size, the reason is shown as a warning
                // and no report opens.
                if (!StoIoUtil.ValidSizeMode(model.DetailList, newModel.DetailListView, out strMsg))
                {
                    CommonTools.ShowWarning(strMsg);
                    return;
                }

                PurchInHReport report = new PurchInHReport(newModel, sizeRelationDic, sizeDic);
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "金工石格式",ParentItemName="打印",Sequence=9.3,ModuleType=ModuleTypes.Jewelry)]
        private void PrintForJewelry()
        {
            try
            {
                if (Current == null)
                    return;
                // The jewellery formats take only the BillId and skip the version check that the
                // other print options make.
                GARTEDOR.Report.Stock.PurchInReportZB.ShowPreview(Current.BillId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "裸钻格式", ParentItemName = "打印", Sequence = 9.4, ModuleType = ModuleTypes.Jewelry)]
        private void PrintForCrystal()
        {
            try
            {
                if (Current == null)
                    return;
                GARTEDOR.Report.Stock.PurchInReportZB2.ShowPreview(Current.BillId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "打印条码", ParentItemName="打印",Sequence = 9.5 )]
        private void PrintForBarcode()
        {
            if (Current == null)
                return;

            // The business option decides whether printing works from barcodes with properties or
            // from plain goods; both lists open the same print prompt.
            if (CommonData.Global.BizParamConfig.IsUseBarcodeProperties)
            {
                BarcodeQueryList gl = GARTEDOR.BaseDocumentUI.BarcodePrintingUtil.GetBarcode(Current.BillId);
                GARTEDOR.BaseDocumentUI.BarcodePrintingAskingFormNew.Show(this, gl);
            }
            else
            {
                GoodsList gl = GARTEDOR.BaseDocumentUI.BarcodePrintingUtil.GetGoods(Current.BillId);
                GARTEDOR.BaseDocumentUI.BarcodePrintingAskingFormNew.Show(this, gl);
            }

        }

        #endregion

        #region 作业
        [MethodProperty(MethodName = "加盟收货", Image="Transfer", Sequence  = 10d)]
        private void CompanyReceive()
        {
            StoIo io = null;
            StoIoDetailList dtlList = null;

            // The user picks a join-store delivery; on confirm, io is its master and dtlList its
            // lines. Cancelling does nothing.
            if (SelectJoinOutForm.Show(this, out io, out dtlList))
            {
                StoIoVO vo = new StoIoVO();
                // Starts a new inbound master of type "JI"; the header and lines are filled in
                // below.
                vo.Copy(StoIoManager.NewStoIoMaster("JI", 1));

                PurchOrderVO order = new PurchOrderVO();
                // All further work sits inside this check, so a delivery with an empty RelationId
                // opens no form.
                if (!string.IsNullOrEmpty(io.RelationId))
                {
                    try
                    {
                        // Looks up the purchase order linked by RelationId; whether one is found
                        // picks which pair of import methods runs.
                        PurchOrder sellOrder = PurchOrderProxy.GetWithByRelationId(io.RelationId);
                        if (sellOrder != null)
                            order.PurchOrder.Copy(sellOrder);

                        PurchOrderDetailList createOrderDetailList = null;
                        if (sellOrder != null)
                        {
                            // 如果可以找到原始的订货单
                            order.PurchOrderDetail = PurchOrderDetailProxy.SelectWithByBillId(order.BillId);
                            // Header fields come from the order (supplier, warehouse, order
                            // number) and quantities from the delivery.
                            ImportSaleOut(vo, io, order.PurchOrder);
                            ImportSaleOutDetail(vo, dtlList, order.PurchOrderDetail, out createOrderDetailList);
                        }
                        else
                        {
                            // 如果关系不成立，例如加盟店创建了这个发货单，或者在总部删除了订货单
                            // 那么加盟收货能继续进行
                            ImportSaleOut(vo, io);
                            // Without an order, createOrderDetailList stays null, so order is set
                            // to null below.
                            ImportSaleOutDetail(vo, dtlList);
                        }

                        // 如果有额外的订货单存在
                        if (createOrderDetailList != null && createOrderDetailList.Count > 0)
                        {
                            // Delivery lines with no matching order line become new order lines,
                            // and the order totals are recalculated to include them.
                            order.PurchOrderDetail.AddRange(createOrderDetailList);

                            this.Summary(order);
                        }
                        else
                        {
                            // A null order tells the edit form there are no order changes to save
                            // with the receipt.
                            order = null;
                        }

                        // Opens the edit form in "ReceiveModify" mode with the new bill, the
                        // delivery's BillId and the order, which may be null.
                        this.LoadForm(typeof(PurchInEditForm), "ReceiveModify", vo, io.BillId, order);
                    }
                    catch (Exception ex)
                    {
                        // Also catches the exceptions thrown on purpose when no single supplier is
                        // found or when the user declines to add unmatched goods; the edit form is
                        // not opened then.
                        CommonTools.ShowError(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates the order header totals from its detail lines. Qty and Amount are plain
        /// sums, and TagAmt sums TagPrice times Qty; for example, lines (Qty 2, TagPrice 50) and
        /// (Qty 1, TagPrice 80) give Qty 3 and TagAmt 180.
        /// </summary>
        private void Summary(PurchOrderVO vo)
        {
            double qty = 0d;
            double amt = 0d;
            double orgAmt = 0d;
            double tagAmt = 0d;
            foreach (PurchOrderDetail each in vo.PurchOrderDetail)
            {
                qty += each.Qty;
                amt += each.Amount;
                orgAmt += each.OrgPrice * each.Qty;
                tagAmt += each.TagPrice * each.Qty;
            }
            vo.PurchOrder.Qty = qty;
            vo.PurchOrder.Amount = amt;
            vo.PurchOrder.TagAmt = tagAmt;
        }

        [MethodProperty(MethodName = "立账" , Sequence = 11d, Image   = "Reset")]
        private void Account()
        {
            if (this.Current == null)
                return;
            // IsAccount 1 means the bill already has an account entry, so a second one is refused.
            if (this.Current.IsAccount == 1)
            {
                CommonTools.ShowWarning("该入库验收单已立账，不允许再次立账！");
                return;
            }
            // Only audited bills can have an account entry created.
            if (Current.BillStateFlag != "OP")
            {
                CommonTools.ShowWarning("该入库验收单未审核，不允许立账！");
                return;
            }
            if (this.Current == null)
                return;
            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }
            this.LoadForm(typeof(PurchInEditForm), "Account", MasterData);
        }

        [MethodProperty(MethodName = "退货", Sequence = 8d, Image = "Copy")]
        private void Return()
        {
            if (this.Current == null)
                return;
            // Unlike the other actions, the version check comes before the state check, so the
            // state is read from the server copy and not from the grid row.
            StoIo MasterData = StoIoHandler.GetOnlyMaster(Current.BillId,Current.Version);
            if(MasterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }
            if (!MasterData.BillStateFlag.Equals("OP"))
            {
                CommonTools.ShowWarning("销售发货单未审核，不允许退货！");
                return;
            }
            string strMsg;
            // A return is refused while a stock check is running on the bill's warehouse; the
            // reason comes back through strMsg.
            if (StockCheckManager.IsStockChecking(MasterData.WarehouseId, out strMsg))
            {
                CommonTools.ShowWarning(strMsg);
                return;
            }
            // Returns open the return-out edit form, not PurchInEditForm.
            this.LoadForm(typeof(PurchReturnOutEditForm), "Return", MasterData);
            this.SetActionButton();
        }

        /// <summary>
        /// Fills the new bill's header when the purchase order is known. The order reference,
        /// supplier and warehouse come from the order; Qty and Amount come from the delivery, and
        /// JoinDeliveryId keeps the delivery's id.
        /// </summary>
        private void ImportSaleOut(StoIoVO vo, StoIo so, PurchOrder pur)
        {
            vo.StoIo.RefBillId = pur.BillId;
            vo.StoIo.BillNoOfPurch = pur.BillNo;//采购订单编号
            vo.StoIo.RelationId = pur.RelationId;

            vo.StoIo.SupplierId = pur.SupplierId;
            vo.StoIo.SupplierNameOfSupplier = pur.SupplierNameOfSupplier;
            vo.StoIo.SupplierNoOfSupplier = pur.SupplierNoOfSupplier;

            vo.StoIo.WarehouseId = pur.WarehouseId;
            vo.StoIo.WarehouseNameOfWarehouse = pur.WarehouseNameOfW;
            vo.StoIo.WarehouseNoOfWarehouse = pur.WarehouseNoOfW;

            vo.StoIo.Qty = so.Qty;
            vo.StoIo.JoinDeliveryId = so.BillId; //加盟发货单ID
            vo.StoIo.Amount = so.Amount;
            vo.StoIo.CreatedBy = Global.User.EmpName;
            // Creator and creation time are stamped with the logged-in user's name and Global.Now.
            vo.StoIo.CreatedTime = Global.Now;
        }

        /// <summary>
        /// Fills the header when no purchase order is linked, finding the supplier that stands for
        /// the delivering company within the logged-in company.
        /// </summary>
        private void ImportSaleOut(StoIoVO vo, StoIo so)
        {
            // 加盟店查询所发货到的加盟店的供应商
            SupplierList suppliers = SupplierProxy.Select(String.Format(" ref_com_id = '{0}' and company_id = '{1}'", EscapeSql(so.CompanyId), EscapeSql(Global.LoginInfo.CompInfo.ComId)));
            Supplier sup = null;
            // Exactly one match is required; both no match and several matches throw, and
            // CompanyReceive shows the exception.
            if (suppliers != null && suppliers.Count == 1)
            {
                sup = suppliers[0];
            }
            else
            {
                throw new Exception("没找到对应的供应商资料，系统可能出现故障，请联系系统管理员。");
            }
            // With no order, the order reference and the warehouse are left empty, and only the
            // delivery's link, quantity and amount carry over.
            vo.StoIo.RefBillId = null;
            vo.StoIo.BillNoOfPurch = null;//采购订单编号
            vo.StoIo.RelationId = so.RelationId;

            vo.StoIo.SupplierId = sup.SupplierId;
            vo.StoIo.SupplierNameOfSupplier = sup.SupplierName;
            vo.StoIo.SupplierNoOfSupplier = sup.SupplierNo;

            vo.StoIo.WarehouseId = null;
            vo.StoIo.WarehouseNameOfWarehouse = null;
            vo.StoIo.WarehouseNoOfWarehouse = null;
            
            vo.StoIo.Qty = so.Qty;
            vo.StoIo.JoinDeliveryId = so.BillId; //加盟发货单ID
            vo.StoIo.Amount = so.Amount;

            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted filter literal, for
        /// example a'b becomes a''b. A null stays null, and String.Format then writes it as an
        /// empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 处理关联单
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="dtlList"></param>
        /// <param name="purList"></param>
        /// <param name="orderDetailList"></param>
        private void ImportSaleOutDetail(StoIoVO vo, StoIoDetailList dtlList, PurchOrderDetailList purList, out PurchOrderDetailList orderDetailList)
        {
            // Collects delivery lines that have no order line; CompanyReceive appends them to the
            // purchase order.
            orderDetailList = new PurchOrderDetailList();

            // Indexes order lines by goods id, color, size and the three properties joined with
            // "!". Null parts become empty, so goods G1, color 01, size M with no properties gives
            // "G1!01!M!!!". When two order lines share a key, the first one wins.
            Dictionary<string, PurchOrderDetail> dic = new Dictionary<string, PurchOrderDetail>();
            foreach (PurchOrderDetail each in purList)
            {
                string key = each.GoodsId + "!" + each.Color + "!" + each.SizeValue + "!" + each.Property1 + "!" + each.Property2 + "!" + each.Property3;
                if (!dic.ContainsKey(key))
                    dic.Add(key, each);
            }

            // Names each unmatched line so the user sees the whole list in one confirmation.
            StringBuilder builder = new StringBuilder("采购订单没有对应的货品，请核实：\r\n");
            StoIoDetailList newDtlList = new StoIoDetailList();
            int i = 0;
            foreach (StoIoDetail each in dtlList)
            {
                StoIoDetail newDetail = new StoIoDetail();
                newDetail.DetailId = Sequence.NewKey();
                newDetail.BillId = vo.StoIo.BillId;
                string key = each.GoodsId + "!" + each.Color + "!" + each.SizeValue + "!" + each.Property1 + "!" + each.Property2 + "!" + each.Property3;
                // A matched line points at its order line and records the ordered quantity in
                // QtyOfO.
                if (dic.ContainsKey(key))
                {
                    // 设置相关的订货明细单号
                    
                    newDetail.RefDetailId = dic[key].DetailId;
                    // 设置相应数据
                    newDetail.QtyOfO = dic[key].Qty;
                }
                else
                {
                    builder.Append("\r\n");
                    builder.Append(GoodsInfoUtil.GetGoodsInfo(each));
                }
                // SeqId follows delivery order, but matched lines are added at once and unmatched
                // ones only after confirmation. For example, A matched, B unmatched and C matched
                // end up as A(1), C(3), B(2).
                newDetail.SeqId = ++i;
                newDetail.GoodsId = each.GoodsId;
                newDetail.GoodsNameOfGoods = each.GoodsNameOfGoods;
                newDetail.GoodsNoOfGoods = each.GoodsNoOfGoods;
                newDetail.UnitOfGoods = each.UnitOfGoods;
                newDetail.HangPriceOfGoods = each.HangPriceOfGoods;
                newDetail.IconOfGoods = each.IconOfGoods;
                newDetail.InvoiceTypeOfGoods = each.InvoiceTypeOfGoods;
                newDetail.IsPresent = each.IsPresent;
                newDetail.OriginalSalePrice = each.OriginalSalePrice;
                newDetail.Price = each.Price;
                newDetail.Property1 = each.Property1;
                newDetail.Property2 = each.Property2;
                newDetail.Property3 = each.Property3;
                newDetail.Color = each.Color;
                newDetail.SizeValue = each.SizeValue;

                newDetail.Qty = each.Qty;
                // Price ends up as the delivery's SalePrice, replacing the Price copied above, and
                // Amount is the delivery's SaleAmt.
                newDetail.Price = each.SalePrice;
                newDetail.Amount = each.SaleAmt;
                newDetail.AmountDisplay = each.AmountDisplay;
                newDetail.Discount = each.Discount;
                newDetail.TaxAmount = each.TaxAmount;
                newDetail.TaxRate = each.TaxRate;
                // The receivable quantity starts at the full delivered quantity.
                newDetail.RecAbleQty = each.Qty;
                newDetail.HangPriceOfGoods = each.HangPriceOfGoods;
                newDetail.TagPrice = each.TagPrice;

                if (dic.ContainsKey(key))
                { 
                    vo.DetailList.Add(newDetail);
                }
                else
                {
                    PurchOrderDetail od = new PurchOrderDetail();
                    // New order lines join the first order line's bill; this needs at least one
                    // order line, otherwise the index throws and CompanyReceive shows the error.
                    od.BillId = purList[0].BillId;
                    od.DetailId = Sequence.NewKey();
                    od.GoodsId = newDetail.GoodsId;
                    od.GoodsNoOfGoods = newDetail.GoodsNoOfGoods;
                    od.GoodsNameOfGoods = newDetail.GoodsNameOfGoods;
                    od.Color = newDetail.Color;
                    od.SizeValue = newDetail.SizeValue;
                    od.Property1 = newDetail.Property1;
                    od.Property2 = newDetail.Property2;
                    od.Property3 = newDetail.Property3;
                    od.OrgPrice = newDetail.Price;
                    od.Price = newDetail.Price;
                    od.Qty = newDetail.Qty;
                    od.Amount = newDetail.Amount;
                    od.TagPrice = newDetail.TagPrice;
                    od.TaxRate = newDetail.TaxRate;
                    od.TaxAmount = newDetail.TaxAmount;
                    od.Remark = string.Format("由加盟收货单：[{0}]增加的采购明细。", each.BillNoOfMaster);
                    orderDetailList.Add(od);
                    // Links the receipt line to the order line just created, so the pair stays
                    // linked once the order is saved.
                    newDetail.RefDetailId = od.DetailId;
                    newDtlList.Add(newDetail);
                }
            }

            if (newDtlList.Count > 0)
            {
                builder.Append("\r\n");
                builder.Append("是否继续收货并将这些商品增加到相关的采购订单？");
                // Accepting adds the unmatched lines to the receipt. Declining throws, which ends
                // the whole receive in CompanyReceive with nothing opened.
                if (CommonTools.Confirm(builder.ToString()))
                {
                    vo.DetailList.AddRange(newDtlList);
                }
                else
                {
                    throw new Exception("加盟收货操作已退出！");
                }
            }

        }
        /// <summary>
        /// Copies every delivery line as a new receipt line with no order link, numbering SeqId
        /// from 1 in delivery order; Price and Amount again come from SalePrice and SaleAmt.
        /// </summary>
        private void ImportSaleOutDetail(StoIoVO vo, StoIoDetailList dtlList)
        {
            int i = 0;
            foreach (StoIoDetail each in dtlList)
            {
                StoIoDetail newDetail = new StoIoDetail();

                newDetail.DetailId = Sequence.NewKey();
                newDetail.BillId = vo.StoIo.BillId;
                newDetail.SeqId = ++i;
                newDetail.GoodsId = each.GoodsId;
                newDetail.GoodsNameOfGoods = each.GoodsNameOfGoods;
                newDetail.GoodsNoOfGoods = each.GoodsNoOfGoods;
                newDetail.UnitOfGoods = each.UnitOfGoods;
                newDetail.HangPriceOfGoods = each.HangPriceOfGoods;
                newDetail.IconOfGoods = each.IconOfGoods;
                newDetail.InvoiceTypeOfGoods = each.InvoiceTypeOfGoods;
                newDetail.IsPresent = each.IsPresent;
                newDetail.OriginalSalePrice = each.OriginalSalePrice;
                newDetail.Price = each.Price;
                newDetail.Property1 = each.Property1;
                newDetail.Property2 = each.Property2;
                newDetail.Property3 = each.Property3;
                newDetail.Color = each.Color;
                newDetail.SizeValue = each.SizeValue;

                newDetail.Qty = each.Qty;
                newDetail.Price = each.SalePrice;
                newDetail.Amount = each.SaleAmt;
                newDetail.AmountDisplay = each.AmountDisplay;
                newDetail.Discount = each.Discount;
                newDetail.TaxAmount = each.TaxAmount;
                newDetail.TaxRate = each.TaxRate;
                // 可收数量
                newDetail.RecAbleQty = each.Qty;
                // 商品成本价
                newDetail.TagPrice = each.TagPrice;
                newDetail.HangPriceOfGoods = each.HangPriceOfGoods;

                vo.DetailList.Add(newDetail);
            }
        }

        #endregion

        #region

        private void beEmpId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee emp;
            if (SelectEmployeeForm.Get(out emp))
            {
                // The box shows the employee's name while Tag keeps the id that Query sends as
                // EmpId.
                this.beEmpId.EditValue = emp.EmpName;
                this.beEmpId.Tag = emp.EmpId;
            }
        }

        private void PurchInListForm_Load(object sender, EventArgs e)
        {
            // Sets the date filter to the current period when the form loads.
            this.txtBillDate.DateSelectorType = DateSelectorType.Current;
            // Every master row shows an expand button even before its details are loaded, because
            // gridView1_MasterRowExpanding fetches them on demand.
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
            this.colPriceRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The p2 format multiplies by 100, so a ratio of 0.456 shows as 45.60%.
            this.colPriceRatio.DisplayFormat.FormatString = "{0:p2}";
            this.colMoneyRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyRatio.DisplayFormat.FormatString = "{0:p2}";
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.SetActionButton();
        }

        /// <summary>
        /// Reloads the focused bill from the server and copies the new values into the same object,
        /// so the grid row updates in place.
        /// </summary>
        private void RefreshData(GARTEDOR.MOD.StoIo stoIo)
        {
            PurchIn model = bindingSource.Current as PurchIn;
            if (model == null)
                return;

            PurchIn newModel = PurchInProxy.GetWith(model.BillId);
            if (newModel != null)
            {
                model.Copy(newModel);
                this.SetActionButton();
            }
        }

        /// <summary>
        /// Fetches a newly saved bill and appends it to the list; any failure is shown and the list
        /// stays as it was.
        /// </summary>
        private void RefreshNewData(StoIo stoIo)
        {
            try
            {
                PurchIn newModel = PurchInProxy.GetWith(stoIo.BillId);
                bindingSource.Add(newModel);
                SetActionButton();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
 
        /// <summary>
        /// The direct cast gives null for an empty list but throws if the bound item is not a
        /// PurchIn.
        /// </summary>
        private PurchIn Current
        {
            get
            {
                return (PurchIn)this.bindingSource.Current;
            }
        }

        /// <summary>
        /// Matches the toolbar to the focused bill. Add, View and Print are enabled whenever a bill
        /// is focused, and the remaining buttons follow the state rules below.
        /// </summary>
        private void SetActionButton()
        {
            if (this.Current != null)
            {
                this.Toolbar.EnableButton("Add", "View", "Print");
                // Unaudited bills can be audited, cancelled, modified or deleted, but not
                // un-audited, entered in the account or returned.
                if (Current.BillStateFlag == "NA")
                {
                    this.Toolbar.EnableButton("Audit", "Cancel", "Modify", "Del");
                    this.Toolbar.DisableButton("AntiAudit","Account","Return");//账目&未审核时禁用
                }
                else if (Current.BillStateFlag == "OP" && this.Current.ReturnStateFlag == "N")
                {
                    this.Toolbar.DisableButton("Modify","Audit","Cancel","Del");
                    this.Toolbar.EnableButton("AntiAudit","Return");
                }
                else if (Current.BillStateFlag == "OP" && this.Current.ReturnStateFlag != "N")
                {
                    this.Toolbar.DisableButton("Modify", "Audit", "Cancel", "Del","AntiAudit");
                    this.Toolbar.EnableButton("Return");
                }
                else if (Current.BillStateFlag == "CC")
                {
                    this.Toolbar.EnableButton("Del");
                    this.Toolbar.DisableButton("Modify", "Cancel", "Audit", "AntiAudit", "Account","Return");
                }

                // For audited bills, Account follows IsAccount: enabled only while no account
                // entry exists.
                if (this.Current.BillStateFlag == "OP")
                {
                    if (this.Current.IsAccount == 1)
                    {
                        this.Toolbar.DisableButton("Account");
                    }
                    else
                    {
                        this.Toolbar.EnableButton("Account");
                    }
                }
            }
            else
            {
                // With no bill focused, every action needing one is disabled; Add is left as it
                // was.
                this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Del", "Cancel", "View","Account","Return","Print");
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.View();
        }

        private void gridView1_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            // Loads detail lines on first expand only; a row whose details are already loaded
            // skips the server call.
            PurchIn model = this.gridView1.GetRow(e.RowHandle) as PurchIn;
            if (model == null)
                return;
            if (model.StoIoDetail != null && model.StoIoDetail.Count > 0)
                return;

            StoIoVO vo = StoIoHandler.Get(model.BillId);
            // Details are stored only when the bill has lines, so a bill without lines is fetched
            // again each time it is expanded.
            if ((vo != null) && (vo.DetailList.Count > 0))
            {
                model.StoIoDetail = vo.DetailList;
            }
            SetActionButton();
        }

        /// <summary>
        /// Gathers the purchase price, amount, ratio and payment columns of both views and hands
        /// them to the base form as sensitive columns.
        /// </summary>
        [ViewInfo(MethodName = "采购价格及金额", ViewType = CommonData.ViewTypes.Sensitive)]
        internal void HiddenAmt()
        {
            List<GridColumn> columnList = new List<GridColumn>();
            columnList.Add(colAmount);
            columnList.Add(colAmount1);
            columnList.Add(colPrice);
            columnList.Add(colPriceRatio);
            columnList.Add(colMoneyRatio);
            columnList.Add(colMatchedAmount);
            columnList.Add(colLeftAmount);
            base.SetSensitiveColumn(columnList);
        }

        public void DecimalDigitsFormat()
        {
            // Applies the configured quantity decimal places to the master quantity and return
            // quantity columns.
            FormatHelper.KeepDecimalDigits(CommonData.Global.BizParamConfig.FormatQty, colQty, colReturnQty);
        }

        private void txtGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods = new Goods();
            if (SelectGoodsForm.Get(out goods))
            {
                // Tag keeps the goods id while the text box shows the goods number, which is what
                // Query sends.
                this.txtGoodsNo.Tag = goods.GoodsId;
                this.txtGoodsNo.Text = goods.GoodsNo;
            }
        }

        #endregion



    }
}
