/*
 * Single-pick price type dialog. Each search reloads all price types and keeps those of the
 * requested property whose name contains the key.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择价格体系：只列出给定性质（PriceTypeProp）的价格体系
    /// </summary>
    public class SelectPriceTypeForm : SelectGridForm
    {
        private readonly string priceTypeProp;

        private SelectPriceTypeForm(string priceTypeProp)
            : base("请选择价格体系", false, "PriceTypeName", "价格体系", "DiscountRate", "折扣率", "BeginDate", "开始日期", "EndDate", "结束日期", "Remark", "备注")
        {
            this.priceTypeProp = priceTypeProp;
        }

        protected override IList Query(string key)
        {
            return Filter(PriceTypeProxy.Select("1 = 1"), delegate(PriceType p)
            {
                // A null or empty priceTypeProp turns off the property filter so every price type
                // is listed; otherwise the property must match exactly.
                return (string.IsNullOrEmpty(priceTypeProp) || p.PriceTypeProp == priceTypeProp) && Like(key, p.PriceTypeName);
            });
        }

        public static bool Get(string priceTypeProp, out PriceType priceType)
        {
            using (SelectPriceTypeForm form = new SelectPriceTypeForm(priceTypeProp))
            {
                priceType = form.ShowDialog() == DialogResult.OK ? (PriceType)form.Selected : null;
            }
            // A cancelled dialog returns false with priceType null.
            return priceType != null;
        }
    }
}
