using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 标签。只显示文字，清空与只读对它不起作用。
    /// </summary>
    public class LabelEx : Label, IControlExpand
    {
        /// <summary>
        /// 标签总是只读的，这里只记录设置的值。
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// 标签的文字是界面说明，清空时保留。
        /// </summary>
        public void ResetControl()
        {
        }
    }
}
