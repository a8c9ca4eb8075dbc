/*
 * Lists purchase inquiry bills and filters them by bill date on the client. Every action opens
 * PurchInquirySheetEditForm through the base OpenCurrent, which checks the state of the selected
 * row first. The edit form reports back through RefreshData and RefreshNewData: one reloads the
 * selected row from the server and copies it into the existing row object, and the other adds a
 * newly saved bill at the end.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购询价单：按单据日期列出询价单，新增、修改、审核、弃审、作废、浏览都在采购询价单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.采购询价单", IsShowInMenu = true, Sequence = 11d)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class PurchInquirySheetListForm : ListBaseForm
    {
        /// <summary>
        /// The date range that Query uses. When IsDateNull is set, every bill is kept.
        /// </summary>
        private DateSelector txtBillDate;

        public PurchInquirySheetListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取得询价单列表，只留单据日期在所选范围内的
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // Cleared before the call, so a failed query leaves the list empty instead of
                // showing stale rows.
                this.bindingSource.Clear();
                // The server returns every bill; the date range is applied only below.
                Response<PurInquiryList> response = Rpc.Call<PurInquiryList>(new PurchInquiryRequest { ActionMode = PurchInquiryRequest.ActionType.Load });
                if (!response.IsDone)
                {
                    CommonTools.ShowError(response.Exception);
                    return;
                }
                PurInquiryList list = new PurInquiryList();
                foreach (PurInquiry item in response.Value)
                {
                    // Only the dates are compared, so with a range ending 31 March a bill dated 31
                    // March at 18:00 is still kept.
                    if (txtBillDate.IsDateNull || (item.BillDate.Date >= txtBillDate.BeginDate.Date && item.BillDate.Date <= txtBillDate.EndDate.Date))
                        list.Add(item);
                }
                this.bindingSource.DataSource = list;
            }
            finally
            {
                // Runs on the early return after an error as well.
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            this.LoadForm(typeof(PurchInquirySheetEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            // Modify, audit and cancel need "NA"; the messages call that state not audited.
            Open("Modify", "NA", "只有未审核的单据才可以进行修改！");
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open("Audit", "NA", "只有未审核的单据才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            // Unaudit needs "OP", which the message calls an audited bill.
            Open("AntiAudit", "OP", "只有审核完毕的单据才可以进行弃审操作！");
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            Open("Cancel", "NA", "只有未审核的单据才可以进行作废操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            Open("View", null, null);
        }

        /// <summary>
        /// 以 action 打开当前单据；stateFlag 不为空时只有该状态的单据可以操作
        /// </summary>
        private void Open(string action, string stateFlag, string message)
        {
            OpenCurrent<PurInquiry>(typeof(PurchInquirySheetEditForm), action, stateFlag, message, o => o.BillStateFlag, o => o);
        }

        /// <summary>
        /// 编辑窗体保存、审核、弃审、作废后刷新当前行
        /// </summary>
        private void RefreshData(PurInquiry purInquiry)
        {
            // The current row is reloaded from the server by its BillId and copied into the
            // existing object, so the grid keeps the same row.
            RefreshCurrent<PurInquiry>(o => PurInquiryProxy.GetWith(o.BillId), (o, n) => o.Copy(n));
        }

        /// <summary>
        /// 新增的单据加到列表末尾
        /// </summary>
        private void RefreshNewData(PurInquiry purInquiry)
        {
            // The saved bill is fetched from the server by id before it is added.
            AppendNew(() => PurInquiryProxy.GetWith(purInquiry.BillId));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtBillDate = AddBillConditions(null, null, null);
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "SupplierNameOfS", "供应商",
                "BeginDate", "生效日期",
                "ExpiresDate", "失效日期",
                "Qty", "数量",
                "Amount", "金额",
                "StateNameOfO", "状态",
                "EmpNameOfE", "询价人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "PurchInquirySheetListForm";
            this.Text = lblTitle.Caption = "采购询价单";
            this.ResumeLayout(false);
        }
    }
}
