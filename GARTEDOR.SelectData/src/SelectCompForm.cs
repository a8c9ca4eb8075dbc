/*
 * Single-pick dialog over the companies whose parent is the logged-in user's company, reloaded
 * through the proxy on every search.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择加盟商：登录公司下属的有效公司
    /// </summary>
    public class SelectCompForm : SelectGridForm
    {
        private SelectCompForm()
            : base("请选择加盟商", false, "ComNo", "编号", "ComName", "名称", "Coperater", "联系人", "Phone", "电话")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(CompanyProxy.SelectByParentId(Global.User.ComId), delegate(Company c)
            {
                // Rows with IsValid other than 1 are dropped. The key is also matched against
                // ComDesc, so the description is searchable even though it is not a grid column.
                return c.IsValid == 1 && Like(key, c.ComNo, c.ComName, c.ComDesc);
            });
        }

        public static bool Get(out Company company)
        {
            using (SelectCompForm form = new SelectCompForm())
            {
                company = form.ShowDialog() == DialogResult.OK ? (Company)form.Selected : null;
            }
            return company != null;
        }
    }
}
