/*
 * Shows a floating cue with the current goods, its unit price and the amount due for the whole
 * bill, refreshed through SetData.
 */
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.INPUT
{
    /// <summary>
    /// 浮动在明细区上的提示：当前商品、单价和整单应收金额
    /// </summary>
    public class PosExecuteCueCtl : UserControl, IPosFloatingControl
    {
        private readonly Label lblGoods = new Label();
        private readonly Label lblAmount = new Label();

        public PosExecuteCueCtl()
        {
            this.Size = new Size(420, 56);
            this.BackColor = Color.LightYellow;
            this.BorderStyle = BorderStyle.FixedSingle;
            lblGoods.Dock = DockStyle.Top;
            lblGoods.Height = 24;
            lblGoods.Font = new Font("Tahoma", 10.5f);
            lblAmount.Dock = DockStyle.Fill;
            lblAmount.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            lblAmount.ForeColor = Color.Red;
            // The Fill label is added before the Top label. Docking lays out later-added controls
            // first, so the goods line takes the top strip and the amount fills the rest.
            this.Controls.Add(lblAmount);
            this.Controls.Add(lblGoods);
        }

        public bool FixedPostion
        {
            get { return false; }
        }

        public void SetData(double price, double amount, RetailDetail detail)
        {
            // A null detail blanks the goods line, but the amount is still shown. N2 gives two
            // decimals with group separators, e.g. 1234.5 shows as 1,234.50.
            lblGoods.Text = detail == null ? "" : string.Format("{0} {1}  单价：{2:N2}", detail.GoodsNoOfG, detail.GoodsNameOfG, price);
            lblAmount.Text = string.Format("应收金额：{0:N2}", amount);
        }
    }
}
