/*
 * Goods picker in single or multi mode. Query loads every goods row with its joined data, ordered
 * by goods number, and keeps one row per GoodsId whose number, name, spec or barcode matches. The
 * Get overloads wrap the dialog for one item or for a list with preselected items. GetByGoodsNo
 * looks up an exact goods number and falls back to the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择商品：按商品编号、名称、规格或条码查找，可单选一个或多选多个
    /// </summary>
    public class SelectGoodsForm : SelectGridForm
    {
        private SelectGoodsForm(bool multi)
            : base("请选择商品", multi, "GoodsNo", "商品编号", "GoodsName", "商品名称", "Spec", "规格", "Unit", "单位",
                "HangPrice", "吊牌价", "GoodsTypeNameOfT", "商品类别", "BrandNameOfB", "品牌")
        {
        }

        protected override IList Query(string key)
        {
            // 连接的业务属性每个公司一行，同一商品只列一次
            Dictionary<string, bool> seen = new Dictionary<string, bool>();
            return Filter(GoodsProxy.SelectWith("1 = 1", "g.goods_no"), delegate(Goods g)
            {
                // A row that fails the key is not recorded, so a later row with the same GoodsId
                // can still be listed.
                if (seen.ContainsKey(g.GoodsId) || !Like(key, g.GoodsNo, g.GoodsName, g.Spec, g.Barcode)) return false;
                seen[g.GoodsId] = true;
                return true;
            });
        }

        /// <summary>
        /// 选择一个商品
        /// </summary>
        public static bool Get(out Goods goods)
        {
            using (SelectGoodsForm form = new SelectGoodsForm(false))
            {
                goods = form.ShowDialog() == DialogResult.OK ? (Goods)form.Selected : null;
            }
            return goods != null;
        }

        /// <summary>
        /// 选择多个商品，返回时 list 为所选的商品
        /// </summary>
        public static bool Get(ref GoodsList list)
        {
            return Get(false, ref list);
        }

        /// <summary>
        /// isSingle 为 true 时只选一个，否则可选多个；list 中原有的商品先列在“已选”中，返回时为所选的全部商品
        /// </summary>
        public static bool Get(bool isSingle, ref GoodsList list)
        {
            if (isSingle)
            {
                Goods goods;
                // Single mode reuses the one-item dialog and wraps the result in a fresh list,
                // discarding whatever list held before.
                if (!Get(out goods)) return false;
                list = new GoodsList();
                list.Add(goods);
                return true;
            }
            using (SelectGoodsForm form = new SelectGoodsForm(true))
            {
                if (list != null)
                {
                    foreach (Goods goods in list) form.Choose(goods);
                }
                if (form.ShowDialog() != DialogResult.OK) return false;
                // The new list replaces the caller's list entirely, so preselected rows the user
                // removed are gone from it.
                list = new GoodsList(form.Chosen);
            }
            return true;
        }

        /// <summary>
        /// 按编号取商品：编号正好存在时直接返回，否则打开选择窗口以该编号查找
        /// </summary>
        public static bool GetByGoodsNo(string goodsNo, out Goods goods)
        {
            goods = GoodsProxy.GetWithByGoodsNoAndCompanyId(goodsNo, Global.User.ComId);
            if (goods != null) return true;
            using (SelectGoodsForm form = new SelectGoodsForm(false))
            {
                // Setting Key before ShowDialog makes the first search in OnLoad use this goods
                // number.
                form.Key = goodsNo;
                goods = form.ShowDialog() == DialogResult.OK ? (Goods)form.Selected : null;
            }
            return goods != null;
        }
    }
}
