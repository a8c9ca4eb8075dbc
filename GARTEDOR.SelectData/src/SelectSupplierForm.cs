/*
 * Grid picker for suppliers. Query loads every supplier with IsStop 0 and filters them in memory
 * by the user's company, an optional sale type, and a key matched against number or name. Get
 * shows the dialog and returns the chosen supplier after reading it again.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择供应商：本公司正常往来的供应商，可限于某种经销方式
    /// </summary>
    public class SelectSupplierForm : SelectGridForm
    {
        /// <summary>
        /// 经销方式，null 为不限
        /// </summary>
        private readonly int? saleType;

        private SelectSupplierForm(int? saleType)
            : base("请选择供应商", false, "SupplierNo", "供应商编号", "SupplierName", "供应商名称", "Contact", "联系人", "Tel", "电话")
        {
            this.saleType = saleType;
        }

        protected override IList Query(string key)
        {
            return Filter(SupplierProxy.SelectByIsStop(0), delegate(Supplier s)
            {
                return s.CompanyId == Global.User.ComId && (saleType == null || s.SaleType == saleType)
                    && Like(key, s.SupplierNo, s.SupplierName);
            });
        }

        public static bool Get(out Supplier supplier)
        {
            // Passing null as the sale type means no sale-type filter is applied.
            return Get(null, out supplier);
        }

        /// <summary>
        /// 选择某种经销方式的供应商
        /// </summary>
        public static bool Get(int? saleType, out Supplier supplier)
        {
            using (SelectSupplierForm form = new SelectSupplierForm(saleType))
            {
                // The list is read without joins: the chosen supplier is read again with its default warehouse's number and name
                supplier = form.ShowDialog() == DialogResult.OK ? GetSupplierById(((Supplier)form.Selected).SupplierId) : null;
            }
            return supplier != null;
        }

        /// <summary>
        /// The dialog path also uses this method, so suppliers from both routes are loaded the same
        /// way, through SupplierProxy.GetWith.
        /// </summary>
        public static Supplier GetSupplierById(string supplierId)
        {
            return SupplierProxy.GetWith(supplierId);
        }
    }
}
