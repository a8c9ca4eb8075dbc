/*
 * Creates and handles one purchase settlement bill, all kept in a PayMatchVO. The VO holds the
 * master bound to bindingSource, the payable rows bound to detailSource, the chosen prepayments
 * and their allocation rows. A new bill starts with NewMaster. Picking a supplier loads its open
 * payables as rows, picking prepayments spreads their amount over those rows, and every edit of a
 * row's current payment reruns SummaryDetail, which splits the total into prepayment use and fresh
 * payment. Save validates the bill, drops rows with zero payment, spreads the prepayment use over
 * the chosen prepayments and sends the whole VO to the server; audit, unaudit and cancel send the
 * loaded VO with another action. After success the caller's list is added to or updated in place,
 * and the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购结算单：选择供应商，带出其未结清的应付账款，用预付款和本次付款结算；审核后应付账款的已付金额增加
    /// </summary>
    [ModuleInfo(IsShowInMenu = false, IsPop = true, ModuleName = "采购管理.采购结算单编辑", ModuleType = CommonData.ModuleTypes.Modeless)]
    public class PurPayMatchEditForm : ListBaseForm
    {
        /// <summary>
        /// Shown after a successful insert; the leading newline and spaces only lay out the message
        /// text.
        /// </summary>
        private const string auditMsg = @"
          保存成功。
 请及时审核使采购结算单生效。";

        private SupplierButtonEdit txtSupplierNo;
        private TextEditEx txtSupplierName;
        private TextEditEx txtBillNo;
        private ButtonEditEx bePayment;
        private TextEditEx txtMatchAmount;
        private TextEditEx txtRemark;
        private GridView gvMatchDetailList;
        private BindingSource detailSource;

        /// <summary>
        /// The caller's list, updated in place after a successful call. It is null when the form
        /// opens for browsing.
        /// </summary>
        private PurPayMatchList list;
        /// <summary>
        /// Replaced by GetPayMatchVO when an existing bill is opened. For a new bill, NewMaster
        /// fills this first instance.
        /// </summary>
        private PayMatchVO vo = new PayMatchVO();

        private PurPayMatchEditForm()
        {
            lblTitle.Caption = "采购结算单";
            ClientSize = new Size(760, 480);
            detailSource = new BindingSource(components);
            txtBillNo = new TextEditEx();
            txtSupplierNo = new SupplierButtonEdit();
            txtSupplierName = new TextEditEx();
            bePayment = new ButtonEditEx();
            txtMatchAmount = new TextEditEx();
            txtRemark = new TextEditEx();
            // These three only display values from the master or from SummaryDetail.
            txtBillNo.ReadOnly = txtSupplierName.ReadOnly = txtMatchAmount.ReadOnly = true;
            txtSupplierNo.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            bePayment.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            AddEdit("单据编号", txtBillNo, 12, 10, "BillNo");
            AddEdit("供应商", txtSupplierNo, 248, 10, "SupplierNoOfPs");
            AddEdit("名称", txtSupplierName, 484, 10, "SupplierNameOfPs");
            AddEdit("预付款", bePayment, 12, 40, "PaymentAmount");
            AddEdit("本次付款", txtMatchAmount, 248, 40, "MatcheAmount");
            AddEdit("备注", txtRemark, 484, 40, "Remark");
            pnlBase.Height = 72;
            txtSupplierNo.SupplierChanged += txtSupplierNo_SupplierChanged;
            bePayment.ButtonClick += bePayment_ButtonClick;

            // Arguments after the first two alternate field name and column caption.
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "BizBillNo", "应付单号", "IoTypeNameOfI", "业务类型", "BizAmount", "单据金额",
                "LastPayDate", "约定付款日期", "MatchAmount", "已付金额", "CurrentPayableAmount", "尚欠金额", "CurrentPaymentAmount", "本次付款金额", "Remark", "备注");
            grid.Name = "gcMatchDetailList";
            grid.DataSource = detailSource;
            gvMatchDetailList = (GridView)grid.MainView;
            gvMatchDetailList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvMatchDetailList.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "CurrentPaymentAmount" || column.FieldName == "Remark";
            pnlGrid.Controls.Add(grid);
            gridStyleController.Grid = grid;
            Load += PurPayMatchEditForm_Load;
        }

        /// <summary>
        /// 在 (x, y) 放标题为 caption 的标签及绑定到结算单字段 field 的输入控件
        /// </summary>
        private void AddEdit(string caption, Control edit, int x, int y, string field)
        {
            LabelEx label = new LabelEx();
            label.Location = new Point(x, y + 2);
            label.Size = new Size(60, 20);
            label.Text = caption;
            edit.Location = new Point(x + 66, y);
            edit.Size = new Size(150, 21);
            // ButtonEditEx binds Text and other editors bind EditValue; the last argument turns on
            // formatting for the binding.
            edit.DataBindings.Add(new Binding(edit is ButtonEditEx ? "Text" : "EditValue", bindingSource, field, true));
            pnlBase.Panel1.Controls.AddRange(new Control[] { label, edit });
        }

        #region Interface
        public static void ShowAdd(IWin32Window owner, PurPayMatchList matchlist)
        {
            using (PurPayMatchEditForm form = new PurPayMatchEditForm())
            {
                form.Toolbar.ShowOnly("重新结算", "全额结算", "保存");
                // NewMaster must create vo.PurPayMatch before BindUI points the bindings at it.
                form.NewMaster();
                // Set before the dialog opens, because Save appends the new bill to this list.
                form.list = matchlist;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        public static void ShowView(IWin32Window owner, PurPayMatch purPayMatch)
        {
            Show(owner, purPayMatch, null, "浏览");
        }

        public static void ShowCancel(IWin32Window owner, PurPayMatch purPayMatch, PurPayMatchList purPayMatchList)
        {
            Show(owner, purPayMatch, purPayMatchList, "作废");
        }

        public static void ShowAudit(IWin32Window owner, PurPayMatch purPayMatch, PurPayMatchList purPayMatchList)
        {
            Show(owner, purPayMatch, purPayMatchList, "审核");
        }

        public static void ShowUnAudit(IWin32Window owner, PurPayMatch purPayMatch, PurPayMatchList purPayMatchList)
        {
            Show(owner, purPayMatch, purPayMatchList, "弃审");
        }

        /// <summary>
        /// 查看已有的结算单，工具栏只留 button（浏览时不留操作）
        /// </summary>
        private static void Show(IWin32Window owner, PurPayMatch purPayMatch, PurPayMatchList purPayMatchList, string button)
        {
            using (PurPayMatchEditForm form = new PurPayMatchEditForm())
            {
                form.SetViewState();
                // Browsing hides every action; the other modes keep only the button for the action
                // that was asked for.
                if (button == "浏览") form.Toolbar.HideButton("保存", "作废", "审核", "弃审", "重新结算", "全额结算");
                else form.Toolbar.ShowOnly(button);
                form.vo = form.GetPayMatchVO(purPayMatch.BillId);
                // Loading failed and the error was shown; the using block disposes the form
                // without opening it.
                if (form.vo == null) return;
                form.list = purPayMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }
        #endregion

        #region Events
        private void PurPayMatchEditForm_Load(object sender, EventArgs e)
        {
            // 付款方式在结算单列表中显示，这里只确认服务可用
            Response<PaymentTypeList> response = Rpc.Call<PaymentTypeList>(new PayMatchRequest { ActionMode = PayMatchRequest.Action.GetPaymentTypes });
            if (!response.IsDone) CommonTools.ShowError(response.Exception);
        }

        /// <summary>
        /// 选择供应商后带出该供应商未结清的应付账款；有未审核结算单的供应商不能再做结算单
        /// </summary>
        private void txtSupplierNo_SupplierChanged(SupplierButtonEdit sender)
        {
            // The supplier was cleared, so there is nothing to load.
            if (sender.Supplier == null) return;
            PurPayMatchList ls = GARTEDOR.RPC.PROXY.PurPayMatchProxy.Select(SqlBuilder.Equal("p.supplier_id", sender.Supplier.SupplierId).Add(SqlBuilder.Equal("p.status_flag", "NA")).ToString());
            // A supplier with any "NA" bill cannot get another one. Clearing the text rejects the
            // choice, and the VO keeps its previous supplier.
            if (ls.Count > 0)
            {
                CommonTools.ShowMsg("供应商[{0}]有结算单未审核，不能再做结算单，请先将未审核的结算单审核后再新增！", sender.Supplier.SupplierName);
                txtSupplierNo.Text = "";
                return;
            }
            vo.PurPayMatch.SupplierId = sender.Supplier.SupplierId;
            vo.PurPayMatch.SupplierNoOfPs = sender.Supplier.SupplierNo;
            vo.PurPayMatch.SupplierNameOfPs = sender.Supplier.SupplierName;
            // The detail rows are rebuilt, so any amounts already entered are lost.
            GetPayableBySupplier(sender.Supplier.SupplierId);
        }

        /// <summary>
        /// 选择预付款及本次使用金额，按应付账款顺序分配
        /// </summary>
        private void bePayment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(vo.PurPayMatch.SupplierId))
            {
                CommonTools.ShowMsg("请先选择供应商！");
                return;
            }
            double amount;
            PaymentList paymentList;
            // The current allocation rows go to the picker. On confirm, the chosen prepayments and
            // the total to use replace the earlier choice.
            if (SelectPaymentForm.Get(this, vo.PurPayMatch.SupplierId, vo.DetailList2, out paymentList, out amount))
            {
                vo.PaymentList = paymentList;
                vo.PurPayMatch.PaymentAmount = amount;
                MatchDetailAmount(amount);
            }
        }

        private void Detail_Changed(PurPayMatchDetail src, PurPayMatchDetail.EventFlag flag)
        {
            // Edits to other fields, such as the remark, do not change any totals.
            if (flag != PurPayMatchDetail.EventFlag.FldCurrentPaymentAmount) return;
            // 本次付款与尚欠金额同号，且不大于尚欠金额
            if (!MathUtil.SameSign(src.CurrentPaymentAmount, src.CurrentPayableAmount) || Math.Abs(src.CurrentPaymentAmount) > Math.Abs(src.CurrentPayableAmount))
            {
                CommonTools.ShowWarning("本次付款金额不能大于尚欠金额[{0}]，正负须与尚欠金额一致！", src.CurrentPayableAmount);
                // The bad value is reset to zero instead of being clamped; the totals are
                // recomputed below in both cases.
                src.CurrentPaymentAmount = 0;
            }
            SummaryDetail();
        }
        #endregion

        #region Actions
        [MethodProperty(MethodName = "全额结算", Image = "Audit")]
        private void Match()
        {
            if (string.IsNullOrEmpty(vo.PurPayMatch.SupplierId)) return;
            foreach (PurPayMatchDetail detail in vo.DetailList)
                detail.CurrentPaymentAmount = detail.CurrentPayableAmount;
            SummaryDetail();
        }

        [MethodProperty(MethodName = "重新结算", Image = "Refresh")]
        private void ReMatch()
        {
            if (string.IsNullOrEmpty(vo.PurPayMatch.SupplierId)) return;
            // Fetches the payables again and rebuilds the rows, which drops every amount entered
            // on this form.
            GetPayableBySupplier(vo.PurPayMatch.SupplierId);
        }

        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Verify has to run first: it checks the supplier and removes rows with zero payment.
            if (!Verify()) return;
            // Uses PaymentAmount as SummaryDetail last left it, so the allocation never exceeds
            // the payments actually entered.
            AnalysPaymatchDetail2(vo.PurPayMatch.PaymentAmount);
            // Appended only when the insert succeeds. The list then holds the same object that
            // Call has just updated.
            if (Call(PayMatchRequest.Action.Insert, auditMsg)) list.Add(vo.PurPayMatch);
        }

        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            Call(PayMatchRequest.Action.Audit, "审核成功。");
        }

        [MethodProperty(MethodName = "弃审", Image = "AntiAudit")]
        private void UnAudit()
        {
            Call(PayMatchRequest.Action.UnAudit, "弃审成功。");
        }

        [MethodProperty(MethodName = "作废")]
        private void Cancel()
        {
            Call(PayMatchRequest.Action.Cancel, "作废单据成功。");
        }

        /// <summary>
        /// 把结算单交给服务器处理，成功后刷新列表并关闭
        /// </summary>
        private bool Call(PayMatchRequest.Action mode, string message)
        {
            // Every action sends the whole VO; PayMatchId is the master's BillId.
            Response<PurPayMatch> response = Rpc.Call<PurPayMatch>(new PayMatchRequest { ActionMode = mode, VO = vo, PayMatchId = vo.PurPayMatch.BillId });
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
            // The server result is copied into the existing master, so bindingSource keeps the
            // same object and on insert the list receives it updated.
            vo.PurPayMatch.Copy(response.Value);
            // A new bill is not in the list yet, so Save adds it instead of refreshing.
            if (mode != PayMatchRequest.Action.Insert) RefreshPayMatchList();
            CommonTools.ShowMsg(message);
            // Shown through ShowDialog, the form closes when DialogResult is set; Close handles a
            // non-modal host.
            if (Modal) DialogResult = DialogResult.OK;
            else Close();
            return true;
        }
        #endregion

        #region Procedure
        private void NewMaster()
        {
            vo.PurPayMatch = new PurPayMatch();
            // The key is made on the client, so detail rows and allocation rows can carry the
            // BillId before the first save.
            vo.PurPayMatch.BillId = Sequence.NewKey();
            // "NA" is the status the supplier check treats as not yet audited.
            vo.PurPayMatch.StatusFlag = "NA";
            vo.PurPayMatch.BillDateText = Global.Now.ToString("yyyy-MM-dd");
            vo.PurPayMatch.CreateBy = Global.User.EmpName;
            vo.PurPayMatch.CreateTime = Global.Now;
            vo.DetailList = new PurPayMatchDetailList();
            vo.DetailList2 = new PaymatchDetail2List();
            vo.PaymentList = new PaymentList();
        }

        /// <summary>
        /// 供应商未结清的应付账款作为结算明细
        /// </summary>
        private void GetPayableBySupplier(string supplierId)
        {
            Response<PayableList> response = Rpc.Call<PayableList>(new PayMatchRequest
            {
                ActionMode = PayMatchRequest.Action.GetStoBySupplier,
                SupplierId = supplierId,
                PayMatchId = vo.PurPayMatch.BillId,
            });
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return;
            }
            // An empty result only warns. The rows are still rebuilt, so the grid ends up empty.
            if (response.Value == null || response.Value.Count == 0) CommonTools.ShowMsg("该供应商没有关联的应付帐单，请核实！");
            vo.DetailList = new PurPayMatchDetailList();
            foreach (Payable payable in response.Value ?? new PayableList())
            {
                PurPayMatchDetail detail = new PurPayMatchDetail();
                detail.BillId = vo.PurPayMatch.BillId;
                detail.DetailId = Sequence.NewKey();
                detail.BizBillNo = payable.PayableNo;
                detail.BizTypeFlag = payable.BizBillTypeFlag;
                detail.IoTypeNameOfI = payable.BizBillTypeNameOfA;
                detail.BizAmount = payable.EstaMoney;
                detail.LastPayDate = payable.LastPayDate;
                detail.MatchAmount = payable.MatchedMoney;
                // The outstanding amount is the bill amount minus what has been paid, e.g. 1000 −
                // 350 = 650. It can be negative, which is why other code compares signs.
                detail.CurrentPayableAmount = detail.BizAmount - detail.MatchAmount;
                vo.DetailList.Add(detail);
            }
            SummaryDetail();
            // vo.DetailList is a new object, so the grid must be bound again and Detail_Changed
            // attached to the new rows.
            BindUI();
        }

        /// <summary>
        /// 预付款金额按顺序填入尚欠的明细（同号的才填）
        /// </summary>
        private void MatchDetailAmount(double amount)
        {
            // Fills rows in list order. Example: 500 against rows owing 300, −100 and 400 gives
            // 300, skips the negative row, and puts the remaining 200 on the third row.
            double smt = amount;
            foreach (PurPayMatchDetail detail in vo.DetailList)
            {
                if (smt == 0) break;
                // Counts only what is still unpaid after amounts already entered, so the chosen
                // amount adds to earlier payments.
                double owed = detail.CurrentPayableAmount - detail.CurrentPaymentAmount;
                if (owed == 0 || !MathUtil.SameSign(smt, owed)) continue;
                // Uses either the whole unpaid amount or what is left of the chosen amount,
                // whichever is smaller in size.
                double used = Math.Abs(smt) >= Math.Abs(owed) ? owed : smt;
                detail.CurrentPaymentAmount += used;
                smt -= used;
            }
            // Set again to the full chosen amount before summing. If only 300 could be placed out
            // of 500, SummaryDetail lowers PaymentAmount to 300.
            vo.PurPayMatch.PaymentAmount = amount;
            SummaryDetail();
        }

        /// <summary>
        /// 明细本次付款合计：先用预付款（PaymentAmount），其余为本次付款（MatcheAmount）
        /// </summary>
        private void SummaryDetail()
        {
            // Examples with rows paying 500 in total: with a prepayment of 400, MatcheAmount
            // becomes 100; with a prepayment of 600, PaymentAmount drops to 500 and MatcheAmount
            // becomes 0.
            double smtAmount = BizMathUtil.Round(vo.DetailList.SumThat(delegate(PurPayMatchDetail obj) { return obj.CurrentPaymentAmount; }));
            if (Math.Abs(smtAmount) > Math.Abs(vo.PurPayMatch.PaymentAmount))
            {
                vo.PurPayMatch.MatcheAmount = smtAmount - vo.PurPayMatch.PaymentAmount;
            }
            else
            {
                vo.PurPayMatch.PaymentAmount = smtAmount;
                vo.PurPayMatch.MatcheAmount = 0;
            }
            // Sends the recomputed master fields to the bound editors.
            bindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// 预付款使用金额按所选预付款的顺序分摊，每张不超过其未用金额
        /// </summary>
        private void AnalysPaymatchDetail2(double useAmount)
        {
            // Rebuilt from scratch on every save, so an earlier allocation never lingers.
            vo.DetailList2 = new PaymatchDetail2List();
            // Zero or negative use creates no rows.
            if (useAmount <= 0 || vo.PaymentList == null) return;
            foreach (Payment payment in vo.PaymentList)
            {
                // Example: using 500 over prepayments with 300 and 400 unused gives rows of 300
                // and 200. A prepayment with nothing unused is skipped.
                double rest = payment.PaymentAmount - payment.MatchedAmount;
                if (rest <= 0 || useAmount == 0) continue;
                PaymatchDetail2 detail = new PaymatchDetail2();
                detail.DetailId = Sequence.NewKey();
                detail.BillId = vo.PurPayMatch.BillId;
                detail.PaymentId = payment.PaymentId;
                detail.UsedAmount = Math.Min(rest, useAmount);
                useAmount -= detail.UsedAmount;
                vo.DetailList2.Add(detail);
            }
        }

        private void BindUI()
        {
            bindingSource.DataSource = vo.PurPayMatch;
            detailSource.DataSource = vo.DetailList;
            foreach (PurPayMatchDetail item in vo.DetailList)
            {
                // Removing the handler first means that repeated BindUI calls never attach it
                // twice to the same row.
                item.Changed -= Detail_Changed;
                item.Changed += Detail_Changed;
            }
        }

        /// <summary>
        /// Returns null after showing the error; Show checks for that.
        /// </summary>
        private PayMatchVO GetPayMatchVO(string payMatchId)
        {
            Response<PayMatchVO> response = Rpc.Call<PayMatchVO>(new PayMatchRequest
            {
                ActionMode = PayMatchRequest.Action.GetPurPayMatchVO,
                PayMatchId = payMatchId
            });
            if (response.IsDone) return response.Value;
            CommonTools.ShowError(response.Exception);
            return null;
        }

        private bool Verify()
        {
            // Moving focus and ending both edits commits a value still open in a grid cell or
            // editor before it is checked.
            lblTitle.Focus();
            detailSource.EndEdit();
            bindingSource.EndEdit();
            if (string.IsNullOrEmpty(vo.PurPayMatch.SupplierId))
            {
                CommonTools.ShowWarning("请选择供应商。");
                return false;
            }
            // 本次没有付款的明细不存
            for (int i = vo.DetailList.Count - 1; i > -1; i--)
            {
                if (vo.DetailList[i].CurrentPaymentAmount == 0) vo.DetailList.RemoveAt(i);
            }
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("本次付款金额之和不能为零。");
                return false;
            }
            return true;
        }

        protected override void SetViewState()
        {
            // Hides the supplier picker's button, then makes the header panel and the grid
            // read-only.
            txtSupplierNo.Properties.Buttons[0].Visible = false;
            base.SetViewState();
            gridStyleController.IsReadOnly = true;
            gvMatchDetailList.OptionsBehavior.Editable = false;
            DisableControls(pnlBase);
        }

        /// <summary>
        /// 在结算单列表中按 BillId 更新该行
        /// </summary>
        private void RefreshPayMatchList()
        {
            // Null when the form was opened for browsing.
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                // Only the first row with the same BillId is updated.
                if (string.Equals(list[i].BillId, vo.PurPayMatch.BillId))
                {
                    list[i].Copy(vo.PurPayMatch);
                    break;
                }
            }
        }
        #endregion
    }
}
