/*
 * Single-pick purchase order dialog that fetches orders through a direct RPC request rather than a
 * proxy. The request asks for state OP, the given order type and the user's company. The result is
 * filtered in memory by bill number, supplier number or supplier name.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择一张已审核的采购订单（按订单类型），按单号或供应商查找
    /// </summary>
    public class SelectPurOrderForm : SelectGridForm
    {
        private readonly PurchOrderType orderType;

        private SelectPurOrderForm(PurchOrderType orderType)
            : base("请选择采购订单", false, "BillNo", "订单编号", "SupplierNoOfSupplier", "供应商编号", "SupplierNameOfSupplier", "供应商名称",
                "WarehouseNameOfW", "仓库", "Qty", "数量", "Amount", "金额")
        {
            this.orderType = orderType;
        }

        protected override IList Query(string key)
        {
            PurchOrderQueryRequest request = new PurchOrderQueryRequest();
            request.QueryAction = PurchOrderQueryRequest.AcionMode.Query;
            request.StateFlag = "OP";
            request.OrderType = orderType;
            request.CompanyId = Global.User.ComId;
            Response<PurchOrderList> response = Rpc.Call<PurchOrderList>(request);
            // A failed call rethrows the response's exception. Find in the base dialog catches it,
            // shows the error and leaves the grid empty.
            if (!response.IsDone) throw response.Exception;
            return Filter(response.Value, delegate(PurchOrder o)
            {
                return Like(key, o.BillNo, o.SupplierNoOfSupplier, o.SupplierNameOfSupplier);
            });
        }

        public static bool Show(IWin32Window owner, PurchOrderType orderType, out PurchOrder order)
        {
            using (SelectPurOrderForm form = new SelectPurOrderForm(orderType))
            {
                // The base dialog uses CenterParent, so passing owner centres the dialog over that
                // window.
                order = form.ShowDialog(owner) == DialogResult.OK ? (PurchOrder)form.Selected : null;
            }
            return order != null;
        }
    }
}
