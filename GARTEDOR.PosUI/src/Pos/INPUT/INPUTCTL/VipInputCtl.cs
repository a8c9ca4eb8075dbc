/*
 * A floating panel where the cashier enters a VIP card number, and a password if the card has one,
 * to attach that VIP to the current sale. Enter in the card box runs OK. OK looks the card up and
 * checks that it is active, unexpired and under its use limit. It then either passes the card to
 * the password box or calls SetVip. SetVip writes the VIP into the shared PosContext, reprices
 * eligible lines, queues messages and closes the panel. The only state carried between the two
 * steps is currentvip. Every exit path ends in Remove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL {
    public class VipInputCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl {
        private InputerClosedHandler closedHandler;

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraEditors.CheckEdit chkIsIntegral;
        private GARTEDOR.UtilityControls.ButtonEx buttonEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtPassword;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;

        private Vip VIP_BAK = null;
        private Vip currentvip = null;

        private System.ComponentModel.IContainer components = null;

        public VipInputCtl() {
            InitializeComponent();

            #region 17寸屏
            // On the 17-inch single-monitor layout only the card label, card box, close button and
            // hint label are moved and shrunk into a 370x65 panel. The password box, checkbox and
            // OK button keep the positions set in InitializeComponent.
            if(Global.MonitorSize == Global.MonitorSizeType.SINGLE_17) {
                labelEx4.Size = new Size(78, 30);
                labelEx4.Font = new Font("Tahoma", 9f);
                labelEx4.Location = new Point(14, 3);

                txtVIPNo.Size = new Size(160, 30);
                txtVIPNo.Font = new Font("Tahoma", 9f);
                txtVIPNo.Location = new Point(110, 3);

                btnClose.Size = new Size(80, 30);
                btnClose.Font = new Font("Tahoma", 9f);
                btnClose.Location = new Point(275, 3);

                labelEx1.Size = new Size(245, 30);
                labelEx1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
                labelEx1.Location = new Point(14, 33);

                panel1.Size = new Size(370, 65);
                base.Size = new Size(370, 65);
            }
            #endregion
        }

        /// <summary>
        /// VIPNo
        /// </summary>
        private string VipNo {
            get {
                return this.txtVIPNo.Text;
            }
        }

        #region IPosInfoInputer 成员

        /// <summary>
        /// Copies the sale's current VIP into VIP_BAK, then focuses the card box. The integral
        /// checkbox is shown and editable only when the VIP parameters allow changing it. When
        /// hidden it stays checked as set in InitializeComponent, so SetVip then records
        /// IsVipIntegral as 1. Always returns true.
        /// </summary>
        public bool Init(PosContext ctx) {
            VIP_BAK = new Vip();
            VIP_BAK.Copy(ctx.VO.vip);

            this.txtVIPNo.Focus();

            this.chkIsIntegral.Properties.ReadOnly = !Global.VipParamConfig.AllowModifyIntegralOrNotBool;
            if(Global.VipParamConfig.AllowModifyIntegralOrNotBool) {
                this.chkIsIntegral.ToolTip = "本次购买VIP是否积分？选中，积分；不选，则不积分。";
                this.chkIsIntegral.Visible = true;
            } else {
                this.chkIsIntegral.ToolTip = "不能修改该选项，需要在后台VIP参数中进行设置。";
                this.chkIsIntegral.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// The control is first taken off the retail form's floating layer, then listeners are told
        /// it closed, and only then is it disposed, so handlers still see a live control.
        /// </summary>
        public void Remove() {
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);

            if(closedHandler != null)
                closedHandler(this);

            base.Dispose();
        }

        /// <summary>
        /// Handlers are added and removed in a compare-and-swap loop. The new delegate is built
        /// from the value read, and the write succeeds only if closedHandler has not changed
        /// meanwhile; otherwise the loop rereads and retries.
        /// </summary>
        public event InputerClosedHandler InputerClosed {
            add {
                InputerClosedHandler oldHandler;
                InputerClosedHandler newHandler;
                do {
                    oldHandler = closedHandler;
                    newHandler = (InputerClosedHandler)Delegate.Combine(oldHandler, value);
                } while(System.Threading.Interlocked.CompareExchange(ref closedHandler, newHandler, oldHandler) != oldHandler);
            }
            remove {
                InputerClosedHandler oldHandler;
                InputerClosedHandler newHandler;
                do {
                    oldHandler = closedHandler;
                    newHandler = (InputerClosedHandler)Delegate.Remove(oldHandler, value);
                } while(System.Threading.Interlocked.CompareExchange(ref closedHandler, newHandler, oldHandler) != oldHandler);
            }
        }
        #endregion

        private void txtVIPNo_KeyDown(object sender, KeyEventArgs e) {
            switch(e.KeyData) {
                case Keys.Enter:
                    this.OK();

                    break;

                case Keys.Escape:
                    this.Remove();

                    break;
            }
        }
        
        private void txtPassword_KeyDown(object sender, KeyEventArgs e) {
            switch(e.KeyData) {
                case Keys.Enter:
                    // Enter does nothing until OK has found a password-protected card and stored
                    // it in currentvip. A wrong password queues a message and recomputes IsVip
                    // from the VIP the sale already holds, which stays in place.
                    if(this.currentvip == null) return;

                        if (currentvip.PassWord == this.txtPassword.Text)
                        SetVip(currentvip);
                        else
                        {
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "请输入正确的密码；";
                            Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                        }
                    break;

                case Keys.Escape:
                    this.Remove();

                    break;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside the quoted literals of the proxy
        /// filter strings; O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value) {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// An empty card box is ignored. The do-while(false) lets each failed check queue its
        /// message and break out, skipping both the password step and SetVip.
        /// </summary>
        private void OK() {
            if(string.IsNullOrEmpty(VipNo)) return;

            do {
                Vip vip = GetVipByNo(VipNo);

                // If no card matches and mobile entry is allowed, the input is tried as a mobile
                // number. Only exactly one match is accepted; zero or several fall through as an
                // invalid card.
                if(vip == null && Global.VipParamConfig.CanInputMobibleBool) {
                    VipList vipl = VipProxy.SelectWith(" v.mobile = '" + SqlText(VipNo) + "'");

                    if(vipl.Count == 1) {
                        vip = vipl[0];
                    }
                }

                if(vip == null) {
                    Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "您刷的VIP卡号无效，请确认；";

                    txtVIPNo.SelectAll();
                    break;
                }

                // Any IsUsed other than 1 rejects the card. The previous VIP's number is copied
                // back into VipNoOfV so the sale keeps showing it.
                if(vip.IsUsed != 1) {
                    Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "您刷的VIP卡尚未生效，请确认；";

                    Singleton<PosContext>.Instance.VO.VipNoOfV = Singleton<PosContext>.Instance.VO.vip.VipNo;
                    Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                    break;
                }

                // Permanent cards skip the date check; others fail once ToDate is at or before
                // Global.Now.
                if(vip.IsPermanent == 0) {
                    if(vip.ToDate <= Global.Now) {
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "该VIP卡已经失效，不能进行打折；";

                        Singleton<PosContext>.Instance.VO.VipNoOfV = Singleton<PosContext>.Instance.VO.vip.VipNo;
                        Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                        return;
                    }
                }

                // Counts this VIP's bills with io_mode -1, excluding state CC. With UseTimesOfT 5
                // the card passes while num is 0 to 4 and fails at 5; a limit of 0 always fails.
                int num = StoIoProxy.Count(" vip_id = '" + SqlText(vip.VipId) + "' and bill_state_flag <> 'CC' and io_mode = -1");

                if(num >= vip.UseTimesOfT) {
                    Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("该VIP卡使用次数已经超过系统设定的{0}次；", num);

                    Singleton<PosContext>.Instance.VO.VipNoOfV = Singleton<PosContext>.Instance.VO.vip.VipNo;
                    Singleton<PosContext>.Instance.IsVip = !string.IsNullOrEmpty(Singleton<PosContext>.Instance.VO.vip.VipNo);
                    break;
                }

                // 如果有密码要求model
                if(!string.IsNullOrEmpty(vip.PassWord)) {
                    // A password-protected card is parked here and focus moves to the password
                    // box. SetVip then runs from txtPassword_KeyDown once the password matches.
                    currentvip = vip;
                    this.txtPassword.Focus();
                    return;
                }

                SetVip(vip);
            } while(false);
        }

        /// <summary>
        /// Sets the sale's vip, IsVip, id, number, name, and the integral flag taken from the
        /// checkbox. It then reprices lines, queues messages, links a recommender and closes the
        /// panel.
        /// </summary>
        private void SetVip(Vip vip)
        {
            Singleton<PosContext>.Instance.VO.vip = vip;

            Singleton<PosContext>.Instance.IsVip = true;

            Singleton<PosContext>.Instance.VO.VipId = vip.VipId;
            Singleton<PosContext>.Instance.VO.VipNoOfV = vip.VipNo;
            Singleton<PosContext>.Instance.VO.VipNameOfV = vip.VipName;
            Singleton<PosContext>.Instance.VO.IsVipIntegral = this.chkIsIntegral.Checked ? 1 : 0;

            // ModifyPriceDct is indexed by each line's DetailId. A true entry selects the line for
            // repricing from warehouse, VIP type, discount, goods number, bill date and quantity;
            // other lines keep their price.
            foreach(RetailDetail detail in Singleton<PosContext>.Instance.VO.retaildetaillist) {
                // 如果该明细之前不是手工修改价格
                if(Singleton<PosContext>.Instance.ModifyPriceDct[detail.DetailId]) {
                    RetailPrice rp = GoodsPriceManager.GetRetailPrice(
                            Singleton<PosContext>.Instance.VO.StoIo.WarehouseId
                            , Singleton<PosContext>.Instance.VO.vip.VipTypeId
                            , Singleton<PosContext>.Instance.VO.vip.DiscountOfT
                            , detail.GoodsNoOfG
                            , Singleton<PosContext>.Instance.VO.StoIo.BillDate
                            , detail.Qty
                        );

                    // Amount is computed from the already rounded price times quantity.
                    detail.SalePrice = BizMathUtil.Round(rp.Price);
                    detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
                    detail.VipNo = Singleton<PosContext>.Instance.VO.vip.VipNo;

                    // A note is queued only when the new price is not the original one.
                    if(!rp.IsOrgPrice)
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新：" + detail.GoodsNoOfG + "->" + rp.Msg + "；";
                }
            }

            // 处理提示
            Singleton<PosContext>.Instance.MsgVO.CurrentMsg = "VIP消费";
            string msg = "";
            msg = "VIP：" + vip.VipNo;

            msg += "\r\n累计积分：[" + vip.CumulativeIntegral + "]，可用积分：[" + vip.VipIntegral + "]；";

            // The balance line is shown only for a non-zero MoneyNow, with two decimals.
            if(vip.MoneyNow != 0) {
                msg += "\r\n" + string.Format("卡内余额：{0:n2}", vip.MoneyNow);
            }

            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = msg;

            // 如果vip卡号存在，且可以考虑开启推荐，则也获取该推荐人的信息，并设置其VIPID;
            if(!string.IsNullOrEmpty(vip.Recommender) && Global.VipParamConfig.IsUseRecommedType) {
                // A recommender is linked only when this VIP has no non-cancelled bill yet, so the
                // current sale is the first. If the recommender number finds no VIP,
                // RecommenderVIP becomes an empty Vip. Lookup errors are caught and queued as a
                // message, so the method still reaches Remove.
                try {
                    Vip recvip = VipProxy.GetWith(vip.Recommender);
                    if(recvip != null) {
                        // 当且仅当该VIP是第一张单据（为响应消费积分设置）
                        int num = StoIoProxy.Count(string.Format(" vip_id = '{0}' and  bill_state_flag <> 'CC'",SqlText(vip.VipId)));
                        if(num == 0) {
                            Singleton<PosContext>.Instance.VO.RvipId = recvip.VipId;
                            Singleton<PosContext>.Instance.VO.RecommenderVIP = recvip;
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "推荐人也能同时获取本单消费所得积分；";
                        }
                    } else
                        Singleton<PosContext>.Instance.VO.RecommenderVIP = new Vip();
                } catch(Exception e) {
                    Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("获取推荐人VIP资料出错。\r\n{0}",e);
                }
            }

            this.Remove();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Remove();
        }

        private void VipInputCtl_KeyDown(object sender, KeyEventArgs e) {
            switch(e.KeyData) {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            switch(e.KeyData) {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }

        /// <summary>
        /// Looks the input up as the external card number for the logged-in company, then as the
        /// internal card number. Returns null when both fail.
        /// </summary>
        private Vip GetVipByNo(string vipNo) {
            Vip vip = null;
            vip = VipProxy.GetWithByVipNoAndCompanyId(vipNo, Global.LoginInfo.CompInfo.ComId);
            // 如果外部卡号获取不到，则用内部卡号获取
            if(vip == null)
                vip = VipProxy.GetWithByVipInnerNoAndCompanyId(vipNo, Global.LoginInfo.CompInfo.ComId);

            return vip;
        }

        private void buttonEx1_Click(object sender,EventArgs e) {
            OK();
        }

        public bool FixedPostion {
            get { return true; }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.chkIsIntegral = new DevExpress.XtraEditors.CheckEdit();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVIPNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtPassword = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.labelEx2);
            this.panel1.Controls.Add(this.buttonEx1);
            this.panel1.Controls.Add(this.chkIsIntegral);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.txtVIPNo);
            this.panel1.Controls.Add(this.labelEx4);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 187);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = default(GARTEDOR.UtilityControls.ButtonEx.ButtonActionType);
            this.buttonEx1.Location = new System.Drawing.Point(448, 19);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(97, 34);
            this.buttonEx1.TabIndex = 6;
            this.buttonEx1.Text = "确定";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // chkIsIntegral
            // 
            this.chkIsIntegral.EditValue = true;
            this.chkIsIntegral.Location = new System.Drawing.Point(152, 101);
            this.chkIsIntegral.Name = "chkIsIntegral";
            this.chkIsIntegral.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.chkIsIntegral.Properties.Appearance.Options.UseFont = true;
            this.chkIsIntegral.Properties.Caption = "本次购买积分";
            this.chkIsIntegral.Size = new System.Drawing.Size(159, 28);
            this.chkIsIntegral.TabIndex = 5;
            this.chkIsIntegral.ToolTip = "设置本次消费是否积分，后台参数可设置【是否允许修改】";
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(5, 132);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(475, 35);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "输入卡号后，敲回车键确定输入。（如设置了密码，需输入密码）";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVIPNo
            // 
            this.txtVIPNo.Location = new System.Drawing.Point(154, 16);
            this.txtVIPNo.Name = "txtVIPNo";
            this.txtVIPNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVIPNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVIPNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVIPNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPNo.Properties.Appearance.Options.UseFont = true;
            this.txtVIPNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVIPNo.ReadOnly = false;
            this.txtVIPNo.Size = new System.Drawing.Size(253, 29);
            this.txtVIPNo.TabIndex = 0;
            this.txtVIPNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVIPNo_KeyDown);
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(19, 16);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(136, 34);
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = default(GARTEDOR.UtilityControls.ButtonEx.ButtonActionType);
            this.btnClose.Location = new System.Drawing.Point(448, 59);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 34);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(154, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(253, 29);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(19, 64);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(136, 34);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "密码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VipInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "VipInputCtl";
            this.Size = new System.Drawing.Size(569, 187);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VipInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
