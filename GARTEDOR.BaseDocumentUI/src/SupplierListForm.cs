/*
 * Lists suppliers: the base list form gets the edit form's type, a title and column pairs, each a
 * property name followed by its caption, and its rows come from the overridden Select through
 * SupplierProxy.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 供应商资料：导航“供应商资料”打开的列表，编辑在 基础资料.编辑供应商资料 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.供应商资料", IsShowInMenu = true, Sequence = 7d)]
    public class SupplierListForm : DataListForm
    {
        public SupplierListForm()
            : base(typeof(SupplierEditForm), "供应商资料", "SupplierNo", "供应商编号", "SupplierName", "供应商名称",
                "SupplierTypeNameOfT", "供应商类别", "Contact", "联系人", "Tel", "电话", "Address", "地址")
        {
        }

        protected override IList Select()
        {
            return SupplierProxy.SelectWith();
        }
    }
}
