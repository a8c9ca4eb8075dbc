/*
 * Lists brand records by handing DataListForm the add form type, a caption and the
 * field-and-column pairs to show, and by supplying two overrides: Select fetches all brands
 * through BrandProxy, and AddParam gives the add form no arguments.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 品牌资料：导航“品牌资料”打开的列表，新增在 基础资料.增加品牌资料 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.品牌资料", IsShowInMenu = true, Sequence = 10d)]
    public class BrandListForm : DataListForm
    {
        /// <summary>
        /// After the add form type and the caption, the strings come in pairs of a property name
        /// and its Chinese column label.
        /// </summary>
        public BrandListForm()
            : base(typeof(BrandAddForm), "品牌资料", "BrandNo", "品牌编号", "BrandName", "品牌名称", "BrandCode", "商品助记码")
        {
        }

        protected override IList Select()
        {
            return BrandProxy.Select();
        }

        /// <summary>
        /// 增加品牌资料的 Add 不带参数
        /// </summary>
        protected override object[] AddParam()
        {
            return new object[0];
        }
    }
}
