/*
 * Runs the retail checkout dialog: it takes a sale's amount due and splits it across payment rows
 * for cash, card, deposit, points, stored-value card, two voucher rows, cheque and bank transfer.
 * The static Cash entry point copies the caller's StoIoVO into the form and shows the dialog.
 * OnLoad then rounds the amount through the configured scrape strategy, and InitUI sets the
 * visible rows and calls Create, which builds one RetailCashDetail per method and binds each to
 * its own BindingSource. Every edit raises the row's Changed event into Detail_Changed. That
 * handler applies the method's own rule, re-solves the cash row so cash absorbs the balance and
 * yields change, and calls Sum to refresh the totals. OK (after ValidateInput) or hang closes with
 * DialogResult.OK, and Cash then returns the rows with a non-zero received amount and copies the
 * working object back to the caller.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// The form keeps two pieces of shared state, the working vo and detailList, and every handler
    /// below reads or writes them. The amount boxes in the top and bottom groups are read-only and
    /// are filled only from code.
    /// </summary>
    public class CashForm : GARTEDOR.BaseUI.BaseForm
    {
        #region FIELD

        /// <summary>
        /// Read-only change box, filled by Sum from the cash row's DibsAmount only.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtDibsAmount;
        /// <summary>
        /// Card number for the card row. The designer makes it read-only, Detail_CARD_Changed
        /// unlocks it once an amount is non-zero, and Enter in it runs ParseCardNo.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtCardNo;
        /// <summary>
        /// Amount due after rounding, written from vo.Amount by InitUI and sent to the customer
        /// display.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtReceivableAmount;
        private GARTEDOR.UtilityControls.ButtonEx btnHang;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ButtonEx btnOK;
        /// <summary>
        /// Total counted so far (sum of every row's FactAmount), written by Sum.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtCashedAmount;
        /// <summary>
        /// Amount still unpaid, written by Sum; it can show a negative value when more is counted
        /// than due.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtLeftAmout;
        /// <summary>
        /// Shows the Name of the scrape strategy, or the manual label after a hand scrape.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx beScrapeType;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        /// <summary>
        /// Shows vo.ScrapeAmount, the part of the total removed by rounding, formatted with two
        /// decimals.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx beScrapeZero;
        /// <summary>
        /// In InitUI this box is given the points cap in money. Once the points row is created,
        /// Detail_INTEGRAL_Changed rewrites it in points.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtIntegralLeft;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Hidden spin editor bound to the same voucher row ReceivedAmount as textEditEx2.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtCashCoupon;
        private GARTEDOR.UtilityControls.SpinEditEx txtDepositBalance;
        /// <summary>
        /// Each bs* source is typed to RetailCashDetail in the designer and then given a single row
        /// object by Create, so an edit in a bound editor lands in exactly one row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCashAmount;
        /// <summary>
        /// Feeds both txtCharge (bound through Text) and txtCardNo, so the amount and card number
        /// share one row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCard;
        private System.Windows.Forms.BindingSource bsIntegral;
        private System.Windows.Forms.BindingSource bsDeposit;
        private System.Windows.Forms.BindingSource bsCashCoupon;
        private GARTEDOR.UtilityControls.TextEditEx txtDeposit;
        private GARTEDOR.UtilityControls.TextEditEx txtIntegralToCash;
        private GARTEDOR.UtilityControls.TextEditEx txtCharge;
        private GARTEDOR.UtilityControls.TextEditEx txtCashAmount;
        private GARTEDOR.UtilityControls.TextEditEx txtUseIntegral;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemJifen1;
        private DevExpress.XtraLayout.LayoutControlItem itemDingjin1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemJifen2;
        private DevExpress.XtraLayout.LayoutControlItem itemJifen3;
        private GARTEDOR.UtilityControls.TextEditEx txtYinhang;
        private GARTEDOR.UtilityControls.TextEditEx txtZhiPiao;
        private DevExpress.XtraLayout.LayoutControlItem itemZhipiao1;
        private DevExpress.XtraLayout.LayoutControlItem itemYinhang1;
        private DevExpress.XtraLayout.LayoutControlItem itemDingjin2;
        private System.Windows.Forms.BindingSource bsYinHang;
        private System.Windows.Forms.BindingSource bsZhiPiao;
        private GARTEDOR.UtilityControls.TextEditEx txtYinhangNo;
        private GARTEDOR.UtilityControls.TextEditEx txtZhipiaoNo;
        private DevExpress.XtraLayout.LayoutControlItem itemZhipiao2;
        private DevExpress.XtraLayout.LayoutControlItem itemYinhang2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Amount editor for the stored-value card row; its layout items are shown only when the
        /// VIP balance is positive.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraLayout.LayoutControlItem itemChongZhi1;
        private System.Windows.Forms.BindingSource bsChongZhi;
        /// <summary>
        /// Read-only VIP balance written by InitUI. ValidateInput rejects a stored-value amount
        /// above vo.vip.MoneyNow, and this box takes focus when that happens.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtVipMoneyNow;
        private DevExpress.XtraLayout.LayoutControlItem itemChongZhi2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private DevExpress.XtraLayout.LayoutControlItem itemCoupon1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private DevExpress.XtraLayout.LayoutControlItem itemCoupon2;
        /// <summary>
        /// Read-only box bound to the voucher row's DibsAmount, so it shows the voucher change that
        /// Detail_CASHCOUPON_Changed computes.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private DevExpress.XtraLayout.LayoutControlItem itemCoupon3;
        /// <summary>
        /// Source for the voucher change row. No editor in the designer binds to it, so its values
        /// change only through code.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCashCouponZhao;
        private DevExpress.XtraEditors.SimpleButton btnScrapeHand;
        /// <summary>
        /// Working copy of the bill, assigned by Cash before ShowDialog. OnLoad dereferences it at
        /// once, so the form cannot be shown without it.
        /// </summary>
        private GARTEDOR.MOD.StoIoVO vo;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Payment rows in creation order, with cash at index 0. Create clears and refills the
        /// list, and Remove drops rows with nothing received before the dialog closes.
        /// </summary>
        private GARTEDOR.MOD.RetailCashDetailList detailList = new GARTEDOR.MOD.RetailCashDetailList();

        #endregion

        #region DISPOSE

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. Every amount editor is bound to a RetailCashDetail property
        /// through a BindingSource, the cheque, bank transfer and voucher layout items start hidden
        /// (Visibility Never), and the manual scrape button starts invisible. The buttons in
        /// panelControl1 are the only code here that later reveals the hidden rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtDibsAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsCashCoupon = new System.Windows.Forms.BindingSource();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipMoneyNow = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsChongZhi = new System.Windows.Forms.BindingSource();
            this.beScrapeZero = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtReceivableAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnScrapeHand = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtLeftAmout = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtYinhangNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsYinHang = new System.Windows.Forms.BindingSource();
            this.txtZhipiaoNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsZhiPiao = new System.Windows.Forms.BindingSource();
            this.beScrapeType = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCashedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtYinhang = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtZhiPiao = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtUseIntegral = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsIntegral = new System.Windows.Forms.BindingSource();
            this.txtCashAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsCashAmount = new System.Windows.Forms.BindingSource();
            this.txtDepositBalance = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtIntegralLeft = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtDeposit = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsDeposit = new System.Windows.Forms.BindingSource();
            this.txtCharge = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsCard = new System.Windows.Forms.BindingSource();
            this.txtCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtIntegralToCash = new GARTEDOR.UtilityControls.TextEditEx();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemJifen2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemJifen3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemJifen1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDingjin1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemZhipiao1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemYinhang1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemYinhang2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDingjin2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemZhipiao2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChongZhi1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChongZhi2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCoupon1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCoupon2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCoupon3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnHang = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCashCoupon = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bsCashCouponZhao = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipMoneyNow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChongZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYinhangNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsYinHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhipiaoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZhiPiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYinhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhiPiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralToCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDingjin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZhipiao1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYinhang1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYinhang2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDingjin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZhipiao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChongZhi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChongZhi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashCoupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCouponZhao)).BeginInit();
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
            // txtDibsAmount
            // 
            this.txtDibsAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDibsAmount.EnterMoveNextControl = true;
            this.txtDibsAmount.Location = new System.Drawing.Point(100, 75);
            this.txtDibsAmount.Name = "txtDibsAmount";
            this.txtDibsAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDibsAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDibsAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDibsAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtDibsAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.txtDibsAmount.Properties.ReadOnly = true;
            this.txtDibsAmount.ReadOnly = true;
            this.txtDibsAmount.Size = new System.Drawing.Size(189, 26);
            this.txtDibsAmount.StyleController = this.layoutControl1;
            this.txtDibsAmount.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditEx4);
            this.layoutControl1.Controls.Add(this.textEditEx3);
            this.layoutControl1.Controls.Add(this.textEditEx2);
            this.layoutControl1.Controls.Add(this.txtVipMoneyNow);
            this.layoutControl1.Controls.Add(this.textEditEx1);
            this.layoutControl1.Controls.Add(this.beScrapeZero);
            this.layoutControl1.Controls.Add(this.txtReceivableAmount);
            this.layoutControl1.Controls.Add(this.txtDibsAmount);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.txtLeftAmout);
            this.layoutControl1.Controls.Add(this.txtYinhangNo);
            this.layoutControl1.Controls.Add(this.txtZhipiaoNo);
            this.layoutControl1.Controls.Add(this.beScrapeType);
            this.layoutControl1.Controls.Add(this.txtCashedAmount);
            this.layoutControl1.Controls.Add(this.txtYinhang);
            this.layoutControl1.Controls.Add(this.txtZhiPiao);
            this.layoutControl1.Controls.Add(this.txtUseIntegral);
            this.layoutControl1.Controls.Add(this.txtCashAmount);
            this.layoutControl1.Controls.Add(this.txtDepositBalance);
            this.layoutControl1.Controls.Add(this.txtIntegralLeft);
            this.layoutControl1.Controls.Add(this.txtDeposit);
            this.layoutControl1.Controls.Add(this.txtCharge);
            this.layoutControl1.Controls.Add(this.txtCardNo);
            this.layoutControl1.Controls.Add(this.txtIntegralToCash);
            this.layoutControl1.Location = new System.Drawing.Point(6, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(936, 276, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(597, 525);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashCoupon, "DibsAmount", true));
            this.textEditEx4.Location = new System.Drawing.Point(506, 395);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseFont = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new System.Drawing.Size(50, 26);
            this.textEditEx4.StyleController = this.layoutControl1;
            this.textEditEx4.TabIndex = 91;
            this.textEditEx4.ToolTip = "可录入卡号";
            // 
            // bsCashCoupon
            // 
            this.bsCashCoupon.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashCoupon, "CardNo", true));
            this.textEditEx3.Location = new System.Drawing.Point(192, 395);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseFont = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx3.ReadOnly = false;
            this.textEditEx3.Size = new System.Drawing.Size(234, 26);
            this.textEditEx3.StyleController = this.layoutControl1;
            this.textEditEx3.TabIndex = 90;
            this.textEditEx3.ToolTip = "可录入卡号";
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashCoupon, "ReceivedAmount", true));
            this.textEditEx2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textEditEx2.Location = new System.Drawing.Point(100, 395);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseFont = true;
            this.textEditEx2.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(88, 26);
            this.textEditEx2.StyleController = this.layoutControl1;
            this.textEditEx2.TabIndex = 89;
            // 
            // txtVipMoneyNow
            // 
            this.txtVipMoneyNow.Location = new System.Drawing.Point(268, 254);
            this.txtVipMoneyNow.Name = "txtVipMoneyNow";
            this.txtVipMoneyNow.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtVipMoneyNow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtVipMoneyNow.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipMoneyNow.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipMoneyNow.Properties.Appearance.Options.UseFont = true;
            this.txtVipMoneyNow.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipMoneyNow.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtVipMoneyNow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVipMoneyNow.Properties.ReadOnly = true;
            this.txtVipMoneyNow.ReadOnly = true;
            this.txtVipMoneyNow.Size = new System.Drawing.Size(288, 26);
            this.txtVipMoneyNow.StyleController = this.layoutControl1;
            this.txtVipMoneyNow.TabIndex = 88;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsChongZhi, "ReceivedAmount", true));
            this.textEditEx1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textEditEx1.Location = new System.Drawing.Point(100, 254);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseFont = true;
            this.textEditEx1.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(88, 26);
            this.textEditEx1.StyleController = this.layoutControl1;
            this.textEditEx1.TabIndex = 87;
            // 
            // bsChongZhi
            // 
            this.bsChongZhi.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // beScrapeZero
            // 
            this.beScrapeZero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.beScrapeZero.EnterMoveNextControl = true;
            this.beScrapeZero.Location = new System.Drawing.Point(369, 75);
            this.beScrapeZero.Name = "beScrapeZero";
            this.beScrapeZero.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeZero.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeZero.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeZero.Properties.Appearance.Options.UseFont = true;
            this.beScrapeZero.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeZero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.beScrapeZero.Properties.ReadOnly = true;
            this.beScrapeZero.ReadOnly = true;
            this.beScrapeZero.Size = new System.Drawing.Size(187, 26);
            this.beScrapeZero.StyleController = this.layoutControl1;
            this.beScrapeZero.TabIndex = 3;
            // 
            // txtReceivableAmount
            // 
            this.txtReceivableAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivableAmount.EnterMoveNextControl = true;
            this.txtReceivableAmount.Location = new System.Drawing.Point(100, 45);
            this.txtReceivableAmount.Name = "txtReceivableAmount";
            this.txtReceivableAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivableAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.txtReceivableAmount.Properties.ReadOnly = true;
            this.txtReceivableAmount.ReadOnly = true;
            this.txtReceivableAmount.Size = new System.Drawing.Size(189, 26);
            this.txtReceivableAmount.StyleController = this.layoutControl1;
            this.txtReceivableAmount.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(100, 545);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(456, 17);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnScrapeHand);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Location = new System.Drawing.Point(24, 425);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(532, 41);
            this.panelControl1.TabIndex = 86;
            // 
            // btnScrapeHand
            // 
            this.btnScrapeHand.Location = new System.Drawing.Point(5, 5);
            this.btnScrapeHand.Name = "btnScrapeHand";
            this.btnScrapeHand.Size = new System.Drawing.Size(87, 27);
            this.btnScrapeHand.TabIndex = 2;
            this.btnScrapeHand.Tag = "与优惠功能雷同，避免重复，先隐藏了";
            this.btnScrapeHand.Text = "手工抹零";
            this.btnScrapeHand.Visible = false;
            this.btnScrapeHand.Click += new System.EventHandler(this.btnScrapeHand_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(252, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(87, 27);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "礼券";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(440, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(87, 27);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "银行转账";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(345, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 27);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "支票";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtLeftAmout
            // 
            this.txtLeftAmout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLeftAmout.EnterMoveNextControl = true;
            this.txtLeftAmout.Location = new System.Drawing.Point(369, 515);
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
            this.txtLeftAmout.Size = new System.Drawing.Size(187, 26);
            this.txtLeftAmout.StyleController = this.layoutControl1;
            this.txtLeftAmout.TabIndex = 1;
            // 
            // txtYinhangNo
            // 
            this.txtYinhangNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsYinHang, "CardNo", true));
            this.txtYinhangNo.Location = new System.Drawing.Point(192, 358);
            this.txtYinhangNo.Name = "txtYinhangNo";
            this.txtYinhangNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYinhangNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYinhangNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtYinhangNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtYinhangNo.Properties.Appearance.Options.UseFont = true;
            this.txtYinhangNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtYinhangNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtYinhangNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtYinhangNo.ReadOnly = false;
            this.txtYinhangNo.Size = new System.Drawing.Size(364, 26);
            this.txtYinhangNo.StyleController = this.layoutControl1;
            this.txtYinhangNo.TabIndex = 85;
            this.txtYinhangNo.ToolTip = "可录入卡号";
            // 
            // bsYinHang
            // 
            this.bsYinHang.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // txtZhipiaoNo
            // 
            this.txtZhipiaoNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsZhiPiao, "CardNo", true));
            this.txtZhipiaoNo.Location = new System.Drawing.Point(192, 321);
            this.txtZhipiaoNo.Name = "txtZhipiaoNo";
            this.txtZhipiaoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZhipiaoNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZhipiaoNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtZhipiaoNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtZhipiaoNo.Properties.Appearance.Options.UseFont = true;
            this.txtZhipiaoNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtZhipiaoNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtZhipiaoNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtZhipiaoNo.ReadOnly = false;
            this.txtZhipiaoNo.Size = new System.Drawing.Size(364, 26);
            this.txtZhipiaoNo.StyleController = this.layoutControl1;
            this.txtZhipiaoNo.TabIndex = 80;
            this.txtZhipiaoNo.ToolTip = "可录入卡号";
            // 
            // bsZhiPiao
            // 
            this.bsZhiPiao.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // beScrapeType
            // 
            this.beScrapeType.EnterMoveNextControl = true;
            this.beScrapeType.Location = new System.Drawing.Point(100, 515);
            this.beScrapeType.Name = "beScrapeType";
            this.beScrapeType.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeType.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeType.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeType.Properties.Appearance.Options.UseFont = true;
            this.beScrapeType.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeType.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.beScrapeType.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.beScrapeType.Properties.ReadOnly = true;
            this.beScrapeType.ReadOnly = true;
            this.beScrapeType.Size = new System.Drawing.Size(189, 26);
            this.beScrapeType.StyleController = this.layoutControl1;
            this.beScrapeType.TabIndex = 0;
            // 
            // txtCashedAmount
            // 
            this.txtCashedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashedAmount.EnterMoveNextControl = true;
            this.txtCashedAmount.Location = new System.Drawing.Point(369, 45);
            this.txtCashedAmount.Name = "txtCashedAmount";
            this.txtCashedAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCashedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashedAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false)});
            this.txtCashedAmount.Properties.ReadOnly = true;
            this.txtCashedAmount.ReadOnly = true;
            this.txtCashedAmount.Size = new System.Drawing.Size(187, 26);
            this.txtCashedAmount.StyleController = this.layoutControl1;
            this.txtCashedAmount.TabIndex = 1;
            // 
            // txtYinhang
            // 
            this.txtYinhang.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsYinHang, "ReceivedAmount", true));
            this.txtYinhang.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtYinhang.Location = new System.Drawing.Point(100, 358);
            this.txtYinhang.Name = "txtYinhang";
            this.txtYinhang.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYinhang.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtYinhang.Properties.Appearance.Options.UseBackColor = true;
            this.txtYinhang.Properties.Appearance.Options.UseFont = true;
            this.txtYinhang.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtYinhang.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtYinhang.ReadOnly = false;
            this.txtYinhang.Size = new System.Drawing.Size(88, 26);
            this.txtYinhang.StyleController = this.layoutControl1;
            this.txtYinhang.TabIndex = 81;
            // 
            // txtZhiPiao
            // 
            this.txtZhiPiao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsZhiPiao, "ReceivedAmount", true));
            this.txtZhiPiao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtZhiPiao.Location = new System.Drawing.Point(100, 321);
            this.txtZhiPiao.Name = "txtZhiPiao";
            this.txtZhiPiao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZhiPiao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtZhiPiao.Properties.Appearance.Options.UseBackColor = true;
            this.txtZhiPiao.Properties.Appearance.Options.UseFont = true;
            this.txtZhiPiao.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtZhiPiao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtZhiPiao.ReadOnly = false;
            this.txtZhiPiao.Size = new System.Drawing.Size(88, 26);
            this.txtZhiPiao.StyleController = this.layoutControl1;
            this.txtZhiPiao.TabIndex = 80;
            // 
            // txtUseIntegral
            // 
            this.txtUseIntegral.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsIntegral, "UseIntegral", true));
            this.txtUseIntegral.Location = new System.Drawing.Point(268, 217);
            this.txtUseIntegral.Name = "txtUseIntegral";
            this.txtUseIntegral.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUseIntegral.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUseIntegral.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUseIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.txtUseIntegral.Properties.Appearance.Options.UseFont = true;
            this.txtUseIntegral.Properties.Appearance.Options.UseForeColor = true;
            this.txtUseIntegral.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtUseIntegral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUseIntegral.Properties.ReadOnly = true;
            this.txtUseIntegral.ReadOnly = true;
            this.txtUseIntegral.Size = new System.Drawing.Size(105, 26);
            this.txtUseIntegral.StyleController = this.layoutControl1;
            this.txtUseIntegral.TabIndex = 84;
            // 
            // bsIntegral
            // 
            this.bsIntegral.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashAmount, "ReceivedAmount", true));
            this.txtCashAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCashAmount.Location = new System.Drawing.Point(100, 150);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCashAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCashAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashAmount.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtCashAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCashAmount.ReadOnly = false;
            this.txtCashAmount.Size = new System.Drawing.Size(456, 26);
            this.txtCashAmount.StyleController = this.layoutControl1;
            this.txtCashAmount.TabIndex = 0;
            // 
            // bsCashAmount
            // 
            this.bsCashAmount.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // txtDepositBalance
            // 
            this.txtDepositBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDepositBalance.EnterMoveNextControl = true;
            this.txtDepositBalance.Location = new System.Drawing.Point(268, 284);
            this.txtDepositBalance.Name = "txtDepositBalance";
            this.txtDepositBalance.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDepositBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepositBalance.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDepositBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtDepositBalance.Properties.Appearance.Options.UseFont = true;
            this.txtDepositBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtDepositBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, false)});
            this.txtDepositBalance.Properties.ReadOnly = true;
            this.txtDepositBalance.ReadOnly = true;
            this.txtDepositBalance.Size = new System.Drawing.Size(288, 26);
            this.txtDepositBalance.StyleController = this.layoutControl1;
            this.txtDepositBalance.TabIndex = 81;
            // 
            // txtIntegralLeft
            // 
            this.txtIntegralLeft.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIntegralLeft.EnterMoveNextControl = true;
            this.txtIntegralLeft.Location = new System.Drawing.Point(453, 217);
            this.txtIntegralLeft.Name = "txtIntegralLeft";
            this.txtIntegralLeft.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtIntegralLeft.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntegralLeft.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIntegralLeft.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntegralLeft.Properties.Appearance.Options.UseFont = true;
            this.txtIntegralLeft.Properties.Appearance.Options.UseForeColor = true;
            this.txtIntegralLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, false)});
            this.txtIntegralLeft.Properties.ReadOnly = true;
            this.txtIntegralLeft.ReadOnly = true;
            this.txtIntegralLeft.Size = new System.Drawing.Size(103, 26);
            this.txtIntegralLeft.StyleController = this.layoutControl1;
            this.txtIntegralLeft.TabIndex = 75;
            // 
            // txtDeposit
            // 
            this.txtDeposit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDeposit, "ReceivedAmount", true));
            this.txtDeposit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDeposit.Location = new System.Drawing.Point(100, 284);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeposit.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtDeposit.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtDeposit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeposit.ReadOnly = false;
            this.txtDeposit.Size = new System.Drawing.Size(88, 26);
            this.txtDeposit.StyleController = this.layoutControl1;
            this.txtDeposit.TabIndex = 4;
            // 
            // bsDeposit
            // 
            this.bsDeposit.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // txtCharge
            // 
            this.txtCharge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCard, "ReceivedAmount", true));
            this.txtCharge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCharge.Location = new System.Drawing.Point(100, 180);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCharge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCharge.Properties.Appearance.Options.UseBackColor = true;
            this.txtCharge.Properties.Appearance.Options.UseFont = true;
            this.txtCharge.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtCharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCharge.ReadOnly = false;
            this.txtCharge.Size = new System.Drawing.Size(88, 26);
            this.txtCharge.StyleController = this.layoutControl1;
            this.txtCharge.TabIndex = 1;
            // 
            // bsCard
            // 
            this.bsCard.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // txtCardNo
            // 
            this.txtCardNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "CardNo", true));
            this.txtCardNo.Location = new System.Drawing.Point(192, 180);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtCardNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(364, 26);
            this.txtCardNo.StyleController = this.layoutControl1;
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.ToolTip = "可录入卡号";
            // 
            // txtIntegralToCash
            // 
            this.txtIntegralToCash.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsIntegral, "ReceivedAmount", true));
            this.txtIntegralToCash.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIntegralToCash.Location = new System.Drawing.Point(100, 217);
            this.txtIntegralToCash.Name = "txtIntegralToCash";
            this.txtIntegralToCash.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIntegralToCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIntegralToCash.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntegralToCash.Properties.Appearance.Options.UseFont = true;
            this.txtIntegralToCash.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtIntegralToCash.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIntegralToCash.ReadOnly = false;
            this.txtIntegralToCash.Size = new System.Drawing.Size(88, 26);
            this.txtIntegralToCash.StyleController = this.layoutControl1;
            this.txtIntegralToCash.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(580, 586);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "收银情况";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(560, 105);
            this.layoutControlGroup2.Text = "收银情况";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtDibsAmount;
            this.layoutControlItem15.CustomizationFormText = "找零：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(269, 30);
            this.layoutControlItem15.Text = "找零：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtReceivableAmount;
            this.layoutControlItem13.CustomizationFormText = "应收金额：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(269, 30);
            this.layoutControlItem13.Text = "应收金额：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCashedAmount;
            this.layoutControlItem14.CustomizationFormText = "已收金额：";
            this.layoutControlItem14.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem14.Text = "已收金额：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.beScrapeZero;
            this.layoutControlItem16.CustomizationFormText = "抹零金额：";
            this.layoutControlItem16.Location = new System.Drawing.Point(269, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem16.Text = "抹零金额：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.itemJifen2,
            this.itemJifen3,
            this.itemJifen1,
            this.itemDingjin1,
            this.itemZhipiao1,
            this.itemYinhang1,
            this.itemYinhang2,
            this.itemDingjin2,
            this.itemZhipiao2,
            this.layoutControlItem20,
            this.itemChongZhi1,
            this.itemChongZhi2,
            this.itemCoupon1,
            this.itemCoupon2,
            this.itemCoupon3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 105);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(560, 365);
            this.layoutControlGroup3.Text = "收款方式";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCashAmount;
            this.layoutControlItem1.CustomizationFormText = "现金：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(536, 30);
            this.layoutControlItem1.Text = "现金：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCharge;
            this.layoutControlItem2.CustomizationFormText = "刷卡：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(168, 37);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(168, 37);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(168, 37);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "刷卡：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCardNo;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(168, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(368, 37);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemJifen2
            // 
            this.itemJifen2.Control = this.txtUseIntegral;
            this.itemJifen2.CustomizationFormText = "用：";
            this.itemJifen2.Location = new System.Drawing.Point(168, 67);
            this.itemJifen2.Name = "itemJifen2";
            this.itemJifen2.Size = new System.Drawing.Size(185, 37);
            this.itemJifen2.Text = "用：";
            this.itemJifen2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemJifen3
            // 
            this.itemJifen3.Control = this.txtIntegralLeft;
            this.itemJifen3.CustomizationFormText = "余：";
            this.itemJifen3.Location = new System.Drawing.Point(353, 67);
            this.itemJifen3.Name = "itemJifen3";
            this.itemJifen3.Size = new System.Drawing.Size(183, 37);
            this.itemJifen3.Text = "余：";
            this.itemJifen3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemJifen1
            // 
            this.itemJifen1.Control = this.txtIntegralToCash;
            this.itemJifen1.CustomizationFormText = "积分转现金：";
            this.itemJifen1.Location = new System.Drawing.Point(0, 67);
            this.itemJifen1.MaxSize = new System.Drawing.Size(168, 37);
            this.itemJifen1.MinSize = new System.Drawing.Size(168, 37);
            this.itemJifen1.Name = "itemJifen1";
            this.itemJifen1.Size = new System.Drawing.Size(168, 37);
            this.itemJifen1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemJifen1.Text = "积分转现金：";
            this.itemJifen1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemDingjin1
            // 
            this.itemDingjin1.Control = this.txtDeposit;
            this.itemDingjin1.CustomizationFormText = "定金：";
            this.itemDingjin1.Location = new System.Drawing.Point(0, 134);
            this.itemDingjin1.MaxSize = new System.Drawing.Size(168, 37);
            this.itemDingjin1.MinSize = new System.Drawing.Size(168, 37);
            this.itemDingjin1.Name = "itemDingjin1";
            this.itemDingjin1.Size = new System.Drawing.Size(168, 37);
            this.itemDingjin1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDingjin1.Text = "定金：";
            this.itemDingjin1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemZhipiao1
            // 
            this.itemZhipiao1.Control = this.txtZhiPiao;
            this.itemZhipiao1.CustomizationFormText = "支票：";
            this.itemZhipiao1.Location = new System.Drawing.Point(0, 171);
            this.itemZhipiao1.MaxSize = new System.Drawing.Size(168, 37);
            this.itemZhipiao1.MinSize = new System.Drawing.Size(168, 37);
            this.itemZhipiao1.Name = "itemZhipiao1";
            this.itemZhipiao1.Size = new System.Drawing.Size(168, 37);
            this.itemZhipiao1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemZhipiao1.Text = "支票：";
            this.itemZhipiao1.TextSize = new System.Drawing.Size(72, 14);
            this.itemZhipiao1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemYinhang1
            // 
            this.itemYinhang1.Control = this.txtYinhang;
            this.itemYinhang1.CustomizationFormText = "银行转账：";
            this.itemYinhang1.Location = new System.Drawing.Point(0, 208);
            this.itemYinhang1.MaxSize = new System.Drawing.Size(168, 37);
            this.itemYinhang1.MinSize = new System.Drawing.Size(168, 37);
            this.itemYinhang1.Name = "itemYinhang1";
            this.itemYinhang1.Size = new System.Drawing.Size(168, 37);
            this.itemYinhang1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemYinhang1.Text = "银行转账：";
            this.itemYinhang1.TextSize = new System.Drawing.Size(72, 14);
            this.itemYinhang1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemYinhang2
            // 
            this.itemYinhang2.Control = this.txtYinhangNo;
            this.itemYinhang2.CustomizationFormText = "layoutControlItem12";
            this.itemYinhang2.Location = new System.Drawing.Point(168, 208);
            this.itemYinhang2.Name = "itemYinhang2";
            this.itemYinhang2.Size = new System.Drawing.Size(368, 37);
            this.itemYinhang2.Text = "itemYinhang2";
            this.itemYinhang2.TextSize = new System.Drawing.Size(0, 0);
            this.itemYinhang2.TextToControlDistance = 0;
            this.itemYinhang2.TextVisible = false;
            this.itemYinhang2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemDingjin2
            // 
            this.itemDingjin2.Control = this.txtDepositBalance;
            this.itemDingjin2.CustomizationFormText = "定金金额：";
            this.itemDingjin2.Location = new System.Drawing.Point(168, 134);
            this.itemDingjin2.Name = "itemDingjin2";
            this.itemDingjin2.Size = new System.Drawing.Size(368, 37);
            this.itemDingjin2.Text = "定金金额：";
            this.itemDingjin2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemZhipiao2
            // 
            this.itemZhipiao2.Control = this.txtZhipiaoNo;
            this.itemZhipiao2.CustomizationFormText = "layoutControlItem11";
            this.itemZhipiao2.Location = new System.Drawing.Point(168, 171);
            this.itemZhipiao2.Name = "itemZhipiao2";
            this.itemZhipiao2.Size = new System.Drawing.Size(368, 37);
            this.itemZhipiao2.Text = "itemZhipiao2";
            this.itemZhipiao2.TextSize = new System.Drawing.Size(0, 0);
            this.itemZhipiao2.TextToControlDistance = 0;
            this.itemZhipiao2.TextVisible = false;
            this.itemZhipiao2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.panelControl1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(111, 45);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(536, 45);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // itemChongZhi1
            // 
            this.itemChongZhi1.Control = this.textEditEx1;
            this.itemChongZhi1.CustomizationFormText = "充值卡：";
            this.itemChongZhi1.Location = new System.Drawing.Point(0, 104);
            this.itemChongZhi1.Name = "itemChongZhi1";
            this.itemChongZhi1.Size = new System.Drawing.Size(168, 30);
            this.itemChongZhi1.Text = "充值卡：";
            this.itemChongZhi1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemChongZhi2
            // 
            this.itemChongZhi2.Control = this.txtVipMoneyNow;
            this.itemChongZhi2.CustomizationFormText = "余额：";
            this.itemChongZhi2.Location = new System.Drawing.Point(168, 104);
            this.itemChongZhi2.Name = "itemChongZhi2";
            this.itemChongZhi2.Size = new System.Drawing.Size(368, 30);
            this.itemChongZhi2.Text = "余额：";
            this.itemChongZhi2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // itemCoupon1
            // 
            this.itemCoupon1.Control = this.textEditEx2;
            this.itemCoupon1.CustomizationFormText = "礼券：";
            this.itemCoupon1.Location = new System.Drawing.Point(0, 245);
            this.itemCoupon1.Name = "itemCoupon1";
            this.itemCoupon1.Size = new System.Drawing.Size(168, 30);
            this.itemCoupon1.Text = "礼券：";
            this.itemCoupon1.TextSize = new System.Drawing.Size(72, 14);
            this.itemCoupon1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemCoupon2
            // 
            this.itemCoupon2.Control = this.textEditEx3;
            this.itemCoupon2.CustomizationFormText = "itemCoupon2";
            this.itemCoupon2.Location = new System.Drawing.Point(168, 245);
            this.itemCoupon2.Name = "itemCoupon2";
            this.itemCoupon2.Size = new System.Drawing.Size(238, 30);
            this.itemCoupon2.Text = "itemCoupon2";
            this.itemCoupon2.TextSize = new System.Drawing.Size(0, 0);
            this.itemCoupon2.TextToControlDistance = 0;
            this.itemCoupon2.TextVisible = false;
            this.itemCoupon2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemCoupon3
            // 
            this.itemCoupon3.Control = this.textEditEx4;
            this.itemCoupon3.CustomizationFormText = "找零：";
            this.itemCoupon3.Location = new System.Drawing.Point(406, 245);
            this.itemCoupon3.Name = "itemCoupon3";
            this.itemCoupon3.Size = new System.Drawing.Size(130, 30);
            this.itemCoupon3.Text = "找零：";
            this.itemCoupon3.TextSize = new System.Drawing.Size(72, 14);
            this.itemCoupon3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "其他信息";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem17});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 470);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(560, 96);
            this.layoutControlGroup4.Text = "其他信息";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.beScrapeType;
            this.layoutControlItem18.CustomizationFormText = "抹零方式:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(269, 30);
            this.layoutControlItem18.Text = "抹零方式:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtLeftAmout;
            this.layoutControlItem19.CustomizationFormText = "未收金额:";
            this.layoutControlItem19.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem19.Text = "未收金额:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtRemark;
            this.layoutControlItem17.CustomizationFormText = "备注:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(536, 21);
            this.layoutControlItem17.Text = "备注:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btnHang
            // 
            this.btnHang.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnHang.Appearance.Options.UseFont = true;
            this.btnHang.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnHang.Location = new System.Drawing.Point(31, 540);
            this.btnHang.Name = "btnHang";
            this.btnHang.Size = new System.Drawing.Size(93, 38);
            this.btnHang.TabIndex = 60;
            this.btnHang.Text = "挂账(&G)";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(479, 540);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 38);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&X)";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOK.Location = new System.Drawing.Point(385, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 38);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx7.Location = new System.Drawing.Point(128, 549);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(126, 30);
            this.labelEx7.TabIndex = 78;
            this.labelEx7.Text = "代金券：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEx7.Visible = false;
            // 
            // txtCashCoupon
            // 
            this.txtCashCoupon.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCashCoupon, "ReceivedAmount", true));
            this.txtCashCoupon.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashCoupon.EnterMoveNextControl = true;
            this.txtCashCoupon.Location = new System.Drawing.Point(261, 548);
            this.txtCashCoupon.Name = "txtCashCoupon";
            this.txtCashCoupon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCashCoupon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashCoupon.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashCoupon.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashCoupon.Properties.Appearance.Options.UseFont = true;
            this.txtCashCoupon.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashCoupon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, false)});
            this.txtCashCoupon.ReadOnly = false;
            this.txtCashCoupon.Size = new System.Drawing.Size(117, 26);
            this.txtCashCoupon.TabIndex = 3;
            this.txtCashCoupon.Visible = false;
            // 
            // bsCashCouponZhao
            // 
            this.bsCashCouponZhao.DataSource = typeof(GARTEDOR.MOD.RetailCashDetail);
            // 
            // CashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 594);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnHang);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtCashCoupon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelEx7);
            this.Name = "CashForm";
            this.Text = "零售收银";
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCoupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipMoneyNow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChongZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYinhangNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsYinHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhipiaoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZhiPiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYinhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhiPiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralToCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemJifen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDingjin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZhipiao1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYinhang1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYinhang2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDingjin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZhipiao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChongZhi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChongZhi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCoupon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashCouponZhao)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Construction only wires controls and events. Data is loaded in OnLoad, because vo is
        /// assigned after the constructor returns.
        /// </summary>
        public CashForm()
        {
            InitializeComponent();
            Shown += CashForm_Shown;
            // RegEvent runs after InitializeComponent, because it subscribes to buttons and
            // editors that the designer code creates.
            RegEvent();
        }

        void CashForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after OnLoad, so the cash field receives focus once the rows are bound.
            this.txtCashAmount.Focus();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // KeyPreview lets CashForm_KeyDown see Enter before the focused editor does, so Enter
            // anywhere commits the bindings.
            this.KeyPreview = true;
            // Rounding must come first, because InitUI shows vo.Amount as the amount due and
            // builds every row from it.
            ScrapeZero();
            InitUI();
        }

        private void InitUI()
        {
            // vo.Amount here is already the rounded amount set by ScrapeZero.
            txtReceivableAmount.Text = vo.Amount.ToString();
            // The remark box starts from the bill's remark; btnOK_Click writes it back to
            // vo.StoIo.Remark.
            txtRemark.Text = vo.StoIo.Remark;

            // With no usable deposit left, the deposit input is locked and hidden.
            double amount = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            // A zero or negative remaining deposit counts as nothing usable. For example, a
            // deposit of 200 already matched for 200 gives 0, so the deposit rows are hidden.
            if (amount <= 0)
            {
                txtDeposit.ReadOnly = true;
                itemDingjin1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemDingjin2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The balance text is set even when the rows are hidden; Create overwrites it after
            // prefilling the deposit row.
            txtDepositBalance.Text = amount.ToString();
            // Without a VIP the points rows are hidden. Points can only be used with a VIP.
            if (String.IsNullOrEmpty(vo.VipId))
            {
                txtIntegralToCash.ReadOnly = true;
                itemJifen1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemJifen2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemJifen3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Points are turned into money at the configured rate and rounded to the money
                // precision. For example, 5000 points at rate 100 give 50.
                double integralToCash = Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);
                txtIntegralLeft.Text = integralToCash.ToString();
            }
            // The stored-value card rows appear only for a VIP with a positive balance.
            if (vo.vip != null && vo.vip.MoneyNow > 0)
            {
                itemChongZhi1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemChongZhi2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The "#,#.00" format groups thousands and keeps two decimals, so 1234.5 shows as
                // 1,234.50.
                txtVipMoneyNow.Text = vo.vip.MoneyNow.ToString("#,#.00");
            }
            else
            {
                itemChongZhi1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemChongZhi2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Create runs after vo.Amount and the visibility flags are settled, because each row
            // copies vo.Amount as its amount due.
            Create();

            //customerDisplay
            Singleton<PosContext>.Instance.CashRegister.CustomerDisplay.Show(txtReceivableAmount.Text);
        }

        #endregion

        #region EVENT

        private void RegEvent()
        {
            // Each handler is removed before it is added, so calling RegEvent again never attaches
            // it twice.
            btnOK.Click -= btnOK_Click;
            // With OK wired here, clicking OK or pressing Enter in the form both reach the same
            // EndEdit path.
            btnOK.Click += btnOK_Click;
            btnCancel.Click -= btnCancel_Click;
            btnCancel.Click += btnCancel_Click;
            btnHang.Click -= btnHang_Click;
            btnHang.Click += btnHang_Click;
            txtCardNo.KeyDown -= txtCardNo_KeyDown;
            // Only the card number box gets its own key handler; the other editors rely on the
            // form-level Enter handling.
            txtCardNo.KeyDown += txtCardNo_KeyDown;
            this.KeyDown -= CashForm_KeyDown;
            this.KeyDown += CashForm_KeyDown;
        }

        void CashForm_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                // Enter commits all pending edits through EndEdit. Focus moves to OK first so the
                // active editor gives up its value.
                case Keys.Return:
                    btnOK.Focus();
                    EndEdit();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OPEN

        /// <summary>
        /// The dialog works on a copy of vo. On cancel or error the caller's object is left
        /// untouched, and it is copied back only on OK. lst is null whenever false is returned.
        /// </summary>
        public static bool Cash(IWin32Window owner, GARTEDOR.MOD.StoIoVO vo, out GARTEDOR.MOD.RetailCashDetailList lst)
        {
            try
            {
                using (var f = new CashForm())
                {
                    // lst is created before the dialog opens, so it is never null on the OK path
                    // even if every row is empty.
                    lst = new RetailCashDetailList();
                    f.vo = new StoIoVO();
                    // Copying into a fresh StoIoVO keeps scrape, hang and remark changes off the
                    // caller's object until OK.
                    f.vo.Copy(vo);
                    // DialogResult.OK is set by the OK handler after validation, or by the hang
                    // handler.
                    if (f.ShowDialog(owner) == DialogResult.OK)
                    {
                        // The loop runs backwards, so lst holds the rows in reverse of creation
                        // order. Methods with nothing received are left out.
                        for (int i = f.detailList.Count - 1; i > -1; i--)
                        {
                            RetailCashDetail detail = f.detailList[i];
                            if (detail.ReceivedAmount == 0)
                            {
                                continue;
                            }
                            lst.Add(detail);
                        }
                        // The payment total sums the counted amounts, not the received amounts.
                        // For example, 100 due, 30 by card and 100 cash handed over gives 30 + 70
                        // = 100, with the cash change left out.
                        var paymentAmount = lst.SumThat(detail => detail.FactAmount);
                        f.vo.PaymentAmount = paymentAmount;
                        // The matched amount is set equal to the payment just totalled.
                        f.vo.MatchedAmount = f.vo.PaymentAmount;
                        // Only now do the scrape, hang flag, remark and payment figures reach the
                        // caller's object.
                        vo.Copy(f.vo);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in building or showing the form is reported here, and the method
                // then falls through to the failure return.
                CommonTools.ShowError(ex);
            }
            lst = null;
            return false;
        }

        #endregion

        #region DETAIL
        /// <summary>
        /// One row is built per payment method. Cash is added first, and ValidateInput relies on
        /// index 0 for the amount due. Each row is bound to its own BindingSource, so edits in the
        /// form write straight into the row.
        /// </summary>
        private void Create()
        {
            detailList.Clear();
            RetailCashDetail cash = new RetailCashDetail();
            // NewDetail sets the amount due, already-paid and left figures for this row from the
            // rows created before it.
            cash = NewDetail(vo, "现金");
            cash.Changed += Detail_Changed;
            // Binding happens after subscribing, so edits through the bound editors raise Changed
            // into Detail_Changed.
            bsCashAmount.DataSource = cash;
            this.detailList.Add(cash);

            RetailCashDetail card = new RetailCashDetail();
            card = NewDetail(vo, "刷卡");
            card.Changed += Detail_Changed;
            bsCard.DataSource = card;
            this.detailList.Add(card);

            RetailCashDetail deposit = new RetailCashDetail();
            deposit = NewDetail(vo, "定金");
            // The deposit row carries the deposit bill's id as its source bill.
            deposit.SrcBillId = vo.retailDeposit.BillId;
            double balance = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;
            // The deposit row is prefilled with the smaller of the usable deposit and the amount
            // still due. The handler is called by hand because the subscription comes after the
            // value is set.
            deposit.ReceivedAmount = balance > deposit.LeftAmount ? deposit.LeftAmount : balance;
            txtDepositBalance.Text = (balance - deposit.ReceivedAmount).ToString();
            deposit.Changed += Detail_Changed;
            // This is run by hand so the cash row and totals take the prefilled deposit into
            // account.
            Detail_Changed(deposit, GARTEDOR.MOD.RetailCashDetail.EventFlag.CHANGED_VALUE);
            bsDeposit.DataSource = deposit;
            this.detailList.Add(deposit);

            RetailCashDetail integral = new RetailCashDetail();
            integral = NewDetail(vo, "积分转现金");
            integral.Changed += Detail_Changed;
            // Running the handler by hand fills the points boxes and, through Detail_Changed, the
            // totals. With 150 due and the deposit already covering 150, this row's amount left is
            // 0.
            Detail_Changed(integral, GARTEDOR.MOD.RetailCashDetail.EventFlag.CHANGED_VALUE);
            bsIntegral.DataSource = integral;
            this.detailList.Add(integral);

            RetailCashDetail chongzhika = new RetailCashDetail();
            chongzhika = NewDetail(vo, "充值卡");
            chongzhika.Changed += Detail_Changed;
            // This runs the card branch, which also sets the shared card number box's read-only
            // state from this row's amount.
            Detail_Changed(chongzhika, GARTEDOR.MOD.RetailCashDetail.EventFlag.CHANGED_VALUE);
            bsChongZhi.DataSource = chongzhika;
            this.detailList.Add(chongzhika);

            RetailCashDetail cashCoupon = new RetailCashDetail();
            cashCoupon = NewDetail(vo, "代金券");
            cashCoupon.Changed += Detail_Changed;
            bsCashCoupon.DataSource = cashCoupon;
            // The voucher row is not run by hand, because its amount starts at 0 and its handler
            // only matters once a voucher is entered.
            this.detailList.Add(cashCoupon);

            RetailCashDetail cashCouponZhao = new RetailCashDetail();
            cashCouponZhao = NewDetail(vo, "代金券(找)");
            cashCouponZhao.Changed += Detail_Changed;
            bsCashCouponZhao.DataSource = cashCouponZhao;
            // This row has no special branch in Detail_Changed; it only takes part in the cash
            // re-solve and the sums.
            this.detailList.Add(cashCouponZhao);

            RetailCashDetail zhiPiao = new RetailCashDetail();
            zhiPiao = NewDetail(vo, "支票");
            zhiPiao.Changed += Detail_Changed;
            bsZhiPiao.DataSource = zhiPiao;
            this.detailList.Add(zhiPiao);

            RetailCashDetail yinHang = new RetailCashDetail();
            yinHang = NewDetail(vo, "银行转账");
            yinHang.Changed += Detail_Changed;
            bsYinHang.DataSource = yinHang;
            this.detailList.Add(yinHang);
        }

        private RetailCashDetail NewDetail(GARTEDOR.MOD.StoIoVO vo, string PayType)
        {
            RetailCashDetail cash = new RetailCashDetail();
            // Each row gets its own GUID as DetailId, so two rows of one bill never share an id.
            cash.DetailId = Guid.NewGuid().ToString();
            cash.RefBillId = vo.BillId;
            cash.PayTypeId = PayType;
            // Every row carries the full amount due of the bill, not just its own share.
            cash.ReceivableAmount = vo.Amount;
            // Rows are built in order, so each row's already-paid figure covers only the rows
            // created before it.
            cash.CashedAmount = detailList.SumThat(obj => obj.FactAmount);
            // For example, with 150 due and 150 already counted by earlier rows, the row starts
            // with 0 left.
            cash.LeftAmount = vo.Amount - cash.CashedAmount;
            cash.CashTime = this.vo.BillDate;
            cash.CashTypeFlag = 1;
            cash.CashBy = Global.User.EmpName;
            // Amounts start at zero, so a row the cashier never touches is later removed by Remove
            // and skipped by Cash.
            cash.ReceivedAmount = 0;
            cash.DibsAmount = 0;
            cash.CardNo = "";
            return cash;
        }

        private void Detail_DJ_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.CHANGED_VALUE:
                    {
                        // The usable deposit is the deposit's amount less what earlier bills have
                        // already matched against it.
                        double balance = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;    //可使用余额
                        if (src.ReceivedAmount > balance)
                        {
                            CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额：[{0}]元。", balance);
                            // An excess is cut back to the smaller of the usable deposit and what
                            // this bill still owes.
                            src.ReceivedAmount = balance > src.LeftAmount ? src.LeftAmount : balance;
                            // Deposit use never gives change, so the counted amount equals what
                            // was received.
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                            txtReceivableAmount.Focus();
                        }
                        else
                        {
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                        // The box shows what stays usable after this row. For example, 200 usable
                        // and 150 used leave 50.
                        txtDepositBalance.Text = (balance - src.ReceivedAmount).ToString();
                    }
                    break;
            }
        }

        private void Detail_CARD_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.CHANGED_VALUE:
                    {
                        // The card number field opens only once a card amount is entered.
                        if (src.ReceivedAmount != 0)
                            txtCardNo.ReadOnly = false;
                        else
                            txtCardNo.ReadOnly = true;
                        // Card-type payments (card, stored-value card, cheque, bank transfer)
                        // never give change; the whole received amount is counted.
                        src.DibsAmount = 0;
                        src.FactAmount = src.ReceivedAmount;
                    }
                    break;
            }
        }

        private void Detail_INTEGRAL_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.CHANGED_VALUE:
                    {
                        // The points cap in money is the VIP's points divided by the conversion
                        // rate, rounded to the money precision.
                        double integralToCash = vo.vip == null ? 0 : Math.Round(vo.vip.VipIntegral / Global.VipParamConfig.Integral2cashRate, Global.BizParamConfig.FormatMoneyPoint);
                        if (src.ReceivedAmount > integralToCash)
                        {
                            CommonTools.ShowWarning("VIP积分抵现金的使用金额不能大于VIP的剩余可用积分抵现金金额：[{0}]元。", integralToCash);
                            // An excess is cut to the cap in money, and focus returns to the
                            // points amount field.
                            src.ReceivedAmount = integralToCash;
                            txtIntegralToCash.Focus();
                        }
                        // The remaining figure is shown in points, not money. For example, at rate
                        // 100 with 5000 points, 50.00 is usable. Using 20 leaves (50-20)*100 =
                        // 3000 points.
                        txtIntegralLeft.Text = ((integralToCash - src.ReceivedAmount) * Global.VipParamConfig.Integral2cashRate).ToString();
                        // The entered box is rewritten from the row, so it shows the clamped value
                        // after a cut.
                        txtIntegralToCash.Text = src.ReceivedAmount.ToString();
                        // Points spent are truncated toward zero. For example, 20.005 at rate 100
                        // gives 2000.
                        src.UseIntegral = (int)(src.ReceivedAmount * Global.VipParamConfig.Integral2cashRate);
                        // The bound editor is refreshed because ReceivedAmount and UseIntegral
                        // were changed in code.
                        bsIntegral.ResetCurrentItem();
                        src.DibsAmount = 0;
                        // Points give no change; the counted amount is the clamped received
                        // amount.
                        src.FactAmount = src.ReceivedAmount;
                    }
                    break;
            }
        }

        private void Detail_CASHCOUPON_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.CHANGED_VALUE:
                    {
                        // The voucher's own previous counted amount is taken out of the total.
                        // This avoids counting it twice.
                        double cashedAmount = detailList.SumThat(detail => detail.FactAmount) - src.FactAmount;
                        // A voucher worth more than what is left produces voucher change. For
                        // example, with 80 due, 50 already paid and a 40 voucher, the change is 10
                        // and 30 counted. The 0.0001 limit after rounding to 2 places stops float
                        // noise from creating change.
                        if (Math.Round(cashedAmount + src.ReceivedAmount - src.ReceivableAmount, 2) > 0.0001)
                        {
                            src.DibsAmount = Math.Round(cashedAmount + src.ReceivedAmount - src.ReceivableAmount, 2);
                            src.FactAmount = src.ReceivedAmount - src.DibsAmount;
                        }
                        else
                        {
                            // Without excess, the whole voucher is counted with no change.
                            src.DibsAmount = 0;
                            src.FactAmount = src.ReceivedAmount;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Every edit to a payment row comes through here. It recomputes that row, then re-spreads
        /// the cash row so cash always takes up what is left of the total. The handler is detached
        /// first because setting properties on src inside it would raise Changed again and
        /// re-enter.
        /// </summary>
        private void Detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            try
            {
                //避免消息处理中触发递归
                src.Changed -= Detail_Changed;
                // 实体在收款金额改变时发出 FldReceivedAmount
                if (flag == RetailCashDetail.EventFlag.FldReceivedAmount) flag = RetailCashDetail.EventFlag.CHANGED_VALUE;
                switch (flag)
                {
                    case RetailCashDetail.EventFlag.CHANGED_VALUE:
                        {
                            #region 特殊支付方式消息处理
                            // Rows are dispatched by their PayTypeId text, so these labels must
                            // match the ones Create passes to NewDetail. The cash row and the
                            // voucher change row fall through with no special rule.
                            if (src.PayTypeId.Equals("定金"))
                            {
                                Detail_DJ_Changed(src, flag);
                            }
                            else if (src.PayTypeId.Equals("刷卡") || src.PayTypeId.Equals("充值卡") || src.PayTypeId.Equals("支票") || src.PayTypeId.Equals("银行转账"))
                            {
                                Detail_CARD_Changed(src, flag);
                            }
                            else if (src.PayTypeId.Equals("积分转现金"))
                            {
                                Detail_INTEGRAL_Changed(src, flag);
                            }
                            else if (src.PayTypeId.Equals("代金券"))
                            {
                                Detail_CASHCOUPON_Changed(src, flag);
                            }
                            #endregion
                            // The cash row is re-solved after any row changes, so cash takes up
                            // the balance. Change is the part of the cash handed over beyond what
                            // is still due. For example, with 100 due and 30 paid by card, 100 in
                            // cash gives 70 counted and 30 change.
                            RetailCashDetail cash;
                            if (FindCashDetail("现金", out cash))
                            {
                                // The cash row's own counted amount is left out, so its own old
                                // value does not reduce what it still owes.
                                cash.CashedAmount = detailList.SumThat(detail => detail.FactAmount) - cash.FactAmount;
                                // Rounding before LeftAmount is worked out keeps the comparison
                                // below exact. For example, 0.1 + 0.2 rounds to 0.3.
                                cash.CashedAmount = BizMathUtil.Round(cash.CashedAmount);
                                cash.LeftAmount = cash.ReceivableAmount - cash.CashedAmount;
                                cash.LeftAmount = BizMathUtil.Round(cash.LeftAmount);
                                // Cash below the amount still due is counted in full with no
                                // change. Otherwise only the amount due is counted and the rest
                                // becomes change.
                                if (cash.ReceivedAmount < cash.LeftAmount)
                                {
                                    cash.DibsAmount = 0;
                                    cash.FactAmount = cash.ReceivedAmount;
                                }
                                else
                                {
                                    // For example, with 70 left and 100 handed over in cash, the
                                    // change is 30 and the counted amount is 70.
                                    cash.DibsAmount = cash.ReceivedAmount - cash.LeftAmount;
                                    cash.FactAmount = cash.LeftAmount;
                                }

                                //现金没有找零，表示收的金额太大
                                if (cash.DibsAmount > cash.ReceivedAmount)
                                {
                                    // An over-large card amount is rejected by zeroing it and
                                    // re-running this handler, so the cash row and totals are
                                    // rebuilt without it. The handler is still detached at this
                                    // point, so the direct call is the only way to re-run it.
                                    if (src.PayTypeId.Equals("刷卡") && Math.Abs(cash.DibsAmount) > 0.001)
                                    {
                                        CommonTools.ShowWarning("刷卡的收款金额不能大于未收金额：{0}！", src.ReceivedAmount - (cash.DibsAmount - cash.ReceivedAmount));
                                        src.ReceivedAmount = 0;
                                        // The editor is reset as well as the row, so the bound
                                        // text does not keep the rejected amount.
                                        txtCharge.Text = "0";
                                        Detail_Changed(src, RetailCashDetail.EventFlag.CHANGED_VALUE);
                                        return;
                                    }
                                    // Points amounts that push the total past what is due are
                                    // rejected and re-run the same way as card amounts.
                                    if (src.PayTypeId.Equals("积分转现金"))
                                    {
                                        CommonTools.ShowWarning("积分的收款金额不能大于未收金额：{0}！", src.ReceivedAmount - (cash.DibsAmount - cash.ReceivedAmount));
                                        src.ReceivedAmount = 0;
                                        txtIntegralToCash.Text = "0";
                                        Detail_Changed(src, RetailCashDetail.EventFlag.CHANGED_VALUE);
                                        return;
                                    }
                                }
                            }
                            // Amounts are rounded with the shop's money rule before they feed the
                            // sums. This keeps the counted and outstanding figures free of
                            // floating-point drift.
                            src.DibsAmount = BizMathUtil.Round(src.DibsAmount);
                            src.FactAmount = BizMathUtil.Round(src.FactAmount);
                            // Unlike NewDetail, this sum includes src itself, so src.LeftAmount is
                            // what the whole bill still owes after this edit.
                            src.CashedAmount = detailList.SumThat(detail => detail.FactAmount);
                            src.LeftAmount = src.ReceivableAmount - src.CashedAmount;
                            // When nothing is left to pay, focus jumps to the OK button so the
                            // cashier can finish with one key.
                            if (src.LeftAmount == 0)
                            {
                                btnOK.Focus();
                            }
                        }
                        break;
                }
            }
            finally
            {
                // The finally block always runs. Sum therefore refreshes the totals even on the
                // early return after a rejected card or points amount.
                Sum();
                // Detach, then attach, so that src holds exactly one subscription. A nested call
                // to Detail_Changed has already re-attached it in its own finally block, and a
                // plain += would add it twice.
                src.Changed -= Detail_Changed;
                src.Changed += Detail_Changed;
            }
        }

        private bool FindCashDetail(string payTypeId, out RetailCashDetail cash)
        {
            cash = null;
            foreach (var detail in detailList)
            {
                // The match is made on the cash label, and the first row found wins, which is row
                // 0 as Create builds them.
                if (string.Equals(detail.PayTypeId, "现金"))
                {
                    cash = detail;
                    break;
                }
            }
            // The search returns false only when the list holds no cash row, for example before
            // Create has run.
            return cash != null;
        }

        #endregion

        #region INTERFACE

        /// <summary>
        /// Hanging puts the unpaid rest on a customer's account. A customer must therefore exist
        /// first, and is added here if missing.
        /// </summary>
        private void btnHang_Click(object sender, EventArgs e)
        {
            //0、挂账需要录入客户的资料
            GARTEDOR.MOD.RetailCustomer customer;
            if (vo.retailCustomer == null)
            {
                // The new customer is stored on the working copy, so it reaches the caller only if
                // the dialog ends with OK.
                if (CustomerEditForm.AddCustomer(vo.BillId, out customer))
                {
                    vo.retailCustomer = customer;
                }
                else
                {
                    CommonTools.ShowWarning("挂账需要录入客户的资料。");
                    return;
                }
            }

            //1、定金已经收到的小于才可以挂账
            double depositpaymentAmount = detailList.SumThat(detail =>
            {
                if (string.Equals("定金", detail.PayTypeId))
                    return detail.FactAmount;
                return 0;
            });
            double balance = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;    //可使用余额
            // This repeats the deposit cap from Detail_DJ_Changed, because hanging skips
            // ValidateInput.
            if (depositpaymentAmount > balance)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", balance);
                return;
            }

            //2.收款小于应收款才可以挂账
            double paymentAmount = detailList.SumThat(detail => detail.FactAmount);
            // Hanging is only offered while something is unpaid. A fully paid bill is offered
            // normal checkout instead, after the same validation.
            if (paymentAmount < vo.Amount)
            {
                // For example, with 300 due and 200 counted, the prompt reports 100 unpaid.
                if (CommonTools.Confirm("该零售单剩余：[{0}]未付款，确定挂账？", vo.Amount - paymentAmount))
                {
                    // The hang flag goes on the working copy; Cash copies it back because the
                    // dialog closes with OK. Rows are not validated on this path.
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
                    // The full validation runs only on this fully paid path; the hang path above
                    // skips it.
                    if (ValidateInput())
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, and Cash then returns false with the
            // caller's vo unchanged.
            this.DialogResult = DialogResult.Cancel;
            Singleton<PosContext>.Instance.CashRegister.CustomerDisplay.Clear();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Focus moves away from the editor first so its typed value reaches the binding before
            // EndEdit and validation.
            this.btnOK.Focus();
            EndEdit();
            // The remark is written before validation, so it stays on the working copy even when
            // validation fails and the dialog remains open.
            vo.StoIo.Remark = txtRemark.Text;
            if (ValidateInput())
            {
                foreach (RetailCashDetail detail in detailList)
                {
                    // Points spent are worked out again from the final counted amount. That amount
                    // may have been trimmed after entry.
                    if (detail.PayTypeId.Equals("积分转现金") && !string.IsNullOrEmpty(detail.VipId))
                    {
                        // The points figure is truncated toward zero. For example, 19.999 at rate
                        // 100 gives 1999.
                        detail.UseIntegral = (int)(detail.FactAmount * Global.VipParamConfig.Integral2cashRate);
                    }
                }

                // Rows with nothing received are dropped before the dialog closes.
                if (!Remove())
                    return;

                // Modal is true under ShowDialog, so Cash always ends through DialogResult; Close
                // covers a non-modal Show.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
                // The display is cleared only on success; a failed validation leaves the amount
                // due showing.
                Singleton<PosContext>.Instance.CashRegister.CustomerDisplay.Clear();
            }
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The text is replaced by the parsed number, and the tooltip shows the same value.
                this.txtCardNo.Text = ParseCardNo(this.txtCardNo.Text);
                this.txtCardNo.ToolTip = txtCardNo.Text;
            }
        }

        /// <summary>
        /// Swiped card text is cut at the first '^' or '=' so that only the card number part is
        /// kept. Typed numbers without these marks pass through unchanged.
        /// </summary>
        private string ParseCardNo(string cardNo)
        {
            int pos = cardNo.IndexOf('^');
            if (pos >= 0)
            {
                // The first character is dropped along with everything from the '^' on. For
                // example, "%1234^NAME" gives "1234".
                return cardNo.Substring(1, pos - 1);
            }
            pos = cardNo.IndexOf('=');
            if (pos >= 0)
            {
                // For example, "1234=5678" gives "1234".
                return cardNo.Substring(0, pos);
            }
            return cardNo;
        }

        #endregion

        #region FUNCTION

        /// <summary>
        /// 验证输入
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Focus moves and bindings are committed again, because the hang path calls this
            // method without the OK handler's EndEdit.
            btnOK.Focus();
            EndEdit();

            var sum = detailList.SumThat(detail => detail.FactAmount);
            // Row 0 is the cash row. Every row carries the same amount due.
            if (sum < detailList[0].ReceivableAmount)
            {
                // The {0:c2} format shows both amounts as currency with two decimals in the
                // current culture.
                CommonTools.ShowWarning(string.Format("实收金额{0:c2}不能小于应收金额{1:c2}！", sum, detailList[0].ReceivableAmount));
                this.Focus("ReceivedAmount");
                return false;
            }

            foreach (RetailCashDetail detail in detailList)
            {
                if (detail.PayTypeId.Equals("刷卡"))
                {
                    // A card amount above the 0.0001 tolerance needs a card number.
                    if (Math.Abs(detail.ReceivedAmount) >= 0.0001 && String.IsNullOrEmpty(detail.CardNo))
                    {
                        CommonTools.ShowWarning("请先输入卡号！");
                        this.Focus("CardNo");
                        return false;
                    }
                }
                else if (detail.PayTypeId.Equals("充值卡"))
                {
                    // The 0.0001 margin lets an amount equal to the balance pass despite float
                    // error.
                    if (detail.ReceivedAmount > (vo.vip == null ? 0 : vo.vip.MoneyNow) + 0.0001)
                    {
                        CommonTools.ShowWarning("充值卡余额不足，请重新输入！");
                        txtVipMoneyNow.Focus();
                        return false;
                    }
                }

                string field;
                string outMsg;
                // Each row's own Verify runs after the method-specific checks; its message is
                // shown and its field name is passed to Focus.
                if (!detail.Verify(out field, out outMsg))
                {
                    CommonTools.ShowWarning(outMsg);
                    this.Focus(field);
                    return false;
                }
            }

            // The deposit cap is checked again here, because rows may have been edited after the
            // handler clamped them.
            double depositpaymentAmount = detailList.SumThat(Detail =>
            {
                if (string.Equals("定金", Detail.PayTypeId))
                    return Detail.FactAmount;
                return 0;
            });
            double balance = vo.retailDeposit.Amount - vo.retailDeposit.MatchedAmount;    //可使用余额
            // For example, 200 usable and 250 counted on the deposit row fail here, even though
            // the row handler cuts excess as it is typed.
            if (depositpaymentAmount > balance)
            {
                CommonTools.ShowWarning("定金使用金额不能大于定金的剩余可用金额： [{0}] 元", balance);
                return false;
            }
            return true;
        }

        private void ScrapeZero()
        {
            // The strategy's rounding is kept as ScrapeAmount. For example, if 123.45 is rounded
            // to 123, the scrape is 0.45.
            double oldAmount = vo.Amount;
            // The strategy comes from PosScrapeManager; its ScrapeAmount returns the new amount
            // due, and its Name labels the box.
            IScrape sp = PosScrapeManager.Get();
            beScrapeType.Text = sp.Name;
            vo.Amount = sp.ScrapeAmount(vo.Amount);
            vo.ScrapeAmount = oldAmount - vo.Amount;
            // N2 shows two decimals with group separators, so 0.45 shows as 0.45.
            beScrapeZero.Text = string.Format("{0:N2}", vo.ScrapeAmount);
        }

        private void ScrapeZeroHand()
        {
            // The total before rounding is rebuilt from the current amount plus the earlier
            // scrape, so a manual scrape replaces the automatic one rather than adding to it.
            double totalAmount = vo.Amount + vo.ScrapeAmount;
            // The current scrape is passed by ref as the starting value for the keypad form.
            double scapeAmount = vo.ScrapeAmount;
            //弹出小键盘界面,录入抹零金额
            if (ScrapeZeroHandForm.HandScrape(totalAmount, ref scapeAmount))
            {
                beScrapeType.Text = "手工抹零";
                // For example, a total of 123.45 with a manual scrape of 3.45 leaves 120 due.
                vo.Amount = totalAmount - scapeAmount;
                vo.ScrapeAmount = scapeAmount;
                beScrapeZero.Text = string.Format("{0:N2}", vo.ScrapeAmount);
                // The rows are rebuilt because their amounts due were taken from the old
                // vo.Amount.
                InitUI();
            }
        }

        private void Sum()
        {
            var cashedAmount = detailList.SumThat(detail => detail.FactAmount);
            // For example, 70 cash plus 30 card shows 100 counted.
            txtCashedAmount.Text = BizMathUtil.Round(cashedAmount).ToString();
            // The unpaid figure may go negative when more is counted than is due.
            double leftAmount = vo.Amount - cashedAmount;
            txtLeftAmout.Text = BizMathUtil.Round(leftAmount).ToString();
            // The change shown counts only the cash row. Voucher change is kept on its own row.
            var dibsAmount = detailList.SumThat(detail => (detail.PayTypeId.Equals("现金")) ? detail.DibsAmount : 0);
            // For example, 100 handed over in cash against 70 left shows 30.
            txtDibsAmount.Text = BizMathUtil.Round(dibsAmount).ToString();
        }

        private bool Remove()
        {
            // Every row whose ReceivedAmount is exactly zero is dropped. A row with a tiny
            // non-zero float value stays.
            detailList.ForReverse(rcd =>
            {
                if (rcd.ReceivedAmount == 0)
                {
                    detailList.Remove(rcd);
                }
            });
            // The method always returns true, so the check in btnOK_Click never stops the close.
            return true;
        }

        #endregion

        /// <summary>
        /// BindingSource.EndEdit pushes pending editor values into the bound row. Only these six
        /// sources are committed here.
        /// </summary>
        private void EndEdit()
        {
            bsCashAmount.EndEdit();
            bsCashCoupon.EndEdit();
            bsCard.EndEdit();
            bsDeposit.EndEdit();
            bsIntegral.EndEdit();
            bsChongZhi.EndEdit();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //支票
            this.itemZhipiao1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The cheque rows are only revealed here; no code hides them again while the dialog is
            // open.
            this.itemZhipiao2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            //银行转账
            this.itemYinhang1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The bank transfer rows become visible and editable through bsYinHang.
            this.itemYinhang2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            //代金券
            this.itemCoupon1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.itemCoupon2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // All three voucher items appear together: amount, card number and the read-only
            // change box.
            this.itemCoupon3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void btnScrapeHand_Click(object sender, EventArgs e)
        {
            // The button is invisible from the designer, so this path runs only if it is made
            // visible elsewhere.
            ScrapeZeroHand();
        }
    }
}
