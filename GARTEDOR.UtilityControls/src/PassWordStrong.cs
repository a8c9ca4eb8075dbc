/*
 * Shows password strength as three painted cells. ShowLevel scores the text into a level from 0 to
 * 3 and stores it, and OnPaint lights that many cells in the level's colour. The text itself is
 * never kept; only the level survives between paints.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 密码强度显示：弱、中、强三格，按密码包含的字符种类点亮。
    /// </summary>
    public class PassWordStrong : PanelControl
    {
        private static readonly string[] LEVEL_TEXTS = { "弱", "中", "强" };
        private static readonly Color[] LEVEL_COLORS = { Color.OrangeRed, Color.Orange, Color.LimeGreen };
        /// <summary>
        /// Holds 0 to 3. It is read by OnPaint both as the number of lit cells and, minus one, as
        /// the index into LEVEL_COLORS.
        /// </summary>
        private int level;

        public PassWordStrong()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 计算并显示密码强度。不足 6 位或只有一种字符为弱，两种为中，三种及以上为强；
        /// 字符种类分数字、小写字母、大写字母、其他符号。
        /// </summary>
        public void ShowLevel(string password)
        {
            level = GetLevel(password);
            Invalidate();
        }

        /// <summary>
        /// 0 空，1 弱，2 中，3 强
        /// </summary>
        private static int GetLevel(string password)
        {
            if (string.IsNullOrEmpty(password)) return 0;
            bool digit = false, lower = false, upper = false, other = false;
            foreach (char c in password)
            {
                // Each character counts toward only one kind, tested in this order. Characters
                // with no case, such as Chinese ones, are neither lower nor upper, so they count
                // as other.
                if (char.IsDigit(c)) digit = true;
                else if (char.IsLower(c)) lower = true;
                else if (char.IsUpper(c)) upper = true;
                else other = true;
            }
            int kinds = (digit ? 1 : 0) + (lower ? 1 : 0) + (upper ? 1 : 0) + (other ? 1 : 0);
            // Length is checked first. "abc12" is level 1 even with two kinds, "abc123" is level
            // 2, and "Abc123" is level 3.
            if (password.Length < 6 || kinds == 1) return 1;
            return kinds == 2 ? 2 : 3;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Integer division, so a width of 100 gives three cells of 33 and leaves one unpainted
            // pixel at the right.
            int width = Width / LEVEL_TEXTS.Length;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < LEVEL_TEXTS.Length; i++)
                {
                    // The width minus 2 leaves a gap between cells, and the height minus 1 keeps
                    // the cell inside the client area.
                    Rectangle rect = new Rectangle(i * width, 0, width - 2, Height - 1);
                    // All lit cells share the current level's colour: at level 2 the first two
                    // cells are orange and the third stays grey.
                    using (Brush back = new SolidBrush(i < level ? LEVEL_COLORS[level - 1] : SystemColors.ControlLight))
                    {
                        e.Graphics.FillRectangle(back, rect);
                    }
                    e.Graphics.DrawString(LEVEL_TEXTS[i], Font, Brushes.Black, rect, format);
                }
            }
        }
    }
}
