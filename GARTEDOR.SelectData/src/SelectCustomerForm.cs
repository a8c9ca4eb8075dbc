/*
 * Customer picker that chooses its source on each search. When data permission is requested and
 * the user lacks the all-customers right, only customers allowed by the DataPurview clause for the
 * employee are loaded; otherwise all customers of the user's company are loaded. Stopped customers
 * are always filtered out. The constructor is protected so the multi-select subclass can reuse it.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择客户：本公司正常往来的客户；带数据权限时只列出登录员工有权限的
    /// </summary>
    public class SelectCustomerForm : SelectGridForm
    {
        private readonly bool isDataPopedom;

        protected SelectCustomerForm(bool isDataPopedom, bool multi)
            : base("请选择客户", multi, "CustomerNo", "客户编号", "CustomerName", "客户名称", "CustomerTypeNameOfT", "客户类别", "Contact", "联系人", "Tel", "电话")
        {
            this.isDataPopedom = isDataPopedom;
        }

        protected override IList Query(string key)
        {
            // Example: isDataPopedom true with AllCustomerPurview 0 takes the restricted query,
            // while AllCustomerPurview 1 falls back to the whole company list.
            CustomerList list = isDataPopedom && Global.User.AllCustomerPurview == 0
                ? CustomerProxy.SelectWith(DataPurview.GetCustomerSqlClause("customer_id", Global.User.EmpId))
                : CustomerProxy.SelectByCompanyId(Global.User.ComId);
            return Filter(list, delegate(Customer c)
            {
                return c.IsStop == 0 && Like(key, c.CustomerNo, c.CustomerName);
            });
        }

        public static bool Get(out Customer customer)
        {
            return Get(out customer, false);
        }

        public static bool Get(out Customer customer, bool isDataPopedom)
        {
            using (SelectCustomerForm form = new SelectCustomerForm(isDataPopedom, false))
            {
                customer = form.ShowDialog() == DialogResult.OK ? (Customer)form.Selected : null;
            }
            return customer != null;
        }

        public static Customer GetCustomerById(string customerId)
        {
            return CustomerProxy.GetWith(customerId);
        }
    }
}
