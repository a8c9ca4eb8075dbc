/*
 * Edits one retail special-price promotion bill in a modal dialog. The header is bound through
 * MasterSource, the detail rows through DetailSource and the grid, and the chosen stores through
 * the warehouse tree. A static Show* method builds the form, loads or seeds the value object,
 * binds it, limits the toolbar to the allowed actions, then shows the dialog. OnLoad fetches the
 * lookup lists, and for a new bill CreateBill then fills in defaults. Save, Audit, AntiAudit and
 * Cancel set the status fields and go through DoSave. DoSave validates locally, checks for
 * overlaps on the server, saves, rebinds the returned object and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.SalesUI.RetailPromotion
{
    /// <summary>
    /// 新增零售特价促销单。
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.编辑零售特价促销单", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.Common)]
    public partial class RetailSpePromotionEditForm : BillBaseForm, IGoodsRefInfoUser
    {
        /// <summary>
        /// 用于设置网格内的移动规则。
        /// </summary>
        private GridViewHelper helper;

        /// <summary>
        /// 零售特价促销单的值对象。
        /// </summary>
        private RetailSpePromotionVO vo;

        /// <summary>
        /// 促销类型。
        /// </summary>
        private Dictionary<string, RetailPromotionType> _dicRetailPromotionType = new Dictionary<string, RetailPromotionType>();

        /// <summary>
        /// Set by Show before ShowDialog and read in OnLoad, which decides whether CreateBill seeds
        /// default header values.
        /// </summary>
        private bool _isAdd = false;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public RetailSpePromotionEditForm()
        {
            // The designer builds the grid and its columns first, so the helper below has a view
            // to attach to.
            InitializeComponent();
            this.helper = new GridViewHelper();
            // Binds the helper to the view once; ResetColoumnVisiblely later calls SortGridColumn
            // on the same view whenever column visibility changes.
            this.helper.BindForSort(this.gvList);
        }

        /// <summary>
        /// 窗体加载事件。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also runs OnLoad, so it stops here before any remote call is made.
            if (ControlUtil.IsDesignMode(this)) return;

            // One Load request returns a pack holding all three lookup lists the form needs:
            // promotion types, promotion ranges and special-price types.
            Response<DataPack> response = Rpc.Call<DataPack>(new RetailSpePromotionRequest() { ActinMode = RetailSpePromotionRequest.ActionType.Load });
            if (response.IsDone)
            {
                DataPack pack = response.Value;
                RetailPromotionTypeList retailPromotionTypeList = pack["RetailPromotionTypeList"] as RetailPromotionTypeList;
                // Keys each promotion type by its id, so CreateBill can look up the display name
                // of the default type.
                CommonTools.BindDictionary(_dicRetailPromotionType, retailPromotionTypeList, delegate(RetailPromotionType item, out string key, out RetailPromotionType value) { key = item.PromotionTypeId; value = item; });

                RetailPromotionRangeList retailPromotionRangeList = pack["RetailPromotionRangeList"] as RetailPromotionRangeList;
                // Fills the range combo. It stores RangeId as the value and shows RangeName,
                // matching the RangeId binding set up in the designer.
                cmbProRange.Bind(retailPromotionRangeList, delegate(RetailPromotionRange obj, out object value, out string text) { value = obj.RangeId; text = obj.RangeName; });

                RetailSpePriceTypeList retailSpePriceTypeList = pack["RetailSpePriceTypeList"] as RetailSpePriceTypeList;
                // Fills the price-type editor used by the grid column, so the SpePriceTypeId of
                // each row is shown by its name.
                ControlUtil.BindImageComboBox(cmbSpePriceType, retailSpePriceTypeList, delegate(RetailSpePriceType obj, out object value, out string text) { value = obj.SpePriceTypeId; text = obj.SpePriceTypeName; });
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                this.DialogResult = DialogResult.Cancel; //设置DialogResult为Cancel可关闭窗体.
                return;
            }
            // Runs only after the lookups are loaded, because CreateBill reads
            // _dicRetailPromotionType.
            if (this._isAdd)
            {
                // Show has already set vo and called BindUI by this point, so CreateBill
                // overwrites the header fields of the copied object and binds again.
                CreateBill();
            }
        }

        private void CreateBill()
        {
            // Show normally supplies vo already; the null check creates a fresh one only if OnLoad
            // runs without it.
            if (vo == null) vo = new RetailSpePromotionVO();
            // A new key is assigned here, and later detail and warehouse rows copy this BillId.
            vo.RetailSpePromotion.BillId = Sequence.NewKey();
            vo.RetailSpePromotion.CreatedBy = Global.User.EmpName;
            vo.RetailSpePromotion.CreatedTime = Global.Now;
            vo.RetailSpePromotion.BillDate = Global.Now;
            vo.RetailSpePromotion.BeginDate = Global.Now;
            // The promotion defaults to a window from now until three days later. ValidateInput
            // rejects it only if BeginDate is after EndDate.
            vo.RetailSpePromotion.EndDate = Global.Now.AddDays(3);
            vo.RetailSpePromotion.IsStop = 0;
            vo.RetailSpePromotion.IsIntegral = 1;

            // New bills default to the goods range, which drives which grid columns appear in
            // ResetColoumnVisiblely.
            vo.RetailSpePromotion.RangeId = RetailSpeRanges.RANGE_GOOGS;
            vo.RetailSpePromotion.PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_LSTJ;
            // The Dictionary indexer throws if the Load pack did not include this promotion type,
            // so the server list must contain it.
            vo.RetailSpePromotion.PromotionTypeNameOfP = _dicRetailPromotionType[RetailPromotionTypes.RETAIL_PRO_LSTJ].ToString();
            // NA with the text 未审核 is the unaudited state. Audit moves it to OP, Cancel to CC, and
            // AntiAudit back to NA.
            vo.RetailSpePromotion.StatusFlag = "NA";
            vo.RetailSpePromotion.StateNameOfO = "未审核";
            // The defaults are no change of the user's, so closing the untouched bill does not ask.
            vo.RetailSpePromotion.IsModified = false;
            // Rebinds, so the sources and event handlers point at the values just set.
            BindUI();
        }

        /// <summary>
        /// Can run several times: from Show, from CreateBill and after each successful save. Each
        /// pass re-points the sources at the current vo.
        /// </summary>
        private void BindUI()
        {
            this.MasterSource.DataSource = this.vo.RetailSpePromotion;
            this.DetailSource.DataSource = this.vo.DetailList;
            // Removing before adding keeps exactly one Master_Changed subscription, however many
            // times BindUI runs on the same object.
            vo.RetailSpePromotion.Changed -= Master_Changed;
            this.vo.RetailSpePromotion.Changed += Master_Changed;
            foreach (var item in vo.DetailList)
            {
                // The same remove-then-add pattern stops a row that is bound again from firing
                // Detail_Changed twice per change.
                item.Changed -= Detail_Changed;
                item.Changed += Detail_Changed;
                // Replays the price-type event for each loaded row to set column editability. The
                // columns are shared, so the last row's type decides the state. The handler calls
                // Equals on SpePriceTypeId, so every loaded row must have a type.
                Detail_Changed(item, RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId);
            }
            // Re-subscribed with the same guard, so a moving grid cursor calls the handler once.
            DetailSource.PositionChanged -= DetailSource_PositionChanged;
            DetailSource.PositionChanged += DetailSource_PositionChanged;

            // These columns only display data copied from the chosen goods by SetGoods or a scan,
            // so they are locked against direct editing.
            ControlUtil.SetColumnEditable(false, this.colGoodsNameOfG, this.colGoodsTypeNameOfT, this.colBrandNameOfB, this.colUnitOfG, this.colRetailPriceOfG);

            // Applies the column set for the current range once the data is bound.
            ResetColoumnVisiblely(vo.RetailSpePromotion.RangeId);
        }

        /// <summary>
        /// Chooses the grid columns for the range. Goods range shows goods number, name, tag price,
        /// brand, type and unit. Goods-type range shows only the type picker column. Brand range
        /// shows only the brand picker column. Price type, price, rate, remark and delete columns
        /// are never touched here.
        /// </summary>
        private void ResetColoumnVisiblely(string rangeId)
        {
            // With no range yet, only the two picker columns are hidden. The method returns
            // without sorting.
            if (string.IsNullOrEmpty(rangeId))
            {
                this.colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;
            }
            else
            {
                if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS))
                {
                    this.colGoodsNoOfG.Visible
                        = this.colGoodsNameOfG.Visible
                        = this.colRetailPriceOfG.Visible
                        = this.colBrandNameOfB.Visible
                        = this.colGoodsTypeNameOfT.Visible
                        = this.colUnitOfG.Visible
                        = true;

                    this.colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;
                }

                if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))
                {
                    this.colGoodsTypeNameOfGt.Visible = true;
                    this.colBrandNameOfBr.Visible
                        = this.colGoodsNoOfG.Visible
                        = this.colGoodsNameOfG.Visible
                        = this.colRetailPriceOfG.Visible
                        = this.colBrandNameOfB.Visible
                        = this.colGoodsTypeNameOfT.Visible
                        = this.colUnitOfG.Visible
                        = false;
                }

                if (rangeId.Equals(RetailSpeRanges.RANGE_BRAND))
                {
                    this.colBrandNameOfBr.Visible = true;
                    this.colGoodsTypeNameOfGt.Visible
                        = this.colGoodsNoOfG.Visible
                        = this.colGoodsNameOfG.Visible
                        = this.colRetailPriceOfG.Visible
                        = this.colBrandNameOfB.Visible
                        = this.colGoodsTypeNameOfT.Visible
                        = this.colUnitOfG.Visible
                        = false;
                }
                // Runs for any non-empty range, including one that matches none of the three cases
                // and leaves visibility unchanged.
                helper.SortGridColumn(this.gvList);
            }
        }

        /// <summary>
        /// Editability is set per column, not per cell. As the cursor moves, the columns are
        /// switched to match the focused row's price type.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // With no rows, Current is not a detail, and reading SpePriceTypeId below would fail.
            if (vo.DetailList.Count == 0) return;
            RetailSpePromotionDetail detail = DetailSource.Current as RetailSpePromotionDetail;
            // Discount type (ZK): the rate is entered and the price is locked. Special-price type
            // (TJ) is the reverse. Any other type leaves the columns as they were.
            if (RetailSpePriceTypes.SPE_PRICE_ZK.Equals(detail.SpePriceTypeId))
            {
                ControlUtil.SetColumnEditable(false, colSpePrice);
                ControlUtil.SetColumnEditable(true, colCuteRate);
            }
            if (RetailSpePriceTypes.SPE_PRICE_TJ.Equals(detail.SpePriceTypeId))
            {
                ControlUtil.SetColumnEditable(true, colSpePrice);
                ControlUtil.SetColumnEditable(false, colCuteRate);
            }

            // Tells listeners the goods id of the newly focused row.
            RaiseNewGoodsIdEvent();
        }

        /// <summary>
        /// Only a range change matters on the header. Every other flag falls through to the default
        /// case and is ignored.
        /// </summary>
        private void Master_Changed(RetailSpePromotion src, RetailSpePromotion.EventFlag flag)
        {
            switch (flag)
            {
                case RetailSpePromotion.EventFlag.FldRangeId:
                    // Existing rows hold a goods, type or brand id for the old range, so they are
                    // all dropped when the range changes.
                    vo.DetailList.Clear();
                    this.ResetColoumnVisiblely(src.RangeId);

                    if (RetailSpeRanges.RANGE_GOOGS.Equals(src.RangeId))
                    {
                        // The barcode scan and goods-information buttons only make sense when rows
                        // are individual goods, so they are shown only for that range.
                        this.Toolbar.ShowButton("ScanBarcode", "GoodsInfo", "RefGoodsInfo");
                    }
                    else
                    {
                        this.Toolbar.HideButton("ScanBarcode", "GoodsInfo", "RefGoodsInfo");
                    }
                    break;
                default:
                    break;
            }
        }

        private void Detail_Changed(RetailSpePromotionDetail src, RetailSpePromotionDetail.EventFlag flag)
        {
            switch (flag)
            {
                // A goods number typed into the cell is resolved to a goods record. SetGoods then
                // fills the row, or blanks it when no goods matches.
                case RetailSpePromotionDetail.EventFlag.FldGoodsNoOfG:
                    if (string.IsNullOrEmpty(src.GoodsNoOfG))
                    {
                        // An empty number is ignored. SetGoods assigns an empty number when it
                        // blanks a row, so a repeated event for that assignment stops here.
                        return;
                    }
                    Goods goods;
                    if (SelectGoodsForm.GetByGoodsNo(src.GoodsNoOfG, out goods))
                    {
                        SetGoods(goods, src);
                    }
                    else
                    {
                        SetGoods(null, src);
                    }
                    break;
                case RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId:
                    // The same switch as in DetailSource_PositionChanged, run when the type of a
                    // row is edited rather than when the cursor moves.
                    if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK))
                    {
                        ControlUtil.SetColumnEditable(false, colSpePrice);
                        ControlUtil.SetColumnEditable(true, colCuteRate);
                    }
                    if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_TJ))
                    {
                        ControlUtil.SetColumnEditable(true, colSpePrice);
                        ControlUtil.SetColumnEditable(false, colCuteRate);
                    }
                    break;
                case RetailSpePromotionDetail.EventFlag.FldCuteRate:
                    // Normalises the rate to a fraction between 0 and 1. For example, 80 becomes
                    // 0.8; 0.8 stays 0.8; 250 becomes 2.5, which is still above 1 and is reset to
                    // 0. The designer caps the spin editor at 100, so the largest entry maps to 1.
                    double result = src.CuteRate;//只接受百分数。
                    if (src.CuteRate > 1) { result = src.CuteRate / 100;}//用户输入的是5.5%，则此时的值是0.055*100/100
                    if (result > 1) { result = 0;}
                    // The stored value is now at most 1. If this assignment raises the event
                    // again, the next pass leaves it unchanged. Values of 0 or below pass through
                    // here and are caught by ValidateInput.
                    src.CuteRate = result;
                    break;
                default:
                    break;
            }

            // A separate switch, so a goods id change reaches listeners no matter what the first
            // switch did.
            switch (flag)
            {
                case RetailSpePromotionDetail.EventFlag.FldGoodsId:
                    RaiseNewGoodsIdEvent();
                    break;
            }
        }

        #region 外观

        [MethodProperty(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            // Saves without changing any status field.
            DoSave();
        }

        [MethodProperty(MethodName = "审核", Sequence = 2)]
        private void Audit()
        {
            // The auditor and status are set before DoSave validates. If validation or the save
            // stops, these values stay on the bill in memory.
            vo.RetailSpePromotion.AuditedBy = Global.User.EmpName;
            vo.RetailSpePromotion.AuditedTime = Global.Now;
            // OP is the audited state, shown as 已审核.
            vo.RetailSpePromotion.StatusFlag = "OP";
            vo.RetailSpePromotion.StateNameOfO = "已审核";
            DoSave();
        }

        [MethodProperty(MethodName = "弃审", Sequence = 3)]
        private void AntiAudit()
        {
            vo.RetailSpePromotion.AuditedBy = null;
            // new DateTime() is DateTime.MinValue. It stands for an empty audit time, since the
            // field cannot hold null.
            vo.RetailSpePromotion.AuditedTime = new DateTime();
            // Reversing the audit counts as an update, so the updater and the update time are
            // recorded.
            vo.RetailSpePromotion.UpdatedBy = Global.User.EmpName;
            vo.RetailSpePromotion.UpdatedTime = Global.Now;
            vo.RetailSpePromotion.StatusFlag = "NA";
            // The status flag goes back to NA, and the state name is set to the same text a new
            // bill uses.
            vo.RetailSpePromotion.StateNameOfO = "未审核";
            DoSave();
        }

        [MethodProperty(MethodName = "作废", Sequence = 4)]
        private void Cancel()
        {
            vo.RetailSpePromotion.AuditedBy = null;
            vo.RetailSpePromotion.AuditedTime = new DateTime();
            // CC is the cancelled state. ValidateInput skips the server overlap check for it, so a
            // cancelled bill can be saved even when it overlaps others.
            vo.RetailSpePromotion.StatusFlag = "CC";
            vo.RetailSpePromotion.StateNameOfO = "已作废";
            DoSave();
        }

        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997, IsPrivilege = false)]
        protected void ExportXLS()
        {
            // An ungrouped grid is exported through the OleDB path. A grouped grid goes through
            // the grid exporter instead.
            if (this.gvList != null && this.gvList.GroupCount < 1)
            {
                ExportToExcelUtil.ExportToExcelOleDB(this.Text, this.gvList);
            }
            else
            {
                ControlUtil.ExportGrid(this.Text, this.gcList, ControlUtil.ExportDocumentType.Excel);
            }
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Runs the full save: validation, rebuilding the store list, optional confirmation, the
        /// remote save, then rebinding and closing.
        /// </summary>
        private void DoSave()
        {
            if (!ValidateInput()) return;
            // The store list is rebuilt from the tree's current selection on every save, not kept
            // between saves.
            WarehouseList list = new WarehouseList();
            list.AddRange(warehouseSelectTree.GetSelectedWarehouseList());
            AddPromotionWarehouse(list);
            // A bill with no stores may still be saved, but only after the user confirms;
            // answering No leaves the form open.
            if (vo.WarehouseList.Count == 0)
            {
                if (MessageBox.Show("该零售特价单没有选择使用的店铺，是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            Response<RetailSpePromotionVO> response = Rpc.Call<RetailSpePromotionVO>(new RetailSpePromotionRequest() { ActinMode = RetailSpePromotionRequest.ActionType.Save, RetailSpePromotionVO = this.vo });
            if (response.IsDone)
            {
                // The server's returned object replaces vo, and BindUI points the form at it.
                vo = response.Value;
                BindUI();
                CommonTools.ShowMsg("保存成功。");
                // In a modal dialog, DialogResult OK closes the form, and Show then copies the
                // saved header back to the caller's object.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Clears first, so saving twice does not add the same stores again. Each selected store
        /// becomes one link row with a new Guid id and this bill's BillId.
        /// </summary>
        private void AddPromotionWarehouse(WarehouseList list)
        {
            vo.WarehouseList.Clear();
            if (list.Count == 0) return;
            RetailPromotionWarehouse warehouse;
            foreach (Warehouse item in list)
            {
                warehouse = new RetailPromotionWarehouse();
                warehouse.DetailId = Guid.NewGuid().ToString();
                warehouse.BillId = vo.RetailSpePromotion.BillId;
                warehouse.WarehouseId = item.WarehouseId;
                vo.WarehouseList.Add(warehouse);
            }
        }

        private bool ValidateInput()
        {
            // Moves focus off the editing controls, so values bound with the default OnValidation
            // update mode are written back before the checks read them.
            this.lblTitle.Focus();
            string errorField;
            string errorText;

            // Checks run in order and stop at the first failure: header rules, the date order, at
            // least one row, the rules for each row, duplicates within the range, then the server
            // overlap check.
            if (!vo.RetailSpePromotion.Verify(out errorField, out errorText))
            {
                CommonTools.ShowWarning(errorText);
                Focus(errorField);
                return false;
            }

            // Equal start and end dates pass; only a start date later than the end date is
            // rejected.
            if (vo.RetailSpePromotion.BeginDate > vo.RetailSpePromotion.EndDate)
            {
                CommonTools.ShowWarning("活动开始日期不能晚于活动结束日期，请检查。");
                Focus("EndDate");
                return false;
            }

            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("请先添加零售特价促销单明细。");
                return false;
            }

            for (int i = 0; i < vo.DetailList.Count; i++)
            {
                RetailSpePromotionDetail detail = vo.DetailList[i];
                // Each row is checked by its own Verify first, then by the rule for its price
                // type.
                if (!detail.Verify(out errorField, out errorText))
                {
                    CommonTools.ShowError(errorText);
                    Focus(this.gvList, errorField);
                    return false;
                }

                // A discount row needs a rate above 0 and no more than 1, so 1 passes here. A
                // special-price row needs a price above 0. Rows of other types skip both checks.
                if (detail.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK) && (detail.CuteRate <= 0 || detail.CuteRate > 1))
                {
                    CommonTools.ShowWarning("折扣率必须大于0小于1。请检查。");
                    // Focuses the failing row by its index in the list before moving to the
                    // failing column.
                    this.gvList.FocusedRowHandle = i;
                    Focus(this.gvList, "CuteRate");
                    return false;
                }
                else if (detail.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_TJ) && detail.SpePrice <= 0)
                {
                    CommonTools.ShowWarning("特价不能小于0。请检查。");
                    this.gvList.FocusedRowHandle = i;
                    Focus(this.gvList, "SpePrice");
                    return false;
                }
            }

            RetailSpePromotionDetail detailTemp;
            // The duplicate check matches the range: goods id for goods, goods type id for goods
            // types, brand id for brands.
            if (this.vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS))
            {
                if (this.vo.DetailList.IsGoodsIdDuplicate(out detailTemp))
                {
                    CommonTools.ShowWarning("不能添加相同编号的商品，请检查：[{0}]。", detailTemp.GoodsNoOfG);
                    Focus(this.gvList, "GoodsNoOfG");
                    return false;
                }
            }

            if (this.vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))
            {
                if (this.vo.DetailList.IsGoodsTypeIdDuplicate(out detailTemp))
                {
                    CommonTools.ShowWarning("不能添加相同的商品类型，请检查：[{0}]。", detailTemp.GoodsTypeNameOfGt);
                    Focus(this.gvList, "GoodsTypeNameOfGt");
                    return false;
                }
            }

            if (this.vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_BRAND))
            {
                if (this.vo.DetailList.IsBrandIdDuplicate(out detailTemp))
                {
                    CommonTools.ShowWarning("不能添加相同的品牌，请检查：[{0}]。", detailTemp.BrandNameOfBr);
                    Focus(this.gvList, "BrandNameOfBr");
                    return false;
                }
            }

            // Every state except cancelled must also pass the check against existing bills on the
            // server.
            if (!"CC".Equals(vo.RetailSpePromotion.StatusFlag))
            {
                return ValidateDataDuplicate();
            }
            return true;
        }

        /// <summary>
        /// 验证是否存在相同的数据
        /// </summary>
        /// <returns></returns>
        private bool ValidateDataDuplicate()
        {
            // The finally block calls CommonTools.CloseWait on every exit path, including the
            // early returns and exceptions.
            try
            {
                using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm())
                {
                    wait.Caption = "正在查询原有的零售促销单，请稍候...";

                    RetailSpePromotionRequest request = new RetailSpePromotionRequest();
                    request.ActinMode = RetailSpePromotionRequest.ActionType.ValidateDataDuplicate;
                    request.RetailSpePromotionVO = this.vo;
                    // Sends the whole bill; the server returns existing detail rows that may
                    // conflict with it.
                    Response<RetailSpePromotionDetailList> response = Rpc.Call<RetailSpePromotionDetailList>(request);
                    if (response.IsDone)
                    {
                        RetailSpePromotionDetailList originalListVO =
                        response.Value;
                        // No candidates means no conflicts, so the table is never built.
                        if (originalListVO.Count == 0)
                            return true;

                        DataTable tb = new DataTable();
                        tb.Columns.Add("单据编号", typeof(string));
                        tb.Columns.Add("特价范围", typeof(string));
                        tb.Columns.Add("开始日期", typeof(DateTime));
                        tb.Columns.Add("结束日期", typeof(DateTime));
                        // Only the key column for the current range is added, so the warning list
                        // shows goods numbers, type names or brand names as needed.
                        if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            tb.Columns.Add("商品编号", typeof(string));
                        }
                        if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            tb.Columns.Add("商品类型", typeof(string));
                        }
                        if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            tb.Columns.Add("品牌名称", typeof(string));
                        }
                        tb.Columns.Add("错误原因", typeof(string));

                        int count = 0;
                        wait.Caption = "正在检查零售特价促销明细是否存在重叠情况，请稍候...";
                        // Compares every new row with every returned row. Each matching pair adds
                        // one line, so two new rows that each clash with three existing rows give
                        // 6 lines.
                        foreach (RetailSpePromotionDetail newVO in this.vo.DetailList)
                        {
                            foreach (RetailSpePromotionDetail originalVO in originalListVO)
                            {
                                // Skips pairs whose key for the current range differs. If the
                                // range matches none of the three, no pair is skipped here, and
                                // the date test alone decides.
                                if ((RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId) && !newVO.GoodsId.Equals(originalVO.GoodsId)) ||
                                    (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId) && !newVO.GoodsTypeId.Equals(originalVO.GoodsTypeId)) ||
                                    (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId) && !newVO.BrandId.Equals(originalVO.BrandId))
                                    )
                                { continue; }


                                // Only pairs whose date ranges overlap are reported; the dates of
                                // the existing row come from its parent bill.
                                if (!DateTimeUtil.IsDateOverlap(vo.RetailSpePromotion.BeginDate, vo.RetailSpePromotion.EndDate, originalVO.BeginDateOfP, originalVO.EndDateOfP))
                                { continue; }

                                {
                                    count++;
                                    DataRow dr = tb.NewRow();
                                    dr["单据编号"] = originalVO.BillNoOfP;
                                    dr["特价范围"] = vo.RetailSpePromotion.RangeNameOfRpr;
                                    dr["开始日期"] = originalVO.BeginDateOfP;
                                    dr["结束日期"] = originalVO.EndDateOfP;
                                    if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId))
                                    {
                                        dr["商品编号"] = originalVO.GoodsNoOfG;
                                    }
                                    if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId))
                                    {
                                        dr["商品类型"] = originalVO.GoodsTypeNameOfGt;
                                    }
                                    if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId))
                                    {
                                        dr["品牌名称"] = originalVO.BrandNameOfBr;
                                    }
                                    // The same reason text is used on every line.
                                    dr["错误原因"] = "相同的促销方案之间有重叠。";
                                    tb.Rows.Add(dr);
                                }
                            }
                        }

                        // Closes the wait dialog before the warning and the list window open.
                        wait.Close();
                        if (count > 0)
                        {
                            CommonTools.ShowWarning("存在" + count + "行无效数据，请浏览“错误原因”栏的错误提示！");
                            // Shows all conflicting pairs at once, then returns false so the save
                            // stops.
                            WarningListForm.Show(tb);
                            return false;
                        }

                        return true;
                    }
                    else
                    {
                        CommonTools.ShowError(response.Exception);
                        return false;
                    }
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        #endregion

        #region 静态调用方法

        public static bool ShowAdd(IWin32Window owner, RetailSpePromotion obj)
        {
            // New bill, editable; only Save and ScanBarcode are enabled on the toolbar.
            return Show(owner, obj, true, true, "Save", "ScanBarcode");
        }

        public static bool ShowModify(IWin32Window owner, RetailSpePromotion obj)
        {
            // Existing bill, editable, with the same toolbar actions as a new one.
            return Show(owner, obj, false, true, "Save", "ScanBarcode");
        }

        public static bool ShowAudit(IWin32Window owner, RetailSpePromotion obj)
        {
            // Read-only view where the only enabled action is Audit; the next two methods do the
            // same for AntiAudit and Cancel.
            return Show(owner, obj, false, false, "Audit");
        }

        public static bool ShowAntiAudit(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, false, "AntiAudit");
        }

        public static bool ShowCancel(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, false, "Cancel");
        }

        public static void ShowView(IWin32Window owner, RetailSpePromotion obj)
        {
            // Read-only; the return value is dropped because nothing can be saved.
            Show(owner, obj, false, false, "View");
        }

        /// <summary>
        /// Shared entry point. It prepares the value object, binds it, applies the read-only state
        /// if needed, filters the toolbar, then shows the dialog. It returns true only when the
        /// dialog ends with OK.
        /// </summary>
        private static bool Show(IWin32Window owner, RetailSpePromotion obj, bool _isNew, bool _isEditable, params string[] methodNames)
        {
            using (RetailSpePromotionEditForm form = new RetailSpePromotionEditForm())
            {
                // Read later in OnLoad, which runs inside ShowDialog after all the setup below.
                form._isAdd = _isNew;
                if (_isNew)
                {
                    form.vo = new RetailSpePromotionVO();
                    // The new value object takes a copy of the caller's header; CreateBill later
                    // overwrites most of those fields with defaults.
                    form.vo.RetailSpePromotion.Copy(obj);
                }
                else
                {
                    // Loads the stored bill at the caller's version. A null result, either stale
                    // or failed, ends here with false and no dialog.
                    form.vo = GetVO(obj.BillId, obj.Version);
                    if (form.vo == null)
                    {
                        return false;
                    }
                    // Restores the store selection of the loaded bill in the tree.
                    form.AddWarehouseSelect(form.vo.WarehouseList);
                }
                form.BindUI();

                // In read-only mode, the form is set to view state, the tree stops taking input,
                // the delete column is hidden and the drop-down buttons of the three dates and the
                // range are hidden.
                if (!_isEditable)
                {
                    form.SetViewState();
                    form.warehouseSelectTree.HandleUserInput = false;//不允许选择
                    //主界面
                    form.colDelRow.Visible = false;
                    DevExpress.XtraEditors.Controls.EditorButton btn1 = form.dateEditEx1.Properties.Buttons[0];
                    DevExpress.XtraEditors.Controls.EditorButton btn2 = form.dateEditEx2.Properties.Buttons[0];
                    DevExpress.XtraEditors.Controls.EditorButton btn3 = form.dateEditEx3.Properties.Buttons[0];
                    btn1.Visible = btn2.Visible = btn3.Visible = form.cmbProRange.Properties.Buttons[0].Visible = false;

                }

                // Each UI method is handled once in the loop below. ExportXLS is always shown and
                // enabled; names passed in are enabled; every other method's button is hidden.
                List<string> allowMethodNameList = new List<string>(methodNames);
                foreach (System.Reflection.MethodInfo item in form.GetAllUIMethods(true))
                {
                    string name = item.Name;
                    if ("ExportXLS".Equals(name))
                    {
                        form.Toolbar.ShowButton(name);
                        form.Toolbar.EnableButton(name);
                        continue;
                    }

                    if (allowMethodNameList.Contains(name))
                    {
                        form.Toolbar.EnableButton(name);
                        continue;
                    }
                    form.Toolbar.HideButton(name);
                }

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // Only an OK result copies the saved header back into the caller's object.
                    obj.Copy(form.vo.RetailSpePromotion);
                    return true;
                }
            }

            return false;
        }

        private void AddWarehouseSelect(RetailPromotionWarehouseList list)
        {
            List<string> selectedWarehouseIdList = new List<string>();
            // An empty list returns before calling the tree, so its selection stays as it was.
            if (list.Count == 0) return;
            foreach (RetailPromotionWarehouse item in list)
            {
                selectedWarehouseIdList.Add(item.WarehouseId);
            }

            warehouseSelectTree.SetSelectedWarehouseList(selectedWarehouseIdList);
        }


        /// <summary>
        /// 根据单据编码查询该零售促销单。
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static RetailSpePromotionVO GetVO(string billId, DateTime version)
        {
            // Asks for a read-only copy at the given version. A successful call with a null value
            // means the bill was changed since it was read.
            Response<RetailSpePromotionVO> response = Rpc.Call<RetailSpePromotionVO>(new RetailSpePromotionRequest() { ActinMode = RetailSpePromotionRequest.ActionType.GetReadOnly, BillId = billId, Version = version });
            if (response.IsDone)
            {
                if (response.Value == null)
                {
                    CommonTools.ShowWarning("您操作的零售特价促销单已被别的用户修改，请重新查询后操作。");
                }
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                // Null here and null from a stale version look the same to callers; a message has
                // already been shown in both cases.
                return null;
            }
        }

        #endregion

        #region gridview、网格、按钮 事件。

        /// <summary>
        /// 网格添加一行新建数据时触发。用于初始化一行数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvList_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // When the grid starts a new row, this fills in the row it has just created and
            // focused.
            RetailSpePromotionDetail obj = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
            obj.BillId = vo.RetailSpePromotion.BillId;
            // Each row gets its own key and takes the bill's BillId as parent.
            obj.DetailId = Sequence.NewKey();
            // New rows default to the discount type with price 0, so the rate column is unlocked
            // and the price column locked.
            obj.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;
            obj.SpePrice = 0;
            // Rows created after BindUI are not in its loop, so the change handler is attached
            // here.
            obj.Changed += new RetailSpePromotionDetail.ChangedHandler(Detail_Changed);
            ControlUtil.SetColumnEditable(false, colSpePrice);
            ControlUtil.SetColumnEditable(true, colCuteRate);
        }

        /// <summary>
        /// 调用商品选择窗口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                // If focus is on the blank new-item row, AddNewRow makes a real row first, which
                // runs gvList_InitNewRow, so GetRow returns a detail. The same step appears in the
                // brand and goods-type pickers below.
                if (gvList.IsNewItemRow(gvList.FocusedRowHandle) && gvList.GetRow(gvList.FocusedRowHandle) == null) gvList.AddNewRow();
                RetailSpePromotionDetail newDetail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                // Fills the focused row through the same path as a typed goods number, including
                // the assembly-type check.
                SetGoods(goods, newDetail);
            }
        }

        /// <summary>
        /// 调用品牌选择窗口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btBrandName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Brand brand;
            if (SelectBrandForm.Get(out brand))
            {
                if (gvList.IsNewItemRow(gvList.FocusedRowHandle) && gvList.GetRow(gvList.FocusedRowHandle) == null) gvList.AddNewRow();
                RetailSpePromotionDetail newDetail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                // Only the brand id and name are set; the grid shows brand rows through the
                // BrandNameOfBr column.
                newDetail.BrandId = brand.BrandId;
                newDetail.BrandNameOfBr = brand.BrandName;
            }
        }

        /// <summary>
        /// 调用商品类型选择窗口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btGoodsTypeName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GoodsType goodsType;
            if (SelectGoodsTypeForm.Get(out goodsType))
            {
                if (gvList.IsNewItemRow(gvList.FocusedRowHandle) && gvList.GetRow(gvList.FocusedRowHandle) == null) gvList.AddNewRow();
                RetailSpePromotionDetail newDetail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                newDetail.GoodsTypeId = goodsType.GoodsTypeId;
                newDetail.GoodsTypeNameOfGt = goodsType.GoodsTypeName;
            }
        }

        /// <summary>
        /// 把选中的货品信息赋给当前行。
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="src"></param>
        private void SetGoods(Goods goods, RetailSpePromotionDetail src)
        {
            // Copies goods data into the row, or clears it. A null goods, or one rejected below,
            // leaves every goods field blank and the tag price 0, so no stale data from an earlier
            // goods remains.
            if (goods != null)
            {
                // Only goods with assembly type flag "0" are accepted here. Others are refused
                // with a message naming their type, and the row is cleared.
                if (goods.GsTypeFlag.Equals("0"))
                {
                    src.GoodsId = goods.GoodsId;
                    src.GoodsNoOfG = goods.GoodsNo;
                    src.GoodsNameOfG = goods.GoodsName;
                    src.GoodsDescOfG = goods.GoodsDesc;
                    src.BrandNameOfB = goods.BrandNameOfB;
                    src.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;
                    src.UnitOfG = goods.Unit;
                    // The tag price is rounded by BizMathUtil before it is stored.
                    src.HangPriceOfG = BizMathUtil.Round(goods.HangPrice);
                }
                else
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);
                    // Setting goods to null makes the clearing block below run for the refused
                    // goods too.
                    goods = null;
                }
            }
            if (goods == null)
            {
                src.GoodsId = "";
                src.GoodsNoOfG = "";
                src.GoodsNameOfG = "";
                src.GoodsDescOfG = "";
                src.BrandNameOfB = "";
                src.GoodsTypeNameOfT = "";
                src.UnitOfG = "";
                src.HangPriceOfG = 0;
            }
        }

        private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The blank new-item row is not a list entry, so it cannot be deleted.
            if (gvList.IsNewItemRow(gvList.FocusedRowHandle)) return;
            if (DetailSource.Current == null) return;
            DetailSource.RemoveCurrent();
        }

        /// <summary>
        /// 扫描条码。
        /// </summary>
        [MethodProperty(MethodName = "扫描", Sequence = 3, IsPrivilege = false, Image = "Refresh")]
        private void ScanBarcode()
        {
            // Each click builds a new helper bound to this form and subscribes to its scan event.
            BarcodeInputHelper inputHelper = new BarcodeInputHelper(this);
            inputHelper.ScanedNewBarcode += new ScanedNewBarcodeHandler(inputHelper_ScanedNewBarcode);
        }

        /// <summary>
        /// 扫描后抛出的事件。
        /// </summary>
        /// <param name="barcode"></param>
        void inputHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
        {
            // A goods that is already in the list is ignored, so scanning it again adds no second
            // row.
            foreach (RetailSpePromotionDetail item in vo.DetailList)
            {
                if (item.GoodsId.Equals(barcode.GoodsId)) return;
            }
            RetailSpePromotionDetail detail = new RetailSpePromotionDetail();
            detail.BillId = vo.RetailSpePromotion.BillId;
            detail.DetailId = Sequence.NewKey();
            detail.GoodsId = barcode.GoodsId;
            detail.GoodsNoOfG = barcode.GoodsNoOfG;
            detail.GoodsNameOfG = barcode.GoodsNameOfG;
            detail.GoodsTypeNameOfT = barcode.GoodsTypeNameOfT;
            detail.BrandNameOfB = barcode.BrandNameOfBr;
            detail.UnitOfG = barcode.UnitOfG;
            // Scanned rows also default to the discount type, like rows added in the grid.
            detail.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;
            // This row is added to the list directly, not through the grid, so InitNewRow never
            // runs for it and the handler is attached here.
            detail.Changed += new RetailSpePromotionDetail.ChangedHandler(Detail_Changed);
            vo.DetailList.Add(detail);
        }

        #region 引用

        private void RefGoodsInfo()
        {

        }

        /// <summary>
        /// 查询商品信息
        /// </summary>
        [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", IsPrivilege = false, Sequence = 100.2)]
        private void GoodsInfo()
        {
            // With no current row, a null goods id is passed to the helper.
            RetailSpePromotionDetail bill = DetailSource.Current as RetailSpePromotionDetail;
            string goodsId = bill == null ? null : bill.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.ViewGoodsInfo, goodsId);
        }

        /// <summary>
        /// 货品id改变事件
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent;

        /// <summary>
        /// 触发新货品id事件
        /// </summary>
        private void RaiseNewGoodsIdEvent()
        {
            // Listeners get the goods id of the current detail row, or null when the cursor is not
            // on one.
            string goodsId = DetailSource.Current is RetailSpePromotionDetail ? (DetailSource.Current as RetailSpePromotionDetail).GoodsId : null;
            if (NewGoodsIdEvent != null) NewGoodsIdEvent(goodsId);
        }
        #endregion
        #endregion
    }
}
