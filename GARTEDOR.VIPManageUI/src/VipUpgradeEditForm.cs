/*
 * Changes one VIP's level by hand. Upgrade fills a new VipUpgrade record from the target VIP,
 * loads the company's levels into the combo and binds the form to the record; Save checks the
 * chosen level, stamps the record, sends VIP and record to the server and copies the result back
 * into the target.
 */
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// VIP级别手工调整：选新的VIP级别，保存时改VIP的级别并记下升级记录
    /// </summary>
    public class VipUpgradeEditForm : SingleBaseForm
    {
        /// <summary>
        /// The binding source's only object; every editor reads and writes its properties.
        /// </summary>
        private readonly VipUpgrade upgrade = new VipUpgrade();
        private readonly ComBoxEx cmbNewVipTypeId = new ComBoxEx();
        private readonly TextEditEx txtRemark = new TextEditEx();
        private Vip vip;

        public VipUpgradeEditForm()
        {
            Text = lblTitle.Caption = "VIP级别手工调整";
            ClientSize = new Size(420, 300);
            cmbNewVipTypeId.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            StartPosition = FormStartPosition.CenterParent;
            int y = 12;
            // Each row is caption, editor and the bound upgrade property; rows stack 28 pixels
            // apart starting at y = 12.
            foreach (object[] row in new object[][] {
                new object[] { "卡号", new TextEditEx(), "VipNoOfVi" }, new object[] { "姓名", new TextEditEx(), "VipNameOfVi" },
                new object[] { "原级别", new TextEditEx(), "VipTypeNameOfT1" }, new object[] { "新级别", cmbNewVipTypeId, "NewVipTypeId" },
                new object[] { "备注", txtRemark, "Remark" } })
            {
                LabelEx label = new LabelEx();
                label.Text = row[0] + "：";
                label.SetBounds(20, y, 70, 21);
                Control edit = (Control)row[1];
                edit.SetBounds(96, y, 200, 21);
                // OnPropertyChanged writes edits into upgrade as they happen, so Save reads
                // current values.
                edit.DataBindings.Add(new Binding("EditValue", bindingSource, (string)row[2], true, DataSourceUpdateMode.OnPropertyChanged));
                // Only the new-level combo and the remark stay editable.
                if (edit != cmbNewVipTypeId && edit != txtRemark) ((TextEditEx)edit).ReadOnly = true;
                pnlBase.Controls.AddRange(new Control[] { label, edit });
                y += 28;
            }
        }

        /// <summary>
        /// 手工调整 target 的VIP级别；保存后返回 true
        /// </summary>
        public static bool Upgrade(Vip target)
        {
            using (VipUpgradeEditForm form = new VipUpgradeEditForm())
            {
                form.vip = target;
                form.upgrade.PkId = Sequence.NewKey();
                form.upgrade.VipId = target.VipId;
                form.upgrade.VipNoOfVi = target.VipNo;
                form.upgrade.VipNameOfVi = target.VipName;
                // The original level is kept so Save can reject choosing the same level again.
                form.upgrade.OrgVipTypeId = target.VipTypeId;
                form.upgrade.VipTypeNameOfT1 = target.VipTypeNameOfT;
                // Combo items use VipTypeId as value and VipTypeName as text, matching the
                // NewVipTypeId binding.
                form.cmbNewVipTypeId.Bind(VipTypeProxy.SelectByCompanyId(Global.User.ComId), delegate(VipType obj, out object value, out string text)
                {
                    value = obj.VipTypeId;
                    text = obj.VipTypeName;
                });
                form.bindingSource.DataSource = form.upgrade;
                // True only when Save set DialogResult to OK; closing the dialog any other way
                // returns false and leaves target unchanged.
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        [MethodProperty(MethodName = "保存", Sequence = 1, Image = "Save")]
        private void Save()
        {
            // Moves focus off the current editor before the checks read upgrade.
            lblTitle.Focus();
            if (string.IsNullOrEmpty(upgrade.NewVipTypeId) || upgrade.NewVipTypeId == upgrade.OrgVipTypeId)
            {
                CommonTools.ShowWarning("请选择新的VIP级别。");
                Focus("NewVipTypeId");
                return;
            }
            upgrade.UpgradeTime = upgrade.CreatedTime = Global.Now;
            upgrade.CreatedBy = Global.User.EmpName;
            upgrade.UpgradedFlagName = "手工调整";
            Response<Vip> response = Rpc.Call<Vip>(new VipCardListRequest { ActionMode = VipCardListRequest.ActionType.HandUpgrade, Vip = vip, VipUpgrade = upgrade });
            if (response.IsDone)
            {
                // Copies the server's Vip into the caller's object, so the caller sees the
                // server's result after Upgrade returns true.
                vip.Copy(response.Value);
                CommonTools.ShowMsg("保存成功。");
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the dialog stays open so the user can change the input and save
                // again.
                CommonTools.ShowError(response.Exception);
            }
        }
    }
}
