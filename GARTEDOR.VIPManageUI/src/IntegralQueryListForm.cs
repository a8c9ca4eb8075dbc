/*
 * Read-only list dialog of one VIP's integral detail rows: ToQuery builds the form, fetches the
 * rows through the proxy, binds them and shows the form modally, disposing it afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// 查询VIP的积分兑换：零售单中该VIP积分的增减明细
    /// </summary>
    public class IntegralQueryListForm : ListBaseForm
    {
        public IntegralQueryListForm()
        {
            Text = lblTitle.Caption = "积分兑换查询";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            pnlBase.Visible = false;
            // Arguments come in pairs of bound field name and column caption; the IoFlag column
            // named here is looked up again below to attach its editor.
            AddBillGrid("BillNoOfI", "零售单", "Amount", "金额", "Integral", "积分", "ConversionRate", "换算率", "IoFlag", "增减");
            // 增减显示 增加 / 扣减（IoFlag 为 1 / -1）
            RepositoryItemImageComboBox ioNames = new RepositoryItemImageComboBox();
            ioNames.Items.Add(new ImageComboBoxItem("增加", 1));
            ioNames.Items.Add(new ImageComboBoxItem("扣减", -1));
            ((GridView)gridStyleController.Grid.MainView).Columns["IoFlag"].ColumnEdit = ioNames;
        }

        /// <summary>
        /// 显示 target 的积分兑换记录
        /// </summary>
        public static void ToQuery(IWin32Window owner, Vip target)
        {
            using (IntegralQueryListForm form = new IntegralQueryListForm())
            {
                // Title and caption both become the base title followed by "-" and the card
                // number.
                form.Text = form.lblTitle.Caption = form.Text + "-" + target.VipNo;
                // When VipId is null or blank, Equal produces no condition and ToString returns an
                // empty string.
                form.bindingSource.DataSource = RetailVipintegralDetailProxy.SelectWith(SqlBuilder.Equal("r.vip_id", target.VipId).ToString());
                form.ShowDialog(owner);
            }
        }
    }
}
