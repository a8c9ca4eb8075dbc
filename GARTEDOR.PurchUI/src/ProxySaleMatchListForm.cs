/*
 * Lists consignment settlement bills and sends every other action to ProxySaleMatchEditForm. Query
 * replaces the rows of one long-lived list. Each action first checks the status of the selected
 * row and then hands the edit form the same list, so the edit form's changes show up here without
 * another query. Unaudit also asks the server whether the same supplier has a later bill, which
 * makes bills unaudit from newest to oldest.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 代销结算单：查询与供应商结算代销商品已售部分的结算单，新增、审核、弃审、作废、浏览都在代销结算单编辑窗体中完成，
    /// 编辑窗体直接改本窗体的列表。只在业务参数“有代销业务”时显示。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.代销结算单", IsShowInMenu = true, Sequence = 24, Image = "冲账管理", ModuleType = ModuleTypes.hasConsignment)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class ProxySaleMatchListForm : ListBaseForm
    {
        /// <summary>
        /// One instance for the form's lifetime. Query refills it in place, so the binding and
        /// every edit form given this list keep referring to the same object.
        /// </summary>
        private ProxySaleMatchList list = new ProxySaleMatchList();

        public ProxySaleMatchListForm()
        {
            InitializeComponent();
            this.bindingSource.DataSource = list;
        }

        private ProxySaleMatch Current
        {
            get { return bindingSource.Current as ProxySaleMatch; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ProxySaleMatchRequest request = base.GetQueryRequest<ProxySaleMatchRequest>();
            request.ActionMode = ProxySaleMatchRequest.Action.Query;
            Response<ProxySaleMatchList> response = Rpc.Call<ProxySaleMatchList>(request);
            if (response.IsDone)
            {
                // The list is cleared only after the call succeeds, so a failed query leaves the
                // previous rows on screen.
                list.Clear();
                list.AddRange(response.Value);
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // The edit form gets the list so it can add the new bill to it directly.
            ProxySaleMatchEditForm.ShowAdd(this, list);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            if (this.Current == null) return;
            // Only "NA" bills may be audited; the message calls that state not audited.
            if (this.Current.StatusFlag != "NA")
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许审核！");
            else
                ProxySaleMatchEditForm.ShowAudit(this, this.Current, list);
        }

        /// <summary>
        /// 同一供应商在本单之后还有未作废的结算单时不能弃审，结算单按从新到旧弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 6d, Image = "AntiAudit")]
        private void UnAudit()
        {
            ProxySaleMatch match = this.Current;
            if (match == null) return;
            // Only "OP" bills may be unaudited; the message calls that state audited.
            if (match.StatusFlag != "OP")
                CommonTools.ShowMsg("该结算单不是审核状态，不允许弃审");
            else if (ProxySaleMatchProxy.Select(SqlBuilder.Equal("p.supplier_id", match.SupplierId)
                .Add(SqlBuilder.Greater("p.create_time", match.CreateTime.ToString("yyyy-MM-dd HH:mm:ss.ffff")))
                .Add(SqlBuilder.NotEqual("p.status_flag", "CC")).ToString()).Count > 0)
                CommonTools.ShowMsg("该结算单办理后系统又增加过结算单，如果确认弃审该结算单，请将后面增加的结算单作废再弃审！");
            else
                ProxySaleMatchEditForm.ShowUnAudit(this, match, list);
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            if (this.Current == null) return;
            // Cancel needs the same "NA" state as audit.
            if (this.Current.StatusFlag != "NA")
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许作废！");
            else
                ProxySaleMatchEditForm.ShowCancel(this, this.Current, list);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            if (this.Current != null)
                ProxySaleMatchEditForm.ShowView(this, this.Current);
        }

        /// <summary>
        /// Each AddBillGrid pair is a bound field name followed by its column caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTitle.Caption = "代销结算单";
            AddBillConditions("txtBillNo", "BeginDate", "EndDate");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "SupplierNameOfSupplier", "供应商",
                "PaymentAmount", "使用预付款",
                "MatcheAmount", "结算金额",
                "DescriptionOfState", "状态",
                "EmpNameOfE", "经办人",
                "CreateBy", "制单人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "ProxySaleMatchListForm";
            this.Text = "代销结算单";
            this.ResumeLayout(false);
        }
    }
}
