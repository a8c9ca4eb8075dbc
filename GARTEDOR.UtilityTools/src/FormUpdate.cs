/*
 * Brackets batch changes to a form: layout is suspended at the start and resumed at the end, with
 * an optional immediate repaint. A null form makes both calls do nothing. Each BeginUpdate should
 * be matched by one EndUpdate.
 */
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 窗体批量更新：BeginUpdate 与 EndUpdate 之间暂停布局
    /// </summary>
    public static class FormUpdate
    {
        public static void BeginUpdate(Form form)
        {
            if (form != null)
                form.SuspendLayout();
        }

        /// <param name="refresh">结束后是否立即重画</param>
        public static void EndUpdate(Form form, bool refresh)
        {
            if (form == null)
                return;
            // Passing true runs any layout that was held back while suspended.
            form.ResumeLayout(true);
            if (refresh)
                form.Refresh();
        }
    }
}
