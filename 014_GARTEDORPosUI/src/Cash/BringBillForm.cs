using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 管理暂存单据：列出暂存的单据，恢复选中的一张（放入 CacheData.vo 并标记恢复）
    /// </summary>
    public class BringBillForm : XtraForm
    {
        private readonly CacheData cacheData;
        private readonly GridView view;

        public BringBillForm(CacheData cacheData)
        {
            this.cacheData = cacheData;
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(480, 300);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "BillNo", "暂存单据号码", "Qty", "数量", "Amount", "金额",
                "VipNoOfV", "VIP", "CreatedTime", "开单时间");
            grid.DataSource = cacheData.voList;
            view = (GridView)grid.MainView;
            view.DoubleClick += delegate { Bring(); };
            PanelControl bottom = new PanelControl();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "恢复";
            btnOK.Location = new Point(300, 8);
            btnOK.Click += delegate { Bring(); };
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(385, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            this.Controls.Add(grid);
            this.Controls.Add(bottom);
            this.CancelButton = btnCancel;
        }

        private void Bring()
        {
            StoIoVO vo = view.GetFocusedRow() as StoIoVO;
            if (vo == null) return;
            cacheData.vo = vo;
            cacheData.Iselect = true;
            cacheData.isBring = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
