/*
 * Draws a status stamp: the text in ForeColor, centred inside a two-pixel frame, over a
 * transparent background. Nothing is drawn while the text is empty. Data bindings added to it are
 * forced to one-way, so the stamp only displays the bound value. It implements ISupportInitialize
 * with empty methods so designer code can call them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 单据状态印章：在红框中显示 SealText（如“已审核”），文字为空时不画。
    /// 窗体设计器在布局前后对它调用 BeginInit/EndInit。
    /// </summary>
    public class SealEx : Control, ISupportInitialize
    {
        private string sealText = "";

        public SealEx()
        {
            // SupportsTransparentBackColor has to be set before the next line. WinForms rejects a
            // transparent BackColor on a control without that style.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            ForeColor = Color.Red;
            Font = new Font("宋体", 14F, FontStyle.Bold);
            // 印章只显示单据状态，不写回：关闭窗体时的校验不会把新单据的空状态（null）写成 ""，把单据标为已修改
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                // Only bindings being added are changed, and each one gets Never as its update
                // mode at the moment it joins the collection.
                Binding binding = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && binding != null) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            };
        }

        public SealEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 印章文字
        /// </summary>
        [DefaultValue("")]
        public string SealText
        {
            get { return sealText; }
            set
            {
                // Null is stored as "", so OnPaint can test Length without a null check, and a
                // null binding value shows as no stamp.
                sealText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// Empty on purpose: both calls have no effect, and every change repaints at once through
        /// Invalidate or ResizeRedraw.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (sealText.Length == 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The frame is inset by 1 and shrunk by 3 so the two-pixel pen stays inside the
            // control: a 100 by 40 control gets a frame at 1,1 that is 97 by 37.
            Rectangle rect = new Rectangle(1, 1, Width - 3, Height - 3);
            using (Pen pen = new Pen(ForeColor, 2))
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawRectangle(pen, rect);
                e.Graphics.DrawString(sealText, Font, brush, rect, format);
            }
        }
    }
}
