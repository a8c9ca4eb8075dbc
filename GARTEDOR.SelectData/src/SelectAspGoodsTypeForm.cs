/*
 * Single-pick dialog over the three-level goods categories. Query reloads every row through the
 * proxy on each search and keeps those whose Type1, Type2 or Type3 contains the key. Get shows the
 * dialog modally and returns the picked row.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择公共条码库的商品类别（三级）
    /// </summary>
    public class SelectAspGoodsTypeForm : SelectGridForm
    {
        private SelectAspGoodsTypeForm()
            : base("请选择商品类别", false, "Type1", "大类", "Type2", "中类", "Type3", "小类")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(AspGoodsTypeProxy.Select("1 = 1"), delegate(AspGoodsType t)
            {
                return Like(key, t.Type1, t.Type2, t.Type3);
            });
        }

        public static bool Get(out AspGoodsType aspGoodsType)
        {
            using (SelectAspGoodsTypeForm form = new SelectAspGoodsTypeForm())
            {
                aspGoodsType = form.ShowDialog() == DialogResult.OK ? (AspGoodsType)form.Selected : null;
            }
            // A cancel leaves aspGoodsType null, so the result is false.
            return aspGoodsType != null;
        }
    }
}
