/*
 * Multi-pick colour dialog fed from the in-memory ColorCache list rather than the server. Get
 * copies the chosen rows, in the order they were added, into a new list, and does so only when the
 * user confirms.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择颜色（可多选）
    /// </summary>
    public class SelectColorForm : SelectGridForm
    {
        private SelectColorForm()
            : base("请选择颜色", true, "ColorId", "颜色编号", "Color", "颜色")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(ColorCache.ColorList, delegate(ColorManage c)
            {
                return Like(key, c.ColorId, c.Color);
            });
        }

        /// <summary>
        /// 返回所选的颜色，取消时 list 为 null
        /// </summary>
        public static bool Get(out ColorManageList list)
        {
            list = null;
            using (SelectColorForm form = new SelectColorForm())
            {
                // Returning inside the using block still disposes the form, and list stays null on
                // cancel.
                if (form.ShowDialog() != DialogResult.OK) return false;
                list = new ColorManageList();
                foreach (ColorManage c in form.Chosen) list.Add(c);
            }
            return true;
        }
    }
}
