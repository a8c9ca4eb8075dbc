/*
 * Edits one purchase inquiry bill, a header plus a grid of goods lines, in the mode named by the
 * form parameter's Action: Add, Modify, Audit, AntiAudit, Cancel or View. A bill is either built
 * locally by Add or fetched from the server by the Init overloads through GetBillAndStock. BindUI
 * then points MasterSource and DetailSource at the shared vo field and hooks the change handlers.
 * Edits come back through Master_Changed and detail_Changed, which resolve goods numbers with
 * SetGoods, fetch supplier prices, and recompute line amounts and header totals through CalcMoney
 * and Summary. The toolbar actions commit pending input with AcceptChanges and send the bill, or
 * only its header, through Rpc.Call; on success they swap in the server copy, rebind, ask the list
 * form to refresh and close. Two events pass the current line's goods id and detail id to
 * listeners, such as the reference panels opened through GoodsRefInfoHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using System.Windows.Forms;
using GARTEDOR.RPC;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.PurchUI
{
    #region 菜单注册
    // The attribute marks the form as a pop-up module that is not shown in the menu.
    [ModuleInfo(ModuleName = "采购管理.编辑采购询价单", IsShowInMenu = false,IsPop = true)]
    #endregion
    public class PurchInquirySheetEditForm :
        GARTEDOR.BaseUI.BillBaseForm, 
        GARTEDOR.SelectData.GoodsRefInfo.IGoodsRefInfoUser,
        GARTEDOR.SelectData.GoodsRefInfo.IGoodsOrderPerformUser
    {
        /// <summary>
        /// The bill being edited, header and lines together, which every handler reads. Loads,
        /// saves and the audit actions replace it outright, so a reference kept from before one of
        /// those calls points at an object the form no longer shows.
        /// </summary>
        private PurchInquiryVO vo;
        /// <summary>
        /// Compared as an exact string with "Add", "Modify", "Audit", "AntiAudit", "Cancel" and
        /// "View". Any other value leaves the toolbar as the base form set it, apart from the help
        /// button.
        /// </summary>
        private FormParam formParam;
        /// <summary>
        /// Backing delegate for NewGoodsIdEvent. It stays null until a listener subscribes, and
        /// RaiseNewGoodsIdEvent checks for that before invoking it.
        /// </summary>
        private GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler newGoodsIdEvent;
        /// <summary>
        /// Backing delegate for NewOrderDetailIdEvent, with the same null check in
        /// RaiseNewGoodsIdEvent.
        /// </summary>
        private GARTEDOR.SelectData.GoodsRefInfo.NewOrderDetailIdHandler newOrderDetailIdEvent;

        /// <summary>
        /// Builds the controls only and does not set formParam.
        /// </summary>
        public PurchInquirySheetEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// formParam is assigned only here, so the mode stays fixed for the life of the form.
        /// </summary>
        public PurchInquirySheetEditForm(object formParam)
        {
            InitializeComponent();
            // Any other argument type leaves formParam null. Save and SetActionButton both read
            // formParam.Action.
            this.formParam = formParam as FormParam;
        }


        #region 编辑明细事件处理

        /// <summary> 
        /// 按商品编号按钮事件处理
        /// </summary>
        private void rpbtGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With price types in use, a supplier must be chosen before goods can be picked.
            if (Global.BizParamConfig.IsUsePricetype && string.IsNullOrEmpty(vo.PurInquiry.SupplierId))
            {
                // The method returns before the goods picker opens, so the row is not touched.
                CommonTools.ShowWarning("请先选择供应商！");
                return;
            }
            Goods goods;
            // When the picker reports no selection, the method exits and the row stays unchanged.
            if (!GARTEDOR.SelectData.SelectGoodsForm.Get(out goods))
                return;
            // When the focus is on the empty new-item row, a real row is created first so the
            // chosen goods have a row to go into.
            if (gridView1.IsNewItemRow(gridView1.FocusedRowHandle) && gridView1.GetRow(gridView1.FocusedRowHandle) == null)
                gridView1.AddNewRow();
            
            // Goods whose sale type differs from the supplier's are refused, and the row stays as
            // it was.
            if (goods.SaleType != vo.PurInquiry.SaleTypeOfS)
            {
                // A new row may already have been added above. A refusal can therefore leave a
                // line with no goods id, which ValidateDetail rejects when the bill is saved.
                CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与供应商的经销方式[{2}]不符。",
                    goods.GoodsNo, goods.SaleTypeName, SaleType.GetSaleTypeName(vo.PurInquiry.SaleTypeOfS));
                return;
            }
            // The as-cast yields null when the focused row is not a PurInquiryDetail, and then
            // nothing is written.
            PurInquiryDetail curItem = gridView1.GetRow(gridView1.FocusedRowHandle) as PurInquiryDetail;
            if (curItem != null)
            {
                if (goods != null)
                {
                    // Only the id, number and name are copied here. Unlike SetGoods, this path
                    // does not set the hang price, and this method does not look up a supplier
                    // price.
                    curItem.GoodsId = goods.GoodsId;
                    curItem.GoodsNoOfG = goods.GoodsNo;
                    curItem.GoodsNameOfG = goods.GoodsName;
                }
                else
                {
                    curItem.GoodsId = "";
                    curItem.GoodsNoOfG = "";
                    curItem.GoodsNameOfG = "";
                }
            }
        }

        /// <summary> 供应商改变处理
        /// </summary>
        private void beSupplierName_SupplierChanged(GARTEDOR.SelectData.SupplierButtonEdit sender)
        {
            GARTEDOR.MOD.Supplier supplier = sender.Supplier;
            if(supplier!=null)
            {
                // The supplier's sale type is copied as well, because both ways of choosing goods
                // compare each item against SaleTypeOfS.
                vo.PurInquiry.SupplierId = supplier.SupplierId;
                vo.PurInquiry.SupplierNameOfS = supplier.SupplierName;
                vo.PurInquiry.SupplierNoOfS = supplier.SupplierNo;
                vo.PurInquiry.SaleTypeOfS = supplier.SaleType;
            }
            else
            {
                // With the supplier id emptied, later goods-number entry stops at the supplier
                // check in detail_Changed.
                vo.PurInquiry.SupplierId = "";
                vo.PurInquiry.SupplierNameOfS = "";
                vo.PurInquiry.SupplierNoOfS = "";
                // With no supplier, the sale type falls back to 1, so later goods checks compare
                // against that value.
                vo.PurInquiry.SaleTypeOfS = 1;
            }
        }

        /// <summary> 业务员改变处理
        /// </summary>
        private void beApplicant_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee item;
            // Cancelling the employee picker leaves the applicant unchanged.
            if(GARTEDOR.SelectData.SelectEmployeeForm.Get(out item))
            {
                // The id goes into Applicant while beApplicant displays EmpNameOfE, so both must
                // be set together.
                vo.PurInquiry.Applicant = item.EmpId;
                vo.PurInquiry.EmpNameOfE = item.EmpName;
            }
            // The header binding is refreshed even when the picker was cancelled.
            ResetCurrentItem(MasterSource);
        }

        /// <summary>
        /// Hooked to the Load event in InitializeComponent but empty. All data setup comes from Add
        /// or the Init overloads.
        /// </summary>
        private void PurchInquirySheetEditForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 初始化窗体数据对象
        /// </summary>
        private void Init(bool editAble, PurInquiry obj)
        {
            // If the load fails, vo stays null and no binding or toolbar setup happens. The error
            // text is shown to the user.
            string msg = "";
            // Only the BillId of the passed header is used. The full bill, lines included, is
            // fetched again from the server.
            vo = GetBillAndStock(obj.BillId, out msg);
            if (vo != null)
            {
                // The overload that takes a PurchInquiryVO does the binding, and it assigns
                // this.vo again with the same object.
                Init(editAble, vo);
            }
            else
            {
                CommonTools.ShowWarning(msg);
            }
        }

        /// <summary>
        /// In the editable modes the freshly loaded bill is marked unmodified, so only changes made
        /// on this screen count. The other modes hide the delete-row column and switch the form to
        /// view state.
        /// </summary>
        private void Init(bool editAble, PurchInquiryVO vo)
        {
            // BindUI reads this.vo rather than the parameter, so the assignment must come first.
            this.vo = vo;
            BindUI();

            if (editAble)  //编辑状态
            {
                this.vo.PurInquiry.IsModified = false;
                this.vo.PurInquiryDetailList.IsModified = false;
            }
            else  //不可编辑状态
            {
                colDel.Visible = false;
                SetViewState();
            }
            // Runs in every mode after binding, so the toolbar matches formParam.Action.
            SetActionButton();
        }

        /// <summary>
        /// This builds a new unsaved bill with a new key, today's date and the current user as
        /// applicant and creator. The validity period runs 10 days from today, matching the
        /// Efficiency of 10. The state starts as "NA" (not approved).
        /// </summary>
        protected void Add()
        {
            //初始化单据VO
            vo = new PurchInquiryVO();
            vo.PurInquiry = new PurInquiry();
            // Sequence.NewKey supplies the bill id, and gridView1_InitNewRow copies it into each
            // new line as that line's BillId.
            vo.PurInquiry.BillId = Sequence.NewKey();
            // Only the date part of Global.Now is kept for the bill date.
            vo.PurInquiry.BillDate = Global.Now.Date;
            vo.PurInquiry.Applicant = Global.User.EmpId;
            vo.PurInquiry.EmpNameOfE = Global.User.EmpName;
            vo.PurInquiry.CreatedBy = Global.User.EmpName;
            vo.PurInquiry.CreatedTime = Global.Now;

            // These values are set before BindUI attaches Master_Changed, so Efficiency is written
            // directly rather than derived from the dates.
            vo.PurInquiry.Efficiency = 10;
            vo.PurInquiry.ExpiresDate = Global.Now.Date.AddDays(10);
            // Begin and expiry both fall at midnight, 10 days apart, so the defaults pass the date
            // check in ValidateMaster.
            vo.PurInquiry.BeginDate = Global.Now.Date;

            vo.PurInquiry.BillStateFlag = "NA";
            vo.PurInquiry.StateNameOfO = "未审核";

            // The line list starts empty, and ValidateMaster refuses a save until at least one
            // line has been added.
            vo.PurInquiryDetailList = new PurInquiryDetailList();
            // Passing true marks the new bill unmodified and keeps the grid's delete column
            // visible.
            Init(true, vo);
        }

        /// <summary>
        /// Reloads the bill from the server by the header's BillId and leaves the form editable.
        /// </summary>
        private void Modify(PurInquiry obj)
        {
            Init(true, obj);
        }

        /// <summary>
        /// These header-taking overloads differ from the parameterless toolbar methods of the same
        /// names. Approval, unapproval, voiding and viewing all load the bill in view state, and
        /// only the toolbar, chosen from formParam.Action, differs between them.
        /// </summary>
        private void Audit(PurInquiry obj)
        {
            Init(false, obj);
        }

        private void AntiAudit(PurInquiry obj)
        {
            Init(false, obj);
        }

        private void Cancel(PurInquiry obj)
        {
            Init(false, obj);
        }

        private void View(PurInquiry obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// Returns null and the exception text when the server call does not complete.
        /// </summary>
        private PurchInquiryVO GetBillAndStock(string billId,out string msg)
        {
            PurchInquiryRequest request = new PurchInquiryRequest();
            // Only the action mode and the key are set. No bill object is attached to this
            // request.
            request.ActionMode = PurchInquiryRequest.ActionType.GetBillAndStock;
            request.PkId = billId;

            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            // IsDone is false when the call did not complete, and Exception then holds the reason.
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

        /// <summary>
        /// Repoints both binding sources at the current vo. It must run again whenever vo or its
        /// line list is replaced, as the save and audit paths do.
        /// </summary>
        private void BindUI()
        {
            //头部数据绑定
            MasterSource.DataSource = vo.PurInquiry;

            //明细数据绑定
            DetailSource.DataSource = vo.PurInquiryDetailList;

            //添加单据事件监听
            vo.PurInquiry.Changed -= Master_Changed;
            vo.PurInquiry.Changed += Master_Changed;

            // Each handler is removed before it is added, so calling BindUI again after a reload
            // or save does not attach the same handler twice and run each change more than once.
            using (IEnumerator<PurInquiryDetail> purInquiryDetailEnumerator = vo.PurInquiryDetailList.GetEnumerator())
            {
                while (purInquiryDetailEnumerator.MoveNext())
                {
                    PurInquiryDetail item = purInquiryDetailEnumerator.Current;
                    // Removing a handler that was never attached has no effect on a C# event, so
                    // the first bind needs no special case.
                    item.Changed -= new PurInquiryDetail.ChangedHandler(detail_Changed);
                    item.Changed += detail_Changed;
                }
            }

            //添加明细事件监听
            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            // Rows that appear later, such as new rows, get their handler here and in InitNewRow,
            // since this loop only covers rows present at bind time.
            DetailSource.PositionChanged += DetailSource_PositionChanged;
        }

        /// <summary>
        /// Handles change notifications raised by the bound header. Flags other than the three
        /// listed are ignored.
        /// </summary>
        private void Master_Changed(PurInquiry src, PurInquiry.EventFlag flag)
        {
            switch (flag)
            {
                case PurInquiry.EventFlag.IsUsePriceTypeChanged:
                    // A change in the price-type setting empties every goods line, because the
                    // existing lines were entered under the previous setting.
                    vo.PurInquiryDetailList.Clear();
                    break;
                // An expiry before the begin date gives a negative span, so Efficiency becomes
                // negative, and ValidateMaster then refuses the save.
                case PurInquiry.EventFlag.ExpiresDateChanged:
                case PurInquiry.EventFlag.BeginDateChanged:
                    // Whole days between the begin and expiry dates. For example, a begin date of
                    // the 1st and an expiry of the 11th gives 10. A partial day is dropped, so a
                    // 36-hour span counts as 1.
                    TimeSpan timeSpan = src.ExpiresDate - src.BeginDate;
                    src.Efficiency = timeSpan.Days;
                    break;
            }
        }

        /// <summary>
        /// Runs for the Changed event of every line it is attached to. It acts on goods-number,
        /// quantity and price flags and ignores the rest.
        /// </summary>
        private void detail_Changed(PurInquiryDetail src, PurInquiryDetail.EventFlag flag)
        {
            //如果明细改变事件是由商品编号改变触发时
            switch (flag)
            {
                case PurInquiryDetail.EventFlag.GoodsNoOfGChanged:
                    // Emptying the goods-number cell leaves the row's id and name as they were.
                    if (string.IsNullOrEmpty(src.GoodsNoOfG))
                        return;
                    // A goods number can only be resolved once a supplier is set, because both the
                    // sale-type check and the supplier price lookup need the supplier. The typed
                    // number is cleared so the row does not keep an unresolved value.
                    if (string.IsNullOrEmpty(vo.PurInquiry.SupplierId))
                    {
                        CommonTools.ShowMsg("请先选择供应商！");
                        src.GoodsNoOfG = "";
                        return;
                    }
                    // SetGoods either fills the row or clears it. An empty GoodsId afterwards
                    // means the number was unknown, had the wrong sale type, had an assembly flag
                    // other than "0", or the lookup threw.
                    SetGoods(src, src.GoodsNoOfG);
                    if (string.IsNullOrEmpty(src.GoodsId))
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");
                    }
                    // This event is raised whether or not the lookup succeeded, so listeners also
                    // receive an empty goods id when the number was rejected.
                    RaiseNewGoodsIdEvent();
                    // The supplier price is looked up at the bill date, not today, and only for a
                    // resolved goods id. A rejected number keeps whatever price the row already
                    // had.
                    if (!string.IsNullOrEmpty(src.GoodsId))
                        src.Price = BizMathUtil.Round(GoodsPriceManager.GetSupplierGoodsPrice(vo.PurInquiry.SupplierId,
                            src.GoodsId, vo.PurInquiry.BillDate));
                    break;
            }
            //明细改变事件是由数量和单价改变触发时
            switch (flag)
            {
                case PurInquiryDetail.EventFlag.QtyChanged:
                case PurInquiryDetail.EventFlag.PriceChanged:
                    // A quantity or price edit recomputes only this line's amount, then every
                    // header total.
                    CalcMoney(src);
                    break;
            }
        }

        private void CalcMoney(PurInquiryDetail src)
        {
            // Amount is the rounded product of price and quantity. For example, a price of 2.345
            // and a quantity of 3 give 7.035 before rounding. The header totals are then summed
            // again from every line.
            src.Amount = BizMathUtil.Round(src.Price * src.Qty);
            Summary();
            // txtQty and txtAmount are bound to MasterSource, and this reset makes them show the
            // new totals.
            MasterSource.ResetCurrentItem();
        }

        /// <summary>
        /// Runs whenever the current grid line changes. It reattaches detail_Changed to that line
        /// and passes the line's goods and detail ids to listeners. A null Current, as with an
        /// empty list, skips both.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            if (DetailSource.Current != null)
            {
                ((PurInquiryDetail)DetailSource.Current).Changed -= detail_Changed;
                ((PurInquiryDetail)DetailSource.Current).Changed += detail_Changed;
                RaiseNewGoodsIdEvent();
            }
        }

        #endregion

        #region 用户操作处理集中区

        /// <summary>
        /// 保存
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存", Sequence = 3)]
        private void Save()
        {
            // Pending editor input is committed and totals are recomputed before validation, so
            // the check sees what the user typed. Only the "Add" and "Modify" actions save
            // anything.
            AcceptChanges();
            Summary();
            // ValidateInput shows its own warning, so Save only has to stop.
            if (!ValidateInput())
                return;
            if (formParam.Action == "Add")
            {
                SaveAdd();
            }
            else if (formParam.Action == "Modify")
            {
                SaveModify();
            }
        }

        /// <summary>
        /// The creator and creation time are stamped just before the insert. On success the
        /// returned bill replaces the local one, the list form is told to add the new row, and the
        /// dialog closes.
        /// </summary>
        private void SaveAdd()
        {
            vo.PurInquiry.CreatedBy = Global.User.EmpName;
            vo.PurInquiry.CreatedTime = Global.Now;
            PurchInquiryRequest request = new PurchInquiryRequest();
            // An insert sends the whole bill, header and lines, while the audit actions send only
            // the header.
            request.PurchInquiryVO = vo;
            request.ActionMode = PurchInquiryRequest.ActionType.Insert;
            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            if (response.IsDone)
            {
                // A call that completes but returns no bill counts as a failed save, and the form
                // stays open as it was.
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    // RefreshView swaps in the server copy before the list form is told, so
                    // RefreshNewData receives the saved header.
                    RefreshView(response.Value);
                    LoadForm(typeof(PurchInquirySheetListForm), "RefreshNewData", new object[] { vo.PurInquiry });
                    // A modal dialog ends through DialogResult so that its caller sees OK. A
                    // modeless form closes directly.
                    if (Modal)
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
                    CommonTools.ShowMsg("保存失败");
                }
            }
            else
            {
                // A failed call shows the exception and keeps the form open with the user's edits
                // intact.
                CommonTools.ShowError(response.Exception);
            }
        }
        
        private void SaveModify()
        {
            // The updater and update time are stamped just before the request is sent.
            AcceptChanges();
            vo.PurInquiry.UpdatedBy = Global.User.EmpName;
            vo.PurInquiry.UpdatedTime = Global.Now;
            PurchInquiryRequest request = new PurchInquiryRequest();
            request.PurchInquiryVO = vo;
            // Update sends header and lines like the insert. The creator fields are not touched
            // here, so they keep their loaded values.
            request.ActionMode = PurchInquiryRequest.ActionType.Update;
            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(response.Value);
                    // The list form refreshes the existing row here, unlike "RefreshNewData" after
                    // an insert.
                    LoadForm(typeof(PurchInquirySheetListForm), "RefreshData", new object[] { vo.PurInquiry });
                    if (Modal)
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
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        ///审核
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "审核", Sequence = 4)]
        private void Audit()
        {
            // Only the header travels with the approval request; the server returns the full bill,
            // with its lines, on success.
            AcceptChanges();
            // The state flag and its display name are set locally before the call so that the
            // header sent reflects the target state "OP".
            vo.PurInquiry.BillStateFlag = "OP";
            vo.PurInquiry.StateNameOfO = "已审核";

            PurchInquiryRequest request = new PurchInquiryRequest();
            request.PurInquiry = vo.PurInquiry;
            request.ActionMode = PurchInquiryRequest.ActionType.Audit;

            // If the call fails, the local header still carries the "OP" flag and state name set
            // above, and the form stays open.
            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // The server header is copied into the existing object, and the line list is
                    // replaced with the one the server returned.
                    vo.PurInquiry.Copy(response.Value.PurInquiry);
                    vo.PurInquiryDetailList = response.Value.PurInquiryDetailList;
                    // The line list object has changed, so BindUI rebinds it. The header is the
                    // same object as before, and its handler is simply reattached.
                    BindUI();
                    SetViewState();
                    // RefreshView then makes response.Value itself the working bill, so the list
                    // form receives the server's header object.
                    RefreshView(response.Value);
                    LoadForm(typeof(PurchInquirySheetListForm), "RefreshData", new object[] { vo.PurInquiry });
                    if (Modal)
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
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        ///弃审
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "弃审", Sequence = 5)]
        private void AntiAudit()
        {
            // Unapproving records the current user and time in the audit fields and returns the
            // state to "NA".
            AcceptChanges();
            vo.PurInquiry.AuditedBy = Global.User.EmpName;
            vo.PurInquiry.AuditedTime = Global.Now;
            vo.PurInquiry.BillStateFlag = "NA";
            vo.PurInquiry.StateNameOfO = "未审核";

            PurchInquiryRequest request = new PurchInquiryRequest();
            request.PurInquiry = vo.PurInquiry;
            // Unapproval sends only the header, as approval does.
            request.ActionMode = PurchInquiryRequest.ActionType.UnAudit;

            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // The whole bill is replaced by the server copy and rebound before the form
                    // refreshes.
                    vo = response.Value;
                    // BindUI and SetViewState run here and again inside RefreshView, both times
                    // for the same vo.
                    BindUI();
                    SetViewState();
                    RefreshView(response.Value);
                    LoadForm(typeof(PurchInquirySheetListForm), "RefreshData", new object[] { vo.PurInquiry });
                    if (Modal)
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
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        ///作废
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "作废", Sequence =6)]
        private void Cancel()
        {
            AcceptChanges();
            // Voiding also writes the audit fields and sets the state to "CC". Only the header is
            // sent to the server.
            vo.PurInquiry.AuditedBy = Global.User.EmpName;
            vo.PurInquiry.AuditedTime = Global.Now;
            vo.PurInquiry.BillStateFlag = "CC";
            vo.PurInquiry.StateNameOfO = "已作废";

            PurchInquiryRequest request = new PurchInquiryRequest();
            request.PurInquiry = vo.PurInquiry;
            request.ActionMode = PurchInquiryRequest.ActionType.Cancel;

            Response<PurchInquiryVO> response = Rpc.Call<PurchInquiryVO>(request);
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // Follows the same success path as AntiAudit: the server bill replaces vo
                    // outright.
                    vo = response.Value;
                    BindUI();
                    SetViewState();
                    RefreshView(response.Value);
                    LoadForm(typeof(PurchInquirySheetListForm), "RefreshData", new object[] { vo.PurInquiry });
                    if (Modal)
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
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        #region 相关操作集合区

        [GARTEDOR.CommonData.MethodProperty(MethodName = "商品资料", ParentItemName = "相关", Sequence = 10.2)]
        private void GoodsInfo()
        {
            // gridControl1 is bound to DetailSource, so Current is the line that has focus in the
            // grid.
            var goodsDet = DetailSource.Current as PurInquiryDetail;
            // With no current row, a null goods id is passed to the reference helper.
            string goodsId = goodsDet == null ? null : goodsDet.GoodsId;
            // The helper is created and not stored. It receives this form together with the goods
            // id.
            new GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoHelper(this, GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoType.GoodsInfo, goodsId);
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "供应商价格对比", ParentItemName = "相关", Sequence = 10.3)]
        private void GoodsPurchHisPrice()
        {
            var goodsDet = DetailSource.Current as PurInquiryDetail;
            string goodsId = goodsDet == null ? null : goodsDet.GoodsId;
            // Same pattern as GoodsInfo, requesting the supplier price view for the current line's
            // goods.
            new GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoHelper(this, GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoType.SupplierPriceInfo, goodsId);
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "商品销售情况", ParentItemName = "相关", Sequence = 10.4)]
        private void GoodsSaleInfo()
        {
            var goodsDet = DetailSource.Current as PurInquiryDetail;
            string goodsId = goodsDet == null ? null : goodsDet.GoodsId;
            // Same pattern again, requesting the sales view.
            new GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoHelper(this, GARTEDOR.SelectData.GoodsRefInfo.GoodsRefInfoType.SaleInfo, goodsId);
        }

        #endregion

        #endregion

        #region 自用方法集合区

        //统计函数
        private void Summary()
        {
            // Totals are rebuilt from all lines rather than adjusted by a difference, so adding,
            // editing or deleting a line always leaves the header consistent. With no lines, both
            // totals are 0.
            double qty = 0;    //数量
            double amt = 0;    //金额
            // For example, lines with quantities 2 and 3 and amounts 10.00 and 4.50 give the
            // header Qty 5 and Amount 14.50.
            for (int i = 0; i < vo.PurInquiryDetailList.Count; i++)
            {
                PurInquiryDetail item = vo.PurInquiryDetailList[i];
                qty += item.Qty;
                amt += item.Amount;
            }
            // The totals are plain doubles summed without further rounding, so the header amount
            // is the sum of line amounts that were already rounded.
            vo.PurInquiry.Qty = qty;
            vo.PurInquiry.Amount = amt;
            ResetCurrentItem(MasterSource);
        }

        /// <summary>
        /// 商品编号改变时自动设置商品信息
        /// </summary>
        private void SetGoods(PurInquiryDetail detail, string goodsNo)
        {
            //以商品编号查询商品数据
            Goods goods = null;
            // A lookup error shows the error and clears the goods fields on the row.
            try
            {
                // A null result and the sale-type refusal below both end in the final else, which
                // clears the row.
                goods = GoodsVO.GetGoodsByNo(goodsNo);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                detail.GoodsId = "";
                detail.GoodsNoOfG = "";
                detail.GoodsNameOfG = "";
                return;
            }
            if (goods != null)
            {
                //当经销方式不一致时不能获取商品信息
                if (vo.PurInquiry.SaleTypeOfS != goods.SaleType)
                {
                    CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与供应商的经销方式[{2}]不符。",
                        goods.GoodsNo, goods.SaleTypeName, SaleType.GetSaleTypeName(vo.PurInquiry.SaleTypeOfS));
                    // Setting goods to null sends the refusal into the same clearing branch as an
                    // unknown number.
                    goods = null;
                }
            }
            if (goods != null)
            {
                //当商品的组装类型不为无时，提示不能录入及获取商品信息
                if (goods.GsTypeFlag.Equals("0"))
                {
                    // Only goods whose GsTypeFlag is "0" are accepted. They fill the id, number,
                    // name and hang price.
                    detail.GoodsId = goods.GoodsId;
                    detail.GoodsNoOfG = goods.GoodsNo;
                    detail.GoodsNameOfG = goods.GoodsName;
                    // HangPriceOfG is written only on this branch. The clearing branches leave the
                    // previous hang price in place.
                    detail.HangPriceOfG = goods.HangPrice;
                }
                else
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。",
                        goods.GoodsNo, goods.GsTypeNameOfGgt);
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

        /// <summary>
        /// 验证表单数据
        /// </summary>
        private bool ValidateInput()
        {
            //验证主单数据
            string msg;
            // Header checks run first, and the first failure ends validation, so the user sees one
            // warning at a time.
            if (!ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (!ValidateDetail(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            return true;
        } 
        /// <summary>
        /// 验证主表数据是否正确
        /// </summary>
        private bool ValidateMaster(out string msg)
        {
            // The span includes time of day. With times present, 23 hours still gives Days 0 and
            // fails.
            TimeSpan ts = vo.PurInquiry.ExpiresDate - vo.PurInquiry.BeginDate;
            // Equal dates give 0 days and are rejected as well, so the expiry must be at least one
            // whole day after the begin date.
            if (ts.Days <= 0)
            {
                msg = "有效开始日期不能大于有效截止日期";
                // dateEditEx1 is bound to BeginDate, so focus moves to the begin-date editor.
                dateEditEx1.Focus();
                return false;
            }
            if (vo.PurInquiryDetailList.Count == 0)
            {
                msg = "请输入需要询价的商品！";
                return false;
            }
            // The header's own Verify supplies the message when it fails.
            if (!vo.PurInquiry.Verify(out msg))
                return false;
            msg = null;
            return true;
        }

        /// <summary>
        /// 验证明细表数据是否正确
        /// </summary>
        private bool ValidateDetail(out string msg)
        {
            // The rows are checked in grid order, so the row number in the message and the row
            // that gets the focus match what the user sees under the current sort.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                PurInquiryDetail item = gridView1.GetRow(i) as PurInquiryDetail;
                if (string.IsNullOrEmpty(item.GoodsId))
                {
                    // i + 1 turns the zero-based index into the row number the user sees, so i = 0
                    // is reported as row 1.
                    msg = string.Format("请输入选择商品编号，第{0}行的商品没有输入！", i + 1);
                    gridView1.FocusedRowHandle = i;
                    gridView1.FocusedColumn = gridView1.Columns["GoodsId"];
                    return false;
                }
                // The line's own Verify covers its remaining rules and fills msg.
                if (!item.Verify(out msg))
                {
                    gridView1.FocusedRowHandle = i;
                    return false;
                }
            }
            msg = null;
            return true;
        }

        /// <summary>
        /// gridview中初始化新行事件处理函数
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Each new row takes the bill's id and its own new key before it is edited. Raising
            // the position event here lets the reference panels follow the new row.
            PurInquiryDetail item = gridView1.GetRow(e.RowHandle) as PurInquiryDetail;
            item.BillId = vo.PurInquiry.BillId;
            item.DetailId = Sequence.NewKey();
 
            // Passing nulls works because the handler reads neither argument.
            DetailSource_PositionChanged(null, null);

            item.Changed -= detail_Changed;
            item.Changed += detail_Changed;
        }

        /// <summary>
        /// 网格中删除行按钮处理函数
        /// </summary>
        private void btDelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //判断选择行是否为空，或者无选择行则返回
            if (DetailSource.Current == null)
                return;
            // A negative handle means no data row is focused, for example the new-item row, so
            // there is nothing to delete.
            if (gridView1.FocusedRowHandle < 0)
                return;
            // DeleteRow removes the line from the bound PurInquiryDetailList, and Summary then
            // rebuilds the totals without it.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            Summary();
        }
        
        private void RefreshView(PurchInquiryVO newVO)
        {
            // The server copy becomes the working bill, is rebound, and is marked unmodified.
            // Later edits are measured from this saved state.
            vo = newVO;
            BindUI();
            SetViewState();
            vo.PurInquiry.IsModified = false;
            vo.PurInquiryDetailList.IsModified = false;
        }
        /// <summary>
        /// Replaces only the header and keeps the current line list, then rebinds and marks both
        /// unmodified.
        /// </summary>
        private void RefreshView(PurInquiry purInquiry)
        {
            vo.PurInquiry = purInquiry;
            BindUI();
            SetViewState();
            vo.PurInquiry.IsModified = false;
            vo.PurInquiryDetailList.IsModified = false;
        }

        /// <summary>
        /// Every toolbar action calls this first, so values still held by an editor reach vo before
        /// it is read or sent.
        /// </summary>
        private void AcceptChanges()
        {
            // Moving the focus to the title label makes the active editor post its value before
            // the binding sources end their edits.
            RemoveFocus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
        }

        /// <summary>
        /// Focusing the title strip pulls focus out of any grid or header editor.
        /// </summary>
        private void RemoveFocus()
        {
            lblTitle.Focus();
        }

        private void SetActionButton()
        {
            // The action passed in the form parameter decides which toolbar buttons appear. "View"
            // hides all the state-changing buttons instead of showing a fixed set.
            if (formParam.Action == "Add" || formParam.Action == "Modify")
            {
                // Add and Modify share the same four buttons.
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
                Toolbar.ShowOnly("Cancel");
                // Cancel is the only mode that also enables its button explicitly.
                Toolbar.EnableButton("Cancel");
            }
            else if (formParam.Action == "View")
            {
                Toolbar.HideButton("Save", "Audit", "AntiAudit", "Cancel");   
            }
            // The help button is shown in every mode, after the mode-specific changes.
            Toolbar.ShowButton("帮助"); 
        }

        #endregion

        /// <summary>
        /// 商品编号发生变化事件处理
        /// </summary>
        public event GARTEDOR.SelectData.GoodsRefInfo.NewGoodsIdHandler NewGoodsIdEvent
        {
            // Custom accessors keep subscribers in newGoodsIdEvent, which RaiseNewGoodsIdEvent
            // reads.
            add
            {
                newGoodsIdEvent += value;
            }
            remove
            {
                newGoodsIdEvent -= value;
            }
        }
        private void RaiseNewGoodsIdEvent()
        {
            // Listeners get the current row's goods id and detail id. Both read
            // DetailSource.Current, so a current row must exist when this is called.
            if (newGoodsIdEvent != null)
                newGoodsIdEvent(((PurInquiryDetail)DetailSource.Current).GoodsId);
            // Both events fire for the same current line, goods id first.
            if (newOrderDetailIdEvent != null)
                newOrderDetailIdEvent(((PurInquiryDetail)DetailSource.Current).DetailId);
        }
        /// <summary>
        /// Listeners receive the current line's DetailId whenever the current line changes, a new
        /// row starts, or a goods number is entered.
        /// </summary>
        public event GARTEDOR.SelectData.GoodsRefInfo.NewOrderDetailIdHandler NewOrderDetailIdEvent
        {
            add
            {
                newOrderDetailIdEvent += value;
            }
            remove
            {
                newOrderDetailIdEvent -= value;
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds components that need disposal, which Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// disposing is false on a finalizer call, and then only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header editors bound to MasterSource properties, the goods grid bound
        /// to DetailSource, and footer totals. The grid sorts lines by goods number in ascending
        /// order and keeps the new-item row at the top. Several text editors use a
        /// regular-expression mask that rejects characters from U+FF00 to U+FFFF. The bindings name
        /// the PurInquiry property each control shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchInquirySheetEditForm));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtStock = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.beSupplierName = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.beApplicant = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx();
            this.txtBillStateFlag = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.beEfficiency = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx3 = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.expandButton1 = new GARTEDOR.UtilityControls.ExpandButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEfficiency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.expandButton1);
            this.pnlHeader.Controls.Add(this.textEditEx7);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.dateEditEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Controls.Add(this.txtSupplierName);
            this.pnlHeader.Controls.Add(this.beSupplierName);
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.beApplicant);
            this.pnlHeader.Controls.Add(this.dateEditEx2);
            this.pnlHeader.Controls.Add(this.txtBillStateFlag);
            this.pnlHeader.Controls.Add(this.labelEx7);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx13);
            this.pnlHeader.Controls.Add(this.labelEx11);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx19);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(924, 180);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 270);
            this.pnlBody.Size = new System.Drawing.Size(924, 345);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.PurInquiry);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.PurInquiryDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.beEfficiency);
            this.pnlFooter.Controls.Add(this.labelEx4);
            this.pnlFooter.Controls.Add(this.txtAmount);
            this.pnlFooter.Controls.Add(this.txtQty);
            this.pnlFooter.Controls.Add(this.labelEx16);
            this.pnlFooter.Controls.Add(this.labelEx15);
            this.pnlFooter.Location = new System.Drawing.Point(0, 615);
            this.pnlFooter.Size = new System.Drawing.Size(924, 45);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "采购询价单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(924, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtGoodsNo,
            this.rpbtStock,
            this.btDelRow,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(924, 345);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNameOfGoods,
            this.colRemark,
            this.colAmount,
            this.colGoodsNoOfGoods,
            this.colQty,
            this.colPrice,
            this.colDel,
            this.colHangPriceOfG,
            this.colHangPriceAmt});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfGoods, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.ColumnEdit = this.repositoryItemTextEdit1;
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.AllowEdit = false;
            this.colGoodsNameOfGoods.OptionsColumn.AllowFocus = false;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 2;
            this.colGoodsNameOfGoods.Width = 207;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 155;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowFocus = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 79;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rpbtGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfGoods.SummaryItem.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 1;
            this.colGoodsNoOfGoods.Width = 96;
            // 
            // rpbtGoodsNo
            // 
            this.rpbtGoodsNo.AutoHeight = false;
            this.rpbtGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpbtGoodsNo.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.rpbtGoodsNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rpbtGoodsNo.Name = "rpbtGoodsNo";
            this.rpbtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpbtGoodsNo_ButtonClick);
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0:###,###.00}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            this.colQty.Width = 73;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "采购价";
            this.colPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 72;
            // 
            // colDel
            // 
            this.colDel.Caption = "删行";
            this.colDel.ColumnEdit = this.btDelRow;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowSize = false;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 45;
            // 
            // btDelRow
            // 
            this.btDelRow.AutoHeight = false;
            this.btDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btDelRow.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.btDelRow.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btDelRow.Name = "btDelRow";
            this.btDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelRow_ButtonClick);
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:c2}";
            this.colHangPriceOfG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 6;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 7;
            // 
            // rpbtStock
            // 
            this.rpbtStock.AutoHeight = false;
            this.rpbtStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpbtStock.Name = "rpbtStock";
            this.rpbtStock.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierNameOfS", true));
            this.txtSupplierName.Location = new System.Drawing.Point(240, 38);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtSupplierName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(224, 21);
            this.txtSupplierName.TabIndex = 5;
            // 
            // beSupplierName
            // 
            this.beSupplierName.AlwaysShowButton = false;
            this.beSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierNoOfS", true));
            this.beSupplierName.EnterMoveNextControl = true;
            this.beSupplierName.Location = new System.Drawing.Point(113, 38);
            this.beSupplierName.Name = "beSupplierName";
            this.beSupplierName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierName.Properties.MaxLength = 20;
            this.beSupplierName.ReadOnly = false;
            this.beSupplierName.Size = new System.Drawing.Size(117, 21);
            this.beSupplierName.TabIndex = 4;
            this.beSupplierName.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierName_SupplierChanged);
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.PurInquiry;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(113, 99);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(777, 73);
            this.remarkEdit1.TabIndex = 10;
            // 
            // beApplicant
            // 
            this.beApplicant.AlwaysShowButton = false;
            this.beApplicant.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfE", true));
            this.beApplicant.EditValue = "";
            this.beApplicant.EnterMoveNextControl = true;
            this.beApplicant.Location = new System.Drawing.Point(563, 7);
            this.beApplicant.Name = "beApplicant";
            this.beApplicant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beApplicant.Properties.Appearance.Options.UseBackColor = true;
            this.beApplicant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beApplicant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beApplicant.ReadOnly = false;
            this.beApplicant.Size = new System.Drawing.Size(117, 21);
            this.beApplicant.TabIndex = 2;
            this.beApplicant.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beApplicant_ButtonClick);
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx2.EditValue = "";
            this.dateEditEx2.Location = new System.Drawing.Point(348, 7);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx2.TabIndex = 1;
            // 
            // txtBillStateFlag
            // 
            this.txtBillStateFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "StateNameOfO", true));
            this.txtBillStateFlag.EnterMoveNextControl = true;
            this.txtBillStateFlag.Location = new System.Drawing.Point(773, 7);
            this.txtBillStateFlag.Name = "txtBillStateFlag";
            this.txtBillStateFlag.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillStateFlag.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillStateFlag.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillStateFlag.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillStateFlag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillStateFlag.Properties.ReadOnly = true;
            this.txtBillStateFlag.ReadOnly = true;
            this.txtBillStateFlag.Size = new System.Drawing.Size(117, 21);
            this.txtBillStateFlag.TabIndex = 3;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(679, 7);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(94, 24);
            this.labelEx7.TabIndex = 161;
            this.labelEx7.Text = "单据状态：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(495, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(70, 24);
            this.labelEx3.TabIndex = 147;
            this.labelEx3.Text = "业务员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(43, 99);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(70, 24);
            this.labelEx13.TabIndex = 146;
            this.labelEx13.Text = "备注：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(254, 7);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(94, 24);
            this.labelEx11.TabIndex = 151;
            this.labelEx11.Text = "询价日期：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(113, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx19
            // 
            this.labelEx19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx19.Location = new System.Drawing.Point(40, 38);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(75, 24);
            this.labelEx19.TabIndex = 163;
            this.labelEx19.Text = "供应商：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(36, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(78, 24);
            this.labelEx1.TabIndex = 149;
            this.labelEx1.Text = "询价单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Amount", true));
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Amount", true));
            this.txtAmount.Enabled = false;
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.IsUseSysMoneyFormat = true;
            this.txtAmount.Location = new System.Drawing.Point(348, 12);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.DisplayFormat.FormatString = "c";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.EditFormat.FormatString = "c";
            this.txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.Mask.EditMask = "c";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(117, 21);
            this.txtAmount.TabIndex = 26;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Qty", true));
            this.txtQty.Enabled = false;
            this.txtQty.EnterMoveNextControl = true;
            this.txtQty.IsIntFormat = true;
            this.txtQty.Location = new System.Drawing.Point(113, 12);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtQty.Properties.DisplayFormat.FormatString = "n";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.EditFormat.FormatString = "n";
            this.txtQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.Mask.EditMask = "n";
            this.txtQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.ReadOnly = true;
            this.txtQty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQty.Size = new System.Drawing.Size(117, 21);
            this.txtQty.TabIndex = 27;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(268, 12);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(80, 24);
            this.labelEx16.TabIndex = 25;
            this.labelEx16.Text = "采购金额：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(37, 12);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(78, 24);
            this.labelEx15.TabIndex = 24;
            this.labelEx15.Text = "采购数量：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beEfficiency
            // 
            this.beEfficiency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Efficiency", true));
            this.beEfficiency.EnterMoveNextControl = true;
            this.beEfficiency.Location = new System.Drawing.Point(563, 12);
            this.beEfficiency.Name = "beEfficiency";
            this.beEfficiency.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beEfficiency.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beEfficiency.Properties.Appearance.Options.UseBackColor = true;
            this.beEfficiency.Properties.Appearance.Options.UseForeColor = true;
            this.beEfficiency.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.beEfficiency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.beEfficiency.Properties.ReadOnly = true;
            this.beEfficiency.ReadOnly = true;
            this.beEfficiency.Size = new System.Drawing.Size(117, 21);
            this.beEfficiency.TabIndex = 166;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(469, 12);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(94, 24);
            this.labelEx4.TabIndex = 167;
            this.labelEx4.Text = "有效天数：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BeginDate", true));
            this.dateEditEx1.EditValue = "";
            this.dateEditEx1.Location = new System.Drawing.Point(113, 69);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx1.TabIndex = 7;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(3, 69);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(110, 24);
            this.labelEx5.TabIndex = 167;
            this.labelEx5.Text = "有效开始日期：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx3
            // 
            this.dateEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "ExpiresDate", true));
            this.dateEditEx3.EditValue = "";
            this.dateEditEx3.Location = new System.Drawing.Point(348, 69);
            this.dateEditEx3.Name = "dateEditEx3";
            this.dateEditEx3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx3.ReadOnly = false;
            this.dateEditEx3.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx3.TabIndex = 9;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(241, 69);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(107, 24);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "有效截止日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.MasterSource, "StateNameOfO", true));
            this.sealEx1.Location = new System.Drawing.Point(855, 2);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 1;
            this.sealEx1.TabStop = false;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SuppSaleTypeName", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(563, 38);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx7.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx7.Properties.ReadOnly = true;
            this.textEditEx7.ReadOnly = true;
            this.textEditEx7.Size = new System.Drawing.Size(117, 21);
            this.textEditEx7.TabIndex = 6;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(478, 38);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 171;
            this.labelEx6.Text = "经销方式：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // expandButton1
            // 
            this.expandButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expandButton1.Location = new System.Drawing.Point(6, 143);
            this.expandButton1.Name = "expandButton1";
            this.expandButton1.Size = new System.Drawing.Size(50, 34);
            this.expandButton1.TabIndex = 172;
            // 
            // PurchInquirySheetEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 660);
            this.Name = "PurchInquirySheetEditForm";
            this.Text = "采购询价单";
            this.Load += new System.EventHandler(this.PurchInquirySheetEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEfficiency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts gridView1 and is bound to DetailSource, so its rows are the lines in vo.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// ValidateDetail, InitNewRow, the goods button and the delete button all work through this
        /// view's row handles, which follow its goods-number sort.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Neither editable nor focusable. Amount comes only from CalcMoney.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        /// <summary>
        /// Edits GoodsNoOfG through rpbtGoodsNo, so typing a number and pressing the button are two
        /// routes to the same field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        /// <summary>
        /// Its button runs rpbtGoodsNo_ButtonClick, which opens the goods picker.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtGoodsNo;
        /// <summary>
        /// Editable. A change to Qty reaches CalcMoney through detail_Changed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        /// <summary>
        /// Editable. A typed price, or one set by the supplier price lookup, feeds the line amount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        /// <summary>
        /// Init hides this column in the view modes, which removes the delete button with it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        /// <summary>
        /// Text editing is disabled, so the cell acts only as a delete button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtStock;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        /// <summary>
        /// Shows SupplierNoOfS and raises SupplierChanged, which fills the supplier fields on the
        /// header.
        /// </summary>
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierName;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        /// <summary>
        /// Its text editor is hidden, so the applicant can change only through the employee picker
        /// behind the button.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beApplicant;
        /// <summary>
        /// Bound to BillDate, the date used for the supplier price lookup.
        /// </summary>
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx2;
        /// <summary>
        /// Read-only display of StateNameOfO, the state name set by Add and the audit actions.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtBillStateFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        /// <summary>
        /// Read-only. This form never assigns BillNo, so the editor shows what the loaded or saved
        /// bill carries.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Disabled and read-only. Its value comes from the header Amount that Summary writes.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtAmount;
        /// <summary>
        /// Disabled and read-only. Its value comes from the header Qty that Summary writes.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtQty;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        /// <summary>
        /// Read-only. The days shown are set by Add or recomputed by Master_Changed from the two
        /// dates.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx beEfficiency;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// Bound to ExpiresDate, whose change flag makes Master_Changed recompute Efficiency.
        /// </summary>
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        /// <summary>
        /// Bound to BeginDate. ValidateMaster moves the focus here when the date check fails.
        /// </summary>
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Uses StateNameOfO as its seal text, so the state names set locally appear here.
        /// </summary>
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        /// <summary>
        /// Read-only display of the header's SuppSaleTypeName.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        /// <summary>
        /// Read-only. SetGoods fills it from the goods' hang price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        /// <summary>
        /// Summed in the grid footer. Nothing in this form sets HangPriceAmt.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        /// <summary>
        /// Editor for the goods-name column, with the same character mask as the other text
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GARTEDOR.UtilityControls.ExpandButton expandButton1;

        #endregion
    }
}
