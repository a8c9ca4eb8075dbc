/*
 * Single-pick brand dialog. Every search reloads all brands ordered by brand_no through the proxy
 * and filters them by number or name in memory. GetByBrandName skips the dialog and asks the proxy
 * directly.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择品牌：按品牌编号或名称查找
    /// </summary>
    public class SelectBrandForm : SelectGridForm
    {
        private SelectBrandForm()
            : base("请选择品牌", false, "BrandNo", "品牌编号", "BrandName", "品牌名称", "Remark", "备注")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(BrandProxy.Select("1 = 1", "brand_no"), delegate(Brand b)
            {
                return Like(key, b.BrandNo, b.BrandName);
            });
        }

        public static bool Get(out Brand brand)
        {
            using (SelectBrandForm form = new SelectBrandForm())
            {
                brand = form.ShowDialog() == DialogResult.OK ? (Brand)form.Selected : null;
            }
            // A cancelled dialog leaves brand null, so the return value tells the caller whether a
            // brand was picked.
            return brand != null;
        }

        /// <summary>
        /// 按名称取品牌，没有时为 null
        /// </summary>
        public static Brand GetByBrandName(string brandName)
        {
            return BrandProxy.GetByBrandName(brandName);
        }
    }
}
