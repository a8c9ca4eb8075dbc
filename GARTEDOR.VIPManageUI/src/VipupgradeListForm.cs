/*
 * Lists VIP upgrade records for the logged-in company and starts batch upgrade and downgrade runs
 * on the server. On load it hides toolbar buttons for the current subsystem and fills the VIP type
 * combo from one RPC combo-list request. Query turns the filter controls into one AND-joined SQL
 * condition and binds the rows from VipUpgradeProxy.SelectWith to bindingSource. Each batch action
 * asks for confirmation, shows a wait dialog, and sends a single VipCardListRequest with the
 * matching ActionMode. It then reports the elapsed time and the two counts that the server returns
 * in the DataPack.
 */
using System;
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
    [ModuleInfo(ModuleName = "VIP管理.VIP升级记录", IsShowInMenu = true, Image = "VIP客户", ModuleType = ModuleTypes.Report, Sequence = 2)]
    public partial class VipupgradeListForm : ListBaseForm
    {
        private VipList list = new VipList();

        public VipupgradeListForm()
        {
            InitializeComponent();
        }

        public VipupgradeListForm(FormParam formParam)
            : this()
        {
            this.FormParam = formParam;
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void VipCardListForm_Load(object sender, EventArgs e)
        {
            // In the sales subsystem the two store-scoped query buttons are hidden; in any other
            // subsystem the plain query button is hidden instead.
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.SaleSystem)
            {
                this.Toolbar.HideButton("查询本店客户", "查询其他店客户");
            }
            else
            {
                this.Toolbar.HideButton("查询");
            }
            // One request returns a DataPack of combo data; only its "Vip类型" entry is used here,
            // cast to VipTypeList.
            Response<DataPack> rsp = Rpc.Call<DataPack>(new VipCardListRequest { ActionMode = VipCardListRequest.ActionType.GetCombolist });
            if (rsp.IsDone)
            {
                DataPack result = rsp.Value;
                // Each VipType is shown by VipTypeName and carries VipTypeId as the value that
                // DoQuery later reads from EditValue.
                cmbVipTypeId.Bind<VipType>(result["Vip类型"] as VipTypeList, (VipType obj, out object value, out string text) => { value = obj.VipTypeId; text = obj.VipTypeName; });
            }
            else
            {
                // If the combo data cannot be loaded, the error is shown and the form stays open.
                CommonTools.ShowError(rsp.Exception);
                //禁用保存按钮
                this.Toolbar.DisableButton("保存");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            DoQuery();
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void DoQuery()
        {
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The grid is cleared before the request, so a query that throws leaves it empty
                // rather than showing the previous results.
                bindingSource.Clear();
                // The dates are padded to whole days: a range that starts and ends on the same day
                // becomes 00:00:00 to 23:59:59 of that day, so the whole end day is included.
                string str_fromTime = txtApplyDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00";
                string str_toTime = txtApplyDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59";
                // An empty VIP type selection is passed as "". The company condition is always
                // added, so results never cover another company.
                SqlBuilder sql = SqlBuilder.And()
                    .Add(SqlBuilder.Left(" vi.vip_no", txtVipNo.Text))
                    .Add(SqlBuilder.Left(" vi.vip_name", txtVipName.Text))
                    .Add(SqlBuilder.Equal(" vi.vip_type_id", this.cmbVipTypeId.EditValue == null ? "" : this.cmbVipTypeId.EditValue.ToString()))
                    .Add(SqlBuilder.BetweenTime(" v.upgrade_time", str_fromTime, str_toTime))
                    .Add(SqlBuilder.Equal("vi.company_id", Global.LoginInfo.CompInfo.ComId));
                this.bindingSource.DataSource = VipUpgradeProxy.SelectWith(sql.ToString());
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                // The finally block closes the wait dialog on both the success path and the
                // failure path.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 重置控件
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 1.1, IsPrivilege = false)]
        protected override void ResetControl()
        {
            base.ResetControl();
            // After the base reset, the date selector is switched to month mode and focus returns
            // to the VIP number box.
            this.txtApplyDate.DateSelectorType = DateSelectorType.Month;
            this.txtVipNo.Focus();
        }

        /// <summary>
        /// 批量升级
        /// </summary>
        [MethodProperty(MethodName = "批量升级", Image = "Upload", Sequence = 7.1)]
        private void BatchUpgradeVIP()
        {
            // Declining the confirmation returns before any wait dialog or request.
            if (!CommonTools.Confirm(@"批量升级将对公司所有VIP进行计算，对于符合升级政策的VIP客户自动进行升级。
本操作涉及所有的VIP，计算的时间需要花费较长时间。
是否进行批量升级，确认吗？"))
            {
                return;
            }

            try
            {
                CommonTools.ShowWait("正在批量升级，可能需要花费较长的时间，请耐心等待...");

                // The start time is taken just before the RPC, so the reported duration covers the
                // server's calculation.
                DateTime startTime = DateTime.Now;

                VipCardListRequest vipCardListReq = new VipCardListRequest();
                vipCardListReq.ActionMode = VipCardListRequest.ActionType.BatchUpgrade;
                Response<DataPack> vipListRsp = Rpc.Call<DataPack>(vipCardListReq);
                if (vipListRsp.IsDone)
                {
                    // The wait dialog is closed before the result message so that it does not
                    // cover the message.
                    CommonTools.CloseWait();

                    TimeSpan ts = DateTime.Now - startTime;
                    // Only the Minutes and Seconds parts of the TimeSpan are shown, so a run of 1
                    // h 2 min 5 s displays as 2 min 5 s. The two counts are read from the DataPack
                    // entries "升级数量" and "未升级数量" and cast to int.
                    CommonTools.ShowMsg(@"本次计算花费{0}分{1}秒
符合升级条件且已升级的VIP数量：{2} 
 未作升级处理的的VIP数量：{3}", ts.Minutes, ts.Seconds, (int)vipListRsp.Value["升级数量"], (int)vipListRsp.Value["未升级数量"]);
                }
                else
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(vipListRsp.Exception);
                }
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 批量降级
        /// </summary>
        [MethodProperty(MethodName = "批量降级", Image = "Upload", Sequence = 7.2)]
        private void BatchDegradeVIP()
        {
            // Follows the same flow as BatchUpgradeVIP, using ActionType.BatchDegrade and reading
            // "降级数量" and "未降级数量" from the result.
            if (!CommonTools.Confirm(@"批量降级将对公司所有VIP进行计算，对于不满足保级政策的VIP客户自动进行降级。
本操作涉及所有的VIP，计算的时间需要花费较长时间。
是否进行批量降级，确认吗？"))
            {
                return;
            }

            try
            {
                CommonTools.ShowWait("正在批量降级，可能需要花费较长的时间，请耐心等待...");

                DateTime startTime = DateTime.Now;

                VipCardListRequest vipCardListReq = new VipCardListRequest();
                vipCardListReq.ActionMode = VipCardListRequest.ActionType.BatchDegrade;
                Response<DataPack> vipListRsp = Rpc.Call<DataPack>(vipCardListReq);
                if (vipListRsp.IsDone)
                {
                    CommonTools.CloseWait();

                    TimeSpan ts = DateTime.Now - startTime;
                    CommonTools.ShowMsg(@"本次计算花费{0}分{1}秒
降级的VIP数量：{2} 
 未降级的VIP数量：{3}", ts.Minutes, ts.Seconds, (int)vipListRsp.Value["降级数量"], (int)vipListRsp.Value["未降级数量"]);
                }
                else
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(vipListRsp.Exception);
                }
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

    }
}
