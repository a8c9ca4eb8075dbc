/*
 * Lists goods types fetched through the proxy, and when adding, gives the add form a blank type
 * and a proposed top-level code.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 商品类型：导航“商品类型”打开的列表，新增在 基础资料.增加商品类型 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.商品类型", IsShowInMenu = true, Sequence = 11d)]
    public class GoodsTypeListForm : DataListForm
    {
        public GoodsTypeListForm()
            : base(typeof(GoodsTypeAddForm), "商品类型", "Code", "类型编码", "GoodsTypeName", "类型名称", "Remark", "备注")
        {
        }

        protected override IList Select()
        {
            return GoodsTypeProxy.Select();
        }

        /// <summary>
        /// 新类型放在顶层（上级为空），编码为树根 001 之下未用的下一个三位号（同 GoodsTypeUtil 的顶层编码）
        /// </summary>
        protected override object[] AddParam()
        {
            // Takes the first free code under the 001 root by counting up from 1; with 001001 and
            // 001002 already used, i stops at 3 and the code is 001003.
            ArrayList codes = new ArrayList();
            foreach (GoodsType item in Select()) codes.Add(item.Code);
            int i = 1;
            while (codes.Contains("001" + i.ToString("000"))) i++;
            return new object[] { new GoodsType(), "001" + i.ToString("000") };
        }
    }
}
