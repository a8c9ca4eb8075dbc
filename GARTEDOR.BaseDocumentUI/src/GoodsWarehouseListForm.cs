/*
 * Shows the shared barcode library, fetched through the proxy, as a list whose rows open the edit
 * form.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 条码库资料：公共条码库的列表，新增、修改、浏览在 基础资料.编辑条码库资料 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.条码库资料", IsShowInMenu = true, Sequence = 8.5d)]
    public class GoodsWarehouseListForm : DataListForm
    {
        /// <summary>
        /// After the edit form type and the title, the arguments come in pairs: property name, then
        /// column caption.
        /// </summary>
        public GoodsWarehouseListForm()
            : base(typeof(GoodsWarehouseEditForm), "条码库资料", "Barcode", "条码", "GoodsNo", "货号", "GoodsName", "品名",
                "Brand", "品牌", "Spec", "规格", "RetailPrice", "零售价")
        {
        }

        protected override IList Select()
        {
            return GoodsWarehouseProxy.Select();
        }

        /// <summary>
        /// 条码库是公共的，不分公司
        /// </summary>
        protected override string CompanyProperty
        {
            // Returns null rather than a property name, so no company field is named for these
            // rows.
            get { return null; }
        }
    }
}
