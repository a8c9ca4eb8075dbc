using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 选择店铺中已审核、尚有余额的零售定金单，取回定金单连同明细
    /// </summary>
    public class SelectRetailDepositForm : XtraForm
    {
        private readonly GridView view;

        private SelectRetailDepositForm(RetailDepositList list)
        {
            this.Text = "选择零售定金单";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 300);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "BillNo", "单据编号", "BillDate", "单据日期", "ClientName", "客户",
                "Tel1", "电话", "Amount", "定金", "MatchedAmount", "已使用");
            grid.DataSource = list;
            view = (GridView)grid.MainView;
            view.DoubleClick += delegate { Choose(); };
            PanelControl bottom = new PanelControl();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Location = new Point(380, 8);
            btnOK.Click += delegate { Choose(); };
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(465, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            this.Controls.Add(grid);
            this.Controls.Add(bottom);
            this.CancelButton = btnCancel;
        }

        private void Choose()
        {
            if (view.GetFocusedRow() is RetailDeposit) this.DialogResult = DialogResult.OK;
        }

        public static bool Get(string warehouseId, out RetailDepositVO vo)
        {
            vo = null;
            RetailDepositList list = RetailDepositProxy.Select(string.Format(
                "warehouse_id = '{0}' and bill_state_flag = 'OP' and coalesce(amount, 0) > coalesce(matched_amount, 0)", warehouseId.Replace("'", "''")));
            using (SelectRetailDepositForm form = new SelectRetailDepositForm(list))
            {
                if (form.ShowDialog() != DialogResult.OK) return false;
                vo = new RetailDepositVO();
                vo.Copy((RetailDeposit)form.view.GetFocusedRow());
                vo.RetailDepDetailList = RetailDepDetailProxy.Select(string.Format("bill_id = '{0}'", vo.BillId.Replace("'", "''")));
                return true;
            }
        }
    }
}
