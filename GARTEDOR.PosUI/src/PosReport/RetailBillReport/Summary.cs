/*
 * Prints the footer of a retail bill as three rows: the total quantity with the total amount, then
 * the amount received, then the change. Callers set the four float properties before ToPrint runs,
 * and any left unset print as zero. Each row advances the shared RowNum first, so it lands below
 * whatever earlier elements drew.
 */
using System.Drawing;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport
{
    /// <summary>
    /// 单据尾部
    /// </summary>
    public class Summary : BaseElement
    {
        #region{构造函数}
        /// <summary>
        /// 单据尾部
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="context"></param>
        public Summary(System.Drawing.Graphics canvas,PrinterContext context)
            : base(canvas,context)
        {
        }
        #endregion

        #region{属性}
        private float qty=0;
        public float Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        private float amount=0;
        public float Amount
        {
            get { return amount;}
            set {  amount = value;}
        }

        private float receivedAmount = 0;
        public float ReceivedAmount
        {
            get { return receivedAmount; }
            set { receivedAmount = value; }
        }

        private float dibsAmount = 0;
        public float DibsAmount
        {
            get { return dibsAmount; }
            set { dibsAmount = value; }
        }


        #endregion

        #region{方法}
        protected override void ToPrint()
        {
            // This is the width of PerLineAsciiNumber minus five spaces. With 32 characters a
            // line, that is the width of 27 spaces, and each amount is placed 10 units short of
            // it.
            float amtFullWidth = PrintAction.GetTextWidth(Canvas, AscString.Space(Context.PerLineAsciiNumber-5));
            // Every label starts at the width of twelve spaces, so the three labels line up under
            // each other.
            float tlAmtWidth = PrintAction.GetTextWidth(Canvas, AscString.Space(12));
            float tlAmtValueWidth = PrintAction.GetTextWidth(Canvas, amount.ToString());
            float tlAmtValueRightX = amtFullWidth - 10;
            RowNum++;
            // Quantity prints with no decimals and amounts with two, so a quantity of 3 shows as
            // "3" and an amount of 12.5 as "12.50".
            this.Draw("总数  " + qty.ToString("N0"), RowNum);
            this.Draw("总计 RMB ", RowNum, tlAmtWidth);
            this.Draw(amount.ToString("N2"), RowNum, tlAmtValueRightX);


            float realAmtTitleWidth = PrintAction.GetTextWidth(Canvas, receivedAmount.ToString());
            float realAmtValueRightX = amtFullWidth - 10;
            RowNum++;
            this.Draw("实收 RMB", RowNum, tlAmtWidth);
            this.Draw(receivedAmount.ToString("N2"), RowNum, realAmtValueRightX);

            float dibsAmtTitleWidth = PrintAction.GetTextWidth(Canvas, dibsAmount.ToString());
            float dibsAmtValueRightX = amtFullWidth - 10;
            RowNum++;
            this.Draw("找零 RMB", RowNum, tlAmtWidth);
            this.Draw(dibsAmount.ToString("N2"), RowNum, dibsAmtValueRightX);
        }
        #endregion
    }
}
