/*
 * Single-pick goods category dialog that reloads all categories ordered by code on each search and
 * filters them by code or name. GetByName skips the dialog and asks the proxy for an exact name.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择商品类别：按类别编码或名称查找
    /// </summary>
    public class SelectGoodsTypeForm : SelectGridForm
    {
        private SelectGoodsTypeForm()
            : base("请选择商品类别", false, "Code", "类别编码", "GoodsTypeName", "类别名称", "Remark", "备注")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(GoodsTypeProxy.Select("1 = 1", "code"), delegate(GoodsType t)
            {
                return Like(key, t.Code, t.GoodsTypeName);
            });
        }

        public static bool Get(out GoodsType goodsType)
        {
            using (SelectGoodsTypeForm form = new SelectGoodsTypeForm())
            {
                goodsType = form.ShowDialog() == DialogResult.OK ? (GoodsType)form.Selected : null;
            }
            // OK is only accepted with a focused row, so false here means the user cancelled.
            return goodsType != null;
        }

        /// <summary>
        /// 按名称取商品类别，没有时为 null
        /// </summary>
        public static GoodsType GetByName(string goodsTypeName)
        {
            return GoodsTypeProxy.GetByGoodsTypeName(goodsTypeName);
        }
    }
}
