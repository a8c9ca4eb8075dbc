/*
 * Shows a modal retail checkout dialog in which one sale amount is split across several payment
 * rows, such as cash, card, deposit and points-to-cash, and hands those rows back to the caller.
 * The static Cash entry point copies the sale and shows the dialog. On OK it writes the rounded
 * sale and the total of the rows' fact amounts back to the caller. On load the sale amount is
 * rounded first, then a first row is built from the deposit or points with a cash row for any
 * remainder, and the rows are bound to a grid and editors through one BindingSource. Editing the
 * current row raises its Changed event, which detail_Changed handles to clamp amounts, work out
 * change and refresh the running totals that ValidateInput and the hang button later check. A
 * collapsible detail panel resizes the form using a panel size saved when the form is first shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.Hardware.POS;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// Keeps the working sale in vo and the payment rows in detailList. Almost every handler reads
    /// both, so both must be set before OnLoad runs.
    /// </summary>
    public class CashForm_bak : BaseForm
    {
        /// <summary>
        /// Working copy of the sale, assigned by Cash before ShowDialog. OnLoad and the row
        /// builders read it, so it must be set before the form is shown.
        /// </summary>
        private StoIoVO vo;//明细列表
        /// <summary>
        /// Payment rows bound to the grid through bindingSource. The sum of their FactAmount values
        /// is the amount paid, and Cash hands this same list back to the caller on OK.
        /// </summary>
        private RetailCashDetailList detailList = new RetailCashDetailList();

        /// <summary>
        /// 零售收款
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="vo"></param>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static bool Cash(IWin32Window owner, StoIoVO vo, out RetailCashDetailList lst)
        {
            // Any exception while building or showing the dialog is shown to the user, and the
            // method then reports failure with a null list.
            try
            {
                // The form is disposed when the using block ends, after the list and the copied
                // sale have been read from it.
                using (CashForm_bak form = new CashForm_bak())
                {
                    // The form works on a copy, so cancelling leaves the caller's vo untouched.
                    form.vo = new StoIoVO();
                    form.vo.Copy(vo);
                    //挂帐的零售单不允许再挂账
                    if (string.Equals("RR", vo.IoTypeFlag))
                    {
                        // Hiding the hang button and moving OK into its slot keeps the button row
                        // without a gap for sales flagged RR.
                        form.btnHang.Visible = false;
                        form.btnOK.Location = form.btnHang.Location;
                    }
                    // ShowDialog runs OnLoad and OnShown. The handlers close the dialog by setting
                    // DialogResult, and any result other than OK, including the window's close
                    // box, falls through to the failure return.
                    if (form.ShowDialog(owner) == DialogResult.OK)
                    {
                        // Payment and matched amounts are the sum of the rows' fact amounts. The
                        // form's copy, which carries the rounded Amount and ScrapeAmount, is first
                        // copied back to the caller.
                        vo.Copy(form.vo);
                        vo.PaymentAmount = form.detailList.SumThat(detail => detail.FactAmount);
                        // Matched amount mirrors the payment total. For a hung sale both stay
                        // below vo.Amount by the unpaid part.
                        vo.MatchedAmount = vo.PaymentAmount;
                        lst = form.detailList;
                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                CommonTools.ShowError(err);
            }
            // On cancel or error the out parameter is null, so callers must check the return value
            // before using lst.
            lst = null;
            return false;
        }

        /// <summary>
        /// Controls of panelButtom that are hidden on collapse and shown again on expand. The list
        /// is filled once in OnShown by BeckUpIControlExpand.
        /// </summary>
        List<Control> VISIBLE_CONTROL_LIST = new List<Control>();
        /// <summary>
        /// Full size of panelButtom, saved in OnShown. It is an empty size until then, so
        /// btShrink_ButtonClick must not run before OnShown.
        /// </summary>
        Size PANEL_BASE_SIZE;
        /// <summary>
        /// The designer controls are built first, because RegEvent attaches handlers to them.
        /// </summary>
        public CashForm_bak()
        {
            InitializeComponent();
            RegEvent();
        }
        /// <summary>
        /// Wires the OK, cancel, navigator and card-number handlers. The designer code attaches
        /// btShrink, btnHang, Activated and KeyDown, and BindUI attaches the list and position
        /// handlers.
        /// </summary>
        private void RegEvent()
        {
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // The navigator's PositionChanged only toggles its remove button. The row logic is
            // attached to bindingSource.PositionChanged in BindUI.
            dataNavigator1.PositionChanged += new EventHandler(dataNavigator1_PositionChanged);
            txtCardNo.KeyDown += new KeyEventHandler(txtCardNo_KeyDown);

            // Append clicks are followed up in dataNavigator1_ButtonClick so that grid focus lands
            // on the new row.
            dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(dataNavigator1_ButtonClick);
        }

        /// <summary>
        /// 定位新行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dataNavigator1_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Only the Append button is acted on. The other navigator buttons keep the navigator's
            // own behaviour.
            if (e.Button.Equals(dataNavigator1.Buttons.Append))
            {
                // After an append, focus goes to the new last row.
                if (detailList.Count > 0)
                    gvDetailList.FocusedRowHandle = detailList.Count - 1;
            }
        }

        /// <summary>
        /// 详细列表行切换事件，控制是否可进行删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dataNavigator1_PositionChanged(object sender, EventArgs e)
        {
            // The remove button is off while only one row is left, so the list never becomes
            // empty. Later code reads detailList[0].
            if (detailList.Count == 1)
            {
                dataNavigator1.Buttons.Remove.Enabled = false;
            }
            else
            {
                dataNavigator1.Buttons.Remove.Enabled = true;
            }
        }
        /// <summary>
        /// 页面加载初始化
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Rounding must run before the rows are created, because every row takes vo.Amount as
            // its receivable amount.
            ScrapeZero();
            //绑定收银类型
            BindCmbPaytype(PosContext.PaytypeList);

            // Creat builds and binds the starting rows, so the customer display below can already
            // sum their fact amounts.
            Creat(vo);//生产明细表

            // A zero decimal setting leaves the editors' designer masks in place.
            if (Global.BizParamConfig.FormatMoneyPoint != 0)
            {
                // One chained statement gives all five amount editors the same mask. For example,
                // a setting of 2 gives "N2", two decimals with group separators.
                txtReceivableAmount.Properties.EditMask =
                    txtReceivedAmount.Properties.EditMask =
                    txtCashedAmount.Properties.EditMask =
                    txtDibsAmount.Properties.EditMask =
                    txtLeftAmout.Properties.EditMask = "N" + Global.BizParamConfig.FormatMoneyPoint;
            }

            // The return flag on the shared PosContext singleton only switches captions and
            // display texts here. The amount logic is the same in both modes.
            if (Singleton<PosContext>.Instance.Return)
            {
                lblPayType.Text = "退款类型：";
                lblCashedAmount.Text = "已退金额：";
                lblLeftAmount.Text = "未退金额：";
                lblCashAmount.Text = "应退金额：";
                lblReceivedAmount.Text = "退款金额：";

                groupCashDetail.Text = "退款明细";
                colPayTypeId.Caption = "退款类型";
                colFactAmount.Caption = "实退金额 ";

                // In return mode, a failure of the customer display is swallowed so it does not
                // block the refund.
                try
                {
                    VFD.DisplayNum1(string.Format("应退金额：{0}", vo.Amount));
                    VFD.DisplayNum2(string.Format("实退金额：{0}", detailList.SumThat(detail => detail.FactAmount)));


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
                // In sale mode the two display calls are not inside a try block, unlike in return
                // mode.
                VFD.DisplayNum1(string.Format("应收金额：{0}", vo.Amount));
                VFD.DisplayNum2(string.Format("实收金额：{0}", detailList.SumThat(detail => detail.FactAmount)));

            }

        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // btShrink is pinned 12 pixels from the right edge of the form's current width.
            btShrink.Location = new Point(this.Width - btShrink.Width - 12, btShrink.Location.Y);
            // The full panel size is saved before the first collapse, because both directions
            // resize by the difference from this height.
            this.PANEL_BASE_SIZE = this.panelButtom.Size;
            // The visible controls are recorded while the panel is still expanded, so collapsing
            // hides exactly those controls.
            BeckUpIControlExpand(panelButtom);
            // The detail panel starts collapsed.
            btShrink_ButtonClick(btShrink, null);
        }

        /// <summary>
        /// Builds the starting payment rows from vo and then binds the list. It expects detailList
        /// to be empty, since every new row reads the list's running total.
        /// </summary>
        private void Creat(StoIoVO vo)
        {
            RetailCashDetail detail = null;
            // When points-to-cash is enabled, the deposit row is never made here. Otherwise the
            // deposit is tried. If the first row does not cover the whole amount, a cash row is
            // added for the rest.
            if (Global.VipParamConfig.IsUseIntegralCash)
            {
                // A points row needs a VIP id and a positive point balance. NewDetailByVipIntegral
                // checks the same conditions again, plus a null vip.
                if (!string.IsNullOrEmpty(vo.vip.VipId) && vo.vip.VipIntegral > 0)
                    detail = NewDetailByVipIntegral(vo);
            }
            else
                detail = NewDetailByDJ(vo);

            if (detail != null)
            {
                // The row is added before detail_Changed runs, because that method sums the whole
                // list and would otherwise leave this row out of the totals.
                detailList.Add(detail);
                // This runs the amount recalculation once, so the first row's change and remaining
                // amount are filled in before the form shows.
                detail_Changed(detail, RetailCashDetail.EventFlag.ChangedByAmount);
                // For example, if the deposit covers 40 of 100, ReceivedAmount 40 is below 100, so
                // a cash row is added with CashedAmount 40 and LeftAmount 60.
                if (detail.ReceivedAmount < vo.Amount)
                    detailList.Add(NewDetail(vo));
            }
            else
            {
                // With no deposit or points row, a single cash row is built for the whole sale
                // amount.
                detail = NewDetail(vo);
                detailList.Add(detail);
                detail_Changed(detail, RetailCashDetail.EventFlag.ChangedByAmount);
            }

            // Binding happens only after all starting rows exist, so focus goes to the last one,
            // which is normally the cash row for the remainder.
            BindUI();
        }

        private void BindCmbPaytype(PubCodeList lst)
        {
            // Each combo item uses the code as both value and text. The bound PayTypeId therefore
            // holds the same string that the card and deposit checks elsewhere compare against.
            cmbPaytype.Bind<PubCode>(lst, (PubCode obj, out object value, out string text) => { value = obj.Code; text = obj.Code; });
        }

        /// <summary>
        /// 产生一个默认的收款明细行。
        /// </summary>
        /// <returns></returns>
        private RetailCashDetail NewDetail(StoIoVO vo)
        {
            RetailCashDetail detail = new RetailCashDetail();
            // Every new row gets a fresh DetailId. A row without one is treated as unfilled.
            detail.DetailId = Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId; //参考单编号
            detail.PayTypeId = "现金";//收银类型
            detail.ReceivableAmount = vo.Amount;//应收金额（零售单的应收金额）
            // Cashed is the sum of the fact amounts of the rows already in the list, and Left is
            // the sale amount minus that.
            detail.CashedAmount = detailList.SumThat(obj => { return obj.FactAmount; }); //已收金额  （明细列表对象属性“实收金额”的累计金额）
            detail.LeftAmount = vo.Amount - detail.CashedAmount;//剩余应收金额 （应收金额 - 已收金额）
            // Cash time and cashier are taken from the global context when the row is built, not
            // when OK is pressed.
            detail.CashTime = Global.Now; //收银时间
            detail.CashTypeFlag = 1; //收款类型
            detail.CashBy = Global.User.EmpName; //收款人
            return detail;
        }

        /// <summary>
        /// 通过零售时录的定金来新建一个收款明细项。
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        private RetailCashDetail NewDetailByDJ(StoIoVO vo)
        {
            if (string.IsNullOrEmpty(vo.retailDeposit.BillId)) return null;
            // This is the unused deposit balance. A zero balance, or a missing deposit bill, means
            // no deposit row is made.
            double djAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            if (djAmount == 0) return null;

            RetailCashDetail detail = new RetailCashDetail();
            detail.DetailId = Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId; //参考单编号
            detail.PayTypeId = "定金";//收银类型
            detail.ReceivableAmount = vo.Amount;//应收金额（零售单的应收金额）
            detail.CashedAmount = detailList.SumThat(obj => { return obj.FactAmount; });//已收金额  （明细列表对象属性“实收金额”的累计金额）
            detail.LeftAmount = vo.Amount - detail.CashedAmount;//剩余应收金额 （应收金额 - 已收金额）
            detail.CashTime = Global.Now; //收银时间
            detail.CashTypeFlag = 1; //收款类型
            detail.CashBy = Global.User.EmpName; //收款人
            //使用金额默认为定金的剩余可用金额或者剩余应收金额
            detail.ReceivedAmount = djAmount > detail.LeftAmount ? detail.LeftAmount : djAmount;
            detail.FactAmount = detail.ReceivedAmount;//实收金额

            detail.SrcBillId = vo.retailDeposit.BillId; //来源单编号，记录下定金编号。
            return detail;
        }
        /// <summary>
        /// VIP积分抵现金
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        private RetailCashDetail NewDetailByVipIntegral(StoIoVO vo)
        {
            // The setting is checked again here, so the method returns null when points-to-cash is
            // off, even if it is called from elsewhere.
            if (Global.VipParamConfig.IsUseIntegralCash)  //判断是否启用VIP积分抵现金
            {
                if (vo.vip != null && !string.IsNullOrEmpty(vo.vip.VipId) && vo.vip.VipIntegral > 0)  //是否为VIP会员资料且积分大于0
                {
                    // The point balance divided by the rate is rounded to the configured money
                    // decimals. For example, 1050 points at a rate of 100 with 2 decimals gives
                    // 10.5. If the result rounds to 0, no row is made.
                    double integralCash = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);//积分转现金的金额 = VIP剩余可用积分 / 积分抵现金比率。
                    if (integralCash == 0) return null;

                    RetailCashDetail detail = new RetailCashDetail();
                    detail.DetailId = Guid.NewGuid().ToString();
                    detail.RefBillId = vo.BillId; //参考单编号
                    detail.PayTypeId = "积分转现金";//收银类型
                    detail.ReceivableAmount = vo.Amount;//应收金额（零售单的应收金额）
                    detail.CashedAmount = detailList.SumThat(obj => { return obj.FactAmount; });//已收金额  （明细列表对象属性“实收金额”的累计金额）
                    detail.LeftAmount = vo.Amount - detail.CashedAmount;//剩余应收金额 （应收金额 - 已收金额）
                    detail.CashTime = Global.Now; //收银时间
                    detail.CashTypeFlag = 1; //收款类型
                    detail.CashBy = Global.User.EmpName; //收款人

                    // The points row covers at most what is still owed, even when the points are
                    // worth more.
                    detail.ReceivedAmount = integralCash > detail.LeftAmount ? detail.LeftAmount : integralCash;//使用金额默认为“VIP积分转现金的金额”的剩余金额或者“剩余应收金额”
                    // At creation the points row gives no change, so its fact amount equals the
                    // amount received.
                    detail.FactAmount = detail.ReceivedAmount;//实收金额

                    //以下用于记录VIP积分转现金时的积分消费情况
                    detail.VipId = vo.vip.VipId;
                    // This records the points consumed for this row, from the amount received and
                    // the configured rate.
                    detail.UseIntegral = (int)(detail.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);

                    // "积分转现金" is added to the pay-type list only when such a row exists, so the
                    // combo can show the row's value.
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem integralItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    integralItem.Description = "积分转现金";
                    integralItem.Value = "积分转现金";
                    // Adding the item lets the combo display the bound value "积分转现金". An item is
                    // added on each call that builds a points row.
                    cmbPaytype.Properties.Items.Add(integralItem);
                    return detail;
                }
            }
            return null;
        }

        /// <summary>
        /// 窗体激活时当前输入焦点随之转移至当前明细的实收金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CashForm_Activated(object sender, EventArgs e)
        {
            CommonTools.PrintDebug(5);
            this.txtReceivedAmount.Focus();//设置输入焦点至“实收金额”
            CommonTools.PrintDebug(6);
        }

        /// <summary>
        /// 绑定数据列表DataSource属性，接着重新订阅DataSource的ListChanged和PositionChanged事件
        /// </summary>
        private void BindUI()
        {
            // Assigning the list replaces the designer's type-only DataSource, so the grid, the
            // navigator and the editors all bind to these same rows.
            bindingSource.DataSource = detailList;
            // Each handler is removed before it is added, so calling BindUI again leaves exactly
            // one subscription on the list and on the binding source.
            detailList.ListChanged -= new ListChangedEventHandler(detailList_ListChanged);
            detailList.ListChanged += new ListChangedEventHandler(detailList_ListChanged);
            bindingSource.PositionChanged -= new EventHandler(bindingSource_PositionChanged);
            bindingSource.PositionChanged += new EventHandler(bindingSource_PositionChanged);
            if (detailList.Count > 0)
            {
                RetailCashDetail detail = bindingSource.Current as RetailCashDetail;
                // The handler is removed before it is added, so repeated binding never subscribes
                // the same row twice.
                detail.Changed -= new RetailCashDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            }

            // Focus goes to the last row, normally the one still needing payment. The position
            // handler is then called directly, because setting the same position may not raise it.
            gvDetailList.FocusedRowHandle = detailList.Count - 1;
            bindingSource_PositionChanged(null, null);
        }

        /// <summary>
        /// 明细列表更改事件，仅控制导航器删除按钮的Enable属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // This applies the same rule as the navigator's PositionChanged handler, but on every
            // add or remove, so the button follows the row count even when the position does not
            // move.
            if (detailList.Count == 1)
            {
                dataNavigator1.Buttons.Remove.Enabled = false;
            }
            else
            {
                dataNavigator1.Buttons.Remove.Enabled = true;
            }
        }

        /// <summary>
        /// 明细列表切换当前行的时候订阅Src对象的Changed事件，并判断卡号是否用更改。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (detailList.Count > 0)
            {
                // The Changed handler is attached to each row only when it becomes current. A row
                // that is never focused never runs detail_Changed.
                RetailCashDetail detail = bindingSource.Current as RetailCashDetail;
                detail.Changed -= new RetailCashDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);

                // A row added from the navigator arrives without a DetailId. It is filled from
                // NewDetail so it gets the current totals and cash defaults.
                if (string.IsNullOrEmpty(detail.DetailId))
                {
                    detail.Copy(NewDetail(vo));
                    // ResetCurrentItem pushes the copied values to the bound editors and to the
                    // grid row.
                    bindingSource.ResetCurrentItem();
                }

                // Card-number entry opens only for card rows. The check repeats on every row
                // switch because all rows share the one txtCardNo box.
                if (detail.PayTypeId.Equals("刷卡"))
                {
                    txtCardNo.ReadOnly = false;
                }
                else
                {
                    txtCardNo.ReadOnly = true;
                }

                // Deposit rows show a read-only pay-type box instead of the combo, so the deposit
                // type cannot be switched.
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
        /// 收银明细列表，切换至不同的行时，订阅Src的Changed事件（数据体变化事件），并根据情况处理相关的数据。
        /// </summary>
        /// <param name="src"></param>
        /// <param name="flag"></param>
        private void detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            // This runs whenever the current row raises Changed. A pay-type change only toggles
            // card-number entry. An amount change recalculates change, fact amount and totals.
            switch (flag)
            {
                // A pay-type change sends focus back to the received amount in both branches. Only
                // the card box's read-only state differs.
                case RetailCashDetail.EventFlag.ChangedByPayType:
                    if (src.PayTypeId.Equals("刷卡"))
                    {
                        txtCardNo.ReadOnly = false;
                        txtReceivedAmount.Focus();
                    }
                    else
                    {
                        txtCardNo.ReadOnly = true;
                        txtReceivedAmount.Focus();
                    }
                    break;
                case RetailCashDetail.EventFlag.ChangedByAmount:
                    //若收银类型是“定金”
                    if (src.PayTypeId.Equals("定金"))
                    {
                        // The deposit balance is recomputed from vo on every edit. MatchedAmount
                        // is not changed in this form, so this is the full unused balance, not
                        // reduced by other deposit rows.
                        double djAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
                        //判断使用金额是否大于定金剩余可用金额=定金金额-使用金额
                        if (src.ReceivedAmount > djAmount)
                        {
                            CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额：[{0}]元。", djAmount);
                            // For example, with a balance of 50, an entry of 80 and 30 left, the
                            // amount is reset to 30.
                            src.ReceivedAmount = djAmount > src.LeftAmount ? src.LeftAmount : djAmount;//将当前收款金额重置为当前最小的可收款金额。
                            bindingSource.EndEdit();
                            // Focus is moved away and back, so the received-amount editor reloads
                            // the clamped value instead of keeping the typed one.
                            txtReceivableAmount.Focus();
                            txtReceivedAmount.Focus();
                            // The early return leaves FactAmount and the totals as they were
                            // before this edit.
                            return;
                        }
                    }
                    //若收银类型是“VIP积分转现金”
                    if (src.PayTypeId.Equals("积分转现金"))
                    {
                        //VIP积分转现金 = VIP剩余可用积分 / 积分抵现金比率。
                        double integralAmount = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);

                        //判断使用金额是否大于VIP积分的剩余可用金额
                        if (src.ReceivedAmount > integralAmount)
                        {
                            // The cap uses the same rounding as when the row was built, so the
                            // row's starting amount, the smaller of the points value and the
                            // amount left, always passes this check.
                            CommonTools.ShowWarning("VIP积分抵现金的使用金额不能大于VIP的剩余可用积分抵现金金额：[{0}]元。", integralAmount);
                            src.ReceivedAmount = integralAmount > src.LeftAmount ? src.LeftAmount : integralAmount;//则将当前的收款金额重置为当前最小的可收款金额 
                            bindingSource.EndEdit();
                            txtReceivableAmount.Focus();//设置输入焦点到”实收金额（应收金额）“   
                            txtReceivedAmount.Focus();
                            return;
                        }
                    }



                    // CashedAmount here leaves out this row's own FactAmount, so LeftAmount is
                    // what this row still has to cover. For example, with 100 owed and another row
                    // paying 30, this row sees 30 cashed and 70 left.
                    src.CashedAmount = detailList.SumThat(detail => detail.FactAmount) - src.FactAmount;//已收金额 = 收款明细列表所有实收金额的总和 - 当前明细的实收金额
                    // The cashed total is rounded before LeftAmount is derived from it, so both
                    // have the same precision.
                    src.CashedAmount = BizMathUtil.Round(src.CashedAmount);

                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;//剩余应收金额 = 应收金额 - 已收金额
                    src.LeftAmount = BizMathUtil.Round(src.LeftAmount);


                    if (src.PayTypeId.Equals("刷卡"))
                    {
                        // A card payment may not exceed the amount left, because card rows give no
                        // change. On overflow the received amount is set to 0, and the method
                        // returns before FactAmount and the totals are recalculated.
                        if (src.ReceivedAmount > src.LeftAmount)
                        {
                            CommonTools.ShowWarning("刷卡的收款金额不能大于未收金额：{0}！", src.LeftAmount);
                            src.ReceivedAmount = 0;
                            return;
                        }
                        // Card rows never carry change, so DibsAmount is cleared even if an
                        // earlier cash entry on this row had set it.
                        src.DibsAmount = 0;
                        src.FactAmount = src.ReceivedAmount;//实收金额
                    }
                    else
                    {
                        //判断是否需要找零
                        if (src.ReceivedAmount < src.LeftAmount)
                        {
                            // On underpayment the whole received amount counts and no change is
                            // given. For example, 40 received with 70 left gives FactAmount 40 and
                            // DibsAmount 0.
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                        else
                        {   //有找零操作：实收金额 = 应收金额（剩余应收金额）
                            // Only non-card rows give change. For example, with 70 left and 100
                            // received, DibsAmount is 30 and FactAmount is 70, so the row never
                            // counts more than what is owed.
                            src.DibsAmount = src.ReceivedAmount - src.LeftAmount;
                            src.FactAmount = src.LeftAmount;//实收金额列等于剩余应收金额
                        }
                    }
                    // Both values are rounded here with the same helper as the totals above,
                    // before they are summed again below.
                    src.DibsAmount = BizMathUtil.Round(src.DibsAmount);
                    src.FactAmount = BizMathUtil.Round(src.FactAmount);


                    // After rounding, CashedAmount and LeftAmount are set again, this time
                    // including this row's new FactAmount. The shown totals then match the grid's
                    // sum column.
                    src.CashedAmount = detailList.SumThat(detail => detail.FactAmount);
                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;

                    break;
            }
            // This is a second switch on the same flag. A fact-amount change refreshes every row's
            // totals, and then focus moves to OK once nothing is left.
            switch (flag)
            {
                // The first switch does not handle ChangedByFactAmount, and this one does not
                // handle ChangedByAmount, so one call runs at most one of the two blocks.
                case RetailCashDetail.EventFlag.ChangedByFactAmount:
                    foreach (RetailCashDetail item in detailList)
                    {
                        // Every row gets the same CashedAmount and LeftAmount here, measured
                        // against vo.Amount rather than against each row's ReceivableAmount.
                        item.CashedAmount = detailList.SumThat(obj => { return obj.FactAmount; }); //已收金额  （明细列表对象属性“实收金额”的累计金额）
                        item.LeftAmount = vo.Amount - item.CashedAmount;//剩余应收金额 （应收金额 - 已收金额）
                    }
                    // When src is in the list, the loop has just refreshed its LeftAmount, so zero
                    // means the rows cover the whole sale.
                    if (src.LeftAmount == 0)
                    {
                        btnOK.Focus();//输入焦点落在“确定”按钮上
                    }
                    break;
            }
            // This refreshes the grid and editors for the current row after any recalculation
            // above.
            bindingSource.ResetCurrentItem();
        }


        /// <summary>
        /// 页面输入有效性检查
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Rows are checked in list order. The first failing row stops the check after its
            // warning is shown and focus is moved.
            foreach (RetailCashDetail detail in detailList)
            {
                // A card row must have a card number before the row's own Verify rules are run.
                if (detail.PayTypeId.Equals("刷卡") && string.IsNullOrEmpty(detail.CardNo))
                {
                    CommonTools.ShowWarning("请先输入卡号！");
                    base.Focus("CardNo");
                    return false;
                }
                string field = null, msg = null;
                // Verify reports the failing field and the message through out parameters, which
                // feed the warning and the focus call.
                if (!detail.Verify(out field, out msg))
                {
                    CommonTools.ShowWarning(msg);
                    base.Focus(field);
                    return false;
                }
            }

            // This sums only the deposit rows' fact amounts and checks them against the deposit's
            // unused balance.
            double djAmount = detailList.SumThat(detail => { if (string.Equals("定金", detail.PayTypeId)) return detail.FactAmount; else return 0; });//定金的使用金额
            // The balance is computed the same way as in detail_Changed and btnHang_Click, so all
            // three checks agree.
            double vipAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;//定金的剩余可用金额


            // For example, two deposit rows of 30 each against a balance of 50 sum to 60 and fail
            // here, even though each row alone passed the edit-time check.
            if (djAmount > vipAmount)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", vipAmount);
                return false;
            }

            // Only FactAmount is summed, so change given on cash rows does not raise the paid
            // total.
            double factAmount = detailList.SumThat(detail => detail.FactAmount);//实收金额的合计累计
            // Every row carries the sale amount as ReceivableAmount, so row 0 stands for the total
            // owed. Full payment is required here, and only the hang button accepts less.
            if (factAmount < detailList[0].ReceivableAmount)  //实收金额小于应收金额
            {
                CommonTools.ShowWarning("实收金额不能小于应收金额！");
                base.Focus("ReceivedAmount");
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes only when every check passes. On failure the warning has already
            // been shown and focus moved.
            if (ValidateInput())
            {
                // The points used are recalculated from the final received amount of each points
                // row before the dialog closes.
                foreach (RetailCashDetail detail in detailList)
                {
                    // Only rows with a VipId are refreshed, and in this form only
                    // NewDetailByVipIntegral sets one. For example, 10.5 received at a rate of 100
                    // gives 1050 points, and the cast drops any fraction.
                    if (!string.IsNullOrEmpty(detail.VipId))
                        detail.UseIntegral = (int)(detail.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);
                }
                // Setting DialogResult closes the modal form and makes ShowDialog in Cash return
                // OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the card box replaces the text with the parsed card number, keeps
            // it as the tooltip and moves on to the amount.
            if (e.KeyCode == Keys.Return)
            {
                txtCardNo.Text = ParseCardNo(txtCardNo.Text);
                txtCardNo.ToolTip = txtCardNo.Text;
                txtReceivedAmount.Focus();
            }
        }

        private string ParseCardNo(string cardNo)
        {
            // Track data from a card swipe is cut down to the card number. For example, "%B123^X"
            // gives "B123", and "123=45" gives "123". Any other input is returned unchanged.
            int index = cardNo.IndexOf('^');
            // The '^' case is checked first, so text that holds both separators is cut at '^'.
            if (index >= 0)
            {
                return cardNo.Substring(1, index - 1);
            }
            else
            {
                // '=' is looked for only when there is no '^', and everything before it is kept.
                index = cardNo.IndexOf('=');
                if (index >= 0)
                {
                    return cardNo.Substring(0, index);
                }
            }
            return cardNo;
        }

        /// <summary>
        /// Escape cancels. Enter validates just like the OK button, but without the points
        /// recalculation.
        /// </summary>
        private void CashForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so combinations such as Shift+Enter or Ctrl+Escape
            // match neither case.
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case Keys.Enter:
                    if (ValidateInput())
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
            }
        }

        private void ScrapeZero()
        {
            // The amount before rounding is kept, so ScrapeAmount is the part removed. For
            // example, 100.37 rounded to 100.00 gives 0.37.
            double virtualAmount = vo.Amount;
            // The rounding rule comes from PosScrapeManager. This method only records the amount
            // that the rule removed.
            IScrape scrape = PosScrapeManager.Get();
            vo.Amount = scrape.ScrapeAmount(vo.Amount);
            vo.ScrapeAmount = virtualAmount - vo.Amount;
            // The removed part is always shown with two decimals, whatever the money setting
            // applied to the other editors.
            this.beScrapeZero.Text = string.Format("{0:N2}", vo.ScrapeAmount);
            // The type box shows the configured rounding setting text unchanged.
            this.beScrapeType.Text = Global.BizParamConfig.ScrapeZero;
        }

        private void btShrink_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The one editor button toggles between Minus, which means expanded, and Plus, which
            // means collapsed. The branch below then applies the state the button now shows.
            btShrink.Properties.Buttons[0].Kind = btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus ? DevExpress.XtraEditors.Controls.ButtonPredefines.Plus : DevExpress.XtraEditors.Controls.ButtonPredefines.Minus;

            if (btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // A collapsed height of 22 keeps only the panel's top strip, where btShrink sits.
                this.panelButtom.Size = new Size(panelButtom.Width, 22);
                foreach (var item in VISIBLE_CONTROL_LIST)
                {
                    Control cl = item as Control;
                    cl.Visible = false;
                }
                // Collapsing leaves a 22-pixel header. The form shrinks, and the buttons move up,
                // by the panel's full height less 22.
                this.Height = this.Height - (this.PANEL_BASE_SIZE.Height - 22);
                int y = this.btnOK.Location.Y - (this.PANEL_BASE_SIZE.Height - 22);
                // With the designer height of 518 the shift is 496 pixels. The three buttons share
                // one new Y, so they stay in a row.
                this.btnOK.Location = new Point(this.btnOK.Location.X, y);
                this.btnCancel.Location = new Point(this.btnCancel.Location.X, y);
                this.btnHang.Location = new Point(this.btnHang.Location.X, y);

            }
            else
            {
                // Expanding restores the saved size and moves everything back by the same amount,
                // so the two branches undo each other.
                this.panelButtom.Size = this.PANEL_BASE_SIZE;
                foreach (var item in VISIBLE_CONTROL_LIST)
                {
                    Control cl = item as Control;
                    cl.Visible = true;
                }
                this.Height = this.Height + (this.PANEL_BASE_SIZE.Height - 22);
                int y = this.btnOK.Location.Y + (this.PANEL_BASE_SIZE.Height - 22);
                this.btnOK.Location = new Point(this.btnOK.Location.X, y);
                this.btnCancel.Location = new Point(this.btnCancel.Location.X, y);
                this.btnHang.Location = new Point(this.btnHang.Location.X, y);
            }

            // The form is re-centred vertically on its owner after each resize.
            this.Location = new Point(this.Location.X, (this.Owner.Height - this.Height) / 2);
        }

        private void BeckUpIControlExpand(Control panel)
        {
            // Clearing first means a second call rebuilds the list instead of adding to it.
            VISIBLE_CONTROL_LIST.Clear();

            // Only direct children of the panel are examined. Controls inside groupCashDetail
            // follow the group's visibility.
            foreach (var item in panel.Controls)
            {
                Control control = item as Control;
                // The shrink button itself stays visible. Only controls visible at the time of
                // saving are toggled later.
                if (string.Equals(this.btShrink.Name, control.Name)) continue;
                if (!VISIBLE_CONTROL_LIST.Contains(control) && control.Visible)
                    VISIBLE_CONTROL_LIST.Add(control);
            }
        }

        private void btnHang_Click(object sender, EventArgs e)
        {
            // This is the same deposit check as in ValidateInput. It runs first here because a
            // partially paid sale is closed without ValidateInput.
            double djAmount = detailList.SumThat(detail => { if (string.Equals("定金", detail.PayTypeId)) return detail.FactAmount; else return 0; });//定金的使用金额
            double vipAmount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;//定金的剩余可用金额

            if (djAmount > vipAmount)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", vipAmount);
                return;
            }


            // Paying less than the amount owed books the rest to account after confirmation. A
            // fully paid sale falls back to the normal validation.
            double factAmount = detailList.SumThat(detail => detail.FactAmount);//实收金额的合计累计
            // The paid total is compared with vo.Amount, the rounded sale. For example, with 100
            // owed and 60 paid, the cashier is asked to book 40 to account.
            if (factAmount < vo.Amount)  //实收金额小于应收金额
            {
                // On confirmation the dialog closes as OK without running ValidateInput, so Cash
                // receives the partial rows.
                if (CommonTools.Confirm("该零售单剩余：[{0}]未付款，确定挂账？", vo.Amount - factAmount))
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                if (CommonTools.Confirm("该零售单已全部付款，不能挂账。直接确定收银？"))
                {
                    // A fully paid sale must still pass every normal check before the dialog
                    // closes.
                    if (ValidateInput())
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class then handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The data bindings set here tie each editor to one property of
        /// bindingSource's current row, which is how edits reach the detail rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashForm_bak));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.cmbPaytype = new GARTEDOR.UtilityControls.ComBoxEx();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCardNo = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblCashAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblCashedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblReceivedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblDibsAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.gcDetailList = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.beScrapeType = new GARTEDOR.UtilityControls.TextEditEx();
            this.beScrapeZero = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDibsAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.txtLeftAmout = new GARTEDOR.UtilityControls.SpinEditEx();
            this.lblLeftAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCashedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtReceivableAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtReceivedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.groupCashDetail = new DevExpress.XtraEditors.GroupControl();
            this.gsDetailList = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.panelButtom = new DevExpress.XtraEditors.PanelControl();
            this.btShrink = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.txtPaytypeId = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblPayType = new GARTEDOR.UtilityControls.LabelEx();
            this.btnHang = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCashDetail)).BeginInit();
            this.groupCashDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtom)).BeginInit();
            this.panelButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btShrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytypeId.Properties)).BeginInit();
            this.SuspendLayout();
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
            // btnOK
            // 
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOK.Location = new System.Drawing.Point(276, 698);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(150, 52);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(594, 698);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 52);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&X)";
            // 
            // cmbPaytype
            // 
            this.cmbPaytype.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayTypeId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbPaytype.EnterMoveNextControl = true;
            this.cmbPaytype.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPaytype.Location = new System.Drawing.Point(522, 65);
            this.cmbPaytype.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbPaytype.Name = "cmbPaytype";
            this.cmbPaytype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPaytype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaytype.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPaytype.Properties.Appearance.Options.UseFont = true;
            this.cmbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaytype.ReadOnly = false;
            this.cmbPaytype.Size = new System.Drawing.Size(150, 26);
            this.cmbPaytype.TabIndex = 3;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RetailCashDetailList);
            // 
            // lblCardNo
            // 
            this.lblCardNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardNo.Location = new System.Drawing.Point(6, 116);
            this.lblCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(162, 41);
            this.lblCardNo.TabIndex = 23;
            this.lblCardNo.Text = "卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNo
            // 
            this.txtCardNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CardNo", true));
            this.txtCardNo.EnterMoveNextControl = true;
            this.txtCardNo.Location = new System.Drawing.Point(162, 116);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(510, 26);
            this.txtCardNo.TabIndex = 4;
            // 
            // lblCashAmount
            // 
            this.lblCashAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashAmount.Location = new System.Drawing.Point(358, 14);
            this.lblCashAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashAmount.Name = "lblCashAmount";
            this.lblCashAmount.Size = new System.Drawing.Size(162, 41);
            this.lblCashAmount.TabIndex = 25;
            this.lblCashAmount.Text = "应收金额：";
            this.lblCashAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashedAmount
            // 
            this.lblCashedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashedAmount.Location = new System.Drawing.Point(6, 65);
            this.lblCashedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashedAmount.Name = "lblCashedAmount";
            this.lblCashedAmount.Size = new System.Drawing.Size(162, 41);
            this.lblCashedAmount.TabIndex = 27;
            this.lblCashedAmount.Text = "已收金额：";
            this.lblCashedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Location = new System.Drawing.Point(6, 13);
            this.lblReceivedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(162, 41);
            this.lblReceivedAmount.TabIndex = 29;
            this.lblReceivedAmount.Text = "收款金额：";
            this.lblReceivedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDibsAmount
            // 
            this.lblDibsAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDibsAmount.Location = new System.Drawing.Point(6, 63);
            this.lblDibsAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDibsAmount.Name = "lblDibsAmount";
            this.lblDibsAmount.Size = new System.Drawing.Size(162, 41);
            this.lblDibsAmount.TabIndex = 31;
            this.lblDibsAmount.Text = "找零：";
            this.lblDibsAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcDetailList
            // 
            this.gcDetailList.DataSource = this.bindingSource;
            this.gcDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gcDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcDetailList.Location = new System.Drawing.Point(2, 23);
            this.gcDetailList.MainView = this.gvDetailList;
            this.gcDetailList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gcDetailList.Name = "gcDetailList";
            this.gcDetailList.Size = new System.Drawing.Size(754, 232);
            this.gcDetailList.TabIndex = 0;
            this.gcDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvDetailList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvDetailList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvDetailList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayTypeId,
            this.colFactAmount,
            this.colRemark});
            this.gvDetailList.GridControl = this.gcDetailList;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.ShowFooter = true;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            // 
            // colPayTypeId
            // 
            this.colPayTypeId.Caption = "收银类型";
            this.colPayTypeId.FieldName = "PayTypeId";
            this.colPayTypeId.Name = "colPayTypeId";
            this.colPayTypeId.OptionsColumn.ReadOnly = true;
            this.colPayTypeId.Visible = true;
            this.colPayTypeId.VisibleIndex = 0;
            this.colPayTypeId.Width = 153;
            // 
            // colFactAmount
            // 
            this.colFactAmount.Caption = "实收金额";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.OptionsColumn.ReadOnly = true;
            this.colFactAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 1;
            this.colFactAmount.Width = 96;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            this.colRemark.Width = 196;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.First.Visible = false;
            this.dataNavigator1.Buttons.Last.Visible = false;
            this.dataNavigator1.Buttons.NextPage.Visible = false;
            this.dataNavigator1.Buttons.PrevPage.Visible = false;
            this.dataNavigator1.DataSource = this.bindingSource;
            this.dataNavigator1.Location = new System.Drawing.Point(8, 206);
            this.dataNavigator1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(236, 46);
            this.dataNavigator1.TabIndex = 7;
            this.dataNavigator1.Text = "dataNavigator1";
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(6, 111);
            this.labelEx2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(162, 41);
            this.labelEx2.TabIndex = 35;
            this.labelEx2.Text = "备注：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(162, 116);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(510, 81);
            this.txtRemark.TabIndex = 4;
            // 
            // beScrapeType
            // 
            this.beScrapeType.EnterMoveNextControl = true;
            this.beScrapeType.Location = new System.Drawing.Point(522, 16);
            this.beScrapeType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.beScrapeType.Name = "beScrapeType";
            this.beScrapeType.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeType.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeType.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeType.Properties.Appearance.Options.UseFont = true;
            this.beScrapeType.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeType.Properties.ReadOnly = true;
            this.beScrapeType.ReadOnly = true;
            this.beScrapeType.Size = new System.Drawing.Size(150, 26);
            this.beScrapeType.TabIndex = 1;
            // 
            // beScrapeZero
            // 
            this.beScrapeZero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.beScrapeZero.EnterMoveNextControl = true;
            this.beScrapeZero.Location = new System.Drawing.Point(162, 14);
            this.beScrapeZero.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.beScrapeZero.Name = "beScrapeZero";
            this.beScrapeZero.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeZero.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeZero.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeZero.Properties.Appearance.Options.UseFont = true;
            this.beScrapeZero.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeZero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.beScrapeZero.Properties.ReadOnly = true;
            this.beScrapeZero.ReadOnly = true;
            this.beScrapeZero.Size = new System.Drawing.Size(150, 26);
            this.beScrapeZero.TabIndex = 0;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(6, 14);
            this.labelEx4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(162, 41);
            this.labelEx4.TabIndex = 42;
            this.labelEx4.Text = "抹零金额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDibsAmount
            // 
            this.txtDibsAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DibsAmount", true));
            this.txtDibsAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDibsAmount.EnterMoveNextControl = true;
            this.txtDibsAmount.Location = new System.Drawing.Point(162, 63);
            this.txtDibsAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDibsAmount.Name = "txtDibsAmount";
            this.txtDibsAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDibsAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDibsAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDibsAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtDibsAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.txtDibsAmount.Properties.ReadOnly = true;
            this.txtDibsAmount.ReadOnly = true;
            this.txtDibsAmount.Size = new System.Drawing.Size(150, 26);
            this.txtDibsAmount.TabIndex = 2;
            // 
            // lblTip
            // 
            this.lblTip.ForeColor = System.Drawing.Color.Blue;
            this.lblTip.Location = new System.Drawing.Point(252, 207);
            this.lblTip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(512, 46);
            this.lblTip.TabIndex = 40;
            this.lblTip.Text = "\"+\"：添加收款明细，\"-\"：删除当前收款明细。";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLeftAmout
            // 
            this.txtLeftAmout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LeftAmount", true));
            this.txtLeftAmout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLeftAmout.EnterMoveNextControl = true;
            this.txtLeftAmout.Location = new System.Drawing.Point(522, 65);
            this.txtLeftAmout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLeftAmout.Name = "txtLeftAmout";
            this.txtLeftAmout.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtLeftAmout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeftAmout.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtLeftAmout.Properties.Appearance.Options.UseBackColor = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseFont = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseForeColor = true;
            this.txtLeftAmout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.txtLeftAmout.Properties.ReadOnly = true;
            this.txtLeftAmout.ReadOnly = true;
            this.txtLeftAmout.Size = new System.Drawing.Size(150, 26);
            this.txtLeftAmout.TabIndex = 3;
            // 
            // lblLeftAmount
            // 
            this.lblLeftAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftAmount.Location = new System.Drawing.Point(366, 65);
            this.lblLeftAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftAmount.Name = "lblLeftAmount";
            this.lblLeftAmount.Size = new System.Drawing.Size(162, 41);
            this.lblLeftAmount.TabIndex = 39;
            this.lblLeftAmount.Text = "未收金额：";
            this.lblLeftAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashedAmount
            // 
            this.txtCashedAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CashedAmount", true));
            this.txtCashedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashedAmount.EnterMoveNextControl = true;
            this.txtCashedAmount.Location = new System.Drawing.Point(162, 65);
            this.txtCashedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCashedAmount.Name = "txtCashedAmount";
            this.txtCashedAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCashedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashedAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.txtCashedAmount.Properties.ReadOnly = true;
            this.txtCashedAmount.ReadOnly = true;
            this.txtCashedAmount.Size = new System.Drawing.Size(150, 26);
            this.txtCashedAmount.TabIndex = 2;
            // 
            // txtReceivableAmount
            // 
            this.txtReceivableAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivableAmount", true));
            this.txtReceivableAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivableAmount.EnterMoveNextControl = true;
            this.txtReceivableAmount.Location = new System.Drawing.Point(522, 14);
            this.txtReceivableAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReceivableAmount.Name = "txtReceivableAmount";
            this.txtReceivableAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivableAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false)});
            this.txtReceivableAmount.Properties.ReadOnly = true;
            this.txtReceivableAmount.ReadOnly = true;
            this.txtReceivableAmount.Size = new System.Drawing.Size(150, 26);
            this.txtReceivableAmount.TabIndex = 1;
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedAmount", true));
            this.txtReceivedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivedAmount.EnterMoveNextControl = true;
            this.txtReceivedAmount.Location = new System.Drawing.Point(162, 13);
            this.txtReceivedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReceivedAmount.ReadOnly = false;
            this.txtReceivedAmount.Size = new System.Drawing.Size(150, 26);
            this.txtReceivedAmount.TabIndex = 0;
            // 
            // groupCashDetail
            // 
            this.groupCashDetail.Controls.Add(this.gcDetailList);
            this.groupCashDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupCashDetail.Location = new System.Drawing.Point(2, 259);
            this.groupCashDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupCashDetail.Name = "groupCashDetail";
            this.groupCashDetail.Size = new System.Drawing.Size(758, 257);
            this.groupCashDetail.TabIndex = 1;
            this.groupCashDetail.Text = "收款明细";
            // 
            // gsDetailList
            // 
            this.gsDetailList.Grid = this.gcDetailList;
            this.gsDetailList.IsControlCellStyle = true;
            this.gsDetailList.IsEditable = true;
            this.gsDetailList.IsReadOnly = true;
            this.gsDetailList.IsShowFooter = true;
            // 
            // panelButtom
            // 
            this.panelButtom.Controls.Add(this.btShrink);
            this.panelButtom.Controls.Add(this.txtCashedAmount);
            this.panelButtom.Controls.Add(this.lblTip);
            this.panelButtom.Controls.Add(this.txtLeftAmout);
            this.panelButtom.Controls.Add(this.groupCashDetail);
            this.panelButtom.Controls.Add(this.beScrapeType);
            this.panelButtom.Controls.Add(this.dataNavigator1);
            this.panelButtom.Controls.Add(this.txtRemark);
            this.panelButtom.Controls.Add(this.labelEx5);
            this.panelButtom.Controls.Add(this.labelEx2);
            this.panelButtom.Controls.Add(this.lblCashedAmount);
            this.panelButtom.Controls.Add(this.beScrapeZero);
            this.panelButtom.Controls.Add(this.labelEx4);
            this.panelButtom.Controls.Add(this.lblLeftAmount);
            this.panelButtom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtom.Location = new System.Drawing.Point(0, 171);
            this.panelButtom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelButtom.Name = "panelButtom";
            this.panelButtom.Size = new System.Drawing.Size(762, 518);
            this.panelButtom.TabIndex = 1;
            // 
            // btShrink
            // 
            this.btShrink.AlwaysShowButton = false;
            this.btShrink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btShrink.Location = new System.Drawing.Point(726, 2);
            this.btShrink.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btShrink.Name = "btShrink";
            this.btShrink.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btShrink.Properties.Appearance.Options.UseBackColor = true;
            this.btShrink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btShrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.btShrink.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btShrink.ReadOnly = false;
            this.btShrink.Size = new System.Drawing.Size(32, 16);
            this.btShrink.TabIndex = 45;
            this.btShrink.ToolTip = "点击收缩或展开收银明细面板。";
            this.btShrink.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btShrink.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btShrink_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(366, 16);
            this.labelEx5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(162, 41);
            this.labelEx5.TabIndex = 44;
            this.labelEx5.Text = "抹零方式：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtPaytypeId);
            this.panelTop.Controls.Add(this.cmbPaytype);
            this.panelTop.Controls.Add(this.lblPayType);
            this.panelTop.Controls.Add(this.txtDibsAmount);
            this.panelTop.Controls.Add(this.txtCardNo);
            this.panelTop.Controls.Add(this.txtReceivableAmount);
            this.panelTop.Controls.Add(this.txtReceivedAmount);
            this.panelTop.Controls.Add(this.lblCashAmount);
            this.panelTop.Controls.Add(this.lblCardNo);
            this.panelTop.Controls.Add(this.lblReceivedAmount);
            this.panelTop.Controls.Add(this.lblDibsAmount);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(762, 171);
            this.panelTop.TabIndex = 0;
            // 
            // txtPaytypeId
            // 
            this.txtPaytypeId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayTypeId", true));
            this.txtPaytypeId.EnterMoveNextControl = true;
            this.txtPaytypeId.Location = new System.Drawing.Point(522, 65);
            this.txtPaytypeId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPaytypeId.Name = "txtPaytypeId";
            this.txtPaytypeId.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPaytypeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaytypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPaytypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaytypeId.Properties.Appearance.Options.UseFont = true;
            this.txtPaytypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtPaytypeId.Properties.ReadOnly = true;
            this.txtPaytypeId.ReadOnly = true;
            this.txtPaytypeId.Size = new System.Drawing.Size(150, 26);
            this.txtPaytypeId.TabIndex = 46;
            // 
            // lblPayType
            // 
            this.lblPayType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayType.Location = new System.Drawing.Point(358, 63);
            this.lblPayType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(162, 41);
            this.lblPayType.TabIndex = 45;
            this.lblPayType.Text = "收银类型：";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHang
            // 
            this.btnHang.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnHang.Location = new System.Drawing.Point(435, 698);
            this.btnHang.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHang.Name = "btnHang";
            this.btnHang.Size = new System.Drawing.Size(150, 52);
            this.btnHang.TabIndex = 4;
            this.btnHang.Text = "挂帐(&G)";
            this.btnHang.Click += new System.EventHandler(this.btnHang_Click);
            // 
            // CashForm_bak
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 760);
            this.Controls.Add(this.btnHang);
            this.Controls.Add(this.panelButtom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashForm_bak";
            this.Text = "零售收银";
            this.Activated += new System.EventHandler(this.CashForm_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCashDetail)).EndInit();
            this.groupCashDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtom)).EndInit();
            this.panelButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btShrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytypeId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components such as the binding source. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Closes with OK through btnOK_Click. Cash moves it into the hang button's place for RR
        /// sales.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEx btnOK;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        /// <summary>
        /// Pay-type combo. Its items come from BindCmbPaytype, plus a points item added when a
        /// points row is made.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbPaytype;
        private GARTEDOR.UtilityControls.LabelEx lblCardNo;
        /// <summary>
        /// Card number of the current row. It is read-only unless the row's pay type is card.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtCardNo;
        private GARTEDOR.UtilityControls.LabelEx lblCashAmount;
        private GARTEDOR.UtilityControls.LabelEx lblCashedAmount;
        private GARTEDOR.UtilityControls.LabelEx lblReceivedAmount;
        private GARTEDOR.UtilityControls.LabelEx lblDibsAmount;
        /// <summary>
        /// Single binding source shared by the grid, the navigator and the editors. Its current
        /// item is the row that the editors show.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gcDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeId;
        /// <summary>
        /// Navigator whose append and remove buttons add and delete payment rows.
        /// </summary>
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private DevExpress.XtraEditors.GroupControl groupCashDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colFactAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private GARTEDOR.UtilityControls.GridStyleController gsDetailList;
        /// <summary>
        /// The one editable amount. Its value is the current row's ReceivedAmount, and editing it
        /// drives detail_Changed.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtReceivedAmount;
        /// <summary>
        /// Shows the current row's change. It is read-only and filled by detail_Changed.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtDibsAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtCashedAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtReceivableAmount;
        /// <summary>
        /// Shows the current row's LeftAmount. It is read-only and recalculated by detail_Changed.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtLeftAmout;
        private GARTEDOR.UtilityControls.LabelEx lblLeftAmount;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        /// <summary>
        /// Shows the amount removed by rounding. It is set once in ScrapeZero.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx beScrapeZero;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx beScrapeType;
        /// <summary>
        /// Panel collapsed and expanded by btShrink, using the size saved in PANEL_BASE_SIZE.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelButtom;
        private DevExpress.XtraEditors.PanelControl panelTop;
        /// <summary>
        /// Button editor whose single button acts as the collapse toggle. It is kept out of
        /// VISIBLE_CONTROL_LIST.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx btShrink;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx lblPayType;
        /// <summary>
        /// Hang button. Cash hides it for sales flagged RR.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEx btnHang;
        /// <summary>
        /// Read-only pay-type box shown in place of cmbPaytype on deposit rows.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtPaytypeId;
    }
}
