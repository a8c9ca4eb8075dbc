/*
 * Base for receipt parts that each print a run of text lines downward from a Top position. Print
 * calls BeginPrint, the subclass's ToPrint and EndPrint in that order. EndPrint records Bottom so
 * a caller can start the next element there. Row positions come from ComputePos, which spaces rows
 * by the text height plus the context's spacing.
 */
using System;
using System.Drawing;

namespace GARTEDOR.PosUI.PosReport
{
    //打印元素基类
    public abstract class BaseElement
    {
        /// <summary>
        /// Count of rows drawn so far. DrawRow raises it before drawing, so the first row lands one
        /// line below Top.
        /// </summary>
        protected int RowNum = 0;
        protected float top = 0.0f;
        protected float bottom = 0.0f;
        private Font pageFont = PrintAction.GetDefaultFont();

        protected PrinterContext Context;

        protected Graphics Canvas;


        public BaseElement(Graphics canvas,
            PrinterContext context)
        {
            Canvas = canvas;
            Context = context;
        }

        public float Top
        {
            set
            {
                top = value;
                // Logs the element type and its new top to the console.
                Console.WriteLine(this.GetType().Name + "的顶部：" + top.ToString());
            }
            get
            {
                return top;
            }
        }

        public float Bottom
        {
            set
            {
                bottom = value;
            }
            get
            {
                return bottom;
            }
        }


        public Font PageFont
        {
            set { pageFont = value; }
            get { return pageFont; }
        }

        public virtual void Print()
        {
            BeginPrint();
            ToPrint();
            EndPrint();
        }

        protected virtual void BeginPrint()
        {
        }

        protected abstract void ToPrint();

        protected virtual void EndPrint()
        {
            LocateBottom();
        }

        protected virtual void LocateBottom()
        {
            // Bottom is the Y of the last drawn row, not below it. With top 10, height 12 and
            // space 2, two rows sit at 24 and 38, Bottom is 38, and the next element's first row
            // falls at 52.
            Bottom = this.ComputePos(RowNum).Y;
        }

        #region 封装
        //按字符坐标打印
        protected virtual void Draw(string text, int rowNum, float x)
        {
            PointF point = this.ComputePos(rowNum);
            point.X = x;
            PrintAction.DrawText(text, Canvas, point, PageFont);
        }

        //按列打印
        protected virtual void Draw(string text, int rowNum)
        {
            PointF point = this.ComputePos(rowNum);
            PrintAction.DrawText(text, Canvas, point, PageFont);
        }
      
        //按行打印
        protected virtual void DrawRow(string text)
        {
            Draw(text, RowNum += 1);
        }

        //计算坐标
        protected virtual PointF ComputePos(int rowNum)
        {
            PointF point = new PointF();

            // Height is measured on a fixed sample string, so every row has the same pitch
            // whatever its own text is.
            float textHeight = PrintAction.GetTextHeight(Canvas, "文本", PageFont);

            point.X = Context.PaperMargins.Left;
            point.Y = top + (Context.Space + textHeight) * rowNum;

            return point;
        }

       
        //返回文字居中字库的位置
        protected virtual PointF ComputeMiddle(string text)
        {
            PointF point = new Point();

            //横坐标计算 纸张宽度(以字库大小判断) - 边距 - 文本宽度 / 2
            float pageColumn = Context.PaperMargins.Left + Context.PaperMargins.Right; 
            SizeF numberSize = PrintAction.GetTextSize(Canvas, text, PageFont);

            // Example: if the line of spaces measures 280, the margins total 20 and the text is
            // 100 wide, X is (280 - 20 - 100) / 2 = 80.
            point.X = (PrintAction.GetTextWidth(Canvas, AscString.Space(Context.PerLineAsciiNumber)) - pageColumn - numberSize.Width) / 2;
            point.Y = 18;
                  
            // Sets Bottom as a side effect, one spacing below the centered text.
            Bottom = point.Y + numberSize.Height + Context.Space;

            return point;
        }

        #endregion
    }
}
