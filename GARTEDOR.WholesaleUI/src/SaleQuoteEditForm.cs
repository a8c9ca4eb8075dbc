/*
 * A WinForms editor for one wholesale sale quote: a header record plus a grid of detail lines,
 * held together in one SaleQuoteVO. The form is opened with a FormParam whose Action string
 * controls everything that follows. That string decides whether a new bill is built locally or
 * fetched from the server, whether the form can be edited, which toolbar buttons appear, and which
 * server request the save or state button sends. Change events on the header and on each line keep
 * derived values current: the validity days, the line prices, the line amounts and the header
 * totals. After a successful server call the form rebinds to the returned data and tells the quote
 * list form to refresh.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.WholesaleUI
{
    [ModuleInfo(ModuleName = "批发管理.编辑批发报价单", ModuleType = ModuleTypes.AboveForm, IsPop = true, IsShowInMenu = false)]
    public partial class SaleQuoteEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        /// <summary>
        /// The bill being edited. Add, Init, RefreshView, AntiAudit and Cancel replace it. Every
        /// event handler reads it, so it must be set before any grid or customer event fires.
        /// </summary>
        private SaleQuoteVO vo;
        /// <summary>
        /// Null when the constructor argument is not a FormParam. Its Action value ("Add",
        /// "Modify", "Audit", "AntiAudit", "Cancel", "View") picks the save path and the toolbar
        /// layout.
        /// </summary>
        private FormParam formParam;

        public SaleQuoteEditForm()
        {
            InitializeComponent();
        }

        public SaleQuoteEditForm(object formParam)
            : this()
        {
            this.formParam = formParam as FormParam;
        }

        #region "event"

        private void rpbtGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With price types in use, a line's price depends on the customer, so goods cannot be
            // picked before a customer is set.
            if (Global.BizParamConfig.IsUsePricetype && string.IsNullOrEmpty(vo.SaleQuote.CustomerId))
            {
                CommonTools.ShowWarning("请先选择客户。");
                return;
            }

            //弹出选择商品编号的窗口
            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                // On the grid's new-item row no row object exists yet, so AddNewRow creates one
                // before the selected goods are written into it.
                if (gridView1.IsNewItemRow(gridView1.FocusedRowHandle) && gridView1.GetRow(gridView1.FocusedRowHandle) == null)
                    gridView1.AddNewRow();

                SaleQuoteDetail obj = gridView1.GetRow(gridView1.FocusedRowHandle) as SaleQuoteDetail;
                if (obj != null)
                {
                    // If the dialog reports success but hands back no goods, the line's goods
                    // fields are cleared rather than left stale.
                    if(goods!=null)
                    {
                        obj.GoodsId = goods.GoodsId;
                        obj.GoodsNoOfG = goods.GoodsNo;
                        obj.GoodsNameOfG = goods.GoodsName;
                    }
                    else
                    {
                        obj.GoodsId = "";
                        obj.GoodsNoOfG = "";
                        obj.GoodsNameOfG = "";
                    }
                }
            }
        }

        private void beCustomerName_CustomerChanged(CustomerButtonEdit sender)
        {
            // A null customer clears all three customer fields, so the id, name and number are
            // always set or cleared together.
            Customer obj = sender.Customer;
            if (obj != null)
            {
                vo.SaleQuote.CustomerId = obj.CustomerId;
                vo.SaleQuote.CustomerNameOfC = obj.CustomerName;
                vo.SaleQuote.CustomerNoOfC = obj.CustomerNo;
            }
            else
            {
                vo.SaleQuote.CustomerId = "";
                vo.SaleQuote.CustomerNameOfC = "";
                vo.SaleQuote.CustomerNoOfC = "";
            }
        }

        private void beQuoter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee employee;
            // The quoter changes only when an employee is chosen. The header binding is refreshed
            // either way.
            if (SelectEmployeeForm.Get(out employee))
            {
                vo.SaleQuote.Quoter = employee.EmpId;
                vo.SaleQuote.EmpNameOfE = employee.EmpName;
            }
            ResetCurrentItem(MasterSource);
        }

        #endregion

        #region "init"

        /// <summary>
        /// Loads the stored bill again by its BillId instead of using the passed row, then hands it
        /// to the other overload. If the fetch fails, vo is left null and only the server's error
        /// text is shown.
        /// </summary>
        private void Init(bool editAble, SaleQuote obj)
        {
            string msg;
            vo = GetBillAndStock(obj.BillId, out msg);
            if (vo != null)
            {
                Init(editAble, vo);
            }
            else
            {
                CommonTools.ShowWarning(msg);
            }
        }

        /// <summary>
        /// Binds the loaded or new bill and sets the form's mode. Read-only modes hide the delete
        /// column. Editable modes start with both modified flags cleared, so only later user edits
        /// count as changes.
        /// </summary>
        private void Init(bool editAble, SaleQuoteVO vo)
        {
            this.vo = vo;
            BindUI();
            if (editAble)
            {
                this.vo.SaleQuote.IsModified = false;
                this.vo.SaleQuoteDetailList.IsModified = false;
            }
            else
            {
                // Audit, AntiAudit, Cancel and View all come through here with editAble false, so
                // none of them lets the lines be edited.
                SetViewState();
                colDel.Visible = false;
            }
            SetActionButton();
        }

        #endregion

        #region "action "

        protected void Add()
        {
            // A new bill exists only in memory until SaveAdd sends it with an Insert request.
            vo = new SaleQuoteVO();
            vo.SaleQuote = new MOD.SaleQuote();

            vo.SaleQuote.BillId = Sequence.NewKey();
            vo.SaleQuote.BillDate = Global.Now.Date;
            vo.SaleQuote.Quoter = Global.User.EmpId;
            vo.SaleQuote.EmpNameOfE = Global.User.EmpName;
            vo.SaleQuote.CreatedBy = Global.User.EmpName;
            vo.SaleQuote.CreatedTime = Global.Now;
            // The validity window opens today and expires in 10 days, so Efficiency starts at 10.
            // This matches what Master_Changed would derive from the two dates.
            vo.SaleQuote.Efficiency = 10;
            vo.SaleQuote.ExpiresDate = Global.Now.Date.AddDays(10);
            vo.SaleQuote.BeginDate = Global.Now.Date;
            // The state flag and its display name are set as a pair. "NA" is paired with the
            // unaudited name here and in AntiAudit.
            vo.SaleQuote.BillStateFlag = "NA";
            vo.SaleQuote.StateNameOfO = "未审核";
            vo.SaleQuoteDetailList = new SaleQuoteDetailList();

            Init(true, vo);
        }

        private void Modify(SaleQuote obj)
        {
            Init(true, obj);
        }

        private void Audit(SaleQuote obj)
        {
            Init(false, obj);
        }

        private void AntiAudit(SaleQuote obj)
        {
            Init(false, obj);
        }

        private void Cancel(SaleQuote obj)
        {
            Init(false, obj);
        }

        private void View(SaleQuote obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// Sends a Get request for one bill id. On success it returns the server's VO with an empty
        /// message. On failure it returns null, and msg carries the exception text for the caller
        /// to show.
        /// </summary>
        private SaleQuoteVO GetBillAndStock(string billId, out string msg)
        {
            //取得批发报价单的VO
            SaleQuoteRequest rqst = new SaleQuoteRequest();
            rqst.ActionMode = SaleQuoteRequest.ActionType.Get;
            rqst.PkId = billId;
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(rqst);
            if (response.IsDone)
            {
                msg = "";
                return response.Value;
            }
            else
            {
                msg = response.Exception.ToString();
                return null;
            }
        }

        #endregion

        #region "data events"

        /// <summary>
        /// 绑定界面。
        /// </summary>
        private void BindUI()
        {
            // Called again after every server round trip that replaces vo, so the bindings always
            // point at the current objects.
            MasterSource.DataSource = vo.SaleQuote;
            DetailSource.DataSource = vo.SaleQuoteDetailList;

            //事件只加一次。因为采用了datasource对象来刷新界面，所以对象没有更新。
            vo.SaleQuote.Changed -= Master_Changed;
            vo.SaleQuote.Changed += Master_Changed;

            //单据对象通讯事件处理
            foreach (SaleQuoteDetail detail in vo.SaleQuoteDetailList)
            {
                // Only lines already in the list are hooked here. Lines added later are hooked in
                // gridView1_InitNewRow and DetailSource_PositionChanged, with the same
                // remove-then-add pattern to avoid double handling.
                detail.Changed -= detail_Changed;
                detail.Changed += detail_Changed;
            }

            // Detaching first keeps repeated BindUI calls from running the position handler more
            // than once per move.
            DetailSource.PositionChanged -= DetailSource_PositionChanged;
            DetailSource.PositionChanged += DetailSource_PositionChanged;
        }

        /// <summary>
        /// Reacts to header field changes. Date edits recompute the validity days, and a customer
        /// change reprices every line that has goods.
        /// </summary>
        private void Master_Changed(SaleQuote src, SaleQuote.EventFlag flag)
        {
            switch (flag)
            {
                case SaleQuote.EventFlag.FldExpiresDate:
                case SaleQuote.EventFlag.FldBeginDate:
                    // TimeSpan.Days truncates to whole days. Begin 1st and expiry 8th gives 7. An
                    // expiry before the begin date gives a negative count, which ValidateMaster
                    // later rejects.
                    TimeSpan ts = src.ExpiresDate - src.BeginDate;
                    src.Efficiency = ts.Days;
                    break;
                case SaleQuote.EventFlag.FldCustomerId:
                    // Clearing the customer keeps the current prices. Only a real customer id
                    // triggers repricing.
                    if (string.IsNullOrEmpty(src.CustomerId)) return;
                    if (IsUpdatePrice())
                    {
                        // Fetches prices for the whole quote in one call, keyed by goods id. A
                        // line whose goods have no entry keeps its existing price.
                        DataPack priceList = GoodsPriceManager.GetSaleQuotePriceList(vo);
                        foreach (SaleQuoteDetail d in vo.SaleQuoteDetailList)
                        {
                            object price = priceList[d.GoodsId];
                            if (price == null)
                                continue;
                            d.Price = BizMathUtil.Round((double)price);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// True only when at least one line has a goods id. Two blank lines give false, so no price
        /// list is requested for a quote with no goods.
        /// </summary>
        private bool IsUpdatePrice()
        {
            if (vo.SaleQuoteDetailList == null || vo.SaleQuoteDetailList.Count == 0)
                return false;

            foreach (SaleQuoteDetail item in vo.SaleQuoteDetailList)
            {
                if (!string.IsNullOrEmpty(item.GoodsId))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 批发报价单明细的通讯事件处理
        /// </summary>
        private void detail_Changed(SaleQuoteDetail src, SaleQuoteDetail.EventFlag flag)
        {
            // The first switch handles an entered goods number. The second, which also runs on the
            // same event, recalculates the amount when quantity or price changes.
            switch (flag)
            {
                case SaleQuoteDetail.EventFlag.FldGoodsNoOfG:
                    if (string.IsNullOrEmpty(src.GoodsNoOfG)) return;

                    // A goods number typed before a customer is chosen is rejected. Clearing the
                    // field means any repeated event for it hits the empty check above and returns
                    // at once.
                    if (string.IsNullOrEmpty(vo.SaleQuote.CustomerId))
                    {
                        CommonTools.ShowMsg("请先选择客户！");
                        src.GoodsNoOfG = "";
                        return;
                    }

                    //输入了商品编码
                    SetGoods(src, src.GoodsNoOfG);
                    // SetGoods has already cleared the goods fields when the number was unknown,
                    // not a "0" type, or the lookup threw. The warning covers the unknown-number
                    // case, since SetGoods itself only warns on the type case.
                    if (string.IsNullOrEmpty(src.GoodsId))
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");
                    }

                    // Raised whether or not the lookup succeeded, so listeners see the line's
                    // current goods id, which may be empty.
                    RaiseNewGoodsIdEvent();

                    // 取销售价格
                    if (!string.IsNullOrEmpty(src.GoodsId))
                        src.Price = BizMathUtil.Round(GoodsPriceManager.GetCustomerGoodsPrice(vo.SaleQuote.CustomerId, src.GoodsId));

                    break;
            }


            switch (flag)
            {
                case SaleQuoteDetail.EventFlag.FldQty:
                case SaleQuoteDetail.EventFlag.FldPrice:
                    CalcMoney(src);
                    break;
            }
        }

        /// <summary>
        /// Amount is the rounded product of price and quantity: price 2.5 and quantity 4 give 10.
        /// The header totals are then rebuilt from all lines and the header binding refreshed, so
        /// the totals shown never lag behind a line edit.
        /// </summary>
        private void CalcMoney(SaleQuoteDetail src)
        {
            src.Amount = BizMathUtil.Round(src.Price * src.Qty);
            Summary();
            MasterSource.ResetCurrentItem();

        }

        /// <summary>
        /// 当前行变化后更新商品ID
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // Re-hooks whichever line becomes current, so a line that missed the hooks in BindUI
            // or InitNewRow still gets its change handling. It then tells listeners about the
            // newly focused line.
            if (DetailSource.Current != null)
            {
                ((SaleQuoteDetail)DetailSource.Current).Changed -= detail_Changed;
                ((SaleQuoteDetail)DetailSource.Current).Changed += detail_Changed;
                RaiseNewGoodsIdEvent();
            }
        }

        #endregion

        #region "behavior"

        [MethodProperty(MethodName = "保存", Sequence = 3.0d)]
        private void Save()
        {

            // Edits still open in the grid or header editors are committed before the totals are
            // rebuilt and validated, so the saved data matches what is on screen.
            AcceptChanges();
            Summary();
            //保存前的数据校正
            if (!ValidateInput()) return;

            // Only "Add" and "Modify" lead to a server call. Any other Action makes Save do
            // nothing after validation.
            if (formParam.Action == "Add")
            {
                SaveAdd();
            }
            else if (formParam.Action == "Modify")
            {
                SaveModify();
            }
        }

        private void SaveAdd()
        {
            // The creator and time are stamped again at the moment of saving, replacing the values
            // set in Add.
            vo.SaleQuote.CreatedBy = Global.User.EmpName;
            vo.SaleQuote.CreatedTime = Global.Now;

            // Sends the whole VO, header and lines, as an Insert. A completed call with a null
            // value is treated as a failed save, separate from a call that raised an exception.
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest()
            { SaleQuoteVO = vo, ActionMode = SaleQuoteRequest.ActionType.Insert });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(response.Value);
                    // The list form receives the server's header after RefreshView has replaced
                    // vo, and is asked to add it as new data. SaveModify asks for "RefreshData"
                    // instead.
                    this.LoadForm(typeof(SaleQuoteListForm), "RefreshNewData", vo.SaleQuote);
                    // Setting DialogResult on a modal form closes it and reports OK to the caller.
                    // A non-modal form is closed directly.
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
                    CommonTools.ShowMsg("保存失败");
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void SaveModify()
        {
            AcceptChanges();
            vo.SaleQuote.UpdatedBy = Global.User.EmpName;
            vo.SaleQuote.UpdatedTime = Global.Now;

            // Same flow as SaveAdd but sends an Update, stamping updater and time instead of
            // creator and time.
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest()
            { SaleQuoteVO = vo, ActionMode = SaleQuoteRequest.ActionType.Update });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(response.Value);
                    this.LoadForm(typeof(SaleQuoteListForm), "RefreshData", vo.SaleQuote);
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
                    CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        [MethodProperty(MethodName = "审核", Sequence = 4.0d)]
        private void Audit()
        {
            AcceptChanges();
            // Sets the flag locally to "OP" with the audited name before the Audit request. Only
            // the header is sent, so line edits are not part of this call.
            vo.SaleQuote.BillStateFlag = "OP";
            vo.SaleQuote.StateNameOfO = "已审核";
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest()
            {
                SaleQuote = vo.SaleQuote,
                ActionMode = SaleQuoteRequest.ActionType.Audit
            });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // The server's header values are copied into the existing header object, and
                    // the server's line list replaces the old one. RefreshView below then swaps in
                    // the returned VO as a whole.
                    vo.SaleQuote.Copy(response.Value.SaleQuote);
                    vo.SaleQuoteDetailList = response.Value.SaleQuoteDetailList;

                    BindUI();

                    SetViewState();
                    RefreshView(response.Value);
                    this.LoadForm(typeof(SaleQuoteListForm), "RefreshData", vo.SaleQuote);
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        [MethodProperty(MethodName = "弃审", Sequence = 5.0d)]
        private void AntiAudit()
        {
            AcceptChanges();

            // Un-auditing records the current user and time in the audited fields and puts the
            // bill back to the "NA" state before sending the UnAudit request.
            vo.SaleQuote.AuditedBy = Global.User.EmpName;
            vo.SaleQuote.AuditedTime = Global.Now;
            vo.SaleQuote.BillStateFlag = "NA";
            vo.SaleQuote.StateNameOfO = "未审核";

            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest()
            {
                SaleQuote = vo.SaleQuote,
                ActionMode = SaleQuoteRequest.ActionType.UnAudit
            });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // The whole returned VO replaces the local one, so header and lines both come
                    // from the server.
                    vo = response.Value;
                    BindUI();
                    SetViewState();
                    RefreshView(response.Value);
                    this.LoadForm(typeof(SaleQuoteListForm), "RefreshData", vo.SaleQuote);
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        [MethodProperty(MethodName = "作废", Sequence = 6.0d)]
        private void Cancel()
        {
            AcceptChanges();
            vo.SaleQuote.AuditedBy = Global.User.EmpName;
            vo.SaleQuote.AuditedTime = Global.Now;
            // Cancelling stamps the audited fields, sets the "CC" flag with its cancelled name,
            // and sends only the header with a Cancel request.
            vo.SaleQuote.BillStateFlag = "CC";
            vo.SaleQuote.StateNameOfO = "已作废";
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(new SaleQuoteRequest()
            {
                SaleQuote = vo.SaleQuote,
                ActionMode = SaleQuoteRequest.ActionType.Cancel
            });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    vo = response.Value;
                    BindUI();
                    SetViewState();
                    RefreshView(response.Value);
                    this.LoadForm(typeof(SaleQuoteListForm), "RefreshData", vo.SaleQuote);
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void RefGoodsInfo()
        {
        }


        [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", Sequence = 10.2)]
        private void GoodsInfo()
        {
            // With no current line the goods id passed on is null.
            SaleQuoteDetail detail = DetailSource.Current as SaleQuoteDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            // The helper receives this form, the kind of information, and the current line's goods
            // id. The other two "related" menu items differ only in the kind passed.
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.CommonInfo, goodsId);
        }

        [MethodProperty(MethodName = "供应商价格对比", ParentItemName = "相关", Sequence = 10.3)]
        private void GoodsPurchHisPrice()
        {
            SaleQuoteDetail detail = DetailSource.Current as SaleQuoteDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.CommonPurchaseInfo, goodsId);
        }


        [MethodProperty(MethodName = "商品销售情况", ParentItemName = "相关", Sequence = 10.4)]
        private void GoodsSaleInfo()
        {
            SaleQuoteDetail detail = DetailSource.Current as SaleQuoteDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.CommonSaleInfo, goodsId);
        }

        #endregion

        #region "action"

        /// <summary>
        /// 计算数量、金额合计
        /// </summary>
        private void Summary()
        {
            // Rebuilds the header totals from scratch on each call. Lines with quantity 3 and
            // amount 30, and quantity 2 and amount 15, give a header quantity of 5 and an amount
            // of 45. An empty list gives zeros.
            double qty = 0, money = 0;
            foreach (SaleQuoteDetail item in vo.SaleQuoteDetailList)
            {
                qty += item.Qty;
                money += item.Amount;
            }
            vo.SaleQuote.Qty = qty;
            vo.SaleQuote.Amount = money;
            ResetCurrentItem(MasterSource);
        }

        /// <summary>
        /// Looks up goods by number and fills the line's id, number and name. Every other outcome
        /// clears all three fields: unknown number, lookup exception, or a GsTypeFlag other than
        /// "0".
        /// </summary>
        private void SetGoods(SaleQuoteDetail detail, string goodsNo)
        {
            try
            {
                Goods goods = GoodsVO.GetGoodsByNo(goodsNo);
                if (goods != null)
                {
                    // Only goods whose GsTypeFlag is "0" are accepted on a quote. The warning
                    // names the goods and their type and says they can be handled only in retail
                    // sales.
                    if (goods.GsTypeFlag.Equals("0"))
                    {

                        detail.GoodsId = goods.GoodsId;
                        detail.GoodsNoOfG = goods.GoodsNo;
                        detail.GoodsNameOfG = goods.GoodsName;
                    }
                    else
                    {
                        CommonTools.ShowWarning("商品编号为：[" + goods.GoodsNo + "]的商品的组装类型为：[" + goods.GsTypeNameOfGgt + "]" + "，" +
                            "只能在零售销售中处理。");
                        detail.GoodsId = "";
                        detail.GoodsNoOfG = "";
                        detail.GoodsNameOfG = "";
                    }
                }
                else
                {
                    detail.GoodsId = "";
                    detail.GoodsNoOfG = "";
                    detail.GoodsNameOfG = "";
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                detail.GoodsId = "";
                detail.GoodsNoOfG = "";
                detail.GoodsNameOfG = "";

            }
        }


        /// <summary>
        /// Runs the header checks, then the line checks. A passing line check still blocks the save
        /// when any line has a zero price, listing those lines in the message.
        /// </summary>
        private bool ValidateInput()
        {
            string msg;

            if (!ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            //验证明细相关
            if (!ValidateDetail(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            // After a passing ValidateDetail, msg holds the zero-price line list or null. This is
            // why a non-empty message here means failure.
            if (!string.IsNullOrEmpty(msg))
            {
                CommonTools.ShowMsg("产品明细中存在价格为0的明细!\r\n" + msg);
                return false;
            }
            return true;
        }

        private bool ValidateMaster(out string msg)
        {
            // Each failed check focuses the editor concerned, so the user lands on the field named
            // in the warning.
            if (string.IsNullOrEmpty(vo.SaleQuote.CustomerId))
            {
                msg = "请选择客户！";
                beCustomerName.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(vo.SaleQuote.Quoter))
            {
                msg = "请输入业务员！";
                beQuoter.Focus();
                return false;
            }


            // The expiry date must be at least one whole day after the begin date. Equal dates
            // give 0 days and are rejected.
            if ((vo.SaleQuote.ExpiresDate - vo.SaleQuote.BeginDate).Days <= 0)
            {
                msg = "有效开始日期不能大于有效截止日期";
                dateEditEx1.Focus();
                return false;
            }

            if (vo.SaleQuoteDetailList.Count == 0)
            {
                msg = "请输入需要报价的商品！";
                return false;
            }

            // The header's own Verify runs last and supplies its own message. On success msg is
            // reset to null.
            if (!vo.SaleQuote.Verify(out msg))
                return false;
            msg = null;
            return true;
        }

        private bool ValidateDetail(out string msg)
        {
            msg = null;
            string zeroPrice = null;
            // Rows are read by grid row index, so the reported line numbers, i + 1, match the
            // order shown in the grid.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                SaleQuoteDetail d = gridView1.GetRow(i) as SaleQuoteDetail;
                

                // A line with no goods stops validation at once and moves focus to that row's
                // GoodsId column.
                if (string.IsNullOrEmpty(d.GoodsId))
                {
                    msg = string.Format("请输入选择商品编号，第{0}行的商品没有输入！", i + 1);
                    gridView1.FocusedRowHandle = i;
                    gridView1.FocusedColumn = gridView1.Columns["GoodsId"];
                    return false;
                }

                if (!d.Verify(out msg))
                {
                    gridView1.FocusedRowHandle = i;
                    return false;
                }
                // Appending to a null string in C# yields just the appended text, so the first
                // zero-price line starts the list. Each entry has the form "第n行：goods number".
                if (d.Price == 0) zeroPrice += string.Format("第{0}行：{1}\r\n", i + 1, d.GoodsNoOfG);
            }

            // Returns true even when zero-price lines were found. It is the caller that decides
            // they block the save.
            msg = zeroPrice;
            return true;
        }

        /// <summary>
        /// 新行的初始化
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new line takes the header's BillId and its own new DetailId. It is then hooked for
            // change events so that goods, quantity and price edits are handled from the start.
            SaleQuoteDetail obj = gridView1.GetRow(e.RowHandle) as SaleQuoteDetail;
            obj.BillId = vo.SaleQuote.BillId;
            obj.DetailId = Sequence.NewKey();

            // Runs the position logic for the current line, re-hooking it and notifying listeners,
            // without waiting for the binding source to move.
            DetailSource_PositionChanged(null, null);
            obj.Changed -= detail_Changed;
            obj.Changed += detail_Changed;
        }

        private void btDelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Nothing is deleted when there is no current line or the focused handle is negative.
            // Valid data rows in a DevExpress grid have handles of zero or more.
            if (DetailSource.Current == null) return;
            if (gridView1.FocusedRowHandle < 0) return;

            // The header totals are rebuilt after the deletion so they no longer include the
            // removed line.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);

            Summary();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshView(SaleQuoteVO newVO)
        {
            // Replaces the whole bill with the server's version, rebinds, locks the form, and
            // marks both parts as unmodified.
            vo = newVO;

            BindUI();

            SetViewState();
            vo.SaleQuote.IsModified = false;
            vo.SaleQuoteDetailList.IsModified = false;
        }

        private void RefreshView(SaleQuote purInquiry)
        {
            // Replaces only the header, keeping the current line list, then rebinds and resets
            // both modified flags the same way.
            vo.SaleQuote = purInquiry;

            BindUI();

            SetViewState();
            vo.SaleQuote.IsModified = false;
            vo.SaleQuoteDetailList.IsModified = false;
        }

        private void AcceptChanges()
        {
            // Moving focus to the title label first makes the active editor post its value.
            // Without that, EndEdit could miss the cell still being typed in.
            RemoveFocus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
        }

        private void RemoveFocus()
        {
            lblTitle.Focus();
        }

        private void SetActionButton()
        {
            // Editable modes show only the row and save buttons. Each state-change mode shows only
            // its own button, and View hides all saving and state buttons.
            if (formParam.Action == "Add" || formParam.Action == "Modify")
            {
                Toolbar.ShowOnly("AddRow", "DelRow", "Matrix", "Save");
            }
            else if (formParam.Action == "Audit")
            {
                Toolbar.ShowOnly("Audit");
            }
            else if (formParam.Action == "AntiAudit")
            {
                Toolbar.ShowOnly("AntiAudit");
            }
            else if (formParam.Action == "Cancel")
            {
                // Cancel is also enabled explicitly, not just shown.
                Toolbar.ShowOnly("Cancel");
                Toolbar.EnableButton("Cancel");
            }
            else if (formParam.Action == "View")
            {
                Toolbar.HideButton("Save", "Audit", "AntiAudit", "Cancel");
            }
        }
        #endregion

        #region 当前行变化后更新商品ID
        /// <summary>
        /// Both events fire together whenever the current line changes, a new line is started, or a
        /// goods number is entered. Handlers get the current line's goods id and detail id.
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent;
        public event NewOrderDetailIdHandler NewOrderDetailIdEvent;

        private void RaiseNewGoodsIdEvent()
        {
            // Listeners receive the goods id and detail id of the current line, and it is cast
            // without a null check, so callers raise this only while a line is current.
            if (NewGoodsIdEvent != null)
                NewGoodsIdEvent.Invoke(((SaleQuoteDetail)DetailSource.Current).GoodsId);
            if (NewOrderDetailIdEvent != null)
                NewOrderDetailIdEvent.Invoke(((SaleQuoteDetail)DetailSource.Current).DetailId);
        }
        #endregion

        public void DecimalDigitsFormat()
        {
            // Applies the configured quantity format to the quantity column.
            FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, this.colQty);
        }
    }
}
