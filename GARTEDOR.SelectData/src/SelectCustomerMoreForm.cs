/*
 * Multi-select variant of the customer dialog, without data permission. Getcustomers preloads the
 * already chosen customers into the chosen grid and returns the final selection, or null on
 * cancel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 多选客户
    /// </summary>
    public class SelectCustomerMoreForm : SelectCustomerForm
    {
        private SelectCustomerMoreForm()
            : base(false, true)
        {
        }

        /// <summary>
        /// oldIds 为已选客户的 CustomerId，先列在“已选”中；返回所选的全部客户，取消时为 null
        /// </summary>
        public static CustomerList Getcustomers(List<string> oldIds)
        {
            using (SelectCustomerMoreForm form = new SelectCustomerMoreForm())
            {
                foreach (Customer c in CustomerProxy.SelectByCompanyId(Global.User.ComId))
                {
                    // Preselection needs the row objects, so the company's customers are fetched
                    // once more and matched by CustomerId. Ids outside the company are ignored,
                    // and oldIds must not be null.
                    if (oldIds.Contains(c.CustomerId)) form.Choose(c);
                }
                if (form.ShowDialog() != DialogResult.OK) return null;
                CustomerList list = new CustomerList();
                foreach (Customer c in form.Chosen) list.Add(c);
                return list;
            }
        }
    }
}
