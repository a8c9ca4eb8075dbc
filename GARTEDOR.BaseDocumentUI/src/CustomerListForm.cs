/*
 * Lists customers in a grid. The base class shows the paired columns given here and opens
 * CustomerEditForm to add, modify or view a customer. Select returns every customer, and the base
 * class keeps only those of the logged-in company.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 客户资料：导航“客户资料”打开的列表，编辑在 基础资料.编辑客户资料 中
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.客户资料", IsShowInMenu = true, Sequence = 8d)]
    public class CustomerListForm : DataListForm
    {
        /// <summary>
        /// The arguments after the title come in pairs: a property name, then its column header.
        /// </summary>
        public CustomerListForm()
            : base(typeof(CustomerEditForm), "客户资料", "CustomerNo", "客户编号", "CustomerName", "客户名称",
                "CustomerTypeNameOfT", "客户类别", "Contact", "联系人", "Tel", "电话", "Address", "地址")
        {
        }

        protected override IList Select()
        {
            return CustomerProxy.SelectWith();
        }
    }
}
