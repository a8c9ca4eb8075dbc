/*
 * A brand-code segment for the goods code rule designer. It reuses GoodsTypeCtl whole and changes
 * only its title text and its control name.
 */
using System.ComponentModel;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    /// <summary>
    /// 规则中的品牌编码段：与商品类型编码段（GoodsTypeCtl）一样只有标题，标题不同。
    /// RuleDesignCtl 保存时先认 SupplierCtl、BrandCtl，再认 GoodsTypeCtl。
    /// </summary>
    [ToolboxItem(false)]
    public class BrandCtl : GoodsTypeCtl
    {
        public BrandCtl()
        {
            // This relies on the base control having a child named lblTitle.
            this.Controls["lblTitle"].Text = "品牌编码";
            this.Name = "BrandCtl";
        }
    }
}
