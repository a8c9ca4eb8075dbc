/*
 * Shows a floating POS panel that takes a whole-order discount as a percentage, turns it into a
 * fraction, checks it against the cashier's maximum privilege in normal discount mode, and writes
 * it to the order and every detail line. Init loads the current rate into the spin editor, and
 * Enter in the editor commits it. Escape, the close button and a successful commit all end in
 * Remove, which detaches the panel, raises InputerClosed and disposes it. State is shared through
 * Singleton<PosContext>.Instance: its VO, its MsgVO message queue and its discount flags.
 */
namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC.OffLine;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    public class OffLineCuteRateInputCtl : XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        private InputerClosedHandler closedHandler;
        private PanelControl panel1;
        private SpinEditEx txtCuteRate;
        private LabelEx labelEx6;
        private ButtonEx btnClose;
        private LabelEx labelEx1;
        /// <summary>
        /// Always returns true for IPosFloatingControl callers.
        /// </summary>
        public bool FixedPostion
        {
            get
            {
                return true;
            }
        }
        private IContainer components = null;
        public OffLineCuteRateInputCtl()
        {
            this.InitializeComponent();
            // Only the seven_twenty_four monitor size shrinks the designer layout, from 472x82 to
            // 370x65 with 9pt Tahoma; other sizes keep the designer values.
            if (GARTEDOR.CommonData.Global.MonitorSize == GARTEDOR.CommonData.Global.MonitorSizeType.seven_twenty_four)
            {
                this.labelEx6.Size = new System.Drawing.Size(78, 30);
                this.labelEx6.Font = new System.Drawing.Font("Tahoma", 9F);
                this.labelEx6.Location = new System.Drawing.Point(14, 3);

                this.txtCuteRate.Font = new System.Drawing.Font("Tahoma", 9F);
                this.txtCuteRate.Location = new System.Drawing.Point(110, 3);

                this.btnClose.Size = new System.Drawing.Size(80, 30);
                this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
                this.btnClose.Location = new System.Drawing.Point(275, 3);

                this.labelEx1.Size = new System.Drawing.Size(245, 30);
                this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold); ;
                this.labelEx1.Location = new System.Drawing.Point(14, 33);

                this.panel1.Size = new System.Drawing.Size(370, 65);
                this.Size = new System.Drawing.Size(370, 65);
            }
        }
        /// <summary>
        /// Converts between the editor's decimal and a double. It holds the typed percentage until
        /// the Enter handler divides it by 100.
        /// </summary>
        private double CuteRate
        {
            get
            {
                return (double)this.txtCuteRate.Value;
            }
            set
            {
                this.txtCuteRate.Value = (decimal)value;
            }
        }

        public bool Init(PosContext ctx)
        {
            // The context stores a fraction, so it is scaled for display: 0.85 shows as 85,
            // formatted "85 %". Init always returns true.
            this.txtCuteRate.Value = (decimal)ctx.VO.CuteRate * 100;
            return true;
        }

        public void Remove()
        {
            // The helper removal and the closed notification both run before Dispose, so
            // subscribers still receive a live control.
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            if (this.closedHandler != null)
                this.closedHandler(this);
            this.Dispose();
        }

        /// <summary>
        /// Lock-free compare-and-swap loop: if another thread replaced closedHandler between the
        /// read and the exchange, the loop retries with the new value, so no concurrent
        /// subscription is lost.
        /// </summary>
        public event InputerClosedHandler InputerClosed
        {
            add
            {
                InputerClosedHandler expected;
                InputerClosedHandler actual = this.closedHandler;
                do
                {
                    expected = actual;
                    InputerClosedHandler combined = (InputerClosedHandler)System.Delegate.Combine(expected, value);
                    actual = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref this.closedHandler, combined, expected);
                }
                while (actual != expected);
            }
            remove
            {
                InputerClosedHandler expected;
                InputerClosedHandler actual = this.closedHandler;
                do
                {
                    expected = actual;
                    InputerClosedHandler removed = (InputerClosedHandler)System.Delegate.Remove(expected, value);
                    actual = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref this.closedHandler, removed, expected);
                }
                while (actual != expected);
            }
        }

        private void txtCuteRate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        // A zero entry returns without committing or closing. Values outside
                        // 0..100 also break out early, leaving the panel open; the editor's
                        // MaxValue of 100 caps entry as well.
                        if (this.CuteRate == 0.0)
                            return;
                        if (this.CuteRate > 100.0 || this.CuteRate < 0.0)
                            break;
                        // Percent becomes a fraction here: 85 becomes 0.85, and every later check
                        // and write uses that fraction.
                        this.CuteRate = this.CuteRate = this.CuteRate / 100.0;
                        //如果是折扣率，判断该店员是否顶替了商品的折扣权限（优惠商品折扣为0）
                        if (Singleton<PosContext>.Instance.IsDiscount && !Singleton<PosContext>.Instance.IsSpeDiscount)
                        {
                            // The privilege limit is checked only when IsDiscount is set and
                            // IsSpeDiscount is not. The fraction is compared with MaxQX, so
                            // entering 85 tests 0.85 > MaxQX.
                            double MaxQX = Privilege.Instance.PosMaxDiscount(CacheForUserPosActionsList.SelectByUserId(Global.User.EmpId));
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "最高权限" + MaxQX;//单行提示记录
                            if (this.CuteRate > MaxQX)
                            {
                                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于您权限的最大权限：{0}；", MaxQX);
                                // On rejection the editor is reset to 0 and its text selected so
                                // the cashier can retype, and the panel stays open.
                                this.CuteRate = 0;
                                this.txtCuteRate.SelectAll();
                                break;
                            }
                        }

                        // The commit writes the same fraction to the order and to each detail
                        // line's Discount, queues one message per line, then closes.
                        Singleton<PosContext>.Instance.VO.CuteRate = this.CuteRate;
                        //遍历更新操作商品
                        foreach (RetailDetail tmpReDe in Singleton<PosContext>.Instance.VO.retaildetaillist)
                        {
                            tmpReDe.Discount = this.CuteRate;
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新商品折扣：[" + tmpReDe.GoodsNoOfG + "]";
                        }
                        this.Remove();
                        break;
                    }
                case Keys.Escape:
                    {
                        // Escape closes without changing any rate.
                        this.Remove();
                        break;
                    }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Escape handlers on the panel and on the control itself close the panel when key events
        /// reach them rather than the editor.
        /// </summary>
        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
                default:
                    break;
            }
        }

        private void CuteRateInputCtl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.Remove();
                    break;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is initialised to null and InitializeComponent never assigns it, so only
            // the base disposal does work here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the editor's display format adds " %", its MaxValue is 100, and the key
        /// and click handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtCuteRate = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuteRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtCuteRate);
            this.panel1.Controls.Add(this.labelEx6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 82);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(13, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(263, 30);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "输入整单折扣后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Normal;
            this.btnClose.Location = new System.Drawing.Point(333, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtCuteRate
            // 
            this.txtCuteRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuteRate.Location = new System.Drawing.Point(144, 11);
            this.txtCuteRate.Name = "txtCuteRate";
            this.txtCuteRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCuteRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCuteRate.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCuteRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtCuteRate.Properties.Appearance.Options.UseFont = true;
            this.txtCuteRate.Properties.Appearance.Options.UseForeColor = true;
            this.txtCuteRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCuteRate.Properties.DisplayFormat.FormatString = "{0:0.##} %";
            this.txtCuteRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCuteRate.Properties.EditFormat.FormatString = "{0:0.##}";
            this.txtCuteRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCuteRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCuteRate.ReadOnly = false;
            this.txtCuteRate.Size = new System.Drawing.Size(132, 28);
            this.txtCuteRate.TabIndex = 0;
            this.txtCuteRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuteRate_KeyDown);
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx6.Location = new System.Drawing.Point(28, 11);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(116, 28);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "整单折扣：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CuteRateInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "CuteRateInputCtl";
            this.Size = new System.Drawing.Size(472, 82);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CuteRateInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCuteRate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
