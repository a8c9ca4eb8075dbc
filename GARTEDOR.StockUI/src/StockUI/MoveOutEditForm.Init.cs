/*
 * Edit form for a move-out stock bill, serving the add, modify, audit, anti-audit, cancel and view
 * modes. Each mode entry sets Action and calls Init. For an existing bill, Init reloads the full
 * VO from the server, binds the master and detail binding sources, switches between edit and view
 * state, and in edit mode seeds the dicStockQty cache. Save commits grid edits, rebuilds detail
 * rows from the size matrix, validates, merges serial numbers, writes a temp backup, and inserts
 * or updates through StoIoHandler before refreshing the list form. Audit and AntiAudit pass the
 * same date and stock-check gates before calling the handler. The members share vo, Action,
 * dicStockQty, sizes and style.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.SelectData.TempBackup;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using StockManager = GARTEDOR.SelectData.StockManager;

namespace GARTEDOR.StockUI {
    public partial class MoveOutEditForm : BillBaseForm, IUIFormat, IStockRefInfoUser, IGoodsRefInfoUser {
        /// <summary>
        /// Text appended to the save-success message, telling the user the bill only takes effect
        /// once audited.
        /// </summary>
        private string SimpleGuideForEdit {
            get {
                return "\r\n\r\n\r\n提示：\r\n调出单只有审核后才生效(库存管理->调出单管理)，调入店铺才可以进行收货业务。";
            }
        }

        #region 公有成員

        /// <summary>
        /// Save reaches SaveAdd only for Add or Deliver and SaveModify only for Modify. For any
        /// other value, Save stops after validation and persists nothing.
        /// </summary>
        public ActionType Action = ActionType.View;
        /// <summary>
        /// Raised only while ConvertToDetailDataSource runs inside Save. It is reset in a finally
        /// block, so an exception during conversion cannot leave it set.
        /// </summary>
        private bool isBatchTriggerDetailChanged = false;
        /// <summary>
        /// Stock cache keyed by StoIoModeConvert.CreateKey over goods no, color, size value and
        /// three properties. In edit mode, Init seeds it from each detail row's own StockQty and
        /// Price. ConvertToDetailDataSource fills it lazily from StockManager. A key is added only
        /// once, so the first value stored for an item is the one reused.
        /// </summary>
        private Dictionary<string, Stock> dicStockQty = new Dictionary<string, Stock>();

        /// <summary>
        /// Holds the editAble flag most recently passed to Init.
        /// </summary>
        private bool _editAble = false;

        /// <summary>
        /// 尺码组
        /// </summary>
        IDictionary<string, string[]> sizes = new Dictionary<string, string[]>();
        /// <summary>
        /// ConvertToDetailDataSource rebuilds details from the matrix only when this is
        /// DisplayStyle.Default. With the initial Detail value it only renumbers the rows.
        /// </summary>
        private DisplayStyle style = DisplayStyle.Detail;
        int offSet = 4;
        string lastestPropertyName = "";
        #endregion

        #region 公有方法
        /// <summary>
        /// Wires the detail grid, the button editors and both warehouse pickers to their handlers,
        /// and hides the window control box.
        /// </summary>
        public MoveOutEditForm() {
            InitializeComponent();
            this.ControlBox = false;
            UIUtil.ImplUIFormat(this);
            this.gridViewDetail.InitNewRow += new InitNewRowEventHandler(gridView1_InitNewRow);
            this.gridViewDetail.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewDetail_FocusedRowChanged);

            btnDel.ButtonClick += new ButtonPressedEventHandler(btnDel_ButtonClick);
            this.btnStock.ButtonClick += new ButtonPressedEventHandler(btnStock_ButtonClick);
            this.txtOutWarehouseNo.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtOutWarehouseNo_WarehouseChanged);
            txtInWarehouseNo.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtInWarehouseNo_WarehouseChanged);
            this.btSelectBarcode.ButtonClick += new ButtonPressedEventHandler(btSelectBarcode_ButtonClick);
        }

        public StoIoDetail CurrentDetail {
            get {
                return this.gridViewDetail.GetFocusedRow() as StoIoDetail;

            }
        }

        /// <summary>
        /// Runs only when Global.HasSqn. It keeps the serial-number panel showing the focused
        /// detail row, and clears the panel when no row is focused.
        /// </summary>
        void gridViewDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            if (Global.HasSqn) {
                if (CurrentDetail == null) {
                    this.sqnOutCtl1.SetData(null, null, null);
                    return;
                }

                // Creates an empty serial list on demand, so the panel always receives a non-null
                // list attached to the row itself.
                if (CurrentDetail.SqnDetail == null) CurrentDetail.SqnDetail = new StoIoSqnDetailList();
                this.sqnOutCtl1.SetData(vo.StoIo, CurrentDetail, CurrentDetail.SqnDetail);
            }
        }

        /// <summary>
        /// 调用单
        /// 初始化调用单
        /// </summary>
        /// <param name="formParam"></param>
        public MoveOutEditForm(FormParam formParam)
            : this() {
            // SaveAdd and SaveModify read formParam.Action. The value "Deliver" makes them refresh
            // the shop transfer-request form instead of MoveOutListForm.
            this.formParam = formParam;
            // These price, color, size and property columns are locked for every caller of this
            // constructor.
            ControlUtil.SetColumnEditable(false, colHangPriceAmt, colHangPriceOfGoods, colColor, colSizeValue, colProperty1, colProperty2, colProperty3);
            // The wholesale subsystem hides the amount, price and StockQty2 columns.
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.WholeSale) {
                colAmount.Visible = false;
                colPrice.Visible = false;
                colStockQty2.Visible = false;
            } else {

            }
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// After the base load runs, the window is made sizable and maximized, and optional-feature
        /// visibility is applied.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            FormBorderStyle = FormBorderStyle.Sizable;
            WindowState = FormWindowState.Maximized;
            this.SetUI();
        }

        private void SetUI() {
            if (!Global.HasJewelry) {
                // Columns tagged "jewelry" are hidden when the jewelry feature is off.
                foreach (GridColumn col in this.gridViewDetail.Columns) {
                    if (col.Tag != null && col.Tag.ToString() == "jewelry") {
                        col.Visible = false;
                        continue;
                    }
                }
            }
            if (Global.BizParamConfig.UseSizeValue) {
                UIHelper.SetColorCupOrder(colColor1, colProperty11);
            }

            if (!Global.HasSqn) {
                this.sqnOutCtl1.Visible = false;
            }
        }

        /// <summary>
        /// Load handler. The size-matrix tab is hidden when IsUseSizevalue is 0, which matches
        /// ConvertToDetailDataSource skipping conversion in that case.
        /// </summary>
        private void MoveOutEditForm_Load(object sender, EventArgs e) {
            InitData();




            if (Global.BizParamConfig.IsUseSizevalue == 0) {
                xtbSizePage.PageVisible = false;
            }

            this.DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);
            SetActionButton();

            // Hands the detail grid's sequence, goods no, color, size and property columns to
            // BillDetailGridUtil.
            BillDetailGridUtil gridUtil = new BillDetailGridUtil();
            gridUtil.SetGridView(this.gridViewDetail, this.colSeqId, this.colGoodsNoOfGoods, this.colColor, this.colSizeValue, this.colProperty1);

        }

        /// <summary>
        /// Points the master and detail binding sources at the current vo. Each handler is removed
        /// before it is added, so running BindUI again after Init reloads does not stack duplicate
        /// subscriptions from this method.
        /// </summary>
        private void BindUI() {
            this.MasterSource.DataSource = vo.StoIo;
            this.DetailSource.DataSource = vo.DetailList;

            InitDataSource();


            vo.StoIo.Changed -= new StoIo.ChangedHandler(Master_Changed);
            vo.StoIo.Changed += new StoIo.ChangedHandler(Master_Changed);

            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);

            // Every detail row raises Detail_Changed when it changes.
            foreach (StoIoDetail detail in vo.DetailList) {
                detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
                detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
            }

            if (string.IsNullOrEmpty(vo.DeliverNo)) {
                ControlUtil.SetColumnEditable(false, this.colHangPriceAmt, this.colHangPriceOfGoods, this.colGoodsNameOfGoods, this.colColor, this.colSizeValue, this.colPrice, this.colAmount, this.colStockQty, this.colLeftQty, this.colProperty1, this.colProperty2, this.colProperty3);
            } else {
                ControlUtil.SetColumnEditable(false, this.colHangPriceAmt, this.colHangPriceOfGoods, this.colGoodsNameOfGoods, this.colColor, this.colSizeValue, this.colPrice, this.colAmount, this.colStockQty, this.colLeftQty, this.colProperty1, this.colProperty2, this.colProperty3);
            }

        }

        /// <summary>
        /// Fetches the transfer-request bill by id with an RPC Get. On failure it shows the error
        /// and returns null, so callers must check for null.
        /// </summary>
        private ApplyDeliverGoodsVO GetApplyDeliverGoodsVO(string billId) {
            ApplyDeliverGoodsRequest request = new ApplyDeliverGoodsRequest();
            request.ActionMode = ApplyDeliverGoodsRequest.ActionType.Get;
            request.PkId = billId;
            Response<ApplyDeliverGoodsVO> response = Rpc.Call<ApplyDeliverGoodsVO>(request);
            if (response.IsDone) {
                return response.Value;
            } else {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        /// <summary>
        /// 编辑 模式调用
        /// </summary>
        /// <param name="editAble"></param>
        /// <param name="obj"></param>
        private void Init(bool editAble, StoIo obj) {
            // Reloads the full VO by bill id and version. If the load returns null, the form
            // closes and nothing is bound.
            StoIoVO newVO = StoIoUtil.GetVOByBillIdForOut(obj.BillId, obj.Version, editAble);
            if (newVO == null) {
                CloseForm();
                return;
            }

            // A non-empty DeliverNo marks a bill created from a shop transfer request. The LeftQty
            // column is shown, the goods-no button is hidden, and remaining quantities are
            // recomputed from the request.
            if (!string.IsNullOrEmpty(newVO.DeliverNo)) {
                this.colLeftQty.Visible = true;
                ControlUtil.SetColumnEditable(false, this.colHangPriceAmt, this.colHangPriceOfGoods, this.colGoodsNameOfGoods, this.colColor, this.colSizeValue, this.colPrice, this.colAmount, this.colStockQty, this.colLeftQty, this.colProperty1, this.colProperty2, this.colProperty3);
                this.rbtnGoodsNo.Buttons[0].Visible = false;
                ApplyDeliverGoodsVO applyVO = this.GetApplyDeliverGoodsVO(newVO.RefBillId);
                if (applyVO != null)
                foreach (var detail in newVO.DetailList) {
                    foreach (var applyDeliverGoodsDetail in applyVO.ApplyDeliverGoodsDetailList) {
                        if (string.Equals(detail.RefDetailId, applyDeliverGoodsDetail.DetailId)) {
                            // Example: a request line with Qty 10 and DeliverQty 6, matched by a
                            // row with Qty 4, gives LeftQty = 10 - 6 + 4 = 8. The row's own
                            // quantity is added back to the undelivered amount.
                            detail.LeftQty = ((applyDeliverGoodsDetail.Qty - applyDeliverGoodsDetail.DeliverQty) + detail.Qty);
                            // Stops at the first request line whose DetailId matches. Rows with no
                            // match keep their existing LeftQty.
                            break;
                        }
                    }
                }
            }

            Init(editAble, newVO);
        }



        /// <summary>
        /// 审核，弃审，查看调用
        /// </summary>
        /// <param name="vo"></param>
        private void Init(bool editAble, StoIoVO vo) {
            // Shared by every mode. The bool chooses edit or view state, and vo becomes the form's
            // current bill.
            this.vo = vo;

            // Spreads vo.sqnList onto the detail rows before binding. Save reverses this with
            // SqnMerge.
            StoIoUtil.SqnSplit(this.vo.DetailList, this.vo.sqnList);

            _editAble = editAble;
            BindUI();
            if (editAble) {
                SetEditState();

                // Clears the modified flags after SetEditState, so loading the bill itself does
                // not count as an unsaved change.
                this.vo.StoIo.IsModified = false;
                this.vo.DetailList.IsModified = false;
                sqnOutCtl1.ReadOnly = false;
            } else {
                SetViewState();

                // View mode also locks the size grid, hides the barcode and delete columns,
                // removes the new-item row, and makes the serial panel read-only.
                SetSizeGridEditable(this.gridViewSize);
                this.colSelectBarcode.Visible = false;
                this.colDel.Visible = false;
                this.gridViewSize.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                sqnOutCtl1.ReadOnly = true;
            }
            SetActionButton();

            this.btnStock.Buttons[0].Visible = true;
            // Runs after SetEditState or SetViewState, so these columns end up read-only whichever
            // branch ran.
            ControlUtil.SetColumnEditable(false, this.colHangPriceAmt, this.colHangPriceOfGoods, this.colGoodsNameOfGoods, this.colColor, this.colSizeValue, this.colPrice, this.colAmount, this.colStockQty, this.colLeftQty, this.colProperty1, this.colProperty2, this.colProperty3);
            if (editAble) {
                // Seeds the cache from the loaded rows' own StockQty and Price. Matrix conversion
                // then reuses these values instead of querying stock again.
                foreach (StoIoDetail detail in this.vo.DetailList) {
                    string key = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
                    if (!this.dicStockQty.ContainsKey(key)) {
                        Stock item = new Stock();
                        item.Qty = detail.StockQty;
                        item.OutRouteQty = 0;
                        item.Price = detail.Price;
                        this.dicStockQty.Add(key, item);
                    }
                }
            }
        }

        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        protected void Add() {
            // Starts a blank bill from StoIoManager.NewStoIoMaster("MO", -1) in edit mode. An
            // invalid month only triggers a warning and does not block entry.
            Action = ActionType.Add;
            vo = new StoIoVO();
            vo.StoIo.Copy(StoIoManager.NewStoIoMaster("MO", -1));

            Init(true, vo);

            string message = "";
            if (!StoBizUtil.IsMonthValidDate(vo.BillDate, out message)) {
                CommonTools.ShowWarning(message);
            }
        }

        /// <summary>
        /// Opens a restored VO for adding and subscribes the caller's handler, which SaveAdd
        /// invokes after a successful insert.
        /// </summary>
        protected void AddBackup(StoIoVO obj, DataChangedDelegate dataChangedHandler) {
            Action = ActionType.Add;
            dataChanged += dataChangedHandler;
            Init(true, obj);
        }

        /// <summary>
        /// Adds a bill fixed to the given shop as the outgoing warehouse, and makes the
        /// out-warehouse picker read-only so the shop cannot be changed.
        /// </summary>
        private void Add(Warehouse shop) {
            Action = ActionType.Add;
            Add();
            vo.StoIo.WarehouseId = shop.WarehouseId;
            vo.StoIo.WarehouseNoOfWarehouse = shop.WarehouseNo;
            vo.StoIo.WarehouseNameOfWarehouse = shop.WarehouseName;
            this.txtOutWarehouseNo.ReadOnly = true;
        }


        #endregion

        #region 修改
        /// <summary>
        /// Reloads the bill in edit mode. As in Add, a date warning does not stop editing.
        /// </summary>
        private void Modify(StoIo obj) {
            Action = ActionType.Modify;
            Init(true, obj);

            string message = "";
            if (!StoBizUtil.IsMonthValidDate(vo.BillDate, out message)) {
                CommonTools.ShowWarning(message);
            }
        }

        /// <summary>
        /// Same as Modify, but starts from a restored VO, so no server reload or DeliverNo handling
        /// happens.
        /// </summary>
        private void ModifyBackup(StoIoVO obj, DataChangedDelegate dataChangedHandler) {
            Action = ActionType.Modify;
            dataChanged += dataChangedHandler;
            Init(true, obj);
        }
        #endregion

        #region 审核
        /// <summary>
        /// Audit, AntiAudit, Cancel and View all load the bill read-only and differ only in the
        /// Action they set.
        /// </summary>
        private void Audit(StoIo obj) {
            Action = ActionType.Audit;
            Init(false, obj);
        }
        #endregion

        #region 弃审
        private void AntiAudit(StoIo obj) {
            Action = ActionType.AntiAudit;
            Init(false, obj);
        }
        #endregion

        #region 作废
        private void Cancel(StoIo obj) {
            Action = ActionType.Cancel;
            Init(false, obj);
        }
        #endregion

        #region 浏览
        private void View(StoIo obj) {
            Action = ActionType.View;
            Init(false, obj);
        }
        #endregion

        #region 保存
        [MethodProperty(MethodName = "保存", Sequence = 3)]
        private void Save() {
            // EndEdit commits pending grid edits before the conversion reads the data sources.
            EndEdit();

            try {
                CommonTools.ShowWait("正在进行数据转换...");
                isBatchTriggerDetailChanged = true;
                // If conversion fails, the wait dialog closes, the error is shown, and Save stops
                // before any validation or persistence.
                ConvertToDetailDataSource();
            } catch (Exception ex) {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                return;
            } finally {
                isBatchTriggerDetailChanged = false;
                CommonTools.CloseWait();
            }


            // Totals are recalculated before validation, so ValidateInput sees the converted rows.
            Summary();

            //验证
            if (!StoIoUtil.ValidateInput(vo)) return;

            if (string.IsNullOrEmpty(vo.StoIo.InWarehouseId)) {
                CommonTools.ShowWarning("请输入调入商品的仓库。\r\n");
                return;
            }

            // Rejects a bill whose outgoing and incoming warehouses are the same.
            if (string.Equals(vo.WarehouseId, vo.InWarehouseId)) {
                CommonTools.ShowWarning("调出仓库与调入仓库不能相同。\r\n");
                return;
            }

            string message;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out message)) {
                CommonTools.ShowWarning(message);
                return;
            }

            // Blocks saving while a stock check is running on the outgoing warehouse.
            if (StockCheckManager.IsStockChecking(vo.WarehouseId, out message)) {
                CommonTools.ShowWarning(message);
                return;
            }

            // Gathers the per-row serial numbers back into sqnList just before persistence.
            vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);


            if (Action == ActionType.Add || Action == ActionType.Deliver) {
                SaveAdd();
            } else if (Action == ActionType.Modify) {
                SaveModify();
            }
        }

        private void SaveAdd() {
            // Stamps the current user and time as creator, then rechecks the business date.
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            string message;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out message)) {
                CommonTools.ShowWarning(message);
                return;
            }


            try {
                StoIo newBill = null;
                // The VO is serialized to a temp backup before the insert. The backup is deleted
                // only on success, so it remains if Insert returns false or throws.
                var backupFileName = TempBackup.NewFileName(ModuleName.调出单, GARTEDOR.SelectData.TempBackup.ActionType.新增);
                TempBackup.Serialize(vo, backupFileName);
                if (StoIoHandler.Insert(vo, out newBill)) {
                    TempBackup.Delete(backupFileName);
                    CommonTools.ShowMsg("保存成功！" + SimpleGuideForEdit);
                    SetViewState();

                    if (newBill != null) {
                        this.RefreshView(newBill);
                    }
                    Toolbar.DisableButton("Save");
                    // Bills opened with the Deliver action refresh the shop request form by
                    // RefBillId. Otherwise the list form receives the new bill.
                    if ("Deliver".Equals(this.formParam.Action)) {
                        this.LoadForm("零售管理.店铺申请调货单", "RefreshData", this.vo.StoIo.RefBillId);
                    } else {
                        this.LoadForm(typeof(MoveOutListForm), "RefreshNewData", vo.StoIo);
                    }
                    if (dataChanged != null) {
                        dataChanged(vo.StoIo, ActionEnum.Add);
                    }

                    // A modal form reports OK to its opener, and a non-modal form closes itself.
                    if (this.Modal) {
                        this.DialogResult = DialogResult.OK;
                    } else {
                        Close();
                    }
                }
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
            }
        }

        private void SaveModify() {
            try {
                StoIo newBill = null;
                // Uses the same backup pattern as SaveAdd, tagged as a modification.
                var backupFileName = TempBackup.NewFileName(ModuleName.调出单, GARTEDOR.SelectData.TempBackup.ActionType.修改);
                TempBackup.Serialize(vo, backupFileName);
                if (StoIoHandler.Update(vo, out newBill)) {
                    TempBackup.Delete(backupFileName);
                    CommonTools.ShowMsg("保存成功！" + SimpleGuideForEdit);
                    SetViewState();
                    // The list refresh and dataChanged notification run only when Update returns a
                    // new bill.
                    if (newBill != null) {
                        this.RefreshView(newBill);

                        if ("Deliver".Equals(this.formParam.Action)) {
                            this.LoadForm("零售管理.店铺申请调货单", "RefreshData", this.vo.StoIo.RefBillId);
                        } else {
                            this.LoadForm(typeof(MoveOutListForm), "RefreshData", vo.StoIo);
                        }
                        if (dataChanged != null) {
                            dataChanged(vo.StoIo, ActionEnum.Modify);
                        }
                    }
                    Toolbar.DisableButton("Save");
                    if (this.Modal) {
                        this.DialogResult = DialogResult.OK;
                    } else {
                        Close();
                    }
                }
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
            }
        }

        #endregion

        #region 删除输入
        /// <summary>
        /// 删除输入
        /// </summary>
        [MethodProperty(MethodName = "删除", Image = "Del", Sequence = 10)]
        private void DelRow() {
            // Deletes from the size matrix every row matching the focused row on PGUID, goods no,
            // size value and all three properties. ReseveFor receives the match predicate and an
            // action that removes each match from the same list.
            StoIoDetailView destDetailView = this.gridViewSize.GetRow(this.gridViewSize.FocusedRowHandle) as StoIoDetailView;
            if (destDetailView == null) return;

            ((StoIoDetailViewList)this.gridControl2.DataSource).ReseveFor(eachView => {
                return string.Equals(eachView.PGUID, destDetailView.PGUID) &&
                string.Equals(eachView.ColGoodsNo, destDetailView.ColGoodsNo) &&
                string.Equals(eachView.RowSizeValue, destDetailView.RowSizeValue) &&
                string.Equals(eachView.RowProperty1, destDetailView.RowProperty1) &&
                string.Equals(eachView.RowProperty2, destDetailView.RowProperty2) &&
                string.Equals(eachView.RowProperty3, destDetailView.RowProperty3);
            }, eachView => {
                ((StoIoDetailViewList)this.gridControl2.DataSource).Remove(eachView);
            });
            // Repaints the matrix grid so the removed rows disappear.
            this.gridControl2.RefreshDataSource();
        }
        #endregion

        #region 按钮-更新调入方库存
        [MethodProperty(MethodName = "刷新调入方库存", Image = "Refresh", Sequence = 11.1)]
        private void RefreshStock() {
            try {
                CommonTools.ShowWait("正在刷新调入方库存数量...");
                // Looks up stock in the incoming warehouse for every detail row. StockQty2
                // receives SupplyQty, or 0 when no stock record exists.
                StockManager.BatchGetStock(vo.InWarehouseId, vo.DetailList, (d, s) => {
                    if (s != null) {
                        d.StockQty2 = s.SupplyQty;
                    } else {
                        d.StockQty2 = 0;
                    }
                });
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
                return;
            } finally {
                CommonTools.CloseWait();
            }
        }
        #endregion

        #region 颜色尺码转换为单品
        /// <summary>
        /// Returns at once when size values are off. Only in Default style are detail rows rebuilt
        /// from the matrix, but renumbering runs in every other case.
        /// </summary>
        private void ConvertToDetailDataSource() {
            if (Global.BizParamConfig.IsUseSizevalue == 0) return;

            StoIoDetailList list = (StoIoDetailList)this.DetailSource.DataSource;
            if (style == DisplayStyle.Default) {
                StoIoDetailViewList views = (StoIoDetailViewList)gridControl2.DataSource;

                // Resolves price and stock for each rebuilt row from the cache first, then from
                // StockManager. Found stock is cached. A miss zeroes both fields and is not
                // cached, so the next conversion queries again.
                GetStockQtyHandle<StoIoDetail> handle = detail => {
                    string stockKey = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
                            if (dicStockQty.ContainsKey(stockKey)) {
                                detail.Price = dicStockQty[stockKey].Price;
                                detail.StockQty = dicStockQty[stockKey].SupplyQty;
                            } else {
                                // Relies on the key splitting on '.' into six parts, in the same
                                // order CreateKey received them.
                                string[] ids = stockKey.Split('.');
                                Stock stock;
                                if (StockManager.GetStockByIdColorSize(ids[0], vo.WarehouseId, out stock, ids[1], ids[2], ids[3], ids[4], ids[5])) {
                                    dicStockQty.Add(stockKey, stock);
                                    detail.Price = stock.Price;
                                    detail.StockQty = stock.SupplyQty;
                                } else {
                                    detail.StockQty = 0;
                                    detail.Price = 0;
                                }                                
                            }
                        };

                StoIoDetailList destDetailList = StoIoModeConvert.RestoreToDetail(views, sizes, handle);

                // Join merges the rebuilt rows into the bound detail list with Detail_Changed
                // attached, and the detail grid is rebound to that list.
                list.Join(destDetailList, Detail_Changed);
                this.gridControl1.DataSource = list;
            }

            // SeqId is 1-based: three rows get 1, 2 and 3. Each row is also stamped with the
            // current BillId.
            for (int i = 1; i <= list.Count; i++) {
                list[i - 1].SeqId = i;
                list[i - 1].BillId = vo.BillId;
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 4, FormState = FormStateType.ViewMode)]
        private void Audit() {
            // Commits edits, then applies the date and stock-check gates used by Save. An invalid
            // date is reported with ShowMsg instead of a warning.
            EndEdit();

            string message;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out message)) {
                CommonTools.ShowMsg(message);
                return;
            }

            if (StockCheckManager.IsStockChecking(vo.WarehouseId, out message)) {
                CommonTools.ShowWarning(message);
                return;
            }

            // On success, the message tells the user a move-in bill was generated. Only the master
            // is reloaded through GetOnlyMaster before the list form refreshes.
            if (StoIoHandler.Audit(vo)) {
                message = "审核成功！" + "\r\n\r\n\r\n提示：\r\n系统生成了调入单，需要调入方审核确认。";
                CommonTools.ShowMsg(message);
                SetViewState();

                StoIo newBill = StoIoHandler.GetOnlyMaster(vo.BillId);
                this.RefreshView(newBill);
                this.LoadForm(typeof(MoveOutListForm), "RefreshData", vo.StoIo);
                if (this.Modal) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    Close();
                }
            } else {
                CommonTools.ShowError("保存失败！");
            }
        }
        #endregion

        #region 弃审

        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 5, FormState = FormStateType.ViewMode)]
        private void AntiAudit() {
            // Mirrors Audit, but calls StoIoHandler.UnAudit and reports its own success or failure
            // text.
            EndEdit();

            string message;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out message)) {
                CommonTools.ShowMsg(message);
                return;
            }

            if (StockCheckManager.IsStockChecking(vo.WarehouseId, out message)) {
                CommonTools.ShowWarning(message);
                return;
            }

            if (StoIoHandler.UnAudit(vo)) {
                message = "弃审成功！";
                CommonTools.ShowMsg(message);
                SetViewState();
                StoIo newBill = StoIoHandler.GetOnlyMaster(vo.BillId);
                this.RefreshView(newBill);
                this.LoadForm(typeof(MoveOutListForm), "RefreshData", vo.StoIo);
                if (this.Modal) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    Close();
                }
            } else {
                CommonTools.ShowError("弃审失败！");
            }
        }

        #endregion

    }
}
