/*
 * A WinForms dialog that splits the money owed on a retail return bill across five payment rows:
 * cash, card, deposit, points turned into cash, and stored-value card. Cash copies the caller's
 * bill into the form and shows it modally. Load scrapes the amount, and Create builds the rows,
 * binds each to its editor and fills them in. When the bill refers to an original sale, Create
 * subtracts what earlier returns paid back from what that sale was paid, which caps each method
 * and decides which editors open. Every edit runs through Detail_Changed and Sum. OK validates the
 * rows and drops the empty ones, and Cash then writes the payment totals back into the caller's
 * bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.VIPManageUI;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// Nothing is persisted here. The chosen rows and the adjusted bill go back to the caller
    /// through the static Cash method.
    /// </summary>
    public class CashForm_Return_New : BaseForm
    {
        #region Fields...

        /// <summary>
        /// The form's own copy of the bill, set by Cash before the dialog opens. OnLoad replaces
        /// its Amount with the scraped value, and each row's ReceivableAmount and every total in
        /// Sum is measured against it.
        /// </summary>
        private StoIoVO vo;
        /// <summary>
        /// Holds the payment rows in the order Create adds them: cash, card, deposit, points,
        /// stored-value card. NewDetail, Detail_Changed and Sum all total this list, and Remove
        /// takes the empty rows out of it when OK is pressed.
        /// </summary>
        private RetailCashDetailList detailList = new RetailCashDetailList();
        private SpinEditEx txtDepositBalance;
        private LabelEx labelEx8;
        private SpinEditEx txtDeposit;
        private LabelEx labelEx9;
        private SpinEditEx txtIntegralLeft;
        private LabelEx labelEx6;
        private SpinEditEx txtCashedAmount;
        private SpinEditEx txtLeftAmout;
        private MemoEditEx txtRemark;
        private LabelEx labelEx3;
        private LabelEx lblCashedAmount;
        private LabelEx lblLeftAmount;
        private SpinEditEx txtIntegralToCash;
        private LabelEx labelEx2;
        private SpinEditEx txtCharge;
        private LabelEx labelEx1;
        private ButtonEx btnCancel;
        private ButtonEx btnOK;
        private SpinEditEx txtDibsAmount;
        private TextEditEx txtCardNo;
        private SpinEditEx txtReceivableAmount;
        private SpinEditEx txtCashAmount;
        private LabelEx lblCashAmount;
        private LabelEx lblReceivedAmount;
        private LabelEx lblDibsAmount;
        private LabelEx lblTip;
        /// <summary>
        /// Each of these sources gets one row in Create. The cash, card, deposit, points and
        /// stored-value editors bind their EditValue to that row's ReceivedAmount, and txtCardNo
        /// binds to the card row's CardNo.
        /// </summary>
        private BindingSource bsDeposit;
        private BindingSource bsIntegral;
        private BindingSource bsCard;
        private BindingSource bsCashAmount;
        private BindingSource bsCashCoupon;
        private BindingSource bsChongZhi;
        private LabelEx labelEx4;
        private SpinEditEx txtChongzhi;
        /// <summary>
        /// Create sets these only when the bill refers to an original sale. They hold the money and
        /// the points that sale was paid with.
        /// </summary>
        private double FactAmount = 0; //实退总额
        private int FactIntegral = 0;  //实退积分额度
        private double FactChongzhi = 0;  //实退充值卡额度
        /// <summary>
        /// 退货凭证上的额度
        /// </summary>
        private double ReturnAmount = 0;
        /// <summary>
        /// The points already given back by earlier return bills against the same sale.
        /// </summary>
        private int ReturnIntegral = 0;
        private double ReturnChongzhi = 0;

        /// <summary>
        /// Detail_Changed caps the points row with CurIntegral. The value stays 0 when the bill has
        /// no original sale, so in that case any points refund is cut back to 0.
        /// </summary>
        private double CurAmount = 0; //剩余可退额度
        private int CurIntegral = 0; //剩余可退额度
        private double CurChongZhi = 0; //剩余可退额度

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor...

        /// <summary>
        /// InitializeComponent has to run first because RegEvent subscribes to controls it creates.
        /// </summary>
        public CashForm_Return_New()
        {
            InitializeComponent();

            this.RegEvent();
        }

        /// <summary>
        /// Each handler is detached before it is attached, so calling this again never adds a
        /// second subscription.
        /// </summary>
        private void RegEvent()
        {
            this.btnOK.Click -= new EventHandler(btnOK_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);

            this.btnCancel.Click -= new EventHandler(btnCancel_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);

            this.KeyDown -= new KeyEventHandler(CashForm_Return_New_KeyDown);
            this.KeyDown += new KeyEventHandler(CashForm_Return_New_KeyDown);
            // The cash, card and stored-value editors share one Enter handler.
            this.txtCashAmount.KeyDown -= new KeyEventHandler(txtCashAmount_KeyDown);
            this.txtCashAmount.KeyDown += new KeyEventHandler(txtCashAmount_KeyDown);
            this.txtCharge.KeyDown -= new KeyEventHandler(txtCashAmount_KeyDown);
            this.txtCharge.KeyDown += new KeyEventHandler(txtCashAmount_KeyDown);
            this.txtChongzhi.KeyDown += new KeyEventHandler(txtCashAmount_KeyDown); //卡额
        }

        /// <summary>
        /// Enter moves focus to OK, which commits the value, and then ends every pending edit.
        /// </summary>
        private void txtCashAmount_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.btnOK.Focus();
                    EndEdit();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent also attaches this handler. RegEvent removes that subscription once
        /// and adds it once, so Enter runs it a single time.
        /// </summary>
        private void CashForm_Return_New_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.btnOK.Focus();
                    EndEdit();
                    break;
                default:
                    break;
            }
        }
        #endregion Constructor...

        #region Base Method

        /// <summary>
        /// vo is assigned in Cash before ShowDialog raises Load. ScrapeZero runs before Create so
        /// every row is built on the scraped amount.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base form's Load handling runs before the bill is read.
            base.OnLoad(e);

            // The amount due is shown before ScrapeZero runs, so this box keeps the unscraped
            // figure while every row works with the scraped one.
            txtReceivableAmount.Text = vo.Amount.ToString();

            this.ScrapeZero();

            this.Create(vo);
        }

        #endregion

        /// <summary>
        /// The form works on a copy of vo, so a cancelled dialog leaves the caller's bill
        /// untouched. Any exception is shown to the user, and the method returns false with lst set
        /// to null.
        /// </summary>
        public static bool Cash(IWin32Window owner, StoIoVO vo, out RetailCashDetailList lst)
        {
            try
            {
                // The using block disposes the form once the dialog closes, on either outcome.
                using (CashForm_Return_New frm = new CashForm_Return_New())
                {
                    lst = new RetailCashDetailList();
                    frm.vo = new StoIoVO();
                    frm.vo.Copy(vo);
                    // ShowDialog raises Load, and Load reads frm.vo, which is why the copy has to
                    // be made first.
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                    {
                        // Rows with nothing entered are dropped. The loop runs from the end, so
                        // lst holds the rows in reverse of the form's order.
                        for (int i = frm.detailList.Count - 1; i > -1; i--)
                        {
                            RetailCashDetail detail = frm.detailList[i];
                            if (detail.ReceivedAmount == 0)
                                continue;
                            lst.Add(detail);
                        }

                        //已经经过调整后的值
                        double factAmount = lst.SumThat((detail) => detail.FactAmount);
                        // The caller's payment and matched amounts are both set to the sum of the
                        // actual amounts, which is after change has been taken out.
                        vo.Copy(frm.vo);
                        // The change handed back is already left out of this figure. For example,
                        // if 100 is due and 120 cash is entered, the cash row's FactAmount is 100,
                        // so PaymentAmount is 100.
                        vo.PaymentAmount = factAmount;
                        vo.MatchedAmount = vo.PaymentAmount;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
            }
            // Reached on Cancel or after an error. The caller then gets false and a null list.
            lst = null;
            return false;
        }

        /// <summary>
        /// 根据退款单据寻找原始单据收款信息
        /// 注意，这边，最后应付总额后，会有积分的回执，会导致退款的时候重复退钱，
        /// 所以，在退款回执的时候也写入了retail_cash_detail，就要用过滤器，将应退积分的部分过滤掉，
        /// 这样 详细的信息，还有showform其他部分的信息都正常，不会干扰UI
        /// </summary>
        private RetailCashDetailList GetRetailCashDetailByRefBillId(string refBillId)
        {
            // Offline, the local store is scanned for the pay lines of the bill refBillId.
            if (!Global.Offline)
            {
                //这里只是获取支付方式的数据
                return RetailCashDetailProxy.SelectWithByRefBillId(refBillId);
            }
            else
            {
                RetailCashDetailList lstCashDetail = new RetailCashDetailList();
                // Every bill held in the local store is loaded and scanned, so the cost grows with
                // the number of bills stored offline.
                List<StoIoVO> spList = Single<OffLineDBForBiz>.Instance.Select<StoIoVO>() as List<StoIoVO>;
                foreach (StoIoVO vo in spList)
                {
                    //这里只是获取支付方式的数据：支付明细的 RefBillId 是所付的单据（同联机）
                    foreach (RetailCashDetail cash in vo.retailCashDetailList)
                    {
                        if (string.Equals(cash.RefBillId, refBillId)) lstCashDetail.Add(cash);
                    }
                }
                return lstCashDetail;
            }
        }

        /// <summary>
        /// Returns the bills whose RefBillId is the given sale, which Create treats as the returns
        /// already made against it. Online, the lookup is an equality filter on the ref_bill_id
        /// column.
        /// </summary>
        private StoIoList GetStoIoListByRefBillId(string refBillId)
        {          
            if (!Global.Offline)
            {
                // Online, an empty reference returns null instead of querying.
                if (string.IsNullOrEmpty(refBillId))
                {
                    return null;
                }

                return StoIoProxy.Select(SqlBuilder.Equal("ref_bill_id", refBillId).ToString());
            }
            else
            {
                StoIoList lstIo = new StoIoList();
                List<StoIoVO> spList = Single<OffLineDBForBiz>.Instance.Select<StoIoVO>() as List<StoIoVO>;
                foreach (StoIoVO vo in spList)
                {
                    if (string.Equals(vo.RefBillId, refBillId))
                    {
                        // Each match is added as a copy, so the list never holds the stored
                        // objects themselves.
                        lstIo.Add((StoIo)vo.Copy());
                    }
                }
                return lstIo;
            }
        }

        /// <summary>
        /// Gets the pay lines of one bill. Online, this is the same proxy query as
        /// GetRetailCashDetailByRefBillId, run with the bill's own id. Offline, it reads the lines
        /// stored on that bill.
        /// </summary>
        private RetailCashDetailList GetStoIoCashDetailByBillId(string billId)
        {
            if (!Global.Offline)
            {
                return RetailCashDetailProxy.SelectWithByRefBillId(billId);
            }
            else
            {
                RetailCashDetailList lstCashDetail = new RetailCashDetailList();
                List<StoIoVO> spList = Single<OffLineDBForBiz>.Instance.Select<StoIoVO>() as List<StoIoVO>;
                foreach (StoIoVO vo in spList)
                {
                    // Offline, only the first bill with this id is used.
                    if (string.Equals(vo.BillId, billId))
                    {
                        return vo.retailCashDetailList;
                    }
                }
                // No stored bill with that id yields an empty list, so it adds nothing to the
                // refund sums.
                return new RetailCashDetailList();
            }
        }

        private void Create(StoIoVO vo)
        {
            //构建一个默认的现金收零售款记录
            RetailCashDetail detail = new RetailCashDetail();
            detail = NewDetail(vo, "现金");
            // Each row subscribes to Changed before it is bound. After that, editing its editor
            // runs Detail_Changed.
            detail.Changed += new RetailCashDetail.ChangedHandler(Detail_Changed);
            this.bsCashAmount.DataSource = detail;
            this.detailList.Add(detail);

            //构建一个默认的刷卡收零售款记录
            RetailCashDetail cardDetail = new RetailCashDetail();
            cardDetail = NewDetail(vo, "刷卡");
            cardDetail.Changed += new RetailCashDetail.ChangedHandler(Detail_Changed);
            this.bsCard.DataSource = cardDetail;
            this.detailList.Add(cardDetail);

            //构建一个默认的定金的记录
            RetailCashDetail depositDetail = new RetailCashDetail();
            depositDetail = NewDetail(vo, "定金");
            //剩余可抵消的定金额度
            double deposit = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            // Cap the opening deposit refund at the smaller of the unused deposit and what is
            // still due. For example, a deposit of 100 with 30 already matched leaves 70; if only
            // 50 is still due, 50 is filled in.
            depositDetail.ReceivedAmount = ((deposit > depositDetail.LeftAmount) ? depositDetail.LeftAmount : deposit);  //为了和销售的一样，所以这里分成两个步骤
            // The deposit's starting amount is set before this subscription, so setting it does
            // not pass through Detail_Changed.
            depositDetail.Changed += new RetailCashDetail.ChangedHandler(Detail_Changed);
            this.bsDeposit.DataSource = depositDetail;
            this.detailList.Add(depositDetail);

            //构建一个默认的积分的记录
            RetailCashDetail vipIntegralDetail = new RetailCashDetail();
            vipIntegralDetail = NewDetail(vo, "积分转现金");
            vipIntegralDetail.Changed += new RetailCashDetail.ChangedHandler(Detail_Changed);
            this.bsIntegral.DataSource = vipIntegralDetail;
            this.detailList.Add(vipIntegralDetail);


            //构建一个默认的充值卡的记录
            RetailCashDetail depositDetail2 = new RetailCashDetail();
            depositDetail2 = NewDetail(vo, "充值卡");
            depositDetail2.Changed += new RetailCashDetail.ChangedHandler(Detail_Changed);
            this.bsChongZhi.DataSource = depositDetail2;
            this.detailList.Add(depositDetail2);

            ///1、找到该退该钱的地方的信息，为0表示退0元，然后退货时做此限制
            //当原来单据没有优惠券、充值卡、积分的情况下,以下三行必须有
            double payTotal = 0; // 实际支付金额
            // These stay 0 when the bill has no original sale, and that path then uses none of
            // them.
            double realChongZhi = 0;  //用充值卡实际抵扣的金额
            int realUseIntegral = 0;  //实际抵扣积分
            if (!string.IsNullOrEmpty(vo.RefBillId))
            {
                #region 退货单逻辑处理
                //获取原单的所有收款记录
                RetailCashDetailList refCashDetailList = GetRetailCashDetailByRefBillId(vo.RefBillId);  //这行获取支付方式
                // The money paid on the original bill, leaving out points and stored-value card,
                // because those two are refunded through their own rows and caps.
                payTotal = refCashDetailList.SumThat((detail) =>
                { 
                    if (detail.PayTypeId.Equals("积分转现金") || detail.PayTypeId.Equals("充值卡"))
                        return 0;
                    else
                         return detail.FactAmount; 
                });

                // The stored-value card money the original sale was paid with, kept apart from
                // payTotal so it gets its own cap.
                realChongZhi = refCashDetailList.SumThat((detail) =>
                    {
                        if (detail.PayTypeId.Equals("充值卡"))
                            return detail.FactAmount;
                        return 0;
                    });
                // Points are summed as UseIntegral, a count of points rather than money, and
                // truncated to int.
                realUseIntegral = (int)refCashDetailList.SumThat((item) =>
                    {
                        if (item.PayTypeId.Equals("积分转现金"))
                            return item.UseIntegral;
                        return 0;
                    });
               
                //获取退款单子上的情况
                double refundAmount = 0;
                double refundChongZhi = 0;
                int refundUseIntegral = 0;
                // Create calls this only with a non-empty RefBillId, so the online branch's null
                // return is not reached from here.
                StoIoList refStoIoList = GetStoIoListByRefBillId(vo.RefBillId);  //这行返回所有零售单明细
                // Every bill that references the original sale is a refund already made, so its
                // payments are added up by the same three rules. This keeps repeated partial
                // returns within what the sale paid.
                foreach (StoIo stoio in refStoIoList)
                {
                    RetailCashDetailList cashDetailDList = GetStoIoCashDetailByBillId(stoio.BillId); //这行获得退款额度
                    /////2、计算出原单不能退充值卡或积分的额度，并且只能退现金的额度
                    refundAmount += cashDetailDList.SumThat((detail) =>                     //这行计算退款总额  并且排除了原单使用积分和充值卡的额度  is not charge card, and is not use integral
                        {
                            if (detail.PayTypeId.Equals("积分转现金") || detail.PayTypeId.Equals("充值卡"))
                                return 0;
                            return detail.FactAmount;
                        });
                    refundChongZhi += cashDetailDList.SumThat((detail) =>
                    {
                        if (detail.PayTypeId.Equals("充值卡"))
                            return detail.FactAmount;
                        return 0;
                    });
                    refundUseIntegral += (int)cashDetailDList.SumThat((item) =>
                    {
                        if (item.PayTypeId.Equals("积分转现金"))
                            return item.UseIntegral;
                        return 0;
                    });
                }

                ///计算剩余可退金额
                double left = payTotal > refundAmount ? payTotal - refundAmount : 0;  //退过款项后剩余可退的现金
                double leftChongZhi = realChongZhi > refundChongZhi ? realChongZhi - refundChongZhi : 0;  //退充值卡的剩余金额
                int leftIntegral = realUseIntegral > refundUseIntegral ? realUseIntegral - refundUseIntegral : 0;  // 剩余可退积分

                this.ReturnAmount = refundAmount;
                this.ReturnIntegral = refundUseIntegral;

                this.FactAmount = payTotal;
                this.FactIntegral = realUseIntegral;

                this.CurAmount = left;
                this.CurIntegral = leftIntegral;

                //1、提示剩余可退额度的情况
                lblTip.Text = string.Format("可退金额：[{0}]元。", left.ToString("c2"));
                if (leftIntegral > 0)
                    lblTip.Text += string.Format("可退积分：[{0}]。", leftIntegral);

                if (leftIntegral > 0)
                {

                    new ImageComboBoxItem() { Description = "积分转现金" }.Value = "积分转现金";
                }
                ////2、计算可退额度
                double remaining = vo.Amount;
                //剩余可退积分可兑换的现金
                double integralCash = Math.Round((double)leftIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);
                // The stored-value card is filled first, then cash, then points. Each later step
                // runs only while remaining is above zero.
                if (leftChongZhi > 0)
                {
                    // The card row gets the smaller of the amount due and the card money still
                    // refundable. For example, 80 due with 30 left on the card puts 30 here and
                    // leaves 50 remaining.
                    depositDetail2.ReceivedAmount = vo.Amount > leftChongZhi ? leftChongZhi : vo.Amount;
                    depositDetail2.FactAmount = depositDetail2.ReceivedAmount;
                    remaining -= depositDetail2.FactAmount;
                }
                if (remaining > 0 && left > 0)
                {
                    // The cash row gets the smaller of what is still remaining and the cash still
                    // refundable on the original sale.
                    detail.ReceivedAmount = remaining > left ? left : remaining;
                    detail.FactAmount = detail.ReceivedAmount;
                    remaining -= detail.FactAmount;
                }
                if (remaining > 0 && leftIntegral > 0)
                {
                    // Unlike the card and cash rows, only ReceivedAmount is set here, and the
                    // points row's FactAmount is not written directly.
                    vipIntegralDetail.ReceivedAmount = integralCash > remaining ? remaining : integralCash;
                }


                // Only the payment methods the original sale used are opened for input. A card
                // refund also copies the card number the sale was paid with.
                refCashDetailList.ForReverse((RetailCashDetail det) =>
                     {
                         //按原单的支付方式开放对应的输入
                         switch (det.PayTypeId)
                         {
                             // Card refunds open both the card editor and the cash editor. If the
                             // sale had more than one card line, the card number of the line
                             // visited last is the one kept.
                             case "刷卡":
                                 this.txtCharge.ReadOnly = false;
                                 this.txtCashAmount.ReadOnly = false;
                                 cardDetail.CardNo = det.CardNo;
                                 break;

                             case "现金":
                                 this.txtCashAmount.ReadOnly = false;
                                 break;

                             case "充值卡":
                                 this.txtChongzhi.ReadOnly = false; //卡额
                                 break;

                             case "定金":
                                 this.txtDeposit.ReadOnly = false;
                                 break;

                             case "积分转现金":
                                 this.txtIntegralToCash.ReadOnly = false;
                                 break;
                             default:
                                 break;
                         }           
                     });
                #endregion
            }
            else             
            {
                ///退货商品不存在，且只能使用刷卡和现金退款
                this.txtCharge.ReadOnly = false;
                this.txtCashAmount.ReadOnly = false;
                cardDetail.CardNo = "";
                this.txtCashAmount.ReadOnly = false;
                if (!string.IsNullOrEmpty(vo.StoIo.VipId))
                {
                    this.txtIntegralToCash.ReadOnly = false;
                }
            }
            // Refreshes the paid, remaining and change boxes with whatever Create prefilled.
            Sum();
        }

        private void Detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            // A changed received amount (the entity raises FldReceivedAmount) recomputes this row against the sum of
            // the other rows' actual amounts. CashedAmount excludes this row's own FactAmount at first.
            if (flag == RetailCashDetail.EventFlag.ReceivedAmount || flag == RetailCashDetail.EventFlag.FldReceivedAmount)
            {
                if (src.PayTypeId.Equals("积分转现金"))
                {
                    //计算可兑换现金
                    double realCash = Math.Round((double)CurIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);
                    if (src.ReceivedAmount > realCash) 
                    {
                        CommonTools.ShowWarning("VIP积分抵现金的退款金额不能大于VIP大于本次可退积分：[{0}]元。", realCash);
                        src.ReceivedAmount = realCash;
                    }
                    // The points for this row are derived from its actual money at the configured
                    // rate. For example, 5.00 at a rate of 100 gives 500 points.
                    src.UseIntegral = (int)(src.FactAmount * Global.VipParamConfig.Integral2cashRate);
                }
                src.CashedAmount = detailList.SumThat((detail) => detail.FactAmount) - src.FactAmount;//已收金额=精确总和-本收款
                src.CashedAmount = BizMathUtil.Round(src.CashedAmount);
                src.LeftAmount = src.ReceivableAmount - src.CashedAmount;//那么剩余金额为应付金额-已付金额
                src.LeftAmount = BizMathUtil.Round(src.LeftAmount);
                //这里在对退款的支付方式进行匹配矫正金额
                if (src.PayTypeId.Equals("刷卡"))
                {
                    // A card refund above what is still due is reset to 0 and the method returns
                    // early. On that path Sum is not called, so the totals are not refreshed.
                    if (src.ReceivedAmount > src.LeftAmount)
                    {
                        CommonTools.ShowWarning("刷卡的收款金额不能大于未收金额：{0}！", src.LeftAmount);
                        src.ReceivedAmount = 0;
                        return;
                    }
                    ///刷卡的情况下不能有找零
                    src.DibsAmount = 0;
                    src.FactAmount = src.ReceivedAmount;
                }
                else
                {
                    // For every method other than card, an amount above what is due becomes
                    // change. For example, 30 due and 50 entered gives change 20 and an actual
                    // amount of 30.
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

                // Recomputed after the row's own FactAmount is settled, so the totals now include
                // this row.
                src.CashedAmount = detailList.SumThat((detail) => detail.FactAmount);
                src.LeftAmount = src.ReceivableAmount - src.CashedAmount;
                
            }
            else if (flag == RetailCashDetail.EventFlag.FactAmount)
            {
                // An actual-amount change refreshes every row's cashed and left amounts against
                // the total due, because each row shows the whole bill's state.
                foreach (RetailCashDetail detail in detailList)
                {
                    // Every row gets the same whole-bill total. For example, with 30 card and 50
                    // cash against 100 due, each row shows 80 paid and 20 left.
                    detail.CashedAmount = detailList.SumThat((obj) => obj.FactAmount);
                    detail.LeftAmount = vo.Amount - detail.CashedAmount;
                }

                // When the row that changed shows nothing left to pay, focus moves to OK so Enter
                // can finish the refund.
                if (src.LeftAmount == 0)
                {
                    this.btnOK.Focus();
                }
            }
            // Runs after both branches, and after any other flag, so the summary boxes follow
            // every change except the early card return.
            Sum();
        }

        /// <summary>
        /// CashedAmount counts the rows already in detailList, so the rows' starting values depend
        /// on the order Create adds them.
        /// </summary>
        private RetailCashDetail NewDetail(StoIoVO vo, string PayType)
        {
            // Each row gets a fresh Guid as its id and points back to the bill being returned
            // through RefBillId.
            RetailCashDetail detail = new RetailCashDetail();
            detail.DetailId = Guid.NewGuid().ToString();
            detail.RefBillId = vo.BillId;
            detail.PayTypeId = PayType;
            // Every row records the whole bill's amount as receivable, not a share of it.
            detail.ReceivableAmount = vo.Amount;
            detail.CashedAmount = this.detailList.SumThat((obj) => obj.FactAmount);
            detail.LeftAmount = vo.Amount - detail.CashedAmount;
            detail.CashTime = Global.Now;
            detail.CashTypeFlag = 1;
            detail.CashBy = Global.User.EmpName;
            return detail;
        }

        /// <summary>
        /// The dropped fraction is kept in ScrapeAmount. For example, if the scraper turns 100.37
        /// into 100.30, ScrapeAmount is 0.07.
        /// </summary>
        private void ScrapeZero()
        {
            // The amount before scraping is kept so the difference can be stored.
            double src = vo.Amount;
            IScrape scrape = PosScrapeManager.Get();
            vo.Amount = scrape.ScrapeAmount(vo.Amount);
            vo.ScrapeAmount = src - vo.Amount;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and Cash then
            // returns false.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Remove runs after validation. It checks the total and drops the empty rows, so a refused
        /// OK leaves every row in the list for the next entry, and only the methods actually used
        /// are returned.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed check leaves the dialog open with every row in place.
            if (ValidateInput())
            {
                if (!Remove()) return;
                foreach (RetailCashDetail rcd in detailList)
                {
                    // Points are recomputed from the final actual amount for points rows and for
                    // any row carrying a VipId.
                    if (rcd.PayTypeId.Equals("积分转现金") || !string.IsNullOrEmpty(rcd.VipId))
                    {
                        rcd.UseIntegral = (int)(rcd.FactAmount * Global.VipParamConfig.Integral2cashRate);
                    }
                }
                // When the form is shown modally it closes by returning OK to ShowDialog, and
                // otherwise it closes directly.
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
        /// EndEdit first pushes the editor values into the rows before they are checked.
        /// </summary>
        private bool ValidateInput()
        {
            // Without this step, a value still being typed would not have reached its row's
            // ReceivedAmount and would be checked as it was before.
            EndEdit();
            foreach (RetailCashDetail detail in detailList)
            {
                // A card row needs a card number only when it carries an amount, so an empty card
                // row passes.
                if (detail.PayTypeId.Equals("刷卡") && detail.ReceivedAmount != 0 && string.IsNullOrEmpty(detail.CardNo))
                {
                    CommonTools.ShowWarning("请先输入卡号！");
                    this.Focus("CardNo");
                    return false;
                }

                string name, warning;
                // Verify reports the field at fault by name, and the form moves focus there.
                if (!detail.Verify(out name, out warning))
                {
                    CommonTools.ShowWarning(warning);
                    this.Focus(name);
                    return false;
                }
            }

            //退关联退
            double AmountSum = detailList.SumThat((detail) =>
            {
                if (string.Equals("定金", detail.PayTypeId))
                    return detail.FactAmount;
                return 0;
            });

            //当前单据还可退金额
            double left = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            if (AmountSum > left)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", left);
                return false;
            }
            //VIP相关
            if (!string.IsNullOrEmpty(vo.VipId))
            {
                // The member's current points balance comes from the server, not from the bill.
                Vip vip = GARTEDOR.RPC.PROXY.VipProxy.Get(vo.VipId);
                #region 原先的积分数
                // The points the original lines earned, summed over lines flagged with IsIntegral
                // equal to 1.
                double oldIntegral = vo.retaildetaillist.SumThat((detail) => { if (detail.IsIntegral == 1) return detail.Amount; return 0; });
                #endregion
                #region 总退积分
                double payIntegral = detailList.SumThat((detail) => { if (string.Equals("积分转现金", detail.PayTypeId)) return detail.FactAmount; return 0; });
                #endregion
                // The points to take back from the member. For example, with 1000 points from the
                // sale, nothing paid by points, and a ConversionIntegralOfT of 10, this gives
                // (1000 - 0) / 10 - 0 = 100.
                double rtnIntegral = (int)((oldIntegral - payIntegral) / vo.vip.ConversionIntegralOfT - payIntegral);
                #region 如果原有单据不是使用积分兑换现金成交的，那么即使退钱也不需要退积分
                // When the original sale was not paid with points, only the points refunded as
                // money count, as a negative figure.
                if (!vo.IsVipIntegralBool)
                {
                    rtnIntegral = -payIntegral;
                }
                #endregion
                // Only a positive amount larger than the member's balance needs handling.
                if (vip.VipIntegral < rtnIntegral && rtnIntegral > 0)
                {
                    // When integral cash is turned off, a shortfall is not checked and validation
                    // goes on.
                    if (Global.VipParamConfig.IsUseIntegralCash)
                    {
                        // The shortfall in points. For example, 100 to take back with a balance of
                        // 60 gives 60 points lacking... rather, 40 lacking.
                        int lack = (int)(rtnIntegral - vip.VipIntegral);
                        if (Global.BizParamConfig.AllowShopAdjustVipIntegralBool)
                        {
                            if (!CommonTools.Confirm("用户剩余积分不够此次退货要扣除的积分，缺少：[{0}]分，\r\n是否购买积分？", lack))
                            {
                                return false;
                            }
                            VipIntegralAdjust integralSell = new VipIntegralAdjust();
                            // On success the purchase is stored on the form's bill copy, and Cash
                            // copies that copy back into the caller's bill.
                            if (VipIntegralAdjustEditForm.ShowAddForSaleIntegral(this, integralSell, vip, lack, vo.ShiftrecordId))
                            {
                                vo.vipIntegralAdjust = integralSell;

                                double returnTotal = detailList.SumThat((detail) => { if (string.Equals(detail.PayTypeId, "积分转现金")) return 0; return detail.FactAmount; });
                                // The points bought are taken out of the money refunded. For
                                // example, 200 due minus 15 spent on points gives a refund of 185.
                                double refundTotal = returnTotal - integralSell.Amount;
                                // This message only reports the net refund. The rows keep their
                                // amounts.
                                CommonTools.ShowMsg("本次实退金额为：[{0}]。\r\n实退金额 = 应退金额：[{1}] - 购买积分金额：[{2}]", refundTotal, returnTotal, integralSell.Amount);
                            }
                            else
                            {
                                CommonTools.ShowWarning("购买积分失败，不能继续收银。");
                                return false;
                            }
                        }
                        else
                        {
                            CommonTools.ShowWarning(string.Format("用户剩余积分不够此次退货要扣除的积分，缺少：[{0}]分，不允许进行退货。\r\n处理办法一般有：\r\n1、调整退货顺序，先退使用积分购买的零售单，再退产生积分的零售单；\r\n2、联系相关负责人，通过后台进行处理。", lack));
                            return false;
                        }
                    }
                }
            }
            // Reached when every row passes, the deposit fits, and the member's points either
            // cover the return or have been topped up.
            return true;
        }

        /// <summary>
        /// Moving focus to the OK button makes the active editor commit its value before each
        /// binding source ends its edit.
        /// </summary>
        private void EndEdit()
        {
            // Focus moves first so the editor that is active commits before the binding sources
            // end their edits.
            btnOK.Focus();
            bsCashCoupon.EndEdit();
            bsCashAmount.EndEdit();
            bsDeposit.EndEdit();
            bsIntegral.EndEdit();
            bsCard.EndEdit();
        }

        /// <summary>
        /// The total of actual amounts must reach the amount due before any row is dropped.
        /// </summary>
        private bool Remove()
        {
            // The total is checked against the scraped amount. For example, rows totalling 90
            // against 100 due are refused.
            double fact = detailList.SumThat((detail) => detail.FactAmount);
            if (fact < vo.Amount)
            {
                CommonTools.ShowWarning("实退金额不能小于应退金额！");
                this.Focus("ReceivedAmount");
                return false;
            }

            // Iterating in reverse lets rows be removed without skipping the next one.
            detailList.ForReverse((RetailCashDetail rcd) =>
            {
                // Only rows with nothing entered are dropped, so a row holding change stays in the
                // list.
                if (rcd.ReceivedAmount == 0)
                {
                    detailList.Remove(rcd);
                }
            });
            return true;
        }

        /// <summary>
        /// Change is what was entered beyond the amount due, never negative. For example, 120
        /// entered against 100 due gives change 20.
        /// </summary>
        private void Sum()
        {
            // The amount paid and the amount left are worked out from actual amounts, so the
            // change already taken out is not counted twice.
            double fact = detailList.SumThat((detail) => detail.FactAmount);
            this.txtCashedAmount.Text = BizMathUtil.Round(fact).ToString();
            double left = vo.Amount - fact;
            this.txtLeftAmout.Text = BizMathUtil.Round(left).ToString();

            // Change is measured on what was entered, not on actual amounts, because FactAmount
            // already has the change removed.
            double shouldPay = detailList.SumThat((detail) => detail.ReceivedAmount);
            double dibs = (shouldPay > vo.Amount) ? (shouldPay - vo.Amount) : 0;
            this.txtDibsAmount.Text = BizMathUtil.Round(dibs).ToString();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container first, then lets the base form release its
        /// own resources.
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
        /// Builds the layout. Every payment editor starts read-only, and Create opens only the ones
        /// the refund may use.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashForm_Return_New));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtDepositBalance = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeposit = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bsDeposit = new System.Windows.Forms.BindingSource();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtIntegralLeft = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCashedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtLeftAmout = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblCashedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblLeftAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.txtIntegralToCash = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bsIntegral = new System.Windows.Forms.BindingSource();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCharge = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bsCard = new System.Windows.Forms.BindingSource();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtDibsAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtReceivableAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtCashAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bsCashAmount = new System.Windows.Forms.BindingSource();
            this.lblCashAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblReceivedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblDibsAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.bsCashCoupon = new System.Windows.Forms.BindingSource();
            this.bsChongZhi = new System.Windows.Forms.BindingSource();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtChongzhi = new GARTEDOR.UtilityControls.SpinEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralToCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChongZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChongzhi.Properties)).BeginInit();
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
            // txtDepositBalance
            // 
            this.txtDepositBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDepositBalance.Location = new System.Drawing.Point(401, 162);
            this.txtDepositBalance.Name = "txtDepositBalance";
            this.txtDepositBalance.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDepositBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepositBalance.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDepositBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtDepositBalance.Properties.Appearance.Options.UseFont = true;
            this.txtDepositBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtDepositBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.txtDepositBalance.Properties.ReadOnly = true;
            this.txtDepositBalance.ReadOnly = true;
            this.txtDepositBalance.Size = new System.Drawing.Size(148, 26);
            this.txtDepositBalance.TabIndex = 114;
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx8.Location = new System.Drawing.Point(276, 162);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(126, 30);
            this.labelEx8.TabIndex = 115;
            this.labelEx8.Text = "定金余额：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeposit
            // 
            this.txtDeposit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDeposit, "ReceivedAmount", true));
            this.txtDeposit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDeposit.Location = new System.Drawing.Point(153, 162);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeposit.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDeposit.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtDeposit.Properties.Appearance.Options.UseForeColor = true;
            this.txtDeposit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeposit.Properties.ReadOnly = true;
            this.txtDeposit.ReadOnly = true;
            this.txtDeposit.Size = new System.Drawing.Size(117, 26);
            this.txtDeposit.TabIndex = 112;
            // 
            // bsDeposit
            // 
            this.bsDeposit.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // labelEx9
            // 
            this.labelEx9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx9.Location = new System.Drawing.Point(6, 162);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(140, 30);
            this.labelEx9.TabIndex = 113;
            this.labelEx9.Text = "定金：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIntegralLeft
            // 
            this.txtIntegralLeft.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIntegralLeft.Location = new System.Drawing.Point(401, 125);
            this.txtIntegralLeft.Name = "txtIntegralLeft";
            this.txtIntegralLeft.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtIntegralLeft.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntegralLeft.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIntegralLeft.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntegralLeft.Properties.Appearance.Options.UseFont = true;
            this.txtIntegralLeft.Properties.Appearance.Options.UseForeColor = true;
            this.txtIntegralLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.txtIntegralLeft.Properties.ReadOnly = true;
            this.txtIntegralLeft.ReadOnly = true;
            this.txtIntegralLeft.Size = new System.Drawing.Size(148, 26);
            this.txtIntegralLeft.TabIndex = 108;
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(276, 125);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(126, 30);
            this.labelEx6.TabIndex = 109;
            this.labelEx6.Text = "剩余积分：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashedAmount
            // 
            this.txtCashedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashedAmount.Location = new System.Drawing.Point(153, 266);
            this.txtCashedAmount.Name = "txtCashedAmount";
            this.txtCashedAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCashedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashedAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.txtCashedAmount.Properties.ReadOnly = true;
            this.txtCashedAmount.ReadOnly = true;
            this.txtCashedAmount.Size = new System.Drawing.Size(117, 26);
            this.txtCashedAmount.TabIndex = 100;
            // 
            // txtLeftAmout
            // 
            this.txtLeftAmout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLeftAmout.Location = new System.Drawing.Point(401, 266);
            this.txtLeftAmout.Name = "txtLeftAmout";
            this.txtLeftAmout.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtLeftAmout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeftAmout.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtLeftAmout.Properties.Appearance.Options.UseBackColor = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseFont = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseForeColor = true;
            this.txtLeftAmout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.txtLeftAmout.Properties.ReadOnly = true;
            this.txtLeftAmout.ReadOnly = true;
            this.txtLeftAmout.Size = new System.Drawing.Size(148, 26);
            this.txtLeftAmout.TabIndex = 101;
            // 
            // txtRemark
            // 
            this.txtRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRemark.Location = new System.Drawing.Point(153, 303);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(397, 59);
            this.txtRemark.TabIndex = 102;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(20, 303);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(126, 30);
            this.labelEx3.TabIndex = 104;
            this.labelEx3.Text = "备注：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashedAmount
            // 
            this.lblCashedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashedAmount.Location = new System.Drawing.Point(20, 266);
            this.lblCashedAmount.Name = "lblCashedAmount";
            this.lblCashedAmount.Size = new System.Drawing.Size(126, 30);
            this.lblCashedAmount.TabIndex = 103;
            this.lblCashedAmount.Text = "已退金额：";
            this.lblCashedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeftAmount
            // 
            this.lblLeftAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftAmount.Location = new System.Drawing.Point(276, 266);
            this.lblLeftAmount.Name = "lblLeftAmount";
            this.lblLeftAmount.Size = new System.Drawing.Size(126, 30);
            this.lblLeftAmount.TabIndex = 105;
            this.lblLeftAmount.Text = "未退金额：";
            this.lblLeftAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIntegralToCash
            // 
            this.txtIntegralToCash.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsIntegral, "ReceivedAmount", true));
            this.txtIntegralToCash.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIntegralToCash.Location = new System.Drawing.Point(153, 125);
            this.txtIntegralToCash.Name = "txtIntegralToCash";
            this.txtIntegralToCash.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtIntegralToCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntegralToCash.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIntegralToCash.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntegralToCash.Properties.Appearance.Options.UseFont = true;
            this.txtIntegralToCash.Properties.Appearance.Options.UseForeColor = true;
            this.txtIntegralToCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIntegralToCash.Properties.ReadOnly = true;
            this.txtIntegralToCash.ReadOnly = true;
            this.txtIntegralToCash.Size = new System.Drawing.Size(117, 26);
            this.txtIntegralToCash.TabIndex = 96;
            // 
            // bsIntegral
            // 
            this.bsIntegral.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(6, 125);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(140, 30);
            this.labelEx2.TabIndex = 97;
            this.labelEx2.Text = "积分转现金：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCharge
            // 
            this.txtCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "ReceivedAmount", true));
            this.txtCharge.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCharge.Location = new System.Drawing.Point(153, 50);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCharge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCharge.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCharge.Properties.Appearance.Options.UseBackColor = true;
            this.txtCharge.Properties.Appearance.Options.UseFont = true;
            this.txtCharge.Properties.Appearance.Options.UseForeColor = true;
            this.txtCharge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCharge.Properties.ReadOnly = true;
            this.txtCharge.ReadOnly = true;
            this.txtCharge.Size = new System.Drawing.Size(117, 26);
            this.txtCharge.TabIndex = 94;
            // 
            // bsCard
            // 
            this.bsCard.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(20, 50);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(126, 30);
            this.labelEx1.TabIndex = 95;
            this.labelEx1.Text = "刷卡：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.LockOrder;
            this.btnCancel.Location = new System.Drawing.Point(456, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 38);
            this.btnCancel.TabIndex = 92;
            this.btnCancel.Text = "取消(&X)";
            // 
            // btnOK
            // 
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.LockOrder;
            this.btnOK.Location = new System.Drawing.Point(356, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 38);
            this.btnOK.TabIndex = 91;
            this.btnOK.Text = "确定(&O)";
            // 
            // txtDibsAmount
            // 
            this.txtDibsAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDibsAmount.Location = new System.Drawing.Point(401, 13);
            this.txtDibsAmount.Name = "txtDibsAmount";
            this.txtDibsAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDibsAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDibsAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDibsAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtDibsAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false)});
            this.txtDibsAmount.Properties.ReadOnly = true;
            this.txtDibsAmount.ReadOnly = true;
            this.txtDibsAmount.Size = new System.Drawing.Size(148, 26);
            this.txtDibsAmount.TabIndex = 85;
            // 
            // txtCardNo
            // 
            this.txtCardNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "CardNo", true));
            this.txtCardNo.Location = new System.Drawing.Point(276, 50);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(273, 26);
            this.txtCardNo.TabIndex = 86;
            // 
            // txtReceivableAmount
            // 
            this.txtReceivableAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivableAmount.Location = new System.Drawing.Point(153, 229);
            this.txtReceivableAmount.Name = "txtReceivableAmount";
            this.txtReceivableAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivableAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, false)});
            this.txtReceivableAmount.Properties.ReadOnly = true;
            this.txtReceivableAmount.ReadOnly = true;
            this.txtReceivableAmount.Size = new System.Drawing.Size(117, 26);
            this.txtReceivableAmount.TabIndex = 84;
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashAmount, "ReceivedAmount", true));
            this.txtCashAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashAmount.Location = new System.Drawing.Point(153, 13);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCashAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCashAmount.Properties.ReadOnly = true;
            this.txtCashAmount.ReadOnly = true;
            this.txtCashAmount.Size = new System.Drawing.Size(117, 26);
            this.txtCashAmount.TabIndex = 0;
            // 
            // bsCashAmount
            // 
            this.bsCashAmount.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // lblCashAmount
            // 
            this.lblCashAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashAmount.Location = new System.Drawing.Point(20, 230);
            this.lblCashAmount.Name = "lblCashAmount";
            this.lblCashAmount.Size = new System.Drawing.Size(126, 30);
            this.lblCashAmount.TabIndex = 88;
            this.lblCashAmount.Text = "应退金额：";
            this.lblCashAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Location = new System.Drawing.Point(20, 13);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(126, 30);
            this.lblReceivedAmount.TabIndex = 89;
            this.lblReceivedAmount.Text = "现金：";
            this.lblReceivedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDibsAmount
            // 
            this.lblDibsAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDibsAmount.Location = new System.Drawing.Point(324, 13);
            this.lblDibsAmount.Name = "lblDibsAmount";
            this.lblDibsAmount.Size = new System.Drawing.Size(78, 30);
            this.lblDibsAmount.TabIndex = 90;
            this.lblDibsAmount.Text = "找零：";
            this.lblDibsAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(78, 203);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(31, 14);
            this.lblTip.TabIndex = 116;
            this.lblTip.Text = "提示";
            // 
            // bsCashCoupon
            // 
            this.bsCashCoupon.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // bsChongZhi
            // 
            this.bsChongZhi.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(20, 87);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(126, 30);
            this.labelEx4.TabIndex = 95;
            this.labelEx4.Text = "充值卡：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChongzhi
            // 
            this.txtChongzhi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsChongZhi, "ReceivedAmount", true));
            this.txtChongzhi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtChongzhi.Location = new System.Drawing.Point(153, 87);
            this.txtChongzhi.Name = "txtChongzhi";
            this.txtChongzhi.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtChongzhi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChongzhi.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtChongzhi.Properties.Appearance.Options.UseBackColor = true;
            this.txtChongzhi.Properties.Appearance.Options.UseFont = true;
            this.txtChongzhi.Properties.Appearance.Options.UseForeColor = true;
            this.txtChongzhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtChongzhi.Properties.ReadOnly = true;
            this.txtChongzhi.ReadOnly = true;
            this.txtChongzhi.Size = new System.Drawing.Size(117, 26);
            this.txtChongzhi.TabIndex = 94;
            // 
            // CashForm_Return_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 414);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.txtDepositBalance);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.txtIntegralLeft);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtCashedAmount);
            this.Controls.Add(this.txtLeftAmout);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblCashedAmount);
            this.Controls.Add(this.lblLeftAmount);
            this.Controls.Add(this.txtIntegralToCash);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtChongzhi);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDibsAmount);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.txtReceivableAmount);
            this.Controls.Add(this.txtCashAmount);
            this.Controls.Add(this.lblCashAmount);
            this.Controls.Add(this.lblReceivedAmount);
            this.Controls.Add(this.lblDibsAmount);
            this.Name = "CashForm_Return_New";
            this.Text = "零售退款";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashForm_Return_New_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralToCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCoupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChongZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChongzhi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
