/*
 * Edits one settlement bill in a modal dialog. The static Show methods create the form for add,
 * modify, view, cancel, audit or unaudit; each fills vo, binds it and calls ShowDialog. Picking a
 * supplier fetches that supplier's stock-in lines from the server and turns them into detail
 * lines. Picking prepayments spreads their amount over those lines, and SummaryDetail keeps the
 * header's PaymentAmount and MatcheAmount in step with the line payments. Save runs Verify,
 * rebuilds the payment-usage rows and sends the whole VO by Rpc, while audit, unaudit and cancel
 * send it as it stands. After any successful call, the server's header is copied into vo, the
 * caller's list is updated and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 代销结算单编辑窗口
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.代销结算单编辑", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.List)]
    public class ProxySaleMatchEditForm : ListBaseForm, IGoodsRefInfoUser
    {
        #region ActionMode 单据状态枚举
        /// <summary>
        /// None is the default value 0. Only ShowAdd and ShowModify assign action, so the view,
        /// cancel, audit and unaudit dialogs all run with None.
        /// </summary>
        private enum ActionMode
        {
            None = 0,
            Add = 1,
            Modify = 2,
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// The caller's list of bills, changed in place after a successful save, audit, unaudit or
        /// cancel. ShowView never sets it, so it stays null there.
        /// </summary>
        private ProxySaleMatchList list;
        private ActionMode action;
        /// <summary>
        /// The amount last returned by SelectPaymentForm; MatchDetailAmount spreads it over the
        /// lines and stores it as the header PaymentAmount.
        /// </summary>
        private double useAmount = 0;
        /// <summary>
        /// Starts as an empty VO. ShowAdd fills its header through NewMaster, while the other Show
        /// methods and ReMatch replace the whole object with one read from the server.
        /// </summary>
        private ProxySaleMatchVO vo = new ProxySaleMatchVO();
        #endregion

        #region Public Methods
        /// <summary>
        /// 弹出代销结算单编辑窗口——新增
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="paymatchlist"></param>
        public static void ShowAdd(IWin32Window owner, ProxySaleMatchList paymatchlist)
        {
            // The using block disposes the form once ShowDialog returns or the method exits early.
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                // These names match the MethodName attributes of Match, ReMatch and Save, so a new
                // bill offers full settlement, rematch and save.
                form.Toolbar.ShowOnly("全额结算", "重新结算", "保存");
                form.action = ActionMode.Add;
                // NewMaster must run before BindUI, because BindUI points bindingSource at
                // vo.ProxySaleMatch.
                form.NewMaster();
                form.list = paymatchlist;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        /// <summary>
        /// 弹出代销结算单编辑窗口——修改
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="purPayMatch"></param>
        /// <param name="purPayMatchList"></param>
        public static void ShowModify(IWin32Window owner, ProxySaleMatch purPayMatch, ProxySaleMatchList purPayMatchList)
        {
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                form.Toolbar.ShowOnly("全额结算", "重新结算", "保存");
                form.action = ActionMode.Modify;
                // The bill is read again from the server by BillId rather than taken from
                // purPayMatch, so the editor gets the detail lines, payments and usage rows as
                // well as the header.
                form.vo = form.GetPurPayVO(purPayMatch.BillId);
                // When the read fails, GetPurPayVO has already shown the error and the method
                // returns without showing the dialog; the using block still disposes the form.
                if (form.vo == null) return;
                form.list = purPayMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        /// <summary>
        /// 弹出代销结算单编辑窗口——查看
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="purPayMatch"></param>
        public static void ShowView(IWin32Window owner, ProxySaleMatch purPayMatch)
        {
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                // SetViewState runs before the bill is loaded; it hides the supplier button and
                // makes the grid and the base panel read-only.
                form.SetViewState();
                form.Toolbar.HideButton("保存", "作废", "审核", "弃审");
                form.vo = form.GetPurPayVO(purPayMatch.BillId);
                if (form.vo == null) return;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        /// <summary>
        /// 弹出代销结算单编辑窗口——作废
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="purPayMatch"></param>
        /// <param name="purPayMatchList"></param>
        public static void ShowCancel(IWin32Window owner, ProxySaleMatch purPayMatch, ProxySaleMatchList purPayMatchList)
        {
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                form.SetViewState();
                // Only the button mapped to Cancel is shown, and the header and grid are
                // read-only, so the bill can only be voided from this dialog.
                form.Toolbar.ShowOnly("作废");
                form.vo = form.GetPurPayVO(purPayMatch.BillId);
                if (form.vo == null) return;
                form.list = purPayMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        /// <summary>
        /// 弹出代销结算单编辑窗口——审核
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="purPayMatch"></param>
        /// <param name="purPayMatchList"></param>
        public static void ShowAudit(IWin32Window owner, ProxySaleMatch purPayMatch, ProxySaleMatchList purPayMatchList)
        {
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                form.SetViewState();
                // Audit sends vo as loaded, since SetViewState above leaves nothing on the form
                // editable.
                form.Toolbar.ShowOnly("审核");
                form.vo = form.GetPurPayVO(purPayMatch.BillId);
                if (form.vo == null) return;
                form.list = purPayMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        /// <summary>
        /// 弹出代销结算单编辑窗口——弃审
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="purPayMatch"></param>
        /// <param name="purPayMatchList"></param>
        public static void ShowUnAudit(IWin32Window owner, ProxySaleMatch purPayMatch, ProxySaleMatchList purPayMatchList)
        {
            using (ProxySaleMatchEditForm form = new ProxySaleMatchEditForm())
            {
                form.SetViewState();
                form.Toolbar.ShowOnly("弃审");
                form.vo = form.GetPurPayVO(purPayMatch.BillId);
                if (form.vo == null) return;
                form.list = purPayMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        #endregion

        #region Constructors and Destructors
        private ProxySaleMatchEditForm()
        {
            // InitializeComponent also hooks Load, so the payment types are loaded only when
            // ShowDialog shows the form, after the Show method has already run BindUI.
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads the payment types into the combo box and selects the first one as the default. If
        /// this call fails the form shows the error and closes, because the bill cannot be edited
        /// without a payment type.
        /// </summary>
        private void PurPayMatchEditForm_Load(object sender, EventArgs e)
        {
            // This request carries no bill data, so it is the same in every mode.
            Response<PaymentTypeList> rps = Rpc.Call<PaymentTypeList>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.GetPaymentType
            });
            if (rps.IsDone)
            {
                // Each entry stores PaymentTypeFlag as its value and shows PaymentTypeName, which
                // matches the combo box's binding to PaymentTypeFlag.
                cmbPaymentType.Bind<PaymentType>(rps.Value, (PaymentType obj, out object value, out string text) =>
                {
                    value = obj.PaymentTypeFlag;
                    text = obj.PaymentTypeName;
                });
                // The default is set only for a new bill, so a saved PaymentTypeFlag on an
                // existing bill is kept.
                if (action == ActionMode.Add && rps.Value.Count > 0)
                    vo.ProxySaleMatch.PaymentTypeFlag = rps.Value[0].PaymentTypeFlag;
            }
            else
            {
                CommonTools.ShowError(rps.Exception);
                Close();
            }
        }
        private void btnSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Supplier supplier;
            // When the selection is cancelled, nothing on the bill changes.
            if (SelectSupplierForm.Get(out supplier))
            {
                vo.ProxySaleMatch.SupplierId = supplier.SupplierId;
                vo.ProxySaleMatch.SupplierNameOfSupplier = supplier.SupplierName;
                vo.ProxySaleMatch.SupplierNoOfSupplier = supplier.SupplierNo;
                // Loading the supplier's stock lines replaces every detail line and rebinds the
                // form, so payments typed in for a previous supplier are dropped.
                GetFifoInBySupplier(supplier.SupplierId);
            }
        }
        /// <summary>
        /// Payments can only be chosen for a selected supplier, since the selection form filters
        /// them by SupplierId.
        /// </summary>
        private void bePayment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (vo.ProxySaleMatch.SupplierId == null)
            {
                CommonTools.ShowMsg("请先选择供应商！");
            }
            else
            {
                // The selection form fills vo.PaymentList and useAmount directly through its out
                // parameters, even when the user cancels.
                PaymentList paymentList;
                bool selected = SelectPaymentForm.Get(this, vo.ProxySaleMatch.SupplierId, vo.DetailList2, out paymentList, out useAmount);
                vo.PaymentList = paymentList;
                if (selected)
                {
                    // The lines are sorted by FlowId first, so the allocation in MatchDetailAmount
                    // fills the lowest FlowId first.
                    vo.DetailList.Sort(delegate(ProxySaleMatchDetail a, ProxySaleMatchDetail b)
                    {
                        return a.FlowId.CompareTo(b.FlowId);
                    });
                    // MatcheAmount is reset here because SummaryDetail recomputes it from the new
                    // line totals.
                    vo.ProxySaleMatch.MatcheAmount = 0;
                    MatchDetailAmount(useAmount);
                }
            }
        }
        /// <summary>
        /// Spreads the amount over the detail lines in list order, filling each line's
        /// CurrentPayableAmount in full before moving on; whatever is left after the last line is
        /// not placed on any line. For example, 150 over lines owing 100 and 80 gives 100 and 50.
        /// Lines the amount never reaches keep their current payment value.
        /// </summary>
        private void MatchDetailAmount(double amount)
        {
            // amountTemp holds what is still to be placed, while amount is kept whole for the
            // header.
            double amountTemp = amount;
            foreach (ProxySaleMatchDetail detail in vo.DetailList)
            {
                if (amountTemp > 0)
                {
                    // While amountTemp is positive, a line with a negative payable amount always
                    // takes this branch, and subtracting it raises amountTemp. For example, 100
                    // over lines owing -20 and 80 gives -20 and 80 and leaves 40 unplaced.
                    if (amountTemp >= detail.CurrentPayableAmount)
                    {
                        detail.CurrentPaymentAmount = detail.CurrentPayableAmount;
                        amountTemp -= detail.CurrentPayableAmount;
                    }
                    else
                    {
                        detail.CurrentPaymentAmount = amountTemp;
                        amountTemp = 0;
                    }
                }
            }
            // The header keeps the whole amount the user chose, even if it was more than the lines
            // could take; SummaryDetail then reconciles it against the line totals.
            vo.ProxySaleMatch.PaymentAmount = amount;
            SummaryDetail();
        }
        /// <summary>
        /// Rebuilds the payment-usage rows (DetailList2) from the prepayment amount, taking
        /// payments in list order. Each payment gives at most its unmatched part, PaymentAmount
        /// minus MatchedAmount. All UsedAmount values are zeroed first, so rows for payments that
        /// are no longer reached end at zero and are dropped at the end.
        /// </summary>
        private void AnalysPaymatchDetail2(double userPaymentAmount, PaymentList paymentList)
        {
            foreach (ProxySaleMatchDetail2 item2 in vo.DetailList2)
                item2.UsedAmount = 0;
            double amount = userPaymentAmount;
            if (amount > 0)
            {
                // The loop does not stop when amount reaches zero. Later payments then get a = 0,
                // and the final loop removes those zero rows.
                foreach (Payment payment in paymentList)
                {
                    // d is this payment's unmatched part, so a fully matched payment (d = 0) is
                    // skipped.
                    double d = payment.PaymentAmount - payment.MatchedAmount;
                    if (d > 0)
                    {
                        // Takes what this payment can give, capped at what is still to be placed.
                        // For example, with 70 still to place and payments having 50 and 40 free,
                        // the first gives 50 and the second 20.
                        double a = d > amount ? amount : d;
                        // When adding, every reached payment gets a new row. When modifying, an
                        // existing row for the same PaymentId is reused so the saved row keeps its
                        // DetailId.
                        switch (action)
                        {
                            // Add mode never looks for an existing row. A row left by an earlier
                            // call of this method is zeroed above and dropped at the end, and a
                            // fresh row takes its place.
                            case ActionMode.Add:
                                ProxySaleMatchDetail2 item = NewDetail2(a, payment);
                                vo.DetailList2.Add(item);
                                amount -= a;
                                d -= a;
                                break;
                            case ActionMode.Modify:
                                bool found = false;
                                foreach (ProxySaleMatchDetail2 item2 in vo.DetailList2)
                                {
                                    // Only the first row with the same PaymentId is updated.
                                    if (string.Equals(item2.PaymentId, payment.PaymentId))
                                    {
                                        found = true;
                                        item2.UsedAmount = a;
                                        amount -= a;
                                        d -= a;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    ProxySaleMatchDetail2 item2 = NewDetail2(a, payment);
                                    vo.DetailList2.Add(item2);
                                    amount -= a;
                                    d -= a;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // A negative amount is taken from payments whose unmatched part is negative, in
                // list order, reusing a row for the same PaymentId. A zero amount uses no
                // payments at all.
                if (amount < 0)
                {
                    foreach (Payment payment in paymentList)
                    {
                        double d = payment.PaymentAmount - payment.MatchedAmount;
                        if (d < 0 && amount < 0)
                        {
                            // Of two negatives the one nearer zero is taken, so the take never
                            // passes what is left. For example, with -70 to place and payments
                            // having -50 and -40 free, the first gives -50 and the second -20.
                            double a = d < amount ? amount : d;
                            ProxySaleMatchDetail2 used = null;
                            foreach (ProxySaleMatchDetail2 item2 in vo.DetailList2)
                            {
                                if (string.Equals(item2.PaymentId, payment.PaymentId))
                                {
                                    used = item2;
                                    break;
                                }
                            }
                            if (used == null)
                                vo.DetailList2.Add(NewDetail2(a, payment));
                            else
                                used.UsedAmount = a;
                            // Once amount reaches zero, the amount < 0 test skips the remaining
                            // payments, so this branch adds no zero rows.
                            amount -= a;
                        }
                    }
                }
                else if (vo.DetailList2 != null)
                    vo.DetailList2.Clear();
            }
            // Walks backwards so that removing an item does not skip the next one.
            for (int i = vo.DetailList2.Count - 1; i > -1; i--)
            {
                // Exact comparison with 0 is enough, because rows that were not reached keep the
                // literal 0 set at the start.
                if (vo.DetailList2[i].UsedAmount == 0)
                    vo.DetailList2.Remove(vo.DetailList2[i]);
            }
        }
        /// <summary>
        /// Each new usage row gets its own key and this bill's BillId, which ties the payment to
        /// this settlement.
        /// </summary>
        private ProxySaleMatchDetail2 NewDetail2(double amount, Payment obj)
        {
            return new ProxySaleMatchDetail2
            {
                DetailId = Sequence.NewKey(),
                BillId = vo.ProxySaleMatch.BillId,
                PaymentId = obj.PaymentId,
                UsedAmount = amount,
            };
        }
        /// <summary>
        /// PayMatchId is passed along with the supplier so the server can relate the stock lines to
        /// this bill. On a failed call the current lines are kept and only the error is shown.
        /// </summary>
        private void GetFifoInBySupplier(string supplierId)
        {
            Response<FifoInList> rps = Rpc.Call<FifoInList>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.FindFifoIn,
                SupplierId = supplierId,
                PayMatchId = vo.ProxySaleMatch.BillId
            });
            if (rps.IsDone)
            {
                // A null value from a successful call leaves the lines as they are, like a failure
                // but with no message.
                if (rps.Value != null)
                {
                    NewDetail(rps.Value);
                }
            }
            else
            {
                CommonTools.ShowError(rps.Exception);
            }
        }
        /// <summary>
        /// Full settlement: the lines are reloaded through ReMatch and every line is then paid its
        /// full payable amount. Without a supplier, nothing happens beyond clearing the lines.
        /// </summary>
        [MethodProperty(MethodName = "全额结算", Image = "Audit")]
        private void Match()
        {
            // The lines are cleared first, so without a supplier the bill is left with none.
            vo.DetailList.Clear();
            ReMatch();
            if (string.IsNullOrEmpty(vo.ProxySaleMatch.SupplierId))
            {
                return;
            }
            try
            {
                // CloseWait is in finally, so the wait box goes away even if setting a line
                // throws.
                CommonTools.ShowWait("正在处理，请稍候...");
                foreach (ProxySaleMatchDetail detail in vo.DetailList)
                {
                    // The lines here come from the GetFifoInBySupplier call inside ReMatch, so
                    // each one is paid its freshly computed payable amount.
                    detail.CurrentPaymentAmount = detail.CurrentPayableAmount;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
        [MethodProperty(MethodName = "重新结算", Image = "Refresh")]
        private void ReMatch()
        {
            // The rematch works only from the stored SupplierId, so without a picked supplier it
            // does nothing.
            if (string.IsNullOrEmpty(vo.ProxySaleMatch.SupplierId))
                return;
            // This assumes GetSupplierById returns a supplier for the stored id; a null result
            // would throw on the next line.
            Supplier supplier = SelectSupplierForm.GetSupplierById(vo.ProxySaleMatch.SupplierId);
            // Number and name are refreshed from the supplier record, so the header shows its
            // current values.
            vo.ProxySaleMatch.SupplierId = supplier.SupplierId;
            vo.ProxySaleMatch.SupplierNoOfSupplier = supplier.SupplierNo;
            vo.ProxySaleMatch.SupplierNameOfSupplier = supplier.SupplierName;
            ProxySaleMatchVO pvo = GetPurPayVO(vo.ProxySaleMatch.BillId);
            // GetPurPayVO returns null when the call fails. A new bill that was never saved has
            // nothing to reload, so vo is only replaced when the returned bill has the same
            // BillId.
            if (pvo != null && string.Equals(vo.ProxySaleMatch.BillId, pvo.ProxySaleMatch.BillId))
            {
                vo = pvo;
                // pvo carries the supplier stored on the server; the values just read are written
                // back over it so they survive the swap.
                vo.ProxySaleMatch.SupplierId = supplier.SupplierId;
                vo.ProxySaleMatch.SupplierNoOfSupplier = supplier.SupplierNo;
                vo.ProxySaleMatch.SupplierNameOfSupplier = supplier.SupplierName;
                // BindUI points both binding sources at the new vo, because the old objects are no
                // longer the bill being edited.
                BindUI();
            }
            // The stock lines are fetched at the end in both paths, so a bill swapped for the
            // server copy still ends with lines built from current stock data and every payment at
            // 0.
            GetFifoInBySupplier(supplier.SupplierId);
        }
        /// <summary>
        /// Verify must run first: it commits the pending edits and removes the zero lines before
        /// the payment-usage rows are rebuilt from PaymentAmount.
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            if (!Verify()) return;
            // Save may come back with StatusFlag "OP", and is then reported as an audit. So the
            // server may audit the bill as part of the save.
            AnalysPaymatchDetail2(vo.ProxySaleMatch.PaymentAmount, vo.PaymentList);
            // action holds a single value, so at most one of SaveAdd and SaveModify runs; with
            // None, neither does.
            if (action == ActionMode.Add)
                SaveAdd();
            if (action == ActionMode.Modify)
                SaveModify();
        }
        /// <summary>
        /// After a successful add the server copy is merged into vo and appended straight to the
        /// caller's list.
        /// </summary>
        private void SaveAdd()
        {
            Response<ProxySaleMatch> rps = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.Insert,
                VO = vo
            });
            if (rps.IsDone)
            {
                // The server copy is merged first, so the list receives a header carrying the
                // server's values, such as StatusFlag.
                vo.ProxySaleMatch.Copy(rps.Value);
                // The bill is appended to the caller's list here, so this path does not go through
                // RefreshPayMatchList.
                list.Add(vo.ProxySaleMatch);
                // A status other than NA or OP closes the form without a message.
                if (vo.ProxySaleMatch.StatusFlag == "NA")
                    CommonTools.ShowMsg("代销结算单保存成功。");
                if (vo.ProxySaleMatch.StatusFlag == "OP")
                    CommonTools.ShowMsg("代销结算单审核成功。");
                // A modal dialog is closed by setting DialogResult; otherwise the form is closed
                // directly.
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
                // On failure the form stays open, so the user can try the save again.
                CommonTools.ShowError(rps.Exception);
            }
        }
        private void SaveModify()
        {
            Response<ProxySaleMatch> rps = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.Update,
                VO = vo
            });
            if (rps.IsDone)
            {
                // The form is switched to view state before the messages are shown, so the saved
                // bill cannot be edited again while the dialog is still open.
                vo.ProxySaleMatch.Copy(rps.Value);
                SetViewState();
                if (vo.ProxySaleMatch.StatusFlag == "NA")
                    CommonTools.ShowMsg("代销结算单保存成功。");
                if (vo.ProxySaleMatch.StatusFlag == "OP")
                    CommonTools.ShowMsg("代销结算单审核成功。");
                RefreshPayMatchList();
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
                CommonTools.ShowError(rps.Exception);
            }
        }
        [MethodProperty(MethodName = "审核", Sequence = 2)]
        private void Audit()
        {
            // Audit, UnAudit and Cancel differ only in the request action and the message shown;
            // each sends the whole VO.
            Response<ProxySaleMatch> rps = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.Audit,
                VO = vo
            });
            if (rps.IsDone)
            {
                // The server's copy of the bill is merged into vo before the caller's list is
                // updated, so the list gets the new status.
                vo.ProxySaleMatch.Copy(rps.Value);
                RefreshPayMatchList();
                CommonTools.ShowMsg("代销结算单审核成功。");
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
                CommonTools.ShowError(rps.Exception);
            }
        }
        [MethodProperty(MethodName = "弃审", Image = "AntiAudit", Sequence = 3)]
        private void UnAudit()
        {
            Response<ProxySaleMatch> rps = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.UnAudit,
                VO = vo
            });
            if (rps.IsDone)
            {
                vo.ProxySaleMatch.Copy(rps.Value);
                RefreshPayMatchList();
                CommonTools.ShowMsg("代销结算单弃审成功。");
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
                CommonTools.ShowError(rps.Exception);
            }
        }
        [MethodProperty(MethodName = "作废", Sequence = 4)]
        private void Cancel()
        {
            Response<ProxySaleMatch> rps = Rpc.Call<ProxySaleMatch>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.Cancel,
                VO = vo
            });
            if (rps.IsDone)
            {
                vo.ProxySaleMatch.Copy(rps.Value);
                RefreshPayMatchList();
                CommonTools.ShowMsg("作废单据成功。");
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
                CommonTools.ShowError(rps.Exception);
            }
        }

        private void RefGoodsInfo()
        {
        }

        [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", Sequence = 10.2)]
        private void GoodsInfo()
        {
            // With no current line, the goods id is null.
            ProxySaleMatchDetail source = this.detailSource.Current as ProxySaleMatchDetail;
            string goodsId = source == null ? null : source.GoodsIdOfGoods;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.Info, goodsId);
        }

        [MethodProperty(MethodName = "供应商价格对比", ParentItemName = "相关", Sequence = 10.3)]
        private void GoodsPurchHisPrice()
        {
            ProxySaleMatchDetail source = this.detailSource.Current as ProxySaleMatchDetail;
            string goodsId = source == null ? null : source.GoodsIdOfGoods;
            // Works like GoodsInfo but asks for the purchase price history of the current line's
            // goods.
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.PurchHisPrice, goodsId);
        }

        /// <summary>
        /// A new header gets a new key, status "NA" and the current user as creator and applicant,
        /// so it exists before any supplier is picked.
        /// </summary>
        private void NewMaster()
        {
            vo.ProxySaleMatch = new ProxySaleMatch();
            // Sequence.NewKey gives the BillId that NewDetail and NewDetail2 later copy onto every
            // line and usage row.
            vo.ProxySaleMatch.BillId = Sequence.NewKey();
            vo.ProxySaleMatch.StatusFlag = "NA";
            vo.ProxySaleMatch.BillDate = Global.Now;
            // CreateBy gets the user's name and Applicant the user's id, with number and name in
            // EmpNoOfE and EmpNameOfE for display; beApplicant_ButtonClick fills the same three
            // fields.
            vo.ProxySaleMatch.CreateBy = Global.User.EmpName;
            vo.ProxySaleMatch.CreateTime = Global.Now;
            vo.ProxySaleMatch.Applicant = Global.User.EmpId;
            vo.ProxySaleMatch.EmpNoOfE = Global.User.EmpNo;
            vo.ProxySaleMatch.EmpNameOfE = Global.User.EmpName;
        }

        /// <summary>
        /// Turns the sold consignment stock lines from the server into detail lines, replacing the
        /// current ones. Each line's payable amount is its rounded InPrice times SaleQty, minus
        /// what is already settled.
        /// </summary>
        private void NewDetail(FifoInList inList)
        {
            // When modifying, the server's SettledMoney presumably already includes this bill's
            // own earlier payments. Subtracting them, matched by FlowId, shows those amounts as
            // still payable on this bill. For example, settled 300 of which this bill paid 100
            // gives MatchedAmount 200. The saved lines are read back, as the lines on screen may
            // hold payments edited since the bill was opened.
            if(action==ActionMode.Modify)
            {
                ProxySaleMatchVO saved = GetPurPayVO(vo.ProxySaleMatch.BillId);
                Dictionary<int, ProxySaleMatchDetail> temp = new Dictionary<int, ProxySaleMatchDetail>();
                if (saved != null)
                {
                    // A duplicate FlowId among the saved lines would make Dictionary.Add throw.
                    foreach (ProxySaleMatchDetail detail in saved.DetailList)
                        temp.Add(detail.FlowId, detail);
                }
                foreach (FifoIn f in inList)
                {
                    if (temp.ContainsKey(f.FlowId))
                    {
                        ProxySaleMatchDetail d = temp[f.FlowId];
                        f.SettledMoney -= d.CurrentPaymentAmount;
                    }
                }
                temp.Clear();
            }
            // The old lines are dropped here and each new one gets a fresh DetaileId from
            // Sequence.NewKey, so no line is carried over by identity.
            vo.DetailList.Clear();

            foreach (FifoIn item in inList)
            {

                ProxySaleMatchDetail detail = new ProxySaleMatchDetail();
                detail.BillId = vo.ProxySaleMatch.BillId;
                detail.DetaileId = Sequence.NewKey();
                detail.FifoInId = item.InDetailId;
                detail.FlowId = item.FlowId;
                detail.GoodsIdOfGoods = item.GoodsIdOfI;
                detail.GoodsNoOfGoods = item.GoodsNoOfGoods;
                detail.GoodsNameOfGoods = item.GoodsNameOfGoods;
                detail.ColorOfIoDetail = item.ColorOfI;
                detail.SizeValueOfIoDetail = item.SizeValueOfI;
                detail.Property1OfIoDetail = item.Property1OfI;
                detail.Property2OfIoDetail = item.Property2OfI;
                detail.Property3OfIoDetail = item.Property3OfI;
                detail.MatchedAmount = item.SettledMoney;
                // For example, InPrice 12.5 and SaleQty 8 give BizAmount 100; with 30 already
                // settled, CurrentPayableAmount is 70.
                detail.BizAmount = BizMathUtil.Round(item.InPrice * item.SaleQty);
                detail.CurrentPayableAmount = detail.BizAmount - detail.MatchedAmount;
                // New lines start with nothing paid. Any earlier payment amounts are not carried
                // over, so the user reallocates them.
                detail.CurrentPaymentAmount = 0;

                vo.DetailList.Add(detail);
            }
            // With every payment at 0 the line total is 0, so SummaryDetail cuts a zero or
            // positive header PaymentAmount to 0 and sets MatcheAmount to 0.
            SummaryDetail();
            // BindUI rebinds the grid to the refilled list and hooks Changed on the new lines.
            BindUI();
        }

        /// <summary>
        /// Recomputes the header amounts from the line payments. PaymentAmount is the part covered
        /// by prepayments or payment bills, and MatcheAmount is the part paid now. The sum is
        /// rounded first so that double error does not leave a tiny remainder.
        /// </summary>
        private void SummaryDetail()
        {
            #region 汇总金额
            double amount = vo.DetailList.SumThat(delegate(ProxySaleMatchDetail detail)
            {
                return detail.CurrentPaymentAmount;
            });
            amount = BizMathUtil.Round(amount);
            #endregion

            #region 处理预收
            //处理退货处理情形
            if (amount < 0)
            {
                //处理预收款额
                double index = 0;
                //找出当前付款单可用金额
                index = vo.PaymentList.SumThat(delegate(Payment obj)
                {
                    if (obj.PaymentAmount > 0)
                        return 0;
                    else
                        return obj.PaymentAmount - obj.MatchedAmount;
                });
                //如果付款单总金额绝对值大于退货总金额
                if (System.Math.Abs(amount) > System.Math.Abs(index))
                {
                    //预收款额就是付款单可用金额
                    vo.ProxySaleMatch.PaymentAmount = index;
                    //剩余部分就是付款结算获取预收款
                    vo.ProxySaleMatch.MatcheAmount = amount - index;
                }
                else
                {
                    //预收款额就是退货结算金额
                    vo.ProxySaleMatch.PaymentAmount = amount;
                    vo.ProxySaleMatch.MatcheAmount = 0;
                }
            }
            else
            {
                // Normal case: the prepayment is capped at the line total. For example, lines
                // totalling 100 with PaymentAmount 40 give MatcheAmount 60. With PaymentAmount
                // 120, it is cut to 100 and MatcheAmount becomes 0.
                if ((amount - vo.ProxySaleMatch.PaymentAmount) > 0)
                {
                    vo.ProxySaleMatch.MatcheAmount = amount - vo.ProxySaleMatch.PaymentAmount;
                }
                else
                {
                    vo.ProxySaleMatch.PaymentAmount = amount;
                    vo.ProxySaleMatch.MatcheAmount = 0;
                }
            }
            #endregion
        }

        /// <summary>
        /// This can run more than once on the same lines, from NewDetail and ReMatch. Each call
        /// adds another Changed handler to every line still in the list.
        /// </summary>
        private void BindUI()
        {
            // Both binding sources are pointed again at the current vo objects, which matters
            // after ReMatch swaps vo.
            bindingSource.DataSource = vo.ProxySaleMatch;
            detailSource.DataSource = vo.DetailList;
            foreach (ProxySaleMatchDetail item in vo.DetailList)
            {
                item.Changed += new ProxySaleMatchDetail.ChangedHandler(detail_Changed);
            }
            // The handler is removed before it is added so that PositionChanged is never attached
            // twice, however often BindUI runs.
            detailSource.PositionChanged -= new EventHandler(detailSource_PositionChanged);
            detailSource.PositionChanged += new EventHandler(detailSource_PositionChanged);
        }

        private void detailSource_PositionChanged(object sender, EventArgs e)
        {
            if (detailSource.Current != null)
            {
                RaiseNewGoodsIdEvent();
            }
        }

        /// <summary>
        /// Checks a line's payment whenever the user edits it. The payment must have the same sign
        /// as the payable amount, and it may exceed it only by a rounding tolerance. A rejected
        /// value is reset to 0 and the totals are left as they were.
        /// </summary>
        private void detail_Changed(ProxySaleMatchDetail src, ProxySaleMatchDetail.EventFlag flag)
        {
            switch (flag)
            {
                // Only payment edits are checked; other flags pass through the switch unchanged.
                case ProxySaleMatchDetail.EventFlag.CurrentPaymentAmount:
                    // The sign check runs first. The size tolerance is half a unit of the last
                    // shown decimal: with FormatMoneyPoint 2 it is 5 × 10^-3 = 0.005, so paying
                    // 100.004 on 100 passes and 100.006 is rejected.
                    if (!MathUtil.SameSign(src.CurrentPaymentAmount, src.CurrentPayableAmount))
                    {
                        CommonTools.ShowWarning("本次付款金额正负数类型必须与本次应付金额一致！");
                        src.CurrentPaymentAmount = 0;
                    }
                    else if (Math.Abs(src.CurrentPaymentAmount) - Math.Abs(src.CurrentPayableAmount) > 5 * Math.Pow(10, -Global.BizParamConfig.FormatMoneyPoint - 1))
                    {
                        CommonTools.ShowWarning("本次付款金额不能大于本次应付金额[{0}]！", src.CurrentPayableAmount);
                        src.CurrentPaymentAmount = 0;
                    }
                    else
                        SummaryDetail();
                    break;
            }
        }

        /// <summary>
        /// Returns null when the call fails. The returned payments are passed to SelectPaymentForm
        /// together with the saved usage rows before the bill is used.
        /// </summary>
        private ProxySaleMatchVO GetPurPayVO(string payMatchId)
        {
            Response<ProxySaleMatchVO> rps = Rpc.Call<ProxySaleMatchVO>(new ProxySaleMatchRequest
            {
                ActionMode = ProxySaleMatchRequest.Action.Get,
                PayMatchId = payMatchId
            });
            if (rps.IsDone)
            {
                if (rps.Value != null)
                {
                    SelectPaymentForm.PaymentList(rps.Value.PaymentList, rps.Value.DetailList2);
                }
                // A successful call with a null value also returns null, and the Show methods
                // treat that like a failure.
                return rps.Value;
            }
            else
            {
                CommonTools.ShowError(rps.Exception);
                return null;
            }
        }

        /// <summary>
        /// Moving focus away and ending both edits pushes any pending grid or editor value into vo
        /// before it is checked.
        /// </summary>
        private bool Verify()
        {
            lblTitle.Focus();
            this.detailSource.EndEdit();
            this.bindingSource.EndEdit();
            string info;
            // The header check runs first, and its message comes from ProxySaleMatch.Verify.
            if (!vo.ProxySaleMatch.Verify(out info))
            {
                CommonTools.ShowError(info);
                return false;
            }
            // Save stops here when the supplier brought no lines.
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("未进行结算，不需要保存。");
                return false;
            }
            double amount = vo.DetailList.SumThat(delegate(ProxySaleMatchDetail detail)
            {
                return detail.CurrentPaymentAmount;
            });
            // When the sum is zero, the lines are still checked one by one. Lines such as +50 and
            // -50 cancel out to zero but are still accepted.
            if (amount == 0)
            {
                bool b = true;
                foreach (ProxySaleMatchDetail d in vo.DetailList)
                {
                    if (d.CurrentPaymentAmount != 0)
                    {
                        b = false;
                        break;
                    }
                }
                if (b)
                {
                    CommonTools.ShowWarning("本次付款金额之和不能为零。");
                    return false;
                }
            }
            // A negative total only shows a warning; the save continues.
            if (amount < 0)
            {
                CommonTools.ShowWarning("本次付款金额之和不能小于零。");
            }
            // Lines with a zero payment are removed from the bill before it is saved, so only paid
            // lines are kept. The loop walks backwards so that removing a line does not skip the
            // next one.
            for (int i = vo.DetailList.Count - 1; i > -1; i--)
            {
                ProxySaleMatchDetail d = vo.DetailList[i];
                if (d.CurrentPaymentAmount == 0)
                {
                    vo.DetailList.Remove(d);
                }
                else
                {
                    // Each kept line is checked by its own Verify. The first failure stops the
                    // save after any zero lines behind it in the list have already been removed.
                    if (!d.Verify(out info))
                    {
                        CommonTools.ShowError(info);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The supplier button is hidden before the base view state is applied, and the base panel
        /// is disabled afterwards.
        /// </summary>
        protected override void SetViewState()
        {
            btnSupplier.Properties.Buttons[0].Visible = false;
            base.SetViewState();
            gridStyleController.IsReadOnly = true;
            // DisableControls acts on pnlBase, which holds the header editors, including bePayment
            // and beApplicant.
            DisableControls(pnlBase);
        }

        /// <summary>
        /// Keeps the caller's list in step with the changed bill. A new bill is appended, and an
        /// existing one is updated in place by matching BillId. If the BillId is not found, the
        /// list is left unchanged.
        /// </summary>
        private void RefreshPayMatchList()
        {
            if (action == ActionMode.Add)
            {
                list.Add(vo.ProxySaleMatch);
            }
            else
            {
                // action None, as in the audit, unaudit and cancel dialogs, takes this branch.
                for (int i = 0; i < list.Count; i++)
                {
                    if (string.Equals(list[i].BillId, vo.ProxySaleMatch.BillId))
                    {
                        // list[i] keeps its identity and takes the new values through Copy, so the
                        // caller's entry shows the new status.
                        list[i].Copy(vo.ProxySaleMatch);
                        return;
                    }
                }
            }
        }
        #endregion

        private void beApplicant_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee emp;
            // Cancelling the selection leaves the applicant unchanged.
            if (SelectEmployeeForm.Get(out emp))
            {
                vo.ProxySaleMatch.Applicant = emp.EmpId;
                vo.ProxySaleMatch.EmpNoOfE = emp.EmpNo;
                vo.ProxySaleMatch.EmpNameOfE = emp.EmpName;
            }
        }
        #region IGoodsRefInfoUser 成员

        /// <summary>
        /// Raised with the goods id of the current detail line each time the grid position moves to
        /// a row.
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent;

        /// <summary>
        /// Runs only when the detail binding has a current row (see detailSource_PositionChanged),
        /// so the cast is applied to an existing line.
        /// </summary>
        private void RaiseNewGoodsIdEvent()
        {
            if (this.NewGoodsIdEvent != null)
                this.NewGoodsIdEvent(((ProxySaleMatchDetail)this.detailSource.Current).GoodsIdOfGoods);
        }


        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds components such as detailSource and the button editors; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read-only, bound to BillNo.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Shows SupplierNoOfSupplier. Its button opens supplier selection, and SetViewState hides
        /// that button.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx btnSupplier;
        /// <summary>
        /// Read-only, shows MatcheAmount formatted as currency.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtMatchAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Bound to BillDate, which NewMaster sets to Global.Now for a new bill.
        /// </summary>
        private GARTEDOR.UtilityControls.DateEditEx dteDate;
        /// <summary>
        /// Typed against ProxySaleMatchDetailList at design time; BindUI sets it to vo.DetailList
        /// at run time.
        /// </summary>
        private System.Windows.Forms.BindingSource detailSource;
        /// <summary>
        /// Uses detailSource as its data source. gridStyleController is given this grid and is made
        /// read-only in SetViewState.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPayableAmount;
        /// <summary>
        /// Unlike the money columns around it, this column is not read-only; its header is bold
        /// blue and its footer sums the payments.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPaymentAmount;
        /// <summary>
        /// Also editable, holding a free-text remark per line.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colBizAmount;
        /// <summary>
        /// Read-only display of SupplierNameOfSupplier beside the supplier number.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        /// <summary>
        /// Bound to PaymentTypeFlag; its items are filled in the Load handler.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbPaymentType;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        /// <summary>
        /// Bound to the header Remark through its Remark property.
        /// </summary>
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Shows PaymentAmount through a Text binding. Typing is disabled, so the amount changes
        /// only through the button and the code.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx bePayment;
        /// <summary>
        /// Shows DescriptionOfState as its seal text.
        /// </summary>
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colColorOfIoDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValueOfIoDetail;
        /// <summary>
        /// Shows EmpNameOfE with typing disabled, so only the employee picker changes it.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beApplicant;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;

        /// <summary>
        /// The component container is released only on an explicit dispose, such as the using
        /// blocks in the Show methods, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, binds the header editors to bindingSource and the grid to
        /// detailSource, and hooks Load and the three ButtonClick handlers. The BeginInit/EndInit
        /// pairs and SuspendLayout hold off updates until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.detailSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnSupplier = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMatchAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.dteDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorOfIoDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValueOfIoDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.cmbPaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.bePayment = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx(this.components);
            this.beApplicant = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatchAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.beApplicant);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.bePayment);
            this.pnlBase.Panel1.Controls.Add(this.remarkEdit1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx13);
            this.pnlBase.Panel1.Controls.Add(this.cmbPaymentType);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.textEditEx1);
            this.pnlBase.Panel1.Controls.Add(this.dteDate);
            this.pnlBase.Panel1.Controls.Add(this.txtMatchAmount);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.btnSupplier);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Size = new System.Drawing.Size(792, 162);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 240);
            this.pnlGrid.Size = new System.Drawing.Size(792, 326);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ProxySaleMatch);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "代销结算单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.TabIndex = 0;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillNo", true));
            this.txtBillNo.Location = new System.Drawing.Point(614, 4);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtBillNo.TabIndex = 6;
            // 
            // detailSource
            // 
            this.detailSource.DataSource = typeof(GARTEDOR.MOD.ProxySaleMatchDetailList);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(347, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(67, 14);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "付款日期：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(534, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(79, 14);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "结算单编号：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(43, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(55, 14);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "供应商：";
            // 
            // btnSupplier
            // 
            this.btnSupplier.AlwaysShowButton = true;
            this.btnSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNoOfSupplier", true));
            this.btnSupplier.Location = new System.Drawing.Point(97, 4);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSupplier.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSupplier.Properties.Appearance.Options.UseBackColor = true;
            this.btnSupplier.Properties.Appearance.Options.UseForeColor = true;
            this.btnSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSupplier.ReadOnly = false;
            this.btnSupplier.Size = new System.Drawing.Size(100, 21);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSupplier_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(347, 34);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(67, 14);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "付款金额：";
            // 
            // txtMatchAmount
            // 
            this.txtMatchAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatcheAmount", true));
            this.txtMatchAmount.Location = new System.Drawing.Point(420, 31);
            this.txtMatchAmount.Name = "txtMatchAmount";
            this.txtMatchAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMatchAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMatchAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtMatchAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtMatchAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtMatchAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMatchAmount.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtMatchAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMatchAmount.Properties.ReadOnly = true;
            this.txtMatchAmount.ReadOnly = true;
            this.txtMatchAmount.Size = new System.Drawing.Size(100, 21);
            this.txtMatchAmount.TabIndex = 5;
            // 
            // dteDate
            // 
            this.dteDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.dteDate.EditValue = null;
            this.dteDate.Location = new System.Drawing.Point(420, 4);
            this.dteDate.Name = "dteDate";
            this.dteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDate.ReadOnly = false;
            this.dteDate.Size = new System.Drawing.Size(100, 21);
            this.dteDate.TabIndex = 4;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.detailSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(788, 322);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMatchedAmount,
            this.colCurrentPayableAmount,
            this.colCurrentPaymentAmount,
            this.colRemark,
            this.colBizAmount,
            this.colGoodsNoOfGoods,
            this.colColorOfIoDetail,
            this.colSizeValueOfIoDetail,
            this.colGoodsNameOfGoods,
            this.colProperty3,
            this.colProperty1,
            this.colProperty2});
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // colMatchedAmount
            // 
            this.colMatchedAmount.Caption = "已付金额";
            this.colMatchedAmount.FieldName = "MatchedAmount";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colMatchedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 8;
            this.colMatchedAmount.Width = 90;
            // 
            // colCurrentPayableAmount
            // 
            this.colCurrentPayableAmount.Caption = "尚欠金额";
            this.colCurrentPayableAmount.FieldName = "CurrentPayableAmount";
            this.colCurrentPayableAmount.Name = "colCurrentPayableAmount";
            this.colCurrentPayableAmount.OptionsColumn.ReadOnly = true;
            this.colCurrentPayableAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colCurrentPayableAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCurrentPayableAmount.Visible = true;
            this.colCurrentPayableAmount.VisibleIndex = 9;
            this.colCurrentPayableAmount.Width = 95;
            // 
            // colCurrentPaymentAmount
            // 
            this.colCurrentPaymentAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colCurrentPaymentAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colCurrentPaymentAmount.AppearanceHeader.Options.UseFont = true;
            this.colCurrentPaymentAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colCurrentPaymentAmount.Caption = "本次付款金额";
            this.colCurrentPaymentAmount.FieldName = "CurrentPaymentAmount";
            this.colCurrentPaymentAmount.Name = "colCurrentPaymentAmount";
            this.colCurrentPaymentAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colCurrentPaymentAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCurrentPaymentAmount.Visible = true;
            this.colCurrentPaymentAmount.VisibleIndex = 10;
            this.colCurrentPaymentAmount.Width = 103;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 11;
            this.colRemark.Width = 178;
            // 
            // colBizAmount
            // 
            this.colBizAmount.Caption = "单据金额";
            this.colBizAmount.FieldName = "BizAmount";
            this.colBizAmount.Name = "colBizAmount";
            this.colBizAmount.OptionsColumn.ReadOnly = true;
            this.colBizAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colBizAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBizAmount.Visible = true;
            this.colBizAmount.VisibleIndex = 7;
            this.colBizAmount.Width = 80;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            repositoryItemTextEdit1.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.colGoodsNoOfGoods.ColumnEdit = repositoryItemTextEdit1;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 87;
            // 
            // colColorOfIoDetail
            // 
            this.colColorOfIoDetail.Caption = "颜色";
            this.colColorOfIoDetail.FieldName = "ColorOfIoDetail";
            this.colColorOfIoDetail.Name = "colColorOfIoDetail";
            this.colColorOfIoDetail.OptionsColumn.ReadOnly = true;
            this.colColorOfIoDetail.Visible = true;
            this.colColorOfIoDetail.VisibleIndex = 2;
            this.colColorOfIoDetail.Width = 94;
            // 
            // colSizeValueOfIoDetail
            // 
            this.colSizeValueOfIoDetail.Caption = "尺码";
            this.colSizeValueOfIoDetail.FieldName = "SizeValueOfIoDetail";
            this.colSizeValueOfIoDetail.Name = "colSizeValueOfIoDetail";
            this.colSizeValueOfIoDetail.OptionsColumn.ReadOnly = true;
            this.colSizeValueOfIoDetail.Visible = true;
            this.colSizeValueOfIoDetail.VisibleIndex = 3;
            this.colSizeValueOfIoDetail.Width = 100;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 105;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "属性3";
            this.colProperty3.FieldName = "Property3OfIoDetail";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "属性1";
            this.colProperty1.FieldName = "Property1OfIoDetail";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "属性2";
            this.colProperty2.FieldName = "Property2OfIoDetail";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNameOfSupplier", true));
            this.textEditEx1.Location = new System.Drawing.Point(203, 4);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(130, 21);
            this.textEditEx1.TabIndex = 2;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymentTypeFlag", true));
            this.cmbPaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPaymentType.Location = new System.Drawing.Point(97, 31);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentType.ReadOnly = false;
            this.cmbPaymentType.Size = new System.Drawing.Size(100, 21);
            this.cmbPaymentType.TabIndex = 8;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(31, 34);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(67, 14);
            this.labelEx2.TabIndex = 7;
            this.labelEx2.Text = "付款方式：";
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.ProxySaleMatch;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(97, 86);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(632, 63);
            this.remarkEdit1.TabIndex = 12;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(38, 86);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(60, 21);
            this.labelEx13.TabIndex = 11;
            this.labelEx13.Text = "备注：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(19, 62);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(79, 14);
            this.labelEx7.TabIndex = 9;
            this.labelEx7.Text = "使用预付款：";
            // 
            // bePayment
            // 
            this.bePayment.AlwaysShowButton = false;
            this.bePayment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PaymentAmount", true));
            this.bePayment.Location = new System.Drawing.Point(97, 59);
            this.bePayment.Name = "bePayment";
            this.bePayment.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.bePayment.Properties.Appearance.Options.UseBackColor = true;
            this.bePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bePayment.ReadOnly = false;
            this.bePayment.Size = new System.Drawing.Size(100, 21);
            this.bePayment.TabIndex = 10;
            this.bePayment.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePayment_ButtonClick);
            // 
            // sealEx1
            // 
            this.sealEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.bindingSource, "DescriptionOfState", true));
            this.sealEx1.Location = new System.Drawing.Point(542, 2);
            this.sealEx1.MaximumSize = new System.Drawing.Size(101, 38);
            this.sealEx1.MinimumSize = new System.Drawing.Size(101, 38);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(101, 38);
            this.sealEx1.TabIndex = 2;
            this.sealEx1.TabStop = false;
            // 
            // beApplicant
            // 
            this.beApplicant.AlwaysShowButton = false;
            this.beApplicant.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EmpNameOfE", true));
            this.beApplicant.EditValue = "";
            this.beApplicant.EnterMoveNextControl = true;
            this.beApplicant.Location = new System.Drawing.Point(420, 58);
            this.beApplicant.Name = "beApplicant";
            this.beApplicant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beApplicant.Properties.Appearance.Options.UseBackColor = true;
            this.beApplicant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beApplicant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beApplicant.ReadOnly = false;
            this.beApplicant.Size = new System.Drawing.Size(100, 21);
            this.beApplicant.TabIndex = 150;
            this.beApplicant.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beApplicant_ButtonClick);
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(354, 58);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(60, 21);
            this.labelEx8.TabIndex = 151;
            this.labelEx8.Text = "经办人：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProxySaleMatchEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "ProxySaleMatchEditForm";
            this.Text = "代销结算单";
            this.Load += new System.EventHandler(this.PurPayMatchEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatchAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
