/*
 * Lets a back-office user search VIP records, tick rows in the grid, and apply one batch change to
 * every ticked row: either a new validity period or a new opening shop. On load the form closes
 * unless the system type is BOS, then fills the VIP type combo from an init RPC. A query replaces
 * both the grid's binding source and the `list` field. The select, clear and invert buttons and
 * both update buttons all work on `list`, so they act only on the last successful query result.
 * Each update sends the ticked VipIds plus a template Vip to the server; the grid is not reloaded
 * afterwards, so the user must query again to see the changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

// VIP客户资料
namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// VIP客户资料
    /// </summary>
    public partial class VipBatchEditForm : GARTEDOR.BaseUI.ListBaseForm
    {
        public VipBatchEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before FormParam is
        /// assigned.
        /// </summary>
        public VipBatchEditForm(GARTEDOR.CommonData.FormParam formParam)
            : this()
        {
            FormParam = formParam;
        }

        /// <summary>
        /// Starts empty, so the buttons do nothing before the first query, and an update with no
        /// query shows the no-selection warning.
        /// </summary>
        private VipList list = new VipList();

        private void VipCardListForm_Load(object sender, EventArgs e)
        {
            if (GARTEDOR.CommonData.Global.SystemType != GARTEDOR.CommonData.Global.SubSystemType.BOS)
            {
                CommonTools.ShowWarning("VIP批量修改的功能只能在后台使用！");
                this.Close();
                return;
            }

            Response<DataPack> resp = Rpc.Call<DataPack>(
                new VipCardListRequest() { ActionMode = VipCardListRequest.ActionType.InitForm });
            if (resp.IsDone)
            {
                GARTEDOR.MOD.DataPack datapack = resp.Value;
                // The init DataPack is read by the "Vip类型" key; each VipType becomes a combo item
                // whose value is VipTypeId and whose text is VipTypeName.
                cmbVipTypeId.Bind<VipType>(datapack["Vip类型"] as VipTypeList, (VipType o, out object value, out string text) => { value = o.VipTypeId; text = o.VipTypeName; });

            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                // On a failed init call the "保存" toolbar button is disabled.
                Toolbar.DisableButton(new[] { "保存" });
            }
        }

        //Actions
        [GARTEDOR.CommonData.MethodProperty(MethodName = "查询", Sequence = 1.0)]
        private void Query()
        {
            // Passes 0, so on POS only the purview check applies; neither the shop filter nor the
            // row limit is set.
            DoQuery(0);
        }
        private void DoQuery(int action)
        {
            VipCardListRequest req = GetQueryRequest<VipCardListRequest>();
            req.ActionMode = VipCardListRequest.ActionType.Query;
            req.UseType = 1;

            // The checkbox defaults to checked, so stopped VIPs are excluded unless the user
            // unticks it.
            req.IsNotSelectCC = ceIsNotSelectCC.Checked;

            //处理前台店铺查询VIP的权限及影响到的数据范围和性能。
            if (GARTEDOR.CommonData.Global.ExecutingForm.SystemType == GARTEDOR.CommonData.Global.SubSystemType.POS)
            {
                // A purview of 0 stops the query before any RPC is made.
                if (GARTEDOR.CommonData.Global.BizParamConfig.PosQueryVipPurview == 0)
                {
                    CommonTools.ShowWarning("当前系统未开放店铺查询VIP的权限。");
                    return;
                }
                else if (action == 1)
                {
                    req.OpenCardShopId = GARTEDOR.CommonData.Global.Shop.WarehouseId;
                    // Action 1 limits the query to the current shop, with a row count of 0.
                    req.MaxRowcount = 0;
                }
                else if (action == 2)
                {
                    req.OpenCardShopId = "";
                    // Action 2 clears the shop filter and caps rows at the configured count for
                    // other shops.
                    req.MaxRowcount = GARTEDOR.CommonData.Global.BizParamConfig.PosQueryOtherShopVipRowcount;
                }
            }

            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The grid is emptied before the call, so it stays empty if the call fails.
                bindingSource.Clear();
                Response<VipList> resp = Rpc.Call<VipList>(req);
                if (resp.IsDone)
                {
                    bindingSource.DataSource = resp.Value;
                    // `list` is replaced only on success, and every batch button reads from it.
                    list = resp.Value;
                }
                else
                {
                    CommonTools.ShowError(resp.Exception);
                }
            }
            finally { CommonTools.CloseWait(); }

        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 1.1, IsPrivilege = false)]
        protected override void ResetControl()
        {
            base.ResetControl();
            // After the base reset, the apply-date selector is set to Today instead of the
            // designer's None.
            txtApplyDate.DateSelectorType = DateSelectorType.Today;
            txtVipNo.Focus();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            foreach (Vip model in list)
            {
                model.CheckBox = true;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            foreach (Vip model in list)
            {
                model.CheckBox = false;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            foreach (Vip model in list)
            {
                // Flips each row on its own, so two inverts restore the original ticks.
                model.CheckBox = !model.CheckBox;
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            VipBatchEditRequest req = new VipBatchEditRequest();
            req.ActionMode = VipBatchEditRequest.ActionType.UpdateValidDate;
            Vip m=new Vip();
            m.VipId = "-";
            // The checkbox maps to 1 or 0; both dates are sent whatever the checkbox state.
            m.IsPermanent = checkEdit1.Checked ? 1 : 0;
            m.FromDate = dateEdit1.DateTime;
            m.ToDate = dateEdit2.DateTime;
            req.VipModel = m;
            // Collects the VipId of each ticked row in `list` order.
            List<string> list1=new List<string>();
            foreach (Vip model in list)
            {
                if (model.CheckBox)
                {
                    list1.Add(model.VipId);
                }
            }
            req.VipList = list1;
            // With nothing ticked, only a warning is shown and no request is sent; otherwise the
            // confirm text gets the count, e.g. 3 ticked rows give "…3个VIP资料…".
            if (list1.Count == 0)
            {
                CommonTools.ShowWarning("请选择要批量修改的VIP资料。");
            }else
            if (CommonTools.Confirm("确认批量修改选中的{0}个VIP资料的有效日期吗？", list1.Count))
            {
                try
                {
                    CommonTools.ShowWait("正在检索数据...");
                    Response < bool > resp = Rpc.Call<bool>(req);
                    if (resp.IsDone)
                    {
                        // Closes the wait indicator before the success message; the finally block
                        // closes it again on every path.
                        CommonTools.CloseWait();
                        CommonTools.ShowMsg("批量更新成功，请重新查询数据以反映最新的修改情况。");
                    }
                    else
                    {
                        CommonTools.ShowError(resp.Exception);
                    }
                }
                finally { CommonTools.CloseWait(); }

            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Without a chosen shop, only a warning is shown and nothing is built or sent.
            if (txtWarehouseNo.Warehouse == null)
            {
                CommonTools.ShowWarning("请选择开卡店铺。");
            }
            else
            {
                VipBatchEditRequest req = new VipBatchEditRequest();
                req.ActionMode = VipBatchEditRequest.ActionType.UpdateOpenShop;
                Vip m = new Vip();
                m.VipId = "-";
                // Only the chosen shop's WarehouseId is carried in the template Vip.
                m.OcWarehoseId = txtWarehouseNo.Warehouse.WarehouseId;
                req.VipModel = m;
                List<string> list1 = new List<string>();
                foreach (Vip model in list)
                {
                    if (model.CheckBox)
                    {
                        list1.Add(model.VipId);
                    }
                }
                req.VipList = list1;
                // Same empty-selection and confirm flow as the validity update, with the
                // opening-shop wording.
                if (list1.Count == 0)
                {
                    CommonTools.ShowWarning("请选择要批量修改的VIP资料。");
                }
                else
                    if (CommonTools.Confirm("确认批量修改选中的{0}个VIP资料的开卡店铺吗？", list1.Count))
                    {
                        try
                        {
                            CommonTools.ShowWait("正在检索数据...");
                            Response<bool> resp = Rpc.Call<bool>(req);
                            if (resp.IsDone)
                            {
                                CommonTools.CloseWait();
                                CommonTools.ShowMsg("批量更新成功，请重新查询数据以反映最新的修改情况。");
                            }
                            else
                            {
                                CommonTools.ShowError(resp.Exception);
                            }
                        }
                        finally { CommonTools.CloseWait(); }

                    }
            }
        }

    }
}
