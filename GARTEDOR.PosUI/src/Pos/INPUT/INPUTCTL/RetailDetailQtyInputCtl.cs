/*
 * Floats a small quantity editor over the checkout form for the focused detail line. Init fills it
 * from the current detail and reports whether there is one. Enter validates the quantity and
 * writes it back, while Esc or the close button discards it. Every exit goes through Remove, which
 * detaches the control, notifies listeners and disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    /// <summary>
    /// 修改当前明细数量的浮动输入框（离线），回车确定、Esc 关闭
    /// </summary>
    public class RetailDetailQtyInputCtl : XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
        private readonly LabelEx lblGoodsNo = new LabelEx();
        private readonly TextEditEx txtQty = new TextEditEx();

        public RetailDetailQtyInputCtl()
        {
            Size = new Size(540, 94);
            PanelControl panel = new PanelControl();
            panel.Dock = DockStyle.Fill;
            Font font = new Font("宋体", 14.25F);
            LabelEx lblGoods = new LabelEx();
            lblGoods.Font = font;
            lblGoods.Text = "商品编号：";
            lblGoods.SetBounds(3, 12, 107, 27);
            lblGoodsNo.Font = font;
            lblGoodsNo.SetBounds(109, 12, 274, 27);
            LabelEx lblQty = new LabelEx();
            lblQty.Font = font;
            lblQty.Text = "数量：";
            lblQty.SetBounds(42, 45, 66, 27);
            txtQty.SetBounds(108, 46, 119, 28);
            txtQty.KeyDown += new KeyEventHandler(txtQty_KeyDown);
            LabelEx lblCue = new LabelEx();
            lblCue.Font = new Font("Tahoma", 10.5F, FontStyle.Bold);
            lblCue.Text = "输入数量后，敲回车键确定输入。";
            lblCue.TextAlign = ContentAlignment.MiddleRight;
            lblCue.SetBounds(263, 44, 258, 30);
            ButtonEx btnClose = new ButtonEx();
            btnClose.Text = "关闭(Esc)";
            btnClose.SetBounds(406, 12, 83, 29);
            btnClose.Click += delegate { Remove(); };
            panel.Controls.AddRange(new Control[] { lblGoods, lblGoodsNo, lblQty, txtQty, lblCue, btnClose });
            Controls.Add(panel);
        }

        /// <summary>
        /// Returns false when no detail line is focused and leaves the editor unfilled.
        /// </summary>
        public bool Init(PosContext ctx)
        {
            RetailDetail current = ctx.RetailPosForm.RetailDetailView.CurrentDetail;
            if (current == null) return false;
            lblGoodsNo.Text = current.GoodsNoOfG;
            txtQty.Text = current.Qty.ToString();
            // The text is selected so the first keystroke replaces the old quantity.
            txtQty.SelectAll();
            return true;
        }

        #region IPosFloatingControl 成员

        public bool FixedPostion
        {
            get { return true; }
        }

        #endregion

        #region IPosInfoInputer 成员

        public event InputerClosedHandler InputerClosed;

        public void Remove()
        {
            // The control is first detached from the checkout form, then InputerClosed is raised
            // while the control is still alive, and it is disposed last.
            FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
            if (InputerClosed != null) InputerClosed(this);
            this.Dispose();
        }

        #endregion

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Enter or Ctrl+Escape match neither case.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    int qty;
                    // The trimmed text must be a whole number above 0: " 3 " gives 3, while "0",
                    // "-1", "2.5" and an empty box are refused.
                    if (!int.TryParse(txtQty.Text.Trim(), out qty) || qty <= 0)
                    {
                        // The refusal is queued as a message, and the editor stays open with its
                        // text selected.
                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "数量必须是大于0的整数";
                        txtQty.SelectAll();
                        return;
                    }
                    // The line is looked up again from the context at confirmation time; the
                    // detail read in Init is not kept.
                    Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.CurrentDetail.Qty = qty;
                    this.Remove();
                    break;
                case Keys.Escape:
                    // Escape closes without changing the quantity.
                    this.Remove();
                    break;
            }
        }
    }
}
