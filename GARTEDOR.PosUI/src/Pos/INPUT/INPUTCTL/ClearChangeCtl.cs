/*
 * A floating point-of-sale panel takes an amount to knock off the receipt (抹零), shows the amount
 * due read-only, and on Enter spreads that amount over the receipt lines by lowering their unit
 * prices. Init fills the display from the passed context and puts focus on the spin editor. Both
 * editors send keys to one handler; Enter runs ClearChange and then Remove, while Esc and the
 * close button run Remove alone. ClearChange works on the shared Singleton<PosContext> receipt
 * lines and message object, keeping each line's unit discount in a per-instance dictionary keyed
 * by DetailId.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.RPC;
using DevExpress.XtraEditors.Mask;
namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    /// <summary>
    ///  抹零控件
    /// </summary>
    public class ClearChangeCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        /// <summary>
        /// Owns bsDetail, which the designer creates with this container, so Dispose releases it
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private BindingSource bsDetail;
        private UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraEditors.SpinEdit spinChange;
        private UtilityControls.LabelEx labelEx3;
        private GARTEDOR.MOD.RetailDetail detail = new GARTEDOR.MOD.RetailDetail();
        /// <summary>
        /// 优惠明细字典
        /// </summary>
        private Dictionary<string, Double> changeDic = new Dictionary<string, double>();

        /// <summary>
        /// Reports to the floating host that this panel has a fixed position.
        /// </summary>
        public bool FixedPostion
        {
            get { return true; }
        }

        public ClearChangeCtl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public bool Init(PosContext ctx)
        {

            // Shown in the current culture's currency format with two decimals; the field is
            // read-only, so this is display only.
            textEditEx1.Text = ctx.VO.StoIo.Amount.ToString("c2");

            spinChange.Focus();
            return true;
        }

        /// <summary>
        /// Backing delegate for InputerClosed; it is null while no one is subscribed, which is why
        /// Remove checks it before invoking.
        /// </summary>
        InputerClosedHandler closedHandler;


        /// <summary>
        /// 控件关闭事件处理
        /// </summary>
        public event InputerClosedHandler InputerClosed
        {
            // Lock-free subscribe: retries whenever another thread replaced closedHandler between the read
            // and the CompareExchange swap.
            add
            {
                InputerClosedHandler handler = closedHandler;
                InputerClosedHandler comparand;
                do
                {
                    comparand = handler;
                    InputerClosedHandler combined = (InputerClosedHandler)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref closedHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                // Same retry loop as add; Delegate.Remove gives null once the last handler is
                // gone.
                InputerClosedHandler handler = closedHandler;
                InputerClosedHandler comparand;
                do
                {
                    comparand = handler;
                    InputerClosedHandler remaining = (InputerClosedHandler)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<InputerClosedHandler>(ref closedHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }

        /// <summary>
        /// 移除控件
        /// </summary>
        public void Remove()
        {
            // Order: detach from the floating host, notify subscribers while the control is still
            // alive, then dispose.
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);

            if (this.closedHandler != null)
            {
                closedHandler(this);
            }

            this.Dispose();
        }

        /// <summary>
        /// 文本框键盘事件处理
        /// </summary>
        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                //按Enter键确认抹零并关闭
                case Keys.Enter:
                    labelEx1.Focus();
                    // Spreads the discount over the lines first; Remove then runs whether or not a
                    // leftover remained.
                    ClearChange((double)spinChange.Value);
                    Remove();
                    break;
                //按Esc键关闭当前页面
                case Keys.Escape:
                    Remove();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// Expects a nonzero receipt amount because every line's share divides by it. The share is
        /// weighted by unit price, not by line total, so lines with Qty above one make the sum
        /// drift from change; the remainder step catches this. Example: change 1.00 over lines
        /// priced 1.00 with Qty 2 and Qty 1 (amount 3.00) gives 0.33 each, removes 0.99 in total,
        /// and leaves 0.01. Calling it a second time lowers prices again.
        /// </summary>
        public void ClearChange(double change)
        {
            Double clearChange = 0;//明细实际优惠
            Double amount = Singleton<PosContext>.Instance.VO.Amount;//小票金额
            foreach (RetailDetail item in Singleton<PosContext>.Instance.VO.retaildetaillist)
            {
                // Per-unit share by price, rounded to cents. Example: change 1.00 over three lines
                // priced 1.00 each (amount 3.00) gives 0.33 each.
                Double d = Math.Round(change * item.SalePrice / amount, 2);//明细的优惠计算
                // The indexer overwrites any entry left from an earlier call, so values never
                // build up across calls. Lines that share a DetailId end up with the last one's
                // share.
                changeDic[item.DetailId] = d;
                // Unit discount times quantity is what the line actually loses; three lines of
                // 0.33 total 0.99.
                clearChange += d * item.Qty;
            }
            // Rounding remainder, which can be negative; in the example it is 0.01.
            Double left = Math.Round(change - clearChange, 2);
            bool flag = false;
            // Because left is already rounded to cents, this is true for any remainder of at least
            // one cent.
            if (Math.Abs(left) >= 0.01)
            {
                /*如果数量为一的话，明细优惠加上剩余即可*/
                foreach (RetailDetail item in Singleton<PosContext>.Instance.VO.retaildetaillist)
                {
                    // Only a quantity-one line can absorb the remainder exactly, since the change
                    // is to unit price and would be multiplied by Qty. Only the first such line
                    // takes it.
                    if (item.Qty == 1.0)
                    {
                        // A negative left lowers this line's discount, so its price drops by less
                        // than its proportional share.
                        changeDic[item.DetailId] += left;
                        flag = true;
                        break;
                    }
                }
            }
            //扣除优惠
            foreach (RetailDetail item in Singleton<PosContext>.Instance.VO.retaildetaillist)
            {
                // Reduces unit price, so each line's total drops by its discount times Qty.
                item.SalePrice -= changeDic[item.DetailId];
            }
            // No quantity-one line, so the remainder stays unapplied and a warning is queued
            // instead.
            if (!flag&&Math.Abs(left) > 0.001)
            {
                // The queued message shows the unapplied amount. It advises keeping items with the
                // same code as separate lines, which yields quantity-one lines that can absorb the
                // remainder.
                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "优惠存在" + left.ToString("C2") + "未处理，请在后台设置同编号商品不合并显示即可解决该问题。";
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Tab order starts at spinChange. The amount box is read-only and skipped by Tab, and both
        /// editors route KeyDown to txtEmp_KeyDown, so Enter and Esc work whichever one has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.spinChange = new DevExpress.XtraEditors.SpinEdit();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Controls.Add(this.labelEx2);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.textEditEx1);
            this.panel1.Controls.Add(this.spinChange);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 107);
            this.panel1.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(15, 60);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(77, 28);
            this.labelEx3.TabIndex = 12;
            this.labelEx3.Text = "优惠：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(15, 17);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(77, 28);
            this.labelEx2.TabIndex = 11;
            this.labelEx2.Text = "应收：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(261, 60);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(159, 35);
            this.labelEx1.TabIndex = 9;
            this.labelEx1.Text = "敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Report;
            this.btnClose.Location = new System.Drawing.Point(323, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 34);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // textEditEx1
            // 
            this.textEditEx1.Location = new System.Drawing.Point(98, 17);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseFont = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(139, 28);
            this.textEditEx1.TabIndex = 1;
            this.textEditEx1.TabStop = false;
            this.textEditEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmp_KeyDown);
            // 
            // spinChange
            // 
            this.spinChange.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinChange.Location = new System.Drawing.Point(98, 60);
            this.spinChange.Name = "spinChange";
            this.spinChange.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinChange.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.spinChange.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.spinChange.Properties.Appearance.Options.UseBackColor = true;
            this.spinChange.Properties.Appearance.Options.UseFont = true;
            this.spinChange.Properties.Appearance.Options.UseForeColor = true;
            this.spinChange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinChange.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinChange.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinChange.Size = new System.Drawing.Size(139, 28);
            this.spinChange.TabIndex = 0;
            this.spinChange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmp_KeyDown);
            // 
            // bsDetail
            // 
            this.bsDetail.DataSource = typeof(GARTEDOR.MOD.RetailDetail);
            // 
            // ClearChangeCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ClearChangeCtl";
            this.Size = new System.Drawing.Size(444, 107);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
