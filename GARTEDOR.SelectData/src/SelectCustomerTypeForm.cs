/*
 * Single-pick dialog over the customer types of the user's company, reloaded through the proxy on
 * each search. Rows are filtered by type name only, and Get returns false with null on cancel.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择客户类别
    /// </summary>
    public class SelectCustomerTypeForm : SelectGridForm
    {
        private SelectCustomerTypeForm()
            : base("请选择客户类别", false, "CustomerTypeName", "客户类别", "Remark", "备注")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(CustomerTypeProxy.SelectByCompanyId(Global.User.ComId), delegate(CustomerType t)
            {
                // Remark is shown in the grid but not searched.
                return Like(key, t.CustomerTypeName);
            });
        }

        public static bool Get(out CustomerType customerType)
        {
            using (SelectCustomerTypeForm form = new SelectCustomerTypeForm())
            {
                customerType = form.ShowDialog() == DialogResult.OK ? (CustomerType)form.Selected : null;
            }
            return customerType != null;
        }
    }
}
