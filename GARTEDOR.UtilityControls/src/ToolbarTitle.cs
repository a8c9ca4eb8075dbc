/*
 * Top-docked title panel that paints its own border, an image at the right and a centred caption.
 * The Text property is redirected to Caption, so both the constructor's placeholder and any
 * designer text go into the caption field. Every Caption change invalidates the panel so that
 * OnPaint redraws it. The constructor fixes the back colour, the image and, by default, the font
 * and fore colour through Appearance. Appearance is hidden from the designer, so these values are
 * not serialized.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GARTEDOR.UtilityControls.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 工具栏标题。
    /// </summary>
    /// <module code="工具栏标题(ToolbarTitle)" version="1.0">
    /// <change version="1.0">新建。</change>
    /// </module>
    public class ToolbarTitle : PanelControl
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <module code="工具栏标题(ToolbarTitle)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public ToolbarTitle()
        {
            this.Appearance.BackColor = Color.FromArgb(247, 245, 241);

            // Field initializers run before this body, so isUseDefaultView is still true here and
            // the font and blue fore colour are always applied. Setting IsUseDefaultView
            // afterwards does not undo them.
            if (isUseDefaultView)
            {
                // 字体固定
                this.Appearance.Font = new Font("楷体_GB2312", 22, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                // 文本颜色固定
                this.Appearance.ForeColor = Color.Blue;
            }

            // 图片可以存在
            this.Appearance.Image = Resources.Title;

            this.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseImage = true;

            this.AutoSize = false;
            this.Dock = DockStyle.Top;
            this.Padding = new Padding(2, 2, 2, 2);
            this.Text = "在这里输入工具栏标题";
        }

        private static readonly Color BorderColor = Color.FromArgb(209, 209, 209);
        /// <summary>
        /// One pen per instance, released in Dispose.
        /// </summary>
        private readonly Pen pen = new Pen(BorderColor);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override AppearanceObject Appearance
        {
            get
            {
                return base.Appearance;
            }
        }

        /// <summary>
        /// 工具栏标题图像。
        /// </summary>
        /// <module code="工具栏标题(ToolbarTitle)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public Image ToolbarTitleImage
        {
            get
            {
                return this.Appearance.Image;
            }

            set
            {
                // A null image falls back to the default Title resource, so a value set through
                // this property is never null.
                this.Appearance.Image = value ?? Resources.Title;
            }
        }

        /// <summary>
        /// 是否显示收藏标记（收藏由窗体工具栏的“常用－收藏”完成）
        /// </summary>
        [DefaultValue(true)]
        public bool IsShowFav { get; set; } = true;

        private string caption = string.Empty;

        /// <summary>
        /// 工具栏标题。
        /// </summary>
        /// <module code="工具栏标题(ToolbarTitle)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public string Caption
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
                // Invalidate(false) repaints the panel without its child controls.
                this.Invalidate(false);
            }
        }

        [Browsable(false)]
        public override string Text
        {
            get
            {
                return Caption;
            }

            // Writes go through Caption, so setting Text also triggers a repaint.
            set
            {
                this.Caption = value;
            }
        }

        private bool isUseDefaultView = true;

        /// <summary>
        /// 是否使用默认视图。
        /// </summary>
        [Description("是否按默认显示")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool IsUseDefaultView
        {
            get { return isUseDefaultView; }
            set { isUseDefaultView = value; }
        }

        /// <summary>
        /// 绘制事件。
        /// </summary>
        /// <param name="e"></param>
        /// <module code="工具栏标题(ToolbarTitle)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base panel paints first, and the border, image and caption are drawn over it.
            base.OnPaint(e);

            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;

            // An empty client area, such as a zero-size panel, draws nothing beyond the base
            // painting.
            if (!rect.IsEmpty)
            {
                // 画边框
                g.DrawRectangle(pen, rect);

                Rectangle txtRect = rect;

                // 画图片
                if (this.Appearance.Image != null)
                {
                    Image srcImage = this.Appearance.Image;
                    // The image is a square as wide as the panel is high, placed 10 pixels in from
                    // the right edge, and the y term is always 0. Example: a 400 by 40 panel gives
                    // a 40 by 40 image at x 350. The text area below then shrinks by 50, to a
                    // width of 350.
                    Rectangle dstRect = new Rectangle(this.Width - this.Height - 10, this.Height / 2 - this.Height / 2, this.Height, this.Height);
                    g.DrawImage(srcImage, dstRect);

                    txtRect.Width -= 10 + dstRect.Width;
                }

                // 画文本
                using (SolidBrush brush = new SolidBrush(this.Appearance.ForeColor))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    // Draws the caption field centred both ways in the area left of the image,
                    // using the Appearance font and fore colour.
                    g.DrawString(caption, this.Appearance.Font, brush, txtRect, format);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && pen != null)
            {
                // Only the pen is released here, before the base panel disposes.
                pen.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
