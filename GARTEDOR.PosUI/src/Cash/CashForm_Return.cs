/*
 * Builds a refund for a retail bill in a modal dialog, as a list of payment rows
 * (RetailCashDetail) that the cashier can add to and edit, each capped by what is still
 * refundable. Cash is the entry point: it copies the caller's bill into vo and shows the form, and
 * on OK it returns the rows with a non-zero received amount and writes their FactAmount total back
 * into the bill. During load, ScrapeZero first rounds vo.Amount, then Create loads the original
 * payments and any earlier returns through the proxies and works out curAmount and curIntegral
 * (money and points still refundable). Create then pre-fills the rows and calls BindUI, which
 * binds detailList to bindingSource and the grid. Every later edit goes through detail_Changed,
 * which clamps amounts to those limits and recomputes the cashed, left and change figures on the
 * row. OnShown records the expanded size of the lower panel and collapses it, and later list
 * changes expand or collapse it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.Hardware.POS;

namespace GARTEDOR.PosUI.Cash
{
    [Obsolete("该窗体已不再使用，目前使用“CashForm_Return_New”", true)]
    public partial class CashForm_Return : BaseForm
    {
        /// <summary>
        /// Holds the designer's components; Dispose in the designer half releases it only when it
        /// is non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Private copy of the caller's bill, set by Cash before the form is shown; ScrapeZero
        /// rewrites its Amount and ScrapeAmount, and on OK Cash copies it back to the caller.
        /// </summary>
        private StoIoVO vo;
        /// <summary>
        /// The payment rows shown in the grid; BindUI makes it the bindingSource's data source, so
        /// every row added here appears in the grid and the upper editors.
        /// </summary>
        private RetailCashDetailList detailList = new RetailCashDetailList();
        /// <summary>
        /// Money paid on the original bill, counting only rows that used no points; set by Create.
        /// </summary>
        private double factAmount = 0;
        /// <summary>
        /// Points used on the original bill; set by Create.
        /// </summary>
        private int factIntegral = 0;
        /// <summary>
        /// Money already refunded by earlier returns against the same original bill; set by Create.
        /// </summary>
        private double returnAmount = 0;
        private int returnIntegral = 0;
        /// <summary>
        /// Money still refundable (factAmount minus returnAmount, never below 0); detail_Changed
        /// caps the non-points rows against it.
        /// </summary>
        private double curAmount = 0;
        /// <summary>
        /// Points still refundable, never below 0; detail_Changed caps the points-to-cash rows
        /// against it.
        /// </summary>
        private int curIntegral = 0;
        /// <summary>
        /// Expanded size of panelButtom, captured in OnShown; btShrink_ButtonClick restores it and
        /// uses its height to grow or shrink the form.
        /// </summary>
        private Size PANEL_BASE_SIZE;
        /// <summary>
        /// Controls in panelButtom that were visible when OnShown ran (btShrink excluded); these
        /// are hidden when the panel collapses and shown again when it expands.
        /// </summary>
        private List<Control> VISIBLE_CONTROL_LIST = new List<Control>();

        /// <summary>
        /// 初始化 <see cref="CashForm_Return"/> 类的新实例。
        /// </summary>
        public CashForm_Return()
        {
            // Must run before RegEvent, because the handlers attach to the controls it creates.
            InitializeComponent();

            RegEvent();
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegEvent()
        {
            // Only these handlers are attached here; the delete, shrink, hang, Activated and
            // KeyDown handlers are wired in InitializeComponent.
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            txtCardNo.KeyDown += new KeyEventHandler(txtCardNo_KeyDown);

            btCash.Click += new EventHandler(btCash_Click);
            btCard.Click += new EventHandler(btCard_Click);
            btOther.Click += new EventHandler(btOther_Click);
        }

        /// <summary>
        /// 现金按钮 单击
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btCash_Click(object sender, EventArgs e)
        {
            // If a cash row already exists, it is selected rather than a second one being added,
            // so this button never creates a duplicate cash row.
            foreach(RetailCashDetail detail in this.detailList)
            {
                if(string.Equals(detail.PayTypeId,"现金"))
                {
                    // Setting Position on the bindingSource moves the upper editors and the grid
                    // focus to the found row.
                    int index = this.bindingSource.IndexOf(detail);

                    this.bindingSource.Position = index;
                    this.panelTop.Focus();

                    this.txtReceivedAmount.Focus();
                    return;

                }
            }

            // NewDetail fills in the bill amount plus the cashed and left totals taken from the
            // rows present before this one is added.
            RetailCashDetail detailCash = NewDetail(this.vo);
            detailCash.PayTypeId = "现金";
            // The row is subscribed so that later edits to its fields reach detail_Changed.
            detailCash.Changed += new RetailCashDetail.ChangedHandler(this.detail_Changed);
            this.detailList.Add(detailCash);
            // Runs the UPDATE pass at once, so the new row's CashedAmount, LeftAmount, FactAmount
            // and DibsAmount are consistent before it is shown.
            this.detail_Changed(detailCash, RetailCashDetail.EventFlag.UPDATE);

            this.panelTop.Focus();

            this.txtReceivedAmount.Focus();
        }

        /// <summary>
        /// 刷卡按钮 单击
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btCard_Click(object sender, EventArgs e)
        {
            // Same reuse-or-add pattern as btCash_Click, for the card pay type; a card row also
            // unlocks txtCardNo through detail_Changed and PositionChanged.
            foreach (RetailCashDetail detail in this.detailList)
            {
                if (string.Equals(detail.PayTypeId, "刷卡"))
                {
                    int index = this.bindingSource.IndexOf(detail);

                    this.bindingSource.Position = index;
                    this.panelTop.Focus();

                    this.txtReceivedAmount.Focus();
                    return;

                }
            }

            RetailCashDetail detailCash = NewDetail(this.vo);
            detailCash.PayTypeId = "刷卡";
            detailCash.Changed += new RetailCashDetail.ChangedHandler(this.detail_Changed);
            this.detailList.Add(detailCash);
            this.detail_Changed(detailCash, RetailCashDetail.EventFlag.UPDATE);

            this.panelTop.Focus();

            this.txtReceivedAmount.Focus();
        }

        /// <summary>
        /// 其他按钮 单击
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btOther_Click(object sender, EventArgs e)
        {
            // Same reuse-or-add pattern for a row with an empty pay type; after it is added, focus
            // goes to the pay type box instead of the amount box.
            foreach (RetailCashDetail detail in this.detailList)
            {
                if (string.Equals(detail.PayTypeId, ""))
                {
                    int index = this.bindingSource.IndexOf(detail);

                    this.bindingSource.Position = index;
                    this.panelTop.Focus();

                    this.txtReceivedAmount.Focus();
                    return;

                }
            }

            RetailCashDetail detailCash = NewDetail(this.vo);
            detailCash.PayTypeId = "";
            detailCash.Changed += new RetailCashDetail.ChangedHandler(this.detail_Changed);
            this.detailList.Add(detailCash);
            this.detail_Changed(detailCash, RetailCashDetail.EventFlag.UPDATE);

            this.panelTop.Focus();

            this.txtPaytypeId.Focus();
        }

        /// <summary>
        /// 收现
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="vo">销售单价值对象</param>
        /// <param name="lst">收现</param>
        /// <returns>是否成功</returns>
        public static bool Cash(IWin32Window owner, StoIoVO vo, out RetailCashDetailList lst)
        {
            // Every failure inside, including an exception thrown while the dialog is open, is
            // shown to the user and ends with a false result and a null list.
            try
            {
                // The using block disposes the form on every path, including the early return
                // true.
                using (CashForm_Return form = new CashForm_Return())
                {
                    lst = new RetailCashDetailList();

                    // The form works on a copy, so cancelling or an exception leaves the caller's
                    // bill unchanged; the caller's bill is written only on OK.
                    form.vo = new StoIoVO();
                    form.vo.Copy(vo);

                    // For bills flagged "RR", the hang button is hidden and OK takes its position.
                    if (string.Equals("RR",vo.IoTypeFlag))
                    {
                        form.btnHang.Visible = false;
                        form.btnOK.Location = form.btnHang.Location;
                    }

                    if (form.ShowDialog(owner) == DialogResult.OK)
                    {
                        // The loop runs backwards, so the returned list has the rows in reverse
                        // order. For example, rows [cash 50, card 0, points 10] give lst [points
                        // 10, cash 50], and the zero card row is dropped.
                        for (int i = form.detailList.Count - 1; i > -1; i--)
                        {
                            RetailCashDetail detail = form.detailList[i];

                            if (detail.ReceivedAmount == 0)
                            {
                                continue;
                            }


                            lst.Add(detail);
                        }

                        // The total is taken from the kept rows only. Rows with a zero received
                        // amount were dropped above, so they add nothing.
                        double Amount = lst.SumThat(detail => detail.FactAmount);

                        // The copy back happens before the payment fields are set, so the caller
                        // receives the rounded Amount and ScrapeAmount from ScrapeZero, while
                        // PaymentAmount and MatchedAmount come from the rows.
                        vo.Copy(form.vo);

                        vo.PaymentAmount = Amount;
                        vo.MatchedAmount = vo.PaymentAmount;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }

            // An out parameter must be assigned on every exit; this covers a cancelled dialog as
            // well as an exception.
            lst = null;

            return false;
        }

        /// <summary>
        /// 引发 <see cref="Form.Load"/> 事件
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/> 对象。</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Must come before Create, because Create and NewDetail read vo.Amount and have to see
            // the rounded value. For example, if the scrape strategy turns 12.34 into 12.30, every
            // row is built against 12.30 and ScrapeAmount is 0.04.
            ScrapeZero();

            if(PosContext.PaytypeList.Count == 2)
            {
                //现金和刷卡，支持两种收银方式，屏蔽掉其他按钮。
                this.btOther.Visible = false;
            }

            // Binding happens before Create, and Create may then append a points-to-cash entry to
            // the same combo.
            this.BindCmbPaytype(PosContext.PaytypeList);
            this.Create(this.vo);

            string format;

            // A value of 0 keeps the masks set in the designer; otherwise the value becomes a
            // numeric mask, so 2 gives "N2" on all five amount editors.
            if (Global.BizParamConfig.FormatMoneyPoint != 0)
            {
                format = string.Concat("N", Global.BizParamConfig.FormatMoneyPoint);

                this.txtReceivableAmount.Properties.EditMask = format;
                this.txtReceivedAmount.Properties.EditMask = format;
                this.txtCashedAmount.Properties.EditMask = format;
                this.txtDibsAmount.Properties.EditMask = format;
                this.txtLeftAmout.Properties.EditMask = format;
            }

            // In return mode the captions change to refund wording; otherwise the collection
            // wording is set.
            if (PosContext.Instance.Return)
            {
                this.lblPayType.Text = "退款类型：";
                this.lblCashedAmount.Text = "已退金额：";
                this.lblLeftAmount.Text = "未退金额：";
                this.lblCashAmount.Text = "应退金额：";
                this.lblReceivedAmount.Text = "退款金额：";

                this.groupCashDetail.Text = "退款明细";
                this.colPayTypeId.Caption = "退款类型";
                this.colFactAmount.Caption = "实退金额 ";

       

                // Errors from the customer display are caught and ignored, so a display failure
                // does not stop the form from loading.
                try
                {
                    VFD.DisplayNum1(string.Format("应退金额：{0}", this.vo.Amount));

                    VFD.DisplayNum2(string.Format("实退金额：{0}", this.detailList.SumThat(detail => detail.FactAmount)));
                }
                catch
                { }
            }
            else
            {
                this.lblPayType.Text = "收银类型：";
                this.lblCashedAmount.Text = "已收金额：";
                this.lblLeftAmount.Text = "未收金额：";
                this.lblCashAmount.Text = "应收金额：";
                this.lblReceivedAmount.Text = "收款金额：";

                this.groupCashDetail.Text = "收款明细";
                this.colPayTypeId.Caption = "收银类型";
                this.colFactAmount.Caption = "实收金额 ";
            }
        }

        /// <summary>
        /// 引发 <see cref="Form.Shown"/> 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/> 对象。</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Keeps the shrink button 12 pixels in from the right edge of the form's current
            // width.
            this.btShrink.Location = new Point(this.Width - this.btShrink.Width - 12 , this.btShrink.Location.Y);

            // Captured only now, after layout, and before the first collapse; every later resize
            // of panelButtom and of the form depends on it.
            this.PANEL_BASE_SIZE = this.panelButtom.Size;

            this.btDelete.Buttons[0].Visible = true;

            // 备份对容器内控件可见状态
            BeckUpIControlExpand(this.panelButtom);
            // The designer starts the button as Plus, so this first call switches it to Minus and
            // collapses the panel. That is why the visible controls had to be saved just before.
            btShrink_ButtonClick(this.btShrink, null);
        }

        /// <summary>
        /// 创建收现明细列表
        /// </summary>
        /// <param name="vo">销售单值对象</param>
        private void Create(StoIoVO vo)
        {
            // These locals shadow the fields with the same names; the fields are assigned only
            // once all the sums are done.
            double factAmount = 0;
            int factIntegral = 0;

            // Payment rows of the original bill that this return refers to.
            RetailCashDetailList factlist = RetailCashDetailProxy.SelectWithByRefBillId(vo.RefBillId);

            // Money counts only rows with no points used, and points count only non-negative
            // UseIntegral. For example, rows {cash 100, points row 20 with UseIntegral 200} give
            // factAmount 100 and factIntegral 200.
            factAmount = factlist.SumThat(detail => detail.UseIntegral > 0 ? 0d : detail.FactAmount);
            factIntegral = (int)factlist.SumThat(item => item.UseIntegral >= 0d ? item.UseIntegral : 0d);
        
            double returnAmount = 0;
            int returnIntegral = 0;
            
            // Every bill whose ref_bill_id is the original bill; their payment rows are summed the
            // same way to find what was already refunded.
            StoIoList returnList = StoIoProxy.Select(SqlBuilder.Equal("ref_bill_id",vo.RefBillId).ToString());

            foreach (StoIo returnVO in returnList)
            {
                RetailCashDetailList returnCashDetailList = RetailCashDetailProxy.SelectWithByRefBillId(returnVO.BillId);

                returnAmount += returnCashDetailList.
                    SumThat(detail => detail.UseIntegral > 0 ? 0d : detail.FactAmount);

                returnIntegral += (int)returnCashDetailList.
                    SumThat(item => item.UseIntegral > 0 ? item.UseIntegral : 0d);
            }

            // Both limits are floored at zero. For example, 100 paid and 30 already returned leave
            // curAmount 70, while 30 paid and 50 returned leave 0.
            double curAmount = factAmount > returnAmount ? factAmount - returnAmount : 0d;
            int curIntegral = factIntegral > returnIntegral ? factIntegral - returnIntegral : 0;
            
            this.factAmount = factAmount;
            this.factIntegral = factIntegral;

            this.returnAmount = returnAmount;
            this.returnIntegral = returnIntegral;

            this.curAmount = curAmount;
            this.curIntegral = curIntegral;

            // Formatted with "c2", so the currency symbol and separators come from the current
            // culture.
            lblTip.Text = string.Format("可退金额：[{0}]元。", curAmount.ToString("c2"));

            if (curIntegral > 0)
                lblTip.Text += string.Format("可退积分：[{0}]。", curIntegral);


            // The points-to-cash pay type is offered in the combo only while refundable points
            // remain.
            if (curIntegral > 0)
            {
                ImageComboBoxItem integral = new ImageComboBoxItem();
                integral.Description = "积分转现金";
                integral.Value = "积分转现金";

                this.cmbPaytype.Properties.Items.Add(integral);
            }

            // The first row refunds min(vo.Amount, curAmount) in money. For example, with Amount
            // 80 and curAmount 70, the row gets 70, and after detail_Changed its LeftAmount is 10.
            if (curAmount > 0)
            {
                RetailCashDetail cashDetail = NewDetail(vo);
                cashDetail.ReceivedAmount = vo.Amount > curAmount ? curAmount : vo.Amount;
                cashDetail.FactAmount = cashDetail.ReceivedAmount;

                this.detailList.Add(cashDetail);
                this.detail_Changed(cashDetail, RetailCashDetail.EventFlag.UPDATE);

                // Only a shortfall is covered with points. In the 80/70 example, with curIntegral
                // 200 and rate 10, the points row gets min(20, 10) = 10 and UseIntegral 100.
                if (cashDetail.ReceivedAmount < vo.Amount)
                {
                    if (curIntegral > 0)
                    {
                        RetailCashDetail integralDetail = NewDetailByVipIntegral(vo, curIntegral);

                        if (integralDetail != null)
                            detailList.Add(integralDetail);
                    }
                }
            }
            else if (curIntegral > 0)
            {
                // With no refundable money, the only pre-filled row is the points row, if any.
                RetailCashDetail integralDetail = NewDetailByVipIntegral(vo, curIntegral);

                if (integralDetail != null)
                    this.detailList.Add(integralDetail);
            }

            // Must come after the rows are added, so the binding and the grid focus start on the
            // filled list.
            this.BindUI();
        }

        /// <summary>
        /// 绑定收现类型
        /// </summary>
        /// <param name="lst">收现类型列表</param>
        private void BindCmbPaytype(PubCodeList lst)
        {
            // Value and text are both the code, so the PayTypeId bound through EditValue is the
            // same code string that the literal comparisons in this form test for.
            this.cmbPaytype.Bind<PubCode>(lst, (PubCode obj, out object value, out string text) => { value = obj.Code; text = obj.Code; });
        }

        /// <summary>
        /// 创建现金收现明细
        /// </summary>
        /// <param name="vo">销售单值对象</param>
        private RetailCashDetail NewDetail(StoIoVO vo)
        {
            // Defaults for a cash row. Totals are taken before the row is added, so with 70
            // already paid on an 80 bill, CashedAmount is 70 and LeftAmount is 10.
            RetailCashDetail detail = new RetailCashDetail();

            // A non-empty DetailId is what bindingSource_PositionChanged uses to tell a filled row
            // from a blank one.
            detail.DetailId = Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId;
            detail.PayTypeId = "现金";
            detail.ReceivableAmount = vo.Amount;
            detail.CashedAmount = this.detailList.SumThat(obj => { return obj.FactAmount; });
            detail.LeftAmount = vo.Amount - detail.CashedAmount;
            detail.CashTime = Global.Now;
            detail.CashTypeFlag = 1;
            detail.CashBy = Global.User.EmpName;

            return detail;
        }

        /// <summary>
        /// 创建积分转现金的收现明细
        /// </summary>
        /// <returns>积分转现金的收现明细
        /// 如果VIP的积分小于汇率允许兑换现金的最少积分，则直接返回null</returns>
        private RetailCashDetail NewDetailByVipIntegral(StoIoVO vo)
        {
            // Converts the VIP's whole point balance (not curIntegral) into a row. If rounding to
            // FormatMoneyPoint digits gives 0, no row is made and null is returned.
            if (Global.VipParamConfig.IsUseIntegralCash)
            {
                if (vo.vip != null && !string.IsNullOrEmpty(vo.vip.VipId) && vo.vip.VipIntegral > 0)
                {
                    // Points divided by the rate, rounded to the money precision. For example, 250
                    // points at rate 100 with 2 digits gives 2.5.
                    double cash = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);

                    if (cash == 0)
                        return null;

                    RetailCashDetail detail = new RetailCashDetail();

                    detail.DetailId = Guid.NewGuid().ToString();
                    detail.RefBillId = vo.BillId;
                    detail.PayTypeId = "积分转现金";
                    detail.ReceivableAmount = vo.Amount;
                    detail.CashedAmount = this.detailList.SumThat(obj => { return obj.FactAmount; });
                    detail.LeftAmount = vo.Amount - detail.CashedAmount;
                    detail.CashTime = Global.Now;
                    detail.CashTypeFlag = 1;
                    detail.CashBy = Global.User.EmpName;

                    // The row never pays more than the amount still left on the bill.
                    detail.ReceivedAmount = cash > detail.LeftAmount ? detail.LeftAmount : cash;
                    detail.FactAmount = detail.ReceivedAmount;
                    detail.VipId = vo.vip.VipId;
                    // Points are derived back from the money and truncated. For example, 2.5 at
                    // rate 100 gives 250.
                    detail.UseIntegral = (int)(detail.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);

                    ImageComboBoxItem integral = new ImageComboBoxItem();
                    integral.Description = "积分转现金";
                    integral.Value = "积分转现金";

                    // This overload also adds the points-to-cash entry to the combo.
                    this.cmbPaytype.Properties.Items.Add(integral);

                    return detail;
                }
            }

            return null;
        }

        /// <summary>
        /// 创建积分转现金的收现明细
        /// </summary>
        /// <param name="curIntegral">退款后剩余积分</param>
        /// <returns>积分转现金的收现明细
        /// 如果VIP的积分小于汇率允许兑换现金的最少积分，则直接返回null</returns>
        private RetailCashDetail NewDetailByVipIntegral(StoIoVO vo, int curIntegral)
        {
            // Same as the overload above, but it converts only the points still refundable on this
            // return, and it leaves the combo alone because Create adds that entry itself.
            if (Global.VipParamConfig.IsUseIntegralCash)
            {
                if (vo.vip != null && !string.IsNullOrEmpty(vo.vip.VipId) && curIntegral > 0)
                {
                    double cash = Math.Round((double)curIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);

                    if (cash == 0)
                        return null;

                    RetailCashDetail detail = new RetailCashDetail();

                    detail.DetailId = Guid.NewGuid().ToString();
                    detail.RefBillId = vo.BillId;
                    detail.PayTypeId = "积分转现金";
                    detail.ReceivableAmount = vo.Amount;
                    detail.CashedAmount = this.detailList.SumThat(obj => { return obj.FactAmount; });
                    detail.LeftAmount = vo.Amount - detail.CashedAmount;
                    detail.CashTime = Global.Now;
                    detail.CashTypeFlag = 1;
                    detail.CashBy = Global.User.EmpName;

                    detail.ReceivedAmount = cash > detail.LeftAmount ? detail.LeftAmount : cash;
                    detail.FactAmount = detail.ReceivedAmount;
                    detail.VipId = vo.vip.VipId;
                    detail.UseIntegral = (int)(detail.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);

                    return detail;
                }
            }

            return null;
        }

        /// <summary>
        /// 当窗口被激活时
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void CashForm_Activated(object sender, EventArgs e)
        {
            // Each time the window is activated, focus returns to the amount entry box.
            CommonTools.PrintDebug(5);

            this.txtReceivedAmount.Focus();

            CommonTools.PrintDebug(6);
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            this.bindingSource.DataSource = this.detailList;

            // Removing before adding keeps repeated calls from attaching the handler twice;
            // removing a handler that is not attached does nothing.
            this.detailList.ListChanged -= new ListChangedEventHandler(this.detailList_ListChanged);
            this.detailList.ListChanged += new ListChangedEventHandler(this.detailList_ListChanged);

            this.bindingSource.PositionChanged -= new EventHandler(this.bindingSource_PositionChanged);
            this.bindingSource.PositionChanged += new EventHandler(this.bindingSource_PositionChanged);

            if (this.detailList.Count > 0)
            {
                // Only the current row is subscribed here; other rows get subscribed when they
                // become current in bindingSource_PositionChanged.
                RetailCashDetail detail = this.bindingSource.Current as RetailCashDetail;

                detail.Changed -= new RetailCashDetail.ChangedHandler(this.detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(this.detail_Changed);
            }

            // Puts the grid focus on the last row; the count minus one is −1 for an empty list.
            this.gvDetailList.FocusedRowHandle = this.detailList.Count - 1;

            // Called directly, so the card and pay type controls match the current row as soon as
            // binding is done.
            this.bindingSource_PositionChanged(null, null);
        }

        /// <summary>
        /// 收现明细列表改变
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="ListChangedEventArgs"/></param>
        private void detailList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // One row keeps the panel collapsed, and two rows expand it; each call flips the Kind
            // that was just set. For any other count, the panel is expanded only if it is
            // currently collapsed (Minus).
            if (this.detailList.Count == 1)
            {
                this.btShrink.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
                this.btShrink_ButtonClick(null, null);
            }
            else if (this.detailList.Count == 2)
            {
                this.btShrink.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Minus;
                this.btShrink_ButtonClick(null, null);
            }
            else
            {
                if (this.btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)
                {
                    this.btShrink_ButtonClick(null, null);
                }
            }
        }

        /// <summary>
        /// 收现明细列表选择行改变
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Current is null on an empty list, so the guard avoids dereferencing it.
            if (this.detailList.Count > 0)
            {
                RetailCashDetail detail = this.bindingSource.Current as RetailCashDetail;

                detail.Changed -= new RetailCashDetail.ChangedHandler(this.detail_Changed);
                detail.Changed += new RetailCashDetail.ChangedHandler(this.detail_Changed);

                // A row without a DetailId did not come from NewDetail. It is filled with
                // NewDetail's defaults, which include the cash pay type and totals based on the
                // other rows.
                if (string.IsNullOrEmpty(detail.DetailId))
                {
                    detail.Copy(this.NewDetail(this.vo));

                    this.bindingSource.ResetCurrentItem();
                }

                // Only a card row lets the card number be typed in.
                if (detail.PayTypeId.Equals("刷卡"))
                {
                    this.txtCardNo.ReadOnly = false;
                }
                else
                {
                    this.txtCardNo.ReadOnly = true;
                }

                //如果是定金，则隐藏选择收银类型控件，显示收银类型编码的手工录入控件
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
        /// 收现明细字段改变
        /// </summary>
        /// <param name="src">改变的收现明细</param>
        /// <param name="flag">改变的类型</param>
        private void detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            // The first switch handles pay type and amount edits, the second handles deletion, and
            // the current row is refreshed at the end unless a clamp returned early.
            switch (flag)
            {
                case RetailCashDetail.EventFlag.PAYTYPE_CHANGED:
                    if (src.PayTypeId.Equals("刷卡"))
                    {
                        this.txtCardNo.ReadOnly = false;
                        this.txtReceivedAmount.Focus();
                    }
                    else
                    {
                        this.txtCardNo.ReadOnly = true;
                        this.txtReceivedAmount.Focus();
                    }

                    // After a pay type change, the full UPDATE pass runs, so limits and totals are
                    // checked again for the new type.
                    detail_Changed(src, RetailCashDetail.EventFlag.UPDATE);
                    break;

                case RetailCashDetail.EventFlag.UPDATE:
                    
                    // The deposit still available is Amount minus MatchedAmount on the bill's
                    // deposit. An excess is clamped to the lower of that and the row's LeftAmount.
                    if (src.PayTypeId.Equals("定金"))
                    {
                        double amount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;

                        if (src.ReceivedAmount > amount)
                        {
                            CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额：[{0}]元。", amount);

                            src.ReceivedAmount = amount > src.LeftAmount ? src.LeftAmount : amount;

                            this.bindingSource.EndEdit();

                            this.txtReceivableAmount.Focus();

                            this.txtReceivedAmount.Focus();

                            return;
                        }
                    }

                    // A points row may not exceed the VIP's full balance in money. UseIntegral is
                    // then taken from the row's FactAmount as it stands before this pass
                    // recomputes it.
                    if (src.PayTypeId.Equals("积分转现金"))
                    {
                        double cash = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);

                        if (src.ReceivedAmount > cash)
                        {
                            CommonTools.ShowWarning("VIP积分抵现金的使用金额不能大于VIP的剩余可用积分抵现金金额：[{0}]元。", cash);

                            src.ReceivedAmount = cash > src.LeftAmount ? src.LeftAmount : cash;

                            this.bindingSource.EndEdit();

                            this.txtReceivableAmount.Focus();

                            this.txtReceivedAmount.Focus();

                            return;
                        }

                        src.UseIntegral = (int)(src.FactAmount * Global.VipParamConfig.Integral2cashRate);
                    }

                    if (string.Equals(src.PayTypeId, "积分转现金"))
                    {
                        // All points rows together may not use more than curIntegral. For example,
                        // rows using 150 and 100 points against 200 trigger the warning, and this
                        // row is clamped to 20 at rate 10, or less if LeftAmount is smaller.
                        int integral = (int)detailList.SumThat(detail => String.Equals(detail.PayTypeId, "积分转现金") ? detail.UseIntegral : 0);

                        if (integral > this.curIntegral)
                        {
                            double cash = Math.Round((double)this.curIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);

                            CommonTools.ShowWarning("VIP积分抵现金的使用金额不能大于VIP的剩余可用积分抵现金金额：[{0}]元。", cash);

                            src.ReceivedAmount = cash > src.LeftAmount ? src.LeftAmount : cash;
                            src.UseIntegral = (int)(src.FactAmount * Global.VipParamConfig.Integral2cashRate);

                            this.bindingSource.EndEdit();

                            this.txtReceivableAmount.Focus();

                            this.txtReceivedAmount.Focus();

                            return;
                        }
                    }
                    else
                    {
                        // Non-points rows together may not exceed curAmount. The sum uses
                        // src.FactAmount from the previous pass, because this row's FactAmount is
                        // recomputed further down.
                        double amount = this.detailList.SumThat(detail => string.Equals(detail.PayTypeId, "积分转现金") ? 0 : detail.FactAmount);

                        if (amount > curAmount)
                        {
                            CommonTools.ShowWarning("退款金额不能大于可退现金金额：[{0}]元。", this.curAmount);

                            src.ReceivedAmount = this.curAmount > src.LeftAmount ? src.LeftAmount : this.curAmount;

                            this.bindingSource.EndEdit();

                            this.txtReceivableAmount.Focus();

                            this.txtReceivedAmount.Focus();

                            return;
                        }
                    }

                    // At this point CashedAmount means what the other rows cover (total minus this
                    // row), so LeftAmount is what this row still has to cover.
                    src.CashedAmount = this.detailList.SumThat(detail => { return detail.FactAmount; }) - src.FactAmount;
                    src.CashedAmount = BizMathUtil.Round(src.CashedAmount);

                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;
                    src.LeftAmount = BizMathUtil.Round(src.LeftAmount);

                    // A card row may not exceed what is left. If it does, its received amount is
                    // reset to 0 and the pass ends without changing FactAmount.
                    if (string.Equals(src.PayTypeId,"刷卡"))
                    {
                        if (src.ReceivedAmount > src.LeftAmount)
                        {
                            CommonTools.ShowWarning("刷卡的收款金额不能大于未收金额：{0}！", src.LeftAmount);
                            src.ReceivedAmount = 0;
                            return;
                        }
                        else
                        {
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                    }
                    else
                    {
                        // For other pay types, an overpayment becomes change. For example, with
                        // Left 30 and Received 50, DibsAmount is 20 and FactAmount is 30; with
                        // Received 20, FactAmount is 20 and there is no change.
                        if (src.ReceivedAmount < src.LeftAmount)
                        {
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                        else
                        {
                            src.DibsAmount = src.ReceivedAmount - src.LeftAmount;
                            src.FactAmount = src.LeftAmount;
                        }
                    }

                    src.DibsAmount = BizMathUtil.Round(src.DibsAmount);
                    src.FactAmount = BizMathUtil.Round(src.FactAmount);

                    //这主要是为了 单个结算项录入时的实收金额。
                    src.CashedAmount = this.detailList.SumThat(detail => { return detail.FactAmount; });
                    // The totals now include this row. For example, others at 50 plus this row at
                    // 30 on a receivable of 80 give Cashed 80 and Left 0.
                    src.LeftAmount = src.ReceivableAmount - src.CashedAmount;

                    break;
            }

            switch (flag)
            {
                case RetailCashDetail.EventFlag.DELETE:
                    //重置本地变量

                    foreach (RetailCashDetail detail in this.detailList)
                    {
                        // After a deletion, every row's totals are reset to the sum of all
                        // remaining rows against the bill amount.
                        detail.CashedAmount = this.detailList.SumThat(obj => { return obj.FactAmount; });
                        detail.LeftAmount = this.vo.Amount - detail.CashedAmount;
                    }

                    // Focus moves to OK when src's LeftAmount is zero.
                    if (src.LeftAmount == 0)
                    {
                        this.btnOK.Focus();
                    }
                    break;
            }

            // Pushes the changed row values back into the bound upper editors and the grid.
            this.bindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// 验证客户端录入数据的合法性
        /// </summary>
        /// <returns>true 合法,false 不合法</returns>
        private bool ValidateInput()
        {
            // Checks stop at the first failing row; Verify reports both the message and the
            // control to focus.
            foreach (RetailCashDetail detail in this.detailList)
            {
                if (detail.PayTypeId.Equals("刷卡") && string.IsNullOrEmpty(detail.CardNo))
                {
                    CommonTools.ShowWarning("请先输入卡号！");
                    this.Focus("CardNo");
                    return false;
                }

                string ctrlId, err;

                if (!detail.Verify(out ctrlId, out err))
                {
                    CommonTools.ShowWarning(err);

                    this.Focus(ctrlId);

                    return false;
                }
            }

            // vo.retailDeposit is read on every call, so the bill must carry a deposit object.
            double amount = this.detailList.SumThat(detail => string.Equals("定金", detail.PayTypeId) ? detail.FactAmount : 0);

            double depositAmount = this.vo.retailDeposit.Amount - this.vo.retailDeposit.MatchedAmount;

            if (amount > depositAmount)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", depositAmount);

                return false;
            }
            else
            {
                // Points rows count as UseIntegral divided by the rate rather than FactAmount. For
                // example, 100 points at rate 10 count as 10 toward the bill amount.
                double factAmout = this.detailList.SumThat(detail => { return detail.UseIntegral > 0 ? (double)detail.UseIntegral / Global.VipParamConfig.Integral2cashRate : detail.FactAmount; });

                if (factAmout < this.vo.Amount)
                {
                    CommonTools.ShowWarning("实收金额不能小于应收金额！");
                    this.Focus("ReceivedAmount");

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 确认事件
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ValidateInput())
            {
                foreach (RetailCashDetail detail in this.detailList)
                {
                    if (!string.IsNullOrEmpty(detail.VipId))
                    {
                        // Before closing, the points used by each VIP row are recomputed from its
                        // final FactAmount, truncated to whole points.
                        detail.UseIntegral = (int)(detail.FactAmount * Global.VipParamConfig.Integral2cashRate);
                    }
                }

                // In a modal dialog, setting DialogResult closes the form and makes ShowDialog in
                // Cash return OK.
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

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ends the dialog with Cancel, so Cash returns false and a null list.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 卡号编辑器 键盘按下回车时
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="KeyEventArgs"/></param>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The raw text in the box is replaced by the parsed card number when Enter is
                // pressed, and the tooltip then shows that number.
                txtCardNo.Text = ParseCardNo(txtCardNo.Text);

                txtCardNo.ToolTip = txtCardNo.Text;

                this.txtReceivedAmount.Focus();
            }
        }

        /// <summary>
        /// 解析磁卡内容
        /// </summary>
        /// <param name="cardNo">磁卡内容</param>
        /// <returns>磁卡号</returns>
        private string ParseCardNo(string cardNo)
        {
            // With '^', the text between the first character and the first '^' is returned, so
            // "X1234^abc" gives "1234". A '^' at index 0 makes the Substring length −1 and throws.
            // Without '^', the text before the first '=' is returned, so "1234=5678" gives "1234".
            // Otherwise the text is unchanged.
            int index = cardNo.IndexOf('^');

            if (index >= 0)
            {
                return cardNo.Substring(1, index - 1);
            }

            index = cardNo.IndexOf('=');

            if (index >= 0)
            {
                return cardNo.Substring(0, index);
            }

            return cardNo;
        }

        /// <summary>
        /// 收银窗口的快捷键监视
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="KeyEventArgs"/></param>
        private void CashForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only the plain keys match. Return validates and
            // closes the dialog directly, and X, S and Q press the cash, card and other buttons.
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    break;

                case Keys.Return:
                    if (this.ValidateInput())
                    {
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
                    btCash.PerformClick();
                    break;

                case Keys.S:
                    btCard.PerformClick();
                    break;

                case Keys.Q:
                    this.btOther.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// 控制抹零
        /// </summary>
        private void ScrapeZero()
        {
            // The scrape strategy rounds the bill amount, and the difference is kept as
            // ScrapeAmount. For example, 12.34 rounded to 12.30 leaves 0.04, which is shown with
            // two decimals whatever FormatMoneyPoint is.
            double oldAmount = vo.Amount;

            GARTEDOR.UtilityTools.IScrape scrape = PosScrapeManager.Get();

            vo.Amount = scrape.ScrapeAmount(vo.Amount);
            vo.ScrapeAmount = oldAmount - vo.Amount;

            this.beScrapeZero.Text = string.Format("{0:N2}", vo.ScrapeAmount);

            this.beScrapeType.Text = Global.BizParamConfig.ScrapeZero;
        }

        #region 窗体大小平滑变化
        //窗体展开和收缩按钮
        private void btShrink_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button's Kind records the state: Minus means collapsed and Plus means expanded,
            // and each call flips it before acting on it.
            btShrink.Properties.Buttons[0].Kind = btShrink.Properties.Buttons[0].Kind ==
            DevExpress.XtraEditors.Controls.ButtonPredefines.Plus ?
             DevExpress.XtraEditors.Controls.ButtonPredefines.Minus : DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;

            if (btShrink.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)
            {//收缩

                Size size = new Size(panelButtom.Width, 22);

                panelButtom.Size = size;

                foreach (Control con in VISIBLE_CONTROL_LIST)
                {
                    con.Visible = false;
                }

                // The form shrinks by the panel height minus the 22-pixel strip, but never below
                // MinimumSize. For example, 472 − 420 + 22 = 74 is raised to 195.
                int height = this.Height - PANEL_BASE_SIZE.Height + 22;

                if (height < this.MinimumSize.Height)
                    height = this.MinimumSize.Height;

                this.Height = height;
            }
            else
            {//展开

                panelButtom.Size = PANEL_BASE_SIZE;

                foreach (Control con in VISIBLE_CONTROL_LIST)
                {
                    con.Visible = true;
                }

                // The form grows back by the same amount, but never above MaximumSize.
                int height = this.Height + PANEL_BASE_SIZE.Height - 22;

                if (height > this.MaximumSize.Height)
                    height = this.MaximumSize.Height;

                this.Height = height;
            }
            //居中显示
            Location = new Point(Location.X, (Owner.Height - Height) / 2);
        }

        #endregion
        #region 备份对容器内控件可见状态
        /// <summary>
        /// 备份对容器内控件可见状态
        /// </summary>
        /// <param name="panel">面板</param>
        private void BeckUpIControlExpand(Control panel)
        {
            // Only controls visible right now are recorded, so this must run while the panel is
            // expanded; btShrink is skipped by name so it stays visible when collapsed.
            VISIBLE_CONTROL_LIST.Clear();

            foreach (Control con in panel.Controls)
            {
                if (string.Equals(this.btShrink.Name, con.Name))
                    continue;

                if (!VISIBLE_CONTROL_LIST.Contains(con) && con.Visible)
                    VISIBLE_CONTROL_LIST.Add(con);
            }
        }

        #endregion

        /// <summary>
        /// 挂帐事件
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btnHang_Click(object sender, EventArgs e)
        {
            // Hanging the bill checks the deposit limit the same way ValidateInput does.
            double amount = this.detailList.SumThat(detail => string.Equals("定金", detail.PayTypeId) ? detail.FactAmount : 0);

            double depositAmount = this.vo.retailDeposit.Amount - this.vo.retailDeposit.MatchedAmount;

            if (amount > depositAmount)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", depositAmount);
            }
            else
            {
                double factAmount = this.detailList.SumThat(detail=>detail.FactAmount);

                // An underpaid bill is hung after a confirmation and closes with OK without
                // ValidateInput. For example, Amount 100 with 60 paid asks about 40. A fully paid
                // bill asks to finish as a normal payment, and that path does run ValidateInput.
                if (factAmount < this.vo.Amount)
                {
                    if (CommonTools.Confirm("该零售单剩余：[{0}]未付款，确定挂账？", this.vo.Amount - factAmount))
                    {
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
                        if (this.ValidateInput())
                        {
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

        /// <summary>
        /// 删除按钮选中时
        /// </summary>
        /// <param name="sender">引发事件的 <see cref="Object"/></param>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/></param>
        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion is refused with fewer than two rows, so the list never drops below one row
            // through this button.
            if (this.detailList.Count == 0 || this.detailList.Count == 1)
                return;

            this.bindingSource.RemoveCurrent();
        }
    }
}
