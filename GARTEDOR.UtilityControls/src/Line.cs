/*
 * Draws a separator as a label with a Fixed3D border and AutoSize turned off, so the set size and
 * not the text decides how far the line reaches.
 */
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 分隔线：设为 Fixed3D 边框、高 2 像素的标签。
    /// </summary>
    public class Line : Label
    {
        /// <summary>
        /// 线的方向；两个值都表示水平线。
        /// </summary>
        public enum LineType
        {
            Horizontal,
            Level
        }

        public Line()
        {
            AutoSize = false;
            BorderStyle = BorderStyle.Fixed3D;
        }

        public LineType LineStyle { get; set; }
    }
}
