/*
 * Lets the user build, edit, view and move a purchase return bill (a StoIo of type "PR") through
 * its save, audit, anti-audit, cancel and account steps. The form can also start the bill from a
 * chosen purchase-in bill. Every path first fills the shared vo and then runs Init, which binds vo
 * to the grids, switches edit or view state and seeds the dicStockQty cache. Save then runs in a
 * fixed order: commit pending edits, fold the size grid back into detail rows, renumber them, run
 * Summary and the checks, merge serial numbers, then insert or update according to
 * formParam.Action. Each toolbar action that succeeds reloads the master, tells the list form to
 * refresh, and ends the dialog or closes the form.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BLL;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.SelectData.SizCross;
using DevExpress.XtraGrid.Columns;

#endregion

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购退货单 - 编辑、新增、复制。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.编辑采购退货单", IsShowInMenu = false, IsPop = true)]
    public partial class PurchReturnOutEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true only while Save converts the size view back into detail rows, and reset in a
        /// finally block even when that conversion throws.
        /// </summary>
        private bool isBatchTriggerDetailChanged = false; // 是否批量触发详细资料保存引起的更新计算
        /// <summary>
        /// Per-item stock cache keyed by StoIoModeConvert.CreateKey. Init seeds it from the detail
        /// rows, and the size-view conversion fills in any key it has not seen yet.
        /// </summary>
        Dictionary<string, Stock> dicStockQty = new Dictionary<string, Stock>(); // 库存数量

        #region Form

        public PurchReturnOutEditForm()
        {
            InitializeComponent();
        }
        private bool _editAble = false;
        int detailChangedCount = 0;

        /// <summary>
        /// Size layout handed to StoIoModeConvert.RestoreToDetail when the size grid is folded back
        /// into detail rows.
        /// </summary>
        private IDictionary<string, string[]> sizes = new Dictionary<string, string[]>();
        /// <summary>
        /// Only when this is DisplayStyle.SizValue does ConvertToDetailDataSource rebuild the
        /// detail list from gridControl2.
        /// </summary>
        private DisplayStyle style = DisplayStyle.General;
        int offSet = 4;
        private string lastestPropertyName = "";
        public PurchReturnOutEditForm(object formParam)
        {
            InitializeComponent();
            // The as-cast gives null for any other argument type, and Save later reads
            // formParam.Action.
            this.formParam = formParam as FormParam;
        }

        #endregion
        #region 事件

        /// <summary>
        /// 退货单编辑载入
        /// </summary>
        private void PruchReturnOutEditForm_Load(object sender, EventArgs e)
        {
            SetActionButton();
            // The handler is removed before it is added, so a repeated Load does not attach
            // bePurchIn_ButtonClick twice.
            gridViewDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewDetail_FocusedRowChanged);
            bePurchIn.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bePurchIn_ButtonClick);
            bePurchIn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bePurchIn_ButtonClick);

            InitData();

            colSalePriceRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Shows the ratio as a percentage with two decimals, so 0.125 displays as 12.50 %.
            colSalePriceRatio.DisplayFormat.FormatString = "{0:p2}";
            new BillDetailGridUtil().SetGridView(gridViewDetail, colSeqId, colGoodsNoOfGoods, colColor, colSizeValue, colProperty1);

            SetUI();
        }

        private void SetUI()
        {
            if (!Global.HasJewelry)
            {
                // Hides every detail column whose Tag is the string "jewelry" when the jewelry
                // feature is off. Columns with a null Tag are left alone.
                foreach (GridColumn item in gridViewDetail.Columns)
                {
                    if (item.Tag != null && item.Tag.ToString() == "jewelry")
                    {
                        item.Visible = false;
                    }
                }
            }

            // A value of 0 turns size entry off, and ConvertToDetailDataSource returns early for
            // the same setting.
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            {
                xtbSizePage.PageVisible = false;
            }

            if (!Global.HasSqn)
            {
                sqnOutCtl1.Visible = false;
            }
        }


        public StoIoDetail CurrentDetail
        {
            get
            {
                // Null when no row has focus or the focused row is not a StoIoDetail.
                return this.gridViewDetail.GetFocusedRow() as StoIoDetail;
            }
        }
        private void gridViewDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Global.HasSqn)
            {
                if (CurrentDetail == null)
                {
                    this.sqnOutCtl1.SetData(null, null, null);
                }
                else
                {
                    // Gives the row an empty serial list on first focus, so the serial control
                    // always receives a list it can add to.
                    if (null == CurrentDetail.SqnDetail)
                        CurrentDetail.SqnDetail = new StoIoSqnDetailList();
                    this.sqnOutCtl1.SetData(vo.StoIo, CurrentDetail, CurrentDetail.SqnDetail);
                }
            }
        }

        /// <summary>
        /// 根据验收入库单生成退货单
        /// </summary>
        private void bePurchIn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            StoIo vo = null;
            // Opens the bill picker limited to "PI" bills. Nothing happens if the user cancels.
            if (GARTEDOR.SelectData.SelectStoIoForm.Show(this, "验收入库单", out vo, "PI"))
            {
                Return(vo);
                GridStyleController.IsAutoAddNew = true;
            }
        }

        #endregion

        #region 资源绑定

        private void BindUI()
        {
            // 绑定数据源找不到跳转必须重新绑定数据源
            InitDataSource();

            // Re-points both binding sources at the current vo, so this must run again whenever vo
            // is replaced.
            MasterSource.DataSource = vo.StoIo;
            DetailSource.DataSource = vo.DetailList;
            // Each handler is detached before it is attached, so a repeated BindUI does not fire
            // Master_Changed or Detail_Changed twice for one change.
            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);
            vo.StoIo.Changed -= new StoIo.ChangedHandler(Master_Changed);
            vo.StoIo.Changed += new StoIo.ChangedHandler(Master_Changed);
            foreach (StoIoDetail detail in vo.DetailList)
            {
                detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
                detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
            }
        }

        #endregion
        #region 初始化页面

        /// <summary>
        /// 绑定页面
        /// </summary>
        private void Init(bool editAble, StoIo obj)
        {
            // Reloads the bill from its BillId and Version. If nothing comes back, the form stays
            // as it was and no error is shown.
            StoIoVO vo = StoIoUtil.GetVOByBillIdForOut(obj.BillId, obj.Version, editAble);
            if (vo == null) return;
            Init(editAble, vo);
        }

        /// <summary>
        /// 显示页面
        /// </summary>
        /// <param name="editAble">是否允许编辑</param>
        /// <param name="myvo">单据数据对象</param>
        private void Init(bool editAble, StoIoVO myvo)
        {
            this.vo = myvo;
            _editAble = editAble;

            // Serial numbers are split onto the detail rows before binding, and Save merges them
            // back with SqnMerge.
            StoIoUtil.SqnSplit(this.vo.DetailList, this.vo.sqnList); //分离序列号

            BindUI();

            if (editAble)  // 编辑模式
            {
                SetEditState();
                // Both flags are cleared after SetEditState, so a freshly loaded bill starts out
                // unmodified.
                vo.StoIo.IsModified = false;
                vo.DetailList.IsModified = false;
                ControlUtil.SetColumnEditable(true, colQty, colDelRow); // 这两列具有编辑权限
                sqnOutCtl1.ReadOnly = false;
            }
            else // 显示模式
            {
                SetViewState();
                colDelRow.Visible = false;
                colStockQty.Visible = false;
                colSelectBarcode.Visible = false;
                this.gridViewSize.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                // In view mode both the detail grid and the material grid are locked column by
                // column.
                ControlUtil.SetColumnEditable(false, colGoodsNoOfGoods, colColor, colSizeValue, colReturnPrice, colReturnAmount, colGoodsNameOfGoods, colProperty1, colProperty2, colProperty3);
                ControlUtil.SetColumnEditable(false, colGoodsNoOfGoods1, colProperty_1, colProperty_2, colProperty_3, colProperty_4, colProperty_5, colProperty_6, colProperty_7, colProperty_8, colProperty_9, colProperty_10, colProperty_11, colProperty_12, colProperty_13, colProperty_14, colProperty_15, colProperty_16, colProperty_17, colProperty_18, colProperty_19, colProperty_20, colRemark1);//面辅料列表
                this.sqnOutCtl1.ReadOnly = true;
            }

            SetActionButton();
            rptnStock.Buttons[0].Visible = true;
            // These columns are read-only in both modes, since their values are derived or looked
            // up rather than typed.
            ControlUtil.SetColumnEditable(false, colColor, colSizeValue, colProperty1, colProperty2, colProperty3, colReturnAmount, colGoodsNameOfGoods, colStockQty, colHangPriceOfGoods);
            if (editAble)
            {
                // Seeds the stock cache from the loaded rows, in edit mode only. When two rows
                // share a key, the first row's StockQty and Price are kept.
                foreach (StoIoDetail detail in this.vo.DetailList)
                {
                    string key = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
                    if (!dicStockQty.ContainsKey(key))
                    {
                        Stock stock = new Stock();
                        stock.Qty = detail.StockQty;
                        stock.OutRouteQty = 0;
                        stock.Price = detail.Price;
                        dicStockQty.Add(key, stock);
                    }
                }
            }
        }

        #endregion
        #region 数据操作

        /// <summary>
        /// 添加单据
        /// </summary>
        protected void Add()
        {
            vo = new StoIoVO();
            // The new master is made as type "PR" with -1 as its second argument.
            vo.Copy(GARTEDOR.CommonData.StoIoManager.NewStoIoMaster("PR", -1));
            GridStyleController.IsAutoAddNew = true;
            Init(true, vo);
            // BindUI runs again after Init here, and its detach-then-attach handlers keep each
            // event subscribed once.
            BindUI();
            beSupplierName.Properties.Buttons[0].Visible = true;
            beSupplierName.ReadOnly = false;

            ControlUtil.SetColumnEditable(true, colGoodsNoOfGoods, colReturnPrice, colQty, colDelRow);
            string message = "";
            // An invalid month only warns. The bill still opens for editing, and Save checks the
            // business date again.
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(vo.BillDate, out message))
            {
                CommonTools.ShowWarning(message);
            }
        }
        /// <summary>
        /// 创建应付账款对象
        /// </summary>
        /// <returns></returns>
        private Payable CreatePayable()
        {
            Payable payable = new Payable();
            // Each payable gets a fresh GUID as its key and starts with state flag "OP".
            payable.PayableId = Guid.NewGuid().ToString();
            payable.StateFlag = "OP";
            payable.SupplierId = vo.StoIo.SupplierId;
            payable.BillId = vo.StoIo.BillId;
            payable.CreatedBy = Global.User.EmpName;
            payable.CreatedTime = Global.Now;
            payable.EstaDate = Global.Now;
            if (vo.StoIo.IoTypeFlag == "PR")
            {
                payable.BizBillTypeFlag = "PR";
            }
            // A return lowers what is owed, so the amount is stored negated. A bill Amount of 500
            // gives EstaMoney -500, and MatchedMoney is also -500.
            payable.EstaMoney = -vo.StoIo.Amount;
            payable.MatchedMoney = payable.EstaMoney;
            return payable;
        }

        /// <summary>
        /// 修改单据
        /// </summary>
        private void Modify(StoIo obj)
        {
            GridStyleController.IsAutoAddNew = true;
            Init(true, obj);
            beSupplierName.Properties.Buttons[0].Visible = true;
            beSupplierName.ReadOnly = false;

            string message = "";
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(vo.BillDate, out message))
            {
                CommonTools.ShowWarning(message);
            }
        }
        /// <summary>
        /// 立账单据
        /// </summary>
        /// <param name="obj"></param>
        private void Account(StoIo obj)
        {
            // Account, Audit, AntiAudit, Cancel and View all load the bill read-only. The matching
            // toolbar method then works on vo.
            Init(false, obj);
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        private void Audit(StoIo obj)
        {
            Init(false, obj);
        }
        /// <summary>
        /// 弃审单据
        /// </summary>
        private void AntiAudit(StoIo obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// 作废单据
        /// </summary>
        private void Cancel(StoIo obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// 查看单据详细
        /// </summary>
        private void View(StoIo obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// 根据验收入库单生成退货单
        /// </summary>
        protected void Return(StoIo obj)
        {
            vo = new StoIoVO();
            // The header is copied from the purchase-in bill, then given its own new BillId so the
            // detail rows created below point at the return, not at the source.
            vo.StoIo.Copy(NewStoIo(obj));
            vo.StoIo.BillId = Sequence.NewKey();

            // From here on vo is already the new bill, so on failure the form is left holding a
            // header with no detail rows.
            StoIoVO voPurchIn = StoIoUtil.GetVOByBillIdForOut(obj.BillId, obj.Version, true);
            if (voPurchIn == null)
            {
                CommonTools.ShowWarning("获取验收入库单失败！");
                return;
            }

            vo.DetailList.Clear();
            StoIoDetail newDetail;
            foreach (StoIoDetail stoIoDetail in voPurchIn.DetailList)
            {
                // Only quantity not yet returned is carried over. Qty 10 with ReturnQty 3 gives a
                // row of 7, and Qty 5 with ReturnQty 5 is skipped.
                if (stoIoDetail.Qty - stoIoDetail.ReturnQty <= 0)
                {
                    continue;
                }
                newDetail = NewStoIoDetail(stoIoDetail);
                vo.DetailList.Add(newDetail);
                newDetail.Changed -= new GARTEDOR.MOD.StoIoDetail.ChangedHandler(Detail_Changed);
                newDetail.Changed += new GARTEDOR.MOD.StoIoDetail.ChangedHandler(Detail_Changed);
            }

            // Runs on the freshly built rows before Summary and before Init binds them.
            GARTEDOR.SelectData.StockManager.AnalyseCostPrice(vo.WarehouseId, vo.DetailList, vo.IoTypeFlag); // 包含库存分析方法            

            Summary();
            Init(true, vo);
        }

        /// <summary>
        /// 根据验收入库单内容生成新的退货单
        /// </summary>
        /// <param name="stoio">验收入库单对象</param>
        /// <returns>退货单对象</returns>
        private StoIo NewStoIo(StoIo stoio)
        {
            StoIo returnStoIo = new StoIo();
            returnStoIo.Copy(GARTEDOR.CommonData.StoIoManager.NewStoIoMaster("PR", -1));
            returnStoIo.WarehouseId = stoio.WarehouseId;
            returnStoIo.WarehouseNoOfWarehouse = stoio.WarehouseNoOfWarehouse;
            returnStoIo.WarehouseNameOfWarehouse = stoio.WarehouseNameOfWarehouse;
            returnStoIo.SupplierId = stoio.SupplierId;
            returnStoIo.SupplierNoOfSupplier = stoio.SupplierNoOfSupplier;
            returnStoIo.SupplierNameOfSupplier = stoio.SupplierNameOfSupplier;
            returnStoIo.SaleType = stoio.SaleType;
            returnStoIo.SaleTypeName = SaleType.GetSaleTypeName(returnStoIo.SaleType);
            // RefBillId and ReturnBillNo link the return back to the purchase-in bill it came
            // from.
            returnStoIo.RefBillId = stoio.BillId;
            returnStoIo.ReturnBillNo = stoio.BillNo;
            return returnStoIo;
        }

        /// <summary>
        /// 根据验收入库单明细内容生成新的退货单
        /// </summary>
        /// <param name="stoIoDetailRow">验收入库单明细对象</param>
        /// <returns>退货单明细对象</returns>
        private StoIoDetail NewStoIoDetail(StoIoDetail stoIoDetailRow)
        {
            StoIoDetail returnDetail = GARTEDOR.CommonData.StoIoManager.NewStoIoDetail(vo.StoIo.BillId);
            // The source DetailId is stored both as RefDetailId and as ReturnDetailId.
            returnDetail.RefDetailId = stoIoDetailRow.DetailId;
            returnDetail.GoodsId = stoIoDetailRow.GoodsId;
            returnDetail.GoodsNoOfGoods = stoIoDetailRow.GoodsNoOfGoods;
            returnDetail.GoodsNameOfGoods = stoIoDetailRow.GoodsNameOfGoods;
            returnDetail.Color = stoIoDetailRow.Color;
            returnDetail.ReturnDetailId = stoIoDetailRow.DetailId;
            returnDetail.SizeValue = stoIoDetailRow.SizeValue;
            returnDetail.Property1 = stoIoDetailRow.Property1;
            returnDetail.Property2 = stoIoDetailRow.Property2;
            returnDetail.Property3 = stoIoDetailRow.Property3;
            // Price starts at 0 while the source price moves into SalePrice. Because of this,
            // Amount and TaxAmount below always start at 0.
            returnDetail.Price = 0;
            returnDetail.SalePrice = stoIoDetailRow.Price;
            returnDetail.Qty = stoIoDetailRow.Qty - stoIoDetailRow.ReturnQty;
            returnDetail.Amount = Math.Round(returnDetail.Price * returnDetail.Qty, 2);
            returnDetail.TaxRate = stoIoDetailRow.TaxRate;
            // Backs the tax out of a tax-inclusive amount. For example, Amount 113 at rate 0.13
            // gives 113 / 1.13 × 0.13 = 13.00.
            returnDetail.TaxAmount = Math.Round(returnDetail.Amount / (1 + returnDetail.TaxRate) * returnDetail.TaxRate, 2);
            returnDetail.ReturnQtyOfI = stoIoDetailRow.ReturnQty;
            returnDetail.QtyOfI = stoIoDetailRow.Qty;
            // LeftQty starts equal to the returnable quantity, while QtyOfI and ReturnQtyOfI keep
            // the source bill's original and already-returned figures.
            returnDetail.LeftQty = stoIoDetailRow.Qty - stoIoDetailRow.ReturnQty;
            returnDetail.HangPriceOfGoods = stoIoDetailRow.HangPriceOfGoods;
            return returnDetail;
        }

        /// <summary>
        /// 根据采购单单号获取采购单VO
        /// </summary>
        private PurchOrderVO GetPurchOrderVO(string orderId)
        {
            PurchOrderRequest purchOrderRequest = new PurchOrderRequest();
            purchOrderRequest.ActionMode = PurchOrderRequest.ActionType.FillDetail;
            purchOrderRequest.PkId = orderId;
            PurchOrderVO orderVO = null;
            Response<PurchOrderVO> purchOrderResponse = Rpc.Call<PurchOrderVO>(purchOrderRequest);
            // When the call fails, the error is shown, the form drops to view state and the caller
            // gets null, so callers must check for null.
            if (purchOrderResponse.IsDone)
            {
                orderVO = purchOrderResponse.Value;
                return orderVO;
            }
            else
            {
                CommonTools.ShowError(purchOrderResponse.Exception);
                SetViewState();
                return null;
            }
        }

        /// <summary>
        /// 根据采购单VO获取商品编号列表
        /// </summary>
        private List<string> GetGoodsIdList(PurchOrderVO orderVO)
        {
            List<string> goodsIdList = new List<string>();
            foreach (PurchOrderDetail detail in orderVO.PurchOrderDetail)
            {
                // Removes duplicate goods IDs and keeps the order in which each ID first appears.
                if (goodsIdList.Contains(detail.GoodsId)) continue;
                else goodsIdList.Add(detail.GoodsId);
            }
            return goodsIdList;
        }

        private void EndEdit()
        {
            // Moving focus to the title label takes it off any open grid editor, so the typed cell
            // value is committed before the binding sources end their edits.
            lblTitle.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 3)]
        private void Save()
        {
            EndEdit();
            try
            {
                CommonTools.ShowWait("正在进行数据转换...");
                isBatchTriggerDetailChanged = true;
                // Must come before Summary and ValidateInput, so that quantities typed in the size
                // grid are already present as detail rows.
                ConvertToDetailDataSource();
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                return;
            }
            finally
            {
                isBatchTriggerDetailChanged = false; // 最终始终复位
                CommonTools.CloseWait();
            }

            Summary();
            if (!ValidateInput()) return;

            string message;
            if (!GARTEDOR.CommonData.StoBizUtil.IsValidBizDate(vo.StoIo, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }
            // Serial numbers split off in Init are put back into vo.sqnList just before the bill
            // is written.
            vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList); //合并序列号
            // The action comes from formParam. When it is neither "Add" nor "Modify", Save stops
            // here without writing anything.
            if (formParam.Action == "Add")
            {
                SaveAdd();
            }
            else if (formParam.Action == "Modify")
            {
                SaveModify();
            }
        }

        private void ConvertToDetailDataSource()
        {
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            { return; }
            // Assumes DetailSource is bound to a StoIoDetailList, which BindUI sets up through
            // vo.DetailList.
            StoIoDetailList originalList = (StoIoDetailList)DetailSource.DataSource;
            if (style == DisplayStyle.SizValue)
            {
                StoIoDetailViewList list = (StoIoDetailViewList)gridControl2.DataSource;
                StoIoDetailList listTemp = StoIoModeConvert.RestoreToDetail(list, sizes, new GetStockQtyHandle<StoIoDetail>(
                    delegate(StoIoDetail detail)
                    {
                        string key = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
                        if (dicStockQty.ContainsKey(key))
                        {
                            // A cached key supplies SupplyQty as the stock figure, together with
                            // the cached price.
                            detail.StockQty = dicStockQty[key].SupplyQty;
                            detail.Price = dicStockQty[key].Price;
                        }
                        else
                        {
                            // The key is split on '.' and read as six parts, in the same order the
                            // values are passed to CreateKey: goods no, color, size, then three
                            // properties.
                            string[] tempArray = key.Split(new char[1] { '.' });
                            Stock stock;
                            if (GARTEDOR.SelectData.StockManager.GetStockByIdColorSize(tempArray[0], vo.WarehouseId, out stock, tempArray[1], tempArray[2], tempArray[3], tempArray[4], tempArray[5]))
                            {
                                // A stock record found in the warehouse is cached, so later rows
                                // with the same key skip the lookup. When nothing is found, the
                                // row gets 0 for both stock and price.
                                dicStockQty.Add(key, stock);
                                detail.Price = stock.Price; detail.StockQty = stock.SupplyQty;
                            }
                            else
                            {
                                detail.StockQty = 0;
                                detail.Price = 0;
                            }
                        }
                    }
                    ));
                // Rows rebuilt from the size grid are merged into the bound list, and
                // Detail_Changed is wired to them.
                originalList.Join(listTemp, new StoIoDetail.ChangedHandler(Detail_Changed));
                gridControl1.DataSource = originalList;
            }
            // 序号  不判断是否存在，重新全部归类
            int seq = 1;
            // Every row is renumbered from 1 and stamped with the bill's ID, whatever it held
            // before. Three rows become 1, 2 and 3.
            for (; seq <= originalList.Count; seq++)
            {
                originalList[seq - 1].SeqId = seq;
                originalList[seq - 1].BillId = vo.BillId;
            }
        }

        /// <summary>
        /// 保存新增的单据
        /// </summary>
        private void SaveAdd()
        {
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            string message;
            if (!GARTEDOR.CommonData.StoBizUtil.IsValidBizDate(vo.StoIo, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }
            StoIo outObj = null;
            // Only a successful insert continues. On failure the form stays in edit mode with its
            // data intact.
            if (StoIoHandler.Insert(vo, out outObj))
            {
                CommonTools.ShowMsg("保存成功！\r\n\r\n\r\n提示：\r\n保存后，只对库存的待发货数量有影响，只有审核后才对正式库存有影响。\r\n审核前不会对供应商的账款数据产生影响。");
                SetViewState();
                if (outObj != null)
                {
                    RefreshView(outObj);
                    // A new bill asks the list form for "RefreshNewData", while SaveModify asks
                    // the source form for "RefreshData".
                    LoadForm(typeof(PurchReturnOutListForm), "RefreshNewData", new object[] { vo.StoIo });
                }
                Toolbar.DisableButton(new string[] { "Save" });

                // Setting DialogResult closes a form shown modally. A form that is not modal is
                // closed directly.
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// 保存更改的单据
        /// </summary>
        private void SaveModify()
        {
            StoIo outObj = null;
            if (StoIoHandler.Update(vo, out outObj))
            {
                CommonTools.ShowMsg("保存成功！\r\n\r\n\r\n提示：\r\n保存后，只对库存的待发货数量有影响，只有审核后才对正式库存有影响。\r\n审核前不会对供应商的账款数据产生影响。");
                SetViewState();
                if (outObj != null)
                {
                    RefreshView(outObj);
                    // The form to refresh is taken from formParam.SourceForm, so modify mode needs
                    // that to be set.
                    LoadForm(formParam.SourceForm.GetType(), "RefreshData", new object[] { vo.StoIo });
                }
                Toolbar.DisableButton(new string[] { "Save" });
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// 立账
        /// </summary>
        [MethodProperty(MethodName = "立账", Sequence = 4, Image = "Reset", FormState = FormStateType.Account)]
        private void Account()
        {
            Payable payable = CreatePayable();
            string message = "";
            // The prompt shows -EstaMoney, which is the bill amount as a positive number.
            // Answering No stops the action before anything is written.
            message = string.Format("退货费{0}元将累加到供应商{1}的结余款中，是否确定立账？", -payable.EstaMoney, payable.SupplierNameOfS);
            if (MessageBox.Show(message, "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            if (StoIoHandler.Account(vo))
            {
                CommonTools.ShowMsg("立账成功！");
                // Reloads only the master after success, so the screen shows the state the server
                // saved.
                StoIo refObj = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(refObj);
                Toolbar.HideButton(new string[] { "Account" });
                LoadForm(typeof(PurchReturnOutListForm), "RefreshData", new object[] { vo.StoIo });
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError("保存失败。");
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 5, FormState = FormStateType.Account)]
        private void Audit()
        {
            EndEdit();
            string message;
            if (!GARTEDOR.CommonData.StoBizUtil.IsValidBizDate(vo.StoIo, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            // Auditing is blocked while the bill's warehouse is under a stock check. AntiAudit and
            // Cancel apply the same rule.
            if (CommonData.StockCheckManager.IsStockChecking(vo.WarehouseId, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            if (StoIoHandler.Audit(vo))
            {
                CommonTools.ShowMsg("审核成功");
                SetViewState();
                // The form drops to view state and reloads the master before the list form is told
                // to refresh.
                RefreshView(StoIoHandler.GetOnlyMaster(vo.BillId));
                Toolbar.DisableButton(new string[] { "Audit" });
                LoadForm(typeof(PurchReturnOutListForm), "RefreshData", new object[] { vo.StoIo });
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
                CommonTools.ShowMsg("保存失败");
        }

        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 6, FormState = FormStateType.Account)]
        private void AntiAudit()
        {
            EndEdit();
            string message;
            if (!GARTEDOR.CommonData.StoBizUtil.IsValidBizDate(vo.StoIo, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            if (CommonData.StockCheckManager.IsStockChecking(vo.WarehouseId, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            // Same order of steps as Audit: commit edits, check the business date, check for a
            // stock check, then call the handler.
            if (StoIoHandler.UnAudit(vo))
            {
                CommonTools.ShowMsg("弃审成功");
                SetViewState();

                StoIo refObj = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(refObj);
                Toolbar.DisableButton(new string[] { "AntiAudit" });
                LoadForm(typeof(PurchReturnOutListForm), "RefreshData", new object[] { vo.StoIo });
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError("弃审失败！");
            }
        }

        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 7)]
        private void Cancel()
        {
            EndEdit();
            string message;
            if (!GARTEDOR.CommonData.StoBizUtil.IsValidBizDate(vo.StoIo, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            if (CommonData.StockCheckManager.IsStockChecking(vo.WarehouseId, out message))
            {
                CommonTools.ShowWarning(message);
                return;
            }

            // Cancelling follows the same checks as Audit and AntiAudit, then disables its own
            // button and refreshes the list form.
            if (StoIoHandler.Cancel(vo))
            {
                CommonTools.ShowMsg("作废成功");
                SetViewState();
                StoIo refObj = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(refObj);
                Toolbar.DisableButton(new string[] { "Cancel" });
                LoadForm(typeof(PurchReturnOutListForm), "RefreshData", new object[] { vo.StoIo });
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError("作废失败");
            }
        }

        #endregion
    }
}
