/*
 * Lets a user create a VIP top-up bill or view an existing one. ShowAdd and ShowView both go
 * through Show, which builds the form, picks the bill to edit, sets the form state, binds it, and
 * opens it modally. Typing a card number raises the bill's Changed event. MoneyAdd_Changed then
 * looks up the VIP, fills the name, id and balance, and caches the VIP. Saving checks the input,
 * sends the bill over Rpc, reloads it by BillId and returns OK, so Show can copy the result into
 * the caller's bill.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.VIPManageUI
{
    [ModuleInfo(ModuleName = "VIP管理.VIP充值编辑", IsShowInMenu = false, IsPop = true, Image = "VIP客户", ModuleType = ModuleTypes.BasicInfo)]
    public partial class VipMoneyAddEditForm : SingleBaseForm
    {
        /// <summary>
        /// obj is the bill the controls are bound to. vip stays null until a valid, used card is
        /// looked up, and ValidInput refuses to save while it is null.
        /// </summary>
        private VipMoneyAdd obj = null;
        private Vip vip = null;

        public enum ActionType
        {
            /// <summary>添加状态</summary>
            Add,
            /// <summary>查看状态</summary>
            View,
        }

        public VipMoneyAddEditForm()
        {
            InitializeComponent();
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            bindingSource.DataSource = obj;
            // Detaching before attaching keeps a single handler if BindUI runs again on the same
            // bill.
            obj.Changed -= MoneyAdd_Changed;
            obj.Changed += MoneyAdd_Changed;
        }

        /// <summary>
        /// 编辑基础信息
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="bill"></param>
        /// <param name="actionMode"></param>
        /// <returns></returns>
        private static bool Show(IWin32Window owner, VipMoneyAdd bill, ActionType actionMode)
        {
            using (VipMoneyAddEditForm frm = new VipMoneyAddEditForm())
            {
                switch (actionMode)
                {
                    case ActionType.Add:
                        // In Add mode the caller's bill is not edited directly; a fresh bill is
                        // edited and only copied back on OK, so bill must be non-null even here.
                        frm.obj = frm.NewBill();
                        break;
                    default:
                        frm.obj = bill;
                        break;
                }

                frm.SetFormState(actionMode);
                frm.BindUI();
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // Copying into the caller's instance, rather than replacing it, lets the
                    // caller's reference see the reloaded, saved values that DoSave put in obj.
                    bill.Copy(frm.obj);
                    return true;
                }
            }
            return false;
        }

        private void SetFormState(ActionType actionMode)
        {
            switch (actionMode)
            {
                case ActionType.Add:
                    txtVipNo.ReadOnly = false;
                    break;
                case ActionType.View:
                    SetViewState();
                    break;
            }
        }

        /// <summary>
        /// 显示 例：添加
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="bill"></param>
        /// <returns></returns>
        public static bool ShowAdd(IWin32Window owner, VipMoneyAdd bill)
        {
            return Show(owner, bill, ActionType.Add);
        }

        /// <summary>
        /// 显示 例：查看
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowView(IWin32Window owner, VipMoneyAdd bill)
        {
            Show(owner, bill, ActionType.View);
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1, Image = "Save")]
        private void SaveAdd()
        {
            if (!ValidInput()) return;
            DoSave(ActionType.Add);
        }

        private void DoSave(ActionType actionMode)
        {
            // On success obj is refetched by BillId so it holds the stored values. Setting
            // DialogResult ends the modal loop, which is what makes Show copy the bill back.
            var response = Rpc.Call<bool>(new VipMoneyAddRequest() { ActionMode = VipMoneyAddRequest.ActionType.Save, VipMoneyAdd = obj });
            if (response.IsDone)
            {
                obj = VipMoneyAddProxy.GetWith(obj.BillId);
                CommonTools.ShowMsg("保存成功。");
                if (Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        #region 验证

        /// <summary>
        /// 验证录入状态
        /// </summary>
        /// <returns></returns>
        private bool ValidInput()
        {
            // Moving focus off the editors first lets the active editor push its value into obj
            // before the checks read it.
            lblTitle.Focus();
            string controlName; string msg;
            // The checks run in order: VIP chosen, then the bill's own Verify, then amounts. The
            // first failure warns, focuses the named field and stops.
            if (vip == null)
            {
                CommonTools.ShowWarning("请先选择需要调整积分的VIP。");
                Focus("VipNoOfVi");
                return false;
            }
            if (!obj.Verify(out controlName, out msg))
            {
                CommonTools.ShowWarning(msg);
                Focus(controlName);
                return false;
            }
            // For example, top-up 0 and bonus 0 is rejected, while top-up 100 and bonus 0 passes.
            if (obj.AddMoney == 0 && obj.PresentMoney == 0)
            {
                CommonTools.ShowWarning("VIP积分没有做任何修改，不需要保存。");
                Focus("AdjustIntegral");
                return false;
            }
            return true;
        }

        #endregion

        #region 事件

        //激发事件
        private void MoneyAdd_Changed(VipMoneyAdd src, VipMoneyAdd.EventFlag flag)
        {
            try
            {
                switch (flag)
                {
                    case VipMoneyAdd.EventFlag.FldVipNoOfVi:
                        // A cleared card number only drops the cached VIP, with no warning.
                        if (string.IsNullOrEmpty(src.VipNoOfVi))
                        {
                            vip = null;
                            return;
                        }
                        // The lookup is limited to the logged-in company, so a card from another
                        // company counts as not found.
                        Vip vip1 = VipProxy.GetWithByVipNoAndCompanyId(src.VipNoOfVi, Global.LoginInfo.CompInfo.ComId);
                        if (vip1 == null)
                        {
                            CommonTools.ShowWarning("请输入正确的VIP卡号。");
                            // An unknown card resets the whole bill to fresh defaults, so any
                            // amounts already entered are lost.
                            src.VipNoOfVi = string.Empty;
                            src.Copy(NewBill());
                            vip = null;
                            SetFormState(ActionType.Add);
                            txtVipNo.Focus();
                            txtVipNo.SelectAll();
                            return;
                        }
                        // An unused card is refused, but unlike the unknown-card case the typed
                        // number and the bill stay as they are.
                        if (vip1.IsUsed == 0)
                        {
                            CommonTools.ShowWarning("卡号为：[{0}]的VIP卡还未使用，不允许进行充值，请核实。", vip1.VipNo);
                            vip = null;
                            SetFormState(ActionType.Add);
                            txtVipNo.Focus();
                            txtVipNo.SelectAll();
                            return;
                        }

                        // The existing Vip instance is reused and overwritten, not replaced.
                        if (vip == null) vip = new Vip();
                        vip.Copy(vip1);
                        src.VipId = vip.VipId;
                        src.VipNameOfVi = vip.VipName;
                        src.MoneyNowOfVi = vip.MoneyNow;
                        Focus("AddMoney");
                        break;
                }
            }
            finally
            {
                // This runs on every exit, including the early returns, so the bound controls
                // redisplay the values just written to src.
                bindingSource.ResetCurrentItem();
            }
        }

        #endregion

        #region 辅助

        /// <summary>
        /// 新单
        /// </summary>
        /// <returns></returns>
        private VipMoneyAdd NewBill()
        {
            // Action defaults to the top-up text shown in the read-only type box. WarehouseId is
            // empty when no shop is set.
            return new VipMoneyAdd()
            {
                CompanyId = Global.LoginInfo.CompInfo.ComId,
                BillId = Sequence.NewKey(),
                BillDate = Global.Now.Date,
                CreatedBy = Global.User.EmpName,
                CreatedTime = Global.Now,
                WarehouseId = Global.Shop == null? string.Empty : Global.Shop.WarehouseId,
                Action = "充值",
            };
        }

        #endregion
    }
}
