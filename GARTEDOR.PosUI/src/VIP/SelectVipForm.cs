/*
 * Lets the user search VIP cards by card number, name or mobile and pick one from a grid. Query
 * sends the search to the server and binds the returned list to bindingSource, which feeds the
 * grid. Notarize takes the current row, stores it in the vip field and closes the dialog with OK.
 * Get shows the form and hands that stored row back. F1 runs Query, and double-clicking the grid
 * runs Notarize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;
using DevExpress.Utils;

namespace GARTEDOR.PosUI.VIP
{
    /// <summary>
    /// 选择VIP窗体
    /// </summary>
    public partial class SelectVipForm : ListBaseForm
    {
        public SelectVipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until Notarize finds a current row; Get reads it only after an OK result.
        /// </summary>
        GARTEDOR.MOD.Vip vip = null;

        /// <summary>
        /// 调用选择VIP窗体
        /// </summary>
        public static bool Get(out GARTEDOR.MOD.Vip vip)
        {
            using (SelectVipForm f = new SelectVipForm())
            {
                // Only Notarize sets OK, so cancelling or closing the window yields null and
                // false.
                if(f.ShowDialog()==DialogResult.OK){
                    vip = f.vip;
                    return true;
                }else{
                    vip = null;
                    return false;
                }
            }
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "确认", Image = "Audit", Sequence = 2)]
        private void Notarize()
        {

            GARTEDOR.MOD.Vip v = new GARTEDOR.MOD.Vip();
            // Current is null when the grid is empty; then nothing happens and the dialog stays
            // open.
            v = this.bindingSource.Current as MOD.Vip;
            if (v != null)
            {
                this.vip = v;
                // Setting DialogResult closes a modal form and makes ShowDialog return OK.
                if (this.Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }

        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            string vipno = this.txtVipNo.Text;
            string vipname = this.txtVipName.Text;
            string mobile = this.txtMobile.Text;
            
            // With all three fields empty, the query never reaches the server. A field holding
            // only spaces counts as filled.
            if (string.IsNullOrEmpty(vipno)
                && string.IsNullOrEmpty(mobile)
                && string.IsNullOrEmpty(vipname))
            {
                CommonTools.ShowWarning("请至少输入Vip卡号、手机号码和用户名其中的一项");
                if (string.IsNullOrEmpty(vipno))
                    this.txtVipNo.Focus();

                return;
            }

            GARTEDOR.RPC.VipCardListRequest request = GetQueryRequest<GARTEDOR.RPC.VipCardListRequest>();
            request.ActionMode = GARTEDOR.RPC.VipCardListRequest.ActionType.显示所有vip不包括初始化卡;
            request.UseType = 1;
            request.IsNotSelectCC = true;
            request.MaxRowcount = 100;

            using (WaitDialogForm wdf = new WaitDialogForm("正在检索数据..."))
            {

                // Cleared before the call, so a failed call leaves the grid empty instead of
                // showing stale rows.
                bindingSource.Clear();

                GARTEDOR.RPC.Response<GARTEDOR.MOD.VipList> result = Rpc.Call<GARTEDOR.MOD.VipList>(request);

                // Closed before any message box appears, so the wait dialog never covers it.
                wdf.Close();

                if (result.IsDone)
                {
                    bindingSource.DataSource = result.Value;

                    bindingSource.DataSource = result.Value;
                }
                else
                {
                    CommonTools.ShowError(result.Exception);
                }

                 // The empty-result notice appears only after a successful call; a failed call
                 // shows just the error.
                 if(result.IsDone && result.Value.Count == 0)
                     CommonTools.ShowMsg("查询无结果，请核实查询条件是否正确");
            }
        }

        private void gvList_DoubleClick(object sender, EventArgs e)
        {
            Notarize();
        }

        private void SelectVipForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain F1 matches; Ctrl+F1 does nothing.
            Keys keyCode = e.KeyData;
            switch (keyCode)
            {
                case Keys.F1:
                    Query();
                    break;
                default: 
                    break;
            }  
        }

    }


}
