/*
 * Shared colours and two helpers that the extended editors call. AttachFocusColor swaps the
 * background while an editable control has focus, and SetReadOnly sets the read-only state
 * together with its colours. The colour fields are static and writable, so a change applies to
 * every control that uses them afterwards.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 扩展控件的公共定义：焦点颜色、只读颜色，以及进入/离开时的统一处理。
    /// </summary>
    public static class ControlCommonDefine
    {
        /// <summary>
        /// 获得焦点时的背景色
        /// </summary>
        public static Color FocusColor = SystemColors.Info;

        /// <summary>
        /// 只读时的背景色
        /// </summary>
        public static Color ReadOnlyBackColor = SystemColors.Control;

        /// <summary>
        /// 只读时的前景色
        /// </summary>
        public static Color ReadOnlyForeColor = SystemColors.ControlText;

        /// <summary>
        /// 进入时换成焦点色，离开时恢复原背景色；只读的控件不变色。
        /// </summary>
        internal static void AttachFocusColor(BaseEdit edit)
        {
            // Holds the colour from before the first entry. Each Enter refreshes it, so Leave
            // restores whatever the control had just before it gained focus.
            Color backColor = edit.BackColor;
            edit.Enter += delegate
            {
                // Read-only controls skip both handlers and keep their read-only colours.
                if (edit.Properties.ReadOnly) return;
                backColor = edit.BackColor;
                edit.BackColor = FocusColor;
            };
            edit.Leave += delegate
            {
                if (edit.Properties.ReadOnly) return;
                edit.BackColor = backColor;
            };
        }

        /// <summary>
        /// 设置只读及其颜色；取消只读时恢复为默认背景色。
        /// </summary>
        internal static void SetReadOnly(BaseEdit edit, bool readOnly)
        {
            edit.Properties.ReadOnly = readOnly;
            if (readOnly)
            {
                edit.BackColor = ReadOnlyBackColor;
                edit.ForeColor = ReadOnlyForeColor;
            }
            else
            {
                // Color.Empty lets the control fall back to its default background. The foreground
                // colour is left as it was set.
                edit.BackColor = Color.Empty;
            }
        }
    }
}
