/*
 * Runs the shift close for this till. It asks the server for the current shift figures and shows
 * them in a one-row pick form. Only after the cashier confirms does it send the same record back
 * to be stored. Both server calls go through one helper that fills in the shop and machine number
 * and shows any error itself.
 */
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 结单（交班）：本机收银员自上次结单以来的零售单（起止单号、张数、销售金额，现金、刷卡、其他收款），确定后记为交班记录
    /// </summary>
    public class BalanceBillForm : PickRowForm
    {
        private BalanceBillForm(RtlShiftRecordList list)
            : base("结单", list, "BeginNo", "起始单号", "EndNo", "结束单号", "BillCount", "单据数", "SaleAmt", "销售金额",
                "CashAmt", "现金", "CardAmt", "刷卡", "OtherAmt", "其他")
        {
            // The title carries the shop, machine number and cashier, so the cashier can see which
            // till's totals are being closed.
            this.Text = string.Format("结单 - {0} 机器号:{1} 收银员:{2}", Global.Shop.WarehouseName, Global.PosConfig.MachineNo, Global.User.EmpName);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public static void ShowForm()
        {
            // A null record means the call failed and the error has already been shown, so no form
            // opens.
            RtlShiftRecord record = Call(ShiftRecordRequest.ActionEnu.Get, null);
            if (record == null) return;
            RtlShiftRecordList list = new RtlShiftRecordList();
            list.Add(record);
            using (BalanceBillForm form = new BalanceBillForm(list))
            {
                // Cancelling leaves the shift open and writes no record.
                if (form.ShowDialog() != DialogResult.OK) return;
            }
            if (Call(ShiftRecordRequest.ActionEnu.Insert, record) == null) return;
            // Clearing the global means bills created afterwards by CreateNewBill get no
            // ShiftrecordId from the closed shift.
            Global.RtlShiftRecord = null;
            CommonTools.ShowMsg("结单完成：{0} 张单据，销售金额 {1}。", record.BillCount, record.SaleAmt);
        }

        private static RtlShiftRecord Call(ShiftRecordRequest.ActionEnu action, RtlShiftRecord record)
        {
            ShiftRecordRequest request = new ShiftRecordRequest();
            request.Action = action;
            request.ShopId = Global.Shop.WarehouseId;
            request.MachineNo = Global.PosConfig.MachineNo;
            request.Record = record;
            Response<RtlShiftRecord> response = Rpc.Call<RtlShiftRecord>(request);
            // On failure the error is shown here and null is returned, so callers only need to
            // check for null.
            if (response.IsDone) return response.Value;
            CommonTools.ShowError(response.Exception);
            return null;
        }
    }
}
