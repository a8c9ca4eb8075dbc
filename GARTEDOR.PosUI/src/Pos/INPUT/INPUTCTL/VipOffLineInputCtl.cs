/*
 * Floating entry box that looks up a VIP card in the offline cache and, when the card is valid,
 * makes it the current sale's member and reprices the sale lines. Enter runs GetVipByNo and then
 * checks the card. An unknown, not yet active or expired card posts a message and leaves the box
 * open. An accepted card updates the PosContext singleton's VO, applies its discount, posts
 * summary messages and closes. Escape, from the box, the panel or the control, and the close
 * button all close without changes through Remove, which detaches the control, raises
 * InputerClosed and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.CommonData;
using log4net;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class VipOffLineInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        #region 字段
        //输入框的句柄，用于主动关闭控件
        private InputerClosedHandler closedHandler;
        #endregion

        #region 构造函数
        public VipOffLineInputCtl()
        {
            InitializeComponent();
            // On the small monitor size the designer layout is shrunk to 370 by 65 with 9-point
            // Tahoma in two rows; this has to run after InitializeComponent, which creates these
            // controls and applies the large layout.
            if (GARTEDOR.CommonData.Global.MonitorSize == CommonData.Global.MonitorSizeType.SmallSize)
            {                
                this.labelEx4.Size = new Size(78, 30);
                this.labelEx4.Font = new Font("Tahoma", 9f);
                this.labelEx4.Location = new Point(14, 3);
                this.txtVIPNo.Size = new Size(160, 30);
                this.txtVIPNo.Font = new Font("Tahoma", 9f);
                this.txtVIPNo.Location = new Point(110, 3);
                this.btnClose.Size = new Size(80, 30);
                this.btnClose.Font = new Font("Tahoma", 9f);
                this.btnClose.Location = new Point(275, 3);
                this.labelEx1.Size = new Size(245, 30);
                this.labelEx1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
                this.labelEx1.Location = new Point(14, 33);
                this.panel1.Size = new Size(370, 65);
                this.Size = new Size(370, 65);
            }
        }

        #endregion

        #region 属性及成员函数
        private string VipNo
        {
            get{return txtVIPNo.Text;}
        }
        public bool FixedPostion
        {
            get { return true; }
        }
        GARTEDOR.MOD.Vip VIP_BAK = null;
        /// <summary>
        /// Copies the context's current vip into a new Vip and puts focus on the card box so typed
        /// or swiped input lands there; always reports success.
        /// </summary>
        public bool Init(PosContext ctx)
        {
            VIP_BAK = new GARTEDOR.MOD.Vip();
            VIP_BAK.Copy(ctx.VO.vip);
            txtVIPNo.Focus();
            return true;
        }

        /// <summary>
        /// Only close path: detaches from the retail form, notifies InputerClosed subscribers, then
        /// disposes this instance.
        /// </summary>
        public void Remove()
        {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            if (null != closedHandler) closedHandler(this);
            base.Dispose();
        }        
        #endregion

        #region 事件
      
        /// <summary>
        /// Compare-and-swap loop that retries until closedHandler was not replaced by another
        /// thread between the read and the swap.
        /// </summary>
        public event InputerClosedHandler InputerClosed
        {
            add
            {
                InputerClosedHandler expected;
                InputerClosedHandler actual = closedHandler;
                do
                {
                    expected = actual;
                    InputerClosedHandler combined = (InputerClosedHandler)Delegate.Combine(expected, value);
                    actual = System.Threading.Interlocked.CompareExchange(ref closedHandler, combined, expected);
                } while ((object)expected != (object)actual);
            }
            remove
            {
                InputerClosedHandler expected;
                InputerClosedHandler actual = closedHandler;
                do
                {
                    expected = actual;
                    InputerClosedHandler removed = (InputerClosedHandler)Delegate.Remove(expected, value);
                    actual = System.Threading.Interlocked.CompareExchange(ref closedHandler, removed, expected);
                } while ((object)expected != (object)actual);
            }
        }     

        private void txtVIPNo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    // Enter on an empty box is ignored and the control stays open.
                    if (string.IsNullOrEmpty(VipNo)) return;
                    GARTEDOR.MOD.Vip VIP = GetVipByNo(VipNo);
                    if (VIP == null)
                    {
                        // Unknown card: the text is selected so the next scan or typing replaces
                        // it, and the control stays open.
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "您刷的VIP卡号无效，请确认；";
                        txtVIPNo.SelectAll();                                                
                    }
                    else if (VIP.IsUsed != 1)
                    {
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "您刷的VIP卡尚未生效，请确认；";
                        // Inactive card (IsUsed other than 1): the shown VIP number and IsVip are
                        // reset from the vip already on the sale, so a member accepted earlier
                        // stays in effect.
                        Singleton<PosContext>.Instance.VO.VipNoOfV = Singleton<PosContext>.Instance.VO.vip.VipNo;
                        Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                    }
                    else
                    {
                        // Only cards with IsPermanent 0 are date-checked. A ToDate equal to
                        // Global.Now already counts as expired, and the early return keeps the
                        // control open like the other rejections.
                        if (VIP.IsPermanent == 0)
                        {
                            if (VIP.ToDate <= Global.Now)
                            {
                                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "该VIP卡已经失效，不能进行打折；";
                                Singleton<PosContext>.Instance.VO.VipNoOfV = Singleton<PosContext>.Instance.VO.vip.VipNo;
                                Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                                return;                        
                            }
                        }
                        // An accepted card replaces the sale's vip and its id, number and name
                        // fields before the lines are repriced.
                        Singleton<PosContext>.Instance.VO.vip = VIP;
                        Singleton<PosContext>.Instance.IsVip = true;
                        Singleton<PosContext>.Instance.VO.VipId = VIP.VipId;
                        Singleton<PosContext>.Instance.VO.VipNoOfV = VIP.VipNo;
                        Singleton<PosContext>.Instance.VO.VipNameOfV = VIP.VipName;
                        foreach (RetailDetail rl in Singleton<PosContext>.Instance.VO.retaildetaillist)
                        {
                            // Only lines flagged true in ModifyPriceDct are repriced, and always
                            // from OriginalSalePrice, so entering a card again does not stack
                            // discounts. For example, an original price of 100 with DiscountOfT
                            // 0.1 and Qty 3 gives SalePrice Round(100 × 0.9) = 90 and Amount 270.
                            if (Singleton<PosContext>.Instance.ModifyPriceDct[rl.DetailId])
                            {
                                rl.SalePrice = BizMathUtil.Round(rl.OriginalSalePrice * (1d - VIP.DiscountOfT));
                                rl.Amount = BizMathUtil.Round(rl.SalePrice * rl.Qty);
                                rl.VipNo = Singleton<PosContext>.Instance.VO.vip.VipNo;
                                // A per-line update message is posted only when the card's
                                // discount is nonzero.
                                if (VIP.DiscountOfT != 0) Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新：" + rl.GoodsNoOfG + "->商品价格；";
                            }
                        }
                        Singleton<PosContext>.Instance.MsgVO.CurrentMsg = "VIP消费";
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "VIP：" + VIP.VipNo;
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "累计积分：[" + VIP.CumulativeIntegral + "]，可用积分：[" + VIP.VipIntegral+"]；";                        
                        // Closes only after all updates and messages, so InputerClosed subscribers
                        // see the new member and prices.
                        Remove();
                    }
                    break;
                case Keys.Escape:
                    Remove();
                    break;
            }
        }

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void VipInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyData;
            switch (k)
            {
                case Keys.Escape:
                    Remove();
                    break;
            }
        }

        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys k = e.KeyData;
            switch (k)
            {
                case Keys.Escape:
                    Remove();
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Tries the card number first and then the inner number, both scoped to the logged-in
        /// company's ComId; returns null when neither matches.
        /// </summary>
        private GARTEDOR.MOD.Vip GetVipByNo(string vipNo)
        {
            GARTEDOR.MOD.Vip vipdata = null;
            vipdata = CacheForVIP.GetVipByVipNo(vipNo, Global.LoginInfo.CompInfo.ComId);
            if (vipdata == null)
                vipdata = CacheForVIP.GetVipByVipInnerNo(vipNo, Global.LoginInfo.CompInfo.ComId);
            return vipdata;
        }
    }

}
