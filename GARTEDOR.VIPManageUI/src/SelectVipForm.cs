/*
 * Shows a modal dialog where the user enters a VIP card number plus a name or mobile number. It
 * looks the card up by RPC and returns the record only when the card exists, is opened, and at
 * least one of name or mobile matches. The static Get builds and disposes the form, then reads the
 * private vip field once ShowDialog returns OK. btnOk_Click fills that field before it sets
 * DialogResult, and btnCancel_Click closes the dialog with Cancel.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// 选择VIP界面
    /// </summary>
    public partial class SelectVipForm : SingleBaseForm
    {
        /// <summary>
        /// 实例化
        /// </summary>
        public SelectVipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取VIP卡信息
        /// </summary>
        /// <param name="vip"></param>
        /// <returns></returns>
        public static bool Get(out GARTEDOR.MOD.Vip vip)
        {
            // The form is disposed when this block ends, so vip is copied out inside it.
            using (SelectVipForm onForm = new SelectVipForm())
            {
                if (onForm.ShowDialog() == DialogResult.OK)
                {
                    vip = onForm.vip;
                    return true;
                }
                else
                {
                    vip = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// Set only by btnOk_Click after every check passes; otherwise it stays null.
        /// </summary>
        private GARTEDOR.MOD.Vip vip = null;
        private void btnOk_Click(object sender, EventArgs e)
        {
            string vipNo = this.txtVipNo.Text;
            string vipName = this.txtVipName.Text;
            string mobile = this.txtMobile.Text;

            if (string.IsNullOrEmpty(vipNo))
            {
                CommonTools.ShowWarning("请先填写VIP卡号。");
                this.txtVipNo.Focus();
                return;
            }

            // Either field may be empty, but not both.
            if (string.IsNullOrEmpty(vipName) && string.IsNullOrEmpty(mobile))
            {
                CommonTools.ShowWarning("请先填写姓名或手机的任意一项。");
                this.txtVipName.Focus();
                return;
            }

            VipCardListRequest request = new VipCardListRequest();
            // The lookup uses only the card number; name and mobile are compared locally
            // afterwards.
            request.ActionMode = VipCardListRequest.ActionType.GetByVipNo;
            request.VipNo = vipNo;

            Response<GARTEDOR.MOD.Vip> response = Rpc.Call<GARTEDOR.MOD.Vip>(request);
            if (response.IsDone)
            {
                GARTEDOR.MOD.Vip onVip = response.Value;
                if (onVip == null)
                {
                    CommonTools.ShowWarning("系统不存在此VIP卡号的资料，请核实。");
                    this.txtVipNo.Focus();
                    this.txtVipNo.SelectAll();
                    return;
                }

                // An IsUsed of 0 rejects the card; any other value passes.
                if (onVip.IsUsed == 0)
                {
                    CommonTools.ShowWarning("此VIP卡号未开通，请核实。");
                    this.txtVipNo.Focus();
                    this.txtVipNo.SelectAll();
                    return;
                }

                // The comparison is exact and ordinal, with no trimming. A matching name with a
                // wrong mobile still succeeds, since only one filled field must match.
                if ((!string.IsNullOrEmpty(vipName) && string.Equals(onVip.VipName, vipName))
                    || (!string.IsNullOrEmpty(mobile) && string.Equals(onVip.Mobile, mobile)))
                {
                    this.vip = onVip;
                }
                else
                {
                    CommonTools.ShowWarning("姓名或手机信息不正确，请核实。");
                    // Each failure path returns early, so the dialog stays open for correction.
                    return;
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return;
            }

            // Setting DialogResult closes the modal dialog and makes Get return true.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
