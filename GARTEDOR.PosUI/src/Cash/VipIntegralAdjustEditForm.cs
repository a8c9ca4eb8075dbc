/*
 * Asks the cashier to confirm the money a member pays for missing points and writes the result
 * into a caller-supplied VipIntegralAdjust. ShowAddForSaleIntegral computes a suggested amount,
 * shows the private dialog and fills the record only when the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// VIP积分调整：退货时会员积分不够扣，由会员出钱购买所缺的积分
    /// </summary>
    public class VipIntegralAdjustEditForm : XtraForm
    {
        /// <summary>
        /// Editable amount field; its value is read back after the dialog closes but before the
        /// form is disposed.
        /// </summary>
        private readonly SpinEdit txtAmount = new SpinEdit();

        private VipIntegralAdjustEditForm(Vip vip, int integral, double amount)
        {
            this.Text = "购买积分";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(300, 120);
            LabelControl label = new LabelControl();
            label.AutoSize = true;
            label.Location = new Point(12, 12);
            label.Text = String.Format("VIP：{0} {1}\r\n购买积分：{2}", vip.VipNo, vip.VipName, integral);
            LabelControl lblAmount = new LabelControl();
            lblAmount.AutoSize = true;
            lblAmount.Location = new Point(12, 55);
            lblAmount.Text = "金额：";
            txtAmount.Location = new Point(90, 52);
            txtAmount.Size = new Size(190, 21);
            txtAmount.Value = (decimal)amount;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Location = new Point(120, 85);
            btnOK.DialogResult = DialogResult.OK;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(205, 85);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { label, lblAmount, txtAmount, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 新增一笔购买积分：金额默认按积分兑换现金比例（每元积分数）折算，收银员可改；确定后填入adjust
        /// </summary>
        public static bool ShowAddForSaleIntegral(IWin32Window owner, VipIntegralAdjust adjust, Vip vip, int integral, string shiftrecordId)
        {
            // Integral2cashRate is the number of points per unit of cash.
            int rate = Global.VipParamConfig.Integral2cashRate;
            // The cast to double avoids integer division: 250 points at rate 100 give 2.5 before
            // BizMathUtil.Round, not 2. A rate of 0 or below suggests an amount of 0.
            double amount = rate > 0 ? BizMathUtil.Round((double)integral / rate) : 0;
            using (VipIntegralAdjustEditForm form = new VipIntegralAdjustEditForm(vip, integral, amount))
            {
                // On cancel, adjust is left untouched.
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                adjust.VipId = vip.VipId;
                adjust.Integral = integral;
                // The stored amount is the cashier's possibly edited value, not the suggested one.
                adjust.Amount = (double)form.txtAmount.Value;
                adjust.ShiftrecordId = shiftrecordId;
                return true;
            }
        }
    }
}
