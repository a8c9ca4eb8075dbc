/*
 * Edits one stock-check bill. A new bill starts in edit state from ShowAdd, while Modify, View and
 * Audit fetch the saved bill by id and version through Load. Both paths end in Bind, which puts
 * the header into MasterSource and the lines into DetailSource, so the header fields and the
 * detail grid edit vo directly. Import fills the lines from the chosen warehouse's current stock,
 * and Save sends the whole vo to the server and passes the bill back to StockCheckListForm. Audit
 * asks the server to audit the bill, then opens any gain/loss bill that refers to it. A warehouse
 * that is already being counted cannot be picked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 盘点单编辑：录入各商品的实盘数量并保存；审核后按实盘数生成盘盈盘亏单，库存改为实盘数。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.仓库盘点单", IsShowInMenu = false, IsPop = true)]
    public class StockCheckEditForm : BillBaseForm
    {
        /// <summary>
        /// 正在编辑的盘点单
        /// </summary>
        protected StoCheckVO vo = new StoCheckVO();
        protected FormParam param;
        /// <summary>
        /// 新建的盘点单（保存后加到列表）
        /// </summary>
        private bool isNew;
        private WarehouseButtonEdit txtWarehouseNo;
        private TextEditEx txtBillNo;
        private TextEditEx txtWarehouseName;
        private TextEditEx txtRemark;
        private GridControl gridDetail;
        private GridView gridViewDetail;

        public StockCheckEditForm()
        {
            InitializeComponent();
        }

        public StockCheckEditForm(FormParam param)
            : this()
        {
            this.param = param;
        }

        /// <summary>
        /// 是否局部盘点（Y/N）
        /// </summary>
        protected virtual string IsPart
        {
            // Full counts return N. ShowAdd stamps this on every new bill, and the list form opens
            // bills whose IsPart is Y in StockPartCheckEditForm instead of this form.
            get { return "N"; }
        }

        /// <summary>
        /// 监听主表事件：主表改动后刷新表头
        /// </summary>
        protected virtual void Master_Changed(StoCheck src, StoCheck.EventFlag flag)
        {
            // Makes the header controls re-read the bill, so values set in code show up, such as
            // the warehouse fields written by the warehouse picker.
            ResetCurrentItem(MasterSource);
        }

        #region 打开单据（局部盘点窗体也经这些动作打开，故为 protected）

        protected void Add()
        {
            ShowAdd();
        }

        /// <summary>
        /// 新建一张盘点单（局部盘点时逐行录入商品）
        /// </summary>
        protected virtual void ShowAdd()
        {
            StoCheck check = new StoCheck();
            check.IsPart = IsPart;
            // This id also becomes the parent id of every line that AddRow or ImportStockCheck
            // adds later.
            check.BillId = Sequence.NewKey();
            check.BillDate = Global.Now;
            // New bills start in state NA, which is the state the list form requires before it
            // opens Modify or Audit.
            check.BillStateFlag = "NA";
            check.EmpId = Global.User.EmpId;
            check.EmpNameOfChecker = Global.User.EmpName;
            check.CreatedBy = Global.User.EmpName;
            check.CreatedTime = Global.Now;
            check.CheckType = "WC";
            vo.MasterBill = check;
            vo.DetailList = new StoCheckDetailList();
            // Save reads this flag to tell the list to append the bill instead of refreshing its
            // current row.
            isNew = true;
            Bind();
            SetEditState();
        }

        protected void Modify(StoCheck obj)
        {
            Load(obj);
            SetEditState();
            // Set after Load so the warehouse of a saved bill cannot be changed, and its lines
            // stay under the warehouse they were imported from.
            txtWarehouseNo.Properties.ReadOnly = true;
        }

        protected void Audit(StoCheck obj)
        {
            View(obj);
            // View disables Audit along with the editing buttons, so this call must come after
            // View to switch that one button back on.
            Toolbar.EnableButton("Audit");
        }

        /// <summary>
        /// 查看盘点单：录入、保存和审核都不可用（审核打开时再启用审核），如录入单
        /// </summary>
        protected void View(StoCheck obj)
        {
            Load(obj);
            SetViewState();
            Toolbar.DisableButton("AddRow", "DelRow", "ImportStockCheck", "Save", "Audit");
        }

        private void Load(StoCheck obj)
        {
            // Replaces vo with the server's copy, so Bind has to subscribe to the new header
            // object.
            vo = new StoCheckRequest().GetBill(obj.BillId, obj.Version);
            Bind();
        }

        private void Bind()
        {
            // Removing the handler before adding it keeps a single subscription when the same
            // header is bound again. For a new header object the removal does nothing.
            vo.MasterBill.Changed -= Master_Changed;
            vo.MasterBill.Changed += Master_Changed;
            // The warehouse picker is not data-bound, so its text is copied from the header by
            // hand.
            txtWarehouseNo.Text = vo.MasterBill.WarehouseNoOfW;
            MasterSource.DataSource = vo.MasterBill;
            DetailSource.DataSource = vo.DetailList;
        }

        #endregion

        #region 录入

        [MethodProperty(MethodName = "增行", Sequence = 1, FormState = FormStateType.Edit)]
        protected virtual void AddRow()
        {
            // Each new line carries the bill's id as its parent.
            DetailSource.Add(StockCheckManager.NewStoCheckDetail(vo.MasterBill.BillId));
        }

        [MethodProperty(MethodName = "删行", Sequence = 2, FormState = FormStateType.Edit)]
        protected virtual void DelRow()
        {
            // Does nothing when the grid has no current row.
            if (DetailSource.Current != null) DetailSource.RemoveCurrent();
        }

        /// <summary>
        /// 导入盘点仓库的全部库存（商品、颜色、尺码和库存数），再逐行录入实盘数
        /// </summary>
        [MethodProperty(MethodName = "导入", Image = "Export", Sequence = 3, FormState = FormStateType.Edit)]
        protected virtual void ImportStockCheck()
        {
            // The import queries stock by warehouse id, so it needs a warehouse first.
            if (string.IsNullOrEmpty(vo.MasterBill.WarehouseId))
            {
                CommonTools.ShowWarning("请先选择盘点仓库。");
                return;
            }
            // Clearing first means a second import replaces the lines instead of adding to them,
            // and any counts already typed are lost.
            vo.DetailList.Clear();
            foreach (Stock stock in StockProxy.SelectWith(SqlBuilder.Equal("s.warehouse_id", vo.MasterBill.WarehouseId).ToString()))
            {
                StoCheckDetail detail = StockCheckManager.NewStoCheckDetail(vo.MasterBill.BillId);
                detail.GoodsNoOfG = stock.GoodsNoOfG;
                // A "-" colour or size on the stock row is stored as null on the line. Any other
                // value is copied unchanged.
                detail.Color = stock.Color == "-" ? null : stock.Color;
                detail.SizeValue = stock.SizeValue == "-" ? null : stock.SizeValue;
                // Stock quantity and price come from stock. CheckQty is left empty for the user to
                // type.
                detail.StockQty = stock.Qty;
                detail.Price = stock.Price;
                vo.DetailList.Add(detail);
            }
            // The rows were added to vo.DetailList directly, not through DetailSource, so the grid
            // is told that the whole list changed.
            DetailSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "保存", Sequence = 4, FormState = FormStateType.Edit)]
        protected virtual void Save()
        {
            // Closing the grid editor and ending both edits pushes a half-typed cell or header
            // value into vo before it is checked and sent. Without these calls the last edit could
            // be lost.
            gridViewDetail.CloseEditor();
            DetailSource.EndEdit();
            MasterSource.EndEdit();
            if (string.IsNullOrEmpty(vo.MasterBill.WarehouseId))
            {
                CommonTools.ShowWarning("请选择盘点仓库。");
                return;
            }
            StoCheckRequest request = new StoCheckRequest();
            // Update mode is sent for new and existing bills alike.
            request.ActionMode = StoCheckRequest.ActionType.Update;
            request.VO = vo;
            Exception ex;
            if (!request.Save(out ex))
            {
                CommonTools.ShowError(ex);
                return;
            }
            CommonTools.ShowMsg("盘点单保存成功！");
            // Clearing the modified flags before Close keeps the form from asking about unsaved
            // changes.
            vo.MasterBill.IsModified = false;
            vo.DetailList.IsModified = false;
            SetViewState();
            // Tells the list form to append the bill (RefreshNewData) when isNew, or to refresh
            // its current row (RefreshData) otherwise.
            LoadForm(typeof(StockCheckListForm), isNew ? "RefreshNewData" : "RefreshData", vo.MasterBill);
            Close();
        }

        #endregion

        /// <summary>
        /// 审核：生成盘盈盘亏单，库存改为实盘数
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 5, FormState = FormStateType.View, Separate = SeparatePos.Before)]
        protected virtual void Audit()
        {
            string msg;
            // On failure msg holds the reason, and the form stays open with nothing reloaded.
            if (new StoCheckRequest().Audit(vo.MasterBill.BillId, vo.MasterBill.Version, Global.User, out msg))
            {
                CommonTools.ShowMsg(msg);
                LoadForm(typeof(StockCheckListForm), "RefreshData", vo.MasterBill);
                // 打开审核生成的盘盈盘亏单（实盘数与库存相同时没有）
                StoIoList gainLoss = StoIoProxy.SelectWith(SqlBuilder.Equal("i.ref_bill_id", vo.MasterBill.BillId).ToString());
                // Only the first matching gain/loss bill is opened.
                if (gainLoss.Count > 0) LoadForm("库存管理.盘盈盘亏单浏览", "View", gainLoss[0]);
                Close();
            }
            else
            {
                CommonTools.ShowWarning(msg);
            }
        }

        [MethodProperty(MethodName = "打印", Image = "Print", Sequence = 6)]
        protected virtual void Print()
        {
            gridDetail.ShowPrintPreview();
        }

        /// <summary>
        /// 打印盘点用的空表：商品、颜色、尺码，实盘数待填
        /// </summary>
        [MethodProperty(MethodName = "打印盘点表格", Image = "Print", Sequence = 7, FormState = FormStateType.View)]
        protected virtual void PrintCheckTable()
        {
            // Hiding the count column prints a blank sheet. The finally block shows the column
            // again even if the preview throws.
            colCheckQty.Visible = false;
            try
            {
                gridDetail.ShowPrintPreview();
            }
            finally
            {
                colCheckQty.Visible = true;
            }
        }

        private void txtWarehouseNo_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse w = sender.Warehouse;
            string msg;
            // A warehouse that is already being counted is rejected: the warning is shown and w is
            // cleared, so the three fields below are emptied just as when the picker itself is
            // cleared.
            if (w != null && StockCheckManager.IsStockChecking(w.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                w = null;
            }
            vo.MasterBill.WarehouseId = w == null ? null : w.WarehouseId;
            vo.MasterBill.WarehouseNoOfW = w == null ? null : w.WarehouseNo;
            vo.MasterBill.WarehouseNameOfW = w == null ? null : w.WarehouseName;
        }

        /// <summary>
        /// Kept so PrintCheckTable can hide the count column and show it again.
        /// </summary>
        private GridColumn colCheckQty;

        /// <summary>
        /// Builds the header and the detail grid in code. EditGrid makes every column editable, so
        /// StockQty is locked afterwards and the CheckQty column is kept in colCheckQty.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            txtBillNo = UIUtil.Field(pnlHeader, MasterSource, "单据编号", "BillNo", 12, 12, true);
            txtWarehouseNo = new WarehouseButtonEdit();
            txtWarehouseNo.Name = "txtWarehouseNo";
            txtWarehouseNo.WarehouseChanged += txtWarehouseNo_WarehouseChanged;
            UIUtil.Place(pnlHeader, "盘点仓库", txtWarehouseNo, 12, 40);
            txtWarehouseName = UIUtil.Field(pnlHeader, MasterSource, null, "WarehouseNameOfW", 240, 40, true);
            txtRemark = UIUtil.Field(pnlHeader, MasterSource, "备注", "Remark", 12, 68, false);
            txtRemark.Width = 500;
            pnlHeader.Height = 100;

            gridViewDetail = UIUtil.EditGrid(pnlBody, DetailSource,
                "GoodsNoOfG", "商品编号", "Color", "颜色", "SizeValue", "尺码",
                "StockQty", "库存数", "CheckQty", "实盘数", "Remark", "备注");
            gridDetail = gridViewDetail.GridControl;
            GridStyleController.Grid = gridDetail;
            gridViewDetail.Columns["StockQty"].OptionsColumn.AllowEdit = false;
            colCheckQty = gridViewDetail.Columns["CheckQty"];
            pnlFooter.Height = 4;

            this.ClientSize = new Size(800, 560);
            this.Name = "StockCheckEditForm";
            this.Text = lblTitle.Caption = "盘点单";
            this.ResumeLayout(false);
        }
    }
}
