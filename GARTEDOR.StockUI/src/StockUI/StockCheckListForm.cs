/*
 * Lists stock-check bills and sends each toolbar action to another form: new bills go to
 * StockCheckCreate and part counts to StockPartCheckEditForm. Modify, Audit and View open the
 * current row in whichever edit form matches its IsPart flag. The edit forms call back RefreshData
 * or RefreshNewData after saving or auditing.
 */
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 仓库盘点：查询盘点单；新增在盘点单生成窗体中完成，局部盘点在局部盘点窗体中逐行录入，录入实盘数、审核、浏览在盘点单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.仓库盘点", IsShowInMenu = true, Sequence = 9, Image = "仓库盘点")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class StockCheckListForm : ListBaseForm
    {
        public StockCheckListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            QueryList<StoCheckList>(GetQueryRequest<StoCheckQueryRequest>());
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            this.LoadForm(typeof(StockCheckCreate), "Add", null);
        }

        [MethodProperty(MethodName = "局部盘点", Sequence = 3.5d)]
        private void AddPart()
        {
            this.LoadForm(typeof(StockPartCheckEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            // Modify and Audit pass the required state NA together with a message for a bill in
            // any other state. View passes neither.
            Open("Modify", "NA", "只有未审核的盘点单才可以录入实盘数！");
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open("Audit", "NA", "只有未审核的盘点单才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            Open("View", null, null);
        }

        /// <summary>
        /// 以 action 在盘点单编辑窗体（局部盘点单在局部盘点窗体）中打开当前盘点单
        /// </summary>
        private void Open(string action, string stateFlag, string message)
        {
            StoCheck current = bindingSource.Current as StoCheck;
            // Bills with IsPart Y open in the part-count form. All other bills, and a missing
            // current row, use StockCheckEditForm.
            OpenCurrent<StoCheck>(current != null && current.IsPart == "Y" ? typeof(StockPartCheckEditForm) : typeof(StockCheckEditForm),
                action, stateFlag, message, o => o.BillStateFlag, o => StoCheckProxy.GetWith(o.BillId));
        }

        /// <summary>
        /// 编辑窗体保存、审核后刷新当前行
        /// </summary>
        private void RefreshData(StoCheck stoCheck)
        {
            // Fetches the current bill again by id and copies the result into the existing row
            // object.
            RefreshCurrent<StoCheck>(o => StoCheckProxy.GetWith(o.BillId), (o, n) => o.Copy(n));
        }

        /// <summary>
        /// 新生成的盘点单加到列表末尾
        /// </summary>
        private void RefreshNewData(StoCheck stoCheck)
        {
            // Fetches the new bill by its id before it is appended to the list.
            AppendNew(() => StoCheckProxy.GetWith(stoCheck.BillId));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BeginDate", "EndDate");
            AddBillGrid(
                "BillNo", "盘点单号",
                "BillDate", "盘点日期",
                "WarehouseNameOfW", "盘点仓库",
                "IsPart", "局部盘点",
                "StateNameOfB", "状态",
                "EmpNameOfChecker", "盘点员",
                "CreatedBy", "制单人",
                "Remark", "备注");
            // 局部盘点显示 是 / 否（IsPart 为 Y / N）
            RepositoryItemImageComboBox isPartNames = new RepositoryItemImageComboBox();
            isPartNames.Items.Add(new ImageComboBoxItem("是", "Y"));
            isPartNames.Items.Add(new ImageComboBoxItem("否", "N"));
            ((GridView)gridStyleController.Grid.MainView).Columns["IsPart"].ColumnEdit = isPartNames;
            this.ClientSize = new Size(900, 600);
            this.Name = "StockCheckListForm";
            this.Text = lblTitle.Caption = "仓库盘点";
            this.ResumeLayout(false);
        }
    }
}
