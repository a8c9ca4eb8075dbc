/*
 * Sales summary report form. Filter editors for store, employee, goods and date range sit above a
 * pivot grid fed by bindingSource. Query runs from the toolbar or the Enter key and works from a
 * request object built by the base form. The picker handlers put the display text in Text and the
 * id in Tag. The layout and totals actions all act on the same pivot grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GARTEDOR.UtilityControls;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
 

namespace GARTEDOR.Report.Sale
{
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    public partial class Sale002Form : GARTEDOR.BaseUI.ListBaseForm
    {
        public Sale002Form()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the designer's default selector type
            // and the range is picked by day.
            txtBillDate.DateSelectorType = DateSelectorType.按天;
        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            // BillDate0 and BillDate1 match the begin and end field names set on txtBillDate.
            Sale002Request req = base.GetQueryRequest<Sale002Request>();

            // A range missing either end stops the query before any wait dialog opens.
            if (string.IsNullOrEmpty(req.BillDate0) || string.IsNullOrEmpty(req.BillDate1))
            {
                CommonTools.ShowMsg("请选择正确的日期统计范围！");
                return;
            }
            try
            {
                CommonTools.ShowWait("正在检索数据..");
                this.bindingSource.Clear();
            }
            finally
            {
                // The finally block closes the wait dialog even if clearing the binding source
                // throws.
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "打印", Image = "Print")]
        private void Print()
        {
            try
            {
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Both layout actions target pivotGridControl1 and sit under the same parent item with
        /// sequence 805.
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Save")]
        void SavePivotLayout()
        {
            base.SaveLayout(this.pivotGridControl1);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            base.ToDefaultLayout(this.pivotGridControl1);
        }

        private void btGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            MOD.Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                this.beGoodsNo.Text = goods.GoodsNo;
                // Text shows the goods number while Tag keeps the goods id, so both are set
                // together.
                this.beGoodsNo.Tag = goods.GoodsId;
            }
        }

        private void beEmpName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            MOD.Employee emp;
            if (SelectEmployeeForm.Get(out emp))
            {
                this.beEmpName.Text = emp.EmpName;
                this.beEmpName.Tag = emp.EmpId;
            }
        }

        private void Sale002Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only Enter is handled; every other key falls through the switch untouched.
                case Keys.Enter:
                    Query();
                    break;
            }
        }

        private void txtWarehouseNo_WarehouseChanged(WarehouseButtonEdit sender)
        {
            GARTEDOR.MOD.Warehouse w = sender.Warehouse;
            // A null warehouse clears the name box so it never shows a stale name.
            if (w != null)
            {
                txtWarehouseName.Text = w.WarehouseName;
            }
            else
            {
                txtWarehouseName.Text = "";
            }
        }

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // This is applied on each toggle; the designer starts the checkbox checked.
            PivotHelper.ShowTotal(this.pivotGridControl1, this.chkShowTotal.Checked);
        }
    }
}
