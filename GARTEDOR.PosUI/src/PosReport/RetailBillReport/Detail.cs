/*
 * Draws the goods-detail section of a retail receipt: a header row, a dashed line, each detail
 * entry, and a closing dashed line. Every Draw call advances the shared RowNum, so the rows come
 * out in the order they are drawn. DetailList has to be set before printing, because
 * PrintDetailList loops over it.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport
{
    public class Detail : BaseElement
    {
        protected List<DetailEntity> detailList;
        public Detail(Graphics canvas, PrinterContext context)
            : base(canvas, context)
        {
        }

        public List<DetailEntity> DetailList
        {
            get { return detailList; }
            set { detailList = value; }
        }

        protected override void ToPrint()
        {
            PrintTitle();
            PrintLine();
            PrintDetailList();
            PrintLine();
        }

        protected virtual void PrintDetailList()
        {
            foreach (DetailEntity detail in detailList)
            {
                PrintDetail(detail);
            }
        }

        protected virtual void PrintDetail(DetailEntity detail)
        {
            string no = detail.GoodsNo;
            string name = detail.GoodsName;
            string priceQty = "";
            if (detail.Price == 0)
                priceQty = "赠品";
            else
            {
                // The quantity uses as many decimals as FormatQtyPoint gives. For example, 2 gives
                // the format N2, so 1.5 prints as 1.50.
                priceQty = detail.Price.ToString("N2") + "*" + detail.Qty.ToString(string.Format("N{0}",GARTEDOR.CommonData.Global.BizParamConfig.FormatQtyPoint));
            }
            string amount = detail.Amount.ToString("N2");
            // Column limits are measured as the printed width of space strings: 12 spaces for the
            // goods number, 26 for the end of the price column, and a full line for the end of the
            // amount column.
            float noBegin = PrintAction.GetTextWidth(Canvas, AscString.Space(12));
            float priceQtyBegin = PrintAction.GetTextWidth(Canvas, AscString.Space(26));
            float amountBegin = PrintAction.GetTextWidth(Canvas, AscString.Space(Context.PerLineAsciiNumber));
            float nameWidth = PrintAction.GetTextWidth(Canvas, name);
            float noWidth = PrintAction.GetTextWidth(Canvas, no);
            float priceQtyWidth = PrintAction.GetTextWidth(Canvas, priceQty);
            float amountWidth = PrintAction.GetTextWidth(Canvas, amount);
            // This simplifies to priceQtyBegin - priceQtyWidth, so price*qty is right-aligned to
            // end at the 26-space mark.
            float realPriceQtyBegin = noBegin + (priceQtyBegin - noBegin - priceQtyWidth);
            // This simplifies to amountBegin - amountWidth, so the amount is right-aligned to the
            // end of the line.
            float realAmountBegin = noBegin + priceQtyBegin + (amountBegin - noBegin - priceQtyBegin - amountWidth);
            Draw(no, ++RowNum, 0);
            // A goods number wider than the 12-space column pushes price*qty and the amount down
            // to the next row.
            if (noWidth > noBegin)
                RowNum++;
            Draw(priceQty, RowNum, realPriceQtyBegin);
            // In offline mode the amount is not drawn, which matches the title that leaves out the
            // amount heading.
            if (!GARTEDOR.CommonData.Global.Offline)
                Draw(amount, RowNum, realAmountBegin);
            // The goods name always goes on its own row below the number and price row.
            Draw(name, ++RowNum);
            if (GARTEDOR.CommonData.Global.RetailBillPrint.PrintOrgPrice == 1)
            {
                Draw("商品原价:          " + detail.OrgPrice.ToString("N2"), ++RowNum);
            }
        }

        protected virtual void PrintTitle()
        {
            string title = "编号/商品名称" + AscString.Space(4) + "单价*数量";
            if (!GARTEDOR.CommonData.Global.Offline)
            {
                title += AscString.Space(4) + "金额";
            }
            Draw(title, ++RowNum);
        }

        protected virtual void PrintLine()
        {
            // The dashed line is as long as the receipt's characters per line.
            string line = new string('-', Context.PerLineAsciiNumber);
            Draw(line, ++RowNum);
        }
    }
}
