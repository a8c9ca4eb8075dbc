/*
 * Edits one count-entry slip that is tied to an unaudited stock-check bill. Add creates a blank
 * slip, while Modify, View, Audit and AntiAudit load one by bill id, and Show then leaves only the
 * requested action and closing enabled. FindCheck turns the bill number typed in the header into a
 * link to that bill. Both import and save call it, so at save time the slip always points at a
 * bill still in state NA. Save inserts or updates the slip, SetState audits it or reverses the
 * audit, and each then tells StockCheckInputListForm to refresh and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 实盘数据录入单编辑：对一张未审核的盘点单逐行录入实盘数并保存；审核后实盘数计入盘点单，弃审时扣回。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.实盘数据录入单", IsShowInMenu = false, IsPop = true)]
    public class StockCheckInputEditForm : BillBaseForm
    {
        private StoCheckInputVO vo = new StoCheckInputVO();
        private FormParam param;
        /// <summary>
        /// 新建的录入单（保存后加到列表）
        /// </summary>
        private bool isNew;
        private TextEditEx txtCheckBillNo;
        private GridView gridViewDetail;

        public StockCheckInputEditForm()
        {
            InitializeComponent();
        }

        public StockCheckInputEditForm(FormParam param)
            : this()
        {
            this.param = param;
        }

        #region 打开单据（录入单管理以单据号、版本调用）

        private void Add()
        {
            StoCheckInput input = new StoCheckInput();
            // This is the slip's own id. Lines added here use it as their parent, not the check
            // bill's id.
            input.BillId = Sequence.NewKey();
            input.InputDate = Global.Now;
            input.BillStateFlag = "NA";
            input.EmpNameOfInputer = Global.User.EmpName;
            // The defaults are no change of the user's, so closing the untouched slip does not ask.
            input.IsModified = false;
            vo.MasterBill = input;
            vo.DetailList = new StoCheckDetailList();
            isNew = true;
            Bind();
            SetEditState();
        }

        private void Modify(string billId, DateTime version)
        {
            Load(billId);
            SetEditState();
            // Locks the check bill number after loading, so an existing slip stays tied to its
            // bill.
            txtCheckBillNo.Properties.ReadOnly = true;
        }

        private void Audit(string billId, DateTime version)
        {
            // Audit and AntiAudit differ from View only in the one action that Show switches back
            // on.
            Show(billId, "Audit");
        }

        private void AntiAudit(string billId, DateTime version)
        {
            Show(billId, "AntiAudit");
        }

        private void View(string billId, DateTime version)
        {
            Show(billId);
        }

        /// <summary>
        /// 查看录入单：只有要做的动作（审核或弃审）和关闭可用
        /// </summary>
        private void Show(string billId, params string[] actions)
        {
            Load(billId);
            SetViewState();
            // Every action is disabled first and only the requested ones are enabled again. View
            // passes none, so only closing remains.
            Toolbar.DisableButton("AddRow", "DelRow", "ImportCheckGoods", "Save", "Audit", "AntiAudit");
            Toolbar.EnableButton(actions);
        }

        /// <summary>
        /// 工具栏按状态设置按钮时停用了关闭（它不属于哪个状态）：两个状态下都让它可用，未保存的录入单关闭前会先问
        /// </summary>
        protected override void SetViewState()
        {
            base.SetViewState();
            // Runs after the base method so it overrides whatever the base set for CloseForm.
            Toolbar.EnableButton("CloseForm");
        }

        protected override void SetEditState()
        {
            base.SetEditState();
            Toolbar.EnableButton("CloseForm");
        }

        private void Load(string billId)
        {
            vo = new StoCheckInputQueryRequest().GetByBillId(billId);
            // Freshly loaded data counts as unchanged, so closing without edits does not prompt.
            vo.MasterBill.IsModified = false;
            vo.DetailList.IsModified = false;
            Bind();
        }

        private void Bind()
        {
            MasterSource.DataSource = vo.MasterBill;
            DetailSource.DataSource = vo.DetailList;
        }

        #endregion

        #region 录入

        [MethodProperty(MethodName = "增行", Sequence = 1, FormState = FormStateType.Edit)]
        private void AddRow()
        {
            // The new line's parent id is the slip's id.
            DetailSource.Add(StockCheckManager.NewStoCheckDetail(vo.MasterBill.BillId));
        }

        [MethodProperty(MethodName = "删行", Sequence = 2, FormState = FormStateType.Edit)]
        private void DelRow()
        {
            if (DetailSource.Current != null) DetailSource.RemoveCurrent();
        }

        /// <summary>
        /// 带出盘点单的商品、颜色、尺码，再逐行录入实盘数
        /// </summary>
        [MethodProperty(MethodName = "导入", Image = "Export", Sequence = 3, FormState = FormStateType.Edit)]
        private void ImportCheckGoods()
        {
            // FindCheck both checks the typed number and links the slip. A null result stops here
            // before the lines are cleared.
            StoCheck check = FindCheck();
            if (check == null) return;
            vo.DetailList.Clear();
            // Fetches the check bill's full lines but copies only goods, colour and size, so every
            // imported line starts with no count and no stock quantity.
            foreach (StoCheckDetail line in new StoCheckRequest().GetBill(check.BillId, check.Version).DetailList)
            {
                StoCheckDetail detail = StockCheckManager.NewStoCheckDetail(vo.MasterBill.BillId);
                detail.GoodsNoOfG = line.GoodsNoOfG;
                detail.Color = line.Color;
                detail.SizeValue = line.SizeValue;
                vo.DetailList.Add(detail);
            }
            DetailSource.ResetBindings(false);
        }

        /// <summary>
        /// 按输入的盘点单号找未审核的盘点单，记到录入单上；找不到时提示并返回 null
        /// </summary>
        private StoCheck FindCheck()
        {
            // Commits pending header edits into vo before the lookup writes the link fields.
            MasterSource.EndEdit();
            // Matches on bill number and state NA together, so an audited bill or a mistyped
            // number gives an empty list. If several bills match, the first one is used.
            StoCheckList list = StoCheckProxy.SelectWith(SqlBuilder.Equal("m.bill_no", txtCheckBillNo.Text).Add(SqlBuilder.Equal("m.bill_state_flag", "NA")).ToString());
            if (list.Count == 0)
            {
                CommonTools.ShowWarning("请输入一张未审核的盘点单的单号。");
                return null;
            }
            vo.MasterBill.StoCheckBillId = list[0].BillId;
            vo.MasterBill.BillNoOfStocheck = list[0].BillNo;
            vo.MasterBill.WarehouseNameOfW = list[0].WarehouseNameOfW;
            // Refreshes the header controls so they show the fields just written to vo.MasterBill.
            MasterSource.ResetCurrentItem();
            return list[0];
        }

        [MethodProperty(MethodName = "保存", Sequence = 4, FormState = FormStateType.Edit)]
        private void Save()
        {
            gridViewDetail.CloseEditor();
            DetailSource.EndEdit();
            // The lookup runs again here, so a bill audited since the import is refused and the
            // link fields are refreshed.
            if (FindCheck() == null) return;
            // Lines without a goods number are dropped before the count check, so a slip holding
            // only blank rows gets the warning below.
            foreach (StoCheckDetail d in vo.DetailList.FindAll(d => string.IsNullOrEmpty(d.GoodsNoOfG))) vo.DetailList.Remove(d);
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("请录入商品的实盘数。");
                return;
            }
            StoCheckInputRequest request = new StoCheckInputRequest();
            request.VO = vo;
            Exception ex;
            // A slip made by Add is inserted; a loaded slip is updated.
            if (!(isNew ? request.Insert(out ex) : request.Update(out ex)))
            {
                CommonTools.ShowError(ex);
                return;
            }
            CommonTools.ShowMsg("实盘数据录入单保存成功！");
            LoadForm(typeof(StockCheckInputListForm), isNew ? "RefreshNewData" : "RefreshData", request.VO.MasterBill);
            // Clearing the flags keeps Close from asking about unsaved changes.
            vo.MasterBill.IsModified = false;
            vo.DetailList.IsModified = false;
            Close();
        }

        #endregion

        /// <summary>
        /// 审核：各行实盘数计入盘点单
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 5, FormState = FormStateType.View, Separate = SeparatePos.Before)]
        private void Audit()
        {
            SetState(true);
        }

        /// <summary>
        /// 弃审：从盘点单扣回各行实盘数
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 6, FormState = FormStateType.View)]
        private void AntiAudit()
        {
            SetState(false);
        }

        private void SetState(bool audit)
        {
            StoCheckInputRequest request = new StoCheckInputRequest();
            // The slip's id and version are sent together with the full vo.
            request.BillId = vo.MasterBill.BillId;
            request.Version = vo.MasterBill.Version;
            request.VO = vo;
            Exception ex;
            if (!(audit ? request.Audit(out ex) : request.AntiAudit(out ex)))
            {
                CommonTools.ShowError(ex);
                return;
            }
            // On success the message names the check bill that received the counts.
            CommonTools.ShowMsg(audit ? "审核成功，实盘数已计入盘点单 " + vo.MasterBill.BillNoOfStocheck + "。" : "弃审成功！");
            LoadForm(typeof(StockCheckInputListForm), "RefreshData", request.VO.MasterBill);
            Close();
        }

        /// <summary>
        /// In the header only the check bill number and the remark can be edited. The slip number,
        /// date and warehouse are shown read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            UIUtil.Field(pnlHeader, MasterSource, "录入单号", "BillNo", 12, 12, true);
            UIUtil.Field(pnlHeader, MasterSource, "录入日期", "InputDate", 240, 12, true);
            txtCheckBillNo = UIUtil.Field(pnlHeader, MasterSource, "盘点单号", "BillNoOfStocheck", 12, 40, false);
            UIUtil.Field(pnlHeader, MasterSource, "盘点仓库", "WarehouseNameOfW", 240, 40, true);
            UIUtil.Field(pnlHeader, MasterSource, "备注", "Remark", 12, 68, false).Width = 500;
            pnlHeader.Height = 100;

            gridViewDetail = UIUtil.EditGrid(pnlBody, DetailSource,
                "GoodsNoOfG", "商品编号", "Color", "颜色", "SizeValue", "尺码", "CheckQty", "实盘数", "Remark", "备注");
            GridStyleController.Grid = gridViewDetail.GridControl;
            pnlFooter.Height = 4;

            this.ClientSize = new Size(800, 560);
            this.Name = "StockCheckInputEditForm";
            this.Text = lblTitle.Caption = "实盘数据录入单";
            this.ResumeLayout(false);
        }
    }
}
