/*
 * Single-pick department dialog that loads all departments ordered by dept_code. It then keeps, in
 * memory, those that are not stopped, belong to the user's company and match the key.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择部门：本公司未停用的部门，按编号或名称查找
    /// </summary>
    public class SelectDeptForm : SelectGridForm
    {
        private SelectDeptForm()
            : base("请选择部门", false, "DeptNo", "部门编号", "DeptName", "部门名称", "Tel", "电话")
        {
        }

        protected override IList Query(string key)
        {
            return Filter(DeptProxy.Select("1 = 1", "dept_code"), delegate(Dept d)
            {
                // The company check runs here on the client, because the query itself asks for
                // every row.
                return d.IsStop == 0 && d.CompanyId == Global.User.ComId && Like(key, d.DeptNo, d.DeptName);
            });
        }

        public static bool Get(out Dept dept)
        {
            using (SelectDeptForm form = new SelectDeptForm())
            {
                dept = form.ShowDialog() == DialogResult.OK ? (Dept)form.Selected : null;
            }
            return dept != null;
        }
    }
}
