/*
 * Runs the retail checkout dialog, which splits a bill's amount across payment rows and hands the
 * non-empty rows back to the caller. The static Cash method copies the bill into the form's vo and
 * shows the dialog. OnLoad then applies the rounding-off rule to that copy, builds the first rows
 * with Creat and binds them through bindingSource. Each row's Changed event drives detail_Changed,
 * which recomputes the cashed, left, change and actual amounts. OK, Enter or the hang button
 * validate and close the dialog, and Cash then copies vo back and totals the rows. The collapsible
 * detail panel keeps its state in btShrink's button kind, PANEL_BASE_SIZE and
 * VISIBLE_CONTROL_LIST, all captured in OnShown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.Hardware.POS;
namespace GARTEDOR.PosUI.Cash
{
    public partial class CashForm_New : BaseForm
    {
        /// <summary>
        /// Only the static Cash method constructs the form. It assigns vo after construction, so
        /// all data work waits until OnLoad.
        /// </summary>
        private CashForm_New()
        {
            InitializeComponent();
            // Handlers wired here run alongside the ones the designer attaches; btCash, for
            // example, gets both btCash_Click and btCash_Click_1.
            RegEvent();
        }
        private IContainer components = null;
        /// <summary>
        /// The form's own copy of the bill. ScrapeZero and the hang button change it, and Cash
        /// copies it back only on OK.
        /// </summary>
        private StoIoVO vo;
        #region 方法
        /// <summary>
        /// A bill keeps at most one 现金 row from this button. If one exists, the grid moves to it;
        /// otherwise a new row is added and hooked up.
        /// </summary>
        private void btCash_Click(object sender, EventArgs e)
        {
            foreach (RetailCashDetail item in detailList)
            {
                if (string.Equals(item.PayTypeId, "现金"))
                {
                    int index = bindingSource.IndexOf(item);
                    bindingSource.Position = index;
                    this.panelTop.Focus();
                    this.txtReceivedAmount.Focus();
                    return;
                }
            }
            RetailCashDetail detail = NewDetail(vo);
            detail.PayTypeId = "现金";
            detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            detailList.Add(detail);
            // Running SumChanged at once fills CashedAmount and LeftAmount from the rows already
            // in the list, so the new row shows what is still owed.
            detail_Changed(detail, RetailCashDetail.EventFlag.SumChanged);
            this.panelTop.Focus();
            this.txtReceivedAmount.Focus();
        }

        /// <summary>
        /// Same find-or-add pattern as the cash button, keyed on 刷卡. A card row is also the one
        /// whose card number becomes editable in bindingSource_PositionChanged.
        /// </summary>
        private void btCard_Click(object sender, EventArgs e)
        {
            foreach (RetailCashDetail item in detailList)
            {
                if (string.Equals(item.PayTypeId, "刷卡"))
                {
                    int index = bindingSource.IndexOf(item);
                    bindingSource.Position = index;
                    this.panelTop.Focus();
                    this.txtReceivedAmount.Focus();
                    return;
                }
            }
            RetailCashDetail detail = NewDetail(vo);
            detail.PayTypeId = "刷卡";
            detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            detailList.Add(detail);
            detail_Changed(detail, RetailCashDetail.EventFlag.SumChanged);
            this.panelTop.Focus();
            this.txtReceivedAmount.Focus();
        }

        /// <summary>
        /// The "other" row is marked by an empty PayTypeId. Focus goes to the pay-type box rather
        /// than the amount, because the type still has to be chosen.
        /// </summary>
        private void btOther_Click(object sender, EventArgs e)
        {
            foreach (RetailCashDetail item in detailList)
            {
                if (string.Equals(item.PayTypeId, string.Empty))
                {
                    int index = bindingSource.IndexOf(item);
                    bindingSource.Position = index;
                    this.panelTop.Focus();
                    this.txtReceivedAmount.Focus();
                    return;
                }
            }
            RetailCashDetail detail = NewDetail(vo);
            detail.PayTypeId = string.Empty;
            detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            detailList.Add(detail);
            detail_Changed(detail, RetailCashDetail.EventFlag.SumChanged);
            this.panelTop.Focus();
            this.txtPaytypeId.Focus();
        }

        /// <summary>
        /// Rows of the current checkout, bound through bindingSource to both the grid and the
        /// editors. Its first row's ReceivableAmount is the target that ValidateInput checks
        /// against.
        /// </summary>
        private RetailCashDetailList detailList = new RetailCashDetailList();

        /// <summary>
        /// 返回RetailCashDetail的序列，如果操作被中断，则返回Null
        /// </summary>
        private static bool Cash(IWin32Window owner, StoIoVO vo, out RetailCashDetailList lst)
        {
            // Returns true with the collected rows after OK. After Cancel, Escape or an exception,
            // it returns false and lst ends as null.
            try
            {
                using (CashForm_New frm = new CashForm_New())
                {
                    lst = new RetailCashDetailList();

                    frm.vo = new StoIoVO();
                    frm.vo.Copy(vo);

                    // For RR bills the hang button is hidden and OK moves into its slot, leaving
                    // no gap in the button row.
                    if (string.Equals("RR", vo.IoTypeFlag))//退款类型不可用挂帐
                    {
                        frm.btnHang.Visible = false;
                        frm.btnOK.Location = frm.btnHang.Location;
                    }

                    if (frm.ShowDialog(owner) == DialogResult.OK)
                    {
                        // The walk runs from the last row to the first, so lst holds the rows in
                        // reverse grid order. Rows with a zero ReceivedAmount, such as an
                        // untouched blank cash row, are dropped.
                        for (int i = frm.detailList.Count - 1; i > -1; i--)
                        {
                            RetailCashDetail rt = frm.detailList[i];
                            if (rt.ReceivedAmount == 0.0)
                                continue;
                            lst.Add(rt);
                        }
                        double amount = lst.SumThat(delegate(RetailCashDetail detail)
                        {
                            return detail.FactAmount;
                        });
                        // Copying the form's working copy back keeps the flags set inside the
                        // dialog, such as IsHang, and the scraped amount from ScrapeZero.
                        vo.Copy(frm.vo);
                        // PaymentAmount is the sum of FactAmount, not ReceivedAmount, so change is
                        // excluded. Example: received 100 against 93 owed gives FactAmount 93.
                        vo.PaymentAmount = amount;
                        vo.MatchedAmount = vo.PaymentAmount;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            lst = null;
            return false;
        }
        /// <summary>
        /// 绑定数据行的事件
        /// </summary>
        private void RegEvent()
        {
            // Each handler is attached once, in the constructor. Calling RegEvent again would
            // double every click.
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            txtCardNo.KeyDown += new KeyEventHandler(txtCardNo_KeyDown);
            btCash.Click += new EventHandler(btCash_Click);
            btCard.Click += new EventHandler(btCard_Click);
            btOther.Click += new EventHandler(btOther_Click);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // ScrapeZero must run before Creat, because Creat and NewDetail read vo.Amount as the
            // receivable amount. Running it first makes every row see the rounded figure.
            ScrapeZero();//抹零
            // With exactly two configured pay types, the "other" button is hidden.
            if (PosContext.PaytypeList.Count == 2)
            {
                btOther.Visible = false;
            }
            BindCmbPaytype(PosContext.PaytypeList);
            Creat(vo);
            // The mask takes its decimal count from the config. Example: FormatMoneyPoint 2 gives
            // "N2" on all five amount editors.
            if (1 != Global.BizParamConfig.FormatMoneyPoint)
            {
                RepositoryItemSpinEdit ritxt1 = txtReceivableAmount.Properties;
                RepositoryItemSpinEdit ritxt2 = txtReceivedAmount.Properties;
                RepositoryItemSpinEdit ritxt3 = txtCashedAmount.Properties;
                RepositoryItemSpinEdit ritxt4 = txtDibsAmount.Properties;
                txtLeftAmout.Properties.EditMask = ritxt4.EditMask = ritxt3.EditMask = ritxt2.EditMask = ritxt1.EditMask = "N" + Global.BizParamConfig.FormatMoneyPoint;
            }
            // Return mode only swaps captions to refund wording. The amount logic stays the same.
            if (PosContext.Instance.Return)
            {
                lblPayType.Text = "退款类型：";
                lblCashedAmount.Text = "已退金额：";
                lblLeftAmount.Text = "未退金额：";
                lblCashAmount.Text = "应退金额：";
                lblReceivedAmount.Text = "退款金额：";
                groupCashDetail.Text = "退款明细";
                colPayTypeId.Caption = "退款类型";
                colFactAmount.Caption = "实退金额 ";
                // The customer display is optional. Any exception it throws is swallowed, so a
                // display failure never blocks checkout.
                try
                {
                    //退货时显示退货金额
                    VFD.DisplayNum1(string.Format("应退金额：{0}", vo.Amount));
                    VFD.DisplayNum2(string.Format("实退金额：{0}", this.detailList.SumThat(delegate(RetailCashDetail detail)
                        {
                            return detail.FactAmount;
                        })));
                }
                catch
                {
                }
            }
            else
            {
                lblPayType.Text = "收银类型：";
                lblCashedAmount.Text = "已收金额：";
                lblLeftAmount.Text = "未收金额：";
                lblCashAmount.Text = "应收金额：";
                lblReceivedAmount.Text = "收款金额：";
                groupCashDetail.Text = "收款明细";
                colPayTypeId.Caption = "收银类型";
                colFactAmount.Caption = "实收金额 ";
                try
                {
                    VFD.DisplayNum1(string.Format("应收金额：{0}", vo.Amount));
                    VFD.DisplayNum2(string.Format("实收金额：{0}", this.detailList.SumThat(delegate(RetailCashDetail detail)
                    {
                        return detail.FactAmount;
                    })));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When points redemption is switched on, a member with a VipId and positive points gets a
        /// points row; otherwise no prefilled row is made. When it is off, a deposit row is tried
        /// instead. If no prefilled row results, a single blank cash row is created.
        /// </summary>
        private void Creat(StoIoVO vo)
        {

            RetailCashDetail detail = null;
            
            if (Global.VipParamConfig != null && Global.VipParamConfig.IsUseIntegralCash)
            {
                if (!string.IsNullOrEmpty(vo.vip.VipId) && vo.vip.VipIntegral > 0)
                {
                    detail = NewDetailByVipIntegral(vo);//VIP积分抵现金
                }
            }
            else
            {
                detail = NewDetailByDJ(vo);//定金
            }
            if (detail != null)
            {
                detailList.Add(detail);
                detail_Changed(detail, RetailCashDetail.EventFlag.SumChanged);
                // If the prefilled row does not cover the whole bill, a blank cash row is appended
                // for the rest. Example: bill 100, deposit row 30, so a second row shows 70 left.
                if (detail.ReceivedAmount < vo.Amount)
                {
                    detailList.Add(NewDetail(vo));
                }
            }
            else
            {
                detail = NewDetail(vo);
                detailList.Add(detail);
                detail_Changed(detail, RetailCashDetail.EventFlag.SumChanged);
            }
            // BindUI attaches the list and position handlers only after these adds, so the adds
            // here raise no panel toggling.
            BindUI();
        }

        private void BindCmbPaytype(PubCodeList lst)
        {
            // Each pay code serves as both the stored value and the displayed text, so PayTypeId
            // holds the code string itself.
            cmbPaytype.Bind<PubCode>(lst, delegate(PubCode obj, out object value, out string text)
            {
                value = obj.Code;
                text = obj.Code;
            });
        }
        /// <summary>
        /// 定金=零售单金额-定金已抵扣金额
        /// </summary>
        private RetailCashDetail NewDetailByDJ(StoIoVO vo)
        {
            // Returns null when the bill has no deposit bill, or when the deposit has nothing left
            // to use.
            if (string.IsNullOrEmpty(vo.retailDeposit.BillId)) return null;
            double sourceAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            if (sourceAmount == 0) return null;


            RetailCashDetail detail = new RetailCashDetail();
            detail.DetailId = System.Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId;
            detail.PayTypeId = "定金";
            detail.ReceivableAmount = vo.Amount;
            detail.CashedAmount = detailList.SumThat(delegate(RetailCashDetail obj)
            {
                return obj.FactAmount;
            });
            detail.LeftAmount = vo.Amount - detail.CashedAmount;
            detail.CashTime = Global.Now;
            detail.CashTypeFlag = 1;
            detail.CashBy = Global.User.EmpName;
            // The deposit pays the smaller of what remains on it and what the bill still owes.
            // Example: 30 left on the deposit against 100 owed uses 30; 150 left uses only 100.
            detail.ReceivedAmount = sourceAmount > detail.LeftAmount ? detail.LeftAmount : sourceAmount;
            detail.FactAmount = detail.ReceivedAmount;
            detail.SrcBillId = vo.retailDeposit.BillId;

            return detail;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The shrink button is re-pinned near the right edge after the form has its final
            // width.
            this.btShrink.Location = new Point(this.Width - this.btShrink.Width - 12, this.btShrink.Location.Y);
            // The expanded panel size and its visible children are captured here, after layout.
            // Collapsing and expanding both depend on these two values.
            PANEL_BASE_SIZE = panelButtom.Size;
            btDelete.Buttons[0].Visible = true;
            BeckUpIControlExpand(this.panelButtom);
            // The designer starts the button as Minus, so this first toggle collapses the detail
            // panel.
            btShrink_ButtonClick(this.btShrink, null);
        }

        /// <summary>
        /// Creates a blank 现金 row with no received amount. CashedAmount is the sum of FactAmount
        /// over the rows already in the list, and LeftAmount is the bill amount minus that sum.
        /// </summary>
        private RetailCashDetail NewDetail(StoIoVO vo)
        {
            RetailCashDetail detail = new RetailCashDetail();
            detail.DetailId = System.Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId;
            detail.PayTypeId = "现金";
            detail.ReceivableAmount = vo.Amount;
            detail.CashedAmount = detailList.SumThat(delegate(RetailCashDetail obj)
            {
                return obj.FactAmount;
            });
            detail.LeftAmount = vo.Amount - detail.CashedAmount;
            detail.CashTime = Global.Now;
            detail.CashTypeFlag = 1;
            detail.CashBy = Global.User.EmpName;

            return detail;
        }

        //积分换现金
        private RetailCashDetail NewDetailByVipIntegral(StoIoVO vo)
        {
            if (Global.VipParamConfig.IsUseIntegralCash)
            {
                if (vo.vip != null && !string.IsNullOrEmpty(vo.vip.VipId) && vo.vip.VipIntegral > 0)
                {
                    // Points are converted to cash at the configured rate and rounded to the money
                    // precision. Example: 350 points at a rate of 100 with 2 decimals gives 3.50.
                    // A result of zero makes no row.
                    double cash = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);
                    if (cash == 0) return null;
                    RetailCashDetail detail = new RetailCashDetail();
                    detail.DetailId = System.Guid.NewGuid().ToString();
                    detail.RefBillId = vo.BillId;
                    detail.PayTypeId = "积分转现金";
                    detail.ReceivableAmount = vo.Amount;
                    detail.CashedAmount = detailList.SumThat(delegate(RetailCashDetail obj)
                    {
                        return obj.FactAmount;
                    });
                    detail.LeftAmount = vo.Amount - detail.CashedAmount;
                    detail.CashTime = Global.Now;
                    detail.CashTypeFlag = 1;
                    detail.CashBy = Global.User.EmpName;
                    detail.ReceivedAmount = cash > detail.LeftAmount ? detail.LeftAmount : cash;
                    detail.FactAmount = detail.ReceivedAmount;
                    detail.VipId = vo.vip.VipId;
                    // Points used are the cash times the rate, truncated to an integer. Example: 3.5
                    // at a rate of 100 gives 350. OK later recomputes the points from FactAmount.
                    detail.UseIntegral = (int)(detail.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);
                    // The combo box gets a 积分转现金 item so the points row's pay type has a matching
                    // entry to display.
                    ImageComboBoxItem item = new ImageComboBoxItem();
                    item.Description = "积分转现金";
                    item.Value = "积分转现金";
                    cmbPaytype.Properties.Items.Add(item);
                    return detail;
                }
            }
            return null;
        }


        #endregion 方法

        private void CashForm_Activated(object sender, EventArgs e)
        {
            CommonTools.PrintDebug(5);
            // Every time the dialog is activated, focus returns to the received-amount editor,
            // ready for the next keyed amount.
            this.txtReceivedAmount.Focus();
            CommonTools.PrintDebug(6);
        }

        #region UI方法


        private void BindUI()
        {
            // The handlers are removed and then re-added, so each stays attached exactly once
            // however many times BindUI runs.
            bindingSource.DataSource = detailList;
            detailList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(detailList_ListChanged);
            detailList.ListChanged += new System.ComponentModel.ListChangedEventHandler(detailList_ListChanged);
            bindingSource.PositionChanged -= new EventHandler(bindingSource_PositionChanged);
            bindingSource.PositionChanged += new EventHandler(bindingSource_PositionChanged);
            if (detailList.Count > 0)
            {
                RetailCashDetail detail = bindingSource.Current as RetailCashDetail;
                detail.Changed -= new RetailCashDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            }
            // The last row gets focus. The position handler is then called by hand, so card-number
            // and pay-type visibility match that row even if the position did not change.
            this.gvDetailList.FocusedRowHandle = this.detailList.Count - 1;
            bindingSource_PositionChanged(null, null);
        }

        /// <summary>
        /// Keeps the panel folded while there is one row and opens it once there are more. Each
        /// branch first sets the kind opposite to the wanted state, because btShrink_ButtonClick
        /// flips it. One row ends collapsed (Plus); two or more end expanded (Minus).
        /// </summary>
        void detailList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (detailList.Count == 1)
            {
                btShrink.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Minus;
                btShrink_ButtonClick(null, null);
            }
            else if (detailList.Count == 2)
            {
                btShrink.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
                btShrink_ButtonClick(null, null);
            }
            else
            {
                if (btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    btShrink_ButtonClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs for each row that becomes current. It attaches the row's Changed handler and sets
        /// the editors to suit that row.
        /// </summary>
        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (detailList.Count > 0)
            {
                RetailCashDetail detail = bindingSource.Current as RetailCashDetail;
                detail.Changed -= new RetailCashDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
                // A row with no DetailId comes from the grid's new-item row. It is filled from
                // NewDetail so it carries the bill id, amounts and cashier like the other rows.
                if (string.IsNullOrEmpty(detail.DetailId))
                {
                    detail.Copy(NewDetail(vo));
                    this.bindingSource.ResetCurrentItem();
                }

                if (detail.PayTypeId.Equals("刷卡"))
                {
                    txtCardNo.ReadOnly = false;
                }
                else 
                {
                    txtCardNo.ReadOnly = true;
                }
                // Deposit rows show the read-only text box, which sits at the same spot as the
                // combo box, so their pay type cannot be changed. All other rows show the combo
                // box.
                if (string.Equals("定金", detail.PayTypeId))
                {
                    this.txtPaytypeId.Visible = true;
                    this.cmbPaytype.Visible = false;

                }
                else
                {
                    this.txtPaytypeId.Visible = false;
                    this.cmbPaytype.Visible = true;

                }
            }
        }

        /// <summary>
        /// Recalculates a row after its pay type or amount changes. Example: 100 receivable, other
        /// rows worth 30, 80 received in cash. CashedAmount becomes 30 and LeftAmount 70. Since 80
        /// is at least 70, change is 10 and FactAmount 70. Afterwards CashedAmount is 100 and
        /// LeftAmount 0.
        /// </summary>
        private void detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.PayTypeChanged:
                    if (src.PayTypeId.Equals("刷卡"))
                    {
                        txtCardNo.ReadOnly = false;
                        this.txtReceivedAmount.Focus();
                    }
                    else
                    {
                        txtCardNo.ReadOnly = true;
                        this.txtReceivedAmount.Focus();
                    }
                    // Only points rows carry a points count. Switching a row to any other type
                    // clears it to 0.
                    if (!src.PayTypeId.Equals("积分转现金"))
                    {
                        src.UseIntegral = 0;
                    }
                    else 
                    {
                        src.UseIntegral = (int)(src.FactAmount * Global.VipParamConfig.Integral2cashRate);
                    }
                    // A type change can alter the caps and the change rule, so the row's amounts
                    // are recomputed at once.
                    detail_Changed(src, RetailCashDetail.EventFlag.SumChanged);
                    break;
                case RetailCashDetail.EventFlag.SumChanged:
                    #region
                    if (src.PayTypeId.Equals("定金"))
                    {
                        // The deposit cap is what remains on the deposit. If the cap is exceeded,
                        // the amount is clamped to the smaller of the cap and the left amount, and
                        // the method returns before recomputing totals.
                        double sourceAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
                        if (src.ReceivedAmount > sourceAmount)
                        {

                            CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额：[{0}]元。", sourceAmount);
                            src.ReceivedAmount = sourceAmount > src.LeftAmount ? src.LeftAmount : sourceAmount;
                            // EndEdit commits the clamped value to the row. Focus then moves off
                            // and back onto the received-amount editor.
                            this.bindingSource.EndEdit();
                            this.txtReceivableAmount.Focus();
                            this.txtReceivedAmount.Focus();
                            return;
                        }
                    }
                    if (src.PayTypeId.Equals("积分转现金"))//积分抵现金
                    {
                        // The points cap is the member's points converted to cash, minus what
                        // other points rows already received. Rows are told apart by DetailId.
                        // Example: 5.00 available and another row using 2.00 leaves 3.00.
                        double intrgral = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);                      
                        foreach (RetailCashDetail d in detailList)
                        {
                            if (d.PayTypeId.Equals("积分转现金") && !d.DetailId.Equals(src.DetailId))
                                intrgral -= d.ReceivedAmount;
                        }
                        if (src.ReceivedAmount > intrgral)
                        {
                            CommonTools.ShowWarning("VIP积分抵现金的使用金额不能大于VIP的剩余可用积分抵现金金额：[{0}]元。", intrgral);
                            src.ReceivedAmount = intrgral > src.LeftAmount ? src.LeftAmount : intrgral;
                            this.bindingSource.EndEdit();
                            this.txtReceivableAmount.Focus();
                            this.txtReceivedAmount.Focus();
                            return;
                           
                        }
                    }
                    // The first pass leaves out this row's own FactAmount, so LeftAmount is what
                    // this row still has to cover.
                    src.CashedAmount = detailList.SumThat(delegate(RetailCashDetail detail)
                    {
                        return detail.FactAmount;
                    }) - src.FactAmount;
                    src.CashedAmount = BizMathUtil.Round(src.CashedAmount);
                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;
                    src.LeftAmount = BizMathUtil.Round(src.LeftAmount);
                    // A card payment may not exceed what is owed, because card rows give no
                    // change. An excess resets ReceivedAmount to 0 and returns without refreshing
                    // totals.
                    if (src.PayTypeId.Equals("刷卡"))
                    {
                        if (src.ReceivedAmount > src.LeftAmount)
                        {
                            CommonTools.ShowWarning("刷卡的收款金额不能大于未收金额：{0}！", src.LeftAmount);
                            //合计发生变化
                            src.ReceivedAmount = 0;
                            return;
                        }
                        else
                        {
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                    }
                    else if (src.ReceivedAmount < src.LeftAmount)
                    {
                        src.DibsAmount = 0;
                        src.FactAmount = src.ReceivedAmount;
                    }
                    else
                    {
                        src.DibsAmount = src.ReceivedAmount - src.LeftAmount;
                        src.FactAmount = src.LeftAmount;
                    }

                    src.DibsAmount = BizMathUtil.Round(src.DibsAmount);
                    src.FactAmount = BizMathUtil.Round(src.FactAmount);

                    // The second pass includes the row's updated FactAmount. LeftAmount then shows
                    // what remains on the whole bill after this row.
                    src.CashedAmount = detailList.SumThat(delegate(RetailCashDetail detail)
                    {
                        return detail.FactAmount;
                    });
                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;
                    break;
                    #endregion
            }
            // A separate switch, so only FactAmountChanged reaches this block. It refreshes every
            // row's totals against vo.Amount.
            switch (flag)
            {
                case RetailCashDetail.EventFlag.FactAmountChanged:
                    #region
                    foreach (RetailCashDetail d in detailList)
                    {
                        d.CashedAmount = detailList.SumThat(delegate(RetailCashDetail obj)
                        {
                            return obj.FactAmount;
                        });
                        d.LeftAmount = vo.Amount - d.CashedAmount;
                    }
                    // When the bill is fully covered, focus jumps to OK so the next Enter
                    // confirms.
                    if (src.LeftAmount == 0)
                    {
                        this.btnOK.Focus();
                    }
                    #endregion
                    break;
            }
            // Refreshes the bound editors for the current row after the row's values were changed
            // in code.
            bindingSource.ResetCurrentItem();
        }

        private bool ValidateInput()
        {
            // Moving focus to OK and calling EndEdit commit any value still pending in an editor
            // before the rows are checked.
            this.btnOK.Focus();
            bindingSource.EndEdit();
            foreach (RetailCashDetail detail in detailList)
            {
                // Every card row must have a card number. The first failing row stops validation
                // and focuses the offending field.
                if (detail.PayTypeId.Equals("刷卡") && string.IsNullOrEmpty(detail.CardNo))
                {
                    CommonTools.ShowWarning("请先输入卡号！");
                    Focus("CardNo");
                    return false;
                }
                string fieldName;
                string message;
                if (!detail.Verify(out fieldName, out message))
                {
                    CommonTools.ShowWarning(message);
                    Focus(fieldName);
                    return false;
                }
            }
            //定金抵扣验证
            double sum = detailList.SumThat(delegate(RetailCashDetail detail)
            {
                if (string.Equals("定金", detail.PayTypeId))
                    return detail.FactAmount;
                return 0;
            });
            double result = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            if (sum > result)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", result);
                return false;
            }
            //收款验证
            double amount = detailList.SumThat(delegate(RetailCashDetail detail)
            {
                return detail.FactAmount;
            });
            // The total is compared with the first row's ReceivableAmount. This relies on at least
            // one row being present, which btDelete_ButtonClick preserves.
            if (amount < detailList[0].ReceivableAmount)//小于应收
            {
                CommonTools.ShowWarning("实收金额不能小于应收金额！");
                Focus("ReceivedAmount");
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                // Points counts are recomputed from the final FactAmount just before closing, so
                // values set when rows were built or retyped are overwritten.
                UpdateUseIntegral();
                // As a dialog, setting DialogResult closes the form and reports OK to Cash. A form
                // that is not modal simply closes.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void UpdateUseIntegral()
        {
            foreach (RetailCashDetail detail in detailList)
            {
                if (detail.PayTypeId.Equals("积分转现金") && !string.IsNullOrEmpty(detail.VipId))
                {
                    // Truncates to whole points. Example: 3.57 at a rate of 100 gives 357.
                    detail.UseIntegral = (int)(detail.FactAmount * Global.VipParamConfig.Integral2cashRate);
                }
            }
        }

        #endregion

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter replaces raw swiped text with the parsed card number, keeps the full number as
            // the tooltip and moves on to the amount.
            if (e.KeyCode == Keys.Return)
            {
                txtCardNo.Text = ParseCardNo(txtCardNo.Text);
                txtCardNo.ToolTip = txtCardNo.Text;
                txtReceivedAmount.Focus();
            }
        }

        /// <summary>
        /// With a '^', drops the first character and keeps everything before the '^'. Example:
        /// "X123^..." gives "123". Otherwise it keeps the text before the first '=', as "123=45"
        /// gives "123". With neither, the text is returned unchanged.
        /// </summary>
        private string ParseCardNo(string cardNo)
        {
            int index = cardNo.IndexOf('^');
            if (index >= 0)
            {
                return cardNo.Substring(1, index - 1);
            }
            else
            {
                index = cardNo.IndexOf('=');
                if (index >= 0)
                {
                    return cardNo.Substring(0, index);
                }
                return cardNo;

            }
        }

        private void CashForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The match is on KeyData, so X, S and Q trigger only without Shift, Ctrl or Alt.
            // Enter follows the same steps as the OK button.
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case Keys.Return:
                    if (ValidateInput())
                    {
                        UpdateUseIntegral();
                        if (this.Modal)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    break;
                case Keys.X:
                    // PerformClick raises the button's Click event, so every handler attached to
                    // it runs.
                    this.btCash.PerformClick();
                    break;
                case Keys.S:
                    this.btCard.PerformClick();
                    break;
                case Keys.Q:
                    this.btOther.PerformClick();
                    break;
            }
        }
        #region 抹零
        /// <summary>
        /// Changes vo.Amount in place and records the removed part, so it must run once per dialog.
        /// Example: if the rule turns 100.37 into 100.30, ScrapeAmount becomes 0.07.
        /// </summary>
        private void ScrapeZero()
        {
            double oldAmount = vo.Amount;
            IScrape scrape = PosScrapeManager.Get();
            beScrapeType.Text = scrape.Name;
            vo.Amount = scrape.ScrapeAmount(vo.Amount);
            vo.ScrapeAmount = oldAmount - vo.Amount;
        }
        #endregion

        private void btShrink_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Flips the button between Minus (expanded) and Plus (collapsed), then applies the new
            // state. Callers that want a particular state set the opposite kind first.
            btShrink.Properties.Buttons[0].Kind = btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus ? DevExpress.XtraEditors.Controls.ButtonPredefines.Plus : DevExpress.XtraEditors.Controls.ButtonPredefines.Minus;
            if (btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                Size size = new Size(this.panelButtom.Size.Width, 22);
                this.panelButtom.Size = size;
                foreach (Control control in VISIBLE_CONTROL_LIST)
                {
                    control.Visible = false;
                }
                // Collapsing shrinks the form by the panel's base height less the 22-pixel strip,
                // but not below MinimumSize. Example: a 660-high form with a 420 base panel
                // becomes 262.
                int height = this.Height - PANEL_BASE_SIZE.Height + 22;
                if (height < this.MinimumSize.Height)
                    height = MinimumSize.Height;
                this.Height = height;
            }
            else
            {
                this.panelButtom.Size = PANEL_BASE_SIZE;
                foreach (Control control in VISIBLE_CONTROL_LIST)
                {
                    control.Visible = true;
                }
                // Expanding adds the same amount back, capped at MaximumSize.
                int height = this.Height + PANEL_BASE_SIZE.Height - 22;
                if (height > this.MaximumSize.Height)
                    height = MaximumSize.Height;
                this.Height = height;
            }
            // Centres the form vertically against the owner's height and keeps its horizontal
            // position.
            this.Location = new Point(this.Location.X, (this.Owner.Height - this.Height) / 2);
        }




        /// <summary>
        /// Height of the expanded bottom panel, taken in OnShown. Both directions of
        /// btShrink_ButtonClick size against it.
        /// </summary>
        private Size PANEL_BASE_SIZE;
        /// <summary>
        /// Children hidden on collapse and shown again on expand. Controls already hidden when it
        /// was filled stay hidden.
        /// </summary>
        private List<Control> VISIBLE_CONTROL_LIST = new List<Control>();
        private void BeckUpIControlExpand(Control panel)
        {
            // Rebuilds the list from scratch. The shrink button is left out so it stays clickable
            // while collapsed, and each control appears only once.
            this.VISIBLE_CONTROL_LIST.Clear();
            foreach (Control control in panel.Controls)
            {
                if (string.Equals(this.btShrink.Name, control.Name)) continue;
                else if (!this.VISIBLE_CONTROL_LIST.Contains(control) && control.Visible) this.VISIBLE_CONTROL_LIST.Add(control);
            }
        }

        /// <summary>
        /// Hanging the bill skips ValidateInput. It checks only the total deposit use, and on
        /// confirmation sets IsHang on the working copy and closes with OK.
        /// </summary>
        private void btnHang_Click(object sender, EventArgs e)
        {

            double sumThat = detailList.
                SumThat(delegate(RetailCashDetail detail)
                {
                    if (string.Equals("定金", detail.PayTypeId))
                        return detail.FactAmount;
                    return 0;
                });

            double result = vo.retailDeposit.
                                    Amount - vo.retailDeposit.MatchedAmount;
            if (sumThat > result)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", result);
            }
            else
            {
                double payTotal = detailList.
                    SumThat(delegate(RetailCashDetail detail)
                {
                    return detail.FactAmount;
                });
                // Example: bill 100 with 60 paid asks to hang the 40 still owed. When everything
                // is paid, hanging is refused and normal checkout is offered instead.
                if (payTotal < vo.Amount)
                {
                    if (CommonTools.Confirm("该零售单剩余：[{0}]未付款，确定挂账？", vo.Amount - payTotal))
                    {
                        vo.IsHang = true;
                        if (this.Modal)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    if (CommonTools.Confirm("该零售单已全部付款，不能挂账。直接确定收银？"))
                    {
                        if (ValidateInput())
                        {
                            UpdateUseIntegral();
                            if (this.Modal)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                this.Close();
                            }
                        }
                    }
                }

            }
        }

        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // At least one row always stays, since ValidateInput reads detailList[0]. The row
            // removed is the one at the binding position.
            if (detailList.Count == 0 || detailList.Count == 1) return;
            bindingSource.RemoveCurrent();
        }

        private void btCash_Click_1(object sender, EventArgs e)
        {

        }

        private void btOther_Click_1(object sender, EventArgs e)
        {

        }
    }
}
